using System;
using System.Net.Sockets;
using System.Windows.Forms;
using log4net;
using SharedMemory;
using System.Management;

namespace FenveTec_Remote
{
	public partial class MainForm : Form
	{
		// Version for this release.
		public static string AppName	= "Daltezo FT-991A Remote (B) Control";
		public static string Version	= "Beta release C# 1.20260505";
		public static string Copyright	= "© 2023-2026 Example Author";
                
		//CAT Command counters
		public static Int32 Cat_TCP_RX_FailCnt = 0;
		/// <summary>
		/// Being static, these counts start at zero and are shared by every MainForm instance, not
		/// kept per window.
		/// </summary>
		public static Int32 Cat_TCP_RX_CommandCnt = 0;
		public static Int32 Cat_TCP_TX_FailCnt = 0;
		public static Int32 Cat_TCP_TX_CommandCnt = 0;
		public static Int32 Cat_UDP_RX_FailCnt = 0;
		public static Int32 Cat_UDP_RX_CommandCnt = 0;
		public static Int32 Cat_UDP_TX_FailCnt = 0;
		public static Int32 Cat_UDP_TX_CommandCnt = 0;
	}
}
