namespace R101_UHFDemo
{
    partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbTCP_IP = new System.Windows.Forms.RadioButton();
            this.rdbRS232 = new System.Windows.Forms.RadioButton();
            this.rdbRS485 = new System.Windows.Forms.RadioButton();
            this.rdbCAN = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbReaderIP = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtReaderPort = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtHostIP = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtHostPort = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.comboxSerialPort = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxBaudRate_connect = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt485address = new System.Windows.Forms.TextBox();
            this.btnConnectReader = new System.Windows.Forms.Button();
            this.btnDisConnectReader = new System.Windows.Forms.Button();
            this.btnTransferToMoreDevices = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPower = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtReader_address = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBoxRegion = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.combReadDuration = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.combReadTimes = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNumofCard = new System.Windows.Forms.TextBox();
            this.checkBox_Enablebuzzer = new System.Windows.Forms.CheckBox();
            this.checkBox_RS485_NetWork = new System.Windows.Forms.CheckBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.radioButton_workMode_auto = new System.Windows.Forms.RadioButton();
            this.radioButton_workMode_cmd = new System.Windows.Forms.RadioButton();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.radioButton_TagType = new System.Windows.Forms.RadioButton();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtIpinfo_address = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtIpinfo_mask = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtIpinfo_gateway = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtIpinfo_port = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtIpinfo_mac = new System.Windows.Forms.TextBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtHardVer = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtSoftVer = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtReaderType = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_AutoMode_continue = new System.Windows.Forms.RadioButton();
            this.radioButton_AutoMode_trriger = new System.Windows.Forms.RadioButton();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.radioButton_OutMode_simple = new System.Windows.Forms.RadioButton();
            this.radioButton_OutMode_standard = new System.Windows.Forms.RadioButton();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.radioButton_OutInterface_RS232 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_RS485 = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_TCP_IP = new System.Windows.Forms.RadioButton();
            this.radioButton_OutInterface_CAN = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLenofList = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.checkBox_Ant = new System.Windows.Forms.CheckBox();
            this.checkBox_Report_Output = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdbQStatus0 = new System.Windows.Forms.RadioButton();
            this.rdbQStatus1 = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.txtInitQ = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtSession = new System.Windows.Forms.TextBox();
            this.btnGetInvParam = new System.Windows.Forms.Button();
            this.btnSetInvParam = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comGPIO = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.combGPIO_direction = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.combGPIO_level = new System.Windows.Forms.ComboBox();
            this.btnGetGPIO = new System.Windows.Forms.Button();
            this.btnSetGPIO = new System.Windows.Forms.Button();
            this.groupBoxCAN = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtCAN_ID = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.comboBoxCAN_BaudRate = new System.Windows.Forms.ComboBox();
            this.btngetCanID = new System.Windows.Forms.Button();
            this.btnSetCanID = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.btnFrequency = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnGetParameter = new System.Windows.Forms.Button();
            this.btnSettingstParameter = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnInventory = new System.Windows.Forms.Button();
            this.btnInventoryContinue = new System.Windows.Forms.Button();
            this.btnInventoryStop = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDetailsMessage = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTag_Data = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress_Tag_Data = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLength_Tag_Data = new System.Windows.Forms.TextBox();
            this.btnList_Tag_ID = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAddress_TagData = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLengthTagData = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAccessPassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtWrittenData = new System.Windows.Forms.TextBox();
            this.btnReadData = new System.Windows.Forms.Button();
            this.btnWriteData = new System.Windows.Forms.Button();
            this.btnClearReadWrite = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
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
            this.label9 = new System.Windows.Forms.Label();
            this.txtAccess_PassWord = new System.Windows.Forms.TextBox();
            this.btnSetProtect = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_SelectTag = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtKiller_PassWord = new System.Windows.Forms.TextBox();
            this.btnKillTag = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.button11 = new System.Windows.Forms.Button();
            this.btnStopAuto = new System.Windows.Forms.Button();
            this.ckbReadOnly = new System.Windows.Forms.CheckBox();
            this.listViewAutoOutput = new System.Windows.Forms.ListView();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripComboBoxChooseLanguage = new System.Windows.Forms.ToolStripComboBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBoxCAN.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // tabControl1
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1000, 655);
            // tabPage5
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox4);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.btnConnectReader);
            this.tabPage5.Controls.Add(this.btnDisConnectReader);
            this.tabPage5.Controls.Add(this.btnTransferToMoreDevices);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(992, 629);
            this.tabPage5.Text = "连接读写器";
            // groupBox1
            this.groupBox1.Controls.Add(this.rdbTCP_IP);
            this.groupBox1.Controls.Add(this.rdbRS232);
            this.groupBox1.Controls.Add(this.rdbRS485);
            this.groupBox1.Controls.Add(this.rdbCAN);
            this.groupBox1.Location = new System.Drawing.Point(20, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 60);
            this.groupBox1.Text = "连接方式";
            // rdbTCP_IP
            this.rdbTCP_IP.AutoSize = true;
            this.rdbTCP_IP.Checked = true;
            this.rdbTCP_IP.Location = new System.Drawing.Point(20, 25);
            this.rdbTCP_IP.Name = "rdbTCP_IP";
            this.rdbTCP_IP.Size = new System.Drawing.Size(68, 18);
            this.rdbTCP_IP.Text = "TCP/IP";
            this.rdbTCP_IP.CheckedChanged += new System.EventHandler(this.rdbTCP_IP_CheckedChanged);
            // rdbRS232
            this.rdbRS232.AutoSize = true;
            this.rdbRS232.Location = new System.Drawing.Point(150, 25);
            this.rdbRS232.Name = "rdbRS232";
            this.rdbRS232.Size = new System.Drawing.Size(60, 18);
            this.rdbRS232.Text = "RS232";
            this.rdbRS232.CheckedChanged += new System.EventHandler(this.rdbRS232_CheckedChanged);
            // rdbRS485
            this.rdbRS485.AutoSize = true;
            this.rdbRS485.Location = new System.Drawing.Point(280, 25);
            this.rdbRS485.Name = "rdbRS485";
            this.rdbRS485.Size = new System.Drawing.Size(60, 18);
            this.rdbRS485.Text = "RS485";
            this.rdbRS485.CheckedChanged += new System.EventHandler(this.rdbRS485_CheckedChanged);
            // rdbCAN
            this.rdbCAN.AutoSize = true;
            this.rdbCAN.Location = new System.Drawing.Point(410, 25);
            this.rdbCAN.Name = "rdbCAN";
            this.rdbCAN.Size = new System.Drawing.Size(44, 18);
            this.rdbCAN.Text = "CAN";
            this.rdbCAN.CheckedChanged += new System.EventHandler(this.rdbRS232_CheckedChanged);
            // groupBox4
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.cmbReaderIP);
            this.groupBox4.Controls.Add(this.label42);
            this.groupBox4.Controls.Add(this.txtReaderPort);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.txtHostIP);
            this.groupBox4.Controls.Add(this.label44);
            this.groupBox4.Controls.Add(this.txtHostPort);
            this.groupBox4.Location = new System.Drawing.Point(20, 85);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(600, 95);
            this.groupBox4.Text = "TCP/IP";
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 29);
            this.label41.Name = "label41";
            this.label41.Text = "读写器地址：";
            // cmbReaderIP
            this.cmbReaderIP.Location = new System.Drawing.Point(110, 25);
            this.cmbReaderIP.Name = "cmbReaderIP";
            this.cmbReaderIP.Size = new System.Drawing.Size(170, 20);
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(310, 29);
            this.label42.Name = "label42";
            this.label42.Text = "读写器端口：";
            // txtReaderPort
            this.txtReaderPort.Location = new System.Drawing.Point(405, 25);
            this.txtReaderPort.Name = "txtReaderPort";
            this.txtReaderPort.Size = new System.Drawing.Size(170, 21);
            this.txtReaderPort.Text = "4001";
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(15, 62);
            this.label43.Name = "label43";
            this.label43.Text = "主机地址：";
            // txtHostIP
            this.txtHostIP.Location = new System.Drawing.Point(110, 58);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.Size = new System.Drawing.Size(170, 21);
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(310, 62);
            this.label44.Name = "label44";
            this.label44.Text = "主机端口：";
            // txtHostPort
            this.txtHostPort.Location = new System.Drawing.Point(405, 58);
            this.txtHostPort.Name = "txtHostPort";
            this.txtHostPort.Size = new System.Drawing.Size(170, 21);
            this.txtHostPort.Text = "5000";
            // groupBox5
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.comboxSerialPort);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.comboBoxBaudRate_connect);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txt485address);
            this.groupBox5.Location = new System.Drawing.Point(20, 190);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(600, 95);
            this.groupBox5.Text = "RS232/RS485/CAN";
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(15, 29);
            this.label45.Name = "label45";
            this.label45.Text = "串口：";
            // comboxSerialPort
            this.comboxSerialPort.Enabled = false;
            this.comboxSerialPort.Items.AddRange(new object[] {
            "COM1"});
            this.comboxSerialPort.Location = new System.Drawing.Point(110, 25);
            this.comboxSerialPort.Name = "comboxSerialPort";
            this.comboxSerialPort.Size = new System.Drawing.Size(170, 20);
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(310, 29);
            this.label24.Name = "label24";
            this.label24.Text = "波特率：";
            // comboBoxBaudRate_connect
            this.comboBoxBaudRate_connect.Enabled = false;
            this.comboBoxBaudRate_connect.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate_connect.Location = new System.Drawing.Point(405, 25);
            this.comboBoxBaudRate_connect.Name = "comboBoxBaudRate_connect";
            this.comboBoxBaudRate_connect.Size = new System.Drawing.Size(170, 20);
            this.comboBoxBaudRate_connect.Text = "115200";
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(15, 62);
            this.label17.Name = "label17";
            this.label17.Text = "RS485 地址：";
            // txt485address
            this.txt485address.Enabled = false;
            this.txt485address.Location = new System.Drawing.Point(110, 58);
            this.txt485address.Name = "txt485address";
            this.txt485address.Size = new System.Drawing.Size(170, 21);
            this.txt485address.Text = "1";
            // btnConnectReader
            this.btnConnectReader.Location = new System.Drawing.Point(20, 305);
            this.btnConnectReader.Name = "btnConnectReader";
            this.btnConnectReader.Size = new System.Drawing.Size(130, 32);
            this.btnConnectReader.Text = "连接读写器";
            this.btnConnectReader.Click += new System.EventHandler(this.btnConnectReader_Click);
            // btnDisConnectReader
            this.btnDisConnectReader.Location = new System.Drawing.Point(170, 305);
            this.btnDisConnectReader.Name = "btnDisConnectReader";
            this.btnDisConnectReader.Size = new System.Drawing.Size(130, 32);
            this.btnDisConnectReader.Text = "断开连接";
            this.btnDisConnectReader.Click += new System.EventHandler(this.btnDisConnectReader_Click);
            // btnTransferToMoreDevices
            this.btnTransferToMoreDevices.Location = new System.Drawing.Point(320, 305);
            this.btnTransferToMoreDevices.Name = "btnTransferToMoreDevices";
            this.btnTransferToMoreDevices.Size = new System.Drawing.Size(150, 32);
            this.btnTransferToMoreDevices.Text = "连接多台设备";
            this.btnTransferToMoreDevices.Click += new System.EventHandler(this.btnTransferToMoreDevices_Click);
            // tabPage2
            this.tabPage2.Controls.Add(this.groupBox40);
            this.tabPage2.Controls.Add(this.groupBox45);
            this.tabPage2.Controls.Add(this.groupBox46);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox14);
            this.tabPage2.Controls.Add(this.groupBoxCAN);
            this.tabPage2.Controls.Add(this.groupBox22);
            this.tabPage2.Controls.Add(this.groupBox21);
            this.tabPage2.Controls.Add(this.btnGetParameter);
            this.tabPage2.Controls.Add(this.btnSettingstParameter);
            this.tabPage2.Controls.Add(this.button29);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(992, 629);
            this.tabPage2.Text = "参数设置";
            // groupBox40
            this.groupBox40.Controls.Add(this.label27);
            this.groupBox40.Controls.Add(this.txtPower);
            this.groupBox40.Controls.Add(this.label30);
            this.groupBox40.Controls.Add(this.txtReader_address);
            this.groupBox40.Controls.Add(this.label31);
            this.groupBox40.Controls.Add(this.comboBoxBaudRate);
            this.groupBox40.Controls.Add(this.label32);
            this.groupBox40.Controls.Add(this.comboBoxRegion);
            this.groupBox40.Controls.Add(this.label38);
            this.groupBox40.Controls.Add(this.combReadDuration);
            this.groupBox40.Controls.Add(this.label39);
            this.groupBox40.Controls.Add(this.combReadTimes);
            this.groupBox40.Controls.Add(this.label33);
            this.groupBox40.Controls.Add(this.txtNumofCard);
            this.groupBox40.Controls.Add(this.checkBox_Enablebuzzer);
            this.groupBox40.Controls.Add(this.checkBox_RS485_NetWork);
            this.groupBox40.Controls.Add(this.groupBox42);
            this.groupBox40.Controls.Add(this.groupBox43);
            this.groupBox40.Location = new System.Drawing.Point(8, 6);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(480, 180);
            this.groupBox40.Text = "基本参数";
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 24);
            this.label27.Name = "label27";
            this.label27.Text = "发射功率：";
            // txtPower
            this.txtPower.Location = new System.Drawing.Point(100, 20);
            this.txtPower.Name = "txtPower";
            this.txtPower.Size = new System.Drawing.Size(130, 21);
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(238, 24);
            this.label30.Name = "label30";
            this.label30.Text = "读写器地址：";
            // txtReader_address
            this.txtReader_address.Location = new System.Drawing.Point(335, 20);
            this.txtReader_address.Name = "txtReader_address";
            this.txtReader_address.Size = new System.Drawing.Size(130, 21);
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 51);
            this.label31.Name = "label31";
            this.label31.Text = "波特率：";
            // comboBoxBaudRate
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(100, 47);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(130, 20);
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(238, 51);
            this.label32.Name = "label32";
            this.label32.Text = "区域：";
            // comboBoxRegion
            this.comboBoxRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegion.Items.AddRange(new object[] {
            "中国1(920-925MHz)",
            "中国2(840-845MHz)",
            "美国(902-928MHz)",
            "欧洲(865-868MHz)",
            "韩国(917-923MHz)",
            "日本(916-921MHz)"});
            this.comboBoxRegion.Location = new System.Drawing.Point(335, 47);
            this.comboBoxRegion.Name = "comboBoxRegion";
            this.comboBoxRegion.Size = new System.Drawing.Size(140, 20);
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 78);
            this.label38.Name = "label38";
            this.label38.Text = "读卡持续时间：";
            // combReadDuration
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
            this.combReadDuration.Location = new System.Drawing.Point(100, 74);
            this.combReadDuration.Name = "combReadDuration";
            this.combReadDuration.Size = new System.Drawing.Size(130, 20);
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(238, 78);
            this.label39.Name = "label39";
            this.label39.Text = "间隔时间：";
            // combReadTimes
            this.combReadTimes.Items.AddRange(new object[] {
            "10",
            "20",
            "30",
            "40",
            "50"});
            this.combReadTimes.Location = new System.Drawing.Point(335, 74);
            this.combReadTimes.Name = "combReadTimes";
            this.combReadTimes.Size = new System.Drawing.Size(130, 20);
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 105);
            this.label33.Name = "label33";
            this.label33.Text = "读卡数量：";
            // txtNumofCard
            this.txtNumofCard.Location = new System.Drawing.Point(100, 101);
            this.txtNumofCard.Name = "txtNumofCard";
            this.txtNumofCard.Size = new System.Drawing.Size(130, 21);
            // checkBox_Enablebuzzer
            this.checkBox_Enablebuzzer.AutoSize = true;
            this.checkBox_Enablebuzzer.Location = new System.Drawing.Point(238, 103);
            this.checkBox_Enablebuzzer.Name = "checkBox_Enablebuzzer";
            this.checkBox_Enablebuzzer.Text = "蜂鸣器";
            // checkBox_RS485_NetWork
            this.checkBox_RS485_NetWork.AutoSize = true;
            this.checkBox_RS485_NetWork.Location = new System.Drawing.Point(335, 103);
            this.checkBox_RS485_NetWork.Name = "checkBox_RS485_NetWork";
            this.checkBox_RS485_NetWork.Text = "RS485组网";
            // groupBox42
            this.groupBox42.Controls.Add(this.radioButton_workMode_auto);
            this.groupBox42.Controls.Add(this.radioButton_workMode_cmd);
            this.groupBox42.Location = new System.Drawing.Point(10, 128);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(225, 45);
            this.groupBox42.Text = "工作模式";
            // radioButton_workMode_auto
            this.radioButton_workMode_auto.AutoSize = true;
            this.radioButton_workMode_auto.Location = new System.Drawing.Point(10, 19);
            this.radioButton_workMode_auto.Name = "radioButton_workMode_auto";
            this.radioButton_workMode_auto.Size = new System.Drawing.Size(68, 18);
            this.radioButton_workMode_auto.Text = "自动模式";
            this.radioButton_workMode_auto.CheckedChanged += new System.EventHandler(this.radioButton_workMode_auto_CheckedChanged);
            // radioButton_workMode_cmd
            this.radioButton_workMode_cmd.AutoSize = true;
            this.radioButton_workMode_cmd.Location = new System.Drawing.Point(110, 19);
            this.radioButton_workMode_cmd.Name = "radioButton_workMode_cmd";
            this.radioButton_workMode_cmd.Size = new System.Drawing.Size(68, 18);
            this.radioButton_workMode_cmd.Text = "命令模式";
            this.radioButton_workMode_cmd.CheckedChanged += new System.EventHandler(this.radioButton_workMode_cmd_CheckedChanged);
            // groupBox43
            this.groupBox43.Controls.Add(this.radioButton_TagType);
            this.groupBox43.Location = new System.Drawing.Point(245, 128);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(225, 45);
            this.groupBox43.Text = "标签类型";
            // radioButton_TagType
            this.radioButton_TagType.AutoSize = true;
            this.radioButton_TagType.Checked = true;
            this.radioButton_TagType.Location = new System.Drawing.Point(10, 19);
            this.radioButton_TagType.Name = "radioButton_TagType";
            this.radioButton_TagType.Size = new System.Drawing.Size(108, 18);
            this.radioButton_TagType.Text = "ISO18000-6C";
            // groupBox45
            this.groupBox45.Controls.Add(this.label34);
            this.groupBox45.Controls.Add(this.txtIpinfo_address);
            this.groupBox45.Controls.Add(this.label40);
            this.groupBox45.Controls.Add(this.txtIpinfo_mask);
            this.groupBox45.Controls.Add(this.label46);
            this.groupBox45.Controls.Add(this.txtIpinfo_gateway);
            this.groupBox45.Controls.Add(this.label47);
            this.groupBox45.Controls.Add(this.txtIpinfo_port);
            this.groupBox45.Controls.Add(this.label48);
            this.groupBox45.Controls.Add(this.txtIpinfo_mac);
            this.groupBox45.Location = new System.Drawing.Point(8, 190);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(480, 108);
            this.groupBox45.Text = "网络参数";
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 24);
            this.label34.Name = "label34";
            this.label34.Text = "IP地址：";
            // txtIpinfo_address
            this.txtIpinfo_address.Location = new System.Drawing.Point(100, 20);
            this.txtIpinfo_address.Name = "txtIpinfo_address";
            this.txtIpinfo_address.Size = new System.Drawing.Size(130, 21);
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(238, 24);
            this.label40.Name = "label40";
            this.label40.Text = "子网掩码：";
            // txtIpinfo_mask
            this.txtIpinfo_mask.Location = new System.Drawing.Point(335, 20);
            this.txtIpinfo_mask.Name = "txtIpinfo_mask";
            this.txtIpinfo_mask.Size = new System.Drawing.Size(130, 21);
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 51);
            this.label46.Name = "label46";
            this.label46.Text = "网关：";
            // txtIpinfo_gateway
            this.txtIpinfo_gateway.Location = new System.Drawing.Point(100, 47);
            this.txtIpinfo_gateway.Name = "txtIpinfo_gateway";
            this.txtIpinfo_gateway.Size = new System.Drawing.Size(130, 21);
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(238, 51);
            this.label47.Name = "label47";
            this.label47.Text = "端口：";
            // txtIpinfo_port
            this.txtIpinfo_port.Location = new System.Drawing.Point(335, 47);
            this.txtIpinfo_port.Name = "txtIpinfo_port";
            this.txtIpinfo_port.Size = new System.Drawing.Size(130, 21);
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 78);
            this.label48.Name = "label48";
            this.label48.Text = "MAC地址：";
            // txtIpinfo_mac
            this.txtIpinfo_mac.Location = new System.Drawing.Point(100, 74);
            this.txtIpinfo_mac.Name = "txtIpinfo_mac";
            this.txtIpinfo_mac.Size = new System.Drawing.Size(130, 21);
            // groupBox46
            this.groupBox46.Controls.Add(this.label49);
            this.groupBox46.Controls.Add(this.txtHardVer);
            this.groupBox46.Controls.Add(this.label50);
            this.groupBox46.Controls.Add(this.txtSoftVer);
            this.groupBox46.Controls.Add(this.label51);
            this.groupBox46.Controls.Add(this.txtReaderType);
            this.groupBox46.Location = new System.Drawing.Point(8, 302);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(480, 82);
            this.groupBox46.Text = "版本信息";
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 24);
            this.label49.Name = "label49";
            this.label49.Text = "硬件版本：";
            // txtHardVer
            this.txtHardVer.Location = new System.Drawing.Point(100, 20);
            this.txtHardVer.Name = "txtHardVer";
            this.txtHardVer.ReadOnly = true;
            this.txtHardVer.Size = new System.Drawing.Size(130, 21);
            // label50
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(238, 24);
            this.label50.Name = "label50";
            this.label50.Text = "软件版本：";
            // txtSoftVer
            this.txtSoftVer.Location = new System.Drawing.Point(335, 20);
            this.txtSoftVer.Name = "txtSoftVer";
            this.txtSoftVer.ReadOnly = true;
            this.txtSoftVer.Size = new System.Drawing.Size(130, 21);
            // label51
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 51);
            this.label51.Name = "label51";
            this.label51.Text = "读写器类型：";
            // txtReaderType
            this.txtReaderType.Location = new System.Drawing.Point(100, 47);
            this.txtReaderType.Name = "txtReaderType";
            this.txtReaderType.ReadOnly = true;
            this.txtReaderType.Size = new System.Drawing.Size(130, 21);
            // groupBox6
            this.groupBox6.Controls.Add(this.groupBox18);
            this.groupBox6.Controls.Add(this.groupBox52);
            this.groupBox6.Controls.Add(this.groupBox48);
            this.groupBox6.Controls.Add(this.groupBox19);
            this.groupBox6.Controls.Add(this.groupBox44);
            this.groupBox6.Controls.Add(this.groupBox20);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.textBox12);
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.txtLenofList);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.textBox30);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.textBox31);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.textBox33);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.textBox43);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.textBox44);
            this.groupBox6.Controls.Add(this.checkBox_Ant);
            this.groupBox6.Controls.Add(this.checkBox_Report_Output);
            this.groupBox6.Controls.Add(this.checkBox6);
            this.groupBox6.Controls.Add(this.checkBox21);
            this.groupBox6.Location = new System.Drawing.Point(496, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(484, 378);
            this.groupBox6.Text = "自动模式参数";
            // groupBox18
            this.groupBox18.Controls.Add(this.radioButton_AutoMode_continue);
            this.groupBox18.Controls.Add(this.radioButton_AutoMode_trriger);
            this.groupBox18.Location = new System.Drawing.Point(10, 18);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(225, 45);
            this.groupBox18.Text = "自动工作模式";
            // radioButton_AutoMode_continue
            this.radioButton_AutoMode_continue.AutoSize = true;
            this.radioButton_AutoMode_continue.Location = new System.Drawing.Point(10, 19);
            this.radioButton_AutoMode_continue.Name = "radioButton_AutoMode_continue";
            this.radioButton_AutoMode_continue.Size = new System.Drawing.Size(68, 18);
            this.radioButton_AutoMode_continue.Text = "连续模式";
            // radioButton_AutoMode_trriger
            this.radioButton_AutoMode_trriger.AutoSize = true;
            this.radioButton_AutoMode_trriger.Location = new System.Drawing.Point(110, 19);
            this.radioButton_AutoMode_trriger.Name = "radioButton_AutoMode_trriger";
            this.radioButton_AutoMode_trriger.Size = new System.Drawing.Size(68, 18);
            this.radioButton_AutoMode_trriger.Text = "触发模式";
            // groupBox52
            this.groupBox52.Controls.Add(this.radioButton_OutMode_simple);
            this.groupBox52.Controls.Add(this.radioButton_OutMode_standard);
            this.groupBox52.Location = new System.Drawing.Point(245, 18);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(229, 45);
            this.groupBox52.Text = "输出格式";
            // radioButton_OutMode_simple
            this.radioButton_OutMode_simple.AutoSize = true;
            this.radioButton_OutMode_simple.Location = new System.Drawing.Point(10, 19);
            this.radioButton_OutMode_simple.Name = "radioButton_OutMode_simple";
            this.radioButton_OutMode_simple.Size = new System.Drawing.Size(68, 18);
            this.radioButton_OutMode_simple.Text = "简化格式";
            // radioButton_OutMode_standard
            this.radioButton_OutMode_standard.AutoSize = true;
            this.radioButton_OutMode_standard.Location = new System.Drawing.Point(115, 19);
            this.radioButton_OutMode_standard.Name = "radioButton_OutMode_standard";
            this.radioButton_OutMode_standard.Size = new System.Drawing.Size(68, 18);
            this.radioButton_OutMode_standard.Text = "标准格式";
            // groupBox48
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_RS232);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_RS485);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_TCP_IP);
            this.groupBox48.Controls.Add(this.radioButton_OutInterface_CAN);
            this.groupBox48.Controls.Add(this.radioButton33);
            this.groupBox48.Location = new System.Drawing.Point(10, 66);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(464, 45);
            this.groupBox48.Text = "输出接口";
            // radioButton_OutInterface_RS232
            this.radioButton_OutInterface_RS232.AutoSize = true;
            this.radioButton_OutInterface_RS232.Location = new System.Drawing.Point(10, 19);
            this.radioButton_OutInterface_RS232.Name = "radioButton_OutInterface_RS232";
            this.radioButton_OutInterface_RS232.Size = new System.Drawing.Size(60, 18);
            this.radioButton_OutInterface_RS232.Text = "RS232";
            // radioButton_OutInterface_RS485
            this.radioButton_OutInterface_RS485.AutoSize = true;
            this.radioButton_OutInterface_RS485.Location = new System.Drawing.Point(95, 19);
            this.radioButton_OutInterface_RS485.Name = "radioButton_OutInterface_RS485";
            this.radioButton_OutInterface_RS485.Size = new System.Drawing.Size(60, 18);
            this.radioButton_OutInterface_RS485.Text = "RS485";
            // radioButton_OutInterface_TCP_IP
            this.radioButton_OutInterface_TCP_IP.AutoSize = true;
            this.radioButton_OutInterface_TCP_IP.Location = new System.Drawing.Point(180, 19);
            this.radioButton_OutInterface_TCP_IP.Name = "radioButton_OutInterface_TCP_IP";
            this.radioButton_OutInterface_TCP_IP.Size = new System.Drawing.Size(68, 18);
            this.radioButton_OutInterface_TCP_IP.Text = "TCP/IP";
            // radioButton_OutInterface_CAN
            this.radioButton_OutInterface_CAN.AutoSize = true;
            this.radioButton_OutInterface_CAN.Location = new System.Drawing.Point(275, 19);
            this.radioButton_OutInterface_CAN.Name = "radioButton_OutInterface_CAN";
            this.radioButton_OutInterface_CAN.Size = new System.Drawing.Size(44, 18);
            this.radioButton_OutInterface_CAN.Text = "CAN";
            // radioButton33
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(350, 19);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(44, 18);
            this.radioButton33.Text = "韦根";
            // groupBox19
            this.groupBox19.Controls.Add(this.radioButton24);
            this.groupBox19.Controls.Add(this.radioButton25);
            this.groupBox19.Location = new System.Drawing.Point(10, 114);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(225, 45);
            this.groupBox19.Text = "上报方式";
            // radioButton24
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(10, 19);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(68, 18);
            this.radioButton24.Text = "主动上报";
            // radioButton25
            this.radioButton25.AutoSize = true;
            this.radioButton25.Location = new System.Drawing.Point(110, 19);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(68, 18);
            this.radioButton25.Text = "触发上报";
            // groupBox44
            this.groupBox44.Controls.Add(this.radioButton47);
            this.groupBox44.Controls.Add(this.radioButton48);
            this.groupBox44.Location = new System.Drawing.Point(245, 114);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(229, 45);
            this.groupBox44.Text = "触发方式";
            // radioButton47
            this.radioButton47.AutoSize = true;
            this.radioButton47.Location = new System.Drawing.Point(10, 19);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(80, 18);
            this.radioButton47.Text = "低电平触发";
            // radioButton48
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(115, 19);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(80, 18);
            this.radioButton48.Text = "高电平触发";
            // groupBox20
            this.groupBox20.Controls.Add(this.radioButton26);
            this.groupBox20.Controls.Add(this.radioButton28);
            this.groupBox20.Controls.Add(this.radioButton27);
            this.groupBox20.Controls.Add(this.radioButton45);
            this.groupBox20.Controls.Add(this.radioButton44);
            this.groupBox20.Location = new System.Drawing.Point(10, 162);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(464, 66);
            this.groupBox20.Text = "上报条件";
            // radioButton26
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(10, 19);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(68, 18);
            this.radioButton26.Text = "每次上报";
            // radioButton28
            this.radioButton28.AutoSize = true;
            this.radioButton28.Location = new System.Drawing.Point(160, 19);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(80, 18);
            this.radioButton28.Text = "新标签上报";
            // radioButton27
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(310, 19);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(92, 18);
            this.radioButton27.Text = "标签离开上报";
            // radioButton45
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(10, 42);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(92, 18);
            this.radioButton45.Text = "新标签或离开";
            // radioButton44
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(160, 42);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(68, 18);
            this.radioButton44.Text = "定时上报";
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 238);
            this.label10.Name = "label10";
            this.label10.Text = "上报间隔：";
            // textBox12
            this.textBox12.Location = new System.Drawing.Point(110, 234);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(120, 21);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(245, 238);
            this.label11.Name = "label11";
            this.label11.Text = "缓存长度：";
            // txtLenofList
            this.txtLenofList.Location = new System.Drawing.Point(345, 234);
            this.txtLenofList.Name = "txtLenofList";
            this.txtLenofList.Size = new System.Drawing.Size(125, 21);
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 265);
            this.label12.Name = "label12";
            this.label12.Text = "触发延时：";
            // textBox30
            this.textBox30.Location = new System.Drawing.Point(110, 261);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(120, 21);
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(245, 265);
            this.label13.Name = "label13";
            this.label13.Text = "触发合并时间：";
            // textBox31
            this.textBox31.Location = new System.Drawing.Point(345, 261);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(125, 21);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 292);
            this.label14.Name = "label14";
            this.label14.Text = "触发保持时间：";
            // textBox33
            this.textBox33.Location = new System.Drawing.Point(110, 288);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(120, 21);
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 319);
            this.label15.Name = "label15";
            this.label15.Text = "主机IP：";
            // textBox43
            this.textBox43.Location = new System.Drawing.Point(110, 315);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(120, 21);
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(245, 319);
            this.label16.Name = "label16";
            this.label16.Text = "主机端口：";
            // textBox44
            this.textBox44.Location = new System.Drawing.Point(345, 315);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(125, 21);
            // checkBox_Ant
            this.checkBox_Ant.AutoSize = true;
            this.checkBox_Ant.Location = new System.Drawing.Point(10, 346);
            this.checkBox_Ant.Name = "checkBox_Ant";
            this.checkBox_Ant.Text = "天线1";
            // checkBox_Report_Output
            this.checkBox_Report_Output.AutoSize = true;
            this.checkBox_Report_Output.Location = new System.Drawing.Point(110, 346);
            this.checkBox_Report_Output.Name = "checkBox_Report_Output";
            this.checkBox_Report_Output.Text = "上报时输出";
            // checkBox6
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(245, 346);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "后台模式";
            // checkBox21
            this.checkBox21.AutoSize = true;
            this.checkBox21.Location = new System.Drawing.Point(345, 346);
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.Text = "TID模式";
            // groupBox3
            this.groupBox3.Controls.Add(this.rdbQStatus0);
            this.groupBox3.Controls.Add(this.rdbQStatus1);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.txtInitQ);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Controls.Add(this.txtSession);
            this.groupBox3.Controls.Add(this.btnGetInvParam);
            this.groupBox3.Controls.Add(this.btnSetInvParam);
            this.groupBox3.Location = new System.Drawing.Point(8, 390);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(240, 110);
            this.groupBox3.Text = "多标签盘存参数";
            // rdbQStatus0
            this.rdbQStatus0.AutoSize = true;
            this.rdbQStatus0.Checked = true;
            this.rdbQStatus0.Location = new System.Drawing.Point(10, 20);
            this.rdbQStatus0.Name = "rdbQStatus0";
            this.rdbQStatus0.Size = new System.Drawing.Size(64, 18);
            this.rdbQStatus0.Text = "默认Q值";
            this.rdbQStatus0.CheckedChanged += new System.EventHandler(this.rdbQStatus0_CheckedChanged);
            // rdbQStatus1
            this.rdbQStatus1.AutoSize = true;
            this.rdbQStatus1.Location = new System.Drawing.Point(110, 20);
            this.rdbQStatus1.Name = "rdbQStatus1";
            this.rdbQStatus1.Size = new System.Drawing.Size(76, 18);
            this.rdbQStatus1.Text = "自定义Q值";
            this.rdbQStatus1.CheckedChanged += new System.EventHandler(this.rdbQStatus1_CheckedChanged);
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 50);
            this.label29.Name = "label29";
            this.label29.Text = "初始Q值：";
            // txtInitQ
            this.txtInitQ.Enabled = false;
            this.txtInitQ.Location = new System.Drawing.Point(75, 46);
            this.txtInitQ.Name = "txtInitQ";
            this.txtInitQ.Size = new System.Drawing.Size(40, 21);
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(125, 50);
            this.label35.Name = "label35";
            this.label35.Text = "Session：";
            // txtSession
            this.txtSession.Location = new System.Drawing.Point(185, 46);
            this.txtSession.Name = "txtSession";
            this.txtSession.Size = new System.Drawing.Size(40, 21);
            // btnGetInvParam
            this.btnGetInvParam.Location = new System.Drawing.Point(30, 76);
            this.btnGetInvParam.Name = "btnGetInvParam";
            this.btnGetInvParam.Size = new System.Drawing.Size(80, 26);
            this.btnGetInvParam.Text = "获取";
            this.btnGetInvParam.Click += new System.EventHandler(this.btnGetInvParam_Click);
            // btnSetInvParam
            this.btnSetInvParam.Location = new System.Drawing.Point(125, 76);
            this.btnSetInvParam.Name = "btnSetInvParam";
            this.btnSetInvParam.Size = new System.Drawing.Size(80, 26);
            this.btnSetInvParam.Text = "设置";
            this.btnSetInvParam.Click += new System.EventHandler(this.btnSetInvParam_Click);
            // groupBox14
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.comGPIO);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.combGPIO_direction);
            this.groupBox14.Controls.Add(this.label52);
            this.groupBox14.Controls.Add(this.combGPIO_level);
            this.groupBox14.Controls.Add(this.btnGetGPIO);
            this.groupBox14.Controls.Add(this.btnSetGPIO);
            this.groupBox14.Location = new System.Drawing.Point(254, 390);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(230, 110);
            this.groupBox14.Text = "GPIO设置";
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 24);
            this.label36.Name = "label36";
            this.label36.Text = "GPIO：";
            // comGPIO
            this.comGPIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGPIO.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comGPIO.Location = new System.Drawing.Point(75, 20);
            this.comGPIO.Name = "comGPIO";
            this.comGPIO.Size = new System.Drawing.Size(80, 20);
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 51);
            this.label37.Name = "label37";
            this.label37.Text = "方向：";
            // combGPIO_direction
            this.combGPIO_direction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combGPIO_direction.Items.AddRange(new object[] {
            "输入",
            "输出"});
            this.combGPIO_direction.Location = new System.Drawing.Point(75, 47);
            this.combGPIO_direction.Name = "combGPIO_direction";
            this.combGPIO_direction.Size = new System.Drawing.Size(80, 20);
            // label52
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 78);
            this.label52.Name = "label52";
            this.label52.Text = "电平：";
            // combGPIO_level
            this.combGPIO_level.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combGPIO_level.Items.AddRange(new object[] {
            "低电平",
            "高电平"});
            this.combGPIO_level.Location = new System.Drawing.Point(75, 74);
            this.combGPIO_level.Name = "combGPIO_level";
            this.combGPIO_level.Size = new System.Drawing.Size(80, 20);
            // btnGetGPIO
            this.btnGetGPIO.Location = new System.Drawing.Point(162, 19);
            this.btnGetGPIO.Name = "btnGetGPIO";
            this.btnGetGPIO.Size = new System.Drawing.Size(60, 26);
            this.btnGetGPIO.Text = "获取";
            this.btnGetGPIO.Click += new System.EventHandler(this.btnGetGPIO_Click);
            // btnSetGPIO
            this.btnSetGPIO.Location = new System.Drawing.Point(162, 52);
            this.btnSetGPIO.Name = "btnSetGPIO";
            this.btnSetGPIO.Size = new System.Drawing.Size(60, 26);
            this.btnSetGPIO.Text = "设置";
            this.btnSetGPIO.Click += new System.EventHandler(this.btnSetGPIO_Click);
            // groupBoxCAN
            this.groupBoxCAN.Controls.Add(this.label54);
            this.groupBoxCAN.Controls.Add(this.txtCAN_ID);
            this.groupBoxCAN.Controls.Add(this.label55);
            this.groupBoxCAN.Controls.Add(this.comboBoxCAN_BaudRate);
            this.groupBoxCAN.Controls.Add(this.btngetCanID);
            this.groupBoxCAN.Controls.Add(this.btnSetCanID);
            this.groupBoxCAN.Location = new System.Drawing.Point(490, 390);
            this.groupBoxCAN.Name = "groupBoxCAN";
            this.groupBoxCAN.Size = new System.Drawing.Size(250, 110);
            this.groupBoxCAN.Text = "CAN参数";
            // label54
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 24);
            this.label54.Name = "label54";
            this.label54.Text = "CAN ID：";
            // txtCAN_ID
            this.txtCAN_ID.Location = new System.Drawing.Point(105, 20);
            this.txtCAN_ID.Name = "txtCAN_ID";
            this.txtCAN_ID.Size = new System.Drawing.Size(70, 21);
            // label55
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 51);
            this.label55.Name = "label55";
            this.label55.Text = "CAN波特率：";
            // comboBoxCAN_BaudRate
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
            this.comboBoxCAN_BaudRate.Location = new System.Drawing.Point(105, 47);
            this.comboBoxCAN_BaudRate.Name = "comboBoxCAN_BaudRate";
            this.comboBoxCAN_BaudRate.Size = new System.Drawing.Size(70, 20);
            // btngetCanID
            this.btngetCanID.Location = new System.Drawing.Point(182, 19);
            this.btngetCanID.Name = "btngetCanID";
            this.btngetCanID.Size = new System.Drawing.Size(60, 26);
            this.btngetCanID.Text = "获取";
            this.btngetCanID.Click += new System.EventHandler(this.btngetCanID_Click);
            // btnSetCanID
            this.btnSetCanID.Location = new System.Drawing.Point(182, 52);
            this.btnSetCanID.Name = "btnSetCanID";
            this.btnSetCanID.Size = new System.Drawing.Size(60, 26);
            this.btnSetCanID.Text = "设置";
            this.btnSetCanID.Click += new System.EventHandler(this.btnSetCanID_Click);
            // groupBox22
            this.groupBox22.Controls.Add(this.label56);
            this.groupBox22.Controls.Add(this.txtFrequency);
            this.groupBox22.Controls.Add(this.btnFrequency);
            this.groupBox22.Location = new System.Drawing.Point(746, 390);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(234, 110);
            this.groupBox22.Text = "定频设置";
            // label56
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 24);
            this.label56.Name = "label56";
            this.label56.Text = "定频频率(KHz)：";
            // txtFrequency
            this.txtFrequency.Location = new System.Drawing.Point(115, 20);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(110, 21);
            // btnFrequency
            this.btnFrequency.Location = new System.Drawing.Point(115, 52);
            this.btnFrequency.Name = "btnFrequency";
            this.btnFrequency.Size = new System.Drawing.Size(80, 26);
            this.btnFrequency.Text = "设置";
            this.btnFrequency.Click += new System.EventHandler(this.btnFrequency_Click);
            // groupBox21
            this.groupBox21.Controls.Add(this.label19);
            this.groupBox21.Controls.Add(this.textBox13);
            this.groupBox21.Controls.Add(this.label20);
            this.groupBox21.Controls.Add(this.textBox14);
            this.groupBox21.Controls.Add(this.label21);
            this.groupBox21.Controls.Add(this.textBox15);
            this.groupBox21.Controls.Add(this.button9);
            this.groupBox21.Controls.Add(this.button10);
            this.groupBox21.Location = new System.Drawing.Point(8, 506);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(486, 62);
            this.groupBox21.Text = "上报过滤";
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 27);
            this.label19.Name = "label19";
            this.label19.Text = "起始位：";
            // textBox13
            this.textBox13.Location = new System.Drawing.Point(75, 23);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(35, 21);
            this.textBox13.Text = "0";
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(118, 27);
            this.label20.Name = "label20";
            this.label20.Text = "位长度：";
            // textBox14
            this.textBox14.Location = new System.Drawing.Point(185, 23);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(35, 21);
            this.textBox14.Text = "0";
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(228, 27);
            this.label21.Name = "label21";
            this.label21.Text = "过滤数据：";
            // textBox15
            this.textBox15.Location = new System.Drawing.Point(300, 23);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(60, 21);
            // button9
            this.button9.Location = new System.Drawing.Point(366, 21);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(55, 26);
            this.button9.Text = "设置";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // button10
            this.button10.Location = new System.Drawing.Point(424, 21);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(55, 26);
            this.button10.Text = "获取";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // btnGetParameter
            this.btnGetParameter.Location = new System.Drawing.Point(520, 520);
            this.btnGetParameter.Name = "btnGetParameter";
            this.btnGetParameter.Size = new System.Drawing.Size(130, 34);
            this.btnGetParameter.Text = "获取参数";
            this.btnGetParameter.Click += new System.EventHandler(this.btnGetParameter_Click);
            // btnSettingstParameter
            this.btnSettingstParameter.Location = new System.Drawing.Point(670, 520);
            this.btnSettingstParameter.Name = "btnSettingstParameter";
            this.btnSettingstParameter.Size = new System.Drawing.Size(130, 34);
            this.btnSettingstParameter.Text = "更新参数";
            this.btnSettingstParameter.Click += new System.EventHandler(this.btnSettingstParameter_Click);
            // button29
            this.button29.Location = new System.Drawing.Point(820, 520);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(140, 34);
            this.button29.Text = "恢复出厂设置";
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // tabPage1
            this.tabPage1.Controls.Add(this.btnInventory);
            this.tabPage1.Controls.Add(this.btnInventoryContinue);
            this.tabPage1.Controls.Add(this.btnInventoryStop);
            this.tabPage1.Controls.Add(this.btnClear);
            this.tabPage1.Controls.Add(this.lblTime);
            this.tabPage1.Controls.Add(this.lblDetailsMessage);
            this.tabPage1.Controls.Add(this.listView1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox11);
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(992, 629);
            this.tabPage1.Text = "标签操作";
            // btnInventory
            this.btnInventory.Location = new System.Drawing.Point(8, 8);
            this.btnInventory.Name = "btnInventory";
            this.btnInventory.Size = new System.Drawing.Size(90, 28);
            this.btnInventory.Text = "单次寻卡";
            this.btnInventory.Click += new System.EventHandler(this.btnInventory_Click);
            // btnInventoryContinue
            this.btnInventoryContinue.Location = new System.Drawing.Point(104, 8);
            this.btnInventoryContinue.Name = "btnInventoryContinue";
            this.btnInventoryContinue.Size = new System.Drawing.Size(90, 28);
            this.btnInventoryContinue.Text = "连续寻卡";
            this.btnInventoryContinue.Click += new System.EventHandler(this.btnInventoryContinue_Click);
            // btnInventoryStop
            this.btnInventoryStop.Location = new System.Drawing.Point(200, 8);
            this.btnInventoryStop.Name = "btnInventoryStop";
            this.btnInventoryStop.Size = new System.Drawing.Size(90, 28);
            this.btnInventoryStop.Text = "停止寻卡";
            this.btnInventoryStop.Click += new System.EventHandler(this.btnInventoryStop_Click);
            // btnClear
            this.btnClear.Location = new System.Drawing.Point(296, 8);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 28);
            this.btnClear.Text = "清空列表";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // lblTime
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(10, 449);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "00:00:00";
            // lblDetailsMessage
            this.lblDetailsMessage.AutoSize = true;
            this.lblDetailsMessage.Location = new System.Drawing.Point(110, 449);
            this.lblDetailsMessage.Name = "lblDetailsMessage";
            this.lblDetailsMessage.Text = "标签数：0 总次数：0";
            // listView1
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader11,
            this.columnHeader12});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(8, 42);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(560, 400);
            this.listView1.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Tag = "序号";
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 50;
            // columnHeader2
            this.columnHeader2.Tag = "EPC";
            this.columnHeader2.Text = "EPC";
            this.columnHeader2.Width = 300;
            // columnHeader3
            this.columnHeader3.Tag = "长度";
            this.columnHeader3.Text = "长度";
            this.columnHeader3.Width = 50;
            // columnHeader11
            this.columnHeader11.Tag = "RSSI";
            this.columnHeader11.Text = "RSSI";
            this.columnHeader11.Width = 60;
            // columnHeader12
            this.columnHeader12.Tag = "次数";
            this.columnHeader12.Text = "次数";
            this.columnHeader12.Width = 60;
            // groupBox2
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtTag_Data);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtAddress_Tag_Data);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtLength_Tag_Data);
            this.groupBox2.Controls.Add(this.btnList_Tag_ID);
            this.groupBox2.Location = new System.Drawing.Point(8, 470);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 140);
            this.groupBox2.Text = "筛选寻卡";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 29);
            this.label1.Name = "label1";
            this.label1.Text = "被选择的数据：";
            // txtTag_Data
            this.txtTag_Data.Location = new System.Drawing.Point(105, 25);
            this.txtTag_Data.Name = "txtTag_Data";
            this.txtTag_Data.Size = new System.Drawing.Size(440, 21);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 62);
            this.label2.Name = "label2";
            this.label2.Text = "数据起始地址：";
            // txtAddress_Tag_Data
            this.txtAddress_Tag_Data.Location = new System.Drawing.Point(105, 58);
            this.txtAddress_Tag_Data.Name = "txtAddress_Tag_Data";
            this.txtAddress_Tag_Data.Size = new System.Drawing.Size(100, 21);
            this.txtAddress_Tag_Data.Text = "0";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(230, 62);
            this.label3.Name = "label3";
            this.label3.Text = "数据长度：";
            // txtLength_Tag_Data
            this.txtLength_Tag_Data.Location = new System.Drawing.Point(300, 58);
            this.txtLength_Tag_Data.Name = "txtLength_Tag_Data";
            this.txtLength_Tag_Data.Size = new System.Drawing.Size(100, 21);
            // btnList_Tag_ID
            this.btnList_Tag_ID.Location = new System.Drawing.Point(105, 95);
            this.btnList_Tag_ID.Name = "btnList_Tag_ID";
            this.btnList_Tag_ID.Size = new System.Drawing.Size(120, 30);
            this.btnList_Tag_ID.Text = "筛选寻卡";
            this.btnList_Tag_ID.Click += new System.EventHandler(this.btnList_Tag_ID_Click);
            // groupBox11
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.comboBox3);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.label5);
            this.groupBox11.Controls.Add(this.txtAddress_TagData);
            this.groupBox11.Controls.Add(this.label6);
            this.groupBox11.Controls.Add(this.txtLengthTagData);
            this.groupBox11.Controls.Add(this.label7);
            this.groupBox11.Controls.Add(this.txtAccessPassword);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.txtWrittenData);
            this.groupBox11.Controls.Add(this.btnReadData);
            this.groupBox11.Controls.Add(this.btnWriteData);
            this.groupBox11.Controls.Add(this.btnClearReadWrite);
            this.groupBox11.Controls.Add(this.listBox1);
            this.groupBox11.Location = new System.Drawing.Point(576, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(404, 286);
            this.groupBox11.Text = "读写标签";
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 24);
            this.label22.Name = "label22";
            this.label22.Text = "选择标签：";
            // comboBox3
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new System.Drawing.Point(105, 20);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(285, 20);
            // groupBox12
            this.groupBox12.Controls.Add(this.radioButton5);
            this.groupBox12.Controls.Add(this.radioButton6);
            this.groupBox12.Controls.Add(this.radioButton7);
            this.groupBox12.Controls.Add(this.radioButton8);
            this.groupBox12.Location = new System.Drawing.Point(10, 46);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(384, 45);
            this.groupBox12.Text = "存储区";
            // radioButton5
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(10, 19);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(56, 18);
            this.radioButton5.Text = "保留区";
            // radioButton6
            this.radioButton6.AutoSize = true;
            this.radioButton6.Checked = true;
            this.radioButton6.Location = new System.Drawing.Point(100, 19);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(56, 18);
            this.radioButton6.Text = "EPC区";
            // radioButton7
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(190, 19);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(56, 18);
            this.radioButton7.Text = "TID区";
            // radioButton8
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(280, 19);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(56, 18);
            this.radioButton8.Text = "用户区";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 102);
            this.label5.Name = "label5";
            this.label5.Text = "数据起始地址：";
            // txtAddress_TagData
            this.txtAddress_TagData.Location = new System.Drawing.Point(105, 98);
            this.txtAddress_TagData.Name = "txtAddress_TagData";
            this.txtAddress_TagData.Size = new System.Drawing.Size(80, 21);
            this.txtAddress_TagData.Text = "0";
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(205, 102);
            this.label6.Name = "label6";
            this.label6.Text = "数据长度：";
            // txtLengthTagData
            this.txtLengthTagData.Location = new System.Drawing.Point(275, 98);
            this.txtLengthTagData.Name = "txtLengthTagData";
            this.txtLengthTagData.Size = new System.Drawing.Size(80, 21);
            this.txtLengthTagData.Text = "4";
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 129);
            this.label7.Name = "label7";
            this.label7.Text = "访问密码：";
            // txtAccessPassword
            this.txtAccessPassword.Location = new System.Drawing.Point(105, 125);
            this.txtAccessPassword.Name = "txtAccessPassword";
            this.txtAccessPassword.Size = new System.Drawing.Size(120, 21);
            this.txtAccessPassword.Text = "00000000";
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 156);
            this.label8.Name = "label8";
            this.label8.Text = "被写数据：";
            // txtWrittenData
            this.txtWrittenData.Location = new System.Drawing.Point(105, 152);
            this.txtWrittenData.Name = "txtWrittenData";
            this.txtWrittenData.Size = new System.Drawing.Size(285, 21);
            // btnReadData
            this.btnReadData.Location = new System.Drawing.Point(105, 180);
            this.btnReadData.Name = "btnReadData";
            this.btnReadData.Size = new System.Drawing.Size(80, 26);
            this.btnReadData.Text = "读取";
            this.btnReadData.Click += new System.EventHandler(this.btnReadData_Click);
            // btnWriteData
            this.btnWriteData.Location = new System.Drawing.Point(195, 180);
            this.btnWriteData.Name = "btnWriteData";
            this.btnWriteData.Size = new System.Drawing.Size(80, 26);
            this.btnWriteData.Text = "写入";
            this.btnWriteData.Click += new System.EventHandler(this.btnWriteData_Click);
            // btnClearReadWrite
            this.btnClearReadWrite.Location = new System.Drawing.Point(285, 180);
            this.btnClearReadWrite.Name = "btnClearReadWrite";
            this.btnClearReadWrite.Size = new System.Drawing.Size(80, 26);
            this.btnClearReadWrite.Text = "清空";
            this.btnClearReadWrite.Click += new System.EventHandler(this.btnClearReadWrite_Click);
            // listBox1
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(10, 212);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(384, 64);
            // groupBox13
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.comboBox_selectTag_protect);
            this.groupBox13.Controls.Add(this.groupBox16);
            this.groupBox13.Controls.Add(this.groupBox17);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Controls.Add(this.txtAccess_PassWord);
            this.groupBox13.Controls.Add(this.btnSetProtect);
            this.groupBox13.Location = new System.Drawing.Point(576, 298);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(404, 200);
            this.groupBox13.Text = "写保护";
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 24);
            this.label23.Name = "label23";
            this.label23.Text = "选择标签：";
            // comboBox_selectTag_protect
            this.comboBox_selectTag_protect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_selectTag_protect.Location = new System.Drawing.Point(105, 20);
            this.comboBox_selectTag_protect.Name = "comboBox_selectTag_protect";
            this.comboBox_selectTag_protect.Size = new System.Drawing.Size(285, 20);
            // groupBox16
            this.groupBox16.Controls.Add(this.rdbPassword_protect);
            this.groupBox16.Controls.Add(this.rdbEpc_protect);
            this.groupBox16.Controls.Add(this.rdbTID_protect);
            this.groupBox16.Controls.Add(this.rdbUser_protect);
            this.groupBox16.Location = new System.Drawing.Point(10, 46);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(384, 45);
            this.groupBox16.Text = "存储区";
            // rdbPassword_protect
            this.rdbPassword_protect.AutoSize = true;
            this.rdbPassword_protect.Location = new System.Drawing.Point(10, 19);
            this.rdbPassword_protect.Name = "rdbPassword_protect";
            this.rdbPassword_protect.Size = new System.Drawing.Size(56, 18);
            this.rdbPassword_protect.Text = "密码区";
            this.rdbPassword_protect.CheckedChanged += new System.EventHandler(this.rdbPassword_protect_CheckedChanged);
            // rdbEpc_protect
            this.rdbEpc_protect.AutoSize = true;
            this.rdbEpc_protect.Checked = true;
            this.rdbEpc_protect.Location = new System.Drawing.Point(100, 19);
            this.rdbEpc_protect.Name = "rdbEpc_protect";
            this.rdbEpc_protect.Size = new System.Drawing.Size(56, 18);
            this.rdbEpc_protect.Text = "EPC区";
            this.rdbEpc_protect.CheckedChanged += new System.EventHandler(this.rdbEpc_protect_CheckedChanged);
            // rdbTID_protect
            this.rdbTID_protect.AutoSize = true;
            this.rdbTID_protect.Location = new System.Drawing.Point(190, 19);
            this.rdbTID_protect.Name = "rdbTID_protect";
            this.rdbTID_protect.Size = new System.Drawing.Size(56, 18);
            this.rdbTID_protect.Text = "TID区";
            this.rdbTID_protect.CheckedChanged += new System.EventHandler(this.rdbTID_protect_CheckedChanged);
            // rdbUser_protect
            this.rdbUser_protect.AutoSize = true;
            this.rdbUser_protect.Location = new System.Drawing.Point(280, 19);
            this.rdbUser_protect.Name = "rdbUser_protect";
            this.rdbUser_protect.Size = new System.Drawing.Size(56, 18);
            this.rdbUser_protect.Text = "用户区";
            this.rdbUser_protect.CheckedChanged += new System.EventHandler(this.rdbUser_protect_CheckedChanged);
            // groupBox17
            this.groupBox17.Controls.Add(this.rdbWriteable_anyState);
            this.groupBox17.Controls.Add(this.rdbPermanently_writeable);
            this.groupBox17.Controls.Add(this.rdbWriteable_securedState);
            this.groupBox17.Controls.Add(this.rdbNever_writeable);
            this.groupBox17.Location = new System.Drawing.Point(10, 94);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(384, 64);
            this.groupBox17.Text = "保护类型";
            // rdbWriteable_anyState
            this.rdbWriteable_anyState.AutoSize = true;
            this.rdbWriteable_anyState.Checked = true;
            this.rdbWriteable_anyState.Location = new System.Drawing.Point(10, 19);
            this.rdbWriteable_anyState.Name = "rdbWriteable_anyState";
            this.rdbWriteable_anyState.Size = new System.Drawing.Size(92, 18);
            this.rdbWriteable_anyState.Text = "任何状态可写";
            // rdbPermanently_writeable
            this.rdbPermanently_writeable.AutoSize = true;
            this.rdbPermanently_writeable.Location = new System.Drawing.Point(200, 19);
            this.rdbPermanently_writeable.Name = "rdbPermanently_writeable";
            this.rdbPermanently_writeable.Size = new System.Drawing.Size(68, 18);
            this.rdbPermanently_writeable.Text = "永久可写";
            // rdbWriteable_securedState
            this.rdbWriteable_securedState.AutoSize = true;
            this.rdbWriteable_securedState.Location = new System.Drawing.Point(10, 41);
            this.rdbWriteable_securedState.Name = "rdbWriteable_securedState";
            this.rdbWriteable_securedState.Size = new System.Drawing.Size(92, 18);
            this.rdbWriteable_securedState.Text = "安全状态可写";
            // rdbNever_writeable
            this.rdbNever_writeable.AutoSize = true;
            this.rdbNever_writeable.Location = new System.Drawing.Point(200, 41);
            this.rdbNever_writeable.Name = "rdbNever_writeable";
            this.rdbNever_writeable.Size = new System.Drawing.Size(68, 18);
            this.rdbNever_writeable.Text = "永不可写";
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 169);
            this.label9.Name = "label9";
            this.label9.Text = "访问密码：";
            // txtAccess_PassWord
            this.txtAccess_PassWord.Location = new System.Drawing.Point(105, 165);
            this.txtAccess_PassWord.Name = "txtAccess_PassWord";
            this.txtAccess_PassWord.Size = new System.Drawing.Size(120, 21);
            this.txtAccess_PassWord.Text = "00000000";
            // btnSetProtect
            this.btnSetProtect.Location = new System.Drawing.Point(250, 162);
            this.btnSetProtect.Name = "btnSetProtect";
            this.btnSetProtect.Size = new System.Drawing.Size(110, 28);
            this.btnSetProtect.Text = "设置写保护";
            this.btnSetProtect.Click += new System.EventHandler(this.btnSetProtect_Click);
            // groupBox8
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.comboBox_SelectTag);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.txtKiller_PassWord);
            this.groupBox8.Controls.Add(this.btnKillTag);
            this.groupBox8.Location = new System.Drawing.Point(576, 502);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(404, 82);
            this.groupBox8.Text = "毁灭标签";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 24);
            this.label4.Name = "label4";
            this.label4.Text = "选择标签：";
            // comboBox_SelectTag
            this.comboBox_SelectTag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectTag.Location = new System.Drawing.Point(105, 20);
            this.comboBox_SelectTag.Name = "comboBox_SelectTag";
            this.comboBox_SelectTag.Size = new System.Drawing.Size(285, 20);
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 52);
            this.label18.Name = "label18";
            this.label18.Text = "毁灭密码：";
            // txtKiller_PassWord
            this.txtKiller_PassWord.Location = new System.Drawing.Point(105, 48);
            this.txtKiller_PassWord.Name = "txtKiller_PassWord";
            this.txtKiller_PassWord.Size = new System.Drawing.Size(120, 21);
            // btnKillTag
            this.btnKillTag.Location = new System.Drawing.Point(250, 45);
            this.btnKillTag.Name = "btnKillTag";
            this.btnKillTag.Size = new System.Drawing.Size(110, 28);
            this.btnKillTag.Text = "毁灭标签";
            this.btnKillTag.Click += new System.EventHandler(this.btnKillTag_Click);
            // tabPage6
            this.tabPage6.Controls.Add(this.button11);
            this.tabPage6.Controls.Add(this.btnStopAuto);
            this.tabPage6.Controls.Add(this.ckbReadOnly);
            this.tabPage6.Controls.Add(this.listViewAutoOutput);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(992, 629);
            this.tabPage6.Text = "自动模式";
            // button11
            this.button11.Location = new System.Drawing.Point(8, 8);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(100, 28);
            this.button11.Text = "开始自动";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // btnStopAuto
            this.btnStopAuto.Location = new System.Drawing.Point(116, 8);
            this.btnStopAuto.Name = "btnStopAuto";
            this.btnStopAuto.Size = new System.Drawing.Size(100, 28);
            this.btnStopAuto.Text = "停止自动";
            this.btnStopAuto.Click += new System.EventHandler(this.btnStopAuto_Click);
            // ckbReadOnly
            this.ckbReadOnly.AutoSize = true;
            this.ckbReadOnly.Location = new System.Drawing.Point(236, 14);
            this.ckbReadOnly.Name = "ckbReadOnly";
            this.ckbReadOnly.Text = "只读";
            // listViewAutoOutput
            this.listViewAutoOutput.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.listViewAutoOutput.FullRowSelect = true;
            this.listViewAutoOutput.GridLines = true;
            this.listViewAutoOutput.Location = new System.Drawing.Point(8, 42);
            this.listViewAutoOutput.Name = "listViewAutoOutput";
            this.listViewAutoOutput.Size = new System.Drawing.Size(976, 566);
            this.listViewAutoOutput.View = System.Windows.Forms.View.Details;
            // columnHeader16
            this.columnHeader16.Tag = "序号";
            this.columnHeader16.Text = "序号";
            this.columnHeader16.Width = 60;
            // columnHeader17
            this.columnHeader17.Tag = "EPC";
            this.columnHeader17.Text = "EPC";
            this.columnHeader17.Width = 560;
            // columnHeader18
            this.columnHeader18.Tag = "长度";
            this.columnHeader18.Text = "长度";
            this.columnHeader18.Width = 80;
            // columnHeader19
            this.columnHeader19.Tag = "RSSI";
            this.columnHeader19.Text = "RSSI";
            this.columnHeader19.Width = 100;
            // columnHeader20
            this.columnHeader20.Tag = "次数";
            this.columnHeader20.Text = "次数";
            this.columnHeader20.Width = 100;
            // toolStrip1
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxChooseLanguage});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
            // toolStripComboBoxChooseLanguage
            this.toolStripComboBoxChooseLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxChooseLanguage.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.toolStripComboBoxChooseLanguage.Name = "toolStripComboBoxChooseLanguage";
            this.toolStripComboBoxChooseLanguage.Size = new System.Drawing.Size(121, 25);
            this.toolStripComboBoxChooseLanguage.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxChooseLanguage_SelectedIndexChanged);
            // MainForm
            this.ClientSize = new System.Drawing.Size(1000, 680);
            // tabControl1 stays Controls[0] (scaled by MainForm_SizeChanged) and is the only top-level control
            // holding controls when GetAllInitInfo runs: toolStrip1 gets its combo box control at its first layout.
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "R101_UHF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBoxCAN.ResumeLayout(false);
            this.groupBoxCAN.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
