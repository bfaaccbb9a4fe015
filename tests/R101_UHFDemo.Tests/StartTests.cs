/*
 * Checks the main window as it first opens: the saved reader addresses from config.ini fill the
 * address list with the first one chosen, the serial list matches the machine's ports, the host
 * address is filled, TCP is the chosen connection and the language box shows Chinese.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace R101_UHFDemo.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensOnConnectionPageWithSavedReaderIPs()
        {
            // The config is written before the form is built, because the saved addresses must
            // already be there when it opens.
            Ui.Config("127.0.0.5,127.0.0.6");
            Ui.Run(() =>
            {
                MainForm form = Ui.ShowMain();
                Assert.StartsWith("R101_UHF V", form.Text);
                Assert.Equal(0, Ui.Get<TabControl>(form, "tabControl1").SelectedIndex);
                ComboBox ips = Ui.Get<ComboBox>(form, "cmbReaderIP");
                Assert.Equal(new[] { "127.0.0.5", "127.0.0.6" }, ips.Items.Cast<string>());
                Assert.Equal("127.0.0.5", ips.Text);
                Assert.Equal(SerialPort.GetPortNames(), Ui.Get<ComboBox>(form, "comboxSerialPort").Items.Cast<string>());
                Assert.False(string.IsNullOrEmpty(Ui.Get<TextBox>(form, "txtHostIP").Text));
                Assert.True(Ui.Get<RadioButton>(form, "rdbTCP_IP").Checked);
                Assert.Equal("中文", Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxChooseLanguage").Text);
                form.Close();
            });
        }
    }
}
