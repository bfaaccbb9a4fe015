namespace R101_UHFDemo
{
    partial class TCPConnectDevicesDetailForm
    {
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHardVer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSoftVer = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReaderType = new System.Windows.Forms.TextBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReader_address = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxRegion = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.combReadDuration = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.combReadTimes = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtNumofCard = new System.Windows.Forms.TextBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.radioButton_workMode_auto = new System.Windows.Forms.RadioButton();
            this.radioButton_workMode_cmd = new System.Windows.Forms.RadioButton();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.radioButton_TagType = new System.Windows.Forms.RadioButton();
            this.checkBox_Enablebuzzer = new System.Windows.Forms.CheckBox();
            this.checkBox_RS485_NetWork = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtIpinfo_address = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIpinfo_port = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtIpinfo_mask = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtIpinfo_gateway = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtIpinfo_mac = new System.Windows.Forms.TextBox();
            this.btnGetParameter = new System.Windows.Forms.Button();
            this.btnSettingstParameter = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_AutoMode_continue = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoMode_trriger = new System.Windows.Forms.RadioButton();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.radioButton_OutInterface_RS232 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_RS485 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_TCP_IP = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_CAN = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.radioButton_OutMode_simple = new System.Windows.Forms.RadioButton();
            this.radioButton_OutMode_standard = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.txtLenofList = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.checkBox_Ant = new System.Windows.Forms.CheckBox();
            this.checkBox_Report_Output = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbQStatus0 = new System.Windows.Forms.RadioButton();
            this.rdbQStatus1 = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.txtInitQ = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSession = new System.Windows.Forms.TextBox();
            this.btnGetInvParam = new System.Windows.Forms.Button();
            this.btnSetInvParam = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comGPIO = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.combGPIO_direction = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.combGPIO_level = new System.Windows.Forms.ComboBox();
            this.btnGetGPIO = new System.Windows.Forms.Button();
            this.btnSetGPIO = new System.Windows.Forms.Button();
            this.groupBoxCAN = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCAN_ID = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.comboBoxCAN_BaudRate = new System.Windows.Forms.ComboBox();
            this.btngetCanID = new System.Windows.Forms.Button();
            this.btnSetCanID = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.btnFrequency = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnInventoryContinue = new System.Windows.Forms.Button();
            this.btnInventoryStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDetailsMessage = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtTag_Data = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtAddress_Tag_Data = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtLength_Tag_Data = new System.Windows.Forms.TextBox();
            this.btnList_Tag_ID = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBox_SelectTag = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtKiller_PassWord = new System.Windows.Forms.TextBox();
            this.btnKillTag = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label46 = new System.Windows.Forms.Label();
            this.txtAddress_TagData = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtLengthTagData = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtAccessPassword = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtWrittenData = new System.Windows.Forms.TextBox();
            this.btnReadData = new System.Windows.Forms.Button();
            this.btnWriteData = new System.Windows.Forms.Button();
            this.btnClearReadWrite = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.comboBox_selectTag_protect = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.rdbPassword_protect = new System.Windows.Forms.RadioButton();
            this.rdbEpc_protect = new System.Windows.Forms.RadioButton();
            this.rdbTID_protect = new System.Windows.Forms.RadioButton();
            this.rdbUser_protect = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rdbWriteable_anyState = new System.Windows.Forms.RadioButton();
            this.rdbPermanently_writeable = new System.Windows.Forms.RadioButton();
            this.rdbWriteable_securedState = new System.Windows.Forms.RadioButton();
            this.rdbNever_writeable = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.txtAccess_PassWord = new System.Windows.Forms.TextBox();
            this.btnSetProtect = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBoxCAN.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1000, 690);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox22);
            this.tabPage1.Controls.Add(this.groupBoxCAN);
            this.tabPage1.Controls.Add(this.groupBox14);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox46);
            this.tabPage1.Controls.Add(this.button29);
            this.tabPage1.Controls.Add(this.btnSettingstParameter);
            this.tabPage1.Controls.Add(this.btnGetParameter);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox42);
            this.tabPage1.Controls.Add(this.groupBox40);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(992, 664);
            this.tabPage1.Text = "读写器参数设置";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox13);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.lblDetailsMessage);
            this.tabPage2.Controls.Add(this.lblTime);
            this.tabPage2.Controls.Add(this.btnClear);
            this.tabPage2.Controls.Add(this.btnInventoryStop);
            this.tabPage2.Controls.Add(this.btnInventoryContinue);
            this.tabPage2.Controls.Add(this.btnInventory);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(992, 664);
            this.tabPage2.Text = "标签操作";
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.txtReaderType);
            this.groupBox40.Controls.Add(this.label3);
            this.groupBox40.Controls.Add(this.txtSoftVer);
            this.groupBox40.Controls.Add(this.label2);
            this.groupBox40.Controls.Add(this.txtHardVer);
            this.groupBox40.Controls.Add(this.label1);
            this.groupBox40.Location = new System.Drawing.Point(6, 6);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(320, 100);
            this.groupBox40.Text = "版本信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Text = "硬件版本：";
            // 
            // txtHardVer
            // 
            this.txtHardVer.Location = new System.Drawing.Point(108, 20);
            this.txtHardVer.Name = "txtHardVer";
            this.txtHardVer.Size = new System.Drawing.Size(190, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "软件版本：";
            // 
            // txtSoftVer
            // 
            this.txtSoftVer.Location = new System.Drawing.Point(108, 46);
            this.txtSoftVer.Name = "txtSoftVer";
            this.txtSoftVer.Size = new System.Drawing.Size(190, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 76);
            this.label3.Name = "label3";
            this.label3.Text = "读写器类型：";
            // 
            // txtReaderType
            // 
            this.txtReaderType.Location = new System.Drawing.Point(108, 72);
            this.txtReaderType.Name = "txtReaderType";
            this.txtReaderType.Size = new System.Drawing.Size(190, 21);
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.checkBox_RS485_NetWork);
            this.groupBox42.Controls.Add(this.checkBox_Enablebuzzer);
            this.groupBox42.Controls.Add(this.groupBox44);
            this.groupBox42.Controls.Add(this.groupBox43);
            this.groupBox42.Controls.Add(this.txtNumofCard);
            this.groupBox42.Controls.Add(this.label10);
            this.groupBox42.Controls.Add(this.combReadTimes);
            this.groupBox42.Controls.Add(this.label9);
            this.groupBox42.Controls.Add(this.combReadDuration);
            this.groupBox42.Controls.Add(this.label8);
            this.groupBox42.Controls.Add(this.comboBoxRegion);
            this.groupBox42.Controls.Add(this.label7);
            this.groupBox42.Controls.Add(this.txtReader_address);
            this.groupBox42.Controls.Add(this.label6);
            this.groupBox42.Controls.Add(this.txtPower);
            this.groupBox42.Controls.Add(this.label5);
            this.groupBox42.Controls.Add(this.comboBoxBaudRate);
            this.groupBox42.Controls.Add(this.label4);
            this.groupBox42.Location = new System.Drawing.Point(6, 110);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(320, 330);
            this.groupBox42.Text = "基本参数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 24);
            this.label4.Name = "label4";
            this.label4.Text = "波特率：";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(108, 20);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(190, 20);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 50);
            this.label5.Name = "label5";
            this.label5.Text = "发射功率：";
            // 
            // txtPower
            // 
            this.txtPower.Location = new System.Drawing.Point(108, 46);
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new System.Drawing.Size(190, 21);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 76);
            this.label6.Name = "label6";
            this.label6.Text = "读写器地址：";
            // 
            // txtReader_address
            // 
            this.txtReader_address.Location = new System.Drawing.Point(108, 72);
            this.txtReader_address.Name = "txtReader_address";
            this.txtReader_address.Size = new System.Drawing.Size(190, 21);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 102);
            this.label7.Name = "label7";
            this.label7.Text = "区域：";
            // 
            // comboBoxRegion
            // 
            this.comboBoxRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegion.Items.AddRange(new object[] {
            "中国1(920-925MHz)",
            "中国2(840-845MHz)",
            "美国(902-928MHz)",
            "欧洲(865-868MHz)",
            "韩国(917-923MHz)",
            "日本(916-921MHz)"});
            this.comboBoxRegion.Location = new System.Drawing.Point(108, 98);
            this.comboBoxRegion.Name = "comboBoxRegion";
            this.comboBoxRegion.Size = new System.Drawing.Size(190, 20);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 128);
            this.label8.Name = "label8";
            this.label8.Text = "读卡持续时间：";
            // 
            // combReadDuration
            // 
            this.combReadDuration.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50",
            "60",
            "70",
            "80",
            "90",
            "100"});
            this.combReadDuration.Location = new System.Drawing.Point(108, 124);
            this.combReadDuration.Name = "combReadDuration";
            this.combReadDuration.Size = new System.Drawing.Size(190, 20);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 154);
            this.label9.Name = "label9";
            this.label9.Text = "间隔时间：";
            // 
            // combReadTimes
            // 
            this.combReadTimes.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50"});
            this.combReadTimes.Location = new System.Drawing.Point(108, 150);
            this.combReadTimes.Name = "combReadTimes";
            this.combReadTimes.Size = new System.Drawing.Size(190, 20);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 180);
            this.label10.Name = "label10";
            this.label10.Text = "读卡数量：";
            // 
            // txtNumofCard
            // 
            this.txtNumofCard.Location = new System.Drawing.Point(108, 176);
            this.txtNumofCard.Name = "txtNumofCard";
            this.txtNumofCard.Size = new System.Drawing.Size(190, 21);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.radioButton_workMode_cmd);
            this.groupBox43.Controls.Add(this.radioButton_workMode_auto);
            this.groupBox43.Location = new System.Drawing.Point(12, 204);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(296, 44);
            this.groupBox43.Text = "工作模式";
            // 
            // radioButton_workMode_auto
            // 
            this.radioButton_workMode_auto.AutoSize = true;
            this.radioButton_workMode_auto.Location = new System.Drawing.Point(12, 18);
            this.radioButton_workMode_auto.Name = "radioButton_workMode_auto";
            this.radioButton_workMode_auto.Text = "自动模式";
            this.radioButton_workMode_auto.CheckedChanged += new System.EventHandler(this.radioButton_workMode_auto_CheckedChanged);
            // 
            // radioButton_workMode_cmd
            // 
            this.radioButton_workMode_cmd.AutoSize = true;
            this.radioButton_workMode_cmd.Location = new System.Drawing.Point(150, 18);
            this.radioButton_workMode_cmd.Name = "radioButton_workMode_cmd";
            this.radioButton_workMode_cmd.Text = "命令模式";
            this.radioButton_workMode_cmd.CheckedChanged += new System.EventHandler(this.radioButton_workMode_cmd_CheckedChanged);
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.radioButton_TagType);
            this.groupBox44.Location = new System.Drawing.Point(12, 252);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(296, 44);
            this.groupBox44.Text = "标签类型";
            // 
            // radioButton_TagType
            // 
            this.radioButton_TagType.AutoSize = true;
            this.radioButton_TagType.Location = new System.Drawing.Point(12, 18);
            this.radioButton_TagType.Name = "radioButton_TagType";
            this.radioButton_TagType.Text = "ISO18000-6C";
            // 
            // checkBox_Enablebuzzer
            // 
            this.checkBox_Enablebuzzer.AutoSize = true;
            this.checkBox_Enablebuzzer.Location = new System.Drawing.Point(24, 302);
            this.checkBox_Enablebuzzer.Name = "checkBox_Enablebuzzer";
            this.checkBox_Enablebuzzer.Text = "蜂鸣器";
            // 
            // checkBox_RS485_NetWork
            // 
            this.checkBox_RS485_NetWork.AutoSize = true;
            this.checkBox_RS485_NetWork.Location = new System.Drawing.Point(162, 302);
            this.checkBox_RS485_NetWork.Name = "checkBox_RS485_NetWork";
            this.checkBox_RS485_NetWork.Text = "RS485组网";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtIpinfo_mac);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txtIpinfo_gateway);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txtIpinfo_mask);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.txtIpinfo_port);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtIpinfo_address);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Location = new System.Drawing.Point(6, 444);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 160);
            this.groupBox5.Text = "网络参数";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 24);
            this.label11.Name = "label11";
            this.label11.Text = "IP地址：";
            // 
            // txtIpinfo_address
            // 
            this.txtIpinfo_address.Location = new System.Drawing.Point(108, 20);
            this.txtIpinfo_address.Name = "txtIpinfo_address";
            this.txtIpinfo_address.Size = new System.Drawing.Size(190, 21);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 50);
            this.label12.Name = "label12";
            this.label12.Text = "端口：";
            // 
            // txtIpinfo_port
            // 
            this.txtIpinfo_port.Location = new System.Drawing.Point(108, 46);
            this.txtIpinfo_port.Name = "txtIpinfo_port";
            this.txtIpinfo_port.Size = new System.Drawing.Size(190, 21);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 76);
            this.label13.Name = "label13";
            this.label13.Text = "子网掩码：";
            // 
            // txtIpinfo_mask
            // 
            this.txtIpinfo_mask.Location = new System.Drawing.Point(108, 72);
            this.txtIpinfo_mask.Name = "txtIpinfo_mask";
            this.txtIpinfo_mask.Size = new System.Drawing.Size(190, 21);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 102);
            this.label14.Name = "label14";
            this.label14.Text = "网关：";
            // 
            // txtIpinfo_gateway
            // 
            this.txtIpinfo_gateway.Location = new System.Drawing.Point(108, 98);
            this.txtIpinfo_gateway.Name = "txtIpinfo_gateway";
            this.txtIpinfo_gateway.Size = new System.Drawing.Size(190, 21);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 128);
            this.label15.Name = "label15";
            this.label15.Text = "MAC地址：";
            // 
            // txtIpinfo_mac
            // 
            this.txtIpinfo_mac.Location = new System.Drawing.Point(108, 124);
            this.txtIpinfo_mac.Name = "txtIpinfo_mac";
            this.txtIpinfo_mac.Size = new System.Drawing.Size(190, 21);
            // 
            // btnGetParameter
            // 
            this.btnGetParameter.Location = new System.Drawing.Point(6, 612);
            this.btnGetParameter.Name = "btnGetParameter";
            this.btnGetParameter.Size = new System.Drawing.Size(100, 30);
            this.btnGetParameter.Text = "获取参数";
            this.btnGetParameter.Click += new System.EventHandler(this.btnGetParameter_Click);
            // 
            // btnSettingstParameter
            // 
            this.btnSettingstParameter.Location = new System.Drawing.Point(116, 612);
            this.btnSettingstParameter.Name = "btnSettingstParameter";
            this.btnSettingstParameter.Size = new System.Drawing.Size(100, 30);
            this.btnSettingstParameter.Text = "更新参数";
            this.btnSettingstParameter.Click += new System.EventHandler(this.btnSettingstParameter_Click);
            // 
            // button29
            // 
            this.button29.Location = new System.Drawing.Point(226, 612);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(100, 30);
            this.button29.Text = "恢复出厂设置";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.checkBox21);
            this.groupBox46.Controls.Add(this.checkBox6);
            this.groupBox46.Controls.Add(this.checkBox_Report_Output);
            this.groupBox46.Controls.Add(this.checkBox_Ant);
            this.groupBox46.Controls.Add(this.textBox44);
            this.groupBox46.Controls.Add(this.label25);
            this.groupBox46.Controls.Add(this.textBox43);
            this.groupBox46.Controls.Add(this.label23);
            this.groupBox46.Controls.Add(this.textBox33);
            this.groupBox46.Controls.Add(this.label22);
            this.groupBox46.Controls.Add(this.textBox30);
            this.groupBox46.Controls.Add(this.label21);
            this.groupBox46.Controls.Add(this.textBox31);
            this.groupBox46.Controls.Add(this.label20);
            this.groupBox46.Controls.Add(this.textBox12);
            this.groupBox46.Controls.Add(this.label19);
            this.groupBox46.Controls.Add(this.txtLenofList);
            this.groupBox46.Controls.Add(this.label16);
            this.groupBox46.Controls.Add(this.groupBox49);
            this.groupBox46.Controls.Add(this.groupBox20);
            this.groupBox46.Controls.Add(this.groupBox19);
            this.groupBox46.Controls.Add(this.groupBox52);
            this.groupBox46.Controls.Add(this.groupBox48);
            this.groupBox46.Controls.Add(this.groupBox18);
            this.groupBox46.Location = new System.Drawing.Point(332, 6);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(330, 636);
            this.groupBox46.Text = "自动模式参数";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton_AutoMode_trriger);
            this.groupBox18.Controls.Add(this.radioButton_AutoMode_continue);
            this.groupBox18.Location = new System.Drawing.Point(10, 18);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(310, 44);
            this.groupBox18.Text = "自动工作模式";
            // 
            // radioButton_AutoMode_continue
            // 
            this.radioButton_AutoMode_continue.AutoSize = true;
            this.radioButton_AutoMode_continue.Location = new System.Drawing.Point(12, 18);
            this.radioButton_AutoMode_continue.Name = "radioButton_AutoMode_continue";
            this.radioButton_AutoMode_continue.Text = "连续模式";
            // 
            // radioButton_AutoMode_trriger
            // 
            this.radioButton_AutoMode_trriger.AutoSize = true;
            this.radioButton_AutoMode_trriger.Location = new System.Drawing.Point(150, 18);
            this.radioButton_AutoMode_trriger.Name = "radioButton_AutoMode_trriger";
            this.radioButton_AutoMode_trriger.Text = "触发模式";
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.radioButton33);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_CAN);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_TCP_IP);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_RS485);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_RS232);
            this.groupBox48.Location = new System.Drawing.Point(10, 66);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(310, 68);
            this.groupBox48.Text = "输出接口";
            // 
            // radioButton_OutInterface_RS232
            // 
            this.radioButton_OutInterface_RS232.AutoSize = true;
            this.radioButton_OutInterface_RS232.Location = new System.Drawing.Point(8, 18);
            this.radioButton_OutInterface_RS232.Name = "radioButton_OutInterface_RS232";
            this.radioButton_OutInterface_RS232.Text = "RS232";
            // 
            // radioButton_OutInterface_RS485
            // 
            this.radioButton_OutInterface_RS485.AutoSize = true;
            this.radioButton_OutInterface_RS485.Location = new System.Drawing.Point(100, 18);
            this.radioButton_OutInterface_RS485.Name = "radioButton_OutInterface_RS485";
            this.radioButton_OutInterface_RS485.Text = "RS485";
            // 
            // radioButton_OutInterface_TCP_IP
            // 
            this.radioButton_OutInterface_TCP_IP.AutoSize = true;
            this.radioButton_OutInterface_TCP_IP.Location = new System.Drawing.Point(192, 18);
            this.radioButton_OutInterface_TCP_IP.Name = "radioButton_OutInterface_TCP_IP";
            this.radioButton_OutInterface_TCP_IP.Text = "TCP/IP";
            // 
            // radioButton_OutInterface_CAN
            // 
            this.radioButton_OutInterface_CAN.AutoSize = true;
            this.radioButton_OutInterface_CAN.Location = new System.Drawing.Point(8, 42);
            this.radioButton_OutInterface_CAN.Name = "radioButton_OutInterface_CAN";
            this.radioButton_OutInterface_CAN.Text = "CAN";
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(100, 42);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Text = "韦根";
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.radioButton_OutMode_standard);
            this.groupBox52.Controls.Add(this.radioButton_OutMode_simple);
            this.groupBox52.Location = new System.Drawing.Point(10, 138);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(310, 44);
            this.groupBox52.Text = "输出格式";
            // 
            // radioButton_OutMode_simple
            // 
            this.radioButton_OutMode_simple.AutoSize = true;
            this.radioButton_OutMode_simple.Location = new System.Drawing.Point(12, 18);
            this.radioButton_OutMode_simple.Name = "radioButton_OutMode_simple";
            this.radioButton_OutMode_simple.Text = "简化格式";
            // 
            // radioButton_OutMode_standard
            // 
            this.radioButton_OutMode_standard.AutoSize = true;
            this.radioButton_OutMode_standard.Location = new System.Drawing.Point(150, 18);
            this.radioButton_OutMode_standard.Name = "radioButton_OutMode_standard";
            this.radioButton_OutMode_standard.Text = "标准格式";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.radioButton25);
            this.groupBox19.Controls.Add(this.radioButton24);
            this.groupBox19.Location = new System.Drawing.Point(10, 186);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(310, 44);
            this.groupBox19.Text = "上报方式";
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(12, 18);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Text = "主动上报";
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(150, 18);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Text = "触发上报";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.radioButton44);
            this.groupBox20.Controls.Add(this.radioButton45);
            this.groupBox20.Controls.Add(this.radioButton27);
            this.groupBox20.Controls.Add(this.radioButton28);
            this.groupBox20.Controls.Add(this.radioButton26);
            this.groupBox20.Location = new System.Drawing.Point(10, 234);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(310, 92);
            this.groupBox20.Text = "上报条件";
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(12, 18);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Text = "每次上报";
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(150, 18);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Text = "新标签上报";
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(12, 42);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Text = "标签离开上报";
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(150, 42);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Text = "新标签或离开";
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(12, 66);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Text = "定时上报";
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.radioButton48);
            this.groupBox49.Controls.Add(this.radioButton47);
            this.groupBox49.Location = new System.Drawing.Point(10, 330);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(310, 44);
            this.groupBox49.Text = "触发方式";
            // 
            // radioButton47
            // 
            this.radioButton47.AutoSize = true;
            this.radioButton47.Location = new System.Drawing.Point(12, 18);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Text = "低电平触发";
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(150, 18);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Text = "高电平触发";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 384);
            this.label16.Name = "label16";
            this.label16.Text = "缓存长度：";
            // 
            // txtLenofList
            // 
            this.txtLenofList.Location = new System.Drawing.Point(122, 380);
            this.txtLenofList.Name = "txtLenofList";
            this.txtLenofList.Size = new System.Drawing.Size(190, 21);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 410);
            this.label19.Name = "label19";
            this.label19.Text = "上报间隔：";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(122, 406);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(190, 21);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 436);
            this.label20.Name = "label20";
            this.label20.Text = "触发合并时间：";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(122, 432);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(190, 21);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 462);
            this.label21.Name = "label21";
            this.label21.Text = "触发延时：";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(122, 458);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(190, 21);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 488);
            this.label22.Name = "label22";
            this.label22.Text = "触发保持时间：";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(122, 484);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(190, 21);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 514);
            this.label23.Name = "label23";
            this.label23.Text = "主机IP：";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(122, 510);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(190, 21);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 540);
            this.label25.Name = "label25";
            this.label25.Text = "主机端口：";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(122, 536);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(190, 21);
            // 
            // checkBox_Ant
            // 
            this.checkBox_Ant.AutoSize = true;
            this.checkBox_Ant.Location = new System.Drawing.Point(24, 566);
            this.checkBox_Ant.Name = "checkBox_Ant";
            this.checkBox_Ant.Text = "天线1";
            // 
            // checkBox_Report_Output
            // 
            this.checkBox_Report_Output.AutoSize = true;
            this.checkBox_Report_Output.Location = new System.Drawing.Point(162, 566);
            this.checkBox_Report_Output.Name = "checkBox_Report_Output";
            this.checkBox_Report_Output.Text = "上报时输出";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(24, 592);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "后台模式";
            // 
            // checkBox21
            // 
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(162, 592);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Text = "TID模式";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetInvParam);
            this.groupBox3.Controls.Add(this.btnGetInvParam);
            this.groupBox3.Controls.Add(this.txtSession);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtInitQ);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.rdbQStatus1);
            this.groupBox3.Controls.Add(this.rdbQStatus0);
            this.groupBox3.Location = new System.Drawing.Point(668, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 104);
            this.groupBox3.Text = "多标签盘存参数";
            // 
            // rdbQStatus0
            // 
            this.rdbQStatus0.AutoSize = true;
            this.rdbQStatus0.Location = new System.Drawing.Point(12, 18);
            this.rdbQStatus0.Name = "rdbQStatus0";
            this.rdbQStatus0.Text = "默认Q值";
            this.rdbQStatus0.CheckedChanged += new System.EventHandler(this.rdbQStatus0_CheckedChanged);
            // 
            // rdbQStatus1
            // 
            this.rdbQStatus1.AutoSize = true;
            this.rdbQStatus1.Location = new System.Drawing.Point(150, 18);
            this.rdbQStatus1.Name = "rdbQStatus1";
            this.rdbQStatus1.Text = "自定义Q值";
            this.rdbQStatus1.CheckedChanged += new System.EventHandler(this.rdbQStatus1_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 46);
            this.label26.Name = "label26";
            this.label26.Text = "初始Q值：";
            // 
            // txtInitQ
            // 
            this.txtInitQ.Location = new System.Drawing.Point(82, 42);
            this.txtInitQ.Name = "txtInitQ";
            this.txtInitQ.Size = new System.Drawing.Size(60, 21);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(160, 46);
            this.label27.Name = "label27";
            this.label27.Text = "Session：";
            // 
            // txtSession
            // 
            this.txtSession.Location = new System.Drawing.Point(236, 42);
            this.txtSession.Name = "txtSession";
            this.txtSession.Size = new System.Drawing.Size(60, 21);
            // 
            // btnGetInvParam
            // 
            this.btnGetInvParam.Location = new System.Drawing.Point(60, 70);
            this.btnGetInvParam.Name = "btnGetInvParam";
            this.btnGetInvParam.Size = new System.Drawing.Size(90, 25);
            this.btnGetInvParam.Text = "获取";
            this.btnGetInvParam.Click += new System.EventHandler(this.btnGetInvParam_Click);
            // 
            // btnSetInvParam
            // 
            this.btnSetInvParam.Location = new System.Drawing.Point(180, 70);
            this.btnSetInvParam.Name = "btnSetInvParam";
            this.btnSetInvParam.Size = new System.Drawing.Size(90, 25);
            this.btnSetInvParam.Text = "设置";
            this.btnSetInvParam.Click += new System.EventHandler(this.btnSetInvParam_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btnSetGPIO);
            this.groupBox14.Controls.Add(this.btnGetGPIO);
            this.groupBox14.Controls.Add(this.combGPIO_level);
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.combGPIO_direction);
            this.groupBox14.Controls.Add(this.label30);
            this.groupBox14.Controls.Add(this.comGPIO);
            this.groupBox14.Controls.Add(this.label29);
            this.groupBox14.Location = new System.Drawing.Point(668, 114);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(316, 104);
            this.groupBox14.Text = "GPIO设置";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 24);
            this.label29.Name = "label29";
            this.label29.Text = "GPIO：";
            // 
            // comGPIO
            // 
            this.comGPIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGPIO.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comGPIO.Location = new System.Drawing.Point(68, 20);
            this.comGPIO.Name = "comGPIO";
            this.comGPIO.Size = new System.Drawing.Size(70, 20);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(160, 24);
            this.label30.Name = "label30";
            this.label30.Text = "方向：";
            // 
            // combGPIO_direction
            // 
            this.combGPIO_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combGPIO_direction.Items.AddRange(new object[] {
            "输入",
            "输出"});
            this.combGPIO_direction.Location = new System.Drawing.Point(216, 20);
            this.combGPIO_direction.Name = "combGPIO_direction";
            this.combGPIO_direction.Size = new System.Drawing.Size(90, 20);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 50);
            this.label31.Name = "label31";
            this.label31.Text = "电平：";
            // 
            // combGPIO_level
            // 
            this.combGPIO_level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combGPIO_level.Items.AddRange(new object[] {
            "低电平",
            "高电平"});
            this.combGPIO_level.Location = new System.Drawing.Point(68, 46);
            this.combGPIO_level.Name = "combGPIO_level";
            this.combGPIO_level.Size = new System.Drawing.Size(70, 20);
            // 
            // btnGetGPIO
            // 
            this.btnGetGPIO.Location = new System.Drawing.Point(60, 72);
            this.btnGetGPIO.Name = "btnGetGPIO";
            this.btnGetGPIO.Size = new System.Drawing.Size(90, 25);
            this.btnGetGPIO.Text = "获取";
            this.btnGetGPIO.Click += new System.EventHandler(this.btnGetGPIO_Click);
            // 
            // btnSetGPIO
            // 
            this.btnSetGPIO.Location = new System.Drawing.Point(180, 72);
            this.btnSetGPIO.Name = "btnSetGPIO";
            this.btnSetGPIO.Size = new System.Drawing.Size(90, 25);
            this.btnSetGPIO.Text = "设置";
            this.btnSetGPIO.Click += new System.EventHandler(this.btnSetGPIO_Click);
            // 
            // groupBoxCAN
            // 
            this.groupBoxCAN.Controls.Add(this.btnSetCanID);
            this.groupBoxCAN.Controls.Add(this.btngetCanID);
            this.groupBoxCAN.Controls.Add(this.comboBoxCAN_BaudRate);
            this.groupBoxCAN.Controls.Add(this.label33);
            this.groupBoxCAN.Controls.Add(this.txtCAN_ID);
            this.groupBoxCAN.Controls.Add(this.label32);
            this.groupBoxCAN.Location = new System.Drawing.Point(668, 222);
            this.groupBoxCAN.Name = "groupBoxCAN";
            this.groupBoxCAN.Size = new System.Drawing.Size(316, 104);
            this.groupBoxCAN.Text = "CAN参数";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 24);
            this.label32.Name = "label32";
            this.label32.Text = "CAN ID：";
            // 
            // txtCAN_ID
            // 
            this.txtCAN_ID.Location = new System.Drawing.Point(108, 20);
            this.txtCAN_ID.Name = "txtCAN_ID";
            this.txtCAN_ID.Size = new System.Drawing.Size(190, 21);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 50);
            this.label33.Name = "label33";
            this.label33.Text = "CAN波特率：";
            // 
            // comboBoxCAN_BaudRate
            // 
            this.comboBoxCAN_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCAN_BaudRate.Items.AddRange(new object[] {
            "5K",
            "10K",
            "20K",
            "50K",
            "100K",
            "125K",
            "250K",
            "500K",
            "800K",
            "1000K"});
            this.comboBoxCAN_BaudRate.Location = new System.Drawing.Point(108, 46);
            this.comboBoxCAN_BaudRate.Name = "comboBoxCAN_BaudRate";
            this.comboBoxCAN_BaudRate.Size = new System.Drawing.Size(190, 20);
            // 
            // btngetCanID
            // 
            this.btngetCanID.Location = new System.Drawing.Point(60, 72);
            this.btngetCanID.Name = "btngetCanID";
            this.btngetCanID.Size = new System.Drawing.Size(90, 25);
            this.btngetCanID.Text = "获取";
            this.btngetCanID.Click += new System.EventHandler(this.btngetCanID_Click);
            // 
            // btnSetCanID
            // 
            this.btnSetCanID.Location = new System.Drawing.Point(180, 72);
            this.btnSetCanID.Name = "btnSetCanID";
            this.btnSetCanID.Size = new System.Drawing.Size(90, 25);
            this.btnSetCanID.Text = "设置";
            this.btnSetCanID.Click += new System.EventHandler(this.btnSetCanID_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.btnFrequency);
            this.groupBox22.Controls.Add(this.txtFrequency);
            this.groupBox22.Controls.Add(this.label34);
            this.groupBox22.Location = new System.Drawing.Point(668, 330);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(316, 76);
            this.groupBox22.Text = "定频设置";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 24);
            this.label34.Name = "label34";
            this.label34.Text = "定频频率(KHz)：";
            // 
            // txtFrequency
            // 
            this.txtFrequency.Location = new System.Drawing.Point(122, 20);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(190, 21);
            // 
            // btnFrequency
            // 
            this.btnFrequency.Location = new System.Drawing.Point(120, 46);
            this.btnFrequency.Name = "btnFrequency";
            this.btnFrequency.Size = new System.Drawing.Size(90, 25);
            this.btnFrequency.Text = "设置";
            this.btnFrequency.Click += new System.EventHandler(this.btnFrequency_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader11,
            this.columnHeader12});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(6, 6);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(560, 380);
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "EPC";
            this.columnHeader2.Width = 270;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "长度";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "RSSI";
            this.columnHeader11.Width = 70;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "次数";
            this.columnHeader12.Width = 80;
            // 
            // btnInventory
            // 
            this.btnInventory.Location = new System.Drawing.Point(6, 392);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(100, 28);
            this.btnInventory.Text = "单次寻卡";
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // 
            // btnInventoryContinue
            // 
            this.btnInventoryContinue.Location = new System.Drawing.Point(116, 392);
            this.btnInventoryContinue.Name = "btnInventoryContinue";
            this.btnInventoryContinue.Size = new System.Drawing.Size(100, 28);
            this.btnInventoryContinue.Text = "连续寻卡";
            this.btnInventoryContinue.Click += new System.EventHandler(this.btnInventoryContinue_Click);
            // 
            // btnInventoryStop
            // 
            this.btnInventoryStop.Location = new System.Drawing.Point(226, 392);
            this.btnInventoryStop.Name = "btnInventoryStop";
            this.btnInventoryStop.Size = new System.Drawing.Size(100, 28);
            this.btnInventoryStop.Text = "停止寻卡";
            this.btnInventoryStop.Click += new System.EventHandler(this.btnInventoryStop_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(336, 392);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 28);
            this.btnClear.Text = "清空列表";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(6, 428);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "计时";
            // 
            // lblDetailsMessage
            // 
            this.lblDetailsMessage.AutoSize = true;
            this.lblDetailsMessage.Location = new System.Drawing.Point(200, 428);
            this.lblDetailsMessage.Name = "lblDetailsMessage";
            this.lblDetailsMessage.Text = "标签数：0 总次数：0";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnList_Tag_ID);
            this.groupBox9.Controls.Add(this.txtLength_Tag_Data);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.txtAddress_Tag_Data);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.txtTag_Data);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Location = new System.Drawing.Point(6, 452);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(560, 104);
            this.groupBox9.Text = "筛选寻卡";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 24);
            this.label35.Name = "label35";
            this.label35.Text = "被选择的数据：";
            // 
            // txtTag_Data
            // 
            this.txtTag_Data.Location = new System.Drawing.Point(122, 20);
            this.txtTag_Data.Name = "txtTag_Data";
            this.txtTag_Data.Size = new System.Drawing.Size(420, 21);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 50);
            this.label36.Name = "label36";
            this.label36.Text = "数据起始地址：";
            // 
            // txtAddress_Tag_Data
            // 
            this.txtAddress_Tag_Data.Location = new System.Drawing.Point(122, 46);
            this.txtAddress_Tag_Data.Name = "txtAddress_Tag_Data";
            this.txtAddress_Tag_Data.Size = new System.Drawing.Size(80, 21);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(220, 50);
            this.label37.Name = "label37";
            this.label37.Text = "数据长度：";
            // 
            // txtLength_Tag_Data
            // 
            this.txtLength_Tag_Data.Location = new System.Drawing.Point(300, 46);
            this.txtLength_Tag_Data.Name = "txtLength_Tag_Data";
            this.txtLength_Tag_Data.Size = new System.Drawing.Size(80, 21);
            // 
            // btnList_Tag_ID
            // 
            this.btnList_Tag_ID.Location = new System.Drawing.Point(430, 70);
            this.btnList_Tag_ID.Name = "btnList_Tag_ID";
            this.btnList_Tag_ID.Size = new System.Drawing.Size(110, 25);
            this.btnList_Tag_ID.Text = "筛选寻卡";
            this.btnList_Tag_ID.Click += new System.EventHandler(this.btnList_Tag_ID_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnKillTag);
            this.groupBox8.Controls.Add(this.txtKiller_PassWord);
            this.groupBox8.Controls.Add(this.label39);
            this.groupBox8.Controls.Add(this.comboBox_SelectTag);
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Location = new System.Drawing.Point(6, 560);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(560, 96);
            this.groupBox8.Text = "毁灭标签";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 24);
            this.label38.Name = "label38";
            this.label38.Text = "选择标签：";
            // 
            // comboBox_SelectTag
            // 
            this.comboBox_SelectTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectTag.Location = new System.Drawing.Point(122, 20);
            this.comboBox_SelectTag.Name = "comboBox_SelectTag";
            this.comboBox_SelectTag.Size = new System.Drawing.Size(420, 20);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 54);
            this.label39.Name = "label39";
            this.label39.Text = "毁灭密码：";
            // 
            // txtKiller_PassWord
            // 
            this.txtKiller_PassWord.Location = new System.Drawing.Point(122, 50);
            this.txtKiller_PassWord.Name = "txtKiller_PassWord";
            this.txtKiller_PassWord.Size = new System.Drawing.Size(120, 21);
            // 
            // btnKillTag
            // 
            this.btnKillTag.Location = new System.Drawing.Point(430, 48);
            this.btnKillTag.Name = "btnKillTag";
            this.btnKillTag.Size = new System.Drawing.Size(110, 25);
            this.btnKillTag.Text = "毁灭标签";
            this.btnKillTag.Click += new System.EventHandler(this.btnKillTag_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.listBox1);
            this.groupBox10.Controls.Add(this.btnClearReadWrite);
            this.groupBox10.Controls.Add(this.btnWriteData);
            this.groupBox10.Controls.Add(this.btnReadData);
            this.groupBox10.Controls.Add(this.txtWrittenData);
            this.groupBox10.Controls.Add(this.label49);
            this.groupBox10.Controls.Add(this.txtAccessPassword);
            this.groupBox10.Controls.Add(this.label48);
            this.groupBox10.Controls.Add(this.txtLengthTagData);
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.txtAddress_TagData);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.groupBox11);
            this.groupBox10.Controls.Add(this.comboBox3);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Location = new System.Drawing.Point(572, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(412, 346);
            this.groupBox10.Text = "读写标签";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 24);
            this.label40.Name = "label40";
            this.label40.Text = "选择标签：";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new System.Drawing.Point(108, 20);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(290, 20);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton8);
            this.groupBox11.Controls.Add(this.radioButton7);
            this.groupBox11.Controls.Add(this.radioButton6);
            this.groupBox11.Controls.Add(this.radioButton5);
            this.groupBox11.Location = new System.Drawing.Point(12, 46);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(388, 44);
            this.groupBox11.Text = "存储区";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(10, 18);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Text = "保留区";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(100, 18);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Text = "EPC区";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(190, 18);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Text = "TID区";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(280, 18);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Text = "用户区";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 100);
            this.label46.Name = "label46";
            this.label46.Text = "数据起始地址：";
            // 
            // txtAddress_TagData
            // 
            this.txtAddress_TagData.Location = new System.Drawing.Point(122, 96);
            this.txtAddress_TagData.Name = "txtAddress_TagData";
            this.txtAddress_TagData.Size = new System.Drawing.Size(70, 21);
            this.txtAddress_TagData.Text = "0";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(210, 100);
            this.label47.Name = "label47";
            this.label47.Text = "数据长度：";
            // 
            // txtLengthTagData
            // 
            this.txtLengthTagData.Location = new System.Drawing.Point(306, 96);
            this.txtLengthTagData.Name = "txtLengthTagData";
            this.txtLengthTagData.Size = new System.Drawing.Size(70, 21);
            this.txtLengthTagData.Text = "4";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 126);
            this.label48.Name = "label48";
            this.label48.Text = "访问密码：";
            // 
            // txtAccessPassword
            // 
            this.txtAccessPassword.Location = new System.Drawing.Point(122, 122);
            this.txtAccessPassword.Name = "txtAccessPassword";
            this.txtAccessPassword.Size = new System.Drawing.Size(160, 21);
            this.txtAccessPassword.Text = "00000000";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 152);
            this.label49.Name = "label49";
            this.label49.Text = "被写数据：";
            // 
            // txtWrittenData
            // 
            this.txtWrittenData.Location = new System.Drawing.Point(122, 148);
            this.txtWrittenData.Name = "txtWrittenData";
            this.txtWrittenData.Size = new System.Drawing.Size(278, 21);
            // 
            // btnReadData
            // 
            this.btnReadData.Location = new System.Drawing.Point(40, 176);
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.Size = new System.Drawing.Size(100, 25);
            this.btnReadData.Text = "读取";
            this.btnReadData.Click += new System.EventHandler(this.btnReadData_Click);
            // 
            // btnWriteData
            // 
            this.btnWriteData.Location = new System.Drawing.Point(155, 176);
            this.btnWriteData.Name = "btnWriteData";
            this.btnWriteData.Size = new System.Drawing.Size(100, 25);
            this.btnWriteData.Text = "写入";
            this.btnWriteData.Click += new System.EventHandler(this.btnWriteData_Click);
            // 
            // btnClearReadWrite
            // 
            this.btnClearReadWrite.Location = new System.Drawing.Point(270, 176);
            this.btnClearReadWrite.Name = "btnClearReadWrite";
            this.btnClearReadWrite.Size = new System.Drawing.Size(100, 25);
            this.btnClearReadWrite.Text = "清空";
            this.btnClearReadWrite.Click += new System.EventHandler(this.btnClearReadWrite_Click);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(12, 208);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(388, 124);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.btnSetProtect);
            this.groupBox13.Controls.Add(this.txtAccess_PassWord);
            this.groupBox13.Controls.Add(this.label51);
            this.groupBox13.Controls.Add(this.groupBox17);
            this.groupBox13.Controls.Add(this.groupBox16);
            this.groupBox13.Controls.Add(this.comboBox_selectTag_protect);
            this.groupBox13.Controls.Add(this.label50);
            this.groupBox13.Location = new System.Drawing.Point(572, 356);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(412, 300);
            this.groupBox13.Text = "写保护";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 24);
            this.label50.Name = "label50";
            this.label50.Text = "选择标签：";
            // 
            // comboBox_selectTag_protect
            // 
            this.comboBox_selectTag_protect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_selectTag_protect.Location = new System.Drawing.Point(108, 20);
            this.comboBox_selectTag_protect.Name = "comboBox_selectTag_protect";
            this.comboBox_selectTag_protect.Size = new System.Drawing.Size(290, 20);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.rdbUser_protect);
            this.groupBox16.Controls.Add(this.rdbTID_protect);
            this.groupBox16.Controls.Add(this.rdbEpc_protect);
            this.groupBox16.Controls.Add(this.rdbPassword_protect);
            this.groupBox16.Location = new System.Drawing.Point(12, 46);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(388, 44);
            this.groupBox16.Text = "存储区";
            // 
            // rdbPassword_protect
            // 
            this.rdbPassword_protect.AutoSize = true;
            this.rdbPassword_protect.Location = new System.Drawing.Point(10, 18);
            this.rdbPassword_protect.Name = "rdbPassword_protect";
            this.rdbPassword_protect.Text = "密码区";
            this.rdbPassword_protect.CheckedChanged += new System.EventHandler(this.rdbPassword_protect_CheckedChanged);
            // 
            // rdbEpc_protect
            // 
            this.rdbEpc_protect.AutoSize = true;
            this.rdbEpc_protect.Checked = true;
            this.rdbEpc_protect.Location = new System.Drawing.Point(100, 18);
            this.rdbEpc_protect.Name = "rdbEpc_protect";
            this.rdbEpc_protect.Text = "EPC区";
            this.rdbEpc_protect.CheckedChanged += new System.EventHandler(this.rdbEpc_protect_CheckedChanged);
            // 
            // rdbTID_protect
            // 
            this.rdbTID_protect.AutoSize = true;
            this.rdbTID_protect.Location = new System.Drawing.Point(190, 18);
            this.rdbTID_protect.Name = "rdbTID_protect";
            this.rdbTID_protect.Text = "TID区";
            this.rdbTID_protect.CheckedChanged += new System.EventHandler(this.rdbTID_protect_CheckedChanged);
            // 
            // rdbUser_protect
            // 
            this.rdbUser_protect.AutoSize = true;
            this.rdbUser_protect.Location = new System.Drawing.Point(280, 18);
            this.rdbUser_protect.Name = "rdbUser_protect";
            this.rdbUser_protect.Text = "用户区";
            this.rdbUser_protect.CheckedChanged += new System.EventHandler(this.rdbUser_protect_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.rdbNever_writeable);
            this.groupBox17.Controls.Add(this.rdbWriteable_securedState);
            this.groupBox17.Controls.Add(this.rdbPermanently_writeable);
            this.groupBox17.Controls.Add(this.rdbWriteable_anyState);
            this.groupBox17.Location = new System.Drawing.Point(12, 94);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(388, 68);
            this.groupBox17.Text = "保护类型";
            // 
            // rdbWriteable_anyState
            // 
            this.rdbWriteable_anyState.AutoSize = true;
            this.rdbWriteable_anyState.Checked = true;
            this.rdbWriteable_anyState.Location = new System.Drawing.Point(10, 18);
            this.rdbWriteable_anyState.Name = "rdbWriteable_anyState";
            this.rdbWriteable_anyState.Text = "任何状态可写";
            // 
            // rdbPermanently_writeable
            // 
            this.rdbPermanently_writeable.AutoSize = true;
            this.rdbPermanently_writeable.Location = new System.Drawing.Point(200, 18);
            this.rdbPermanently_writeable.Name = "rdbPermanently_writeable";
            this.rdbPermanently_writeable.Text = "永久可写";
            // 
            // rdbWriteable_securedState
            // 
            this.rdbWriteable_securedState.AutoSize = true;
            this.rdbWriteable_securedState.Location = new System.Drawing.Point(10, 42);
            this.rdbWriteable_securedState.Name = "rdbWriteable_securedState";
            this.rdbWriteable_securedState.Text = "安全状态可写";
            // 
            // rdbNever_writeable
            // 
            this.rdbNever_writeable.AutoSize = true;
            this.rdbNever_writeable.Location = new System.Drawing.Point(200, 42);
            this.rdbNever_writeable.Name = "rdbNever_writeable";
            this.rdbNever_writeable.Text = "永不可写";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 174);
            this.label51.Name = "label51";
            this.label51.Text = "访问密码：";
            // 
            // txtAccess_PassWord
            // 
            this.txtAccess_PassWord.Location = new System.Drawing.Point(122, 170);
            this.txtAccess_PassWord.Name = "txtAccess_PassWord";
            this.txtAccess_PassWord.Size = new System.Drawing.Size(160, 21);
            this.txtAccess_PassWord.Text = "00000000";
            // 
            // btnSetProtect
            // 
            this.btnSetProtect.Location = new System.Drawing.Point(150, 204);
            this.btnSetProtect.Name = "btnSetProtect";
            this.btnSetProtect.Size = new System.Drawing.Size(110, 28);
            this.btnSetProtect.Text = "设置写保护";
            this.btnSetProtect.Click += new System.EventHandler(this.btnSetProtect_Click);
            // 
            // TCPConnectDevicesDetailForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 690);
            this.Controls.Add(this.tabControl1);
            this.Name = "TCPConnectDevicesDetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网口连接多台设备";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCPConnectDevicesDetailForm_FormClosing);
            this.Load += new System.EventHandler(this.TCPConnectDevicesDetailForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBoxCAN.ResumeLayout(false);
            this.groupBoxCAN.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
