using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using UHFReader;
using Xunit;
using static R101_UHFDemo.Tests.Ui;

namespace R101_UHFDemo.Tests
{
    /// <summary>The multi-device jobs (D1-D5): MainForm's button, TCPConnectDevicesForm and its device windows.</summary>
    public class DevicesTests
    {
        /// <summary>
        /// EpcA ends in the bytes 0D 01 and EpcB in 0D 02; the filtered inventory test tells them
        /// apart by those last two bytes.
        /// </summary>
        const string EpcA = "E20000000000000000000D01";
        const string EpcB = "300800000000000000000D02";

        /// <summary>Opens the multi-device window through MainForm's button and runs body inside it.</summary>
        static void InDevices(Action<TCPConnectDevicesForm> body)
        {
            Ui.Config();
            // The last value given with EpcA is the memory the read and write test works on: once
            // A1B2C3D4 is written at address 2, 0011223344556677 reads back as 0011A1B2C3D46677.
            Ui.UseTags(EpcA + " E2801100 0011223344556677", EpcB);
            MainForm main = Ui.ShowMain();
            Exception error = null;
            // The body runs from a timer tick, which polls every 100 ms until the devices window
            // exists; any error is checked once the click below returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                TCPConnectDevicesForm devices = Application.OpenForms.OfType<TCPConnectDevicesForm>().FirstOrDefault();
                if (devices == null) return;
                // Stopping the timer first means ticks that fire while body is waiting on replies
                // cannot start body a second time.
                timer.Stop();
                try { body(devices); }
                catch (Exception ex) { error = ex; }
                finally { devices.Close(); }
            };
            timer.Start();
            Ui.Click(main, "btnTransferToMoreDevices");
            // The original exception is kept as the inner exception, so the failing assertion's
            // message and stack survive the hop out of the tick.
            if (error != null) throw new Exception(error.Message, error);
            // Closing the devices window must leave MainForm shown.
            Assert.True(main.Visible);
        }

        static List<string> Connect(TCPConnectDevicesForm devices, string ip, int port, string canIds = "")
        {
            // An empty canIds leaves txtCanID blank; a list such as "1,2" gives one row per CAN
            // ID.
            Set(devices, "txtReaderIP", ip, "txtReaderPort", port.ToString(), "txtCanID", canIds);
            return Ui.Messages(() => Ui.Click(devices, "btnConnect"));
        }

        static ListView Rows(TCPConnectDevicesForm devices)
        {
            return Ui.Get<ListView>(devices, "listViewDevices");
        }

        /// <summary>Selects a row, presses 确定 and waits until the device window has its settings.</summary>
        static TCPConnectDevicesDetailForm Open(TCPConnectDevicesForm devices, int row)
        {
            Rows(devices).Items[row].Selected = true;
            // Pressing 确定 must show no message box; the new window is then taken as the last entry
            // in CommonHelper.listShowDetailForm.
            Assert.Empty(Ui.Messages(() => Ui.Click(devices, "btnOK")));
            TCPConnectDevicesDetailForm detail = CommonHelper.listShowDetailForm.Last();
            // Column 4 reads 已连接 通信成功 and txtSoftVer fills only after the window's first replies
            // arrive through the callback, so callers can read its settings at once.
            Assert.True(Ui.WaitFor(() => Rows(devices).Items[row].SubItems[4].Text == "已连接 通信成功"));
            Assert.True(Ui.WaitFor(() => Text(detail, "txtSoftVer") != ""));
            return detail;
        }

        static TCPConnectDevicesDetailForm OpenReader(TCPConnectDevicesForm devices)
        {
            Assert.Empty(Connect(devices, "127.0.0.1", Ui.NewPort()));
            return Open(devices, Rows(devices).Items.Count - 1);
        }

        static List<string> Click(TCPConnectDevicesDetailForm detail, string button, int ms = 0)
        {
            // The Settle after the click makes sure message boxes and boxes are read only after
            // the replies to the press have arrived.
            return Ui.Messages(() => { Ui.Click(detail, button); Settle(detail); }, ms);
        }

        /// <summary>
        /// Waits until the stand-in has delivered each reply queued so far: it answers in order, so
        /// a marker sent for a CAN ID that no window shows comes back after them.
        /// </summary>
        static void Settle(TCPConnectDevicesDetailForm detail)
        {
            bool back = false;
            CallBackFun marker = (fd, id, cmd, err, len, data) => back |= id == 255;
            CommonHelper.tCPConnectDevicesForm.SendCallBack += marker;
            r101l_api.getReaderVersion(detail.currentDeviceModel.FD, 255);
            // A marker that never returns fails the test after 30 seconds instead of hanging it.
            Assert.True(Ui.WaitFor(() => back, 30000));
            CommonHelper.tCPConnectDevicesForm.SendCallBack -= marker;
        }

