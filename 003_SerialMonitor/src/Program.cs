using System;
using System.Windows.Forms;

namespace SerialMonitor
{
    static class Program
    {
        /// <summary>
        /// De hoofdingang voor de toepassing.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must be called before the first window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SerialMonitor());
        }
    }
}
