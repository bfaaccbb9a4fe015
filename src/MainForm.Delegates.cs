/*
 * Declares delegate types on the partial MainForm class: two take no arguments and two take a
 * single string.
 */
using System.Windows.Forms;

namespace R101_UHFDemo
{
    public partial class MainForm : Form
    {
        #region 委托

        private delegate void DelegateRefreshData();

        private delegate void DelegateTagIDsTimer(string mess);

        public delegate void NetInvoke();

        public delegate void NetInvokeTCP(string str);

        #endregion
    }
}
