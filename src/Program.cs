/*
 * Starts the Windows Forms application and runs MainForm's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace R101_UHFDemo
{
    /// <summary>
    /// 程序入口
    /// </summary>
    public class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
