using System;
using System.Windows.Forms;

namespace LoopControl
{
    /// <summary>
    /// Program start; log4net reads its settings from LoopControl.exe.config (Log4netConfig.cs).
    /// </summary>
    static class Startup
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LoopControl());
        }
    }
}
