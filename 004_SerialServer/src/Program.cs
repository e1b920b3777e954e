using System;
using System.Windows.Forms;

namespace SerialServer {
	static class Program {
		/// <summary>
		/// Starts the serial server setup window.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new SerialSetup());
		}
	}
}