        static string[] Epcs(TCPConnectDevicesDetailForm detail)
        {
            // Column 1 of each row in listView1 holds the EPC.
            return Ui.Get<ListView>(detail, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void ConnectListsOneRowPerCanIdAndDisconnectRemovesThem()
        {
            Ui.Run(() => InDevices(devices =>
            {
                Assert.Equal(new[] { "【读写器地址】填写有误" }, Connect(devices, "127.0.0", 4001));
                Assert.Equal(new[] { "读写器没有连接上（TCP/IP）" }, Connect(devices, "192.0.2.1", 4001));
                int port = Ui.NewPort();
                Assert.Empty(Connect(devices, "127.0.0.1", port, "1,2"));
                ListView rows = Rows(devices);
                Assert.Equal(2, rows.Items.Count);
                // Both rows share the fd shown in column 0. The second row reads fd, CAN ID 2,
                // address, port and 已连接.
                int fd = int.Parse(rows.Items[0].Text);
                Assert.Equal(new[] { fd + "", "2", "127.0.0.1", port + "", "已连接" }, rows.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                rows.Items[0].Selected = true;
                Ui.Click(devices, "btnDisConnect");
                Assert.Empty(rows.Items);
                Assert.Equal(-1, r101l_api.getBasicParam(fd, 1));
            }));
        }

        [Fact]
        public void OkOpensOneDeviceWindowThatGetsItsSettingsThroughTheCallback()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                // For a row without a CAN ID, the title shows the fd as 当前网络ID; further down, a
                // row with CAN ID 3 shows 当前设备ID：3 instead.
                Assert.Contains("当前网络ID：" + Rows(devices).Items[0].Text, detail.Text);
                // 26 and 115200 are what a new reader reports; the factory reset test expects 26
                // again.
                Assert.Equal("26", Text(detail, "txtPower"));
                Assert.Equal("115200", Text(detail, "comboBoxBaudRate"));
                // Pressing 确定 again for the same row keeps a single window.
                Ui.Click(devices, "btnOK");
                Assert.Single(CommonHelper.listShowDetailForm);
                Assert.Empty(Connect(devices, "127.0.0.1", Ui.NewPort(), "3"));
                Assert.Contains("当前设备ID：3", Open(devices, 1).Text);
            }));
        }

        [Fact]
        public void DeviceWindowUpdatesReadsAndResetsSettings()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                Set(detail, "txtPower", "4");
                // Power 4 lies below the range of 5 to 30, so the window refuses it with a
                // message.
                Assert.Equal(new[] { "【发射功率】请输入5到30的整数!" }, Click(detail, "btnSettingstParameter"));
                Set(detail, "txtPower", "18", "combReadDuration", "70", "txtIpinfo_port", "40001");
                Assert.Equal(new[] { "更新参数成功" }, Click(detail, "btnSettingstParameter"));
                // Blanking the boxes before reading back proves the values come from the reader
                // and not from what was typed.
                Set(detail, "txtPower", "", "combReadDuration", "");
                Assert.Equal(new[] { "获取读写器参数成功" }, Click(detail, "btnGetParameter"));
                Assert.Equal("18", Text(detail, "txtPower"));
                Assert.Equal("70", Text(detail, "combReadDuration"));
                Assert.Equal("40001", Text(detail, "txtIpinfo_port"));
                Assert.Equal(new[] { "确定要恢复出厂设置吗?", "恢复出厂参数成功" }, Click(detail, "button29"));
                // The reset reply asks for the settings again, after Click's marker went out.
                Settle(detail);
                Assert.Equal("26", Text(detail, "txtPower"));
            }));
        }

        [Fact]
        public void DeviceWindowSetsAndGetsInventoryGpioCanAndFrequency()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                Check(detail, "rdbQStatus1");
                Set(detail, "txtInitQ", "9", "txtSession", "4");
                // Session 4 is outside the range 0 to 3 and is refused; 3 is accepted next.
                Assert.Equal(new[] { "Session超出范围，应输入0到3的整数" }, Click(detail, "btnSetInvParam"));
                Set(detail, "txtSession", "3");
                Assert.Equal(new[] { "多标签盘存参数 设置成功" }, Click(detail, "btnSetInvParam"));
                Set(detail, "txtInitQ", "", "txtSession", "");
                // Reading the inventory settings back shows no message box, only filled boxes.
                Assert.Empty(Click(detail, "btnGetInvParam"));
                Assert.Equal("9", Text(detail, "txtInitQ"));
                Assert.Equal("3", Text(detail, "txtSession"));

                ComboBox pin = Ui.Get<ComboBox>(detail, "comGPIO"), dir = Ui.Get<ComboBox>(detail, "combGPIO_direction"), level = Ui.Get<ComboBox>(detail, "combGPIO_level");
                // Pin, direction and level are set to their second entry. Direction and level are
                // then reset, so the read must bring both back to 1 for pin 1.
                pin.SelectedIndex = 1;
                dir.SelectedIndex = 1;
                level.SelectedIndex = 1;
                Assert.Equal(new[] { "设置GPIO参数成功" }, Click(detail, "btnSetGPIO"));
                dir.SelectedIndex = 0;
                level.SelectedIndex = 0;
                Assert.Empty(Click(detail, "btnGetGPIO"));
                Assert.Equal(new[] { 1, 1 }, new[] { dir.SelectedIndex, level.SelectedIndex });

                ComboBox baud = Ui.Get<ComboBox>(detail, "comboBoxCAN_BaudRate");
                Set(detail, "txtCAN_ID", "6");
                baud.SelectedIndex = 3;
                // One press of btnSetCanID sends both the CAN ID and the CAN baud rate, and each
                // gives its own success message.
                Assert.Equal(new[] { "设置CAN ID成功", "设置CAN波特率成功" }, Click(detail, "btnSetCanID"));
                Set(detail, "txtCAN_ID", "");
                baud.SelectedIndex = 0;
                Assert.Empty(Click(detail, "btngetCanID"));
                Assert.Equal("6", Text(detail, "txtCAN_ID"));
                Assert.Equal(3, baud.SelectedIndex);

                Set(detail, "txtFrequency", "928001");
                // 928001 is one above the top of the range 865000 to 928000.
                Assert.Equal(new[] { "定频频率请输入【865000,928000】范围内的数" }, Click(detail, "btnFrequency"));
                Set(detail, "txtFrequency", "866000");
                Assert.Equal(new[] { "定频频率设置成功" }, Click(detail, "btnFrequency"));
            }));
        }

        [Fact]
        public void DeviceWindowRunsSingleContinuousAndFilteredInventory()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                Click(detail, "btnInventory");
                Click(detail, "btnInventory");
                Click(detail, "btnInventory");
                // Three single inventories return two distinct tags between them. The list keeps
                // one row per EPC, so the label counts 2 tags over 3 reads.
                Assert.Equal(new[] { EpcA, EpcB }, Epcs(detail));
                Assert.Equal("标签数：2 总次数：3", Text(detail, "lblDetailsMessage"));
                Click(detail, "btnInventoryContinue");
                // Continuous inventory runs until the elapsed-time label passes one second, with
                // both tags listed by then.
                Assert.True(Ui.WaitFor(() => Epcs(detail).Length == 2 && Text(detail, "lblTime").Contains("00:00:01"), 4000));
                Assert.Empty(Click(detail, "btnInventoryStop"));
                // Single inventory is enabled again only once the stop has been answered.
                Assert.True(Ui.WaitFor(() => Ui.Get<Button>(detail, "btnInventory").Enabled));
                Set(detail, "txtTag_Data", "0D02", "txtAddress_Tag_Data", "10", "txtLength_Tag_Data", "3");
                // The mask 0D02 is 2 bytes long, so a length of 3 is refused.
                Assert.Equal(new[] { "【数据长度】应小于等于【被读取数据的字节长度】" }, Click(detail, "btnList_Tag_ID"));
                Set(detail, "txtLength_Tag_Data", "2");
                // With length 2, the filter compares bytes 10 and 11 of each EPC. These are 0D 02
                // in EpcB and 0D 01 in EpcA, so only EpcB is left in the list afterwards.
                Click(detail, "btnList_Tag_ID", 500);
                Click(detail, "btnInventoryStop");
                Assert.Equal(new[] { EpcB }, Epcs(detail));
                Click(detail, "btnClear");
                Assert.Empty(Epcs(detail));
            }));
        }

        [Fact]
        public void DeviceWindowReadsWritesLocksAndKillsTags()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                Click(detail, "btnInventory");
                Check(detail, "radioButton8");
                Set(detail, "txtAddress_TagData", "2", "txtLengthTagData", "4", "txtAccessPassword", "00000000", "txtWrittenData", "A1B2C3D4");
                // Writing A1B2C3D4 at address 2 replaces the bytes 2233 4455 of 0011223344556677,
                // as the 8-byte read below shows.
                Assert.Equal(new[] { "写标签成功" }, Click(detail, "btnWriteData"));
                Set(detail, "txtAddress_TagData", "0", "txtLengthTagData", "4");
                // The length box is changed to 8 before the reply arrives, yet 4 bytes are shown.
                // So the display follows the read as it was sent, not the box at reply time.
                Assert.Empty(Ui.Messages(() => { Ui.Click(detail, "btnReadData"); Set(detail, "txtLengthTagData", "8"); Settle(detail); }));
                Assert.Equal(new[] { "0011A1B2" }, Ui.Get<ListBox>(detail, "listBox1").Items.Cast<string>());
                Assert.Empty(Click(detail, "btnReadData"));
                Assert.Equal(new[] { "0011A1B2C3D46677" }, Ui.Get<ListBox>(detail, "listBox1").Items.Cast<string>());
                Set(detail, "txtAddress_TagData", "6", "txtLengthTagData", "4");
                // Bytes 6 to 9 run past the 8 bytes read above, so this read fails.
                Assert.Equal(new[] { "读标签失败" }, Click(detail, "btnReadData"));
                Click(detail, "btnClearReadWrite");
                Assert.Empty(Ui.Get<ListBox>(detail, "listBox1").Items);

                Check(detail, "rdbUser_protect");
                Check(detail, "rdbWriteable_securedState");
                Set(detail, "txtAccess_PassWord", "00000000");
                Assert.Equal(new[] { "设置标签写保护成功" }, Click(detail, "btnSetProtect"));
                // The kill is checked against what is written with radioButton5 at address 0.
                // Killing with the first value written fails; after 13572468 is written there, the
                // same password kills the tag.
                Check(detail, "radioButton5");
                Set(detail, "txtAddress_TagData", "0", "txtLengthTagData", "4", "txtWrittenData", "00000000");
                Assert.Equal(new[] { "写标签成功" }, Click(detail, "btnWriteData"));
                Set(detail, "txtKiller_PassWord", "00000000");
                Assert.Equal(new[] { "毁灭该标签失败" }, Click(detail, "btnKillTag"));
                Set(detail, "txtWrittenData", "13572468");
                Click(detail, "btnWriteData");
                Set(detail, "txtKiller_PassWord", "13572468");
                Assert.Equal(new[] { "毁灭该标签成功" }, Click(detail, "btnKillTag"));
                Click(detail, "btnClear");
                Click(detail, "btnInventory");
                Click(detail, "btnInventory");
                // The killed tag no longer answers, so two inventories list only EpcB.
                Assert.Equal(new[] { EpcB }, Epcs(detail));
            }));
        }

        [Fact]
        public void ClosingWindowsStopsInventoryUnhooksAndClosesConnections()
        {
            Ui.Run(() => InDevices(devices =>
            {
                TCPConnectDevicesDetailForm detail = OpenReader(devices);
                int fd = int.Parse(Rows(devices).Items[0].Text);
                int tagReplies = 0;
                // The counter sees each tag reply the devices form passes on through SendCallBack.
                CallBackFun count = (f, id, cmd, err, len, data) => { if (cmd == Common.Cmd.INVENTORY_DATA_CMD) tagReplies++; };
                devices.SendCallBack += count;
                Click(detail, "btnInventoryContinue");
                Assert.True(Ui.WaitFor(() => tagReplies > 0));
                detail.Close();
                // The first pump lets replies queued before the close arrive. None may come in the
                // 500 ms after the count is reset, which shows that closing the window stopped the
                // inventory.
                Ui.Pump(300);
                tagReplies = 0;
                Ui.Pump(500);
                Assert.Equal(0, tagReplies);
                Assert.Empty(CommonHelper.listShowDetailForm);
                devices.SendCallBack -= count;
                // Once the test's own handler is removed, the event's backing field is null only
                // if the closed window also removed its handler.
                Assert.Null(typeof(TCPConnectDevicesForm).GetField("SendCallBack", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(devices));

                TCPConnectDevicesDetailForm again = Open(devices, 0);
                devices.Close();
                Assert.True(again.IsDisposed);
                Assert.Equal(-1, r101l_api.getBasicParam(fd, 0));
            }));
        }
    }
}
