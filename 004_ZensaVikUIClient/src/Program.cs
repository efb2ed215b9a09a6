using System;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using Form1 = ZensaVik.UI.Client.MainForm;

namespace ZensaVik.UI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Under Mono a service call made on the UI thread can wait forever for its reply when WinForms' synchronization
            // context is installed; the program makes every call synchronously, so it goes without one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise WinForms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // The user logs in first; Cancel ends the program.
            if (new Client.LoginForm().ShowDialog() != DialogResult.OK) return;
            Application.Run(new Form1());
        }
    }
}
