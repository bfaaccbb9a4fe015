/*
 * Drives the UHF reader through the UHFReader_VC calls: single and continuous inventory, parsing
 * of active-mode output text, reading and writing of inventory, GPIO, CAN and fixed-frequency
 * settings, connection-mode toggles, language switching and shutdown. Continuous inventory runs in
 * a fixed order: inventoryContinue clears the tables and calls inventoryStart, then startContinue
 * launches two background loops that run while enableReadTagIDsThread is true. readTagIDs polls
 * getTagIDs every 100 ms, and readTagIDsTimer refreshes the elapsed-time label every 300 ms.
 * stopInventoryContinue or form closing clears that flag and aborts both threads. addNewTag keeps
 * listID, listEPC and listView1 rows aligned by index, and addAutoNewTag does the same for
 * listAutoID and listViewAutoOutput. Before each reader call, RS485Address is rebuilt: 0 unless
 * the RS485 radio is checked, otherwise parsed from txt485address.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using UHFReader;
using Common;

namespace R101_UHFDemo
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 开启盘存
        /// </summary>
        void startContinue()
        {
            // Resets the clock display and the baseline TimeNow that readTagIDsTimer subtracts
            // from the current time, so elapsed time counts from this start.
            lblTime.Text = LanguageHelper.GetCurrentLanguage("00:00:00");
            TimeNow = DateTime.Now;
            // The flag must be true before the threads start, because both loops exit as soon as
            // they read it as false.
            enableReadTagIDsThread = true;
            // A thread is created only when its field is null. The stop paths null the fields
            // after Abort, so a start after a stop gets fresh threads, while a start with a thread
            // still referenced reuses that thread.
            if (readTagIDsThread == null)
            {
                readTagIDsThread = new Thread(readTagIDs) { IsBackground = true };
                readTagIDsThread.Start();
            }
            if (readTagIDsTimerThread == null)
            {
                // This thread only formats elapsed time and hands the text to showTagIDsTimer,
                // which marshals it onto the label's UI thread.
                readTagIDsTimerThread = new Thread(readTagIDsTimer) { IsBackground = true, Priority = ThreadPriority.Highest };
                readTagIDsTimerThread.Start();
            }
        }

        #region 主动模式

        private void addAutoNewTag(string responseStr)
        {
            try
            {
                NLogHelper.Instance().Info("addAutoNewTag:" + responseStr + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Each pass takes one '#'-delimited record from the front of responseStr and
                // shrinks responseStr past it. The loop ends when no '#' remains or no closing '#'
                // follows.
                while (true)
                {

                    // A run of '#' is collapsed by advancing index to its last '#'. For example,
                    // in "##A#", index moves from 0 to 1, so the record starts at the second '#'.
                    int index = responseStr.IndexOf("#");
                    if (index == -1) break;
                    while (index + 1 <= responseStr.Length - 1)
                    {
                        if (responseStr[index + 1] != '#') break;
                        index++;
                    }

                    char[] charArr = { '#' };
                    // The record's closing '#' is the first one after the opening run. A record is
                    // taken only when both its opening and closing '#' are present.
                    int endIndex = responseStr.IndexOfAny(charArr, index + 1);
                    string curStr = "";
                    if (endIndex > index)
                    {
                        // curStr keeps both delimiters. For example, "#3,a,b,-60,2,ABCD00#rest"
                        // gives curStr "#3,a,b,-60,2,ABCD00#".
                        curStr = responseStr.Substring(index, endIndex - index + 1);
                    }
                    if (endIndex != -1)
                    {
                        // Everything up to and including the closing '#' is consumed. The next
                        // record therefore needs its own opening '#' in the remaining text.
                        responseStr = responseStr.Substring(endIndex + 1);
                    }
                    // With no closing '#', curStr stays empty and parsing stops here, leaving any
                    // unterminated tail unprocessed.
                    if (string.IsNullOrEmpty(curStr)) break;
                    String[] split = curStr.Split(new char[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < split.Length; i++)
                    {
                        string sTemp = split[i];
                        // Only comma-separated records with at least six fields are used. Field 0
                        // is the read count, field 3 the RSSI, field 4 the EPC length in bytes and
                        // field 5 the EPC hex text.
                        if (sTemp.Contains(",") == false) continue;
                        string[] strArr = sTemp.Split(new char[] { ',' });
                        if (strArr.Length < 6) continue;

                        string strRssi = strArr[3];
                        // int.Parse throws on a non-numeric length. The outer catch then logs the
                        // error and abandons the rest of responseStr.
                        int epcLen = int.Parse(strArr[4]);
                        string strID = strArr[5];
                        // The ID is cut to two hex characters per byte. For example, length 2 with
                        // "ABCD00" keeps "ABCD".
                        if (string.IsNullOrEmpty(strID) == false && strID.Length > (epcLen * 2))
                        {
                            strID = strID.Substring(0, (epcLen * 2));
                        }
                        // listAutoID positions match listViewAutoOutput rows. A known ID updates
                        // RSSI (column 3) and adds the new count to the stored count (column 4).
                        // For example, a stored 5 plus an incoming 3 gives 8.
                        int index_ = listAutoID.IndexOf(strID);
                        if (index_ >= 0)
                        {
                            listViewAutoOutput.Items[index_].SubItems[3].Text = strRssi;
                            int count = Convert.ToInt32(listViewAutoOutput.Items[index_].SubItems[4].Text) + Convert.ToInt32(strArr[0]);
                            listViewAutoOutput.Items[index_].SubItems[4].Text = count + "";
                        }
                        else
                        {
                            // A new row's columns are: 1-based sequence number, ID, length, RSSI
                            // and count. Its ID is appended to listAutoID at the same position as
                            // the row.
                            int num = listViewAutoOutput.Items.Count + 1;
                            ListViewItem item = listViewAutoOutput.Items.Add((num).ToString());
                            item.SubItems.Add(strID);
                            item.SubItems.Add(epcLen + "");
                            item.SubItems.Add(strRssi);
                            item.SubItems.Add(strArr[0]);
                            listAutoID.Add(strID);
                        }
                    }
                    // Scrolls to the last row after each record so the newest entries stay in
                    // view.
                    if (listViewAutoOutput.Items.Count > 0)
                    {
                        listViewAutoOutput.EnsureVisible(listViewAutoOutput.Items.Count - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("addAutoNewTag:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        #endregion

        #region 关闭释放资源

        /// <summary>
        /// 主窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            NLogHelper.Instance().Info("MainForm_FormClosing 开始");
            // Clearing the flag first lets both loops exit on their own if they reach the check
            // before the Abort calls below.
            enableReadTagIDsThread = false;
            if (readTagIDsThread != null)
            {
                try
                {
                    // If Abort throws, the field is still set to null so a later start creates a
                    // new thread rather than reusing this one.
                    readTagIDsThread.Abort();
                    readTagIDsThread = null;
                }
                catch
                {
                    readTagIDsThread = null;
                }
            }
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
            // Passing true closes the socket or serial port without the ConnectReader(false)
            // reopen, since disConnectReader runs right after.
            stopAuto(true);

            disConnectReader();
            NLogHelper.Instance().Info("MainForm_FormClosing 结束");
        }

        #endregion

        #region 多语言
        private void toolStripComboBoxChooseLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item text is compared literally with "中文" and "English". Any other text
            // keeps the current language but still re-applies it below.
            if (toolStripComboBoxChooseLanguage.SelectedItem.ToString().Equals("中文"))
            {
                LanguageHelper.LoadLanguage(LanguageHelper.LanguageType.zh_CN);
            }
            else if (toolStripComboBoxChooseLanguage.SelectedItem.ToString().Equals("English"))
            {
                LanguageHelper.LoadLanguage(LanguageHelper.LanguageType.en_US);
            }
            // InitLanguage translates the form's controls. ListView column headers are handled
            // separately, using each column's Tag as the lookup key.
            LanguageHelper.InitLanguage(this);
            for (int index = 0; index < listView1.Columns.Count; index++)
            {
                listView1.Columns[index].Text = LanguageHelper.GetCurrentLanguage(listView1.Columns[index].Tag.ToString());
            }
            for (int index = 0; index < listViewAutoOutput.Columns.Count; index++)
            {
                // Each header here takes its key from the Tag of the column at the same position
                // in listView1, so listView1 must have at least as many columns.
                listViewAutoOutput.Columns[index].Text = LanguageHelper.GetCurrentLanguage(listView1.Columns[index].Tag.ToString());
            }
            // Rebuilds the summary label from the current row count and totalCount in the newly
            // loaded language.
            lblDetailsMessage.Text = LanguageHelper.GetCurrentLanguage("标签数：") + listView1.Items.Count + LanguageHelper.GetCurrentLanguage(" 总次数：") + totalCount;

        }
        #endregion

        #region 消息弹窗
        /// <summary>
        /// 消息框
        /// </summary>
        /// <param name="text">文本</param>
        public void showMessageBox(String text)
        {
            // The text is treated as a lookup key and translated before display, so callers pass
            // the source-language string.
            MessageBox.Show(LanguageHelper.GetCurrentLanguage(text));
        }

        /// <summary>
        /// 消息框
        /// </summary>
        /// <param name="text">文本</param>
        /// <param name="caption">按钮文本</param>
        /// <param name="buttons">按钮</param>
        /// <param name="icon">消息提示icon</param>
        /// <returns></returns>
        public DialogResult showMessageBox(String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Both the body and the caption go through the language lookup. The button set and
            // icon are passed through unchanged, and the user's choice is returned.
            return MessageBox.Show(LanguageHelper.GetCurrentLanguage(text), LanguageHelper.GetCurrentLanguage(caption), buttons, icon);
        }
        #endregion

        #region 主动模式

        private void btnStopAuto_Click(object sender, EventArgs e)
        {
            try
            {
                // The reader call runs on a background thread so the form stays responsive. Every
                // control access from that thread goes through Invoke.
                Thread thread = new Thread(() =>
                {
                    try
                    {

                        // Invoke is synchronous, so the buttons are disabled and stopAuto has
                        // finished closing and reopening the link before turnOnAutoMode(false) is
                        // sent.
                        this.Invoke(new Action(() =>
                        {
                            button11.Enabled = false;
                            btnStopAuto.Enabled = false;
                            stopAuto();
                        }));
                        int result = UHFReader_VC.turnOnAutoMode(false, RS485Address);
                        // isTurnOnAuto is cleared only when the reader answers OK. Any other code
                        // is logged and leaves the flag as it was.
                        if (result == OK)
                        {
                            isTurnOnAuto = false;
                        }
                        else
                        {
                            NLogHelper.Instance().Error("turnOnAuto停止自动模式失败:" + result + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        }
                    }
                    catch (Exception ex)
                    {
                        NLogHelper.Instance().Error("turnOnAuto:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        this.Invoke(new Action(() =>
                        {
                            showMessageBox("turnOnAuto:" + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }));
                    }
                    finally
                    {
                        // Runs after success, failure or exception alike, so both buttons are
                        // always re-enabled.
                        this.Invoke(new Action(() =>
                        {
                            button11.Enabled = true;
                            btnStopAuto.Enabled = true;
                        }));
                    }
                }) { IsBackground = true };
                thread.Start();
            }
            catch (Exception ex)
            {
                // This catch covers only creating and starting the thread. Errors inside the
                // thread are handled by its own catch.
                NLogHelper.Instance().Error("turnOnAuto异常:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }



        void stopAuto()
        {
            // Normal stop path: the serial link is reopened after closing, unlike the form-closing
            // path.
            stopAuto(false);
        }


        void stopAuto(bool isFormClosing)
        {
            // ComMode 1 selects the socket branch, and every other value takes the serial branch.
            if (ComMode == 1)
            {
                try
                {
                    // Shutdown has its own try, so a failure there does not prevent listener.Stop
                    // from running.
                    if (socketServer != null)
                    {
                        socketServer.Shutdown(SocketShutdown.Both);
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("stopAuto.Shutdown:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                try
                {
                    if (listener != null)
                    {
                        listener.Stop();
                    }
                    if (socketServer != null)
                    {
                        // The socket reference is dropped only after the listener has been
                        // stopped.
                        socketServer = null;
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("stopAuto.socketServer.Close:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
            }
            else
            {
                try
                {
                    if (serialPort1 != null)
                    {
                        // Waits 100 ms before closing the serial port.
                        Thread.Sleep(100);
                        serialPort1.Close();
                    }

                    // Reopens the reader link unless the form is closing, in which case
                    // disConnectReader follows instead.
                    if (!isFormClosing)
                    {
                        ConnectReader(false);
                    }
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("stopAuto.serialPort1.Close:" + ex.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                }
            }
        }

        private void rdbTCP_IP_CheckedChanged(object sender, EventArgs e)
        {
            //TCP/IP
            cmbReaderIP.Enabled = true;
            txtReaderPort.Enabled = true;
            txtHostIP.Enabled = true;
            txtHostPort.Enabled = true;
            comboxSerialPort.Enabled = false;
            txt485address.Enabled = false;
            comboBoxBaudRate_connect.Enabled = false;

            // CheckedChanged fires on both check and uncheck. The enable settings run either way,
            // but the button's visibility follows Checked.
            btnTransferToMoreDevices.Visible = rdbTCP_IP.Checked;
        }

        private void rdbRS232_CheckedChanged(object sender, EventArgs e)
        {
            btnTransferToMoreDevices.Visible = false;

            cmbReaderIP.Enabled = false;
            txtReaderPort.Enabled = false;
            txtHostIP.Enabled = false;
            txtHostPort.Enabled = false;
            comboxSerialPort.Enabled = true;
            txt485address.Enabled = false;

            comboBoxBaudRate_connect.Enabled = true;
            // Selects the fifth entry of the baud-rate list, which must hold at least five items.
            comboBoxBaudRate_connect.SelectedIndex = 4;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearData();
        }

        private void clearData()
        {
            // Resets the clock baseline along with the tag data. The active-mode list and
            // listAutoID are left untouched.
            lblTime.Text = LanguageHelper.GetCurrentLanguage("00:00:00");
            TimeNow = DateTime.Now;
            listID.Clear();
            listEPC.Clear();
            totalCount = 0;
            listView1.Items.Clear();
            // The combos are unbound here and rebound to listID after the next inventory or stop.
            comboBox3.DataSource = null;
            comboBox_selectTag_protect.DataSource = null;
            comboBox_SelectTag.DataSource = null;
            lblDetailsMessage.Text = LanguageHelper.GetCurrentLanguage("标签数：") + listView1.Items.Count + LanguageHelper.GetCurrentLanguage(" 总次数：") + totalCount;
        }

        private void btnGetParameter_Click(object sender, EventArgs e)
        {
            // The result goes into the shared res field. Only success is reported, so a failure
            // gives no message here.
            res = ReaderParam();
            if (res == OK)
            {
                showMessageBox("获取读写器参数成功");
            }
        }

        /// <summary>
        /// 获取多标签盘存参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetInvParam_Click(object sender, EventArgs e)
        {
            getInvParam();
        }

        /// <summary>
        /// 获取多标签盘存参数
        /// </summary>
        void getInvParam()
        {
            try
            {
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    // Convert.ToInt32 throws on a non-numeric address. The catch below reports it,
                    // and no reader call is made.
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                InvParam pParam = new InvParam();
                // The reader fills pParam by reference. The UI is updated only when the call
                // returns OK.
                res = UHFReader_VC.getInvParam(ref pParam, RS485Address);
                if (res == OK)
                {
                    txtInitQ.Text = pParam.InitQ + "";
                    txtSession.Text = pParam.Session + "";
                    // Only Q_status values 0 and 1 change the radios. Any other value leaves them,
                    // and the Q box state, as they were.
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
                else
                {
                    showMessageBox("获取多标签盘存参数失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.getInvParam.获取多标签盘存参数异常:" + ex.Message);
                showMessageBox("获取多标签盘存参数异常：" + ex.Message);
            }
        }

        /// <summary>
        /// Q=0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbQStatus0_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbQStatus0.Checked)
            {
                // Unchecking this radio does nothing. The handler of the radio being checked sets
                // the box state.
                txtInitQ.Enabled = false;
            }
        }

        /// <summary>
        /// Q=1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbQStatus1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbQStatus1.Checked)
            {
                txtInitQ.Enabled = true;
            }
        }

        /// <summary>
        /// 设置多标签盘存参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetInvParam_Click(object sender, EventArgs e)
        {
            setInvParam();
        }

        /// <summary>
        /// 设置多标签盘存参数
        /// </summary>
        void setInvParam()
        {
            try
            {
                InvParam pParam = new InvParam();
                // Initial Q is read and checked only when Q_status 1 is selected. Otherwise
                // pParam.InitQ keeps the default of a new InvParam.
                if (rdbQStatus1.Checked)
                {
                    if (txtInitQ.Text.Trim().Length == 0)
                    {
                        showMessageBox("请输入Q值");
                        return;
                    }
                    byte initQ = 0;
                    try
                    {
                        // Byte.Parse rejects negative values and values above 255, which leads to
                        // the "input error" message. A value such as 20 parses but fails the 0 to
                        // 15 range check instead.
                        initQ = Byte.Parse(txtInitQ.Text.Trim());
                        if (initQ < 0 || initQ > 15)
                        {
                            showMessageBox("Q值超出范围，应输入0到15的整数");
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        showMessageBox("Q值输入有误，应输入0到15的整数");
                        return;
                    }
                    pParam.InitQ = initQ;
                }
                if (txtSession.Text.Trim().Length == 0)
                {
                    showMessageBox("请输入Session");
                    return;
                }
                byte session = 0;
                try
                {
                    // Session follows the same two-step check with range 0 to 3. For example, "4"
                    // gets the range message and "-1" gets the input-error message.
                    session = Byte.Parse(txtSession.Text.Trim());
                    if (session < 0 || session > 3)
                    {
                        showMessageBox("Session超出范围，应输入0到3的整数");
                        return;
                    }
                }
                catch (Exception)
                {
                    showMessageBox("Session输入有误，应输入0到3的整数");
                    return;
                }
                pParam.Session = session;
                // If neither radio is checked, Q_status keeps the default of a new InvParam.
                if (rdbQStatus1.Checked)
                {
                    pParam.Q_status = 1;
                }
                else if (rdbQStatus0.Checked)
                {
                    pParam.Q_status = 0;
                }

                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }

                // The settings are sent only after every field has passed validation, and any
                // early return skips the reader call.
                res = UHFReader_VC.setInvParam(ref pParam, RS485Address);
                if (res == OK)
                {
                    showMessageBox("设置多标签盘存参数成功");
                }
                else
                {
                    showMessageBox("设置多标签盘存参数失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.setInvParam.设置多标签盘存参数失败:" + ex.Message);
                showMessageBox("设置多标签盘存参数异常：" + ex.Message);
            }
        }


        private void listViewAutoOutput_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 设置射频功率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsetPower_Click(object sender, EventArgs e)
        {
            setPower();
        }

        /// <summary>
        /// 设置射频功率
        /// </summary>
        void setPower()
        {
        }

        /// <summary>
        /// 获取GPIO信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGetGPIO_Click(object sender, EventArgs e)
        {
            getGPIO();
        }

        /// <summary>
        /// 设置GPIO信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetGPIO_Click(object sender, EventArgs e)
        {
            setGPIO();
        }

        /// <summary>
        /// 获取GIPO信息
        /// </summary>
        void getGPIO()
        {
            try
            {
                string gpioIndex = comGPIO.Text.Trim();
                if (string.IsNullOrEmpty(gpioIndex))
                {
                    comGPIO.Focus();
                    showMessageBox("请先选择GPIO");
                    return;
                }
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                // The GPIO number is parsed from the combo text. Non-numeric text throws and is
                // reported by the catch.
                int iGpioNumber = int.Parse(gpioIndex);
                int iLevel = 0;
                int iDirection = 0;
                res = UHFReader_VC.getGpio(iGpioNumber, out iLevel, out iDirection, RS485Address);
                if (res == OK)
                {
                    // The reader's direction and level values are used directly as combo indices,
                    // so each combo's item order must match the reader's numbering. An
                    // out-of-range value throws and is reported.
                    combGPIO_direction.SelectedIndex = iDirection;
                    combGPIO_level.SelectedIndex = iLevel;
                }
                else
                {
                    showMessageBox("获取GPIO参数失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.getGPIO.获取GPIO参数失败:" + ex.Message);
                showMessageBox(LanguageHelper.GetCurrentLanguage("获取GPIO参数失败") + ex.Message);
            }
        }

        /// <summary>
        /// 设置GPIO信息
        /// </summary>
        void setGPIO()
        {
            try
            {
                string gpioIndex = comGPIO.Text.Trim();
                if (string.IsNullOrEmpty(gpioIndex))
                {
                    comGPIO.Focus();
                    showMessageBox("请先选择GPIO");
                    return;
                }
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                int iGpioNumber = int.Parse(gpioIndex);
                // The selected indices themselves are the level and direction values sent to the
                // reader.
                int iLevel = combGPIO_level.SelectedIndex;
                int iDirection = combGPIO_direction.SelectedIndex;
                res = UHFReader_VC.setGpio(iGpioNumber, iLevel, iDirection, RS485Address);
                if (res == OK)
                {
                    // On success, the same indices are assigned back to the combos.
                    combGPIO_direction.SelectedIndex = iDirection;
                    combGPIO_level.SelectedIndex = iLevel;
                }
                else
                {
                    showMessageBox("设置GPIO参数失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.getGPIO.获取GPIO参数失败:" + ex.Message);
                showMessageBox("设置GPIO参数失败" + ex.Message);
            }
        }

        /// <summary>
        /// 设置CAN ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetCanID_Click(object sender, EventArgs e)
        {
            setCanID();
        }

        /// <summary>
        /// 设置CAN ID
        /// </summary>
        void setCanID()
        {
            try
            {
                if (txtCAN_ID.Text.Trim().Length == 0)
                {
                    txtCAN_ID.Focus();
                    showMessageBox("请输入CAN ID值");
                    return;
                }
                int canID = 0;
                try
                {
                    canID = int.Parse(txtCAN_ID.Text.Trim());
                    // Zero is accepted, and only negative IDs are rejected at this step.
                    if (canID < 0)
                    {
                        showMessageBox("CAN ID请输入大于0整数");
                        return;
                    }
                }
                catch (Exception)
                {
                    showMessageBox("CAN ID输入有误，请输入大于0整数");
                    return;
                }
                // A baud rate must be chosen before anything is sent, even though it is written
                // only after the ID.
                if (comboBoxCAN_BaudRate.SelectedIndex == -1)
                {
                    comboBoxCAN_BaudRate.Focus();
                    showMessageBox("请先选择CAN波特率");
                    return;
                }

                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                // The ID is written first, and the baud rate only if that write succeeds. The
                // message then reports both results in one box.
                res = UHFReader_VC.setCanId(canID, RS485Address);
                string message = "";
                if (res == OK)
                {
                    message = LanguageHelper.GetCurrentLanguage("设置CAN ID参数成功");
                    RS485Address = 0;
                    if (rdbRS485.Checked)
                    {
                        RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                    }
                    // The combo's index is the baud-rate code sent to the reader.
                    res = UHFReader_VC.setCanBaudRate(comboBoxCAN_BaudRate.SelectedIndex, RS485Address);
                    if (res == OK)
                    {
                        message += LanguageHelper.GetCurrentLanguage(" 设置CAN波特率成功 ");
                    }
                    else
                    {
                        message += LanguageHelper.GetCurrentLanguage(" 设置CAN波特率失败 ");
                    }
                }
                else
                {
                    message = LanguageHelper.GetCurrentLanguage("设置CAN ID参数失败");
                }
                showMessageBox(message);
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.setCanID.设置CAN ID参数异常:" + ex.Message);
                showMessageBox("设置CAN ID参数异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取CAN ID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btngetCanID_Click(object sender, EventArgs e)
        {
            getCanID();
        }

        /// <summary>
        /// 获取CAN ID
        /// </summary>
        void getCanID()
        {
            try
            {
                int canID = 0;
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                // The baud rate is queried only after the ID read succeeds. Its value then becomes
                // the combo index, and an out-of-range value throws into the catch.
                res = UHFReader_VC.getCanId(out canID, RS485Address);
                string message = "";
                if (res == OK)
                {
                    message = LanguageHelper.GetCurrentLanguage("获取CAN ID成功 ");
                    txtCAN_ID.Text = canID + "";
                    int canBaudRate = 0;
                    res = UHFReader_VC.getCanBaudRate(out canBaudRate, RS485Address);
                    if (res == OK)
                    {
                        comboBoxCAN_BaudRate.SelectedIndex = canBaudRate;
                        message += LanguageHelper.GetCurrentLanguage(" 获取CAN波特率成功 ");
                    }
                    else
                    {
                        message += LanguageHelper.GetCurrentLanguage(" 获取CAN波特率失败 ");
                    }
                }
                else
                {
                    message = LanguageHelper.GetCurrentLanguage("获取CAN ID失败");
                }
                showMessageBox(message);
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.setCanID.设置CAN ID参数异常:" + ex.Message);
                showMessageBox("设置CAN ID参数异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 设置定频频率
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFrequency_Click(object sender, EventArgs e)
        {
            setFrequency();
        }

        /// <summary>
        /// 设置定频频率
        /// </summary>
        void setFrequency()
        {
            try
            {
                if (txtFrequency.Text.Trim().Length == 0)
                {
                    txtFrequency.Focus();
                    showMessageBox("请输入定频频率");
                    return;
                }
                int frequency = 0;
                try
                {
                    frequency = int.Parse(txtFrequency.Text.Trim());
                    // The accepted range is 865000 to 928000 inclusive. For example, 915000 passes
                    // and 864999 is rejected.
                    if (frequency < 865000 || frequency > 928000)
                    {
                        txtFrequency.Focus();
                        showMessageBox("定频频率请输入【865000,928000】范围内的数");
                        return;
                    }
                }
                catch (Exception)
                {
                    txtFrequency.Focus();
                    showMessageBox("定频频率输入有误，请输入整数");
                    return;
                }
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }

                res = UHFReader_VC.setFrequency(frequency, RS485Address);
                if (res == OK)
                {
                    showMessageBox("定频频率设置成功");
                }
                else
                {
                    showMessageBox("定频频率设置失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.setCanID.设置CAN ID参数异常:" + ex.Message);
                showMessageBox("设置CAN ID参数异常：" + ex.Message);
            }
        }

        private void rdbRS485_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the serial port and address fields. The baud-rate combo's state is left as
            // it was.
            btnTransferToMoreDevices.Visible = false;

            cmbReaderIP.Enabled = false;
            txtReaderPort.Enabled = false;
            txtHostIP.Enabled = false;
            txtHostPort.Enabled = false;
            comboxSerialPort.Enabled = true;
            txt485address.Enabled = true;
        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
            inventory();
        }

        /// <summary>
        /// 单次盘存
        /// </summary>
        void inventory()
        {
            // Returns without a message when the reader is not connected.
            if (connect_OK == 0)
            {
                return;
            }
            if (radioButton_workMode_auto.Checked)
            {
                showMessageBox("请先把工作模式切换到命令模式");
                return;
            }
            try
            {
                EPC epc = new EPC();
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                // The inventory buttons are disabled for the duration of the blocking call and
                // re-enabled in finally.
                btnList_Tag_ID.Enabled = false;
                btnInventory.Enabled = false;
                btnInventoryContinue.Enabled = false;
                // Only an OK result adds the tag. Any other code shows a failure message.
                if (UHFReader_VC.inventory(ref epc, 500, RS485Address) == OK)
                {
                    addNewTag(epc);
                }
                else
                {
                    showMessageBox("单次寻卡失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.inventory.单次寻卡异常:" + ex.Message);
                showMessageBox("单次寻卡异常" + ex.Message);
            }
            finally
            {
                btnList_Tag_ID.Enabled = true;
                btnInventory.Enabled = true;
                btnInventoryContinue.Enabled = true;
                // Setting null first makes each combo rebind to listID and show entries added
                // since the last binding.
                comboBox3.DataSource = null;
                comboBox3.DataSource = listID;
                comboBox_selectTag_protect.DataSource = null;
                comboBox_selectTag_protect.DataSource = listID;
                comboBox_SelectTag.DataSource = null;
                comboBox_SelectTag.DataSource = listID;
            }
        }

        private void btnTransferToMoreDevices_Click(object sender, EventArgs e)
        {
            try
            {
                NLogHelper.Instance().Info("TCPConnectDevicesForm.连接多台设备");
                TCPConnectDevicesForm channelForm = new TCPConnectDevicesForm();
                // The main form is hidden while the modal dialog is open, and finally shows it
                // again even if the dialog throws.
                this.Hide();
                channelForm.ShowDialog();
                channelForm.Dispose();
            }
            catch (Exception ex)
            {
                showMessageBox(ex.Message);
            }
            finally
            {
                this.Show();
            }
        }

        /// <summary>
        /// 寻卡添加新标签
        /// </summary>
        /// <param name="pEpc"></param>
        void addNewTag(EPC pEpc)
        {
            try
            {
                // The tag bytes become one unseparated hex string, cut to two characters per byte
                // of pEpc.len. For example, len 12 keeps 24 characters. A shorter string makes
                // Substring throw into the catch.
                string strEpc = BccParityUtil.ToHexString2Format(pEpc.id, "");
                if (string.IsNullOrEmpty(strEpc) == false)
                {
                    strEpc = strEpc.Substring(0, pEpc.len * 2);
                }
                // listID, listEPC and listView1 rows share positions. A known tag updates RSSI and
                // adds its count, as in addAutoNewTag.
                int index = listID.IndexOf(strEpc);
                if (index >= 0)
                {
                    listView1.Items[index].SubItems[3].Text = pEpc.rssi + "";
                    int count = Convert.ToInt32(listView1.Items[index].SubItems[4].Text) + pEpc.count;
                    listView1.Items[index].SubItems[4].Text = count + "";
                }
                else
                {
                    int num = listView1.Items.Count + 1;
                    ListViewItem item = listView1.Items.Add((num).ToString());
                    item.SubItems.Add(strEpc);
                    item.SubItems.Add(pEpc.len + "");
                    item.SubItems.Add(pEpc.rssi + "");
                    item.SubItems.Add(pEpc.count + "");
                    listID.Add(strEpc);
                    // listEPC gets an entry only for new tags, so it holds the first EPC object
                    // seen for each ID.
                    listEPC.Add(pEpc);
                }
                // totalCount grows for both new and repeated tags, while the tag count shown is
                // the number of distinct IDs.
                totalCount += pEpc.count;
                lblDetailsMessage.Text = LanguageHelper.GetCurrentLanguage("标签数：") + listID.Count + LanguageHelper.GetCurrentLanguage(" 总次数：") + totalCount;
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.addNewTag.寻卡新增标签异常:" + ex.Message);
                showMessageBox("寻卡新增标签异常:" + ex.Message);
            }
        }

        private void btnInventoryContinue_Click(object sender, EventArgs e)
        {
            inventoryContinue();
        }

        /// <summary>
        /// 连续盘存
        /// </summary>
        void inventoryContinue()
        {
            try
            {
                // The tables are cleared before the connection check, so they are wiped even when
                // the method then returns.
                clearData();
                if (connect_OK == 0)
                {
                    return;
                }
                if (radioButton_workMode_auto.Checked)
                {
                    showMessageBox("请先把工作模式切换到命令模式");
                    return;
                }
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                btnList_Tag_ID.Enabled = false;
                btnInventory.Enabled = false;
                btnInventoryContinue.Enabled = false;
                // On success, the buttons stay disabled until stopInventoryContinue succeeds. On
                // failure they are re-enabled here.
                if (UHFReader_VC.inventoryStart(RS485Address) == OK)
                {
                    startContinue();
                }
                else
                {
                    btnList_Tag_ID.Enabled = true;
                    btnInventory.Enabled = true;
                    btnInventoryContinue.Enabled = true;
                    showMessageBox("连续寻卡失败");
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.inventoryContinue.连续寻卡异常:" + ex.Message);
                showMessageBox("连续寻卡异常:" + ex.Message);
            }
        }

        #region 连续寻卡线程
        private void readTagIDs()
        {
            // Exceptions from getTagIDs are logged and polling continues. The sleep in finally
            // keeps the 100 ms pace after errors too.
            while (enableReadTagIDsThread)
            {
                try
                {
                    getTagIDs();
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("MainForm.readTagIDs.连续寻卡异常:" + ex.Message);
                }
                finally
                {
                    Thread.Sleep(100);
                }
            }
        }

        private void showTagIDsTimer(string mess)
        {
            // Calls itself again on the label's UI thread when needed. Invoke blocks the calling
            // thread until the label has been set.
            if (lblTime.InvokeRequired)
            {
                DelegateTagIDsTimer tagIDsTimer = new DelegateTagIDsTimer(showTagIDsTimer);
                lblTime.Invoke(tagIDsTimer, mess);
            }
            else
                lblTime.Text = mess;
        }

        private void readTagIDsTimer()
        {
            while (enableReadTagIDsThread)
            {
                try
                {
                    // The elapsed time is measured from TimeNow, which startContinue and clearData
                    // reset.
                    TimeCount = DateTime.Now - TimeNow;
                    // Uses the Hours component, which wraps at 24. For example, 1 h 2 min 5 s
                    // shows "01:02:05", and 25 h shows "01:00:00".
                    string str = string.Format("{0:00}:{1:00}:{2:00}", TimeCount.Hours, TimeCount.Minutes, TimeCount.Seconds);
                    showTagIDsTimer(str);
                }
                catch (Exception ex)
                {
                    NLogHelper.Instance().Error("MainForm.readTagIDsTimer.连续寻卡计时异常:" + ex.Message);
                }
                finally
                {
                    Thread.Sleep(300);
                }
            }
        }
        #endregion


        /// <summary>
        /// 停止连续盘存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInventoryStop_Click(object sender, EventArgs e)
        {
            stopInventoryContinue(true);
        }

        void stopInventoryContinue(bool isShowError)
        {
            try
            {
                // Returns without touching the threads when not connected, but the finally still
                // rebinds the combos.
                if (connect_OK == 0)
                {
                    return;
                }
                RS485Address = 0;
                if (rdbRS485.Checked)
                {
                    RS485Address = Convert.ToInt32(txt485address.Text.Trim());
                }
                // The threads are stopped only if the reader accepts the stop. Otherwise polling
                // continues and the buttons stay disabled.
                if (UHFReader_VC.inventoryStop(RS485Address) == OK)
                {
                    enableReadTagIDsThread = false;
                    // The 300 ms pause lets both loops, which sleep 100 ms and 300 ms, see the
                    // cleared flag before the Abort calls.
                    Thread.Sleep(300);

                    if (readTagIDsThread != null)
                    {
                        try
                        {
                            readTagIDsThread.Abort();
                            readTagIDsThread = null;
                        }
                        catch
                        {
                            readTagIDsThread = null;
                        }
                    }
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

                    btnList_Tag_ID.Enabled = true;
                    btnInventory.Enabled = true;
                    btnInventoryContinue.Enabled = true;
                }
                else
                {
                    // The btnInventoryStop_Click path passes true, so failures are shown only when
                    // isShowError is true and otherwise stay silent.
                    if (isShowError)
                    {
                        showMessageBox("停止寻卡失败");
                    }
                }
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.inventory.停止连续寻卡异常:" + ex.Message);
                if (isShowError)
                {
                    showMessageBox("停止连续寻卡异常:" + ex.Message);
                }
            }
            finally
            {
                // Runs on every path so the tag-selection combos reflect listID after any stop
                // attempt.
                comboBox3.DataSource = null;
                comboBox3.DataSource = listID;
                comboBox_selectTag_protect.DataSource = null;
                comboBox_selectTag_protect.DataSource = listID;
                comboBox_SelectTag.DataSource = null;
                comboBox_SelectTag.DataSource = listID;
            }
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing managed resources, then
            // defers to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
