/*
 * Fills the device-detail form from reader parameter blocks and runs tag operations on the
 * connected reader through r101l_api: filtered inventory, read, write, lock and kill. Each
 * operation checks its input controls in a fixed order and stops at the first bad field, showing a
 * message and usually focusing that field. It then turns the hex or password text into bytes with
 * BccParityUtil.strToHexByte, calls the API with currentDeviceModel.FD and ID, and treats any
 * return value other than OK as failure. The target tag's length and bytes come from listEPC at
 * the index selected in a combo box, and showStopINVENTORY binds those combo boxes to listID. A
 * background thread started by startContinueTime refreshes an elapsed-time label every 300 ms
 * until showStopINVENTORY clears enableReadTagIDsThread and drops the thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using UHFReader;
using Common;

namespace R101_UHFDemo
{
    public partial class TCPConnectDevicesDetailForm : Form
    {
        #region 菜单加载
 

        /// <summary>
        /// Copies an auto-mode parameter block onto the settings controls. Each switch checks a
        /// radio button only for the codes it lists. An unknown code leaves whichever button was
        /// checked before, so the form can keep showing an earlier value instead of showing none.
        /// </summary>
        private void showAutoParam(tagReaderAutoParam AutoParam)
        {
            switch (AutoParam.AutoMode)
            {
                case 0x00:
                    radioButton_AutoMode_continue.Checked = true;
                    break;
                case 0x01:
                    radioButton_AutoMode_trriger.Checked = true;
                    break;
                default:
                    break;

            }



            // Reserve5 is the high byte and Reserve6 the low byte of one 16-bit count. For
            // example, 0x01 and 0x2C give (1 << 8) + 44 = 300, which is shown as decimal text.
            int listLength = AutoParam.Reserve5;
            listLength = (listLength << 8) + AutoParam.Reserve6;
            txtLenofList.Text = listLength.ToString();



            switch (AutoParam.OutputManner)
            {
                case 0x00:
                    radioButton_OutMode_simple.Checked = true;
                    break;
                case 0x01:
                    radioButton_OutMode_standard.Checked = true;
                    break;
                default:
                    break;

            }

            // Interface codes 0 to 4 map to five radio buttons. Code 4 selects radioButton33, and
            // any code above 4 changes nothing.
            switch (AutoParam.OutInterface)
            {
                case 0x00:
                    radioButton_OutInterface_RS232.Checked = true;
                    break;
                case 0x01:
                    radioButton_OutInterface_RS485.Checked = true;
                    break;
                case 0x02:
                    radioButton_OutInterface_TCP_IP.Checked = true;
                    break;
                case 0x03:
                    radioButton_OutInterface_CAN.Checked = true;
                    break;
                case 0x04:
                    radioButton33.Checked = true;
                    break;
                default:
                    break;

            }

            // These three reserve values are shown as plain decimal text, with no range check or
            // conversion.
            textBox31.Text = AutoParam.Reserve9.ToString();
            textBox30.Text = AutoParam.Reserve10.ToString();
            textBox33.Text = AutoParam.Reserve11.ToString();
            switch (AutoParam.Reserve12)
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

            this.textBox12.Text = AutoParam.Report_Interval.ToString();
            // The condition codes do not follow the order of the control names: 0 maps to
            // radioButton26, 1 to radioButton28, 2 to radioButton27, 3 to radioButton45 and 4 to
            // radioButton44.
            switch (AutoParam.Report_Condition)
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
            // Only bit 0 of Report_Output is tested, so 0x01 and 0x03 both check the box and 0x02
            // clears it.
            if ((AutoParam.Report_Output & 0x01) == 0x01)
            {
                checkBox_Report_Output.Checked = true;
            }
            else
            {
                checkBox_Report_Output.Checked = false;
            }




            // Antenna is also reduced to bit 0: 0x05 checks the box and 0x04 leaves it unchecked.
            if ((AutoParam.Antenna & 0x01) == 0x01)
            {
                checkBox_Ant.Checked = true;
            }
            else
            {
                checkBox_Ant.Checked = false;
            }
            switch (AutoParam.TriggerMode)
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

            // This is an exact comparison with 1, so any other value, 2 included, unchecks the
            // box. The same rule applies to Reserve32 below.
            if (AutoParam.Reserve30 == 1)
            {
                checkBox6.Checked = true;

            }
            else
            {
                checkBox6.Checked = false;
            }

            if (AutoParam.Reserve32 == 1)
            {
                checkBox21.Checked = true;
            }
            else
            {
                checkBox21.Checked = false;
            }
            this.textBox43.Text = AutoParam.HostIP1.ToString();
            this.textBox43.Text += ".";
            this.textBox43.Text += AutoParam.HostIP2.ToString();
            this.textBox43.Text += ".";
            this.textBox43.Text += AutoParam.HostIP3.ToString();
            this.textBox43.Text += ".";
            this.textBox43.Text += AutoParam.HostIP4.ToString();
            // Port1 is the high byte and Port2 the low byte: 0x1F and 0x90 give 31 * 256 + 144 =
            // 8080. The result is also kept in AutoPort, so code that needs the port does not have
            // to parse the text box.
            int port = AutoParam.Port1;
            port = (port << 8) + AutoParam.Port2;
            textBox44.Text = port.ToString();
            AutoPort = port;

        }

        

        #region 多标签盘存
        /// <summary>
        /// The start time and the run flag are set before the thread check. A second call while the
        /// timer thread is still running therefore restarts the count from zero without starting
        /// another thread. A new thread is created only when the reference is null, and
        /// showStopINVENTORY always leaves it null after a stop.
        /// </summary>
        private void startContinueTime()
        {
            lblTime.Text = LanguageHelper.GetCurrentLanguage("计时");
            TimeNow = System.DateTime.Now;
            enableReadTagIDsThread = true;
            if (readTagIDsTimerThread == null)
            {
                // 第二步：创建线程实例 
                readTagIDsTimerThread = new Thread(this.readTagIDsTimer);
                // As a background thread it does not keep the process alive when the form closes
                // while the timer is still running.
                readTagIDsTimerThread.Priority = ThreadPriority.Highest;
                readTagIDsTimerThread.IsBackground = true;
                // 第三步：线程开始运行
                readTagIDsTimerThread.Start();
            }
        }


        private delegate void DelegateTagIDsTimer(string mess);
        /// <summary>
        /// When called from the timer thread, this method calls itself again on the label's UI
        /// thread through Invoke. Invoke blocks the timer thread until the label has been updated,
        /// so ticks cannot pile up. On the UI thread it sets the text directly.
        /// </summary>
        private void showTagIDsTimer(string mess)
        {
            if (lblTime.InvokeRequired)
            {
                DelegateTagIDsTimer fn = new DelegateTagIDsTimer(showTagIDsTimer);
                lblTime.Invoke(fn, new object[] {  mess });
            }
            else
            {
                lblTime.Text = mess;
            }
        }
 
        /// <summary>
        /// 显示计时信息
        /// </summary>
        private void readTagIDsTimer()
        {
            // The flag is checked on every pass, so after enableReadTagIDsThread becomes false the
            // loop ends within one 300 ms sleep, even without Abort.
            while (enableReadTagIDsThread)
            {
                try
                {
                    // The elapsed time is formatted from its Hours, Minutes and Seconds parts: 1 h
                    // 2 min 5 s prints "01:02:05". Whole days are not part of the text.
                    TimeCount = System.DateTime.Now - TimeNow;
                    string tempstr = LanguageHelper.GetCurrentLanguage("计时：") + string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
                    showTagIDsTimer(tempstr);
                }
                catch (Exception err)
                {
                    // An exception in one tick is logged and the loop carries on with the next
                    // tick instead of ending the thread.
                    NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.readTagIDsTimer.连续寻卡计时异常:" + err.Message);
                }
                finally
                {
                    // The sleep is in the finally block so a failing tick still waits 300 ms.
                    // Without it, a repeating error would become a tight loop of log writes.
                    Thread.Sleep(300);
                }
                
            }
        }

        /// <summary>
        /// Ends the timer and restores the scan buttons. The flag is cleared first so the loop can
        /// also stop on its own. Abort and its catch both set readTagIDsTimerThread to null, which
        /// startContinueTime needs in order to create a fresh thread next time.
        /// </summary>
        private void showStopINVENTORY()
        {
            try
            {
                enableReadTagIDsThread = false;
                if (readTagIDsTimerThread != null)
                {
                    try
                    {
                        readTagIDsTimerThread.Abort();
                        readTagIDsTimerThread = null;
                    }
                    catch
                    {
                        readTagIDsTimerThread = null;
                    }
                }
                // These are the three buttons that List_Tag_ID disables before it starts a
                // filtered inventory.
                btnList_Tag_ID.Enabled = true;
                btnInventory.Enabled = true;
                btnInventoryContinue.Enabled = true;
            }
            catch (Exception err)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.inventory.显示停止连续寻卡异常:" + err.Message);
                // The error is always logged, but the message box appears only when isShowError is
                // set.
                if (isShowError)
                {
                    showMessageBox("显示停止连续寻卡异常" + err.Message);
                }
            }
            finally
            {
                // This runs even after an error. Setting DataSource to null before assigning
                // listID again forces each combo box to rebind and list entries added since the
                // last binding; assigning the same list instance again would not refresh the
                // items. All three combo boxes share listID, whose indexes the lock, read, write
                // and kill paths use to pick from listEPC.
                comboBox3.DataSource = null;
                comboBox3.DataSource = listID;
                comboBox_selectTag_protect.DataSource = null;
                comboBox_selectTag_protect.DataSource = listID;
                comboBox_SelectTag.DataSource = null;
                comboBox_SelectTag.DataSource = listID;
            }

        }

        /// <summary>
        /// Shows the inventory parameters. Q_status 0 disables the InitQ box and 1 enables it. Any
        /// other value leaves both radio buttons and the box as they were, although InitQ and
        /// Session are still written as text.
        /// </summary>
        private void showInvParam(InvParam pParam)
        {
            try
            {
                txtInitQ.Text = pParam.InitQ + "";
                txtSession.Text = pParam.Session + "";
                if (pParam.Q_status == 0)
                {
                    rdbQStatus0.Checked = true;
                    rdbQStatus1.Checked = false;
                    txtInitQ.Enabled = false;
                   
                }
                else if (pParam.Q_status == 1)
                {
                    rdbQStatus0.Checked = false;
                    rdbQStatus1.Checked = true;
                    txtInitQ.Enabled = true;
                }

            }
            catch (Exception err)
            {
                // Unlike showStopINVENTORY, this shows the message box whether or not isShowError
                // is set.
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.showInvParam.显示多标签盘存参数异常:" + err.Message);
                showMessageBox("显示多标签盘存参数异常：" + err.Message);

            }

        }

        #endregion

        #endregion

        /// <summary>
        /// Writes the CAN ID as decimal text; no range is checked.
        /// </summary>
        private void showCanID(int canId)
        {
            this.txtCAN_ID.Text = "" + canId;
        }

        private void btnTest_Click(object sender, EventArgs e)
        {


        }

        #region 多标签列表

 

        private void btnList_Tag_ID_Click(object sender, EventArgs e)
        {

            List_Tag_ID();
        }

        /// <summary>
        /// Starts a filtered inventory. clearData runs before any check, so earlier results are
        /// cleared even when validation stops at a later step. The checks run in this order:
        /// connection, device status, mask data, start address, length, then the hex conversion.
        /// </summary>
        private void List_Tag_ID()
        {
            clearData();
            // When connect_OK is 0, the method returns without any message.
            if (connect_OK == 0)
            {
                return;
            }

            // The status must contain the text LanguageHelper returns for that key, so the match
            // follows the current UI language. On failure the form switches to the first tab and
            // shows a message.
            if (!currentDeviceModel.Status.Contains(LanguageHelper.GetCurrentLanguage("通信成功")))
            {
                tabControl1.SelectedIndex = 0;
                showMessageBox("当前设备没有通信成功,请选中设备，点击“确定”按钮");

                return;
            }
            if (txtTag_Data.Text.Trim().Trim().Length == 0)
            {
                showMessageBox("请输入【被选择的数据】");
                txtTag_Data.Focus();
                return;
            }
            // The mask is entered as hex text, two characters per byte, so an odd character count
            // is rejected. "E2003412" has 8 characters, which gives selectdata_len = 4.
            if (txtTag_Data.Text.Trim().Length % 2 != 0)
            {
                showMessageBox("【被选择的数据】长度应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTag_Data.Focus();
                txtTag_Data.SelectAll();
                return;
            }
            int selectdata_len = txtTag_Data.Text.Trim().Length / 2;
            if (txtAddress_Tag_Data.Text.Trim().Length == 0)
            {
                showMessageBox("【数据起始地址】不能为空。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_Tag_Data.Focus();
                txtAddress_Tag_Data.SelectAll();
                return;
            }
            try
            {
                // int.Parse throws on non-numeric text or values outside the int range. The catch
                // below turns that into a format message.
                if (int.Parse(txtAddress_Tag_Data.Text.Trim()) < 0)
                {
                    showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_Tag_Data.Focus();
                    txtAddress_Tag_Data.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_Tag_Data.Focus();
                txtAddress_Tag_Data.SelectAll();
                return;
            }
            if (txtLength_Tag_Data.Text.Trim().Length == 0)
            {
                showMessageBox("【数据长度】不能为空。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLength_Tag_Data.Focus();
                txtLength_Tag_Data.SelectAll();
                return;
            }
            try
            {
                if (int.Parse(txtLength_Tag_Data.Text.Trim()) < 1)
                {
                    showMessageBox("【数据长度】应该大于等于1。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLength_Tag_Data.Focus();
                    txtLength_Tag_Data.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLength_Tag_Data.Focus();
                txtLength_Tag_Data.SelectAll();
                return;
            }
            // Parsing again here cannot throw, because both texts were already parsed successfully
            // in the checks above.
            int  address_TagData = int.Parse(txtAddress_Tag_Data.Text.Trim());
            int  length_Tag_Data = int.Parse(txtLength_Tag_Data.Text.Trim());
            // The length must not exceed the mask's byte count. With a 4-byte mask, 5 is rejected
            // and 4 is accepted.
            if (length_Tag_Data > selectdata_len)
            {
                showMessageBox("【数据长度】应小于等于【被读取数据的字节长度】");
                txtLength_Tag_Data.Focus();
                return;
            }

            string str_selectData = txtTag_Data.Text.Trim();
            byte[] mask_64 = null;
            try
            {
                // A non-hex character makes the conversion throw. The buttons have not been
                // disabled yet at this point, so there is nothing to restore on that path.
                mask_64 = BccParityUtil.strToHexByte(str_selectData);
            }
            catch (Exception)
            {
                txtTag_Data.Focus();
                showMessageBox("【被选择的数据】，格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The scan buttons stay disabled until showStopINVENTORY re-enables them. When the
            // start call fails, they are re-enabled here.
            this.btnList_Tag_ID.Enabled = false;
            this.btnInventory.Enabled = false;
            this.btnInventoryContinue.Enabled = false;


            // Passes the mask byte count, the mask bytes, the start address and the length,
            // together with the device FD and ID. Only the return code is checked here.
            int recv = r101l_api.inventorySelectStart(currentDeviceModel.FD, selectdata_len, mask_64, address_TagData, length_Tag_Data,currentDeviceModel.ID);
            if (recv != this.OK)
            {
                this.btnList_Tag_ID.Enabled = true;
                this.btnInventory.Enabled = true;
                this.btnInventoryContinue.Enabled = true;
                showMessageBox("筛选标签失败");
                return;
            }
        }

 

        #endregion

        #region 毁灭标签

        private void btnKillTag_Click(object sender, EventArgs e)
        {

            killTag();

        }
        /// <summary>
        /// Kill only checks the tag selection and the password text before calling the API. The
        /// selected index of comboBox_SelectTag picks the listEPC entry, which relies on listEPC
        /// and the bound listID keeping entries in the same order.
        /// </summary>
        private void killTag()
        {
            if (comboBox_SelectTag.SelectedIndex < 0)
            {
                showMessageBox("请先选择标签!");
                return;
            }
            string str_accpass = this.txtKiller_PassWord.Text.Trim();
            // The trimmed password must be exactly 8 characters long.
            if (str_accpass.Length != 8)
            {
                showMessageBox("请先输入毁灭标签的密码（8位数字）!");
                txtKiller_PassWord.Focus();
                txtKiller_PassWord.SelectAll();
                return;
            }
            try
            {
                // The parse only confirms that the text reads as a number. The parsed value is
                // discarded, and the raw text is what gets converted below.
                long accpasstemp = long.Parse(str_accpass);
            }
            catch (Exception)
            {
                showMessageBox("毁灭密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtKiller_PassWord.Focus();
                txtKiller_PassWord.SelectAll();
                return;
            }
            // The eight password characters go through strToHexByte, the same converter used for
            // the hex input fields.
            byte[] killpasswd =BccParityUtil.strToHexByte(str_accpass);
            // The result goes into the field res rather than a local variable, because ReportError
            // reads that field.
            res = r101l_api.killTag(currentDeviceModel.FD, this.listEPC[comboBox_SelectTag.SelectedIndex].len, this.listEPC[comboBox_SelectTag.SelectedIndex].id, killpasswd, currentDeviceModel.ID);
            if (res != this.OK)
            {
                showMessageBox("毁灭该标签 接口调用失败!");

            }
        }
        /// <summary>
        /// Turns the code held in res into an English message written to temp. Codes 1 to 10, 14,
        /// 30 and 31 have their own text. Any other value, such as 0, 11 to 13, 15 to 29, anything
        /// above 31 or a negative number, gives "Unbeknown Error!". In this file only killTag sets
        /// res.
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

        #endregion

        #region 读标签数据

        private void btnReadData_Click(object sender, EventArgs e)
        {

            readTagData();
        }
        /// <summary>
        /// Reads tag memory. nidEvent is set to 2 before validation, so it changes even when the
        /// read then stops at a bad field.
        /// </summary>
        private void readTagData()
        {
            if (connect_OK == 0)
            {
                return;
            }
            nidEvent = 2;
            if (comboBox3.SelectedIndex < 0)
            {
                showMessageBox("请先选择一个标签!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtAddress_TagData.Text.Trim().Length == 0)
            {
                showMessageBox("请输入【数据起始地址】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_TagData.Focus();
                return;
            }
            try
            {
                int startAddr = int.Parse(txtAddress_TagData.Text.Trim());
                if (startAddr < 0)
                {
                    showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_TagData.Focus();
                    txtAddress_TagData.SelectAll();
                    return;
                }
                // The start address must be non-negative and even: 0, 2 and 4 pass, while 3 is
                // rejected.
                if ((startAddr % 2) != 0)
                {
                    showMessageBox("【数据起始地址】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_TagData.Focus();
                    txtAddress_TagData.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_TagData.Focus();
                txtAddress_TagData.SelectAll();
                return;
            }

            if (txtLengthTagData.Text.Trim().Length == 0)
            {
                showMessageBox("请输入【数据长度】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLengthTagData.Focus();
                return;
            }
            try
            {
                int mylength = int.Parse(txtLengthTagData.Text.Trim());
                if (mylength < 1)
                {
                    showMessageBox("【数据长度】应该大于等于1", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLengthTagData.Focus();
                    txtLengthTagData.SelectAll();
                    return;
                }
                // The length must be at least 1 and even: 2 passes, while 1 and 3 are rejected.
                if ((mylength % 2) != 0)
                {
                    showMessageBox("【数据长度】应该是偶数", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLengthTagData.Focus();
                    txtLengthTagData.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLengthTagData.Focus();
                txtLengthTagData.SelectAll();
                return;
            }
            string str_accpass = this.txtAccessPassword.Text.Trim();
            if (str_accpass.Length != 8)
            {
                showMessageBox("请输入访问密码（8位数字）!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAccessPassword.Focus();
                txtAccessPassword.SelectAll();
                return;
            }
            try
            {
                long accpasstemp = long.Parse(str_accpass);
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAccessPassword.Focus();
                txtAccessPassword.SelectAll();
                return;
            }
            // The converted password is stored in the AccessPassWord field. writeTagData and
            // setProtect overwrite that same field before their own API calls.
            this.AccessPassWord = BccParityUtil.strToHexByte(str_accpass);

            // These are separate ifs, so the last checked button wins; radioButton5 to
            // radioButton8 give banks 0 to 3. If none is checked, memBank stays 0.
            int memBank = 0;
            if (radioButton5.Checked)
            {
                memBank = 0;
            }
            if (radioButton6.Checked)
            {
                memBank = 1;
            }

            if (radioButton7.Checked)
            {
                memBank = 2;
            }
            if (radioButton8.Checked)
            {
                memBank = 3;
            }



            // Both texts already passed the parse checks above, so these calls cannot throw.
            int myStartAddr = int.Parse(txtAddress_TagData.Text.Trim());
            int myReadLen = int.Parse(txtLengthTagData.Text.Trim());


            // The EPC bytes and their length come from listEPC at the index selected in
            // comboBox_SelectTag.
            byte[] epc_temp = this.listEPC[comboBox_SelectTag.SelectedIndex].id;

            // listBox1 is cleared on every read attempt that passes validation, before the API
            // call.
            listBox1.Items.Clear();

            // Passes the bank, start address and length together with the tag identity and
            // password. Only the return code is checked here.
            int recv = r101l_api.readTagData(currentDeviceModel.FD, this.listEPC[comboBox_SelectTag.SelectedIndex].len, epc_temp, this.AccessPassWord, memBank, myStartAddr, myReadLen,currentDeviceModel.ID);
            if (recv != this.OK)
            {
                showMessageBox("读取标签 接口调用失败");
            }

        }
        #endregion

        #region 写标签数据

        private void btnWriteData_Click(object sender, EventArgs e)
        {

            writeTagData();
        }
        /// <summary>
        /// Writes tag memory with the same address, length, password and bank checks as
        /// readTagData, plus a check on the data to write.
        /// </summary>
        private void writeTagData()
        {
            if (connect_OK == 0)
            {
                return;
            }
            nidEvent = 2;
            if (comboBox3.SelectedIndex < 0)
            {
                showMessageBox("请先选择一个标签!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtAddress_TagData.Text.Trim().Length == 0)
            {
                showMessageBox("请输入【数据起始地址】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_TagData.Focus();
                return;
            }
            try
            {
                int startAddr = int.Parse(txtAddress_TagData.Text.Trim());
                if (startAddr < 0)
                {
                    showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_TagData.Focus();
                    txtAddress_TagData.SelectAll();
                    return;
                }
                if ((startAddr % 2) != 0)
                {
                    showMessageBox("【数据起始地址】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAddress_TagData.Focus();
                    txtAddress_TagData.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAddress_TagData.Focus();
                txtAddress_TagData.SelectAll();
                return;
            }

            if (txtLengthTagData.Text.Trim().Length == 0)
            {
                showMessageBox("请输入【数据长度】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLengthTagData.Focus();
                return;
            }
            try
            {
                int mylength = int.Parse(txtLengthTagData.Text.Trim());
                if (mylength < 1)
                {
                    showMessageBox("【数据长度】应该大于等于1", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLengthTagData.Focus();
                    txtLengthTagData.SelectAll();
                    return;
                }
                if ((mylength % 2) != 0)
                {
                    showMessageBox("【数据长度】应该是偶数", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtLengthTagData.Focus();
                    txtLengthTagData.SelectAll();
                    return;
                }
            }
            catch (Exception)
            {
                showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLengthTagData.Focus();
                txtLengthTagData.SelectAll();
                return;
            }
            string str_accpass = this.txtAccessPassword.Text.Trim();
            if (str_accpass.Length != 8)
            {
                showMessageBox("请输入访问密码（8位数字）!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAccessPassword.Focus();
                txtAccessPassword.SelectAll();
                return;
            }
            try
            {
                long accpasstemp = long.Parse(str_accpass);
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAccessPassword.Focus();
                txtAccessPassword.SelectAll();
                return;
            }
            this.AccessPassWord = BccParityUtil.strToHexByte(str_accpass);

            int memBank = 0;
            if (radioButton5.Checked)
            {
                memBank = 0;
            }
            if (radioButton6.Checked)
            {
                memBank = 1;
            }

            if (radioButton7.Checked)
            {
                memBank = 2;
            }
            if (radioButton8.Checked)
            {
                memBank = 3;
            }
            // The untrimmed data length is halved and compared with the length field, so a length
            // of 4 needs at least 8 characters, such as "11223344". Longer data passes, and the
            // whole converted array is sent together with myWriteLen.
            if (txtWrittenData.Text.Length == 0 || (txtWrittenData.Text.Length / 2) < System.Convert.ToInt16(txtLengthTagData.Text))
            {
                showMessageBox("【被写数据】的长度不够，请填写完整!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }




            int myStartAddr = int.Parse(txtAddress_TagData.Text.Trim());
            int myWriteLen = int.Parse(txtLengthTagData.Text.Trim());

            string str_writedata = txtWrittenData.Text.Trim();
            byte[] myWriteData = null;
            try
            {
                // A non-hex character makes the conversion throw. The user then gets a format
                // message and no write is attempted.
                myWriteData = BccParityUtil.strToHexByte(str_writedata);
            }
            catch (Exception)
            {

                txtWrittenData.Focus();
                showMessageBox("【被写数据】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The tag is taken from listEPC at comboBox_SelectTag's index, as in readTagData. Only
            // the return code is checked.
            int recv = r101l_api.writeTagData(currentDeviceModel.FD, this.listEPC[comboBox_SelectTag.SelectedIndex].len, this.listEPC[comboBox_SelectTag.SelectedIndex].id, this.AccessPassWord, memBank, myStartAddr, myWriteLen, myWriteData, currentDeviceModel.ID);
            if (recv != this.OK)
            {
                showMessageBox("写标签接口调用失败");
            }


        }
        #endregion
        #region 锁标签

        private void btnSetProtect_Click(object sender, EventArgs e)
        {
            setProtect();
        }
        /// <summary>
        /// Locks a memory area of the tag chosen in comboBox_selectTag_protect. A password of the
        /// wrong length only shows a message, while a non-numeric password also focuses and selects
        /// the field.
        /// </summary>
        private void setProtect()
        {
            if (connect_OK == 0)
            {
                return;
            }
            if (comboBox_selectTag_protect.SelectedIndex < 0)
            {
                showMessageBox("请先选择一个标签!");
                return;
            }
            string str_accpass = this.txtAccess_PassWord.Text.Trim();
            if (str_accpass.Length != 8)
            {
                showMessageBox("请输入8位的密码!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                long accpasstemp = long.Parse(str_accpass);
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtAccess_PassWord.Focus();
                txtAccess_PassWord.SelectAll();
                return;
            }
            this.AccessPassWord = BccParityUtil.strToHexByte(str_accpass);
            // The base value follows the area: 0 for password, 1 for EPC, 2 for TID and 3 for
            // User. Writable-in-any-state uses the base and secured-state adds 10, so TID with
            // secured state gives 12. If rdbPermanently_writeable or rdbNever_writeable is the
            // checked option, or no area button is checked, the value stays 0.
            int protect_type = 0;
            if (rdbPassword_protect.Checked)
            {
                if (rdbWriteable_anyState.Checked)
                {
                    protect_type = 0;
                }
                else if (rdbWriteable_securedState.Checked)
                {
                    protect_type = 10;
                }



            }
            else if (rdbEpc_protect.Checked)
            {
                if (rdbWriteable_anyState.Checked)
                {
                    protect_type = 1;
                }
                else if (rdbWriteable_securedState.Checked)
                {
                    protect_type = 11;
                }


            }
            else if (rdbTID_protect.Checked)
            {
                if (rdbWriteable_anyState.Checked)
                {
                    protect_type = 2;
                }
                else if (rdbWriteable_securedState.Checked)
                {
                    protect_type = 12;
                }


            }
            else if (rdbUser_protect.Checked)
            {
                if (rdbWriteable_anyState.Checked)
                {
                    protect_type = 3;
                }
                else if (rdbWriteable_securedState.Checked)
                {
                    protect_type = 13;
                }


            }
            // listEPC is indexed by comboBox_selectTag_protect's selection and receives the shared
            // AccessPassWord field set just above.
            int recv = r101l_api.lockTag(currentDeviceModel.FD, this.listEPC[comboBox_selectTag_protect.SelectedIndex].len, this.listEPC[comboBox_selectTag_protect.SelectedIndex].id, this.AccessPassWord, protect_type, currentDeviceModel.ID);
            if (recv != this.OK)
            {
                showMessageBox("设置标签写保护 接口调用失败!");
                return;
            }



        }
        #endregion

        #region 写保护

        private void rdbPassword_protect_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires both when the button becomes checked and when it becomes unchecked,
        /// so every change enables all four writability options. Nothing in this file disables them
        /// again.
        /// </summary>
        private void rdbEpc_protect_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbWriteable_anyState.Enabled = true;
            this.rdbPermanently_writeable.Enabled = true;
            this.rdbWriteable_securedState.Enabled = true;
            this.rdbNever_writeable.Enabled = true;
        }

        /// <summary>
        /// Same body as the EPC handler: any change to the TID choice enables all four writability
        /// options.
        /// </summary>
        private void rdbTID_protect_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbWriteable_anyState.Enabled = true;
            this.rdbPermanently_writeable.Enabled = true;
            this.rdbWriteable_securedState.Enabled = true;
            this.rdbNever_writeable.Enabled = true;
        }

        /// <summary>
        /// Same body again for the User choice; the enabled state does not depend on which area is
        /// selected.
        /// </summary>
        private void rdbUser_protect_CheckedChanged(object sender, EventArgs e)
        {
            this.rdbWriteable_anyState.Enabled = true;
            this.rdbPermanently_writeable.Enabled = true;
            this.rdbWriteable_securedState.Enabled = true;
            this.rdbNever_writeable.Enabled = true;
        }
        #endregion

        #region 区域参数
 

        /// <summary>
        /// Any exception from updateParam is logged with a timestamp and shown in a message box, so
        /// a failed update does not escape the click handler.
        /// </summary>
        private void btnSettingstParameter_Click(object sender, EventArgs e)
        {
            try
            {
                updateParam();
            }
            catch (Exception err)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.updateParam.btnSettingstParameter_Click" + err.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox(err.Message);
            }

        }

        #endregion
    }
}
