/*
 * Switches MainForm's language combo to English and back to 中文, checking each time that the
 * connect caption, the first header of listView1 and the empty-address message follow.
 */
using System.Windows.Forms;
using Xunit;

namespace R101_UHFDemo.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EnglishSwitchesCaptionsHeadersAndMessagesAndChineseBringsThemBack()
        {
            Ui.Run(() =>
            {
                Ui.Config();
                MainForm form = Ui.ShowMain();
                ToolStripComboBox language = Ui.Get<ToolStripComboBox>(form, "toolStripComboBoxChooseLanguage");
                Button connect = Ui.Get<Button>(form, "btnConnectReader");
                ColumnHeader row = Ui.Get<ListView>(form, "listView1").Columns[0];
                // An empty address makes the connect button show the empty-address message in the
                // current language.
                Ui.Set(form, "cmbReaderIP", "");
                try
                {
                    language.SelectedItem = "English";
                    Assert.Equal("Connect reader", connect.Text);
                    Assert.Equal("No.", row.Text);
                    Assert.Equal(new[] { "[Reader Address] must not be empty!" }, Ui.Messages(() => Ui.Click(form, "btnConnectReader")));
                }
                finally
                {
                    // Chinese is restored in finally, so a failed English check does not leave the
                    // form in English.
                    language.SelectedItem = "中文";
                }
                Assert.Equal("连接读写器", connect.Text);
                Assert.Equal("序号", row.Text);
                Assert.Equal(new[] { "【读写器地址】不能为空!" }, Ui.Messages(() => Ui.Click(form, "btnConnectReader")));
            });
        }
    }
}
