/*
 * Handles the tag operations on the selected tag (reading data, writing data and locking a memory
 * area) and pushes the reader's basic and automatic parameter groups to the device. Each operation
 * follows the same path: return silently unless connect_OK is nonzero, validate the text boxes and
 * show a warning on the first bad field, turn radio buttons into numeric codes, then call one
 * UHFReader.UHFReader_VC function and compare its result with OK. All of them share form state:
 * the parsed password goes into AccessPassWord, the RS-485 address goes into RS485Address, and the
 * tag comes from listEPC at the index selected in a combo box. updateParam must send the basic
 * group successfully before it sends the automatic group.
 */
using System;
using System.Windows.Forms;
using Common;

namespace R101_UHFDemo
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region 6C标签操作涉及的函数
        //读取标签的数据
        private void readTagData()
		{
			// The read goes through a fixed sequence: select the tag, validate address, length and
			// password, choose the bank, then call readTagData. The hex result replaces the
			// contents of listBox1. Each failed check returns before any reader call, with focus
			// on the field that failed.
			if (this.connect_OK==0)
			{
				return;
			}

			// nidEvent is set before any input check, so it already holds 2 even when validation
			// returns early.
			nidEvent=2;

			// The selection check uses comboBox3, but the tag itself is later read from listEPC at
			// comboBox_SelectTag's index.
			if(this.comboBox3.SelectedIndex == -1)
			{
                showMessageBox("请先选择一个标签!",  "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
			}

			#region [检查输入参数的正确性]
            if (this.txtAddress_TagData.Text.Trim().Length == 0)
			{
                showMessageBox("请输入【数据起始地址】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtAddress_TagData.Focus();
				return;
			}
			try
			{
				// int.Parse throws on empty text, letters or values beyond int range, and the
				// catch below turns all of these into one format warning. For example, "3" passes
				// the sign check but fails the even check, and "x4" reaches the catch.
				if(int.Parse(this.txtAddress_TagData.Text.Trim()) < 0)
				{
					showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtAddress_TagData.Focus();
					this.txtAddress_TagData.SelectAll();
					return;
				}
                if (int.Parse(this.txtAddress_TagData.Text.Trim()) % 2 != 0)
                {
                    showMessageBox("【数据起始地址】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAddress_TagData.Focus();
                    this.txtAddress_TagData.SelectAll();
                    return;
                }
			}
			catch(Exception)
			{
                showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtAddress_TagData.Focus();
				this.txtAddress_TagData.SelectAll();
				return;
			}
            if (txtLengthTagData.Text.Trim().Length == 0)
			{
                showMessageBox("请输入【数据长度】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtLengthTagData.Focus();
				return;
			}
			try
			{
				// The length must be at least 1 and even. For example, 1 and 3 are rejected and 2
				// and 4 are accepted.
				if(int.Parse(this.txtLengthTagData.Text.Trim()) < 1)
				{
					showMessageBox("【数据长度】应该大于等于1。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtLengthTagData.Focus();
					this.txtLengthTagData.SelectAll();
					return;
				}
                if (int.Parse(this.txtLengthTagData.Text.Trim())%2!=0)
                {
                    showMessageBox("【数据长度】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtLengthTagData.Focus();
                    this.txtLengthTagData.SelectAll();
                    return;
                }
			}
			catch(Exception)
			{
                showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtLengthTagData.Focus();
				this.txtLengthTagData.SelectAll();
				return;
			}
            string strTempAccessPassOrTID = this.txtAccessPassword.Text.Trim();
            // The password must be exactly 8 characters after trimming. Int64.Parse below then
            // rejects anything that is not an integer.
            if (strTempAccessPassOrTID.Length != 8)
            {
                showMessageBox("请输入访问密码（8位数字）!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAccessPassword.Focus();
                this.txtAccessPassword.SelectAll();
                return;
            }
            try
            {
                System.Int64.Parse(strTempAccessPassOrTID);//判断输入的访问密码是否符合规范
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAccessPassword.Focus();
                this.txtAccessPassword.SelectAll();
                return;
            }
			// AccessPassWord is a shared field, so this overwrites whatever password writeTagData
			// or setProtect stored last.
			this.AccessPassWord = BccParityUtil.strToHexByte(strTempAccessPassOrTID);
			#endregion
			//确定访问哪个bank
			int iTempMembank=0;
			// The checks run in order and the last checked radio wins. If none is checked, the
			// bank stays 0. The bank index is passed straight to the reader call as 0 to 3.
			if(this.radioButton5.Checked == true)
			{
				iTempMembank = 0;
			}
			if(this.radioButton6.Checked == true)
			{
				iTempMembank = 1;
			}
			if(this.radioButton7.Checked == true)
			{
				iTempMembank = 2;
			}
			if(this.radioButton8.Checked == true)
			{
				iTempMembank = 3;
			}
			// These parses cannot throw here, because the same text already passed the checks
			// above.
			int offset = int.Parse(this.txtAddress_TagData.Text.Trim());
			int count = int.Parse(this.txtLengthTagData.Text.Trim());
			//从标签读数据
			this.RS485Address = 0;
			// RS485Address is reset to 0 first, so it only holds the typed address while RS-485
			// mode is chosen.
			if(rdbRS485.Checked == true)
			{
				this.RS485Address = System.Convert.ToInt32(this.txt485address.Text.Trim());
			}
			// The buffer never shrinks below 256 bytes. For example, a count of 300 gets a
			// 300-byte buffer and a count of 4 gets 256 bytes.
			byte[] userData = new byte[System.Math.Max(256, count)];//读取的结果放在这里
			byte[] epc = listEPC[comboBox_SelectTag.SelectedIndex].id;		//请求目标标签的EPC(可以填NULL，读取当前标签)
			// The list is cleared before the call, so a failed read leaves it empty rather than
			// showing the previous result.
			this.listBox1.Items.Clear();
			if(UHFReader.UHFReader_VC.readTagData(this.listEPC[this.comboBox_SelectTag.SelectedIndex].len,epc,AccessPassWord,iTempMembank,offset,count,userData,RS485Address) == OK)
			{
				string str = BccParityUtil.ToHexString2Format(userData, "");
				// The hex text is cut to count * 2 characters, two per byte, because the buffer
				// holds at least 256 bytes. A count of 4 keeps 8 characters.
				str = str.Substring(0, count * 2);
				this.listBox1.Items.Add(str);
			}
			else
			{
				showMessageBox("读取标签失败");
			}
		}

        /// <summary>
        /// Delegates to writeTagData, which does all the validation itself.
        /// </summary>
        private void btnWriteData_Click(object sender, EventArgs e)
        {
            this.writeTagData();
        }
		/// <summary>
		/// 向标签写数据
		/// </summary>
		private void writeTagData()
		{
			// The write runs the same selection, address, length and password checks as
			// readTagData. It then also checks that enough hex text was typed before calling
			// writeTagData with the bank, offset, count and converted bytes. The outcome is
			// reported only through a message box.
			if (this.connect_OK==0)
			{
				return;
			}

			// As in readTagData, nidEvent is set before validation, so it holds 2 even if a later
			// check returns.
			nidEvent = 2;

			if(this.comboBox3.SelectedIndex == -1)
			{
                showMessageBox("请先选择一个标签!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			#region [检查输入参数的正确性]
			if(this.txtAddress_TagData.Text.Trim().Length == 0 )
			{
                showMessageBox("请输入【数据起始地址】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtAddress_TagData.Focus();
				return;
			}
			try
			{
				if(int.Parse(this.txtAddress_TagData.Text.Trim()) < 0)
				{
					showMessageBox("请输入大于等于0的【数据起始地址】。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtAddress_TagData.Focus();
					this.txtAddress_TagData.SelectAll();
					return;
				}
                if (int.Parse(this.txtAddress_TagData.Text.Trim()) % 2 != 0)
                {
                    showMessageBox("【数据起始地址】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtAddress_TagData.Focus();
                    this.txtAddress_TagData.SelectAll();
                    return;
                }

			}
			catch(Exception)
			{
                showMessageBox("【数据起始地址】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtAddress_TagData.Focus();
				this.txtAddress_TagData.SelectAll();
				return;
			}
            if (txtLengthTagData.Text.Trim().Length == 0)
			{
                showMessageBox("请输入【数据长度】", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtLengthTagData.Focus();
				return;
			}
			try
			{
				if(int.Parse(this.txtLengthTagData.Text.Trim()) < 1)
				{
					showMessageBox("【数据长度】应该大于等于1", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtLengthTagData.Focus();
					this.txtLengthTagData.SelectAll();
					return;
				}
                if (int.Parse(this.txtLengthTagData.Text.Trim()) % 2 != 0)
                {
                    showMessageBox("【数据长度】应该是偶数。", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtLengthTagData.Focus();
                    this.txtLengthTagData.SelectAll();
                    return;
                }
			}
			catch(Exception)
			{
                showMessageBox("【数据长度】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtLengthTagData.Focus();
				this.txtLengthTagData.SelectAll();
				return;
			}
            string strTempAccessPassOrTID = this.txtAccessPassword.Text.Trim();
            if (strTempAccessPassOrTID.Length != 8)
            {
                showMessageBox("请输入访问密码（8位数字）!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAccessPassword.Focus();
                this.txtAccessPassword.SelectAll();
                return;
            }
            try
            {
                System.Int64.Parse(strTempAccessPassOrTID);//判断输入的访问密码是否符合规范
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAccessPassword.Focus();
                this.txtAccessPassword.SelectAll();
                return;
            }
			this.AccessPassWord = BccParityUtil.strToHexByte(strTempAccessPassOrTID);
			#endregion
			//确定要向哪个bank写数据
			int iTempMembank=0;
			// The last checked radio wins, and the bank defaults to 0 when none is checked.
			if(this.radioButton5.Checked == true)
			{
				iTempMembank = 0;
			}
			if(this.radioButton6.Checked == true)
			{
				iTempMembank = 1;
			}
			if(this.radioButton7.Checked == true)
			{
				iTempMembank = 2;
			}
			if(this.radioButton8.Checked == true)
			{
				iTempMembank = 3;
			}
			switch(iTempMembank)
			{
				case 0:
					break;
				case 1:
					break;
				case 2:
					break;
				case 3:
					break;
			}
			// Two hex characters make one byte, so the text must hold at least count * 2
			// characters. With a count of 4, 7 characters give 7 / 2 = 3 and are rejected, while 8
			// or more pass. The length is measured on the untrimmed text, but the trimmed text is
			// what gets converted.
			if( this.txtWrittenData.Text.Length == 0 || this.txtWrittenData.Text.Length / 2 < System.Convert.ToInt16(this.txtLengthTagData.Text) )
			{
                showMessageBox("【被写数据】的长度不够，请填写完整!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Re-parsing is safe because the earlier checks already proved both values are
			// integers.
			int offset = int.Parse(this.txtAddress_TagData.Text.Trim());
			int count = int.Parse(this.txtLengthTagData.Text.Trim());
			this.RS485Address = 0;
			if(rdbRS485.Checked == true)
			{
				this.RS485Address = System.Convert.ToInt32(this.txt485address.Text.Trim());
			}
			//填写的被写数据
			string input = this.txtWrittenData.Text.Trim();
			byte[] data = null;
			try
			{//把转换16进制
				// Any exception from the conversion is treated as bad input: focus returns to the
				// data box and nothing is sent to the reader.
				data = BccParityUtil.strToHexByte(input);
			}
			catch(Exception)
			{
				this.txtWrittenData.Focus();
                showMessageBox("【被写数据】格式输入错误", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The whole converted array is passed along with count, so the reader is told how many
			// bytes to write even if more were typed.
			if(UHFReader.UHFReader_VC.writeTagData(this.listEPC[this.comboBox_SelectTag.SelectedIndex].len,this.listEPC[this.comboBox_SelectTag.SelectedIndex].id,AccessPassWord,iTempMembank,offset,count,data,RS485Address) == OK)
			{
				showMessageBox("写标签成功");
			}
			else
			{
				showMessageBox("写标签失败");
			}
		}
		/// <summary>
		/// //给非auto标签设置保护
		/// </summary>
		private void btnSetProtect_Click(object sender, System.EventArgs e)
		{
			// setProtect does the work and validates its own inputs.
			setProtect();
		}

		private void setProtect()
		{
			// The lock path uses its own tag combo and password box (txtAccess_PassWord), but it
			// stores the result in the same shared AccessPassWord field. An invalid length only
			// shows a warning and does not move focus.
			if (this.connect_OK==0)
			{
				return;
			}

			if (this.comboBox_selectTag_protect.SelectedIndex == -1)
			{
                showMessageBox("请先选择一个标签!");
				return;
			}

			#region[检查输入参数的正确性]
            string strTempAccessPassOrTID = this.txtAccess_PassWord.Text.Trim();
            if (strTempAccessPassOrTID.Length != 8)
            {
                showMessageBox("请输入8位的密码!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                System.Int64.Parse(strTempAccessPassOrTID);//判断输入的访问密码是否符合规范
            }
            catch (Exception)
            {
                showMessageBox("访问密码格式输入错误，请输入8位数字!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtAccess_PassWord.Focus();
                this.txtAccess_PassWord.SelectAll();
                return;
            }
            this.AccessPassWord = BccParityUtil.strToHexByte(strTempAccessPassOrTID);
			#endregion

			// The area radio gives a base code from 0 to 3 for password, EPC, TID and USER.
			// Choosing "writable in any state" uses the base code, and choosing "writable in
			// secured state" uses 0x0A to 0x0D. For example, USER in secured state gives 0x0D. Any
			// other writable choice leaves protect_type at 0.
			int protect_type=0;
			if(this.rdbPassword_protect.Checked == true)
			{//写密码保护
				if(this.rdbWriteable_anyState.Checked == true)
				{
					protect_type = 0;
				}
				else if(this.rdbWriteable_securedState.Checked == true)
				{
					protect_type = 0x000A;
				}
			}
			else if(this.rdbEpc_protect.Checked == true)
			{//EPC区保护
				if(this.rdbWriteable_anyState.Checked == true)
				{
					protect_type = 1;
				}
				else if(this.rdbWriteable_securedState.Checked == true)
				{
					protect_type = 0x000B;
				}
			}
			else if(this.rdbTID_protect.Checked == true)
			{//TID区保护
				if(this.rdbWriteable_anyState.Checked == true)
				{
					protect_type = 2;
				}
				else if(this.rdbWriteable_securedState.Checked == true)
				{
					protect_type = 0x000C;
				}
			}
			else if(this.rdbUser_protect.Checked == true)
			{//USER区保护
				if(this.rdbWriteable_anyState.Checked == true)
				{
					protect_type = 3;
				}
				else if(this.rdbWriteable_securedState.Checked == true)
				{
					protect_type = 0x000D;
				}			
			}
			// The address is reset to 0 and only filled in for RS-485 mode, as in the read and
			// write paths.
			this.RS485Address = 0;
			if(rdbRS485.Checked == true)
			{
				this.RS485Address = System.Convert.ToInt32(this.txt485address.Text.Trim());
			}
			// The tag length and id both come from listEPC at comboBox_selectTag_protect's index,
			// so that combo must be in sync with listEPC.
			if(UHFReader.UHFReader_VC.lockTag(this.listEPC[this.comboBox_selectTag_protect.SelectedIndex].len,this.listEPC[this.comboBox_selectTag_protect.SelectedIndex].id,this.AccessPassWord,protect_type,RS485Address) == OK)
			{
				showMessageBox("设置标签写保护成功!");
			}
			else
			{
				showMessageBox("设置标签写保护失败!");
			}
		}

		/// <summary>
		/// Selecting the password area changes no control state, so the writable options stay as
		/// the last handler left them.
		/// </summary>
		private void rdbPassword_protect_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The EPC, TID and USER handlers all enable every writable option, so each option can be
		/// chosen for these three areas.
		/// </summary>
		private void rdbEpc_protect_CheckedChanged(object sender, System.EventArgs e)
		{
			//通电永久可写入 
			this.rdbWriteable_anyState.Enabled = true;
			this.rdbPermanently_writeable.Enabled = true;
			//安全状态下 允许写入
			this.rdbWriteable_securedState.Enabled = true;
			//安全他状态下禁止写入
			this.rdbNever_writeable.Enabled = true;
		}

		private void rdbTID_protect_CheckedChanged(object sender, System.EventArgs e)
		{
			//通电永久可写入 
			this.rdbWriteable_anyState.Enabled = true;
			this.rdbPermanently_writeable.Enabled = true;
			//安全状态下 允许写入
			this.rdbWriteable_securedState.Enabled = true;
			//安全他状态下禁止写入
			this.rdbNever_writeable.Enabled = true;
		}

		private void rdbUser_protect_CheckedChanged(object sender, System.EventArgs e)
		{
			//通电永久可写入 
			this.rdbWriteable_anyState.Enabled = true;
			this.rdbPermanently_writeable.Enabled = true;
			//安全状态下 允许写入
			this.rdbWriteable_securedState.Enabled = true;
			//安全他状态下禁止写入
			this.rdbNever_writeable.Enabled = true;			
		}
		#endregion

		private void btnSettingstParameter_Click(object sender, System.EventArgs e)
		{
            // Parse exceptions that updateParam does not catch itself land here, for example from
            // the port, IP, mask, gateway, MAC, list-length or host fields. They are logged with a
            // timestamp and shown as the raw exception message.
            try
            {
                this.updateParam();
            }
            catch (Exception ex)
            {
                NLogHelper.Instance().Error("MainForm.updateParam.btnSettingstParameter_Click" + ex.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox(ex.Message);
            }
		}

        /// <summary>
        /// 参数设置 更新读写器参数（包括基本参数组和自动参数组）
        /// </summary>
        private void updateParam()
        {
            #region[设置读写器基本参数]
            // With no connection, the method returns silently, and btnSettingstParameter_Click shows nothing.
            if (this.connect_OK == 0)
            {
                return;
            }

            // The operation code is recorded before any field is parsed.
            this.nidEvent = 11;

            int k, workMode = 0, readMode = 0;
            int port;
            string[] ip = new string[4];
            byte[] IPAdd = new byte[4];
            byte[] SubMask = new byte[4];
            byte[] GateWay = new byte[4];
            byte[] MAC = new byte[6];
            string strMAC;
            //给读写器赋初始值 
            UHFReader.tagReaderBasicParam parameter = new UHFReader.tagReaderBasicParam();
            //给读写器赋初始值 
            UHFReader.tagReaderAutoParam parameter_Auto = new UHFReader.tagReaderAutoParam();


            // Convert.ToUInt16 limits the port to 0 through 65535 and throws above that, which the
            // click handler reports.
            port = Convert.ToUInt16(this.txtIpinfo_port.Text);
            // Each dotted field must hold exactly four parts of 0 to 255. Fewer parts or larger
            // values throw, and btnSettingstParameter_Click catches and reports it. These fields are parsed
            // before power and address are checked, so a bad IP is reported first.
            ip = this.txtIpinfo_address.Text.Split('.');//ip
            for (k = 0; k < 4; k++)
            {
                IPAdd[k] = Convert.ToByte(ip[k]);
            }
            ip = this.txtIpinfo_mask.Text.Split('.');
            for (k = 0; k < 4; k++)
            {
                SubMask[k] = Convert.ToByte(ip[k]);
            }
            ip = this.txtIpinfo_gateway.Text.Split('.');//网关
            for (k = 0; k < 4; k++)
            {
                GateWay[k] = Convert.ToByte(ip[k]);
            }
            strMAC = this.txtIpinfo_mac.Text;
            // The MAC text must hold 12 hex digits with no separators, read two at a time. For
            // example, "AABBCC112233" gives AA BB CC 11 22 33. Fewer than 12 characters throws,
            // and any characters past the twelfth are ignored.
            for (k = 0; k < 6; k++)
            {
                MAC[k] = (byte)Convert.ToInt16(strMAC[k * 2].ToString() + strMAC[k * 2 + 1].ToString(), 16);
            }
            // Power must be an integer from 5 to 30. Empty text is reported separately from
            // unparsable text, and only the parse failure is logged.
            if (this.txtPower.Text.Trim().Length == 0)
            {
                showMessageBox("【发射功率】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPower.Focus();
                this.txtPower.SelectAll();
                return;
            }
            try
            {
                if (Convert.ToInt32(this.txtPower.Text.Trim()) < 5 || Convert.ToInt32(this.txtPower.Text.Trim()) > 30)
                {//输入了超出范围的值
                    showMessageBox("【发射功率】请输入5到30的整数!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtPower.Focus();
                    this.txtPower.SelectAll();
                    return;
                }
            }
            catch (Exception e1)
            {
                NLogHelper.Instance().Error("MainForm.updateParam.txtPower:" + e1.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【发射功率】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPower.Focus();
                this.txtPower.SelectAll();
                return;
            }
            if (this.txtReader_address.Text.Trim().Length == 0)
            {
                showMessageBox("【读写器地址】不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtReader_address.Focus();
                this.txtReader_address.SelectAll();
                return;
            }
            try
            {
                // The reader address must be an integer from 1 to 254.
                if (Convert.ToInt32(this.txtReader_address.Text.Trim()) > 254 || Convert.ToInt32(this.txtReader_address.Text.Trim()) < 1)
                {//读写器使用的地址范围 0x01-0xFE
                    showMessageBox("【读写器地址】请输入1到254的整数 !", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtReader_address.Focus();
                    this.txtReader_address.SelectAll();
                    return;
                }

            }

            catch (Exception e2)
            {
                NLogHelper.Instance().Error("MainForm.updateParam.txtReader_address" + e2.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【读写器地址】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtReader_address.Focus();
                this.txtReader_address.SelectAll();
                return;
            }
            // If neither work-mode radio is checked, workMode stays 0 (auto). If both were somehow
            // checked, cmd would win because it is tested last.
            if (this.radioButton_workMode_auto.Checked == true)
            {//当前工作模式为自动模式
                workMode = 0x00;
            }

            if (this.radioButton_workMode_cmd.Checked == true)
            {//当前工作模式为Cmd模式
                workMode = 0x01;
            }

            // readMode is either 0 or 0x04 and is sent in Reserve9 of the basic group.
            if (this.radioButton_TagType.Checked == true)
            {
                readMode = 0x04;
            }

            // Each checkbox sets its own bit: the buzzer sets bit 0 and RS-485 networking sets bit
            // 3. For example, both checked gives 1 + 8 = 9, and only RS-485 gives 8.
            int buzzer;
            buzzer = 0x00;
            if (this.checkBox_Enablebuzzer.Checked == true)
            {
                buzzer++;
            }
            if (this.checkBox_RS485_NetWork.Checked == true)
            {
                buzzer += 8;
            }
            //读卡时间间隔，Tagcn/Tagn, decrease means better efficiency. [10~50]每隔频率
            parameter.BaudRate = (byte)this.comboBoxBaudRate.SelectedIndex;
            // BaudRate and Region are the combo positions, not parsed text, so the item order in
            // each combo defines the codes sent. No selection casts -1 to 255 in an unchecked
            // context.
            parameter.Region = (byte)comboBoxRegion.SelectedIndex;
            parameter.Power = Convert.ToByte(this.txtPower.Text.Trim());
            parameter.WorkMode = (byte)workMode;
            parameter.ReaderAddress = Convert.ToByte(this.txtReader_address.Text.Trim());
            parameter.Reserve9 = (byte)readMode;


            try
            {
                // byte.Parse runs before the membership test, so text over 255 or with letters
                // goes to the catch. Text that parses but is not one of the combo's items is
                // rejected by the loop. Empty text skips both and leaves ReadDuration untouched.
                if (combReadDuration.Text.Trim().Length > 0)
                {
                    parameter.ReadDuration = byte.Parse(combReadDuration.Text.Trim());
                    bool canParse = false;
                    foreach (string item in combReadDuration.Items)
                    {
                        if (item.Equals(combReadDuration.Text.Trim()))
                        {
                            canParse = true;
                            break;
                        }
                    }
                    if (!canParse)
                    {
                        showMessageBox("【读卡持续时间】请选择10到100的数值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.combReadDuration.Focus();
                        this.combReadDuration.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception e3)
            {
                NLogHelper.Instance().Error("MainForm.updateParam.combReadDuration" + e3.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【读卡持续时间】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.combReadDuration.Focus();
                this.combReadDuration.SelectAll();
                return;
            }

            try
            {
                if (combReadTimes.Text.Trim().Length > 0)
                {
                    // This follows the ReadDuration pattern. The loop has no break, but it reaches
                    // the same result, because one match is enough to set canParse.
                    parameter.ReadTimes = byte.Parse(combReadTimes.Text.Trim());
                    bool canParse = false;
                    foreach (string item in combReadTimes.Items)
                    {
                        if (item.Equals(combReadTimes.Text.Trim()))
                        {
                            canParse = true;
                        }
                    }
                    if (!canParse)
                    {
                        showMessageBox("【间隔时间】请选择10到50的数值!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.combReadTimes.Focus();
                        this.combReadTimes.SelectAll();
                        return;
                    }
                }
            }
            catch (Exception e4)
            {
                NLogHelper.Instance().Error("MainForm.updateParam.txtReadTimes" + e4.Message + " At Time " + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                showMessageBox("【间隔时间】输入有误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.combReadTimes.Focus();
                this.combReadTimes.SelectAll();
                return;
            }

            parameter.EnableBuzzer = (byte)buzzer;
            parameter.IP1 = IPAdd[0];
            parameter.IP2 = IPAdd[1];
            parameter.IP3 = IPAdd[2];
            parameter.IP4 = IPAdd[3];
            // The port is split big-endian. For example, 4001 = 0x0FA1 gives Port1 = 0x0F and
            // Port2 = 0xA1.
            parameter.Port1 = (byte)((port >> 8) & 0xFF);
            parameter.Port2 = (byte)(port & 0xFF);
            parameter.Gateway1 = GateWay[0];
            parameter.Gateway2 = GateWay[1];
            parameter.Gateway3 = GateWay[2];
            parameter.Gateway4 = GateWay[3];
            parameter.Mask1 = SubMask[0];
            parameter.Mask2 = SubMask[1];
            parameter.Mask3 = SubMask[2];
            parameter.Mask4 = SubMask[3];
            parameter.MAC1 = MAC[0];
            parameter.MAC2 = MAC[1];
            parameter.MAC3 = MAC[2];
            parameter.MAC4 = MAC[3];
            parameter.MAC5 = MAC[4];
            parameter.MAC6 = MAC[5];
            this.RS485Address = 0;
            if (rdbRS485.Checked == true)
            {
                RS485Address = Convert.ToInt32(this.txt485address.Text.Trim());
            }
            // The basic group is sent up to three times and stops at the first OK. The shared res
            // field keeps the last result.
            for (k = 0; k < 3; k++)
            {
                res = UHFReader.UHFReader_VC.setBasicParam(ref parameter, this.RS485Address);
                if (res == OK)
                {
                    break;
                }
            }
            // If the basic group fails, the method returns before the automatic group is built, so
            // the automatic settings are not sent at all.
            if (res != OK)
            {
                showMessageBox("更新参数失败", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            #region[配自动参数组参数]

            // antenna is 1 when checkBox_Ant is checked and 0 otherwise.
            int antenna = 0;
            if (this.checkBox_Ant.Checked == true)
            {//使用哪个端口（ANT） 0为使能相应端口
                antenna = antenna + 1;
            }

            int outInterface = 0, dataOutStyle = 0;
            // Each radio assigns a code from 0 to 4, and a later checked radio would override an
            // earlier one. radioButton33 maps to 4, and none checked gives 0 (RS-232).
            if (this.radioButton_OutInterface_RS232.Checked == true)
            {//自动模式下输出的接口232/485/TCP-IP/Wiegand26
                outInterface = 0;
            }
            if (this.radioButton_OutInterface_RS485.Checked == true)
            {
                outInterface = 1;
            }
            if (this.radioButton_OutInterface_TCP_IP.Checked == true)
            {
                outInterface = 2;
            }
            if (this.radioButton_OutInterface_CAN.Checked == true)
            {
                outInterface = 3;
            }
            if (this.radioButton33.Checked == true)
            {
                outInterface = 4;
            }
            if (this.radioButton_OutMode_simple.Checked == true)
            {//自动模式下输出的协议
                dataOutStyle = 0;
            }
            if (this.radioButton_OutMode_standard.Checked == true)
            {
                dataOutStyle = 1;
            }

            int iAutoMode = 0;
            // 0 is continuous and 1 is trigger. This choice goes into AutoMode.
            if (this.radioButton_AutoMode_continue.Checked == true)
            {//上电自动工作的模式   0：连续工作模式 1：触发模式
                iAutoMode = 0;
            }
            if (this.radioButton_AutoMode_trriger.Checked == true)
            {
                iAutoMode = 1;
            }

            int listLenght = 0;
            int reportMode = 0;
            int reportFilter = 0;
            int triggerLevel = 0;
            // Values above 255 are clamped, and the text box is rewritten to show "255". Negative
            // or non-numeric text throws in Convert, and the click handler catches it.
            if (Convert.ToInt32(this.txtLenofList.Text) > 255)
            {
                this.txtLenofList.Text = "255";
            }
            listLenght = Convert.ToByte(this.txtLenofList.Text);
            // The codes do not follow the control numbers: radioButton26, 28, 27, 45 and 44 map to
            // 0, 1, 2, 3 and 4 in that order.
            if (this.radioButton26.Checked == true)
            {//自动模式下　是否对EPC号进行筛选
                reportFilter = 0;
            }
            if (this.radioButton28.Checked == true)
            {
                reportFilter = 1;
            }
            if (this.radioButton27.Checked == true)
            {
                reportFilter = 2;
            }
            if (this.radioButton45.Checked == true)
            {
                reportFilter = 3;
            }
            if (this.radioButton44.Checked == true)
            {
                reportFilter = 4;
            }
            //上报方式
            if (this.radioButton24.Checked == true)
            {
                reportMode = 0;
            }
            if (this.radioButton25.Checked == true)
            {
                reportMode = 1;
            }
            //触发方式
            if (radioButton47.Checked == true)
            {
                triggerLevel = 0;
            }
            if (radioButton48.Checked == true)
            {
                triggerLevel = 1;
            }
            // AutoMode takes the continuous or trigger choice from iAutoMode.
            parameter_Auto.AutoMode = (byte)iAutoMode;
            // buzzer is at most 9 here, so buzzer >> 8 is 0.
            parameter_Auto.Reserve2 = (byte)(buzzer >> 8);
            if (this.combReadDuration.Text.Trim().Length > 0)
            {
                parameter.ReadDuration = byte.Parse(this.combReadDuration.Text.Trim());
            }
            if (this.combReadTimes.Text.Trim().Length > 0)
            {
                parameter.ReadTimes = byte.Parse(this.combReadTimes.Text.Trim());
            }
            // The list length is sent as two bytes. Because of the clamp above it is at most 255,
            // so Reserve5 is always 0. For example, 300 becomes 255, which gives Reserve5 = 0 and
            // Reserve6 = 255.
            parameter_Auto.Reserve5 = (byte)((listLenght >> 8) & 0xFF);
            parameter_Auto.Reserve6 = (byte)listLenght;
            parameter_Auto.OutInterface = (byte)outInterface;
            parameter_Auto.OutputManner = (byte)dataOutStyle;
            // Report_Interval is parsed straight from textBox12. Text that is not a byte from 0 to
            // 255 throws to the click handler.
            parameter_Auto.Report_Interval = Convert.ToByte(this.textBox12.Text);
            parameter_Auto.Report_Condition = (byte)reportFilter;
            parameter_Auto.Antenna = (byte)antenna;
            // TriggerMode receives the report mode from radioButton24/25, not the continuous or
            // trigger choice.
            parameter_Auto.TriggerMode = (byte)reportMode;

            //触发延时100ms
            parameter_Auto.Reserve10 = Convert.ToByte(this.textBox30.Text);
            //触发合并时间默认20ms
            parameter_Auto.Reserve9 = Convert.ToByte(this.textBox31.Text);
            parameter_Auto.Reserve11 = Convert.ToByte(this.textBox33.Text);
            // The trigger level choice from radioButton47/48 is carried in Reserve12.
            parameter_Auto.Reserve12 = (byte)triggerLevel;
            // The host address needs at least four dotted parts, and any parts beyond the fourth
            // are ignored. The port is split high byte then low byte, as for the basic group.
            int autoHostPort = Convert.ToInt32(this.textBox44.Text);
            string[] arrIp = this.textBox43.Text.Split('.');//ip
            parameter_Auto.HostIP1 = Convert.ToByte(arrIp[0]);
            parameter_Auto.HostIP2 = Convert.ToByte(arrIp[1]);
            parameter_Auto.HostIP3 = Convert.ToByte(arrIp[2]);
            parameter_Auto.HostIP4 = Convert.ToByte(arrIp[3]);
            parameter_Auto.Port1 = (byte)((autoHostPort >> 8) & 0xFF);
            parameter_Auto.Port2 = (byte)(autoHostPort & 0xFF);
            // The chosen host port is kept in AutoPort after being packed into the automatic
            // group.
            this.AutoPort = autoHostPort;
            // Each of these three checkboxes maps to a single flag byte of 1 or 0.
            if (this.checkBox21.Checked == true)
            {
                parameter_Auto.Reserve32 = 1;
            }
            else
            {
                parameter_Auto.Reserve32 = 0;
            }
            if (this.checkBox_Report_Output.Checked == true)
            {
                parameter_Auto.Report_Output = 1;
            }
            else
            {
                parameter_Auto.Report_Output = 0;
            }
            if (this.checkBox6.Checked == true)
            {
                parameter_Auto.Reserve30 = 1;
            }
            else
            {
                parameter_Auto.Reserve30 = 0;
            }
            // The automatic group gets the same up-to-three attempts as the basic group, and res
            // records the final result.
            for (k = 0; k < 3; k++)
            {
                this.res = UHFReader.UHFReader_VC.setAutoParam(ref parameter_Auto, this.RS485Address);
                if (this.res == OK)
                {
                    break;
                }
            }
            //设置返回成功还是失败          
            if (res == OK)
            {
                //更新UI
                System.Threading.Thread.Sleep(2500);
                // init() runs only after both groups were accepted. The Thread.Sleep before it
                // blocks the UI thread for 2.5 seconds, so the form does not respond during that
                // pause.
                init();
                showMessageBox("更新参数成功");
            }
            else
            {
                // At this point the basic group was already applied, so the reader keeps the new
                // basic settings even though the automatic ones failed.
                showMessageBox("更新读写器自动参数失败", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            #endregion
        }

        /// <summary>
        /// 读取读写器参数 读取基本参数组参数
        /// </summary>
        /// <returns></returns>
        private int ReaderParam()
        {
            // Both warnings only inform the user. Neither one returns, so ReaderParam(1) is always
            // called and its result is returned unchanged.
            if (enableReadTagIDsThread)
            {//在处理线程中不允许读取参数
                showMessageBox("连续扫描工作时，参数将获取不到");
            }
            if (isTurnOnAuto)
            {//在自动模式下不允许读取部分参数
                showMessageBox("自动模式工作时，只能获取部分参数");
            }

            return ReaderParam(1);
        }
	}
}
