/*
 * Opens the main form only when two named system mutexes can both be taken at once, so a copy
 * already running blocks a second launch. If either mutex is held, a warning appears and Main
 * returns without opening a window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace FenveTec_Audio
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.SetCompatibleTextRenderingDefault(false);

			using (Mutex mutex_D = new Mutex(false, "FenveTec_AudioD"))
			{
				// A zero timeout tests ownership without blocking, and false means another process
				// holds this name.
				if (!mutex_D.WaitOne(0, false))
				{
					MessageBox.Show("FenveTec_Audio[B/D] is already running!\r\n\r\n" +
							"Maybe it is hidden under large windows,\r\n" +
							"or it is minimized and inside the taskbar.",
							"Duplicate session not allowed!",
							 MessageBoxButtons.OK,
							 MessageBoxIcon.Warning,
							 MessageBoxDefaultButton.Button1,
							MessageBoxOptions.DefaultDesktopOnly);

					return;
				}

				using (Mutex mutex_B = new Mutex(false, "Daltezo_991_AudioB"))
				{
					if (!mutex_B.WaitOne(0, false))
					{
						MessageBox.Show("FenveTec_Audio[B/D] is already running!\r\n\r\n" +
								"Maybe it is hidden under large windows,\r\n" +
								"or it is minimized and inside the taskbar.",
								"Duplicate session not allowed!",
								 MessageBoxButtons.OK,
								 MessageBoxIcon.Warning,
								 MessageBoxDefaultButton.Button1,
								MessageBoxOptions.DefaultDesktopOnly);

						return;
					}

					// Run blocks inside both using blocks, so both mutexes stay held until the
					// form closes.
					Application.Run(new MainForm());
				}
			}
		}
	}
}
