/*
 * Connects the form to a UHF reader through the UHFReader_VC SDK, over a serial line (ComMode 0)
 * or TCP (ComMode 1). It copies the reader's basic and automatic-mode settings into the settings
 * controls, and in automatic mode it collects the tag text the reader sends to the host. The form
 * fields connect_OK, ComMode, RS485Address and res are shared by all these methods. connect_OK
 * must be 1 before ReaderParam or setDefaultParam do anything. ReaderParam fills textBox43 and
 * AutoPort, which startAuto later uses to listen for the reader. Received text reaches
 * addAutoNewTag on the UI thread, whether it arrives from TCP clients accepted by BeginConnection
 * and read by EpcReceiveCallBack, or from serialPort1_DataReceived.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Common;

namespace R101_UHFDemo
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Fills the settings page from the reader: basic parameters first, then automatic-mode
        /// parameters, then the version if type is nonzero. It returns -1 when not connected or on an
        /// exception, OK on success, or the failing SDK result, and stops at the first failed read.
        /// </summary>
        private int ReaderParam(int type = 0)
        {
            // connect_OK is set to 1 only by ConnectReader and cleared by disConnectReader, so
            // nothing is read from the reader before a connection is opened.
            if (connect_OK == 0)
            {
                return -1;
            }
            try
            {
                // port_temp is reused: first for the reader's own TCP port, later for the
                // automatic-mode host port.
                int port_temp = 0;
                UHFReader.tagReaderAutoParam pTagReaderAuto = new UHFReader.tagReaderAutoParam();
                UHFReader.tagReaderBasicParam pTagReaderBasic = new UHFReader.tagReaderBasicParam();

                // The RS485 address is taken from the text box again before each SDK call; it
                // stays 0 when RS485 is not selected. Text that is not an integer throws here, and
                // the catch below handles it.
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }

                // The struct is filled by reference; if this call fails, none of the controls
                // below are changed.
                res = UHFReader.UHFReader_VC.getBasicParam(ref pTagReaderBasic, RS485Address);
                if (res != OK)
                {
                    showMessageBox("获取读写器基本参数失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return res;
                }
                // The reader reports the baud rate as an index into this table, so index 4 gives
                // 115200. An index above 4 throws IndexOutOfRangeException, which the catch turns
                // into -1.
                int[] nDefBaudrate = { 9600, 19200, 38400, 57600, 115200 };
                nBaudRate = nDefBaudrate[pTagReaderBasic.BaudRate];
                comboBoxBaudRate.SelectedIndex = pTagReaderBasic.BaudRate;
                txtPower.Text = Convert.ToString(pTagReaderBasic.Power);
                txtNumofCard.Text = Convert.ToString(pTagReaderBasic.Reserve8);
                txtReader_address.Text = Convert.ToString(pTagReaderBasic.ReaderAddress);

                // Work mode 0 selects automatic mode and 1 selects command mode. Any other value
                // leaves both radio buttons as they were.
                switch (pTagReaderBasic.WorkMode)
                {
                    case 0:
                        radioButton_workMode_auto.Checked = true;
                        break;
                    case 1:
                        radioButton_workMode_cmd.Checked = true;
                        break;
                }
                // The tag-type radio button is selected whatever the reader reports.
                radioButton_TagType.Checked = true;

                // Bit 0 of EnableBuzzer drives the buzzer check box. Bit 3, tested next, drives
                // the RS485 network check box, so a value of 0x09 checks both.
                if ((pTagReaderBasic.EnableBuzzer & 0x01) == 0x01)
                {
                    checkBox_Enablebuzzer.Checked = true;
                }
                else
                {
                    checkBox_Enablebuzzer.Checked = false;
                }

                if (((pTagReaderBasic.EnableBuzzer & 0x08) >> 3) == 1)
                {
                    checkBox_RS485_NetWork.Checked = true;
                }
                else
                {
                    checkBox_RS485_NetWork.Checked = false;
                }



                // The port arrives as a high byte and a low byte. Port1 = 0x17 and Port2 = 0x70
                // give (0x17 << 8) + 0x70 = 6000.
                port_temp = (pTagReaderBasic.Port1 << 8) + pTagReaderBasic.Port2;

                // The IP address, subnet mask and gateway are each built as four decimal octets
                // joined with dots.
                txtIpinfo_address.Text = Convert.ToString(pTagReaderBasic.IP1);//获取参数的IP地址
                txtIpinfo_address.Text += ".";
                txtIpinfo_address.Text += Convert.ToString(pTagReaderBasic.IP2);
                txtIpinfo_address.Text += ".";
                txtIpinfo_address.Text += Convert.ToString(pTagReaderBasic.IP3);
                txtIpinfo_address.Text += ".";
                txtIpinfo_address.Text += Convert.ToString(pTagReaderBasic.IP4);

                txtIpinfo_port.Text = Convert.ToString(port_temp);
                txtIpinfo_mask.Text = Convert.ToString(pTagReaderBasic.Mask1);//获取参数的子网掩码
                txtIpinfo_mask.Text += ".";
                txtIpinfo_mask.Text += Convert.ToString(pTagReaderBasic.Mask2);
                txtIpinfo_mask.Text += ".";
                txtIpinfo_mask.Text += Convert.ToString(pTagReaderBasic.Mask3);
                txtIpinfo_mask.Text += ".";
                txtIpinfo_mask.Text += Convert.ToString(pTagReaderBasic.Mask4);
                txtIpinfo_gateway.Text = Convert.ToString(pTagReaderBasic.Gateway1);//获取参数的网关地址
                txtIpinfo_gateway.Text += ".";
                txtIpinfo_gateway.Text += Convert.ToString(pTagReaderBasic.Gateway2);
                txtIpinfo_gateway.Text += ".";
                txtIpinfo_gateway.Text += Convert.ToString(pTagReaderBasic.Gateway3);
                txtIpinfo_gateway.Text += ".";
                txtIpinfo_gateway.Text += Convert.ToString(pTagReaderBasic.Gateway4);
                // The six MAC bytes are shown as twelve hex digits with no separators, each byte
                // padded to two digits by "X2".
                string MAC1 = "";
                MAC1 = pTagReaderBasic.MAC1.ToString("X2");
                MAC1 += pTagReaderBasic.MAC2.ToString("X2");
                MAC1 += pTagReaderBasic.MAC3.ToString("X2");
                MAC1 += pTagReaderBasic.MAC4.ToString("X2");
                MAC1 += pTagReaderBasic.MAC5.ToString("X2");
                MAC1 += pTagReaderBasic.MAC6.ToString("X2");
                txtIpinfo_mac.Text = MAC1;
                // The region value is used directly as the combo index. A value with no matching
                // item throws ArgumentOutOfRangeException and ends in the catch with -1.
                comboBoxRegion.SelectedIndex = pTagReaderBasic.Region;


                // The automatic-mode parameters are read only after the basic ones have succeeded,
                // so a failure here leaves the basic controls already updated.
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                res = UHFReader.UHFReader_VC.getAutoParam(ref pTagReaderAuto, RS485Address);
                if (res != OK)
                {
                    showMessageBox("读写器自动参数读取失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return res;
                }

                // Auto mode 0 selects continuous output and 1 selects triggered output. Other
                // values change neither radio button.
                switch (pTagReaderAuto.AutoMode)
                {
                    case 0:
                        radioButton_AutoMode_continue.Checked = true;
                        break;
                    case 1:
                        radioButton_AutoMode_trriger.Checked = true;
                        break;
                }
                // Read duration and read times come from the basic-parameter struct, although they
                // are shown among the automatic-mode settings.
                combReadDuration.Text = "" + pTagReaderBasic.ReadDuration; //读持续时间
                combReadTimes.Text = "" + pTagReaderBasic.ReadTimes; //重复读卡间隔

                // The list length is stored as two bytes with Reserve5 as the high byte: Reserve5
                // = 1 and Reserve6 = 0x2C give 256 + 44 = 300.
                int nMax_Card_num = pTagReaderAuto.Reserve5;
                nMax_Card_num = (nMax_Card_num << 8) + pTagReaderAuto.Reserve6;
                txtLenofList.Text = nMax_Card_num.ToString();
                switch (pTagReaderAuto.OutputManner)
                {
                    case 0:
                        radioButton_OutMode_simple.Checked = true;
                        break;
                    case 1:
                        radioButton_OutMode_standard.Checked = true;
                        break;
                    default:
                        break;
                }

                // Output interface codes 0 to 4 each select one radio button. An unknown code
                // leaves the previous selection in place.
                switch (pTagReaderAuto.OutInterface)
                {
                    case 00:
                        radioButton_OutInterface_RS232.Checked = true;
                        break;
                    case 01:
                        radioButton_OutInterface_RS485.Checked = true;
                        break;
                    case 02:
                        radioButton_OutInterface_TCP_IP.Checked = true;
                        break;
                    case 03:
                        radioButton_OutInterface_CAN.Checked = true;
                        break;
                    case 04:
                        radioButton33.Checked = true;
                        break;
                    default:
                        break;
                }
                // Reserve9 to Reserve11 are shown as plain decimal numbers in their text boxes.
                textBox31.Text = Convert.ToString(pTagReaderAuto.Reserve9);
                textBox30.Text = Convert.ToString(pTagReaderAuto.Reserve10);
                textBox33.Text = Convert.ToString(pTagReaderAuto.Reserve11);

                // In this and the following switches only the listed codes change a radio button.
                // Any other value keeps whatever was checked before.
                switch (pTagReaderAuto.Reserve12)
                {
                    case 0x00:
                        radioButton47.Checked = true;
                        break;
                    case 0x01:
                        radioButton48.Checked = true;
                        break;
                    default:
                        break;
                }
                textBox12.Text = pTagReaderAuto.Report_Interval.ToString();
                switch (pTagReaderAuto.Report_Condition)
                {
                    case 0x00:
                        radioButton26.Checked = true;
                        break;
                    case 0x01:
                        radioButton28.Checked = true;
                        break;
                    case 0x02:
                        radioButton27.Checked = true;
                        break;
                    case 0x03:
                        radioButton45.Checked = true;
                        break;
                    case 0x04:
                        radioButton44.Checked = true;
                        break;
                    default:
                        break;
                }
                // Only bit 0 of Report_Output and bit 0 of Antenna are tested; the other bits do
                // not affect the check boxes.
                if ((pTagReaderAuto.Report_Output & 0x01) == 0x01)
                {
                    checkBox_Report_Output.Checked = true;
                }
                else
                {
                    checkBox_Report_Output.Checked = false;
                }

                if ((pTagReaderAuto.Antenna & 0x01) == 0x01)
                {
                    checkBox_Ant.Checked = true;
                }
                else
                {
                    checkBox_Ant.Checked = false;
                }
                switch (pTagReaderAuto.TriggerMode)
                {
                    case 0x00:
                        radioButton24.Checked = true;
                        break;
                    case 0x01:
                        radioButton25.Checked = true;
                        break;
                    default:
                        break;
                }

                // Reserve30 and Reserve32 check their boxes only when they equal exactly 1; every
                // other value clears them.
                if (pTagReaderAuto.Reserve30 == 1)//Background
                {
                    checkBox6.Checked = true;
                }
                else
                {
                    checkBox6.Checked = false;
                }
                if (pTagReaderAuto.Reserve32 == 1)//Tid Mode
                {
                    checkBox21.Checked = true;
                }
                else
                {
                    checkBox21.Checked = false;
                }

                // The automatic-mode host address goes into textBox43, which startAuto later
                // parses with IPAddress.Parse to bind its listener.
                textBox43.Text = Convert.ToString(pTagReaderAuto.HostIP1);//自动模式主机地址
                textBox43.Text += ".";
                textBox43.Text += Convert.ToString(pTagReaderAuto.HostIP2);
                textBox43.Text += ".";
                textBox43.Text += Convert.ToString(pTagReaderAuto.HostIP3);
                textBox43.Text += ".";
                textBox43.Text += Convert.ToString(pTagReaderAuto.HostIP4);
                // The host port is built from its high and low bytes in the same way as the reader
                // port above.
                port_temp = (pTagReaderAuto.Port1 << 8) + pTagReaderAuto.Port2;
                textBox44.Text = Convert.ToString(port_temp); //自动模式主机端口
                // startAuto binds its TCP listener to AutoPort, so the listener uses the port last
                // read from the reader here.
                AutoPort = port_temp;

                // The version is read only when type is nonzero. init passes 1; ConnectReader,
                // setDefaultParam and the automatic-page check use the default or 0.
                if (type !=0)
                {
                    string hardver = "";
                    string softver = "";
                    int     typever = 0;
                    RS485Address = 0;
                    if (rdbRS485.Checked)
                    {
                        RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                    }
                    // getReaderVersion fills both three-byte arrays, and each is shown as text via
                    // BccParityUtil.bytesToStr with "." as the separator.
                    byte[] HardVer = new byte[3];
                    byte[] SoftVer = new byte[3];
                    res = UHFReader.UHFReader_VC.getReaderVersion(HardVer,  SoftVer, ref typever, RS485Address); //读版本号
                    if (res != OK)
                    {
                        showMessageBox("版本号获取失败");
                        return res;
                    }
                    hardver = BccParityUtil.bytesToStr(HardVer, ".");
                    softver = BccParityUtil.bytesToStr(SoftVer, ".");
                    txtHardVer.Text = hardver;
                    txtSoftVer.Text = softver;
                    txtReaderType.Text = typever.ToString();
                }

                // OK is returned only when every read requested by type has succeeded.
                return OK;
            }
            catch (Exception ex)
            {
                // Any exception returns -1, even when the SDK calls before it succeeded.
                NLogHelper.Instance().Error("MainForm.ReaderParam:" + ex.Message);
                // The message box runs on the calling thread; tabControl1_SelectedAuto calls this
                // method through Invoke, so that happens on the UI thread.
                showMessageBox("获取读写器配置异常:" + ex.Message);
                return -1;
            }
        }


        /// <summary>
        /// 更新参数后从读写器重新读取参数，刷新参数设置页面
        /// </summary>
        private void init()
        {
            // Passing 1 also reads the hardware version, software version and reader type.
            ReaderParam(1);
        }


        private void button25_Click(object sender, EventArgs e)
        {

        }

        private void btnConnectReader_Click(object sender, EventArgs e)
        {
            // Connecting from the button always reads the parameters afterwards.
            ConnectReader();
        }


        private void ConnectReader()
        {
            // This overload passes true, so after connecting it leaves automatic mode, reads the
            // parameters and switches to the settings page.
            ConnectReader(true);
        }

        private void ConnectReader(bool isReadParam)
        {
            // A second connect while one is open returns without a message.
            if (connect_OK == 1)
            {
                return;
            }

            try
            {
                // The TCP radio button decides ComMode; every other choice, including RS485 and
                // CAN, uses the serial path with ComMode 0.
                if (rdbTCP_IP.Checked)
                {
                    ComMode = 1;

                    readerip = cmbReaderIP.Text.Trim();
                    if (readerip.Length == 0)
                    {
                        showMessageBox("【读写器地址】不能为空!");
                        return;
                    }

                    if (txtReaderPort.Text.Trim().Length == 0)
                    {
                        showMessageBox("【读写器地址】不能为空!");
                        return;
                    }
                    try
                    {
                        // Convert.ToInt32 throws on text that is not a number, and that is
                        // reported as a non-integer port.
                        readerport = Convert.ToInt32(txtReaderPort.Text.Trim());
                    }
                    catch (Exception)
                    {
                        showMessageBox("【读写器端口】填写有误，请输入整数");
                        return;
                    }
                    hostip = txtHostIP.Text.Trim();
                    if (hostip.Length == 0)
                    {
                        showMessageBox("【主机地址】不能为空");
                        return;
                    }
                    if (txtHostPort.Text.Trim().Length == 0)
                    {
                        showMessageBox("【主机端口】不能为空");
                        return;
                    }
                    try
                    {
                        // Convert.ToUInt16 also throws for values outside 0 to 65535, so a host
                        // port of 70000 gets the same message as text that is not a number.
                        hostport = Convert.ToUInt16(txtHostPort.Text.Trim());
                    }
                    catch (Exception)
                    {
                        showMessageBox("【主机端口】填写有误，请输入整数");
                        return;
                    }
                }
                else
                {
                    ComMode = 0;
                    if (comboBoxBaudRate_connect.Text.Trim().Length == 0)
                    {
                        comboBoxBaudRate_connect.Focus();
                        showMessageBox("【波特率】不能为空");
                        return;
                    }
                    try
                    {
                        // The serial branch requires a baud rate; int.Parse rejects empty text,
                        // which is checked first.
                        nBaudRate = int.Parse(comboBoxBaudRate_connect.Text.Trim());
                    }
                    catch (Exception)
                    {
                        showMessageBox("【波特率】填写有误，请输入整数");
                        return;
                    }

                }
                // ComMode can only be 0 or 1 at this point, so the default branch is never taken.
                switch (ComMode)
                {
                    case 0:
                        szPort = comboxSerialPort.Text.Trim();
                        if (szPort.Length == 0)
                        {
                            comboxSerialPort.Focus();
                            showMessageBox("【串口】不能为空");
                            return;
                        }
                        if (rdbRS485.Checked)
                        {
                            if (txt485address.Text.Trim().Length == 0)
                            {
                                showMessageBox("【RS485 地址】不能为空");
                                return;
                            }
                            try
                            {
                                // The address parsed here is kept in RS485Address, which the
                                // turnOnAutoMode call after connecting uses.
                                RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                            }
                            catch (Exception)
                            {
                                showMessageBox("【RS485 地址】填写有误，请输入整数");
                                return;
                            }
                            res = UHFReader.UHFReader_VC.openComPort(szPort, nBaudRate);
                        }
                        else
                        {
                            res = UHFReader.UHFReader_VC.openComPort(szPort, nBaudRate);
                        }
                        break;
                    case 1:
                        NLogHelper.Instance().Info("开始openNetPort");
                        res = UHFReader.UHFReader_VC.openNetPort(readerip, readerport);
                        break;
                    default:
                        break;
                }
                // The failure message names the link type from ComMode, and connect_OK stays 0, so
                // a later connect attempt is still possible.
                if (res != OK && ComMode == 0)
                {
                    showMessageBox("读写器没有连接上（RS232/RS485）", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else if (res != OK && ComMode == 1)
                {
                    showMessageBox("读写器没有连接上（TCP/IP）", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // From here on the connection counts as open. The connect button and the transfer
                // button stay disabled until disConnectReader runs.
                connect_OK = 1;
                btnConnectReader.Enabled = false;
                btnTransferToMoreDevices.Enabled = false;
                btnDisConnectReader.Enabled = true;

                // With isReadParam false the reader's mode and the settings page are left
                // untouched.
                if (!isReadParam)
                {
                    return;
                }

                // Automatic mode is switched off and the code waits 500 ms before the parameters
                // are read; the result of the call is not checked.
                UHFReader.UHFReader_VC.turnOnAutoMode(false, RS485Address);
                Thread.Sleep(500);

                // The return value is ignored; a failed read has already shown its own warning.
                this.ReaderParam();
                this.tabControl1.SelectedIndex = 1;

                //保存IP地址
                List<string> ipList1 = new List<string>();
                // The current address goes first, followed by every earlier combo item not already
                // in the list, so the newest address leads and none appears twice.
                if (!ipList1.Contains(cmbReaderIP.Text.Trim()))
                {
                    ipList1.Add(cmbReaderIP.Text.Trim());
                }
                foreach (string item in cmbReaderIP.Items)
                {
                    if (!ipList1.Contains(item))
                    {
                        ipList1.Add(item);
                    }
                }
                string ipList2 = string.Join(",", ipList1);
                // The addresses are saved as one comma-separated string under System/ReaderIP in
                // the INI file before initReadIP runs.
                IniHelper.Instance().WriteString("System", "ReaderIP", ipList2);
                initReadIP();
            }
            catch (Exception ex)
            {
                // The exception is logged with its time and also shown to the user as a warning.
                NLogHelper.Instance().Error("MainForm.ConnectReader:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("参数填写有误!" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void btnDisConnectReader_Click(object sender, EventArgs e)
        {
            disConnectReader();
        }

        private void disConnectReader()
        {
            // Continuous inventory is stopped before the port is closed.
            stopInventoryContinue(false);
            // Only the port type recorded in ComMode at connect time is closed.
            switch (ComMode)
            {
                case 0:
                    UHFReader.UHFReader_VC.closeComPort();
                    break;
                case 1:
                    UHFReader.UHFReader_VC.closeNetPort();
                    break;
            }

            // Clearing connect_OK makes ReaderParam and setDefaultParam return early until the
            // next connect.
            connect_OK = 0;
            clearData();
            btnConnectReader.Enabled = true;
            btnDisConnectReader.Enabled = false;
            // The transfer button comes back only after the delay in WaitTransferToMoreDevices,
            // not at once.
            WaitTransferToMoreDevices();
        }

        private void WaitTransferToMoreDevices()
        {
            try
            {
                btnTransferToMoreDevices.Enabled = false;
                // A background thread waits 4 s and then enables the transfer button through
                // Invoke, because controls may only be changed on the UI thread.
                Thread thread = new Thread(new ThreadStart(delegate ()
                {
                    try
                    {
                        Thread.Sleep(4000);
                        this.Invoke(new Action(() =>
                        {
                            btnTransferToMoreDevices.Enabled = true;
                        }));
                    }
                    catch (Exception ex)
                    {
                        // If the form has been disposed when the wait ends, Invoke throws and the
                        // error is only logged.
                        NLogHelper.Instance().Error("WaitTransferToMoreDevices:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                }));

                // As a background thread it does not keep the process alive when the application
                // exits.
                thread.IsBackground = true;
                thread.Start();

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("WaitTransferToMoreDevices异常:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button28_Click(object sender, EventArgs e)
        {

        }

        private void button29_Click(object sender, EventArgs e)
        {
            setDefaultParam();
        }

        private void setDefaultParam()
        {
            // Factory reset is skipped without a message while no reader is connected.
            if (connect_OK == 0)
            {
                return;
            }

            if (showMessageBox("确定要恢复出厂设置吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            RS485Address = 0;
            if (rdbRS485.Checked)
            {
                // Unlike in ReaderParam, a non-integer RS485 address here is not caught inside
                // this method.
                RS485Address = Convert.ToInt32(txt485address.Text.Trim());
            }

            int i = 0;
            // setDefault is tried at most three times and the loop stops at the first OK, so res
            // holds the last result.
            for (i = 0; i < 3; ++i)
            {
                res = UHFReader.UHFReader_VC.setDefault(RS485Address);
                if (res == OK)
                {
                    break;
                }
            }
            if (res != OK)
            {
                showMessageBox("恢复出厂设置失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Blocks the UI thread for 2.5 s before the parameters are read back.
            Thread.Sleep(2500);
            // The version is not reread, so the default argument 0 is used.
            res = ReaderParam();
            if (res != OK)
            {
                showMessageBox("恢复出厂参数成功。但是重新获取读写器参数失败");
                return;
            }

            showMessageBox("恢复出厂参数成功");
        }



        private void button9_Click(object sender, EventArgs e)
        {
            int i = 0;
            int nRlen = 0;
            string sLabel;
            int iByte = 0;
            int nBlen = 0;
            int nStartPos = 0;
            Byte[] pData = new Byte[64];

            sLabel = textBox15.Text;
            nRlen = sLabel.Length;
            // The bit length comes from textBox14 and the start position from textBox13.
            // Convert.ToByte throws for text that is not a number or is above 255.
            nBlen = Convert.ToByte(textBox14.Text);
            nStartPos = Convert.ToByte(textBox13.Text);

            if (nBlen == 0)
            {
                iByte = 0;
            }
            else
            {
                // iByte is the number of bytes needed for nBlen bits. For 12 bits, 12 / 8 = 1 with
                // a remainder, so the hex text is padded to (1 + 1) * 2 = 4 digits ("AB" becomes
                // "AB00") and iByte becomes 2.
                iByte = nBlen / 8;
                if (nBlen % 8 != 0)
                {
                    for (i = 0; i < (iByte + 1) * 2 - nRlen; i++)
                    {
                        sLabel += "0";
                    }
                    iByte++;
                }
            }

            nBlen = Convert.ToByte(textBox14.Text);
            // Each byte is parsed from two hex characters, so sLabel must hold at least 2 * iByte
            // characters; for a multiple of 8 bits no padding is added.
            for (i = 0; i < iByte; ++i)
            {
                pData[i] = Convert.ToByte(Convert.ToInt16(sLabel[i * 2].ToString() + sLabel[i * 2 + 1].ToString(), 16));
            }
            if (nStartPos + nBlen > 96)
            {
                nBlen = 8 - nStartPos;
            }


            for (i = 0; i < 3; ++i)
            {

                switch (ComMode)
                {
                    case 0:
                        break;
                    case 1: //NetMode
                        break;
                    default:
                        break;
                }

                if (res == OK)
                {
                    break;
                }
            }
            if (res != OK)
            {
                showMessageBox("Fail to update Reader AutoParameter!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        private void button10_Click(object sender, EventArgs e)
        {
            int i = 0;
            int nStartPos = 0;
            int nBLen = 0;
            Byte[] pData = new Byte[64];
            int nRLen = 0;

            for (i = 0; i < 3; ++i)
            {
                switch (ComMode)
                {
                    case 0:
                        break;
                    case 1: //NetMode
                        break;
                    default:
                        break;
                }

                if (res == OK)
                {
                    break;
                }
            }
            if (res != OK)
            {
                showMessageBox("Read ReportFilter Parameter Fail!!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            textBox13.Text = nStartPos.ToString();
            textBox14.Text = nBLen.ToString();
            // The byte count is the bit length rounded up to whole bytes: 12 bits need 2 bytes and
            // 16 bits need 2.
            if (nBLen % 8 == 0)
            {
                nRLen = nBLen / 8;
            }
            else
            {
                nRLen = nBLen / 8 + 1;
            }

            string sEpc = "";
            for (i = 0; i < nRLen; ++i)
            {
                // "X" writes no leading zero, so a byte 0x0A adds just "A" to the text.
                string stmp = pData[i].ToString("X");
                sEpc += stmp;
            }
            textBox15.Text = sEpc;
        }



        private void button11_Click(object sender, EventArgs e)
        {
            // Starting automatic mode runs on a background thread, so the button returns at once.
            turnOnAuto();
        }

        //自动模式 选项卡切换 不允许切换
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While automatic mode runs, leaving page 3 is refused. Setting SelectedIndex back to
            // 3 raises this event again, and that second pass stops at the isTurnOnAuto return.
            if (tabControl1.SelectedIndex != 3 && isTurnOnAuto)
            {
                showMessageBox("自动模式工作时，不允许切换页面");
                tabControl1.SelectedIndex = 3;
                return;
            }
            if (isTurnOnAuto)
            {
                return;
            }
            // Arriving at page 3 while not in automatic mode starts the check that the reader is
            // set up for automatic output.
            if (tabControl1.SelectedIndex == 3)
            {
                tabControl1_SelectedAuto();
            }
        }

        private void tabControl1_SelectedAuto()
        {
            try
            {
                // The thread waits 200 ms and then runs the whole check on the UI thread through
                // Invoke, because ReaderParam writes to controls.
                Thread thread = new Thread(new ThreadStart(delegate ()
                {
                    try
                    {
                        Thread.Sleep(200);
                        this.Invoke(new Action(() =>
                        {
                            // ReaderParam refreshes the radio buttons, and the checks below read
                            // those just-updated controls instead of the raw structs.
                            res = ReaderParam(0);
                            if (res != OK)
                            {
                                showMessageBox("获取读写器参数失败，无法判断【工作模式】是否为自动。");
                                // Each failed check sends the user back to page 1; that index
                                // change raises the event again, which does nothing for pages
                                // other than 3.
                                tabControl1.SelectedIndex = 1;
                                return;
                            }

                            if (!radioButton_workMode_auto.Checked)
                            {
                                showMessageBox("请先把【工作模式】设置为自动");
                                tabControl1.SelectedIndex = 1;
                                return;
                            }
                            // A TCP connection requires TCP/IP output. A serial connection needs
                            // RS232, RS485 or CAN output, and exactly CAN when the CAN connection
                            // option is chosen.
                            if (ComMode == 1)
                            {
                                if (!radioButton_OutInterface_TCP_IP.Checked)
                                {
                                    showMessageBox("请先把【输出端口】设置为TCP/IP");
                                    tabControl1.SelectedIndex = 1;
                                    return;
                                }
                            }
                            else
                            {
                                if (!radioButton_OutInterface_RS232.Checked && !radioButton_OutInterface_RS485.Checked && !radioButton_OutInterface_CAN.Checked)
                                {
                                    showMessageBox("请先把【输出端口】设置为RS232、RS485或者CAN");
                                    tabControl1.SelectedIndex = 1;
                                    return;
                                }
                                if (rdbCAN.Checked && !radioButton_OutInterface_CAN.Checked)
                                {
                                    showMessageBox("请先把【输出端口】设置为CAN");
                                    tabControl1.SelectedIndex = 1;
                                    return;
                                }
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Instance().Error("tabControl1_SelectedAuto:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.Invoke(new Action(() =>
                        {
                            showMessageBox("自动输出异常:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }));
                    }
                }));

                thread.IsBackground = true;
                thread.Start();

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("tabControl1_SelectedAuto异常:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }
        private void turnOnAuto()
        {
            try
            {
                Thread thread = new Thread(new ThreadStart(delegate ()
                {
                    try
                    {
                        // Both buttons are disabled through Invoke before the SDK call, so they
                        // cannot be clicked again while it runs.
                        this.Invoke(new Action(() =>
                        {
                            btnStopAuto.Enabled = false;
                            button11.Enabled = false;
                        }));

                        RS485Address = 0;
                        if (rdbRS485.Checked)
                        {
                            // The address is read from the text box on this worker thread, not
                            // through Invoke.
                            RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                        }
                        // isTurnOnAuto is set only when the reader accepts the switch; the tab
                        // handler then keeps the user on the automatic page.
                        if (UHFReader.UHFReader_VC.turnOnAutoMode(true, RS485Address) == OK)
                        {
                            isTurnOnAuto = true;
                            this.Invoke(new Action(() =>
                            {
                                // startAuto runs on the UI thread because it clears list views and
                                // may show message boxes.
                                startAuto();
                            }));
                        }
                        else
                        {
                            this.Invoke(new Action(() =>
                            {
                                showMessageBox("开始自动 失败");
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Instance().Error("turnOnAuto:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.Invoke(new Action(() =>
                        {
                            showMessageBox("turnOnAuto:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }));
                    }
                    finally
                    {
                        // The finally block enables both buttons again whether the switch
                        // succeeded, failed or threw.
                        this.Invoke(new Action(() =>
                        {
                            btnStopAuto.Enabled = true;
                            button11.Enabled = true;
                        }));
                    }
                }));

                thread.IsBackground = true;
                thread.Start();

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("turnOnAuto异常:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        private void radioButton_workMode_cmd_CheckedChanged(object sender, EventArgs e)
        {
            // The automatic-mode start button is enabled only while the automatic work mode is
            // selected.
            if (radioButton_workMode_cmd.Checked)
            {
                button11.Enabled = false;
            }
        }

        private void radioButton_workMode_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_workMode_auto.Checked)
            {
                button11.Enabled = true;
            }
        }


        private void button14_Click(object sender, EventArgs e)
        {
            startAuto();
        }
        private void startAuto()
        {
            // ckbReadOnly is copied into isRead when output starts, so changing it later has no
            // effect until the next start.
            isRead = ckbReadOnly.Checked;
            listViewAutoOutput.Items.Clear(); //清除显示的标签
            // Both the list on screen and the stored tag IDs are cleared, so every run starts with
            // an empty tag list.
            listAutoID.Clear(); //清除已记录的标签
            if (ComMode == 1)  //NetMode
            {
                try
                {
                    if (!radioButton_OutInterface_TCP_IP.Checked)
                    {
                        showMessageBox("输出端口请选择TCP/IP");
                        return;
                    }
                    // The host address is the automatic-mode host IP that ReaderParam wrote into
                    // textBox43.
                    string HostIP = textBox43.Text.Trim();
                    if (HostIP.Length == 0)
                    {
                        showMessageBox("主机地址不能为空");
                        return;
                    }

                    // The listening socket is created only while socketServer is null, so later
                    // starts reuse the one already bound.
                    if (socketServer == null)
                    {
                        IPEndPoint serverpoint = new IPEndPoint(IPAddress.Parse(HostIP), AutoPort);

                        socketServer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        // ReuseAddress is set before Bind so that the address and port can be
                        // bound again while earlier connections on them are still closing.
                        socketServer.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                        socketServer.Bind(serverpoint); //绑定
                        socketServer.Listen(20); //监听数，接收的最大数量;
                        listener = new TcpListener(serverpoint);
                        // This starts the accept chain; BeginConnection accepts each client and
                        // then arms the next accept.
                        socketServer.BeginAccept(new AsyncCallback(BeginConnection), socketServer);
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("startAuto0:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Only an exception whose message contains the localized "invalid address"
                    // text stops automatic mode and tells the user to use this machine's IP; every
                    // other error is shown in full.
                    if (ex.Message.Contains("地址无效"))
                    {
                        btnStopAuto_Click(null, null);
                        showMessageBox("请检查【参数设置】页面的主机地址是否是本机的IP");
                    }
                    else
                    {
                        showMessageBox(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                try
                {
                    // Disconnecting closes the SDK's serial port so that serialPort1 can open the
                    // same port name. It also clears connect_OK and starts the 4 s transfer-button
                    // delay.
                    disConnectReader();
                    // The form's own port always opens at 115200, whatever baud rate was used to
                    // connect.
                    serialPort1.BaudRate = 115200;
                    serialPort1.PortName = szPort;
                    serialPort1.Open();
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("startAuto1:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    showMessageBox(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        public void BeginConnection(IAsyncResult IA)
        {
            try
            {
                // AsyncState is the listening socket passed to BeginAccept, so each accept re-arms
                // itself on the same socket.
                Socket listensocket = (Socket)IA.AsyncState;
                Socket clientsocket = listensocket.EndAccept(IA);

                // Each client gets an array of its own, so clients received at the same time don't
                // mix.
                byte[] buffer = new byte[Epcrecebuffer.Length];

                // The socket and its buffer travel together as the receive state, and
                // EpcReceiveCallBack unpacks them in that order.
                clientsocket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(EpcReceiveCallBack), new object[] { clientsocket, buffer });

                // The next accept starts right after the first receive, so several clients can be
                // served at the same time.
                listensocket.BeginAccept(new AsyncCallback(BeginConnection), listensocket);

            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("BeginConnection:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // This callback runs on a thread-pool thread, and the exception is shown with its
                // full text.
                showMessageBox("BeginConnection:" + ex.ToString());
            }
        }
        /// <summary>
        /// Each completed receive is handed to the UI thread as text, then the next receive is
        /// started on the same client; a client that has closed is closed here too.
        /// </summary>
        private void EpcReceiveCallBack(IAsyncResult result)
        {
            try
            {
                object[] state = (object[])result.AsyncState;
                Socket clientsocket = (Socket)state[0];
                byte[] buffer = (byte[])state[1];
                int revnum = clientsocket.EndReceive(result);
                // Only the revnum bytes actually received are decoded as ASCII; bytes left over
                // from an earlier read beyond that count are ignored.
                string epc = Encoding.ASCII.GetString(buffer, 0, revnum);
                // A count of 0 means the client closed the connection, so no tag is posted for it
                // and the socket is closed instead of read again.
                if (revnum > 0)
                {
                    // BeginInvoke posts the text to addAutoNewTag on the UI thread without
                    // waiting, so the socket thread is not held up by the list update.
                    NetInvokeTCP netinvoke = new NetInvokeTCP(addAutoNewTag);
                    this.BeginInvoke(netinvoke, new object[] { epc });
                }
                else
                {
                    clientsocket.Close();
                    return;
                }
                // A 20 ms pause follows each read before the next one is started.
                Thread.Sleep(20);
                // The text for this read was taken, so the next read fills the same array.
                clientsocket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(EpcReceiveCallBack), state);
            }
            catch (Exception ex)
            {
                // An exception, for example when the socket was closed elsewhere, ends this
                // client's receive chain; it is logged and shown.
                NLogHelper.Instance().Error("EpcReceiveCallBack:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // SerialPort raises this event on a secondary thread; the 100 ms wait lets more
                // bytes of the same burst arrive before reading.
                Thread.Sleep(100);
                // The SerialPortRuning flag makes a second event that arrives during a read return
                // without reading anything.
                if (SerialPortRuning == false)
                {
                    SerialPortRuning = true;
                    try
                    {
                        string tag = string.Empty;
                        // Only the bytes waiting at this moment are read, and whatever arrives
                        // before DiscardInBuffer runs is dropped.
                        byte[] content = new byte[serialPort1.BytesToRead];
                        int num = serialPort1.Read(content, 0, content.Length);
                        serialPort1.DiscardInBuffer();
                        // Returning from inside the try still runs the finally block, so the flag
                        // is always cleared.
                        if (num <= 0)
                        {
                            return;
                        }

                        tag = Encoding.ASCII.GetString(content, 0, content.Length);
                        if (tag == null)
                        {
                            return;
                        }
                        // Surrounding whitespace and line endings are trimmed, and text that is
                        // empty after trimming is not passed on.
                        tag = tag.Trim();
                        if (tag.Length > 0)
                        {
                            // The tag is handed to addAutoNewTag on the UI thread without waiting,
                            // in the same way as the TCP path.
                            this.BeginInvoke(new Action(() =>
                            {
                                addAutoNewTag(tag);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Instance().Error("serialPort1_DataReceived1:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    }
                    finally
                    {
                        // Clearing the flag in finally lets the next data event read again, even
                        // after an exception.
                        SerialPortRuning = false;
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("serialPort1_DataReceived2:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        private void btnClearReadWrite_Click(object sender, EventArgs e)
        {
            // Clears the read/write result list and the written-data box; nothing is sent to the
            // reader.
            listBox1.Items.Clear();
            txtWrittenData.Text = "";
        }

    }
}
