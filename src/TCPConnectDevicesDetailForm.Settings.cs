/*
 * Reads and writes reader settings from this form over the UHFReader.r101l_api calls, each one
 * aimed at currentDeviceModel and checked against OK through the shared res field. updateParam
 * validates the form, packs one basic and one auto parameter struct and sends them in that order,
 * so the auto set is written only after the basic set is accepted. ReaderParam reads the same two
 * sets back and can also fetch the version. The other methods handle inventory (Q and Session),
 * GPIO, CAN, fixed frequency, a single inventory, clearing the display and the tab guard. Several
 * of them return early when connect_OK is 0, the flag disConnectReader clears.
 */
using System;
using System.Windows.Forms;

namespace R101_UHFDemo
{
    public partial class TCPConnectDevicesDetailForm : Form
    {
        /// <summary>
        /// Builds a tagReaderBasicParam and a tagReaderAutoParam from the form and sends both.
        /// Every validation failure shows a warning, focuses and selects the bad control, and
        /// returns before anything is sent. The network, MAC and auto-tab conversions sit outside
        /// any try block, so bad text there throws straight out to the caller.
        /// </summary>
        private void updateParam()
        {
            // Returns with no message while there is no connection, so a disconnected form never
            // touches the reader.
            if (connect_OK == 0)
            {
                return;
            }
            int i;

            // workMode starts at 0, so when neither work-mode radio is checked the auto code is
            // sent. readMode stays 0 unless the tag-type radio sets it.
            int workMode = 0, readMode = 0;
            int port;

            string[] temp = new string[4];
            byte[] ip = new byte[4];
            byte[] mask = new byte[4];
            byte[] gateway = new byte[4];
            byte[] mac = new byte[6];
            string s;
            // The two structs go out in separate calls, basic first, so each is filled completely
            // before its own send.
            UHFReader.tagReaderBasicParam tagReaderParam = new UHFReader.tagReaderBasicParam();
            UHFReader.tagReaderAutoParam tagReaderAutoParam = new UHFReader.tagReaderAutoParam();
            // Convert.ToUInt16 takes ports 0 to 65535; larger text throws. The value is later split
            // into a high and a low byte.
            port = Convert.ToUInt16(txtIpinfo_port.Text);

            temp = txtIpinfo_address.Text.Split(new char[] { '.' });
            for (i = 0; i < 4; i++)
            {
                ip[i] = Convert.ToByte(temp[i]);
            }


            // The mask is parsed the same way as the address, four dotted parts of 0 to 255 each.
            temp = txtIpinfo_mask.Text.Split(new char[] { '.' });
            for (i = 0; i < 4; i++)
            {
                mask[i] = Convert.ToByte(temp[i]);
            }

            // The gateway follows the same four-part rule.
            temp = txtIpinfo_gateway.Text.Split(new char[] { '.' });
            for (i = 0; i < 4; i++)
            {
                gateway[i] = Convert.ToByte(temp[i]);
            }

            // The MAC must be at least 12 hex digits with no separators, because bytes are taken
            // from character pairs.
            s = txtIpinfo_mac.Text;


            // Pair i is characters 2i and 2i+1, so "A1B2C3D4E5F6" gives 0xA1, 0xB2, ... 0xF6. Text
            // such as "A1:B2:..." puts ':' into a pair and the parse throws. Text shorter than 12
            // characters throws on the index.
            for (i = 0; i < 6; i++)
            {
                mac[i] = (byte)Convert.ToInt16(s[i * 2] + "" + s[i * 2 + 1], 16);
            }

            // Power must be present and an integer from 5 to 30. This check runs before anything
            // is written to the struct, so the later Convert.ToByte on the same text cannot fail.
            if (txtPower.Text.Trim().Length == 0)
            {
                showMessageBox("【发射功率】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPower.Focus();
                txtPower.SelectAll();
                return;
            }
            else
            {
                try
                {
                    // Non-numeric text makes Convert.ToInt32 throw. That is caught below, logged,
                    // and reported as bad input rather than out of range.
                    if (Convert.ToInt32(txtPower.Text.Trim()) < 5 || Convert.ToInt32(txtPower.Text.Trim()) > 30)
                    {
                        showMessageBox("【发射功率】请输入5到30的整数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPower.Focus();
                        txtPower.SelectAll();
                        return;
                    }
                }
                catch (Exception e)
                {
                    Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.updateParam.txtPower:" + e.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    showMessageBox("【发射功率】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPower.Focus();
                    txtPower.SelectAll();
                    return;
                }
            }

            // The reader address must be an integer from 1 to 254, checked the same way as power.
            if (txtReader_address.Text.Trim().Length == 0)
            {
                showMessageBox("【读写器地址】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtReader_address.Focus();
                txtReader_address.SelectAll();
                return;
            }
            else
            {
                try
                {
                    if (Convert.ToInt32(txtReader_address.Text.Trim()) > 254 || Convert.ToInt32(txtReader_address.Text.Trim()) < 1)
                    {
                        showMessageBox("【读写器地址】请输入1到254的整数 !", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtReader_address.Focus();
                        txtReader_address.SelectAll();
                        return;
                    }
                }
                catch (Exception e)
                {
                    Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.updateParam.txtReader_address" + e.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    showMessageBox("【读写器地址】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtReader_address.Focus();
                    txtReader_address.SelectAll();
                    return;
                }
            }



            // The two radios are tested in turn, so if both were checked the command-mode code 1
            // would win.
            if (radioButton_workMode_auto.Checked)
            {
                workMode = 0;
            }
            if (radioButton_workMode_cmd.Checked)
            {
                workMode = 1;
            }

            // A checked tag-type radio sends 4 in Reserve9. Otherwise 0 is sent.
            if (radioButton_TagType.Checked)
            {
                readMode = 4;
            }


            // buzzer is a bit field: bit 0 (value 1) comes from the buzzer box and bit 3 (value
            // 0x8) from the RS485 network box. Both checked gives 9 and only the network box gives
            // 8.
            int buzzer = 0;
            if (checkBox_Enablebuzzer.Checked)
            {
                buzzer = buzzer + 1;
            }

            if (checkBox_RS485_NetWork.Checked)
            {
                buzzer = buzzer + 0x8;
            }
            // Baud rate and region are sent as combo indexes, so the order of the combo items
            // defines the codes. With no selection, -1 casts to 255.
            tagReaderParam.BaudRate = (byte)comboBoxBaudRate.SelectedIndex;

            tagReaderParam.Region = (byte)comboBoxRegion.SelectedIndex;

            tagReaderParam.Power = Convert.ToByte(txtPower.Text.Trim());

            tagReaderParam.WorkMode = (byte)workMode;
            // Safe to convert here because the address was already checked to be 1 to 254.
            tagReaderParam.ReaderAddress = Convert.ToByte(txtReader_address.Text.Trim());
            tagReaderParam.Reserve9 = (byte)readMode;


            // An empty read-duration box skips this block and leaves ReadDuration untouched.
            // Otherwise byte.Parse must succeed (0 to 255), and the trimmed text must then equal
            // one of the combo items, so a typed value not in the list is rejected.
            try
            {
                if (combReadDuration.Text.Trim().Length > 0)
                {
                    tagReaderParam.ReadDuration = byte.Parse(combReadDuration.Text.Trim());
                    bool existReadDuration = false;
                    // Items are cast to string as they are enumerated. A non-string item would
                    // throw and land in the catch below.
                    foreach (string o in combReadDuration.Items)
                    {
                        if (o.Equals(combReadDuration.Text.Trim()))
                        {
                            existReadDuration = true;
                            break;
                        }
                    }
                    if (!existReadDuration)
                    {
                        showMessageBox("【读卡持续时间】请选择10到100的数值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        combReadDuration.Focus();
                        combReadDuration.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.updateParam.combReadDuration" + e.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【读卡持续时间】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                combReadDuration.Focus();
                combReadDuration.SelectAll();
                return;
            }

            try
            {
                // The read-times box follows the same rules as read duration: empty skips, the
                // text must parse as a byte, and it must match a list item. There is no break
                // here, but the outcome is the same.
                if (combReadTimes.Text.Trim().Length > 0)
                {
                    tagReaderParam.ReadTimes = byte.Parse(combReadTimes.Text.Trim());
                    bool existReadTimes = false;
                    foreach (string o in combReadTimes.Items)
                    {
                        if (o.Equals(combReadTimes.Text.Trim()))
                        {
                            existReadTimes = true;
                        }
                    }
                    if (!existReadTimes)
                    {
                        showMessageBox("【间隔时间】请选择10到50的数值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        combReadTimes.Focus();
                        combReadTimes.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.updateParam.txtReadTimes" + e.Message + " At Time " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【间隔时间】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                combReadTimes.Focus();
                combReadTimes.SelectAll();
                return;
            }

            // From here the prepared network bytes are copied in, in the same order they were
            // parsed.
            tagReaderParam.EnableBuzzer = (byte)buzzer;
            tagReaderParam.IP1 = ip[0];
            tagReaderParam.IP2 = ip[1];
            tagReaderParam.IP3 = ip[2];
            tagReaderParam.IP4 = ip[3];
            // The port is split big-endian: 8080 = 0x1F90 gives Port1 0x1F and Port2 0x90.
            tagReaderParam.Port1 = (byte)((port >> 8) & 0xff);
            tagReaderParam.Port2 = (byte)(port & 0xff);
            tagReaderParam.Gateway1 = gateway[0];
            tagReaderParam.Gateway2 = gateway[1];
            tagReaderParam.Gateway3 = gateway[2];
            tagReaderParam.Gateway4 = gateway[3];
            tagReaderParam.Mask1 = mask[0];
            tagReaderParam.Mask2 = mask[1];
            tagReaderParam.Mask3 = mask[2];
            tagReaderParam.Mask4 = mask[3];
            tagReaderParam.MAC1 = mac[0];
            tagReaderParam.MAC2 = mac[1];
            tagReaderParam.MAC3 = mac[2];
            tagReaderParam.MAC4 = mac[3];
            tagReaderParam.MAC5 = mac[4];
            tagReaderParam.MAC6 = mac[5];

            // A non-OK result returns here, so setAutoParam runs only after the basic parameters
            // have been accepted.
            res = UHFReader.r101l_api.setBasicParam(currentDeviceModel.FD, ref tagReaderParam, currentDeviceModel.ID);
            if (res != OK)
            {

                showMessageBox("更新参数失败", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // i is reused as the antenna value: 1 when checkBox_Ant is checked, otherwise 0. It
            // goes into tagReaderAutoParam.Antenna.
            i = 0;

            if (checkBox_Ant.Checked)
            {
                i = i + 1;                   
            }


            int intervaltime, outInterface, dataOutStyle;

            intervaltime = 0;

            outInterface = 0;
            dataOutStyle = 0;
            // The output-interface code: RS232 0, RS485 1, TCP/IP 2, CAN 3, radioButton33 4. If
            // several are checked, the last matching test wins.
            if (radioButton_OutInterface_RS232.Checked)
            {
                outInterface = 0;
            }
            if (radioButton_OutInterface_RS485.Checked)
            {
                outInterface = 1;
            }
            if (radioButton_OutInterface_TCP_IP.Checked)
            {
                outInterface = 2;
            }
            if (radioButton_OutInterface_CAN.Checked)
            {
                outInterface = 3;
            }
            if (radioButton33.Checked)
            {
                outInterface = 4;
            }

            // Output style code: 0 for simple, 1 for standard. It stays 0 if neither radio is
            // checked.
            if (radioButton_OutMode_simple.Checked)
            {
                dataOutStyle = 0;
            }
            if (radioButton_OutMode_standard.Checked)
            {
                dataOutStyle = 1;
            }

            // autoMode is 0 for continuous and 1 for trigger. It stays 0 when neither radio is
            // checked.
            int autoMode = 0, lengthOfNumberRead = 0, dataRepeatFilter = 0, repeateSendData = 0, triggerState = 0;
            if (radioButton_AutoMode_continue.Checked)
            {
                autoMode = 0;
            }
            if (radioButton_AutoMode_trriger.Checked)
            {
                autoMode = 1;
            }
            // intervaltime is still 0 at this point, so Reserve2 below always receives 0.
            intervaltime = 0;

            repeateSendData = 0;
            lengthOfNumberRead = 0;
            // Values above 255 are clamped by rewriting the text box itself, so the user sees 255
            // afterwards. Non-numeric text throws here, and a negative value throws on the
            // Convert.ToByte that follows.
            if (Convert.ToInt32(txtLenofList.Text) > 255)
            {
                txtLenofList.Text = 255 + "";
            }
            // Since the value is at most 255, the high byte sent in Reserve5 is 0 and Reserve6
            // carries the whole count.
            lengthOfNumberRead = Convert.ToByte(txtLenofList.Text);
            dataRepeatFilter = 0;
            // Repeat-filter codes: radioButton26 is 0, radioButton28 is 1, radioButton27 is 2,
            // radioButton45 is 3 and radioButton44 is 4. The last checked one in this order wins.
            if (radioButton26.Checked)
            {
                dataRepeatFilter = 0;
            }
            if (radioButton28.Checked)
            {
                dataRepeatFilter = 1;
            }
            if (radioButton27.Checked)
            {
                dataRepeatFilter = 2;
            }
            if (radioButton45.Checked)
            {
                dataRepeatFilter = 3;
            }
            if (radioButton44.Checked)
            {
                dataRepeatFilter = 4;
            }

            triggerState = 0;
            if (radioButton24.Checked)
            {
                triggerState = 0;
            }
            if (radioButton25.Checked)
            {
                triggerState = 1;
            }
            // Scaling turns the 0/1 choice into 0 or 255, so TriggerMode is only ever sent as 0x00
            // or 0xFF.
            triggerState = triggerState * 255;
            // The trigger level is 0 or 1 from radioButton47 / radioButton48 and is sent in
            // Reserve12.
            int triggerLevel = 0;
            if (radioButton47.Checked)
            {
                triggerLevel = 0;
            }
            if (radioButton48.Checked)
            {
                triggerLevel = 1;
            }

            tagReaderAutoParam.AutoMode = (byte)autoMode;
            tagReaderAutoParam.Reserve2 = (byte)(intervaltime >> 8);
            if (combReadDuration.Text.Trim().Length > 0)
            {
                tagReaderParam.ReadDuration = byte.Parse(combReadDuration.Text.Trim());
            }

            if (combReadTimes.Text.Trim().Length > 0)
            {
                tagReaderParam.ReadTimes = byte.Parse(combReadTimes.Text.Trim());
            }
            // Reserve5 and Reserve6 hold the count as a high and a low byte.
            tagReaderAutoParam.Reserve5 = (byte)(lengthOfNumberRead >> 8);
            tagReaderAutoParam.Reserve6 = (byte)(lengthOfNumberRead);
            tagReaderAutoParam.OutInterface = (byte)outInterface;
            tagReaderAutoParam.OutputManner = (byte)dataOutStyle;
            // Report_Interval and Reserve9 to Reserve11 come straight from text boxes through
            // Convert.ToByte. Each must be 0 to 255 or the method throws before setAutoParam.
            tagReaderAutoParam.Report_Interval = Convert.ToByte(textBox12.Text);
            tagReaderAutoParam.Report_Condition = (byte)dataRepeatFilter;
            tagReaderAutoParam.Antenna = (byte)i;

            tagReaderAutoParam.TriggerMode = (byte)triggerState;
            tagReaderAutoParam.Reserve10 = Convert.ToByte(textBox30.Text);
            tagReaderAutoParam.Reserve9 = Convert.ToByte(textBox31.Text);
            tagReaderAutoParam.Reserve11 = Convert.ToByte(textBox33.Text);

            tagReaderAutoParam.Reserve12 = (byte)triggerLevel;

            // The host port is parsed with ToInt32 and has no range check, and only its low 16
            // bits reach the struct: 70000 = 0x11170 sends 0x11 and 0x70. AutoPort keeps the full
            // parsed value.
            port = Convert.ToInt32(textBox44.Text);

            // The host IP needs at least four dotted parts of 0 to 255 each, as with the reader
            // address.
            temp = textBox43.Text.Split(new char[] { '.' });
            tagReaderAutoParam.HostIP1 = Convert.ToByte(temp[0]);
            tagReaderAutoParam.HostIP2 = Convert.ToByte(temp[1]);
            tagReaderAutoParam.HostIP3 = Convert.ToByte(temp[2]);
            tagReaderAutoParam.HostIP4 = Convert.ToByte(temp[3]);
            tagReaderAutoParam.Port1 = (byte)((port >> 8) & 0xff);
            tagReaderAutoParam.Port2 = (byte)(port & 0xff);

            this.AutoPort = port;
           
            // Each of these check boxes is sent as a 0/1 flag in its own field.
            if (checkBox21.Checked)
            {
                tagReaderAutoParam.Reserve32 = 1; 
            }
            else
            {
                tagReaderAutoParam.Reserve32 = 0;
            }

            if (checkBox_Report_Output.Checked)
            {
                tagReaderAutoParam.Report_Output = 1;
            }
            else
            {
                tagReaderAutoParam.Report_Output = 0;
            }

            if (checkBox6.Checked)
            {
                tagReaderAutoParam.Reserve30 = 1;
            }
            else
            {
                tagReaderAutoParam.Reserve30 = 0;
            }
            // Runs only after setBasicParam has returned OK.
            res = UHFReader.r101l_api.setAutoParam(currentDeviceModel.FD, ref tagReaderAutoParam, currentDeviceModel.ID);

            if (res != OK)
            {
                showMessageBox("更新读写器自动参数失败", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }


        /// <summary>
        /// The warnings are informational only: the read still goes ahead, with type 1, so the
        /// version is fetched as well.
        /// </summary>
        private int ReaderParam()
        {
            if (enableReadTagIDsThread)
            {
                showMessageBox("连续扫描工作时，参数将获取不到");
            }
            if (this.isTurnOnAuto)
            {
                showMessageBox("自动模式工作时，只能获取部分参数");
            }

            return this.ReaderParam(1);
        }

        /// <summary>
        /// Runs three reads in order (basic, auto, then version when type is not 0) and stops at
        /// the first one that is not OK, returning that code after showing a message. It returns -1
        /// when not connected or when a call throws, and OK when every step passes.
        /// </summary>
        private int ReaderParam(int type)
        {
            if (connect_OK == 0)
            {
                return -1;
            }


            try
            {
                res = UHFReader.r101l_api.getBasicParam(currentDeviceModel.FD, currentDeviceModel.ID);
                if (res != OK)
                {
                    showMessageBox("获取读写器基本参数失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return res;
                }

                res = UHFReader.r101l_api.getAutoParam(currentDeviceModel.FD, currentDeviceModel.ID);
                if (res != OK)
                {
                    showMessageBox("读写器自动参数读取失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return res;
                }
                // Passing 0 skips the version query and returns after the two parameter reads.
                if (type != 0)
                {
                    res = UHFReader.r101l_api.getReaderVersion(currentDeviceModel.FD, currentDeviceModel.ID);
                    if (res != OK)
                    {
                        showMessageBox("版本号获取失败");
                        return res;
                    }

                }
                return res;

            }
            catch (Exception e)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.ReaderParam:" + e.Message);
                showMessageBox("获取读写器配置异常:" + e.Message);
                return -1;
            }
        }

        private void button25_Click(object sender, EventArgs e)
        {

        }

        private void btnDisConnectReader_Click(object sender, EventArgs e)
        {
            disConnectReader();
        }

        /// <summary>
        /// Stops continuous inventory before clearing connect_OK and the displayed data. Once
        /// connect_OK is 0, updateParam, ReaderParam, setDefaultParam and inventory return early.
        /// </summary>
        private void disConnectReader()
        {
            stopInventoryContinue(false);
            connect_OK = 0;
            clearData();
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

        /// <summary>
        /// Does nothing unless connected and the user confirms with OK. Cancel or closing the
        /// dialog leaves the reader unchanged.
        /// </summary>
        private void setDefaultParam()
        {
            if (connect_OK == 0)
                return;
            DialogResult rs = showMessageBox("确定要恢复出厂设置吗?", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (rs != DialogResult.OK)
                return;
            res = UHFReader.r101l_api.setDefault(currentDeviceModel.FD,currentDeviceModel.ID);
            if (res != OK)
            {
                showMessageBox("恢复出厂设置 接口调用失败!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        }

        /// <summary>
        /// Turns the hex text in textBox15 into prefilterData bytes. The byte count comes from the
        /// bit length in textBox14.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            int readMode = 0, i = 0;
            int filterLen = 0;
            int prefilterByteLen = 0, prefilterBitLen = 0;
            byte[] prefilterData = new byte[64];

            string data;
            data = textBox15.Text;
            filterLen = data.Length;

            prefilterBitLen = Convert.ToByte(textBox14.Text);
            prefilterByteLen = Convert.ToByte(textBox13.Text);

            // A bit length of 0 means no filter bytes are parsed.
            if (prefilterBitLen == 0)
            {
                readMode = 0;
            }
            else
            {
                // readMode becomes the number of whole bytes, and a partial byte rounds up with
                // the text padded by "0" to two hex digits per byte. For bits 12 and text "ABC":
                // 12/8 = 1, 12%8 = 4, the text is padded to "ABC0", readMode becomes 2, and the
                // bytes are 0xAB, 0xC0.
                readMode = prefilterBitLen / 8;
                if (prefilterBitLen % 8 != 0)
                {
                    for (i = 0; i < (readMode + 1) * 2 - filterLen; i++)
                    {
                        data = data + "0";
                    }
                    readMode++;
                }
            }
            prefilterBitLen = Convert.ToByte(textBox14.Text);
            // Each byte is read from two hex characters. If the bit length is a whole number of
            // bytes and the text is shorter than two digits per byte, the index throws.
            for (i = 0; i < readMode; i++)
            {
                prefilterData[i] = (byte)Convert.ToInt16(data[i * 2].ToString() + data[i * 2 + 1], 16);
            }

            if (prefilterByteLen + prefilterBitLen > 96)
            {
                prefilterBitLen = 8 - prefilterByteLen;
            }
            for (i = 0; i < 3; i++)
            {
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
            int filterLen = 0, prefilterBitLen = 0;
            byte[] prefilterData = new byte[64];
            int len = 0;
            for (i = 0; i < 3; i++)
            {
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
            textBox13.Text = filterLen.ToString();
            textBox14.Text = prefilterBitLen.ToString();

            // Rounds the bit length up to whole bytes: 12 bits gives 2 and 16 bits gives 2. These
            // bytes are then shown as hex.
            if (prefilterBitLen % 8 == 0)
            {
                len = prefilterBitLen / 8;
            }
            else
            {
                len = prefilterBitLen / 8 + 1;
            }
            string data;
            data = "";
            for (i = 0; i < len; i++)
            {
                string temp;
                // "X2" pads with a zero, so 0x05 is shown as "05" and parses back two digits a byte.
                temp = prefilterData[i].ToString("X2");
                data = data + temp;
            }
            textBox15.Text = data;
        }

        private void button11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Tabs after the first need a selected device whose Status contains the success text in
        /// the current language. Otherwise the selection snaps back to tab 0 with a hint.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedIndex > 0)
            {
                if (this.currentDeviceModel == null)
                {
                    this.tabControl1.SelectedIndex = 0;
                    showMessageBox("请先添加设备，建立连接后选中设备，最后点击“确定”按钮");
                    return;
                }

                // Status is compared through LanguageHelper so the check matches whichever
                // language the text was written in.
                if (!this.currentDeviceModel.Status.Contains(LanguageHelper.GetCurrentLanguage("通信成功")))
                {
                    this.tabControl1.SelectedIndex = 0;
                    showMessageBox("当前设备没有通信成功,请选中设备，点击“确定”按钮");
                }
            }

        }


        private void radioButton_workMode_cmd_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioButton_workMode_auto_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears only the read/write result list and the written-data box. Inventory results are
        /// left as they are.
        /// </summary>
        private void btnClearReadWrite_Click(object sender, EventArgs e)
        {
            this.listBox1.Items.Clear();
            this.txtWrittenData.Text = "";
        }

        private void rdbTCP_IP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearData();
        }

        /// <summary>
        /// Resets the timer label and start time, the ID/EPC lists, the total count and the tag
        /// list. It then rebuilds the summary label, which reads 0 tags and 0 total because it runs
        /// after the clears.
        /// </summary>
        private void clearData()
        {
            lblTime.Text = LanguageHelper.GetCurrentLanguage("计时");
            this.TimeNow = DateTime.Now;
            listID.Clear();
            listEPC.Clear();
            totalCount = 0;
            this.listView1.Items.Clear();

            // Setting DataSource to null detaches the tag lists bound to these combos, so they
            // empty along with listView1.
            this.comboBox3.DataSource = null;
            this.comboBox_selectTag_protect.DataSource = null;
            this.comboBox_SelectTag.DataSource = null;

            this.lblDetailsMessage.Text = LanguageHelper.GetCurrentLanguage("标签数：") + this.listView1.Items.Count + LanguageHelper.GetCurrentLanguage(" 总次数：") + totalCount;
        }

        /// <summary>
        /// Success is reported only on OK. Each failure path inside ReaderParam has already shown
        /// its own message.
        /// </summary>
        private void btnGetParameter_Click(object sender, EventArgs e)
        {
            res = this.ReaderParam();
            if (res == OK)
            {
                showMessageBox("获取读写器参数成功");
            }
        }

        private void btnGetInvParam_Click(object sender, EventArgs e)
        {
            getInvParam();
        }

        /// <summary>
        /// Replaces pParam with a fresh InvParam before the read. Unlike updateParam, it has no
        /// connect_OK check, so a null currentDeviceModel surfaces as an exception in the catch.
        /// </summary>
        private void getInvParam()
        {
            try
            {
                pParam = new UHFReader.InvParam();
                res = UHFReader.r101l_api.getInvParam(currentDeviceModel.FD, currentDeviceModel.ID);
                if (res != OK)
                {
                    showMessageBox("获取多标签盘存参数失败 接口调用失败");

                }

            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.getInvParam.获取多标签盘存参数异常:" + ee.Message);
                showMessageBox("获取多标签盘存参数异常：" + ee.Message);
            }
        }

        /// <summary>
        /// Fixed-Q state 0 disables the initial Q box. The other radio's handler enables it again.
        /// </summary>
        private void rdbQStatus0_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbQStatus0.Checked)
            {
                txtInitQ.Enabled = false;
            }
        }

        private void rdbQStatus1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbQStatus1.Checked)
            {
                txtInitQ.Enabled = true;
            }
        }

        private void btnSetInvParam_Click(object sender, EventArgs e)
        {
            setInvParam();
        }

        /// <summary>
        /// Validates Q (only when Q status 1 is chosen) and Session, fills a fresh pParam, and
        /// sends it. With Q status 0, InitQ keeps the value of the new struct.
        /// </summary>
        private void setInvParam()
        {
            try
            {
                pParam = new UHFReader.InvParam();
                if (rdbQStatus1.Checked)
                {
                    if (txtInitQ.Text.Trim().Length == 0)
                    {
                        showMessageBox("请输入Q值");
                        return;
                    }

                    byte tempInitQ = 0;
                    try
                    {
                        // Byte.Parse throws for text outside 0 to 255 or non-numeric text. That
                        // lands in the inner catch with the same 0 to 15 hint as the range test.
                        tempInitQ = Byte.Parse(txtInitQ.Text.Trim());
                        if (tempInitQ < 0 || tempInitQ > 15)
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
                    pParam.InitQ = tempInitQ;
                }

                if (txtSession.Text.Trim().Length == 0)
                {
                    showMessageBox("请输入Session");
                    return;
                }
                byte tempSession = 0;
                try
                {
                    // Session must be 0 to 3. It is parsed the same way as Q.
                    tempSession = Byte.Parse(txtSession.Text.Trim());
                    if (tempSession < 0 || tempSession > 3)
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
                pParam.Session = tempSession;
                // Q_status follows the radios. If neither is checked it keeps the value of the new
                // struct.
                if (rdbQStatus1.Checked)
                {
                    pParam.Q_status = 1;
                }
                else if (rdbQStatus0.Checked)
                {
                    pParam.Q_status = 0;
                }
                res = UHFReader.r101l_api.setInvParam(currentDeviceModel.FD, ref pParam, currentDeviceModel.ID);
                if (res != OK)
                {
                    showMessageBox("设置多标签盘存参数 接口调用失败");

                }

            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.setInvParam.设置多标签盘存参数失败:" + ee.Message);
                showMessageBox("设置多标签盘存参数异常：" + ee.Message);
            }
        }

        private void btnGetGPIO_Click(object sender, EventArgs e)
        {
            getGPIO();
        }

        private void btnSetGPIO_Click(object sender, EventArgs e)
        {
            setGPIO();
        }

        /// <summary>
        /// Reads the state of the GPIO whose number is the combo text. An empty selection is
        /// refused, and non-numeric text throws from int.Parse into the catch.
        /// </summary>
        private void getGPIO()
        {
            try
            {
                string strSelected = comGPIO.Text.Trim();
                if (string.IsNullOrEmpty(strSelected))
                {
                    comGPIO.Focus();
                    showMessageBox("请先选择GPIO");
                    return;
                }
                int iGPIO = int.Parse(strSelected);
                UHFReader.gpioinfo_s st_gpio = new UHFReader.gpioinfo_s();
                // Only the GPIO number is filled in before the struct is passed by ref to getGpio.
                st_gpio.gpio = iGPIO;

                res = UHFReader.r101l_api.getGpio(currentDeviceModel.FD, ref st_gpio, currentDeviceModel.ID);

                if (res != OK)
                    showMessageBox("获取GPIO参数 接口调用失败");
            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.getGPIO.获取GPIO参数失败:" + ee.Message);
                this.showMessageBox("获取GPIO参数失败：" + ee.Message);
            }
        }

        /// <summary>
        /// Sends the GPIO number with level and direction taken as combo indexes. With nothing
        /// selected, -1 is passed as it stands.
        /// </summary>
        private void setGPIO()
        {
            try
            {
                string strSelected = comGPIO.Text.Trim();
                if (string.IsNullOrEmpty(strSelected))
                {
                    comGPIO.Focus();
                    showMessageBox("请先选择GPIO");
                    return;
                }
                int iGPIO = int.Parse(strSelected);

                int iLevel = combGPIO_level.SelectedIndex;
                int iDirection = combGPIO_direction.SelectedIndex;
                UHFReader.gpioinfo_s st_gpio = new UHFReader.gpioinfo_s();
                st_gpio.gpio = iGPIO;
                st_gpio.level = iLevel;
                st_gpio.direction = iDirection;

                res = UHFReader.r101l_api.setGpio(currentDeviceModel.FD, ref st_gpio, currentDeviceModel.ID);
                if (res != OK)
                    showMessageBox("设置GPIO参数 接口调用失败");
            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.getGPIO.获取GPIO参数失败:"+ee.Message);
                this.showMessageBox("设置GPIO参数失败" + ee.Message);
            }
        }


        private void btnSetCanID_Click(object sender, EventArgs e)
        {
            setCanID();
        }

        /// <summary>
        /// Needs a non-negative integer CAN ID and a selected baud rate, then sets the ID first.
        /// The baud rate, sent as its combo index, is set only if the ID call returned OK. Failures
        /// are gathered into one localized message.
        /// </summary>
        private void setCanID()
        {
            try
            {
                if (txtCAN_ID.Text.Trim().Length == 0)
                {
                    txtCAN_ID.Focus();
                    showMessageBox("请输入CAN ID值");
                    return;
                }

                int tempCANID = 0;
                try
                {
                    // Int32.Parse throws on non-numeric or overflowing text, which the inner catch
                    // reports as bad input. Negative numbers are rejected just below.
                    tempCANID = Int32.Parse(txtCAN_ID.Text.Trim());
                    if (tempCANID < 0)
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

                if (comboBoxCAN_BaudRate.SelectedIndex == -1)
                {
                    comboBoxCAN_BaudRate.Focus();
                    showMessageBox("请先选择CAN波特率");
                    return;
                }

                res = UHFReader.r101l_api.setCanId(currentDeviceModel.FD, tempCANID, currentDeviceModel.ID);
                string worningInfo = "";
                if (res != OK)
                {
                    worningInfo = LanguageHelper.GetCurrentLanguage("设置CAN ID参数 接口调用失败");
                }
                else
                {
                    res = UHFReader.r101l_api.setCanBaudRate(currentDeviceModel.FD, comboBoxCAN_BaudRate.SelectedIndex, currentDeviceModel.ID);
                    if (res != OK)
                    {
                        worningInfo = worningInfo + " " + LanguageHelper.GetCurrentLanguage("设置CAN波特率 接口调用失败");
                    }
                }

                if (worningInfo.Trim().Length > 0)
                {
                    showMessageBox(worningInfo);
                }

            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.setCanID.设置CAN ID参数异常:" + ee.Message);
                this.showMessageBox("设置CAN ID参数异常：" + ee.Message);
            }
        }

        private void btngetCanID_Click(object sender, EventArgs e)
        {
            getCanID();
        }

        /// <summary>
        /// Reads the CAN ID and then, only if that succeeded, the baud rate. One message is shown
        /// when either step fails.
        /// </summary>
        private void getCanID()
        {
            try
            {
                string worningInfo = "";

                res = UHFReader.r101l_api.getCanId(currentDeviceModel.FD, currentDeviceModel.ID);
                if (res != OK)
                {
                    worningInfo = LanguageHelper.GetCurrentLanguage("获取CAN ID失败 调用接口失败");
                }
                else
                {
                    res = UHFReader.r101l_api.getCanBaudRate(currentDeviceModel.FD, currentDeviceModel.ID);
                    if (res != OK)
                    {
                        worningInfo = worningInfo + " " + LanguageHelper.GetCurrentLanguage("获取CAN波特率失败 调用接口失败");
                    }
                }
                if (worningInfo.Trim().Length > 0)
                {
                    showMessageBox(worningInfo);
                }

            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.setCanID.设置CAN ID参数异常:" + ee.Message);
                this.showMessageBox("设置CAN ID参数异常：" + ee.Message);
            }
        }

        private void btnFrequency_Click(object sender, EventArgs e)
        {
            setFrequency();
        }

        /// <summary>
        /// The fixed frequency must be an integer from 865000 to 928000 inclusive: 915000 is sent,
        /// while 864999 or non-numeric text is refused with the box focused.
        /// </summary>
        private void setFrequency()
        {
            try
            {
                if (txtFrequency.Text.Trim().Length == 0)
                {
                    txtFrequency.Focus();
                    showMessageBox("请输入定频频率");
                    return;
                }

                int tempFrequency = 0;
                try
                {
                    tempFrequency = Int32.Parse(txtFrequency.Text.Trim());
                    if (tempFrequency < 865000 || tempFrequency > 928000)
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

                res = UHFReader.r101l_api.setFrequency(currentDeviceModel.FD, tempFrequency,currentDeviceModel.ID);
                if (res != OK)
                {
                    showMessageBox("定频频率设置 接口调用失败");
                }
            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.setCanID.设置CAN ID参数异常:" + ee.Message);
                this.showMessageBox("设置CAN ID参数异常：" + ee.Message);
            }
        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
            inventory();
        }

        /// <summary>
        /// Runs one inventory, only when connected and in command mode. The three inventory buttons
        /// are disabled for the call.
        /// </summary>
        private void inventory()
        {
            if (connect_OK == 0)
            {
                return;
            }

            if (this.radioButton_workMode_auto.Checked)
            {
                showMessageBox("请先把工作模式切换到命令模式");
                return;
            }

            try
            {
                this.btnList_Tag_ID.Enabled = false;
                this.btnInventory.Enabled = false;
                this.btnInventoryContinue.Enabled = false;

                if (UHFReader.r101l_api.inventoryOnce(currentDeviceModel.FD, currentDeviceModel.ID) != OK)
                {
                    showMessageBox("单次寻卡失败");
                }
            }
            catch (Exception ee)
            {
                Common.NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.inventory.单次寻卡异常:" + ee.Message);
                showMessageBox("单次寻卡异常"+ee.Message);
            }
            finally
            {
                this.btnList_Tag_ID.Enabled = true;
                this.btnInventory.Enabled = true;
                this.btnInventoryContinue.Enabled = true;
            }
        }
    }





}
