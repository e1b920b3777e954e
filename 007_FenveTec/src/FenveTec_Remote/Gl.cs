namespace FenveTec_Remote
{
	/// <summary>
	/// The 007 files name the globals class Gl, the 008 files AppGlobals: one class under two names.
	/// Gl derives from AppGlobals, so Gl.X, FenveTec_Remote.Gl.X and Gl.Gl.X all reach AppGlobals.X.
	/// "using static" does not import inherited members, so the logger is named here again for the
	/// files that write a bare Program.
	/// </summary>
	class Gl : AppGlobals
	{
		public static new readonly log4net.ILog Program = AppGlobals.Program;
	}

	partial class AppGlobals
	{
		/// <summary>
		/// Rows of WindowXYWH, by window.
		/// </summary>
		public enum Window
		{
			SoftWheel = 14
		}
	}
}
