using System;
using System.Windows.Forms;

namespace FenveTec_Remote
{
    /// <summary>
    /// Start of FenveTec_RemoteB. Not named Program: AppGlobals has a logger of that name, which
    /// the forms reach as a bare Program.
    /// </summary>
    static class RemoteStart
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SetGlobals();
            // Restart in the connection setup closes the main form; it opens again with the saved
            // settings (a changed protocol), in the culture set for it.
            do
            {
                Gl.Restart = false;
                Application.Run(new MainForm());
            } while (Gl.Restart);
        }

        /// <summary>
        /// The globals the forms read before any of them opens: screen size and centre, the
        /// program's folder and empty memory and range scan tables (filled from their files by
        /// MainForm's ReadFromIni).
        /// </summary>
        internal static void SetGlobals()
        {
            Gl.Screen_Width = Screen.PrimaryScreen.Bounds.Width;
            Gl.Screen_Height = Screen.PrimaryScreen.Bounds.Height;
            Gl.Screen_Center_X = Gl.Screen_Width / 2;
            Gl.Screen_Center_Y = Gl.Screen_Height / 2;
            Gl.AppPath = AppDomain.CurrentDomain.BaseDirectory;

            for (int Row = 0; Row < Gl.MemStorage.GetLength(0); Row++)
            {
                for (int Col = 0; Col < Gl.MemStorage.GetLength(1); Col++)
                {
                    Gl.MemStorage[Row, Col] = "";
                }
            }
            for (int Row = 0; Row < Gl.RangeScanStorage.GetLength(0); Row++)
            {
                for (int Col = 0; Col < Gl.RangeScanStorage.GetLength(1); Col++)
                {
                    Gl.RangeScanStorage[Row, Col] = "";
                }
            }
        }
    }
}
