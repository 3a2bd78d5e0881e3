using System;
using System.Windows.Forms;

namespace Brararex.Monitor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Under Mono a service call made on the window's thread would wait for a reply that is posted back
            // to that same thread, and hang; without the context it completes on a pool thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
