/*
 * Exercises the main window end to end. Each test builds a form on the shared UI thread through
 * Ui.Run and connects it to a reader on a fresh local port, loaded with two tags from a tags file
 * of the test's own. It then types into the form's private controls, clicks its buttons, and
 * checks both the texts of the message boxes each click raises and the values the form shows
 * afterwards. Setters are paired with getters: a value is sent, the fields are blanked or reset,
 * and the getter must bring the sent value back. Tests that touch tag memory start from WithTags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static R101_UHFDemo.Tests.Ui;

namespace R101_UHFDemo.Tests
{
    /// <summary>The main window's jobs (M2-M22, M24), driven through its controls against the reader stand-in.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// EpcA ends in 0A01, the pattern the filtered inventories select on, which EpcB does not
        /// contain.
        /// </summary>
        const string EpcA = "E20000000000000000000A01";
        const string EpcB = "300800000000000000000B02";

        static MainForm Connected()
        {
            Ui.Config();
            // Each line is an EPC followed by two more fields, the last being the tag's memory in
            // hex. EpcA gets eight bytes, 00112233AABBCCDD. EpcB gets 520 hex digits, that is 260
            // bytes, which is enough for the 258-byte read in ReadAndWriteTagDataInTheChosenBank.
            Ui.UseTags(EpcA + " E2801100 00112233AABBCCDD", EpcB + " E2801100 " + new string('5', 520));
            MainForm form = Ui.ShowMain();
            // A port from NewPort gives each test a reader with nothing left from earlier tests,
            // so values written in one test cannot show up in another's read-backs.
            Set(form, "cmbReaderIP", "127.0.0.1", "txtReaderPort", Ui.NewPort().ToString(), "txtHostPort", "5000");
            // A successful connect raises no message box, so any box here fails the test at once.
            Assert.Empty(Click(form, "btnConnectReader"));
            return form;
        }

        /// <summary>
        /// ms is how long to keep pumping after the click for boxes raised by background threads.
        /// answer is given to every box, so DialogResult.Cancel declines a confirmation.
        /// </summary>
        static List<string> Click(MainForm form, string button, int ms = 0, DialogResult answer = DialogResult.OK)
        {
            return Ui.Messages(() => Ui.Click(form, button), ms, answer);
        }

        /// <summary>Inventories once per tag so both tags are listed and selectable.</summary>
        static MainForm WithTags()
        {
            MainForm form = Connected();
            // The counts in SingleInventoryListsEachTagAndCounts bear out that each single
            // inventory meets one tag, EpcA first and then EpcB, so two clicks list both.
            Click(form, "btnInventory");
            Click(form, "btnInventory");
            return form;
        }

        [Fact]
        public void ConnectOverTcpFillsSettingsAndSavesReaderIP()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // Tab index 1 is the page a successful connect switches to. The remaining fields
                // must already hold values without any get button being pressed.
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                Assert.NotEqual("", Text(form, "txtPower"));
                Assert.Equal("115200", Text(form, "comboBoxBaudRate"));
                Assert.True(Ui.Get<RadioButton>(form, "radioButton_workMode_cmd").Checked);
                Assert.False(Ui.Get<Button>(form, "btnConnectReader").Enabled);
                // The reader address used is saved under System/ReaderIP, read back through the
                // same IniHelper the form uses.
                Assert.Equal("127.0.0.1", Common.IniHelper.Instance().ReadString("System", "ReaderIP"));
            });
        }

        [Fact]
        public void ConnectOverTcpReportsMistakes()
        {
            Ui.Run(() =>
            {
                Ui.Config();
                MainForm form = Ui.ShowMain();
                // Each step fixes the previous mistake and makes the next one, so the messages
                // also fix the order of the checks: empty address, then non-integer reader port,
                // then empty host port, then a failed connection.
                Set(form, "cmbReaderIP", "", "txtReaderPort", "4001");
                Assert.Equal(new[] { "【读写器地址】不能为空!" }, Click(form, "btnConnectReader"));
                Set(form, "cmbReaderIP", "127.0.0.1", "txtReaderPort", "40x1");
                Assert.Equal(new[] { "【读写器端口】填写有误，请输入整数" }, Click(form, "btnConnectReader"));
                Set(form, "txtReaderPort", "4001", "txtHostPort", "");
                Assert.Equal(new[] { "【主机端口】不能为空" }, Click(form, "btnConnectReader"));
                Set(form, "cmbReaderIP", "192.0.2.1", "txtHostPort", "5000");
                Assert.Equal(new[] { "读写器没有连接上（TCP/IP）" }, Click(form, "btnConnectReader"));
                Assert.True(Ui.Get<Button>(form, "btnConnectReader").Enabled);
            });
        }

        [Fact]
        public void ConnectOverSerialPortChecksPortBaudAndRS485Address()
        {
            Ui.Run(() =>
            {
                Ui.Config();
                MainForm form = Ui.ShowMain();
                // Needs at least one serial port on the machine, since First throws on an empty
                // list.
                string port = System.IO.Ports.SerialPort.GetPortNames().First();
                Check(form, "rdbRS232");
                Assert.Equal("115200", Text(form, "comboBoxBaudRate_connect"));
                Set(form, "comboxSerialPort", "");
                Assert.Equal(new[] { "【串口】不能为空" }, Click(form, "btnConnectReader"));
                // The same port fails to connect at 9600 baud over RS232, yet succeeds at 115200
                // over RS485 with address 1.
                Set(form, "comboxSerialPort", port, "comboBoxBaudRate_connect", "9600");
                Assert.Equal(new[] { "读写器没有连接上（RS232/RS485）" }, Click(form, "btnConnectReader"));
                Check(form, "rdbRS485");
                Set(form, "comboBoxBaudRate_connect", "115200", "txt485address", "a1");
                Assert.Equal(new[] { "【RS485 地址】填写有误，请输入整数" }, Click(form, "btnConnectReader"));
                Set(form, "txt485address", "1");
                Assert.Empty(Click(form, "btnConnectReader"));
                Assert.Equal(1, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                // The RS485 address typed on the connection page becomes the reader address shown
                // on the settings page.
                Assert.Equal("1", Text(form, "txtReader_address"));
                // Changing the RS485 address to 2 after connecting makes the filtered inventory
                // fail. That failure must leave both inventory buttons usable. The disconnect at
                // the end releases the serial port.
                Set(form, "txt485address", "2", "txtTag_Data", "0A01", "txtAddress_Tag_Data", "10", "txtLength_Tag_Data", "2");
                Assert.Equal(new[] { "筛选标签失败" }, Click(form, "btnList_Tag_ID"));
                Assert.True(Ui.Get<Button>(form, "btnInventory").Enabled && Ui.Get<Button>(form, "btnInventoryContinue").Enabled);
                Click(form, "btnDisConnectReader");
            });
        }

        [Fact]
        public void DisconnectClearsListAndBringsMultiDeviceButtonBackAfterFourSeconds()
        {
            Ui.Run(() =>
            {
                MainForm form = WithTags();
                Click(form, "btnDisConnectReader");
                // Disconnecting empties the tag list and re-enables connecting.
                Assert.Empty(Ui.Get<ListView>(form, "listView1").Items);
                Assert.True(Ui.Get<Button>(form, "btnConnectReader").Enabled);
                Button more = Ui.Get<Button>(form, "btnTransferToMoreDevices");
                // The multi-device button stays disabled for a while after a disconnect. A
                // six-second wait gives margin over the four seconds in the test name.
                Assert.False(more.Enabled);
                Assert.True(Ui.WaitFor(() => more.Enabled, 6000));
            });
        }

        [Fact]
        public void GetSettingsReadsBasicAutomaticAndVersion()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                string power = Text(form, "txtPower");
                // The three fields are blanked first, so the later checks pass only if the get
                // button refilled them. Power must equal what the connect loaded.
                Set(form, "txtPower", "", "txtSoftVer", "", "textBox44", "");
                Assert.Equal(new[] { "获取读写器参数成功" }, Click(form, "btnGetParameter"));
                Assert.Equal(power, Text(form, "txtPower"));
                // The software version must be three dot-separated numbers.
                Assert.Matches(@"^\d+\.\d+\.\d+$", Text(form, "txtSoftVer"));
                Assert.NotEqual("", Text(form, "textBox44"));
            });
        }

        [Fact]
        public void UpdateSettingsChecksInputThenStoresAndRefreshes()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // Each bad value trips its own check: power 31, reader address 255, read duration
                // 15. The checks run in that order, so each earlier field is made valid before the
                // next is tried.
                Set(form, "txtPower", "31");
                Assert.Equal(new[] { "【发射功率】请输入5到30的整数!" }, Click(form, "btnSettingstParameter"));
                Set(form, "txtPower", "20", "txtReader_address", "255");
                Assert.Equal(new[] { "【读写器地址】请输入1到254的整数 !" }, Click(form, "btnSettingstParameter"));
                Set(form, "txtReader_address", "7", "combReadDuration", "15");
                Assert.Equal(new[] { "【读卡持续时间】请选择10到100的数值!" }, Click(form, "btnSettingstParameter"));
                Set(form, "combReadDuration", "30", "textBox44", "6001");
                Assert.Equal(new[] { "更新参数成功" }, Click(form, "btnSettingstParameter"));
                // The changed fields are blanked and then read from the reader, which proves the
                // update was stored there and not only left in the text boxes.
                Set(form, "txtPower", "", "txtReader_address", "", "textBox44", "");
                Click(form, "btnGetParameter");
                Assert.Equal("20", Text(form, "txtPower"));
                Assert.Equal("7", Text(form, "txtReader_address"));
                Assert.Equal("30", Text(form, "combReadDuration"));
                Assert.Equal("6001", Text(form, "textBox44"));
            });
        }

        [Fact]
        public void FactoryResetAsksFirstThenRestoresDefaults()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // The power loaded on connect is the value the reset must restore. Power 9 is
                // stored first so the reset has a change to undo.
                string power = Text(form, "txtPower");
                Set(form, "txtPower", "9");
                Click(form, "btnSettingstParameter");
                // Cancelling the confirmation must stop the reset: only the question appears and
                // power keeps 9. Answering OK then gives the question followed by the success
                // message.
                Assert.Equal(new[] { "确定要恢复出厂设置吗?" }, Click(form, "button29", 0, DialogResult.Cancel));
                Assert.Equal("9", Text(form, "txtPower"));
                Assert.Equal(new[] { "确定要恢复出厂设置吗?", "恢复出厂参数成功" }, Click(form, "button29"));
                Assert.Equal(power, Text(form, "txtPower"));
            });
        }

        [Fact]
        public void InventoryParametersAreSetAndReadBack()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // rdbQStatus1 and session 2 are valid, and Q 16 is one past the top of the range
                // the message states, so only the Q check fails.
                Check(form, "rdbQStatus1");
                Set(form, "txtInitQ", "16", "txtSession", "2");
                Assert.Equal(new[] { "Q值超出范围，应输入0到15的整数" }, Click(form, "btnSetInvParam"));
                Set(form, "txtInitQ", "7");
                Assert.Equal(new[] { "设置多标签盘存参数成功" }, Click(form, "btnSetInvParam"));
                // The radio is switched to rdbQStatus0 and both fields are blanked, so the get
                // must restore all three from the reader, and it does so without a message box.
                Check(form, "rdbQStatus0");
                Set(form, "txtInitQ", "", "txtSession", "");
                Assert.Empty(Click(form, "btnGetInvParam"));
                Assert.True(Ui.Get<RadioButton>(form, "rdbQStatus1").Checked);
                Assert.Equal("7", Text(form, "txtInitQ"));
                Assert.Equal("2", Text(form, "txtSession"));
            });
        }

        [Fact]
        public void GpioDirectionAndLevelAreSetAndReadBack()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                ComboBox pin = Ui.Get<ComboBox>(form, "comGPIO"), dir = Ui.Get<ComboBox>(form, "combGPIO_direction"), level = Ui.Get<ComboBox>(form, "combGPIO_level");
                // The last pin is set to direction 1 and level 1. Both combos are reset to 0
                // before the get, proving the values came from the reader. Pin 0 was never set, so
                // its level reads 0.
                pin.SelectedIndex = pin.Items.Count - 1;
                dir.SelectedIndex = 1;
                level.SelectedIndex = 1;
                Assert.Empty(Click(form, "btnSetGPIO"));
                dir.SelectedIndex = 0;
                level.SelectedIndex = 0;
                Assert.Empty(Click(form, "btnGetGPIO"));
                Assert.Equal(1, dir.SelectedIndex);
                Assert.Equal(1, level.SelectedIndex);
                pin.SelectedIndex = 0;
                Click(form, "btnGetGPIO");
                Assert.Equal(0, level.SelectedIndex);
            });
        }

        [Fact]
        public void CanIdAndBaudRateAreSetAndReadBack()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                ComboBox baud = Ui.Get<ComboBox>(form, "comboBoxCAN_BaudRate");
                // -1 fails the CAN ID check. A valid ID and baud index 2 are then set in one
                // click, which reports both results in a single message.
                Set(form, "txtCAN_ID", "-1");
                Assert.Equal(new[] { "CAN ID请输入大于0整数" }, Click(form, "btnSetCanID"));
                Set(form, "txtCAN_ID", "5");
                baud.SelectedIndex = 2;
                Assert.Equal(new[] { "设置CAN ID参数成功 设置CAN波特率成功 " }, Click(form, "btnSetCanID"));
                // The ID is blanked and the baud index reset to 0, so both must come back from the
                // reader.
                Set(form, "txtCAN_ID", "");
                baud.SelectedIndex = 0;
                Assert.Equal(new[] { "获取CAN ID成功  获取CAN波特率成功 " }, Click(form, "btngetCanID"));
                Assert.Equal("5", Text(form, "txtCAN_ID"));
                Assert.Equal(2, baud.SelectedIndex);
            });
        }

        [Fact]
        public void FixedFrequencyMustLieInRange()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // 864999 is one below the lower bound of the range the message states. 915000 lies
                // inside it.
                Set(form, "txtFrequency", "864999");
                Assert.Equal(new[] { "定频频率请输入【865000,928000】范围内的数" }, Click(form, "btnFrequency"));
                Set(form, "txtFrequency", "915000");
                Assert.Equal(new[] { "定频频率设置成功" }, Click(form, "btnFrequency"));
            });
        }

        [Fact]
        public void SingleInventoryListsEachTagAndCounts()
        {
            Ui.Run(() =>
            {
                MainForm form = WithTags();
                // A third inventory after WithTags meets EpcA again. Its row holds index 1, the
                // EPC, 12, a column left unchecked, and a read count of 2. EpcB keeps one read,
                // giving 2 tags and 3 reads in total.
                Click(form, "btnInventory");
                ListView list = Ui.Get<ListView>(form, "listView1");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(new[] { "1", EpcA, "12", list.Items[0].SubItems[3].Text, "2" }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(EpcB, list.Items[1].SubItems[1].Text);
                Assert.Equal("标签数：2 总次数：3", Text(form, "lblDetailsMessage"));
            });
        }

        [Fact]
        public void ContinuousInventoryRunsTheClockUntilStopped()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // Continuous inventory starts straight from a fresh connection. Within four
                // seconds both tags must be listed and the time label must reach one second.
                Click(form, "btnInventoryContinue");
                ListView list = Ui.Get<ListView>(form, "listView1");
                Assert.True(Ui.WaitFor(() => list.Items.Count == 2 && Text(form, "lblTime") == "00:00:01", 4000));
                // Single inventory is disabled while continuous inventory runs. Stopping raises no
                // message box.
                Assert.False(Ui.Get<Button>(form, "btnInventory").Enabled);
                Assert.Empty(Click(form, "btnInventoryStop"));
                Assert.True(Ui.Get<Button>(form, "btnInventory").Enabled);
                // After stopping, the time label must not move during 1.2 seconds of pumping, so
                // the clock stops with the inventory.
                string time = Text(form, "lblTime");
                Ui.Pump(1200);
                Assert.Equal(time, Text(form, "lblTime"));
            });
        }

        [Fact]
        public void FilteredInventoryListsOnlyMatchingTags()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                // Three hex digits with length 1 fail the even-length check. Four digits, 0A01,
                // are accepted and start a continuous filtered run with no message box.
                Set(form, "txtTag_Data", "0A0", "txtAddress_Tag_Data", "10", "txtLength_Tag_Data", "1");
                Assert.Equal(new[] { "【被选择的数据】长度应该是偶数。" }, Click(form, "btnList_Tag_ID"));
                Set(form, "txtTag_Data", "0A01");
                Assert.Empty(Click(form, "btnList_Tag_ID"));
                ListView list = Ui.Get<ListView>(form, "listView1");
                // Wait for the first match, then pump another half second so a non-matching tag
                // would have time to appear, then stop and check that only EpcA was listed.
                Assert.True(Ui.WaitFor(() => list.Items.Count > 0));
                Ui.Pump(500);
                Click(form, "btnInventoryStop");
                Assert.Equal(new[] { EpcA }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            });
        }

        [Fact]
        public void ReadAndWriteTagDataInTheChosenBank()
        {
            Ui.Run(() =>
            {
                MainForm form = WithTags();
                Check(form, "radioButton8");
                Set(form, "txtAddress_TagData", "1", "txtLengthTagData", "4", "txtAccessPassword", "00000000");
                // Address 1 fails the even-start check. Reading 4 bytes from address 0 of EpcA's
                // memory gives 00112233.
                Assert.Equal(new[] { "【数据起始地址】应该是偶数。" }, Click(form, "btnReadData"));
                Set(form, "txtAddress_TagData", "0");
                Assert.Empty(Click(form, "btnReadData"));
                ListBox result = Ui.Get<ListBox>(form, "listBox1");
                Assert.Equal(new[] { "00112233" }, result.Items.Cast<string>());
                // Writing 5A6B at address 2 for 2 bytes replaces 2233, so bytes 0 to 5 read
                // 00115A6BAABB. Address 6 with length 4 would need bytes 6 to 9, past the eight
                // EpcA holds, so that read fails.
                Set(form, "txtAddress_TagData", "2", "txtLengthTagData", "2", "txtWrittenData", "5A6B");
                Assert.Equal(new[] { "写标签成功" }, Click(form, "btnWriteData"));
                Set(form, "txtAddress_TagData", "0", "txtLengthTagData", "6");
                Click(form, "btnReadData");
                Assert.Equal(new[] { "00115A6BAABB" }, result.Items.Cast<string>());
                Set(form, "txtAddress_TagData", "6", "txtLengthTagData", "4");
                Assert.Equal(new[] { "读取标签失败" }, Click(form, "btnReadData"));
                // Index 1 of comboBox3 yields EpcB's memory, whose 260 bytes allow a 258-byte read
                // from address 0, returned as 516 hex digits.
                Ui.Get<ComboBox>(form, "comboBox3").SelectedIndex = 1;
                Set(form, "txtAddress_TagData", "0", "txtLengthTagData", "258");
                Assert.Empty(Click(form, "btnReadData"));
                Assert.Equal(new[] { new string('5', 516) }, result.Items.Cast<string>());
                // Clearing empties both the results list and the data to write.
                Click(form, "btnClearReadWrite");
                Assert.Empty(result.Items);
                Assert.Equal("", Text(form, "txtWrittenData"));
            });
        }

        [Fact]
        public void LockedBankTakesWritesOnlyWithTheAccessPassword()
        {
            Ui.Run(() =>
            {
                MainForm form = WithTags();
                Check(form, "radioButton5");
                // 12345678 is written at address 4 of the radioButton5 bank. It is then used as
                // the password for setting write protection and for later writes.
                Set(form, "txtAddress_TagData", "4", "txtLengthTagData", "4", "txtAccessPassword", "00000000", "txtWrittenData", "12345678");
                Assert.Equal(new[] { "写标签成功" }, Click(form, "btnWriteData"));
                Check(form, "rdbUser_protect");
                Check(form, "rdbWriteable_securedState");
                Set(form, "txtAccess_PassWord", "12345678");
                Assert.Equal(new[] { "设置标签写保护成功!" }, Click(form, "btnSetProtect"));
                // Once protected, a write to the radioButton8 bank fails with 00000000 and
                // succeeds with 12345678, so the value written earlier acts as the access
                // password.
                Check(form, "radioButton8");
                Set(form, "txtAddress_TagData", "0", "txtLengthTagData", "2", "txtWrittenData", "FFFF", "txtAccessPassword", "00000000");
                Assert.Equal(new[] { "写标签失败" }, Click(form, "btnWriteData"));
                Set(form, "txtAccessPassword", "12345678");
                Assert.Equal(new[] { "写标签成功" }, Click(form, "btnWriteData"));
            });
        }

        [Fact]
        public void KillNeedsANonZeroKillPasswordAndSilencesTheTag()
        {
            Ui.Run(() =>
            {
                MainForm form = WithTags();
                Set(form, "txtKiller_PassWord", "00000000");
                // Killing with 00000000 fails. After 87654321 is written at address 0 of the
                // radioButton5 bank, that same password kills the tag.
                Assert.Equal(new[] { "毁灭该标签失败!" }, Click(form, "btnKillTag"));
                Check(form, "radioButton5");
                Set(form, "txtAddress_TagData", "0", "txtLengthTagData", "4", "txtAccessPassword", "00000000", "txtWrittenData", "87654321");
                Assert.Equal(new[] { "写标签成功" }, Click(form, "btnWriteData"));
                Set(form, "txtKiller_PassWord", "87654321");
                Assert.Equal(new[] { "毁灭该标签成功!" }, Click(form, "btnKillTag"));
                // Clearing resets the counters. Two fresh inventories then find only EpcB, so the
                // killed tag, EpcA, no longer answers.
                Click(form, "btnClear");
                Assert.Equal("标签数：0 总次数：0", Text(form, "lblDetailsMessage"));
                Click(form, "btnInventory");
                Click(form, "btnInventory");
                Assert.Equal(new[] { EpcB }, Ui.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            });
        }

        [Fact]
        public void AutomaticModeOverTcpListsPushedTagsAndHoldsThePage()
        {
            Ui.Run(() =>
            {
                MainForm form = Connected();
                TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                // Tab 3 is refused while the work mode is command: the form shows its message and
                // moves back to tab 1. The WaitFor inside Messages lets that happen before the
                // texts are returned.
                Assert.Equal(new[] { "请先把【工作模式】设置为自动" }, Ui.Messages(() => { tabs.SelectedIndex = 3; Ui.WaitFor(() => tabs.SelectedIndex == 1); }));
                Assert.Equal(1, tabs.SelectedIndex);
                int hostPort = Ui.NewPort();
                Check(form, "radioButton_workMode_auto");
                Check(form, "radioButton_OutInterface_TCP_IP");
                Set(form, "textBox43", "127.0.0.1", "textBox44", hostPort.ToString(), "textBox12", "1");
                Assert.Equal(new[] { "更新参数成功" }, Click(form, "btnSettingstParameter"));
                // With automatic mode stored, tab 3 opens with no message over 800 ms of pumping.
                Assert.Empty(Ui.Messages(() => tabs.SelectedIndex = 3, 800));
                ListView auto = Ui.Get<ListView>(form, "listViewAutoOutput");
                // Start and stop run twice. The second run waits for exactly two rows after the
                // first ended with four, so the list is emptied between runs and a restart works.
                for (int run = 0; run < 2; run++)
                {
                    Click(form, "button11", 300);
                    Assert.True(Ui.WaitFor(() => auto.Items.Count == 2, 8000));
                    // An ordinal sort puts EpcB first, since 3 sorts before E. This removes any
                    // dependence on the order in which the pushed tags arrive.
                    Assert.Equal(new[] { EpcB, EpcA }, auto.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(s => s, StringComparer.Ordinal));
                    // While the run is active, leaving the page is refused with a message and tab
                    // 3 stays selected.
                    Assert.Equal(new[] { "自动模式工作时，不允许切换页面" }, Ui.Messages(() => tabs.SelectedIndex = 0));
                    Assert.Equal(3, tabs.SelectedIndex);
                    if (run == 0)
                    {
                        // Two more readers push to the same listener, one after the other, then the second hangs up.
                        using (Socket one = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp), two = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                        {
                            // Both sockets connect before either sends, so the listener must keep
                            // serving one connection while another is open. The pumps give the
                            // form time to accept and read.
                            one.Connect("127.0.0.1", hostPort);
                            two.Connect("127.0.0.1", hostPort);
                            Ui.Pump(300);
                            one.Send(Encoding.ASCII.GetBytes("#1,1,0,-60,2,C0C1#"));
                            Ui.Pump(300);
                            two.Send(Encoding.ASCII.GetBytes("#1,1,0,-61,2,C2C3#"));
                            // Half-closing two and then reading zero bytes within three seconds
                            // shows the form closed its side after the peer finished. A timeout
                            // would throw instead.
                            two.Shutdown(SocketShutdown.Send);
                            two.ReceiveTimeout = 3000;
                            Assert.Equal(0, two.Receive(new byte[1]));
                        }
                        Assert.True(Ui.WaitFor(() => auto.Items.Count == 4));
                        // Each frame adds one row whose second column is the frame's last field,
                        // so rows three and four hold C0C1 and C2C3.
                        Assert.Equal(new[] { "C0C1", "C2C3" }, auto.Items.Cast<ListViewItem>().Skip(2).Select(i => i.SubItems[1].Text).OrderBy(s => s, StringComparer.Ordinal));
                    }
                    // After stopping, wait until the start button is enabled again, then pump a
                    // further 1.5 s before the next run or the final tab switch.
                    Click(form, "btnStopAuto", 500);
                    Assert.True(Ui.WaitFor(() => Ui.Get<Button>(form, "button11").Enabled));
                    Ui.Pump(1500);
                }
                // Once automatic mode is stopped, leaving the page is allowed again without a
                // message.
                Assert.Empty(Ui.Messages(() => tabs.SelectedIndex = 1, 300));
            });
        }

        [Fact]
        public void MultiDeviceButtonHidesMainWindowWhileItsWindowIsOpen()
        {
            Ui.Run(() =>
            {
                Ui.Config();
                MainForm form = Ui.ShowMain();
                bool hidden = false;
                // The click does not return until the multi-device window closes. This timer ticks
                // during that wait, records whether the main window is hidden, then closes the
                // devices window so the click can return.
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    Form devices = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is TCPConnectDevicesForm);
                    if (devices == null) return;
                    timer.Stop();
                    hidden = !form.Visible;
                    devices.Close();
                };
                timer.Start();
                Ui.Click(form, "btnTransferToMoreDevices");
                Assert.True(hidden);
                // After the devices window closes, the main window is visible again.
                Assert.True(form.Visible);
            });
        }
    }
}
