/*
 * Shows the details of one networked UHF reader and handles every reply the reader sends back. The
 * constructor records the designer layout of each named control, and each later resize scales the
 * controls from that record. On load the form sets its title and calls ReaderParam, then
 * translates its text. Native replies arrive in RealCallbackFun, which drops replies for other
 * devices or after closing starts. It then marshals the reply into the matching structure on the
 * UI thread and fills the controls, lists and message boxes for that command code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using Common;

namespace R101_UHFDemo
{
    public partial class TCPConnectDevicesDetailForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the result of the ReaderParam call made after a factory reset succeeds; it is
        /// compared against OK.
        /// </summary>
        public int res;
        public int OK; //表示操作成功
        public int nBaudRate = 0;
        public string szPort;
        public int nidEvent = 0;
        public int ComMode = 0;
        public string hostip;
        /// <summary>
        /// Set to 1 in the Load handler once a device model is present, before the reader is
        /// queried.
        /// </summary>
        public byte connect_OK = 0;
        public Socket NetSocket;
        public Socket socketServer;
        public int AutoPort;

        bool isRead = false;
        //设置是否已开启定时上传标签缓存区的数据
        private bool isTurnOnAuto = false;
        /// <summary>
        /// Chooses the title text: 1 shows the device's ID, and any other value shows its network
        /// FD.
        /// </summary>
        private int initModel;
        /// <summary>
        /// 窗体初始宽度
        /// </summary>
        double formWidth = 0;
        /// <summary>
        /// 窗体初始高度
        /// </summary>
        double formHeight = 0;
        /// <summary>
        /// 宽度缩放比例
        /// </summary>
        double scaleX = 0;
        /// <summary>
        /// 高度缩放比例
        /// </summary>
        double scaleY = 0;
        private bool isShowError = false;
        private DateTime TimeNow;
        private TimeSpan TimeCount;

        Thread readTagIDsTimerThread;
        bool enableReadTagIDsThread = false;
        UHFReader.InvParam pParam = new UHFReader.InvParam();
        int totalCount = 0;
        /// <summary>
        /// Read by RealCallbackFun; while true, replies are dropped before any UI work is queued.
        /// </summary>
        bool formClosing = false;
        /// <summary>
        /// Its FD and ID select which native replies belong to this window, and its Status text is
        /// updated when basic parameters arrive.
        /// </summary>
        public DeviceModel currentDeviceModel = null;

        private System.ComponentModel.IContainer components;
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
        private TextBox txtIpinfo_mac;
        private Label label16;
        private RadioButton radioButton4;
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
        private Button btnGetParameter;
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

        /// <summary>
        /// Four bytes, the size of a tag access password.
        /// </summary>
        public byte[] AccessPassWord = new byte[4];
        public byte[] Epcrecebuffer = new byte[2048];
        private List<string> epcOnly = new List<string>();
        private List<UHFReader.EPC> listEPC = new List<UHFReader.EPC>();
        /// <summary>
        /// Keyed by control name; each value is "centerX,centerY,width,height,fontSize", recorded
        /// once from the designer layout. It is the reference every resize scales from, so a later
        /// resize does not build on rounding left by the one before.
        /// </summary>
        protected Dictionary<string, string> controlInfo = new Dictionary<string, string>();
        private List<int> listTest = new List<int>();
        /// <summary>
        /// Bound as the DataSource of three tag selection combo boxes after each single inventory
        /// reply.
        /// </summary>
        private List<string> listID = new List<string>();
        private List<string> listIP = new List<string>();

        /// <summary>
        /// initModel only changes the title text.
        /// </summary>
        public TCPConnectDevicesDetailForm(DeviceModel deviceModel,int _initModel)
        {
            // The designer must build the controls first, so that GetAllInitInfo records their
            // designer sizes and not empty ones.
            InitializeComponent();
            GetAllInitInfo(this);
            // The handler is subscribed only after the layout is recorded, so size changes made
            // during InitializeComponent never run a rescale against an empty record.
            this.SizeChanged += new EventHandler(TCPConnectDevicesDetailForm_SizeChanged);

            // The device model is stored after the layout work, so it is first used in the Load
            // handler, not in the constructor.
            this.currentDeviceModel = deviceModel;
            initModel = _initModel;
        }
        #region--控制控件的大小比例
        /// <summary>
        /// 获取和保存窗体里自有控件的位置大小信息
        /// </summary>
        /// <param name="CrlContainer">容器控件,一般指的是窗体，也可以是窗体内的一个Panel之类的</param>
        protected void GetAllInitInfo(Control CrlContainer)
        {
            // The form itself has no parent, so this holds only for direct children of the form.
            // The stored size therefore comes from a child container of the form that has controls
            // of its own. If several qualify, the last one visited wins.
            if (CrlContainer.Parent == this)//表示是窗体本身的容器
            {
                formWidth = Convert.ToDouble(CrlContainer.Width);//记录窗体的初始宽度
                formHeight = Convert.ToDouble(CrlContainer.Height);//记录窗体的初始高度
            }
            // The walk is depth first, so nested controls are recorded under their own names with
            // coordinates relative to their container.
            foreach (Control CrlInit in CrlContainer.Controls)
            {
                if (CrlInit.Name.Trim() != "")
                {
                    // Dictionary.Add throws if two controls share a name, and Width / 2 is integer
                    // division. For example, Left 100 with Width 51 stores a center x of 125.
                    controlInfo.Add(CrlInit.Name, (CrlInit.Left + CrlInit.Width / 2)   //控件中心的横坐标
                                               + "," + (CrlInit.Top + CrlInit.Height / 2)  //控件中心的纵坐标
                                               + "," + CrlInit.Width                //控件本身的宽
                                               + "," + CrlInit.Height               //控件本身的高
                                               + "," + CrlInit.Font.Size);    //控件本身的字体

                }
                //判断是否为容器控件,如果是,则需要继续递归遍历,否则会出现无法获取容器控件内部控件的初始信息.
                if (!(CrlInit is UserControl) && CrlInit.Controls.Count > 0)
                    GetAllInitInfo(CrlInit);
            }
        }
        /// <summary>
        ///  用于获取并且初始化窗体里所有的控件的位置大小和字体信息
        /// </summary>
        /// <param name="CrlContainer">控件的容器,比如一个panel或者一个groupbox</param>
        protected void ControlsChangeInit(Control CrlContainer)
        {
            // The scale compares the container's current size with the size recorded at
            // construction. For example, a recorded width of 800 and a current width of 1000 give
            // scaleX 1.25.
            scaleX = Convert.ToDouble(CrlContainer.Width) / formWidth;//获取比例
            scaleY = Convert.ToDouble(CrlContainer.Height) / formHeight;
        }
        /// <summary>
        /// 重新对控件的比例缩放
        /// </summary>
        /// <param name="CrlContainer"></param>
        protected void ControlsChange(Control CrlContainer)
        {
            // Each recursive call has its own try, so a failure, such as a control whose name was
            // never recorded, stops only the rest of that container's loop. The parent keeps going
            // with its other children.
            try
            {
                //用于管理相同窗体的比例信息
                double[] saveSameSize = new double[5];
                foreach (Control CrlInit in CrlContainer.Controls)
                {
                    if (CrlInit.Name.Trim() != "")
                    {
                        // Children are rescaled before their container, and the same scale factors
                        // apply at every depth.
                        if (!(CrlInit is UserControl) && CrlInit.Controls.Count > 0)
                            ControlsChange(CrlInit);

                        string ControlPosition = controlInfo[CrlInit.Name];
                        string[] arrSize = ControlPosition.Split(',');
                        for (int i = 0; i < 5; i++)
                            saveSameSize[i] = Convert.ToDouble(arrSize[i]);

                        double newWidth = saveSameSize[2] * scaleX;
                        double newHeight = saveSameSize[3] * scaleY;
                        // The control keeps its scaled center and is sized around it. For example,
                        // center x 125 and width 50 at scaleX 1.2 give width 60 and Left 150 − 30
                        // = 120.
                        CrlInit.Left = Convert.ToInt32(saveSameSize[0] * scaleX - newWidth / 2);
                        CrlInit.Top = Convert.ToInt32(saveSameSize[1] * scaleY - newHeight / 2);
                        CrlInit.Width = Convert.ToInt32(newWidth);
                        CrlInit.Height = Convert.ToInt32(newHeight); //控件本身的高
                    }
                }
            }
            catch (Exception)
            {
                // Exceptions end this level silently; nothing is logged.
                return;
            }
            
        }
#endregion
        /// <summary>
        /// Fires for every size change, including the extra height added during Load.
        /// </summary>
        private void TCPConnectDevicesDetailForm_SizeChanged(object sender, EventArgs e)
        {
            // With no recorded controls there is nothing to scale from.
            if (controlInfo.Count > 0)
            {
                // Both calls use the form's first child only, so controls placed directly on the
                // form elsewhere are not rescaled. ControlsChangeInit must run first, because
                // ControlsChange reads the scale it stores.
                ControlsChangeInit(this.Controls[0]);
                ControlsChange(this.Controls[0]);
            }
        }
        /// <summary>
        /// Sets the title before the null check, then asks the reader for its parameters, and only
        /// then translates the window.
        /// </summary>
        private void TCPConnectDevicesDetailForm_Load(object sender, EventArgs e)
        {
            // The start of loading is logged at Error level, stamped with the local time.
            NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.TCPConnectDevicesDetailForm_Load：开始 At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

            refreshFormText();
            tabControl1.SelectedIndexChanged += new EventHandler(TabControl1_SelectedIndexChanged);

            // Changing the height raises SizeChanged, so the controls are rescaled once while
            // loading.
            this.Height += 10;

            // A missing device closes the window before any reader call is made.
            if ((null == currentDeviceModel))
            {
                showMessageBox("当前设备为空");
                this.Close();
                return;
            }
            else
            {
                // Marks the window as connected before ReaderParam is called.
                connect_OK = 1;

                // On a result other than OK, loading ends here, so the language setup and column
                // header translation below do not run.
                if (ReaderParam() != OK)
                {
                    return;
                }
            }
            // The translated texts come from LanguageHelper, which works on this form and its
            // controls.
            LanguageHelper.InitLanguage(this);

            //国际化的时候，界面ListView 标题固定显示为中文的问题。
            for (int loopi = 0; loopi < listView1.Columns.Count; loopi++)
            {
                listView1.Columns[loopi].Text = LanguageHelper.GetCurrentLanguage(listView1.Columns[loopi].Text);
            }
        }
        /// <summary>
        /// The title joins the executing assembly's version, a translated caption and the
        /// identifier chosen by initModel.
        /// </summary>
        private void refreshFormText()
        {
            #region//获取版本号
            System.Reflection.Assembly oAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            //Get Current Version
            System.Version oCurrentVersion = oAssembly.GetName().Version;
            #endregion

            // Both branches read currentDeviceModel, so it must already be set when this runs.
            string idStr = "";
            if (initModel == 1)
            {
                //当前设备ID文字固定 详情界面
                idStr = "【" + LanguageHelper.GetCurrentLanguage("当前设备ID：") + currentDeviceModel.ID + "】";
            }
            else
            {
                idStr = "【" + LanguageHelper.GetCurrentLanguage("当前网络ID：") + currentDeviceModel.FD + "】";
            }

            // The version is printed in full through System.Version.ToString, with all of its
            // parts.
            this.Text = "R101_UHF V" + oCurrentVersion.ToString() + " "
                        + LanguageHelper.GetCurrentLanguage("网口连接多台设备")+"  "
                        + idStr;
        }
        /// <summary>
        /// 结构体转为指针
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="info"></param>
        /// <returns></returns>
        public static IntPtr StructToIntPtr<T>(T info)
        {
            // The block comes from the unmanaged heap and is sized by Marshal.SizeOf of the value.
            // The caller owns the returned pointer and must release it with Marshal.FreeHGlobal.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(info));
            Marshal.StructureToPtr(info, ptr, true);
            return ptr;
        }
        /// <summary>
        /// 指针转为结构体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="info"></param>
        /// <returns></returns>
        public static T IntPtrToStruct<T>(IntPtr info)
        {
            // Copies the native bytes into a new managed value. The pointer must cover at least
            // Marshal.SizeOf(T) bytes laid out as T.
            return (T)Marshal.PtrToStructure(info, typeof(T));
        }

        /// <summary>
        /// Native reply entry point: fd and canId identify the sending device, cmd the command,
        /// err_code the status (non-zero is a failure), and length with data_IntPtr the payload.
        /// </summary>
        public void RealCallbackFun(int fd, int canId, byte cmd, int err_code, int length, IntPtr data_IntPtr)
        {
            try
            {
                // Replies can arrive before the handle exists or after disposal, when BeginInvoke
                // would throw, so they are logged and dropped.
                if (this.IsDisposed || !this.IsHandleCreated)//防止报错：在创建窗口句柄之前，不能在控件上调用 Invoke 或 BeginInvoke 
                {
                    NLogHelper.Instance().Error("RealCallbackFun 防止报错：在创建窗口句柄之前，不能在控件上调用 Invoke 或 BeginInvoke ");
                    return;
                }

                // Callbacks for every connected device reach each open window. Only replies whose
                // fd and canId both match this window's device go further.
                if (fd != currentDeviceModel.FD || canId != currentDeviceModel.ID)
                {
                    return;
                }
                // Checked after the device match, so replies for other devices are not logged
                // here.
                if (formClosing)
                {
                    NLogHelper.Instance().Error("RealCallbackFun正在关闭窗体,停止接收回调信息 ");
                    return;
                }
                // EndInvoke waits for the delegate to finish, so data_IntPtr is read before this
                // method returns to its caller. An exception thrown inside the delegate is
                // rethrown here and ends up in the catch below. BeginInvoke always runs it on the
                // UI thread, even while the window is still loading, where Invoke may run it here.
                this.EndInvoke(this.BeginInvoke(new Action(() =>
                {
                    // Each branch first checks err_code; on a failure it shows a message and
                    // returns from the lambda without touching the controls.
                    if (cmd == Cmd.TEST)
                    { //测试
                        if (err_code != 0)
                        {
                            showMessageBox("测试失败");
                            return;
                        }
                        // The payload is read as one native int.
                        int res = (int)Marshal.PtrToStructure(data_IntPtr, typeof(int));
                        showMessageBox("测试返回值" + res);
                    }
                    else if (cmd == Cmd.GET_VERSION_CMD)
                    { //获取版本号
                        if (err_code != 0)
                        {
                            showMessageBox("版本号获取失败");
                            return;
                        }
                        // The hardware and firmware byte arrays are shown as text, and the reader
                        // type as a number.
                        UHFReader.version_s version = IntPtrToStruct<UHFReader.version_s>(data_IntPtr);
                        string hardVer = BccParityUtil.bytesToStr(version.hardVer, ".");
                        string firmVer = BccParityUtil.bytesToStr(version.firmVer, ".");
                        txtHardVer.Text = hardVer;
                        txtSoftVer.Text = firmVer;
                        txtReaderType.Text = version.readerType.ToString();
                    }
                    else if (cmd == Cmd.GET_BASICPARAM_CMD)
                    { //获取基础参数
                        if (err_code != 0)
                        {
                            showMessageBox("基本参数获取失败");
                            return;
                        }
                        // The structure is shown by showBasicParam. That method stops early on an
                        // out of range baud rate, and the status and tab change below still run.
                        UHFReader.tagReaderBasicParam Param = IntPtrToStruct<UHFReader.tagReaderBasicParam>(data_IntPtr);
                        showBasicParam(Param);
                        // The status text is set only after a successful basic parameter read, and
                        // the first tab is then selected.
                        if (null != currentDeviceModel)
                        {
                            currentDeviceModel.Status = "已连接 通信成功";
                            tabControl1.SelectedIndex = 0;
                        }
                    }
                    else if (cmd == Cmd.SET_BASICPARAM_CMD)
                    { //设置基础参数
                        if (err_code != 0)
                        {
                            showMessageBox("基本参数设置失败");
                            return;
                        }
                    }
                    else if (cmd == Cmd.GET_AUTOPARAM_CMD)
                    { //获取自动参数
                        if (err_code != 0)
                        {
                            showMessageBox("自动参数获取失败");
                            return;
                        }
                        UHFReader.tagReaderAutoParam Param = IntPtrToStruct<UHFReader.tagReaderAutoParam>(data_IntPtr);
                        showAutoParam(Param);
                    }
                    else if (cmd == Cmd.SET_AUTOPARAM_CMD)
                    { //设置自动参数
                        if (err_code != 0)
                        {
                            showMessageBox("自动参数设置失败");
                            return;
                        }
                        // This runs on the UI thread, so the window does not respond for 2.5
                        // seconds before the success message.
                        Thread.Sleep(2500);
                        showMessageBox("更新参数成功");
                    }
                    else if (cmd == Cmd.INVENTORY_ONCE_CMD)
                    { //单次扫描
                        if (err_code != 0)
                        {
                            showMessageBox("单次扫描获取标签失败");
                            return;
                        }
                        // One inventory reply carries one EPC structure, which addNewTag takes.
                        UHFReader.EPC epc = IntPtrToStruct<UHFReader.EPC>(data_IntPtr);
                        addNewTag(epc);

                        // A List<string> raises no change events, so setting null first forces
                        // each combo box to reload listID's current items. Assigning the same list
                        // again would not refresh it.
                        comboBox3.DataSource = null;
                        comboBox3.DataSource = listID;

                        comboBox_selectTag_protect.DataSource = null;
                        comboBox_selectTag_protect.DataSource = listID;

                        comboBox_SelectTag.DataSource = null;
                        comboBox_SelectTag.DataSource = listID;
                    }
                    else if (cmd == Cmd.INVENTORY_START_CMD || cmd == Cmd.INVENTORY_FILTER_CMD)
                    { ///开启连续扫描
                        // On failure the three inventory buttons are enabled again, so another
                        // inventory can be asked for.
                        if (err_code != 0)
                        {
                            btnList_Tag_ID.Enabled = true;
                            btnInventory.Enabled = true;
                            btnInventoryContinue.Enabled = true;
                            showMessageBox("循环扫描或筛选失败");
                            return;
                        }
                        // The reader has accepted the start or filter, and the continuous timing
                        // begins.
                        startContinueTime();
                    }
                    else if (cmd == Cmd.INVENTORY_DATA_CMD)
                    { //连续扫描
                        if (err_code != 0)
                        {
                            showMessageBox("循环扫描失败");
                            return;
                        }
                        // Each continuous inventory reply adds one tag. Unlike the single scan,
                        // the selection combo boxes are not rebound here.
                        UHFReader.EPC epc = IntPtrToStruct<UHFReader.EPC>(data_IntPtr);
                        addNewTag(epc);
                    }
                    else if (cmd == Cmd.INVENTORY_STOP_CMD)
                    { //停止连续扫描
                        if (err_code != 0)
                        {
                            showMessageBox("停止循环或筛选失败");
                            return;
                        }
                        // Called only once the reader confirms the stop without error.
                        showStopINVENTORY();
                    }
                    else if (cmd == Cmd.READ_TAG_CMD)
                    { //读标签
                        if (err_code != 0)
                        {
                            showMessageBox("读标签失败");
                            return;
                        }
                        // The length is the one the reply carries, whatever the text box holds
                        // when it arrives.
                        byte[] recebuffer1 = new byte[Math.Max(256, length)];
                        // Copies exactly length bytes, so a length of 0 leaves an empty display
                        // string.
                        Marshal.Copy(data_IntPtr, recebuffer1, 0, length);
                        string m_display;
                        m_display = BccParityUtil.ToHexString2Format(recebuffer1, "");
                        // Each byte becomes two hex characters, so 4 bytes keep the first 8
                        // characters, and the zero tail of the buffer is cut off.
                        m_display = m_display.Substring(0, length * 2);
                        // Every successful read adds a new line, and earlier lines stay in the
                        // list.
                        listBox1.Items.Add(m_display);
                    }
                    else if (cmd == Cmd.WRITE_TAG_CMD)
                    { //写标签
                        // Write, lock and kill replies only report success or failure; no data is
                        // read from the payload.
                        if (err_code == 0)
                        {
                            showMessageBox("写标签成功");
                            return;
                        }
                        else
                        {
                            showMessageBox("写标签失败");
                            return;
                        }
                    }
                    else if (cmd == Cmd.LOCK_TAG_CMD)
                    { //设置标签写保护
                        if (err_code == 0)
                        {
                            showMessageBox("设置标签写保护成功");
                            return;
                        }
                        else
                        {
                            showMessageBox("设置标签写保护失败");
                            return;
                        }
                    }
                    else if (cmd == Cmd.KILL_TAG_CMD)
                    { //毁灭标签
                        if (err_code == 0)
                        {
                            showMessageBox("毁灭该标签成功");
                            return;
                        }
                        else
                        {
                            showMessageBox("毁灭该标签失败");
                            return;
                        }
                    }
                    else if (cmd == Cmd.GET_INVPARAM_CMD)
                    {
                        #region---获取盘存参数
                        if (err_code != 0)
                        {
                            showMessageBox("多标签盘存参数 获取失败");
                            return;
                        }
                        UHFReader.InvParam invParam_t = IntPtrToStruct<UHFReader.InvParam>(data_IntPtr);
                        showInvParam(invParam_t);
                        #endregion
                    }
                    else if (cmd == Cmd.SET_INVPARAM_CMD)
                    {
                        #region---设置盘存参数
                        if (err_code != 0)
                        {
                            showMessageBox("多标签盘存参数 设置失败");
                            return;
                        }
                        showMessageBox("多标签盘存参数 设置成功");
                        #endregion
                    }
                    else if (cmd == Cmd.GET_GPIO_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("获取GPIO参数失败");
                            return;
                        }
                        // The catch is local, so a bad index is shown to the user instead of
                        // reaching the outer handler.
                        try
                        {
                            UHFReader.gpioinfo_s Param = IntPtrToStruct<UHFReader.gpioinfo_s>(data_IntPtr);
                            // The reply's direction and level values are used directly as combo
                            // box indexes. A value outside the list's range throws
                            // ArgumentOutOfRangeException.
                            combGPIO_direction.SelectedIndex = Param.direction;
                            combGPIO_level.SelectedIndex = Param.level;
                        }
                        catch (Exception ex)
                        {
                            NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.showGPIO.显示GPIO参数失败:" + ex.Message);
                            showMessageBox("显示GPIO参数失败：" + ex.Message);
                        }
                    }
                    else if (cmd == Cmd.SET_GPIO_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("设置GPIO参数失败");
                            return;
                        }
                        showMessageBox("设置GPIO参数成功");
                    }
                    else if (cmd == Cmd.SET_FREQUENCY_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("定频频率设置失败");
                            return;
                        }
                        showMessageBox("定频频率设置成功");
                    }
                    /***************************CAN_ID*********************************/
                    else if (cmd == Cmd.GET_CAN_ID_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("获取CAN ID失败");
                            return;
                        }
                        // The CAN ID payload is one native int, shown in decimal.
                        int id = (int)Marshal.PtrToStructure(data_IntPtr, typeof(int));
                        txtCAN_ID.Text = id + "";
                    }
                    else if (cmd == Cmd.GET_CAN_BAUDRATE_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("获取CAN波特率失败");
                            return;
                        }
                        int baudrate = (int)Marshal.PtrToStructure(data_IntPtr, typeof(int));
                        // The baud rate arrives as a list index. This branch has no local catch,
                        // so an out of range value is only logged by the outer catch.
                        comboBoxCAN_BaudRate.SelectedIndex = baudrate;

                    }
                    else if (cmd == Cmd.SET_CAN_ID_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("设置CAN ID失败");
                            return;
                        }
                        showMessageBox("设置CAN ID成功");
                    }
                    else if (cmd == Cmd.SET_CAN_BAUDRATE_CMD)
                    {
                        if (err_code != 0)
                        {
                            showMessageBox("设置CAN波特率失败");
                            return;
                        }
                        showMessageBox("设置CAN波特率成功");
                    }
                    /***************************CAN_ID*********************************/
                    else if (cmd == Cmd.SET_TURNONAUTO_CMD)
                    {// 设置是否定时上传标签缓存区数据
                    }
                    else if (cmd == Cmd.SET_DEFAULT_CMD)
                    {
                        // After a successful factory reset the handler shows the message, waits
                        // 2.5 seconds and then reads all parameters again.
                        if (err_code != 0)
                        {
                            showMessageBox("恢复出厂参数失败");
                            return;
                        }
                        else
                        {
                            showMessageBox("恢复出厂参数成功");

                            Thread.Sleep(500 * 5);
                            // res is overwritten here, and only a result other than OK is
                            // reported.
                            res = ReaderParam();
                            if (res != OK)
                            {
                                showMessageBox("恢复出厂参数成功。但是重新获取读写器参数 调用接口失败");
                                return;
                            }
                        }
                    }
                })));
            }catch (Exception ex) 
            {
                // Only the exception message is logged; the user sees nothing and the reply is
                // lost.
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.RealCallbackFun:" + ex.Message);
            }

        }

        /// <summary>
        /// Fills the basic parameter controls from one reply structure, in order. An early return
        /// leaves the later controls showing their previous values.
        /// </summary>
        private void showBasicParam(UHFReader.tagReaderBasicParam Param)
        {
            int pt = 0;
            // Values 0 to 4 map directly to the baud rate list. Anything larger shows a message
            // and stops before power, address or network fields are updated.
            if (Param.BaudRate < 5)
                comboBoxBaudRate.SelectedIndex = Param.BaudRate;
            else
            {
                showMessageBox("获取的波特率超过范围");
                return;
            }

            txtPower.Text = Param.Power.ToString();
            // The reader's Reserve8 byte is what the card count box shows.
            txtNumofCard.Text = Param.Reserve8.ToString();

            txtReader_address.Text = Param.ReaderAddress.ToString();

            // A WorkMode other than 0 or 1 leaves both radio buttons as they were.
            if (Param.WorkMode == 0)
                radioButton_workMode_auto.Checked = true;
            else if (Param.WorkMode == 1)
                radioButton_workMode_cmd.Checked = true;
            // The tag type option is always checked, whatever the reply holds.
            radioButton_TagType.Checked = true;

            // Bit 0 of EnableBuzzer drives the buzzer box and bit 3 the RS485 network box. For
            // example, 9 (binary 1001) checks both, and 8 checks only the RS485 box.
            if ((Param.EnableBuzzer & 1) == 1)
            {
                checkBox_Enablebuzzer.Checked = true;
            }
            else
            {
                checkBox_Enablebuzzer.Checked = false;
            }
            // Bits other than 0 and 3 are not shown anywhere.
            if (((Param.EnableBuzzer >> 3) & 1) == 1)
            {
                checkBox_RS485_NetWork.Checked = true;
            }
            else
            {
                checkBox_RS485_NetWork.Checked = false;
            }
            // The port is sent big-endian in two bytes. For example, Port1 0x17 and Port2 0x70
            // give 0x1770 = 6000.
            pt = (Param.Port1 << 8) + Param.Port2;

            // The address, mask and gateway are each built as four decimal bytes joined by dots.
            // The text box is updated after every append.
            txtIpinfo_address.Text = Param.IP1.ToString();
            txtIpinfo_address.Text += ".";
            txtIpinfo_address.Text += Param.IP2.ToString();
            txtIpinfo_address.Text += ".";
            txtIpinfo_address.Text += Param.IP3.ToString();
            txtIpinfo_address.Text += ".";
            txtIpinfo_address.Text += Param.IP4.ToString();
            txtIpinfo_port.Text = pt.ToString();

            txtIpinfo_mask.Text = Param.Mask1.ToString();
            txtIpinfo_mask.Text += ".";
            txtIpinfo_mask.Text += Param.Mask2.ToString();
            txtIpinfo_mask.Text += ".";
            txtIpinfo_mask.Text += Param.Mask3.ToString();
            txtIpinfo_mask.Text += ".";
            txtIpinfo_mask.Text += Param.Mask4.ToString();

            txtIpinfo_gateway.Text = Param.Gateway1.ToString();
            txtIpinfo_gateway.Text += ".";
            txtIpinfo_gateway.Text += Param.Gateway2.ToString();
            txtIpinfo_gateway.Text += ".";
            txtIpinfo_gateway.Text += Param.Gateway3.ToString();
            txtIpinfo_gateway.Text += ".";
            txtIpinfo_gateway.Text += Param.Gateway4.ToString();

            string s = "";
            // Each MAC byte becomes two uppercase hex digits with no separators. For example, 10
            // becomes "0A", giving 12 characters in all.
            s = Param.MAC1.ToString("X02");
            s += Param.MAC2.ToString("X02");
            s += Param.MAC3.ToString("X02");
            s += Param.MAC4.ToString("X02");
            s += Param.MAC5.ToString("X02");
            s += Param.MAC6.ToString("X02");
            txtIpinfo_mac.Text = s;

            // The Region value is used as a list index. Out of range, it throws inside the UI
            // delegate, and the outer catch in RealCallbackFun logs it.
            comboBoxRegion.SelectedIndex = Param.Region;
            // Duration and read count are set as combo box text, not as indexes, so values missing
            // from the lists still show.
            combReadDuration.Text = Param.ReadDuration + "";
            combReadTimes.Text = Param.ReadTimes + "";
        }
    }
}
