/*
 * Main window of a UHF RFID reader tool. It checks form input and passes it to native UHFReader_VC
 * calls for a filtered inventory or a tag kill, and copies cached tag records from unmanaged
 * memory into the list view through addNewTag. The constructor records each named control's
 * center, size and font in controlInfo, and SizeChanged replays those records scaled to the
 * current size. MainForm_Load fills the serial port, host IP and reader IP lists and picks the
 * language entry. Reader calls share the res and RS485Address fields, so RS485Address is read
 * again from the form before each call, and ReportError reads res after a call has set it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using UHFReader;
using Common;
using System.Net.Sockets;
using System.Net;
using System.IO.Ports;

namespace R101_UHFDemo
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// killTag stores the native return code here, and ReportError turns the same value into a
        /// message, so ReportError must run after the call that set it.
        /// </summary>
        public int res;//结果变量一般用来笞明操作成功返回0，作用：调试
        public int Detect;//相应的模块是否插入

        public int cmd = 0;//手动模式---1：连续识读; 0：停止
        /// <summary>
        /// Holds 0, and native return values are compared against it as the success value, for
        /// example in killTag and List_Tag_ID.
        /// </summary>
        public int OK = 0;//第一次Open串口USB口

        public int nBaudRate;//波特率
        public int Interval = 0;//识读间隔
        public int EPC_Word;//EPC长度
        public string szPort;//串口。


        public int HardVersion = 0;//硬件版本号
        public int SoftVersion = 0;//软件版本号

        public int hwnd = 0;//窗口句柄
        public int nidEvent;//异步事件    

        public int mem = 0;//存储器数据缓冲区
        public int ptr = 0;//存放识别卡数，模块长度
        public int len; //存储缓冲区大小
        public int Read_times;//寻卡时间

        public int m_antenna_sel;  // 0:循环  1:只读Mod1 2：只读Mod2  3：....

        /// <summary>
        /// Reset to 0 and reloaded from txt485address before each reader call, and only when
        /// rdbRS485 is checked.
        /// </summary>
        public int RS485Address = 0;//RS485 地址

        public int m_hScanner = -1;
        public int m_hSocket = -1;

        private bool isRead = false;

        public byte[] AccessPassword = new byte[4];//短距模块 访问密码
        public byte[] mask = new byte[96];//短距模块 mask

        public byte[] IDTemp = new byte[12];//缓冲区
        public byte[,] TagBuffer = new byte[100, 130];//标签数据缓冲区
        public byte[] AccessPassWord = new byte[4];//访问密码
        public byte[,] TagNumber = new byte[100, 80];

        public byte Mask = 0x00;//掩码
        public int StartBit = 0;//起始地址
        public int DataLenth = 0;//数据长度
        public string Datastr;//以ASCII码形式显示，包含空格 

        public int ComMode;//connect 成功的COM连接方式：0：串口 1：COMUSB 2：net 3：RS232_CAN
        public string readerip;
        public int readerport;

        public string hostip;
        public uint hostport;//host port
        /// <summary>
        /// List_Tag_ID returns early while this is 0.
        /// </summary>
        public byte connect_OK = 0;
        public int count_test = 0;
        public Socket NetSocket = null;
        public string ReaderIP;
        public int ReaderPort = 0;

        public byte[] IPrecebuffer = new byte[64];
        public byte[] Epcrecebuffer = new byte[2048];
        public string[] EpcStr = new string[7];
        List<string> epcOnly = new List<string>();
        /// <summary>
        /// killTag indexes this list with comboBox_SelectTag.SelectedIndex, so item i of the combo
        /// box must describe listEPC[i].
        /// </summary>
        private List<EPC> listEPC = new List<EPC>();

        public Socket socketServer = null;
        public int AutoPort = 0;

        private bool isTurnOnAuto;

        /// <summary>
        /// Keyed by control name, each value is "centerX,centerY,width,height,fontSize" as captured
        /// at construction, and ControlsChange reads the five fields back by position.
        /// </summary>
        protected Dictionary<string, string> controlInfo = new Dictionary<string, string>();
        /// <summary>
        /// Set while GetAllInitInfo walks a direct child of the form, not from the form itself, and
        /// used as the base for the scale ratios.
        /// </summary>
        private double formWidth = 0;//窗体原始宽度
        private double formHeight = 0;//窗体原始高度
        private double scaleX = 0;//水平缩放比例
        private double scaleY = 0;//垂直缩放比例

        private DateTime TimeNow;
        private TimeSpan TimeCount;
        private Thread readTagIDsThread;
        private Thread readTagIDsTimerThread;
        private bool enableReadTagIDsThread;
        /// <summary>
        /// Guard for getTagIDs: a call that finds it set returns without fetching.
        /// </summary>
        private bool isBusy;
        private TcpListener listener;
        private bool SerialPortRuning;
        private InvParam pParam;
        private int totalCount;

        private List<string> listAutoID = new List<string>();
        private List<string> listID = new List<string>();

        private Program Program = new Program();

        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox2;
        private CheckBox checkBox_ANT1;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private TextBox txtTag_Data;
        private TextBox txtLength_Tag_Data;
        private Label label3;
        private TextBox txtAddress_Tag_Data;
        private Label label2;
        private Label label1;
        private Button btnList_Tag_ID;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private GroupBox groupBox9;
        private GroupBox groupBox10;
        private ComboBox comboBox_SelectTag;
        private ListBox listBox1;
        private GroupBox groupBox8;
        private ComboBox comboBox3;
        private TextBox txtKiller_PassWord;
        private Label label4;
        private Button btnKillTag;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox txtWrittenData;
        private TextBox txtAccessPassword;
        private TextBox txtLengthTagData;
        private TextBox txtAddress_TagData;
        private GroupBox groupBox11;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private Button btnWriteData;
        private Button btnReadData;
        private GroupBox groupBox12;
        private GroupBox groupBox13;
        private GroupBox groupBox16;
        private ComboBox comboBox_selectTag_protect;
        private RadioButton rdbTID_protect;
        private RadioButton rdbEpc_protect;
        private RadioButton rdbPassword_protect;
        private GroupBox groupBox17;
        private RadioButton rdbUser_protect;
        private Button btnSetProtect;
        private TextBox txtAccess_PassWord;
        private Label label9;
        private RadioButton rdbNever_writeable;
        private RadioButton rdbWriteable_securedState;
        private RadioButton rdbPermanently_writeable;
        private RadioButton rdbWriteable_anyState;
        private GroupBox groupBox46;
        private GroupBox groupBox44;
        private GroupBox groupBox45;
        private GroupBox groupBox43;
        private GroupBox groupBox42;
        private GroupBox groupBox40;
        private Label label26;
        private Label label25;
        private TextBox txtSoftVer;
        private TextBox txtHardVer;
        private RadioButton radioButton_workMode_cmd;
        private RadioButton radioButton_AutoMode_trriger;
        private RadioButton radioButton_workMode_auto;
        private ComboBox comboBoxBaudRate;
        private TextBox txtIpinfo_address;
        private TextBox txtPower;
        private Label label32;
        private Label label31;
        private Label label30;
        private Label label27;
        private CheckBox checkBox_Ant;
        private CheckBox checkBox_Enablebuzzer;
        private TextBox txtNumofCard;
        private Label label39;
        private GroupBox groupBox52;
        private RadioButton radioButton_OutMode_simple;
        private RadioButton radioButton_OutMode_standard;
        private GroupBox groupBox49;
        private TextBox textBox33;
        private TextBox textBox30;
        private TextBox textBox31;
        private Label label33;
        private Label label34;
        private GroupBox groupBox48;
        private RadioButton radioButton_OutInterface_TCP_IP;
        private RadioButton radioButton_OutInterface_RS232;
        private RadioButton radioButton_OutInterface_RS485;
        private RadioButton radioButton33;
        private RadioButton radioButton_OutInterface_CAN;
        private Button btnSettingstParameter;
        private CheckBox checkBox18;
        private Button button25;
        private TextBox txtReader_address;
        private CheckBox checkBox_RS485_NetWork;
        private TabPage tabPage5;
        private RadioButton rdbRS232;
        private RadioButton rdbTCP_IP;
        private Button btnDisConnectReader;
        private Button btnConnectReader;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private TextBox txtHostPort;
        private TextBox txtHostIP;
        private TextBox txtReaderPort;
        private Label label45;
        private ComboBox comboxSerialPort;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Label label40;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private TextBox txtReaderType;
        private Label label46;
        private TextBox textBox44;
        private TextBox textBox43;
        private TextBox txtIpinfo_gateway;
        private TextBox txtIpinfo_mask;
        private TextBox txtIpinfo_port;
        private ComboBox comboBox18;
        private Label label38;
        private CheckBox checkBox21;
        private GroupBox groupBox1;
        private Button button1;
        private Button button28;
        private TextBox textBox45;
        private Button button29;
        private TabPage tabPage6;
        private GroupBox groupBox18;
        private RadioButton radioButton_AutoMode_continue;
        private GroupBox groupBox19;
        private RadioButton radioButton24;
        private RadioButton radioButton25;
        private GroupBox groupBox20;
        private RadioButton radioButton26;
        private RadioButton radioButton27;
        private RadioButton radioButton28;
        private RadioButton radioButton44;
        private RadioButton radioButton45;
        private TextBox textBox12;
        private TextBox txtLenofList;
        private TextBox txtPersistenceTime;
        private Label label12;
        private Label label11;
        private Label label10;
        private RadioButton radioButton_TagType;
        private CheckBox checkBox_Report_Output;
        private RadioButton radioButton48;
        private RadioButton radioButton47;
        private CheckBox checkBox6;
        private GroupBox groupBox21;
        private Label label13;
        private TextBox textBox15;
        private Label label15;
        private Label label14;
        private TextBox textBox14;
        private TextBox textBox13;
        private Button button10;
        private Button button9;
        private Button btnStopAuto;
        private TextBox txtIpinfo_mac;
        private Label label16;
        private SerialPort serialPort1;
        private CheckBox ckbReadOnly;
        private RadioButton rdbRS485;
        private TextBox txt485address;
        private Label label17;
        private RadioButton radioButton4;
        private Label label18;
        private Button btnInventory;
        private Button btnInventoryContinue;
        private Button btnInventoryStop;
        private Label label19;
        private ComboBox comboBoxRegion;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Button btnClearReadWrite;
        private Button btnClear;
        private Label lblTime;
        private Label lblDetailsMessage;
        private ComboBox cmbReaderIP;
        private Button btnGetParameter;
        private ListView listViewAutoOutput;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private Button button11;
        private GroupBox groupBox3;
        private RadioButton rdbQStatus1;
        private RadioButton rdbQStatus0;
        private TextBox txtSession;
        private TextBox txtInitQ;
        private Label label29;
        private Label label35;
        private Button btnSetInvParam;
        private Button btnGetInvParam;
        private ComboBox combReadDuration;
        private ComboBox combReadTimes;
        private GroupBox groupBox14;
        private Label label36;
        private ComboBox comGPIO;
        private Label label37;
        private ComboBox combGPIO_direction;
        private ComboBox combGPIO_level;
        private Label label52;
        private Button btnSetGPIO;
        private Button btnGetGPIO;
        private GroupBox groupBox15;
        private GroupBox groupBoxCAN;
        private Button btnSetCanID;
        private Label label54;
        private Label label55;
        private TextBox txtCAN_ID;
        private ComboBox comboBoxCAN_BaudRate;
        private Button btngetCanID;
        private GroupBox groupBox22;
        private TextBox txtFrequency;
        private Button btnFrequency;
        private Label label56;
        private ComboBox comboBoxBaudRate_connect;
        private Label label24;
        private RadioButton rdbCAN;
        private Button btnTransferToMoreDevices;
        private ToolStrip toolStrip1;
        private ToolStripComboBox toolStripComboBoxChooseLanguage;
        private Label label28;

        public MainForm()
        {
            InitializeComponent();
            // The layout is recorded after InitializeComponent has built and sized the controls
            // and before SizeChanged is hooked, so the first scaling pass has base values to work
            // from.
            GetAllInitInfo(this);
            SizeChanged += new EventHandler(MainForm_SizeChanged);
        }

        /// <summary>
        /// Walks the control tree depth first and records each named control's layout once. Centers
        /// use integer division: a control at Left 10 with Width 75 stores a center X of 10 + 37 =
        /// 47. Dictionary.Add throws on a repeated key, so names must be unique across the whole
        /// tree. UserControls are recorded, but their children are not entered.
        /// </summary>
        protected void GetAllInitInfo(Control CrlContainer)
        {
            // True only while recursing into a direct child of the form. formWidth and formHeight
            // therefore hold the size of the last such child that has child controls of its own.
            if (CrlContainer.Parent == this)//窗体
            {
                formWidth = Convert.ToDouble(CrlContainer.Width);
                formHeight = Convert.ToDouble(CrlContainer.Height);
            }

            foreach (Control ctrl in CrlContainer.Controls)
            {
                // Unnamed controls are skipped here and in ControlsChange, so they keep their
                // designer bounds.
                if (ctrl.Name.Trim() != "")
                    controlInfo.Add(ctrl.Name, ctrl.Left + ctrl.Width / 2 + "," + (ctrl.Top + ctrl.Height / 2) + "," + ctrl.Width + "," + ctrl.Height + "," + ctrl.Font.Size);
                if (!(ctrl is UserControl) && ctrl.Controls.Count > 0)
                {
                    GetAllInitInfo(ctrl);
                }
            }
        }


        /// <summary>
        /// Ratios of the container's current size to the recorded base size. MainForm_SizeChanged
        /// passes Controls[0], a direct child like the one whose size was recorded. A base width of
        /// 400 that is now 800 gives scaleX 2.0.
        /// </summary>
        protected void ControlsChangeInit(Control CrlContainer)
        {
            scaleX = CrlContainer.Width / formWidth;
            scaleY = CrlContainer.Height / formHeight;
        }

        /// <summary>
        /// Rebuilds each named control's bounds from its recorded center and size. With scaleX 2.0,
        /// a control stored with center X 100 and width 80 gets width 160 and Left 200 - 80 = 120,
        /// so it stays centered on the scaled point. The font uses the smaller ratio: size 9 with
        /// scales 2.0 and 1.5 becomes 13.5. Every size comes from the stored base values, so
        /// resizing children before their parent does not compound.
        /// </summary>
        protected void ControlsChange(Control CrlContainer)
        {

            try
            {
                double[] pos = new double[5];
                foreach (Control ctrl in CrlContainer.Controls)
                {
                    if (ctrl.Name.Trim() != "")
                    {
                        if (!(ctrl is UserControl) && ctrl.Controls.Count > 0)
                        {
                            ControlsChange(ctrl);
                        }
                        // A name missing from controlInfo throws KeyNotFoundException here. The
                        // outer catch absorbs it and ends the pass, and the remaining controls
                        // keep their current bounds.
                        string[] ctrInfo = controlInfo[ctrl.Name].Split(',');
                        for (int i = 0; i < 5; i++)
                        {
                            pos[i] = Convert.ToDouble(ctrInfo[i]);
                        }
                        double width = (pos[2] * scaleX);
                        double height = (pos[3] * scaleY);
                        ctrl.Left = Convert.ToInt32((pos[0] * scaleX - width / 2));
                        ctrl.Top = Convert.ToInt32(pos[1] * scaleY - height / 2);
                        ctrl.Width = Convert.ToInt32(width);
                        ctrl.Height = Convert.ToInt32(height);
                        ctrl.Font = new System.Drawing.Font(ctrl.Font.Name, float.Parse((pos[4] * Math.Min(this.scaleX, this.scaleY)).ToString()));

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // Skips resize events raised before GetAllInitInfo has filled controlInfo, such as
            // those during InitializeComponent.
            if (controlInfo.Count > 0)
            {
                ControlsChangeInit(this.Controls[0]);
                ControlsChange(this.Controls[0]);
            }
        }

        #region 事件
        private void MainForm_Load(object sender, EventArgs e)
        {
            // 显示程序版本
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The title shows the version from the executing assembly's metadata.
            this.Text = "R101_UHF V" + version;

            //记录软件启动日志记录
            NLogHelper.Instance().Error("MainForm.MainForm_Load：开始 At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            // Index 0 needs at least one designer item in comboxSerialPort at this point;
            // initPorts clears and refills the list just below.
            this.comboxSerialPort.SelectedIndex = 0;
            btnDisConnectReader.Enabled = false;
            comboxSerialPort.Enabled = false;

            //获取本地IP
            foreach (IPAddress ipa in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                // Only IPv4 addresses are used, and each match overwrites the previous one, so
                // with several adapters the last IPv4 address from DNS is shown.
                if (ipa.AddressFamily.Equals(System.Net.Sockets.AddressFamily.InterNetwork))
                {
                    txtHostIP.Text = ipa.ToString();
                }
            }
            this.initPorts();
            this.initReadIP();
            // SerialPort raises DataReceived on a thread-pool thread, not on the UI thread.
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);

            //添加备用操作滚动条选中事件
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.TabControl1_SelectedIndexChanged);

            // Changing the height raises SizeChanged, which runs one scaling pass against the
            // recorded layout.
            this.Height = this.Height + 10;

            // A culture saved under System/CurrentUICulture wins; otherwise the UI thread's
            // current culture is used. Only exactly "zh-CN" selects index 0, and every other name,
            // "zh-TW" included, selects index 1.
            string currentUICulture = IniHelper.Instance().ReadString("System", "CurrentUICulture");
            if (string.IsNullOrEmpty(currentUICulture))
            {
                currentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;

            }
            if (currentUICulture.Equals("zh-CN"))
            {
                this.toolStripComboBoxChooseLanguage.SelectedIndex = 0;
            }
            else
            {
                this.toolStripComboBoxChooseLanguage.SelectedIndex = 1;
            }

        }

        /// <summary>
        /// 初始化读写器IP地址
        /// </summary>
        private void initReadIP()
        {
            // Reader IPs are stored as one comma-separated value under System/ReaderIP. "a,b"
            // yields two items, and the first is selected. An empty or missing value leaves the
            // list empty with nothing selected.
            cmbReaderIP.Items.Clear();
            string ips = IniHelper.Instance().ReadString("System", "ReaderIP");
            if (!string.IsNullOrEmpty(ips))
            {
                foreach (var itemIP in ips.Split(','))
                {
                    cmbReaderIP.Items.Add(itemIP);
                }
            }
            if (cmbReaderIP.Items.Count > 0)
            {
                cmbReaderIP.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the items of comboxSerialPort with the serial port names the system reports. If
        /// the lookup throws, the message is logged and the user is told.
        /// </summary>
        public void initPorts()
        {
            string[] allports = null;
            try
            {
                allports = System.IO.Ports.SerialPort.GetPortNames();
            }
            catch (Exception e)
            {
                NLogHelper.Instance().Error("initPorts:" + e.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("找不到串口");
            }
            comboxSerialPort.Items.Clear();
            comboxSerialPort.Text = "";
            foreach (string port in allports)
            {
                comboxSerialPort.Items.Add(port);
            }
        }

        private void btnList_Tag_ID_Click(object sender, EventArgs e)
        {
            ///筛选标签
            List_Tag_ID();
        }

        /// <summary>
        /// Checks the filter inputs, then starts a filtered inventory. The selection text is
        /// counted in bytes: "E2003412" has 8 characters, so strLen is 4, and the data length must
        /// lie between 1 and 4. On success the three inventory buttons stay disabled and
        /// startContinue is called; on failure they are re-enabled.
        /// </summary>
        private void List_Tag_ID()
        {
            // clearData runs before the connection check, so it is called even when connect_OK is
            // 0.
            clearData();
            if (this.connect_OK == 0)
                return;

            if (txtTag_Data.Text.Trim().Trim().Length == 0)
            {
                showMessageBox("请输入【被选择的数据】");
                txtTag_Data.Focus();
                return;
            }
            if (txtTag_Data.Text.Trim().Length % 2 != 0)
            {
                this.showMessageBox("【被选择的数据】长度应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTag_Data.Focus();
                txtTag_Data.SelectAll();
                return;
            }

            int strLen = txtTag_Data.Text.Trim().Length / 2;


            if (txtAddress_Tag_Data.Text.Trim().Length == 0)
            {
                this.showMessageBox("【数据起始地址】不能为空。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_Tag_Data.Focus();
                txtAddress_Tag_Data.SelectAll();
                return;
            }
            try
            {
                // int.Parse accepts a sign, so "-1" parses and is rejected by the range check
                // rather than by the catch.
                int address = int.Parse(txtAddress_Tag_Data.Text.Trim());
                if (address < 0)
                {
                    this.showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_Tag_Data.Focus();
                    txtAddress_Tag_Data.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                this.showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_Tag_Data.Focus();
                txtAddress_Tag_Data.SelectAll();
                return;
            }

            if (txtLength_Tag_Data.Text.Trim().Length == 0)
            {
                this.showMessageBox("【数据长度】不能为空。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLength_Tag_Data.Focus();
                txtLength_Tag_Data.SelectAll();
                return;
            }
            try
            {
                // "0" parses but fails the check below, so the length must be at least 1.
                int length = int.Parse(txtLength_Tag_Data.Text.Trim());
                if (length < 1)
                {
                    this.showMessageBox("【数据长度】应该大于等于1", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLength_Tag_Data.Focus();
                    txtLength_Tag_Data.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                this.showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLength_Tag_Data.Focus();
                txtLength_Tag_Data.SelectAll();
                return;
            }

            // Both texts were parsed successfully above, so these parses succeed. These locals
            // hide the fields of the same names, which stay unchanged.
            int StartBit = int.Parse(txtAddress_Tag_Data.Text.Trim());
            int DataLenth = int.Parse(txtLength_Tag_Data.Text.Trim());


            if (DataLenth > strLen)
            {
                this.showMessageBox("【数据长度】应小于等于【被读取数据的字节长度】");
                txtLength_Tag_Data.Focus();
                return;

            }
            string str = txtTag_Data.Text.Trim();
            byte[] srt_byte = null;
            try
            {
                // Any exception from BccParityUtil.strToHexByte is reported as a format error in
                // the selection data.
                srt_byte = BccParityUtil.strToHexByte(str);
            }
            catch (Exception)
            {
                txtTag_Data.Focus();
                this.showMessageBox("【被选择的数据】，格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reset first so a previous RS485 address is not reused after the user picks another
            // interface.
            RS485Address = 0;
            if (rdbRS485.Checked == true)
            {
                RS485Address = Convert.ToInt32(txt485address.Text.Trim());
            }

            // The three buttons stay disabled from here on unless the native call fails.
            btnList_Tag_ID.Enabled = false;
            btnInventory.Enabled = false;
            btnInventoryContinue.Enabled = false;
            // Any return value other than OK, which holds 0, is treated as failure.
            if (UHFReader_VC.inventorySelectStart(strLen, srt_byte, StartBit, DataLenth, RS485Address) != OK)
            {
                btnList_Tag_ID.Enabled = true;
                btnInventory.Enabled = true;
                btnInventoryContinue.Enabled = true;
                showMessageBox("筛选标签失败");
                return;
            }
            startContinue();
        }


        private void btnKillTag_Click(object sender, EventArgs e)
        {
            killTag();
        }

        /// <summary>
        /// Kills the tag chosen in comboBox_SelectTag using a kill password of exactly 8 characters
        /// that parses as a long, such as "12345678". The EPC length and ID come from listEPC at
        /// the combo box index. The native result goes into res, where ReportError can read it.
        /// </summary>
        private void killTag()
        {
            if (comboBox_SelectTag.SelectedIndex < 0)
            {
                this.showMessageBox("请先选择标签!");
                return;
            }
            string str = this.txtKiller_PassWord.Text.Trim();
            if (str.Length != 8)
            {
                this.showMessageBox("请先输入毁灭标签的密码（8位数字）!");
                txtKiller_PassWord.Focus();
                txtKiller_PassWord.SelectAll();
                return;
            }
            try
            {
                // Parsed only to reject non-numeric text. The value is discarded, and the string
                // itself is converted below.
                long.Parse(str);
            }
            catch (Exception)
            {
                this.showMessageBox("毁灭密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKiller_PassWord.Focus();
                txtKiller_PassWord.SelectAll();
                return;
            }
            byte[] str_byte = BccParityUtil.strToHexByte(str);

            // Same address rule as List_Tag_ID: the RS485 address is used only when rdbRS485 is
            // checked, and 0 otherwise.
            RS485Address = 0;
            if (rdbRS485.Checked == true)
            {
                RS485Address = Convert.ToInt32(txt485address.Text.Trim());
            }

            res = UHFReader_VC.killTag(listEPC[comboBox_SelectTag.SelectedIndex].len, listEPC[comboBox_SelectTag.SelectedIndex].id, str_byte, RS485Address);


            if (res == this.OK)
            {
                this.showMessageBox("毁灭该标签成功!");
            }
            else
            {
                this.showMessageBox("毁灭该标签失败!");
            }
        }

        /// <summary>
        /// Fetches up to 50 cached tags from the reader and passes each one to addNewTag on the
        /// form's own thread.
        /// </summary>
        private void getTagIDs()
        {
            if (rdbRS485.Checked == true)
            {
                RS485Address = Convert.ToInt32(txt485address.Text.Trim());
            }
            else
            {
                RS485Address = 0;
            }
            try
            {
                if (isBusy)
                {
                    return;
                }
                isBusy = true;
                //获取已缓存的标签
                int pCount = 0;
                // pCount receives the count reported by the native call, and the list holds the
                // records copied out of the buffer.
                List<EPC> pTagIDs = RfidGetTagIDs(ref pCount, 50, RS485Address);
                if (pCount > 0 && pTagIDs.Count > 0)
                {
                    for (int i = 0; i < pTagIDs.Count; i++)
                    {
                        // pCount is decremented only for tags that are added. Records with a null
                        // id are skipped without using up the count, and the loop stops once
                        // pCount tags have been added.
                        if (pCount == 0)
                            break;
                        if (pTagIDs[i].id == null)
                            continue;


                        // Invoke runs addNewTag on the thread that owns the form and waits for it
                        // to finish. Because the call is synchronous, the captured loop variable i
                        // still has the current value when the lambda reads it.
                        this.Invoke(new Action(() =>
                        {
                            addNewTag(pTagIDs[i]);
                        }));
                        pCount--;
                    }

                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.getTagIDs.连续寻卡:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            finally
            {
                isBusy = false;
            }
        }

        /// <summary>
        /// Shared result buffer for RfidGetTagIDs. Each successful call clears and refills this
        /// same instance, so a caller that keeps the returned list sees it change on the next call.
        /// </summary>
        List<EPC> listEpc = new List<EPC>();
        /// <summary>
        /// Allocates room for maxCount EPC records in unmanaged memory and lets the native call
        /// fill it and report how many are valid. Each record is then copied out by stepping the
        /// pointer by Marshal.SizeOf(EPC). For a record size of S and maxCount 50, the buffer is 50
        /// * S bytes and record i starts at offset i * S.
        /// </summary>
        public List<EPC> RfidGetTagIDs(ref int count, int maxCount, int address)
        {
            IntPtr pTagListEx = IntPtr.Zero;
            try
            {
                int size = Marshal.SizeOf(typeof(EPC));
                pTagListEx = Marshal.AllocHGlobal(size * maxCount);

                //获取已缓存的标签帧个数
                count = UHFReader_VC.getTagIDs(pTagListEx, maxCount, address);
                listEpc.Clear();
                EPC temp = new EPC();
                IntPtr current = pTagListEx;
                for (int i = 0; i < count; i++)
                {
                    temp = (EPC)Marshal.PtrToStructure(current, typeof(EPC));
                    listEpc.Add(temp);
                    current = (IntPtr)(current.ToInt64() + size);
                }
                NLogHelper.Instance().Info("RfidGetTagIDs:成功 At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            catch (System.Exception ex)
            {
                NLogHelper.Instance().Error("RfidGetTagIDs:" + ex.Message + ex.StackTrace + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            finally
            {
                // Runs on both the success and the exception path, so the unmanaged buffer is
                // freed once per call. PtrToStructure has already copied each record into a
                // managed EPC value.
                Marshal.FreeHGlobal(pTagListEx);
            }
            return listEpc;
        }


        /// <summary>
        /// Turns the current res value into an English message through temp. Codes 1 to 10, 14, 30
        /// and 31 have their own messages. Any other value, including 0, 11 to 13 and 15 to 29,
        /// gives "Unbeknown Error!".
        /// </summary>
        public void ReportError(ref string temp)
        {
            switch (res)
            {
                case 1:
                    temp = "Connect antenna fail!";
                    break;

                case 2:
                    temp = "No Tag!";
                    break;

                case 3:
                    temp = "Illegal Tag!";
                    break;

                case 4:
                    temp = "Power is not enough!";
                    break;

                case 5:
                    temp = "The memory has been protected!";
                    break;

                case 6:
                    temp = "Check sum error!";
                    break;

                case 7:
                    temp = "Parameter error!";
                    break;

                case 8:
                    temp = "The memory don't exist!";
                    break;

                case 9:
                    temp = "The Access Password is error!";
                    break;

                case 10:
                    temp = "The Kill Password cannot be 000000!";
                    break;

                case 14:
                    temp = "Locked Tags in the field!";
                    break;

                case 30:
                    temp = "Invalid Command!";
                    break;

                case 31:
                    temp = "Other Error!";
                    break;

                default:
                    temp = "Unbeknown Error!";
                    break;
            }
        }
        private void btnReadData_Click(object sender, EventArgs e)
        {
            readTagData();//读数据
        }
        #endregion


    }
}
