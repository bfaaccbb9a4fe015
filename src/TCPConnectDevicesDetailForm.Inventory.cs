/*
 * Runs tag inventory for one reader on this form: it starts and stops continuous scans through
 * r101l_api and merges each reported EPC into the list view. A repeat of a known id updates that
 * row's RSSI and adds to its read count, while a new id adds a row. listID holds ids in the same
 * order as the listView1 rows, so an id's index is also its row index; listEPC and totalCount grow
 * alongside. Closing the form calls disConnectReader, unsubscribes RealCallbackFun, removes the
 * form from CommonHelper.listShowDetailForm and aborts the tag-reading thread.
 */
using System;
using System.Windows.Forms;
using UHFReader;
using Common;
using System.Text.RegularExpressions;

namespace R101_UHFDemo
{
    public partial class TCPConnectDevicesDetailForm : Form
    {
        private void addNewTag(EPC pEpc)
        {
            // Invoke runs the body on the thread that owns the form, and the caller waits until it
            // finishes, so the controls are only touched on the form's thread.
            this.Invoke(new Action(() =>
            {
                try
                {
                    string id = BccParityUtil.ToHexString2Format(pEpc.id, "");

                    if (!string.IsNullOrEmpty(id))
                    {
                        // The hex string has two characters per byte, so keeping len*2 characters
                        // trims it to the tag's reported length. For example, len 12 keeps the
                        // first 24 characters. A shorter string makes Substring throw, which ends
                        // in the catch below.
                        id = id.Substring(0, pEpc.len * 2);
                    }

                    // The index found in listID is used directly as the row index, so listID and
                    // listView1.Items must always be added to together and in the same order.
                    int index = listID.IndexOf(id);
                    if (index >= 0)
                    {
                        listView1.Items[index].SubItems[3].Text = "" + pEpc.rssi;
                        // The count column is a running sum: a row showing 5 that gets a report
                        // with count 3 becomes 8. The RSSI column only keeps the latest value.
                        int count = Convert.ToInt32(listView1.Items[index].SubItems[4].Text) + pEpc.count;
                        listView1.Items[index].SubItems[4].Text = "" + count;
                    }
                    else
                    {
                        ListViewItem lstv = new ListViewItem();
                        // Row numbers are 1-based, so the first tag shows 1.
                        int i = listView1.Items.Count + 1;
                        lstv = listView1.Items.Add("" + i);
                        lstv.SubItems.Add(id);
                        lstv.SubItems.Add("" + pEpc.len);
                        lstv.SubItems.Add("" + pEpc.rssi);
                        lstv.SubItems.Add("" + pEpc.count);
                        listID.Add(id);
                        listEPC.Add(pEpc);
                    }

                    // totalCount counts every read, repeats included, while listID.Count counts
                    // distinct ids.
                    totalCount += pEpc.count;

                    lblDetailsMessage.Text = LanguageHelper.GetCurrentLanguage("标签数：") + listID.Count + LanguageHelper.GetCurrentLanguage(" 总次数：") + totalCount;
                }
                catch (System.Exception ex)
                {
                    NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.addNewTag.寻卡新增标签异常:" + ex.Message);
                    showMessageBox("寻卡新增标签异常:" + ex.Message);
                }
            }));
        }

        private void btnInventoryContinue_Click(object sender, EventArgs e)
        {
            inventoryContinue();
        }

        private void inventoryContinue()
        {
            try
            {
                // clearData is called before any check, so it runs even when the start is refused
                // below.
                clearData();


                if (connect_OK == 0)
                {
                    return;
                }

                // Status is compared with the translated text, so this check depends on the
                // current language setting.
                if (!currentDeviceModel.Status.Contains(LanguageHelper.GetCurrentLanguage("通信成功")))
                {
                    tabControl1.SelectedIndex = 0;
                    showMessageBox("当前设备没有通信成功,请选中设备，点击“确定”按钮");
                    return;
                }

                if (radioButton_workMode_auto.Checked)
                {
                    showMessageBox("请先把工作模式切换到命令模式");
                    return;
                }

                // The scan buttons stay disabled while scanning runs. On a failed start they are
                // enabled again.
                btnList_Tag_ID.Enabled = false;
                btnInventory.Enabled = false;
                btnInventoryContinue.Enabled = false;


                // Any return code other than OK counts as failure. On success the buttons stay
                // disabled.
                if (r101l_api.inventoryStart(currentDeviceModel.FD, currentDeviceModel.ID) != OK)
                {
                    btnList_Tag_ID.Enabled = true;
                    btnInventory.Enabled = true;
                    btnInventoryContinue.Enabled = true;
                    showMessageBox("连续寻卡失败");
                }
            }
            catch (System.Exception ex)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.inventoryContinue.连续寻卡异常:" + ex.Message);
                showMessageBox("连续寻卡异常:" + ex.Message);
            }
        }

        private void btnInventoryStop_Click(object sender, EventArgs e)
        {
            stopInventoryContinue(true);
        }

        private void stopInventoryContinue(bool isShowError)
        {
            try
            {
                // The choice is stored in a field so the catch block uses the same setting.
                // Passing false suppresses dialogs, but exceptions are still logged.
                this.isShowError = isShowError;

                if (connect_OK == 0)
                {
                    return;
                }

                if (r101l_api.inventoryStop(currentDeviceModel.FD, currentDeviceModel.ID) != OK)
                {
                    if (this.isShowError)
                    {
                        showMessageBox("停止寻卡失败");
                    }
                }
            }
            catch (System.Exception ex)
            {
                NLogHelper.Instance().Error("TCPConnectDevicesDetailForm.inventory.停止连续寻卡异常:" + ex.Message);
                if (this.isShowError)
                {
                    showMessageBox("停止连续寻卡异常:" + ex.Message);
                }
            }
        }

        // cancel退出
        private void TCPConnectDevicesDetailForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            NLogHelper.Instance().Info("TCPConnectDevicesDetailForm_FormClosing 开始");
            // formClosing is set before the disconnect and the rest of the teardown.
            formClosing = true;
            this.disConnectReader();
            CommonHelper.tCPConnectDevicesForm.SendCallBack -= this.RealCallbackFun;
            CommonHelper.listShowDetailForm.Remove(this);

            // The thread flag is cleared before the abort. Whether or not Abort throws, the
            // reference ends up null.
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
            NLogHelper.Instance().Info("TCPConnectDevicesDetailForm_FormClosing 结束");
        }

        /// <summary>
        /// 判断是否为IP地址
        /// </summary>
        /// <param name="strIn"></param>
        /// <returns></returns>
        public static bool IsValidIp(string strIn)
        {
            return Regex.IsMatch(strIn, @"^[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}$");
        }

        /// <summary>
        /// 信息窗体：直接确定
        /// </summary>
        /// <param name="text"></param>
        public void showMessageBox(string text)
        {
            // The given text is the key passed to LanguageHelper, so callers pass the
            // source-language string.
            MessageBox.Show(LanguageHelper.GetCurrentLanguage(text));
        }

        /// <summary>
        /// 信息窗体：按钮、类型、返回值
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caption"></param>
        /// <param name="buttons"></param>
        /// <param name="icon"></param>
        /// <returns></returns>
        public DialogResult showMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(LanguageHelper.GetCurrentLanguage(text), LanguageHelper.GetCurrentLanguage(caption), buttons, icon);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true, so the finalizer path leaves
            // managed objects alone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
