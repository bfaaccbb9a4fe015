/*
 * Opens TCP connections to readers through r101l_api, lists one row per reader, and opens a detail
 * form for the selected row; several CAN IDs entered together give several rows that share one
 * connection. listDevice and the rows of listViewDevices are kept in the same order, so a row
 * index selects its DeviceModel, and every add or remove touches both lists. Replies for all
 * connections arrive through the one callback set in Load, which passes them to the subscribed
 * detail forms and then queues a status refresh on the UI thread. Disconnecting, or closing this
 * form, closes the detail forms of a connection before closing its fd and deleting its rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using UHFReader;
using Common;

namespace R101_UHFDemo
{
    /// <summary>
    /// 网口连接多台设备
    /// </summary>
    public partial class TCPConnectDevicesForm : Form
    {
        /// <summary>
        /// 读写器的应答(所有连接共用一个回调)，设备详情窗体通过RealCallbackFun接收
        /// </summary>
        public event CallBackFun SendCallBack;
        // 保存委托，防止被垃圾回收
        private CallBackFun callBackFun;
        // 与列表的行顺序一致
        private List<DeviceModel> listDevice = new List<DeviceModel>();

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox txtReaderIP;
        private TextBox txtReaderPort;
        private TextBox txtCanID;
        private Button btnConnect;
        private Button btnDisConnect;
        private Button btnOK;
        private ListView listViewDevices;

        public TCPConnectDevicesForm()
        {
            InitializeComponent();
        }

        private void TCPConnectDevicesForm_Load(object sender, EventArgs e)
        {
            NLogHelper.Instance().Info("TCPConnectDevicesForm_Load 开始");
            CommonHelper.tCPConnectDevicesForm = this;
            // The callback is set once for the whole API, so every fd opened later reports through
            // RealCallBack.
            callBackFun = new CallBackFun(RealCallBack);
            r101l_api.setCallBack(callBackFun);
            LanguageHelper.InitLanguage(this);
            // Column headers are translated one by one, and their designer text serves as the
            // lookup key.
            foreach (ColumnHeader column in listViewDevices.Columns)
            {
                column.Text = LanguageHelper.GetCurrentLanguage(column.Text);
            }
        }

        /// <summary>
        /// 应答在工作线程上到达：转给设备详情窗体，再刷新状态
        /// </summary>
        private void RealCallBack(int fd, int canId, byte cmd, int err_code, int length, IntPtr data)
        {
            try
            {
                // Subscribers run on this same worker thread, one after another, before the list
                // refresh is queued.
                SendCallBack?.Invoke(fd, canId, cmd, err_code, length, data);
                // BeginInvoke needs a window handle, so the refresh is skipped before the handle
                // exists or after disposal. It also returns without waiting, so the worker thread
                // never blocks on the UI thread.
                if (this.IsHandleCreated && !this.IsDisposed)
                {
                    this.BeginInvoke(new Action(refreshList));
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesForm.RealCallBack:" + ex.Message);
            }
        }

        private void refreshList()
        {
            // Row i of listViewDevices is taken to be listDevice[i]. Text is written only when the
            // translated status differs from what the cell shows.
            for (int i = 0; i < listDevice.Count; i++)
            {
                string status = LanguageHelper.GetCurrentLanguage(listDevice[i].Status);
                if (listViewDevices.Items[i].SubItems[4].Text != status)
                {
                    listViewDevices.Items[i].SubItems[4].Text = status;
                }
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                string ip = txtReaderIP.Text.Trim();
                if (!TCPConnectDevicesDetailForm.IsValidIp(ip))
                {
                    showMessageBox("【读写器地址】填写有误");
                    return;
                }
                int port;
                // TryParse accepts any Int32 text, for example -5. Text that is not an integer, or
                // is beyond the Int32 range, shows this message.
                if (!int.TryParse(txtReaderPort.Text.Trim(), out port))
                {
                    showMessageBox("【读写器端口】填写有误，请输入整数");
                    return;
                }
                // 一个CAN网关后面接多台读写器时，每个CAN ID一行；没有CAN ID时ID为0
                List<int> ids = new List<int>();
                // Both ',' and the full-width '，' separate IDs, and empty pieces are dropped, so
                // "3，5,,7" gives 3, 5 and 7. A piece that is not an integer makes Convert.ToInt32
                // throw into the catch below before any port is opened. Duplicates are kept, so
                // "3,3" makes two rows with ID 3.
                foreach (string id in txtCanID.Text.Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ids.Add(Convert.ToInt32(id.Trim()));
                }
                if (ids.Count == 0)
                {
                    ids.Add(0);
                }
                NLogHelper.Instance().Info("TCPConnectDevicesForm.openNetPort " + ip + ":" + port);
                // A negative result means the connection failed. Otherwise the one fd goes into
                // every row added below.
                int fd = r101l_api.openNetPort(ip, port);
                if (fd < 0)
                {
                    showMessageBox("读写器没有连接上（TCP/IP）");
                    return;
                }
                // With fd 5 and IDs 3, 5, 7, three rows are added, each with FD 5 and status
                // "已连接".
                foreach (int id in ids)
                {
                    DeviceModel device = new DeviceModel { FD = fd, ID = id, IP = ip, Port = port, Status = "已连接" };
                    listDevice.Add(device);
                    ListViewItem item = listViewDevices.Items.Add("" + fd);
                    item.SubItems.Add("" + id);
                    item.SubItems.Add(ip);
                    item.SubItems.Add("" + port);
                    item.SubItems.Add(LanguageHelper.GetCurrentLanguage(device.Status));
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesForm.btnConnect_Click:" + ex.Message);
                showMessageBox("参数填写有误!" + ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (listViewDevices.SelectedIndices.Count == 0)
            {
                showMessageBox("请选中设备");
                return;
            }
            // The selected row index is also the index into listDevice, because both lists are
            // kept aligned.
            DeviceModel device = listDevice[listViewDevices.SelectedIndices[0]];
            foreach (TCPConnectDevicesDetailForm form in CommonHelper.listShowDetailForm)
            {
                if (form.currentDeviceModel == device)
                {
                    form.BringToFront();
                    form.Activate();
                    return;
                }
            }
            NLogHelper.Instance().Info("TCPConnectDevicesForm.打开设备 FD:" + device.FD + " ID:" + device.ID);
            // The second argument is 0 for a row without a CAN ID (ID 0) and 1 otherwise.
            TCPConnectDevicesDetailForm detailForm = new TCPConnectDevicesDetailForm(device, device.ID != 0 ? 1 : 0);
            // The form subscribes before Show, so replies from then on reach it through
            // RealCallBack.
            SendCallBack += detailForm.RealCallbackFun;
            CommonHelper.listShowDetailForm.Add(detailForm);
            detailForm.Show();
        }

        private void btnDisConnect_Click(object sender, EventArgs e)
        {
            if (listViewDevices.SelectedIndices.Count == 0)
            {
                showMessageBox("请选中设备");
                return;
            }
            // The whole fd is closed, so every row sharing it is removed along with the selected
            // one, for example all the CAN IDs entered together.
            closeConnection(listDevice[listViewDevices.SelectedIndices[0]].FD);
        }

        /// <summary>
        /// 关闭该连接的设备窗体，再关闭连接，删除其所有行
        /// </summary>
        private void closeConnection(int fd)
        {
            NLogHelper.Instance().Info("TCPConnectDevicesForm.closeNetPort FD:" + fd);
            // Iterating a copy lets forms close without breaking the enumeration if the list
            // changes during Close.
            foreach (TCPConnectDevicesDetailForm form in CommonHelper.listShowDetailForm.ToArray())
            {
                if (form.currentDeviceModel.FD == fd)
                {
                    form.Close();
                }
            }
            // The detail forms of this fd are closed above while the connection is still open, and
            // the port is closed only after that.
            r101l_api.closeNetPort(fd);
            // The loop runs backwards so that RemoveAt does not shift rows not yet visited. Each
            // removal drops the same index from both lists to keep them aligned.
            for (int i = listDevice.Count - 1; i >= 0; i--)
            {
                if (listDevice[i].FD == fd)
                {
                    listDevice.RemoveAt(i);
                    listViewDevices.Items.RemoveAt(i);
                }
            }
        }

        private void TCPConnectDevicesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            NLogHelper.Instance().Info("TCPConnectDevicesForm_FormClosing");
            // Each call removes every row of listDevice[0].FD, so the loop ends. For example, rows
            // with FD 5, 5 and 9 take two iterations.
            while (listDevice.Count > 0)
            {
                closeConnection(listDevice[0].FD);
            }
        }

        /// <summary>
        /// 信息窗体：直接确定
        /// </summary>
        public void showMessageBox(string text)
        {
            // The text is a lookup key for LanguageHelper, so the dialog shows it in the current
            // language.
            MessageBox.Show(LanguageHelper.GetCurrentLanguage(text));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReaderIP = new System.Windows.Forms.TextBox();
            this.txtReaderPort = new System.Windows.Forms.TextBox();
            this.txtCanID = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.btnDisConnect = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.listViewDevices = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "读写器IP：";
            // 
            // txtReaderIP
            // 
            this.txtReaderIP.Location = new System.Drawing.Point(100, 12);
            this.txtReaderIP.Name = "txtReaderIP";
            this.txtReaderIP.Size = new System.Drawing.Size(120, 21);
            this.txtReaderIP.Text = "127.0.0.1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(236, 16);
            this.label2.Name = "label2";
            this.label2.Text = "端口：";
            // 
            // txtReaderPort
            // 
            this.txtReaderPort.Location = new System.Drawing.Point(290, 12);
            this.txtReaderPort.Name = "txtReaderPort";
            this.txtReaderPort.Size = new System.Drawing.Size(60, 21);
            this.txtReaderPort.Text = "4001";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 48);
            this.label3.Name = "label3";
            this.label3.Text = "CAN ID(逗号分隔)：";
            // 
            // txtCanID
            // 
            this.txtCanID.Location = new System.Drawing.Point(150, 44);
            this.txtCanID.Name = "txtCanID";
            this.txtCanID.Size = new System.Drawing.Size(200, 21);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(370, 10);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 25);
            this.btnConnect.Text = "连接";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisConnect
            // 
            this.btnDisConnect.Location = new System.Drawing.Point(370, 42);
            this.btnDisConnect.Name = "btnDisConnect";
            this.btnDisConnect.Size = new System.Drawing.Size(90, 25);
            this.btnDisConnect.Text = "断开";
            this.btnDisConnect.Click += new System.EventHandler(this.btnDisConnect_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(480, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 57);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // listViewDevices
            // 
            this.listViewDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewDevices.Columns.Add("FD", 60);
            this.listViewDevices.Columns.Add("ID", 60);
            this.listViewDevices.Columns.Add("IP", 130);
            this.listViewDevices.Columns.Add("端口", 70);
            this.listViewDevices.Columns.Add("状态", 200);
            this.listViewDevices.FullRowSelect = true;
            this.listViewDevices.GridLines = true;
            this.listViewDevices.HideSelection = false;
            this.listViewDevices.Location = new System.Drawing.Point(12, 80);
            this.listViewDevices.MultiSelect = false;
            this.listViewDevices.Name = "listViewDevices";
            this.listViewDevices.Size = new System.Drawing.Size(558, 270);
            this.listViewDevices.View = System.Windows.Forms.View.Details;
            // 
            // TCPConnectDevicesForm
            // 
            this.ClientSize = new System.Drawing.Size(584, 362);
            this.Controls.Add(this.listViewDevices);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDisConnect);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.txtCanID);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtReaderPort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtReaderIP);
            this.Controls.Add(this.label1);
            this.Name = "TCPConnectDevicesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网口连接多台设备";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TCPConnectDevicesForm_FormClosing);
            this.Load += new System.EventHandler(this.TCPConnectDevicesForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
