/*
 * Lets only one instance run by holding two named system mutexes for the life of the main window.
 * Main tries to take each one without waiting. If either is held elsewhere, it shows a warning on
 * the default desktop and exits without opening the form.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace FenveTec_Audio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);

            // WaitOne with a zero timeout takes ownership at once or fails. The using block keeps
            // the handle open while Run executes, so the name stays held.
            using (Mutex mutex = new Mutex(false, "FenveTec_AudioB"))
            {
                if (!mutex.WaitOne(0, false))
                {
                    MessageBox.Show
                    (
                        "FenveTec_Audio[B/D] is already running!\r\n\r\n" +
                        "Maybe it is hidden under large windows,\r\n" +
                        "or it is minimized and inside the taskbar.",
                        "Duplicate session not allowed!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly
                    );
                    return;
                }

                // A process holding either name blocks this one.
                using (Mutex mutex2 = new Mutex(false, "FenveTec_AudioD"))
                {
                    if (!mutex2.WaitOne(0, false))
                    {
                        MessageBox.Show
                        (
                            "FenveTec_Audio[B/D] is already running!\r\n\r\n" +
                            "Maybe it is hidden under large windows,\r\n" +
                            "or it is minimized and inside the taskbar.",
                            "Duplicate session not allowed!",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.DefaultDesktopOnly
                        );
                        return;
                    }

                    // Returns when the main form closes, and then both handles are disposed.
                    Application.Run(new MainForm());
                }
            }
        }
    }
}
