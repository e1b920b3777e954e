/*
 * Bridges a serial port and the network. Text that the serial device ends with ';' is sent as CAT
 * commands to a remote host over TCP or UDP. Network commands that begin with the access code are
 * written back to the port. Optionally, local audio input is Deflate-compressed and sent over UDP
 * while the device reports BY1, and compressed audio received over UDP plays on a local output
 * device. The constructor fills the device lists, loads the 23-line SerialServer.ini, validates
 * the network fields and may auto-connect. Connect opens the port and starts two
 * BackgroundWorkers. The serial DataReceived thread, the workers and the 500 ms ClockTimer share
 * the static flags and counters that drive the heartbeat, the one-hour TX cut-off, the restart
 * countdown and the statistics.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;
using NAudio.CoreAudioApi;
using NAudio.Mixer;
using NAudio.Wave;
using StoppedEventArgs = NAudio.Wave.StoppedEventArgs;

namespace SerialServer {
	public partial class SerialSetup : Form {
		#region CAT buffers and count variables
		/// <summary>
		/// log4net logger that receives every status line this form writes through InfoFormat;
		/// despite the field name it is an ILog, not an application class.
		/// </summary>
		readonly ILog Program = LogManager.GetLogger("SerialTCPIPLogger");
		/// <summary>
		/// Watch1 times how long the window has been open and feeds StatusActiveLabel; it starts in
		/// the constructor and stops in FormClosing.
		/// </summary>
		public static Stopwatch Watch1 = new Stopwatch();
		/// <summary>
		/// Watch2 runs from the moment a network command equal to TX1; or MX1; is accepted and is
		/// reset by TX0; or MX0;. Its Hours value drives the one-hour transmit cut-off in
		/// ClockTimer_Tick.
		/// </summary>
		public static Stopwatch Watch2 = new Stopwatch();
		/// <summary>
		/// Watch3 is the heartbeat: ClockTimer_Tick restarts it whenever CAT_RXTX was set, so its
		/// elapsed time is the silence since the last CAT traffic in either direction.
		/// </summary>
		public static Stopwatch Watch3 = new Stopwatch();
		/// <summary>
		/// Watch4 runs only while the restart panel is shown after a failed connect, and
		/// ClockTimer_Tick turns it into a five-minute countdown.
		/// </summary>
		public static Stopwatch Watch4 = new Stopwatch();
        /// <summary>
        /// True while the heartbeat is under one hour. Both audio paths drop data when it is false,
        /// and the TX/RX indicators grey out.
        /// </summary>
        public static bool HBFlag = true;
		/// <summary>
		/// HBReset and HBFailed make the heartbeat start and heartbeat expiry messages log once per
		/// transition instead of on every 500 ms tick.
		/// </summary>
		public static bool HBReset = false;
		public static bool HBFailed = false;
		/// <summary>
		/// Set by any successful CAT send or accepted CAT receive, from the serial and worker
		/// threads; ClockTimer_Tick consumes it and clears it after restarting Watch3.
		/// </summary>
		public static bool CAT_RXTX = false;

		/// <summary>
		/// RXLEDCnt and TXLEDCnt count rising edges of the two activity indicators. The matching
		/// flags re-arm when an indicator goes off, so a long active period counts once.
		/// </summary>
		public static int RXLEDCnt = 0;
		public static int TXLEDCnt = 0;
		public static bool RXLEDFlag = true;
		public static bool TXLEDFlag = true;

		/// <summary>
		/// RXLineCnt is incremented by each WriteToSerial call (commands going to the device) and
		/// TXLineCnt by each ';'-terminated read (commands coming from it). They feed the received
		/// and transmitted command boxes.
		/// </summary>
		public static long RXLineCnt = 0;
		public static long TXLineCnt = 0;
		#endregion

		#region Application version and information
		private string AppName = "Daltezo Server Utility - ";
		private string Version = "Beta 1.20260505 - ";
		private string Copyright = "© 2024-2026 J.Calvadex (CYSATIA)";
		/// <summary>
		/// Set by ReadFromIni only when the file has exactly IniLines lines, and reset to false at
		/// the end of every call.
		/// </summary>
		private bool IniFlag = true;
		private int IniCount = 0;
		/// <summary>
		/// Must equal the number of lines WriteToIni writes: 1 access code + 7 serial settings + 3
		/// option flags + 6 network fields + 4 geometry values + 2 device indexes = 23.
		/// </summary>
		private int IniLines = 23;
		/// <summary>
		/// Filled in the constructor with SerialServer.ini in the application folder; both ini
		/// methods use it.
		/// </summary>
		private string IniFile = "";
		public string IniTemp = "";
		private string Message = "";
		private string Caption = "";
		/// <summary>
		/// Last normal-state geometry as strings, kept by the LocationChanged handler so WriteToIni
		/// can save sensible values while the window is minimized or maximized.
		/// </summary>
		private string PosX = "";
		private string PosY = "";
		private string SizeX = "";
		private string SizeY = "";
		/// <summary>
		/// Scratch indexes for cutting COM port names; the constructor and Connect_Button_Click
		/// both overwrite them.
		/// </summary>
		private int Pos1 = 0;
		private int Pos2 = 0;
		private int PosLength = 0;
		public string TmpStr = "";
		/// <summary>
		/// RXCheck holds the first three characters of a serial reply; TXCheck holds the
		/// upper-cased network command compared against TX1;/MX1;/TX0;/MX0;.
		/// </summary>
		public string RXCheck = "";
		public string TXCheck = "";
		#endregion

		#region Application path and current date/time
		private string AppPath = "";
		#endregion

		#region Serial port properties
		/// <summary>
		/// ReceivedCnt counts compressed audio bytes received (including one-byte volume packets).
		/// TransmitCnt counts raw recorded bytes before compression. They are doubles so the ratios
		/// below divide in floating point.
		/// </summary>
		public static double ReceivedCnt = 0;
		public static double TransmitCnt = 0;
		/// <summary>
		/// FadeTickCnt and RGBGreen fade the heartbeat label after one silent minute. Every 35
		/// ticks of 500 ms (17.5 s) the green part drops by one, from 200 to 0. That takes about 58
		/// minutes, ending near the one-hour expiry.
		/// </summary>
		public static int FadeTickCnt = 0;
		public static int RGBGreen = 200;
		/// <summary>
		/// Minutes and seconds left on the restart countdown, recomputed on each tick from Watch4.
		/// </summary>
		public static int SecondCnt = 0;
		public static int MinuteCnt = 0;

		/// <summary>
		/// CompressedCnt sums bytes actually sent. Ratio = CompressedCnt / TransmitCnt and
		/// percentage = 100 - ratio*100, so 10000 raw bytes sent as 6000 give 0.6 and 40.0%.
		/// </summary>
		public static double CompressedCnt = 0;
		public static float CompressedRatio = 0;
		public static float CompressedPercentage = 0;
		/// <summary>
		/// Last compressed audio buffer, replaced on each DataAvailable callback.
		/// </summary>
		public byte[] Compressed;

		/// <summary>
		/// DecompressedCnt sums bytes after inflating. Ratio = ReceivedCnt / DecompressedCnt, so
		/// 6000 received bytes that inflate to 10000 show 40.0%.
		/// </summary>
		public static double DecompressedCnt = 0;
		public static float DecompressedRatio = 0;
		public static float DecompressedPercentage = 0;
		/// <summary>
		/// Last decompressed packet, written by the audio worker thread.
		/// </summary>
		public byte[] Decompressed;

		/// <summary>
		/// Serial settings as text, matching the combo box items. They are loaded from and saved to
		/// the ini, and refreshed from the combos in Connect and in FormClosing.
		/// </summary>
		public static string SerialPortName = "COM1";
		public static string SerialBoudRate = "9600";
		public static string SerialDataBits = "8";
		public static string SerialStopBits = "One";
		public static string SerialParity = "None";
		public static string SerialHandshake = "RequestToSend";
		public static string SerialDtrEnable = "On";
		/// <summary>
		/// SerialActive becomes true after a successful Open and false on disconnect or a failed
		/// connect; SerialStopped is set by the Shutdown button.
		/// </summary>
		public static bool SerialStarted = false;
		public static bool SerialActive = false;
		public static bool SerialStopped = false;
		public static bool SerialLock = false;
		/// <summary>
		/// Validity flags set by the six TextChanged validators; VerifyConnect enables Connect only
		/// when all six are true.
		/// </summary>
		public static bool FromIPOk = false;
		public static bool FromPortOk = false;
		public static bool FromAudioPortOk = false;
		/// <summary>
		/// RXBusy follows the device's BY1/BY0 replies parsed in SendCAT. Local audio is only sent
		/// while it is true.
		/// </summary>
		public static bool RXBusy = false;
		public static bool TXBusy = false;
		public static bool ToIPOk = false;
		public static bool ToPortOk = false;
		public static bool ToAudioPortOk = false;
		/// <summary>
		/// NetworkChanged is set by either protocol radio button and SettingsChanged by
		/// Check_If_Settings_Changed. Either one keeps Connect disabled so a changed setup goes
		/// through a restart.
		/// </summary>
		public static bool IpPortChanged = false;
		public static bool NetworkChanged = false;
		public static bool SettingsChanged = false;
		/// <summary>
		/// Trimmed access code. A network command must start with it, and only the remainder is
		/// written to the serial port; an empty code accepts everything.
		/// </summary>
		public static int AcceptLength = 0;
		public static string AcceptCode = "";
		/// <summary>
		/// Option states kept as the "1"/"0" strings the ini stores.
		/// </summary>
		public static string AutoStart = "0";
		public static string UseAudio = "0";
		public static string UDPActive = "0";
		/// <summary>
		/// Saved device indexes from the ini; the constructor clamps them to the device counts
		/// before selecting them.
		/// </summary>
		public static int InIndex = 0;
		public static int OutIndex = 0;
		/// <summary>
		/// TCP send objects are rebuilt for each command in SendCAT: one connection per command,
		/// closed right after writing.
		/// </summary>
		public int Cat_TCP_Send_Port = 0;
		public TcpClient Cat_TCP_Send_Client;
		public NetworkStream Cat_TCP_Send_Stream;
		public Byte[] Cat_TCP_Send_Data;
		/// <summary>
		/// TCP receive objects used by ReceiveCAT_DoWork. Disconnect stops the listener to break a
		/// blocking AcceptTcpClient.
		/// </summary>
		public TcpListener Cat_TCP_listener;
		public NetworkStream Cat_TCP_listener_Stream;
		public Byte[] Cat_TCP_listener_Buffer;

		/// <summary>
		/// Number of non-zero bytes in the 64-byte TCP receive buffer, used as the message length.
		/// </summary>
		public Int32 Cat_TCP_listener_RecvCnt = 0;

		/// <summary>
		/// UDP send objects, also recreated per command in SendCAT.
		/// </summary>
		public Int32 Cat_UDP_Send_Port = 0;
		public Socket Cat_UDP_Send_Socket;
		public IPAddress Cat_UDP_Send_IP;
		public IPEndPoint Cat_UDP_Send_EP;
		public Byte[] Cat_UDP_Send_Buffer;
		/// <summary>
		/// UDP receive objects. Disconnect closes the client to break a blocking Receive, and the
		/// endpoint is overwritten with the sender's address on each datagram.
		/// </summary>
		public UdpClient Cat_UDP_listener;
		public IPAddress Cat_UDP_listener_IP;
		public IPEndPoint Cat_UDP_listener_EP;
		public Int32 Cat_UPD_listener_Port = 0;
		public byte[] Cat_UDP_Recv_Bytes;
		/// <summary>
		/// Text of the last network CAT message, shared by the TCP and UDP receive paths.
		/// </summary>
		public string Cat_Recv_Text;

        /// <summary>
        /// WinMM device counts taken in the constructor; RedirectStart refuses to run when either
        /// is zero.
        /// </summary>
        public static int AudioDeviceIn = 0;
		public static int AudioDeviceOut = 0;

		/// <summary>
		/// Per-transport CAT counters. ClockTimer_Tick sums the byte counters for display and
		/// FormClosing logs all of them.
		/// </summary>
		public static int Cat_TCP_TX_CommandCnt = 0;
		public static long Cat_TCP_TX_BytesCnt = 0;
		public static int Cat_TCP_TX_FailCnt = 0;
		public static int Cat_TCP_RX_CommandCnt = 0;
		public static long Cat_TCP_RX_BytesCnt = 0;
		public static int Cat_TCP_RX_FailCnt = 0;

		public static int Cat_UDP_TX_CommandCnt = 0;
		public static long Cat_UDP_TX_BytesCnt = 0;
		public static int Cat_UDP_TX_FailCnt = 0;
		public static int Cat_UDP_RX_CommandCnt = 0;
		public static long Cat_UDP_RX_BytesCnt = 0;
		public static int Cat_UDP_RX_FailCnt = 0;
		#endregion

		#region Audio transfer variables
		/// <summary>
		/// Audio package and failure counters shown in the info group and logged on close.
		/// </summary>
		public static int Audio_TX_PackageCnt = 0;
		public static int Audio_TX_FailCnt = 0;
		public static int Audio_RX_PackageCnt = 0;
		public static int Audio_RX_FailCnt = 0;

		/// <summary>
		/// Friendly names of all active audio endpoints, used by GetFullAudioName to expand short
		/// device names.
		/// </summary>
		public string[] AudioChannel;
		public int AudioCount;

		/// <summary>
		/// Send side of the audio stream. ReceiveAudio_DoWork creates and connects this socket;
		/// SendAudio only works once that has happened.
		/// </summary>
		public Int32 Audio_Send_Port = 0;
		public Socket Audio_Send_Socket;
		public IPAddress Audio_Send_IP;
		public IPEndPoint Audio_Send_EP;
		
		/// <summary>
		/// Receive side of the audio stream, bound to the local audio port by ReceiveAudio_DoWork.
		/// </summary>
		public Int32 Audio_listener_Port = 0;
		public UdpClient Audio_listener;
		public IPAddress Audio_listener_IP;
		public IPEndPoint Audio_listener_EP;
		public Byte[] Audio_Listener_Bytes;
		#endregion

		#region Audio properties
		/// <summary>
		/// RedirectWaveIn records the selected input, RedirectWaveOut plays
		/// RedirectWaveOutProvider, and the audio worker fills the provider. A null provider makes
		/// both audio paths drop data.
		/// </summary>
		public WaveIn RedirectWaveIn = null;
		public WaveOut RedirectWaveOut = null;
		public BufferedWaveProvider RedirectWaveOutProvider = null;
		/// <summary>
		/// Core Audio enumerator, used once in the constructor to list endpoint names.
		/// </summary>
		public MMDeviceEnumerator enumerator = new MMDeviceEnumerator();
        #endregion

        #region Cursor Position
        /// <summary>
        /// Primary screen size, read before the form is built; WriteToIni uses it to centre the
        /// default window.
        /// </summary>
        private readonly int Screen_Width;
		private readonly int Screen_Height;
		#endregion

		#region Access parameters
		/// <summary>
		/// Per-tick snapshots of Watch1 to Watch4 taken in ClockTimer_Tick.
		/// </summary>
		public static TimeSpan PastTime1;
		public static TimeSpan PastTime2;
		public static TimeSpan PastTime3;
		public static TimeSpan PastTime4;

		/// <summary>
		/// Network values in effect at startup or at the last successful connect.
		/// Check_If_Settings_Changed compares the text boxes against them.
		/// </summary>
		public static string CurLocalIP = "";
		public static string CurLocalPort = "";
		public static string CurLocalAudioPort = "";
		public static string CurRemoteIP = "";
		public static string CurRemotePort = "";
		public static string CurRemoteAudioPort = "";

		#endregion

		#region Main Program initialisation
		public SerialSetup() {
			// Screen size is needed before ReadFromIni can centre a default window.
			Screen_Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			Screen_Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			InitializeComponent();

			Program.InfoFormat("_______________________________________________________________________________________");
			Program.InfoFormat("SerialServer Application Started.");
			// The heartbeat watch starts at construction, so with no CAT traffic at all the
			// heartbeat still expires one hour after start.
			Watch1.Start();
			Watch3.Start();
			Watch4.Stop();
			RestartPanel.Visible = false;
			this.Text = AppName + Version + Copyright;
			ReceiveCAT.WorkerSupportsCancellation = true;

			ReceiveAudio.WorkerSupportsCancellation = true;

			#region Find valid COM ports on this system
			// WMI query for Plug and Play devices whose name contains "(COM", for example "USB
			// Serial Port (COM3)".
			ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");
			foreach(ManagementObject obj in searcher.Get()) {
				string Name = obj["Name"]?.ToString();
				if (Name != null) {
					// For "USB Serial Port (COM3)": Pos1 = 15 (" ("), Pos2 = 21 (")"), PosLength =
					// 21 - 15 - 2 = 4. The item added is "COM3 - USB Serial Port", which Connect
					// later cuts back to "COM3" at the first space.
					Pos1 = Name.IndexOf(" (");
					Pos2 = Name.IndexOf(")", Pos1 + 1);
					PosLength = Pos2 - Pos1 - 2;
					COMPort_cmbBox.Items.Add(Name.Substring(Pos1 + 2, PosLength) + " - " + Name.Substring(0, Pos1));
					// Sorting and selecting index 0 on each pass leaves the first sorted port
					// selected; a port name from the ini later replaces the text.
					COMPort_cmbBox.Sorted = true;
					COMPort_cmbBox.SelectedIndex = 0;
				}
			}
			#endregion

			#region Select Audio Device drivers that are supported
			int Count;

            InputComboBox.Items.Clear();
			OutputComboBox.Items.Clear();
			// WinMM counts size the endpoint name array, and Count ends as the number of active
			// endpoints in both directions.
			AudioDeviceIn = WaveIn.DeviceCount;
			AudioDeviceOut = WaveOut.DeviceCount;
			AudioChannel = new String[AudioDeviceIn + AudioDeviceOut];
			Count = 0;
			foreach(var endpoint in enumerator.EnumerateAudioEndPoints(DataFlow.All, DeviceState.Active)) {
				AudioChannel[Count] = endpoint.FriendlyName;
				Count++;
			}

            // Combo box index must stay equal to the WinMM device number, because RedirectStart
            // passes SelectedIndex straight to DeviceNumber; these lists are not sorted.
            for (int x = 0; x < AudioDeviceIn; x++) {

				var capabilities = WaveIn.GetCapabilities(x);
				// Product names longer than 28 characters are replaced by the first endpoint
				// friendly name that contains them.
				if (capabilities.ProductName.Length > 28) {
                   	InputComboBox.Items.Add(GetFullAudioName(Count, capabilities.ProductName));
                }
				else {
					InputComboBox.Items.Add(capabilities.ProductName);
				}
			}

            for (int x = 0; x < AudioDeviceOut; x++) {
				var capabilities = WaveOut.GetCapabilities(x);
				if (capabilities.ProductName.Length > 28) {
					OutputComboBox.Items.Add(GetFullAudioName(Count, capabilities.ProductName));
				}
				else {
					OutputComboBox.Items.Add(capabilities.ProductName);
				}
			}
			#endregion

			#region Writing starup info, including monitor resolution
			// The ini path is built from the executable's folder, so each installation folder
			// keeps its own settings.
			AppPath = AppDomain.CurrentDomain.BaseDirectory;
			Program.InfoFormat(AppName + Version + Copyright);
			Program.InfoFormat("Application Path   : " + AppPath);
			Program.InfoFormat("Monitor Screensize : " + Screen_Width.ToString() + " x " + Screen_Height.ToString() + " pixels.");
			IniFile = Path.Combine(AppPath, "SerialServer.ini");
			#endregion

			#region Get all current values from ini file
			// May show dialogs and write a default file before returning; the controls hold the
			// loaded values afterwards.
			ReadFromIni();
			#endregion

			#region Check if COM Port changed, eg not there anymore or another port selected
			// Runs validation once so the buttons match the loaded values. InputTimer repeats it
			// at the timer's default 100 ms interval until a connect stops it.
			VerifyConnect();
			InputTimer.Start();
			#endregion

			#region Set Audio devices to selected ones, if not available, warn the user
			// A saved index beyond the device count falls back to 0. An index of -1 clears the
			// selection, and any exception from the assignment is reported instead of stopping
			// startup.
			try {
				if(AudioDeviceIn > 0) {
					if(InIndex > AudioDeviceIn - 1) {
						InIndex = 0;
					}
					InputComboBox.SelectedIndex = InIndex;
				}
				else {
					TmpStr = "Program could not find any audio input device!";
					Program.InfoFormat(TmpStr);
					System.Windows.Forms.MessageBox.Show(TmpStr, "No audio input device found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch(Exception) {
				TmpStr = "Program failed to open any audio input device!";
				Program.InfoFormat(TmpStr);
				System.Windows.Forms.MessageBox.Show(TmpStr, "Opening audio input failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			try {
				if(AudioDeviceOut > 0) {
					if(OutIndex > AudioDeviceOut - 1) {
						OutIndex = 0;
					}
					OutputComboBox.SelectedIndex = OutIndex;
				}
				else {
					TmpStr = "Program could not find any audio output device!";
					Program.InfoFormat(TmpStr);
					System.Windows.Forms.MessageBox.Show(TmpStr, "No audio output device found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch(Exception) {
				TmpStr = "Program failed to open any audio output device!";
				Program.InfoFormat(TmpStr);
				System.Windows.Forms.MessageBox.Show(TmpStr, "Opening audio output failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			#endregion

			#region Setting intial variables
			// Snapshot taken after the ini is loaded, so loaded values do not count as changed
			// settings.
			CurLocalIP = LocalIPTextBox.Text;
			CurLocalPort = LocalPortTextBox.Text;
			CurLocalAudioPort = LocalAudioPortTextBox.Text;

			CurRemoteIP = RemoteIPTextBox.Text;
			CurRemotePort = RemotePortTextBox.Text;
			CurRemoteAudioPort = RemoteAudioPortTextBox.Text;
			// Loading the ini sets a protocol radio button, which fires its CheckedChanged and
			// sets NetworkChanged; clearing it here keeps Connect available.
			NetworkChanged = false;
			SettingsChanged = false;

			this.ActiveControl = ShutDownButton;
			HartbeatLabel.BackColor = Color.GreenYellow;
            ConnectButton.FlatAppearance.BorderColor = Color.Green;
            ShutDownButton.FlatAppearance.BorderColor = Color.Green;

            // Autostart connects from the constructor, before the form is shown, so the startup
            // commands' 2.5 s of sleeps happen before the window appears.
            if (AutoCheckBox.Checked == true) {
                Connect_Button_Click(null, null);
            }

			AcceptCode = AccessCodeTextBox.Text.Trim();
			#endregion

			#region Start SerialMonitor.exe if available

			// Starts the companion SerialMonitor.exe from the same folder; FormClosing later asks
			// it to close by process name.
			try {
				if (File.Exists(AppPath + @"SerialMonitor.exe")) {
					Program.InfoFormat("Application: " + AppPath + @"SerialMonitor.exe was found and started!");
					Process.Start(AppPath + "SerialMonitor.exe");
				}
				else {
					Program.InfoFormat("Application: " + AppPath + @"SerialMonitor.exe was not found!");
				}
			}
            catch (Exception ex) {
                // Only these two exception types are logged; any other startup failure of the
                // monitor is ignored.
                if (ex is Win32Exception)
                {
                    Program.InfoFormat("SerialMonitor.exe did not start correctly!");
                }
                else if (ex is InvalidOperationException)
                {
                    Program.InfoFormat("SerialMonitor.exe did was not found!");
                }
            }
			#endregion
		}
		#endregion

		#region Find the full name of an audio device
		/// <summary>
		/// Linear search over the first NmbrDevices endpoint names. It returns the first name
		/// containing ShortName, so "Line (Interface 1" would match "Line (Interface 1 Pro)". When
		/// nothing matches it returns ShortName, so callers always get a usable label. NmbrDevices
		/// must not exceed AudioChannel's length.
		/// </summary>
		public string GetFullAudioName(int NmbrDevices, string ShortName) {

			for (int x = 0; x < NmbrDevices; x++) {
				if (AudioChannel[x].IndexOf(ShortName) > -1) {
					return AudioChannel[x];
				}
			}
			return (ShortName);
		}
		#endregion

		#region Initial Ini File Check and Read all ini file settings
		/// <summary>
		/// Works in two passes: first it counts lines to validate the file, then it reads the
		/// values in the fixed order WriteToIni uses. IniCount = -1 marks a missing file.
		/// </summary>
		public void ReadFromIni() {
			IniCount = 0;
			IniFlag = false;
			#region Check if file exists
			if (!File.Exists(IniFile)) {
				IniCount = -1;
				IniFlag = false;
			}
			else {
				#region check if ini file contains all lines
				try {
					using(StreamReader SR=new StreamReader(IniFile)) {
						// Counts all lines. Only exactly 23 passes, so both a shorter and a longer
						// file are treated as corrupted.
						while ((IniTemp = SR.ReadLine () ) != null) {
							IniCount++;
						}
						SR.Close();
						if (IniCount == IniLines) {
							IniFlag = true;
						}
					}
				}
				#endregion
				catch (Exception ex) { Program.InfoFormat("The SerialServer.ini file could not be read(lines): " + ex.Message); }
			}
			#endregion

			if (IniFlag == false) {
				#region Found missing/corrupted ini file, ask to create a new one if yes write it
				if (IniCount == -1) {
					Message = "No SerialServer.ini found.\n\n" +
					"Is it ok to create a new default ini file?";
					Caption = "No SerialServer.ini found!";
				}
				else {
					// With a 21-line file the prompt reads "Found 21 out of 23 Lines."
					Message = "Corrupted SerialServer.ini found.\n" +
					"Found " + IniCount.ToString() + " out of " + IniLines.ToString () + " Lines." + "\n\n" +
					"Is it ok to create a new default ini file?";
					Caption = "Corrupted SerialServer.ini found!";
				}
				// On Yes the defaults are written and the method calls itself to load them. On No
				// nothing is written and the controls keep their built-in defaults.
				if (MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==	System.Windows.Forms.DialogResult.Yes) {
					WriteToIni(true);
					System.Windows.Forms.MessageBox.Show("New SerialServer.ini is saved.", "New SerialServer.ini", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// The recursive call finds the freshly written 23-line file and takes the
					// reading branch.
					ReadFromIni();
				}
				#endregion
			}
			else {
				#region Corect ini file is found, read values
				try {
					using(StreamReader SR=new StreamReader(IniFile)) {
						// Line order here must match WriteToIni line for line. Each serial value
						// goes both to its combo box and to its static field.
						AccessCodeTextBox.Text = SR.ReadLine();
						COMPort_cmbBox.Text = SerialPortName = SR.ReadLine();
						baudRate_cmbBox.Text = SerialBoudRate = SR.ReadLine();
						DataBits_cmbBox.Text = SerialDataBits = SR.ReadLine();
						stopBits_cmbBox.Text = SerialStopBits = SR.ReadLine();
						parity_cmbBox.Text = SerialParity = SR.ReadLine();
						handShake_cmbBox.Text = SerialHandshake = SR.ReadLine();
						DTROnOff_cmbBox.Text = SerialDtrEnable = SR.ReadLine();
						AutoStart = SR.ReadLine();
						// Anything but "1", including an empty line, counts as off.
						if (AutoStart.Equals("1")) {
							AutoCheckBox.Checked = true;
						}
						else {
							AutoCheckBox.Checked = false;
						}
						UseAudio = SR.ReadLine();
						if (UseAudio.Equals("1")) {
							AudioCheckBox.Checked = true;
						}
						else {
							AudioCheckBox.Checked = false;
						}
						UDPActive = SR.ReadLine();
						// A value other than "1" selects TCP.
						if (UDPActive.Equals("1")) {
							UDPButton.Checked = true;
						}
						else {
							TCPIPButton.Checked = true;
						}
						// Setting these texts fires the TextChanged validators, which recolour the
						// boxes and update the Ok flags.
						LocalIPTextBox.Text = SR.ReadLine();
						LocalPortTextBox.Text = SR.ReadLine();
						LocalAudioPortTextBox.Text = SR.ReadLine();
						RemoteIPTextBox.Text = SR.ReadLine();
						RemotePortTextBox.Text = SR.ReadLine();
						RemoteAudioPortTextBox.Text = SR.ReadLine();
						// Only a FormatException is caught here, so a bad number stops the
						// remaining geometry and index lines but keeps the earlier values. A
						// missing line (null) fails with an ArgumentNullException, which the outer
						// catch logs.
						try {
							PosX = SR.ReadLine();
							this.Left = Int32.Parse(PosX);
							PosY = SR.ReadLine();
							this.Top = Int32.Parse(PosY);
							SizeX = SR.ReadLine();
							this.Width = Int32.Parse(SizeX);
							SizeY = SR.ReadLine();
							this.Height = Int32.Parse(SizeY);
							TmpStr = SR.ReadLine();
							InIndex = int.Parse(TmpStr);
							TmpStr = SR.ReadLine();
							OutIndex = int.Parse(TmpStr);
						}
						catch (FormatException ex) { Program.InfoFormat("Error reading XY positions and Volume slider parameters: " + ex.Message); }
						SR.Close();
					}
				}
				catch (Exception ex) { Program.InfoFormat("The SerialServer.ini file could not read some Parameters): " + ex.Message); }
				#endregion
			}
			// Reset so the flag only reflects the current call.
			IniFlag = false;
		}
		#endregion

		#region Write or reset all setting to ini File
		/// <summary>
		/// Always writes exactly 23 lines in the order ReadFromIni expects. With ResetFlag the
		/// controls and fields are first set to defaults.
		/// </summary>
		public void WriteToIni(bool ResetFlag) {
			#region Reset all values to default, if selected
			if(ResetFlag == true) {
				AccessCodeTextBox.Text = "FenveTec";
				LocalIPTextBox.Text = "127.0.0.1";
				LocalPortTextBox.Text = "53001";
				LocalAudioPortTextBox.Text = "52001";
				RemoteIPTextBox.Text = "127.0.0.1";
				RemotePortTextBox.Text = "53002";
				RemoteAudioPortTextBox.Text = "52002";
				AutoStart = "0";
				UseAudio = "0";
				UDPActive = "0";
				#region Center screen high and width based on screen resolution, also when resolution changes
				this.Width = 550;
				this.Height = 624;
				// On a 1920 x 1080 screen this gives Left = (1920 - 550) / 2 = 685 and Top = (1080
				// - 624) / 2 = 228.
				this.Left = (Screen_Width - this.Width) / 2;
				this.Top = (Screen_Height - this.Height) / 2;
				PosX = this.Left.ToString ();
				PosY = this.Top.ToString ();
				SizeX = this.Width.ToString ();
				SizeY = this.Height.ToString ();
				InIndex = -1;
				OutIndex = -1;

				#endregion
			}
			#endregion

			#region Write all data/changes to ini file
			// Overwrites the whole file instead of appending.
			using(StreamWriter SW=new StreamWriter(IniFile,false)) {
				// The access code is stored trimmed, the same form Connect uses for AcceptCode.
				SW.WriteLine(AccessCodeTextBox.Text.Trim());
				SW.WriteLine(SerialPortName);
				SW.WriteLine(SerialBoudRate);
				SW.WriteLine(SerialDataBits);
				SW.WriteLine(SerialStopBits);
				SW.WriteLine(SerialParity);
				SW.WriteLine(SerialHandshake);
				SW.WriteLine(SerialDtrEnable);

				if (AutoCheckBox.Checked == true) {
					AutoStart = "1";
				}
				else {
					AutoStart = "0";
				}
				SW.WriteLine(AutoStart);

				if (AudioCheckBox.Checked == true) {
					UseAudio = "1";
				}
				else {
					UseAudio = "0";
				}
				SW.WriteLine(UseAudio);

				if (UDPButton.Checked == true) {
					UDPActive = "1";
				}
				else {
					UDPActive = "0";
				}
				SW.WriteLine(UDPActive);
				SW.WriteLine(LocalIPTextBox.Text);
				SW.WriteLine(LocalPortTextBox.Text);
				SW.WriteLine(LocalAudioPortTextBox.Text);
				SW.WriteLine(RemoteIPTextBox.Text);
				SW.WriteLine(RemotePortTextBox.Text);
				SW.WriteLine(RemoteAudioPortTextBox.Text);

				// While minimized or maximized the live bounds are not the user's window, so the
				// last normal geometry kept by the LocationChanged handler is saved instead.
				if(this.WindowState == FormWindowState.Normal) {
					SW.WriteLine(this.Left);
					SW.WriteLine(this.Top);
					SW.WriteLine(this.Width);
					SW.WriteLine(this.Height);
				}
				else {
					SW.WriteLine(PosX);
					SW.WriteLine(PosY);
					SW.WriteLine(SizeX);
					SW.WriteLine(SizeY);
				}

				// The current combo selections are saved, not InIndex/OutIndex; -1 is written when
				// nothing is selected.
				SW.WriteLine(InputComboBox.SelectedIndex);
				SW.WriteLine(OutputComboBox.SelectedIndex);

				SW.Flush();
				SW.Close();
			}
			#endregion
		}
		#endregion

		#region Store the selected COM port
		private void COMPort_cmbBox_SelectedIndexChanged(object sender, EventArgs e) {
			// The tooltip and SerialPortName follow the selection, so saving the ini without
			// connecting keeps the chosen port.
			toolTips.SetToolTip(COMPort_cmbBox, "Select the required (available) comport.\r\nCurrently we use " + COMPort_cmbBox.Text + ".");
			SerialPortName = COMPort_cmbBox.Text;
		}
		#endregion

		#region Switch COM port on/off and setup CAT read/write Buffers
		/// <summary>
		/// Copies the controls into the static settings and saves the ini. It then configures and
		/// opens the port, locks all settings and starts both receive workers, plus audio when
		/// enabled, before sending the startup commands. Any exception on the way switches to
		/// restart mode with a five-minute countdown.
		/// </summary>
		private void Connect_Button_Click(object sender, EventArgs e) {
			#region Force ini values
			AcceptCode = AccessCodeTextBox.Text.Trim();
			SerialPortName = COMPort_cmbBox.Text;
			SerialBoudRate = baudRate_cmbBox.Text;
			SerialDataBits = DataBits_cmbBox.Text;
			SerialStopBits = stopBits_cmbBox.Text;
			SerialParity = parity_cmbBox.Text;
			SerialHandshake = handShake_cmbBox.Text;
			SerialDtrEnable = DTROnOff_cmbBox.Text;
			// Saving before the port is opened means a failed open still keeps the chosen values
			// for the automatic restart.
			WriteToIni(false);
			NetworkChanged = false;
			SettingsChanged = false;
            #endregion

            #region Connect to port
            try {
				#region default Serial port settings
				// Non-numeric text throws here and lands in the restart branch.
				P0SerialPort.BaudRate = System.Convert.ToInt32(baudRate_cmbBox.Text);
				P0SerialPort.DataBits = System.Convert.ToInt32 (DataBits_cmbBox.Text);

				// Text matching no case leaves the port's previous value in place; the same holds
				// for the parity, handshake and DTR switches.
				switch(stopBits_cmbBox.Text) {
					case "One":
					P0SerialPort.StopBits = StopBits.One;
					break;
					case "Two":
					P0SerialPort.StopBits = StopBits.Two;
					break;
					case "None":
					P0SerialPort.StopBits = StopBits.None;
					break;
				}

				switch (parity_cmbBox.Text) {
					case "None":
					P0SerialPort.Parity = Parity.None;
					break;
					case "Odd":
					P0SerialPort.Parity = Parity.Odd;
					break;
					case "Even":
					P0SerialPort.Parity = Parity.Even;
					break;
					case "Mark":
					P0SerialPort.Parity = Parity.Mark;
					break;
					case "Space":
					P0SerialPort.Parity = Parity.Space;
					break;
				}

				switch (handShake_cmbBox.Text) {
					case "None":
					P0SerialPort.Handshake = Handshake.None;
					break;
					case "RequestToSend":
					P0SerialPort.Handshake = Handshake.RequestToSend;
					break;
					case "RequestToSendXOnXOff":
					P0SerialPort.Handshake = Handshake.RequestToSendXOnXOff;
					break;
					case "XOnXOff":
					P0SerialPort.Handshake = Handshake.XOnXOff;
					break;
				}

				switch(DTROnOff_cmbBox.Text) {
					case "On":
					P0SerialPort.DtrEnable = true;
					break;
					case "Off":
					P0SerialPort.DtrEnable = false;
					break;
				}
				// The port name is the text before the first space: "COM3 - USB Serial Port" gives
				// "COM3". Text with no space, such as a bare "COM1", gives Pos1 = -1, and
				// Substring throws into the restart branch.
				Pos1 = COMPort_cmbBox.Text.IndexOf(" ");
				P0SerialPort.PortName = COMPort_cmbBox.Text.Substring(0, Pos1);
				// With infinite timeouts, ReadTo in the DataReceived handler waits until a ';'
				// arrives.
				P0SerialPort.ReadTimeout = SerialPort.InfiniteTimeout;
				P0SerialPort.WriteTimeout = SerialPort.InfiniteTimeout;
				P0SerialPort.Open();

				Program.InfoFormat("Serialport Connected to : " + P0SerialPort.PortName);
				Program.InfoFormat("Serialport Baudrate     : " + P0SerialPort.BaudRate.ToString());
				Program.InfoFormat("Serialport Databits     : " + P0SerialPort.DataBits.ToString());
				Program.InfoFormat("Serialport StopBits     : " + P0SerialPort.StopBits.ToString());
				Program.InfoFormat("Serialport ParityBit    : " + P0SerialPort.Parity.ToString());
				Program.InfoFormat("Serialport HandShake    : " + P0SerialPort.Handshake.ToString());
				Program.InfoFormat("Serialport DTR Enable   : " + P0SerialPort.DtrEnable.ToString());
				Program.InfoFormat("Serialport Read Timeout : " + P0SerialPort.ReadTimeout.ToString());
				Program.InfoFormat("Serialport Write Timeout: " + P0SerialPort.WriteTimeout.ToString());
				#endregion
				
				#region Write selected settings of the network and audio addresses
				Program.InfoFormat("Local IP Address        : " + LocalIPTextBox.Text);
				Program.InfoFormat("Local IP Port           : " + LocalPortTextBox.Text);
				Program.InfoFormat("Local Audio Port        : " + LocalAudioPortTextBox.Text);
				Program.InfoFormat("Remote IP Address       : " + RemoteIPTextBox.Text);
				Program.InfoFormat("Remote IP Port          : " + RemotePortTextBox.Text);
				Program.InfoFormat("Remote Audio Port       : " + RemoteAudioPortTextBox.Text);
				#endregion
				
				#region Disable/Reset controls while connected
				// All settings are locked so they stay equal to what the open port and the sockets
				// were built from.
				COMPort_cmbBox.Enabled = false;
				baudRate_cmbBox.Enabled = false;
				DataBits_cmbBox.Enabled = false;
				stopBits_cmbBox.Enabled = false;
				parity_cmbBox.Enabled = false;
				handShake_cmbBox.Enabled = false;
				DTROnOff_cmbBox.Enabled = false;

				AccessCodeTextBox.ReadOnly = true;
				LocalIPTextBox.ReadOnly = true;
				LocalPortTextBox.ReadOnly = true;
				LocalAudioPortTextBox.ReadOnly = true;
				RemoteIPTextBox.ReadOnly = true;
				RemotePortTextBox.ReadOnly = true;
				RemoteAudioPortTextBox.ReadOnly = true;

				AccessCodeTextBox.BackColor = Color.White;
				LocalIPTextBox.BackColor = Color.White;
				LocalPortTextBox.BackColor = Color.White;
				LocalAudioPortTextBox.BackColor = Color.White;
				RemoteIPTextBox.BackColor = Color.White;
				RemotePortTextBox.BackColor = Color.White;
				RemoteAudioPortTextBox.BackColor = Color.White;

				UDPButton.Enabled = false;
				TCPIPButton.Enabled = false;
				AutoCheckBox.Enabled = false;
				AudioCheckBox.Enabled = false;
                InputComboBox.Enabled = false;
                OutputComboBox.Enabled = false;
                ConnectButton.Enabled = false;
				ConnectButton.FlatAppearance.BorderSize = 1;
				ConnectButton.FlatAppearance.BorderColor = Color.Red;
				RestartButton.Enabled = false;
				RestartButton.FlatAppearance.BorderSize = 1;
				RestartButton.FlatAppearance.BorderColor = Color.Red;
				DisconnectButton.Enabled = true;
				DisconnectButton.FlatAppearance.BorderSize = 2;
				DisconnectButton.FlatAppearance.BorderColor = Color.Green;
                #endregion

                #region Set serial state to running and start CAT and Audio receive loops
                // The snapshot moves to the values now in use, so later edits count as changes.
                CurLocalIP = LocalIPTextBox.Text;
				CurLocalPort = LocalPortTextBox.Text;
				CurLocalAudioPort = LocalAudioPortTextBox.Text;
				CurRemoteIP = RemoteIPTextBox.Text;
				CurRemotePort = RemotePortTextBox.Text;
				CurRemoteAudioPort = RemoteAudioPortTextBox.Text;
				SerialActive = true;
				SerialStopped = false;
				Watch4.Stop();
				RestartPanel.Visible = false;

				Program.InfoFormat("Serialport is Connected.");

				// Each worker reads the text boxes and protocol buttons once when it starts, so
				// the transport is fixed for the connection. IsBusy prevents starting a worker
				// twice.
				if(ReceiveCAT.IsBusy != true) {
					ReceiveCAT.RunWorkerAsync();
					Program.InfoFormat("CAT Listner is now activated.");
				}

				if(ReceiveAudio.IsBusy != true) {
					ReceiveAudio.RunWorkerAsync();
					Program.InfoFormat("Audio Listner is now activated.");
				}

				// RedirectStart can itself disconnect when no audio device exists.
				if (AudioCheckBox.Checked == true) {
                    RedirectStart();
					Program.InfoFormat("Audio Redirection is now activated..");
                }
				#endregion

				#region Deblock squelch, work around temporary
				// The startup commands run on the UI thread with about 2.5 s of sleeps, so the
				// window does not respond during that time.
				WriteToSerial("PS1;"); // turn on TRX
				Thread.Sleep(1500);
				WriteToSerial("PS1;"); // turn on TRX
				Thread.Sleep(1000);
				WriteToSerial("AI0;"); // reset status squelch
				#endregion

				// Stops VerifyConnect, which would otherwise re-enable Connect while the port is
				// open.
				InputTimer.Stop();
			}
			catch (Exception ex) {
				// Restart mode: the panel becomes visible and Watch4 starts. ClockTimer_Tick
				// restarts the program once five minutes have passed, unless a click restarts it
				// sooner.
				Program.InfoFormat("Serialport not found, restart mode activated.");
				RestartPanel.Visible = true;
				Watch4.Start();
				COMPort_cmbBox.Enabled = true;
				baudRate_cmbBox.Enabled = true;
				DataBits_cmbBox.Enabled = true;
				stopBits_cmbBox.Enabled = true;
				parity_cmbBox.Enabled = true;
				handShake_cmbBox.Enabled = true;
				DTROnOff_cmbBox.Enabled = true;

				AccessCodeTextBox.ReadOnly = false;
                LocalIPTextBox.ReadOnly = false;
				LocalPortTextBox.ReadOnly = false;
				LocalAudioPortTextBox.ReadOnly = false;
				RemoteIPTextBox.ReadOnly = false;
				RemotePortTextBox.ReadOnly = false;
				RemoteAudioPortTextBox.ReadOnly = false;

				TCPIPButton.Enabled = true;
				AutoCheckBox.Enabled = true;
                AudioCheckBox.Enabled = true;

                InputComboBox.Enabled = true;
                OutputComboBox.Enabled = true;

                ConnectButton.Enabled = true;
				ConnectButton.FlatAppearance.BorderSize = 2;
				ConnectButton.FlatAppearance.BorderColor = Color.Green;
				RestartButton.Enabled = true;
				RestartButton.FlatAppearance.BorderSize = 1;
				RestartButton.FlatAppearance.BorderColor = Color.Green;
				DisconnectButton.Enabled = true;
				// The Disconnect button is relabelled so it can still be used to stop the workers
				// that were started.
				DisconnectButton.Text = "Close all";
				DisconnectButton.FlatAppearance.BorderSize = 1;
				DisconnectButton.FlatAppearance.BorderColor = Color.Green;
				// InputTimer resumes, so VerifyConnect sets the button states again on its next
				// tick.
				InputTimer.Start();
				SerialActive = false;
				SerialStopped = false;
				Program.InfoFormat("Serialport Connection Error: " + ex.Message);
			}
			#endregion
		}
		#endregion

		#region Disconnect serialport and pending receive and transfer activities
		/// <summary>
		/// Unlocks the settings, then closes the port before stopping the workers. Stopping the
		/// listeners is what ends the workers, because CancelAsync only sets a flag that is checked
		/// between blocking receive calls.
		/// </summary>
		private void Disconnect_Button_Click(object sender, EventArgs e) {
			NetworkChanged = false;
			SettingsChanged = false;
			COMPort_cmbBox.Enabled = true;
			baudRate_cmbBox.Enabled = true;
			DataBits_cmbBox.Enabled = true;
			stopBits_cmbBox.Enabled = true;
			parity_cmbBox.Enabled = true;
			handShake_cmbBox.Enabled = true;
			DTROnOff_cmbBox.Enabled = true;

            AccessCodeTextBox.ReadOnly = false;
            LocalIPTextBox.ReadOnly = false;
			LocalPortTextBox.ReadOnly = false;
			LocalAudioPortTextBox.ReadOnly = false;
			RemoteIPTextBox.ReadOnly = false;
			RemotePortTextBox.ReadOnly = false;
			RemoteAudioPortTextBox.ReadOnly = false;

			UDPButton.Enabled = true;
			TCPIPButton.Enabled = true;
            AutoCheckBox.Enabled = true;
            AudioCheckBox.Enabled = true;

            InputComboBox.Enabled = true;
            OutputComboBox.Enabled = true;

			SerialActive = false;
			SerialStopped = false;
			ConnectButton.Enabled = true;
			ConnectButton.FlatAppearance.BorderSize = 2;
			ConnectButton.FlatAppearance.BorderColor = Color.Green;
			RestartButton.Enabled = true;
			RestartButton.FlatAppearance.BorderSize = 1;
			RestartButton.FlatAppearance.BorderColor = Color.Green;
			DisconnectButton.Enabled = false;
			DisconnectButton.FlatAppearance.BorderSize = 1;
			DisconnectButton.FlatAppearance.BorderColor = Color.Green;
			InputTimer.Start();

            // Closing first stops DataReceived from forwarding more serial data while the network
            // side shuts down.
            if (P0SerialPort.IsOpen == true) {
                P0SerialPort.Close();
                Program.InfoFormat("Serialport is Disconnected.");
            }

            if (ReceiveCAT.IsBusy == true) {
                ReceiveCAT.CancelAsync();
                // Stopping the TCP listener or closing the UDP client interrupts the blocking
                // Accept/Receive, so the worker leaves its loop.
                if (Cat_TCP_listener != null) { Cat_TCP_listener.Stop(); }
                if (Cat_UDP_listener != null) { Cat_UDP_listener.Close(); }
                Program.InfoFormat("CAT Listner is requested to stop.");
            }

            if(ReceiveAudio.IsBusy == true) {
                ReceiveAudio.CancelAsync();
                if (Audio_listener != null) { Audio_listener.Close(); }
                Program.InfoFormat("Audio Listner is requested to stop.");
            }

			// Stopping the devices raises their stopped events, which dispose them and clear the
			// output buffer.
			RedirectStop();
		}
		#endregion

		#region When Exit button was pressed, close serial port and save current settings
		/// <summary>
		/// Copies the selections into the static fields and switches the transmitter off over the
		/// serial port before closing it. It then saves the ini, cancels the workers, stops audio,
		/// logs the final statistics and asks SerialMonitor to close. It runs on Shutdown, on the
		/// window's close box and when ProgramRestart calls Application.Exit.
		/// </summary>
		private void SerialSetup_FormClosing(object sender, FormClosingEventArgs e) {
			InIndex = InputComboBox.SelectedIndex;
			OutIndex = OutputComboBox.SelectedIndex;
			SerialPortName = COMPort_cmbBox.Text;
			SerialBoudRate = baudRate_cmbBox.Text;
			SerialDataBits = DataBits_cmbBox.Text;
			SerialStopBits = stopBits_cmbBox.Text;
			SerialParity = parity_cmbBox.Text;
			SerialHandshake = handShake_cmbBox.Text;
			SerialDtrEnable = DTROnOff_cmbBox.Text;

            // The commands are written while the port is still open, because WriteToSerial needs
            // an open port.
            if (P0SerialPort.IsOpen == true) {
				WriteToSerial("MX0;");
				WriteToSerial("TX0;");
				WriteToSerial("AI0;FS0;"); // reset status squelch
				P0SerialPort.Close();
				P0SerialPort.Dispose();
				Program.InfoFormat("Serialport is Disconnected.");
			}
			// Saving here is what carries edited network settings across a restart.
			WriteToIni(false);

            if(ReceiveCAT.IsBusy == true) {
                ReceiveCAT.CancelAsync();
                Program.InfoFormat("CAT Listner is requested to stop.");
            }

			if(ReceiveAudio.IsBusy == true) {
				ReceiveAudio.CancelAsync();
				Program.InfoFormat("Audio Listner is requested to stop.");
			}

			RedirectStop();

			#region Write final transfer statistics to log files
			Program.InfoFormat("--------------------------------------");
			Program.InfoFormat("Audio UDP RX Failures      : " + Audio_RX_FailCnt.ToString());
			Program.InfoFormat("Audio UDP Bytes Recv       : " + FormatBytes((long)ReceivedCnt));
			Program.InfoFormat("Audio DecompressionRate    : " + DecompressedPercentage.ToString("0.0") + "%");
			Program.InfoFormat("Audio UDP Bytes Output     : " + FormatBytes((long)DecompressedCnt));
			Program.InfoFormat("Audio UDP Packages Recv    : " + Audio_RX_PackageCnt.ToString());
			Program.InfoFormat("----------------------------------------");
			Program.InfoFormat("Audio UDP TX Failures      : " + Audio_TX_FailCnt.ToString());
			Program.InfoFormat("Audio UDP Bytes Input      : " + FormatBytes((long)TransmitCnt));
			Program.InfoFormat("Audio CompressionRate      : " + CompressedPercentage.ToString("0.0") + "%");
			Program.InfoFormat("Audio UDP Bytes Send       : " + FormatBytes((long)CompressedCnt));
			Program.InfoFormat("Audio UDP Packages Send    : " + Audio_TX_PackageCnt.ToString());
			Program.InfoFormat("--------------------------------------");
			Program.InfoFormat("CAT-TCP RX Failures        : " + Cat_TCP_RX_FailCnt.ToString());
			Program.InfoFormat("CAT-TCP RX Bytes Recv      : " + FormatBytes(Cat_TCP_RX_BytesCnt));
			Program.InfoFormat("CAT-TCP RX Commands Recv   : " + Cat_TCP_RX_CommandCnt.ToString());
			Program.InfoFormat("CAT-TCP TX Failures        : " + Cat_TCP_TX_FailCnt.ToString());
			Program.InfoFormat("CAT-TCP TX Bytes Send      : " + FormatBytes(Cat_TCP_TX_BytesCnt));
			Program.InfoFormat("CAT-TCP TX Commands Send   : " + Cat_TCP_TX_CommandCnt.ToString());
			Program.InfoFormat("--------------------------------------");
			Program.InfoFormat("CAT-UDP RX Failures        : " + Cat_UDP_RX_FailCnt.ToString());
			Program.InfoFormat("CAT-UDP RX Bytes Recv      : " + FormatBytes(Cat_UDP_RX_BytesCnt));
			Program.InfoFormat("CAT-UDP RX Commands Recv   : " + Cat_UDP_RX_CommandCnt.ToString());
			Program.InfoFormat("CAT-UDP TX Failures        : " + Cat_UDP_TX_FailCnt.ToString());
			Program.InfoFormat("CAT-UDP TX Bytes Send      : " + FormatBytes(Cat_UDP_TX_BytesCnt));
			Program.InfoFormat("CAT-UDP TX Commands Send   : " + Cat_UDP_TX_CommandCnt.ToString());
			Program.InfoFormat("-------------------------------------------");
			Program.InfoFormat("Remote RX Led activations  : " + RXLEDCnt.ToString());
			Program.InfoFormat("Remote TX Led activations  : " + TXLEDCnt.ToString());
			Program.InfoFormat("--------------------------------------");
			Program.InfoFormat("Serialport/Network Setup Window is Closed - " + StatusActiveLabel.Text + ".");
			Watch1.Stop();
			#endregion

			#region Stop SerialMonitor
			// CloseMainWindow sends each SerialMonitor process a close request rather than killing
			// it.
			foreach(Process process in Process.GetProcessesByName("SerialMonitor")) {
				process.CloseMainWindow();
			}
			#endregion
		}
        #endregion

        #region Store Location and size of the search window when changed
        private void SearialSetup_LocationChanged(object sender, EventArgs e) {
            // Only normal-state geometry is kept, so minimizing does not overwrite the saved
            // position.
            if (this.WindowState == FormWindowState.Normal) {
                PosX = this.Left.ToString();
                PosY = this.Top.ToString();
                SizeX = this.Width.ToString();
                SizeY = this.Height.ToString();
            }
        }
        #endregion

        #region Shutdown button or X button pressed
        private void ShutdownButton_Click(object sender, EventArgs e) {
			// Flags are set before Close so the closing path sees a deliberate shutdown.
			SerialStopped = true;
			SerialActive = false;
			this.Close();
		}
        #endregion

        #region Send Cat commands to serialport
        /// <summary>
        /// Polls BytesToWrite up to 49 times without delay. The first time the output buffer is
        /// empty it writes the text once, and setting ValueCount to 50 ends the loop. If the buffer
        /// never empties, the text is not sent. The pause is 2 ms per character, so "PS1;" waits 8
        /// ms, about twice the time a 9600-baud 8N1 line needs.
        /// </summary>
        private void WriteToSerial(string TextToSend) {
			int ValueCount;

			for(ValueCount = 1; ValueCount < 50; ValueCount++) {
				if (P0SerialPort.BytesToWrite == 0) {
					ValueCount = 50;
					P0SerialPort.Write(TextToSend);
					Thread.Sleep(TextToSend.Length * 2);
					RXLineCnt++;
				}
			}
		}
        #endregion

        #region Receive from Serialport and send to ReceiveCAT Function
        /// <summary>
        /// Runs on the SerialPort event thread. ReadTo consumes the ';' but leaves it out of the
        /// result, so a reply "BY10;" is forwarded as "BY10". The loop drains all complete
        /// commands. A trailing partial command blocks, because the timeout is infinite, until its
        /// ';' arrives.
        /// </summary>
        private void P0SerialPort_Received(Object sender, SerialDataReceivedEventArgs e) {
			try {
				do {
					SendCAT(P0SerialPort.ReadTo(";"));
					TXLineCnt++;
				} while (P0SerialPort.BytesToRead > 0);
			}
			catch(IOException) {
				Program.InfoFormat("Serialport read aborted.");
			}
			catch(InvalidOperationException) {
				Program.InfoFormat("Serialport read aborted.");
			}
		}
        #endregion

        #region Send CAT commands over TCPIP or UDP
        /// <summary>
        /// Called on the serial thread for each command without its ';'. It tracks the BY state,
        /// then sends the text without any access-code prefix over the selected transport. A failed
        /// send is counted and the command is lost.
        /// </summary>
        public void SendCAT (string CatCommands) {
			#region Check if BY1; or BY0; is received and set RX or TX
			// Only texts longer than three characters are examined, and only their first three
			// characters, so "BY10" sets RXBusy and "BY00" clears it.
			if(CatCommands.Length > 3) {
				RXCheck = CatCommands.Substring(0, 3);

				if(RXCheck.Equals("BY1") == true) {
					if(RXBusy == false) {
						RXBusy = true;
					}
				}

				if(RXCheck.Equals("BY0") == true) {
					if(RXBusy == true) {
						RXBusy = false;
					}
				}
			}
			#endregion

			#region Send TCP/IP to other computer
			// Opens a new TCP connection for each command, writes the ASCII bytes and closes at
			// once; the remote side is expected to read one message per connection.
			if (TCPIPButton.Checked == true) {
				try {
					Cat_TCP_Send_Port = int.Parse(RemotePortTextBox.Text);
					Cat_TCP_Send_Client = new TcpClient(RemoteIPTextBox.Text, Cat_TCP_Send_Port);
					Cat_TCP_Send_Stream = Cat_TCP_Send_Client.GetStream();
					Cat_TCP_Send_Data = System.Text.Encoding.ASCII.GetBytes(CatCommands);
					Cat_TCP_Send_Stream.Write(Cat_TCP_Send_Data, 0, Cat_TCP_Send_Data.Length);
					Cat_TCP_TX_BytesCnt += Cat_TCP_Send_Data.Length;
					Cat_TCP_Send_Stream.Close();
					Cat_TCP_Send_Client.Close();
					Cat_TCP_TX_CommandCnt++;
					CAT_RXTX = true;
				}
				catch(Exception) {
					Program.InfoFormat("CAT TCPIP to Remote failed.");
					Cat_TCP_TX_FailCnt++;
				}
			}
			#endregion

			#region Send UDP to other computer
			else {
				// Creates a new UDP socket for each command and sends one datagram to the remote
				// IP and port.
				try {
					Cat_UDP_Send_IP = IPAddress.Parse(RemoteIPTextBox.Text);
					Cat_UDP_Send_Port = int.Parse(RemotePortTextBox.Text);
					Cat_UDP_Send_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
					Cat_UDP_Send_Buffer = Encoding.ASCII.GetBytes(CatCommands);
					Cat_UDP_Send_EP = new IPEndPoint(Cat_UDP_Send_IP, Cat_UDP_Send_Port);
					Cat_UDP_Send_Socket.SendTo(Cat_UDP_Send_Buffer, Cat_UDP_Send_EP);
					Cat_UDP_Send_Socket.Close();
					Cat_UDP_TX_BytesCnt += Cat_UDP_Send_Buffer.Length;
					Cat_UDP_TX_CommandCnt++;
					CAT_RXTX = true;
				}
				catch(Exception) {
					Program.InfoFormat("CAT UDP to Remote failed.");
					Cat_UDP_TX_FailCnt++;
				}
			}
			#endregion
		}
        #endregion

        #region Backgroundworker run and process CAT data received

        /// <summary>
        /// Picks the transport once from TCPIPButton. The TCP branch loops until an exception or
        /// cancellation returns, so the UDP code below only runs when TCP is not selected. Accepted
        /// commands are written to the serial port, and TX/MX on/off commands start or reset the TX
        /// timer.
        /// </summary>
        private void ReceiveCAT_DoWork(object sender, DoWorkEventArgs e) {
			BackgroundWorker worker = sender as BackgroundWorker;

			#region Setup and receive from remote computer using TCPIP protocol
			if (TCPIPButton.Checked == true) {

                #region Setup TCPIP buffers and receive loop
                try {
					// Messages longer than 64 bytes are cut to the first 64 by the single Read
					// below.
					Cat_TCP_listener_Buffer = new Byte[64];
					Cat_TCP_listener = new TcpListener(System.Net.IPAddress.Parse(LocalIPTextBox.Text), int.Parse(LocalPortTextBox.Text));
					Cat_TCP_listener.Start();

					#region Immitate UDP protocol (cycle back to receipt of datagram)
					while (true) {

						#region When cancelpendig true, immideately exit this sending or receiving loop
						// Cancellation is only seen between connections; a pending AcceptTcpClient
						// has to be broken by Disconnect stopping the listener.
						if (worker.CancellationPending == true) {
							e.Cancel = true;
							return;
						}
						#endregion

						#region Setup and receive from remote computer using SOCKET protocol
						TcpClient client = Cat_TCP_listener.AcceptTcpClient();
						Cat_TCP_listener_Stream = client.GetStream();

						try {
							Cat_TCP_listener_RecvCnt = 0;
							Cat_TCP_listener_Stream.Read(Cat_TCP_listener_Buffer, 0, Cat_TCP_listener_Buffer.Length);
							// Counting non-zero bytes gives the message length only because the
							// buffer is cleared after each message and ASCII CAT text has no zero
							// bytes.
							foreach(Byte BytesReceived in Cat_TCP_listener_Buffer) { if(BytesReceived != 0) { Cat_TCP_listener_RecvCnt++; } }

							Cat_Recv_Text = Encoding.UTF8.GetString(Cat_TCP_listener_Buffer, 0, Cat_TCP_listener_RecvCnt);
							Cat_TCP_RX_BytesCnt += Cat_TCP_listener_RecvCnt;

							// With access code "XY", the message "XYTX1;" writes "TX1;" to the
							// serial port and starts Watch2. A message shorter than the code, or
							// with a different prefix, is dropped without counting.
							if (Cat_Recv_Text.Length >= AcceptCode.Length) {

								if (AcceptCode.Equals(Cat_Recv_Text.Substring(0, AcceptCode.Length))) {
									WriteToSerial(Cat_Recv_Text.Substring(AcceptCode.Length));
									TXCheck = Cat_Recv_Text.Substring(AcceptCode.Length).ToUpper()??"";

	                                // Only an exact single command matches, so a message holding
	                                // several commands does not touch the TX timer.
	                                if (TXCheck.Equals("TX1;") == true || TXCheck.Equals("MX1;") == true) {
	                                    Watch2.Start();
	                                }

	                                if (TXCheck.Equals("TX0;") == true || TXCheck.Equals("MX0;") == true) {
	                                    Watch2.Reset();
	                                }

	                                Cat_TCP_RX_CommandCnt++;
									CAT_RXTX = true;
	                            } 
							}
	                        // Clearing keeps the non-zero byte count right for the next, possibly
	                        // shorter, message.
	                        Array.Clear(Cat_TCP_listener_Buffer, 0, Cat_TCP_listener_Buffer.Length);
	                    }
						catch(Exception) {
							Cat_TCP_RX_FailCnt++;
							Program.InfoFormat("CAT TCPIP Read buffer failed.");
						}
						finally {
							// Each connection carries one message and is closed whatever happened.
							client.Close();
						}
						#endregion
					}
					#endregion
				}
				catch(Exception) {
					// Reached when the listener cannot start or is stopped by Disconnect; the
					// worker ends normally, so RunWorkerCompleted reports it as stopped, not
					// cancelled.
					Cat_TCP_RX_FailCnt++;
					Program.InfoFormat("CAT TCPIP from Remote failed.");
					return;
				}
				#endregion
			}
			#endregion

			#region Setup and receive from remote computer using UDP protocol
			try {
				Cat_UPD_listener_Port = int.Parse(LocalPortTextBox.Text);
				Cat_UDP_listener_IP = IPAddress.Parse(LocalIPTextBox.Text);
				// The UdpClient binds the local port on all interfaces; the parsed local IP only
				// seeds the endpoint that Receive then overwrites.
				Cat_UDP_listener =  new UdpClient(Cat_UPD_listener_Port);
				Cat_UDP_listener_EP = new IPEndPoint(Cat_UDP_listener_IP, Cat_UPD_listener_Port);
			}
			catch (SocketException) {
				Cat_UDP_RX_FailCnt++;
				Program.InfoFormat("CAT UDP from Remote failed." + e);
				return;
			}
			#endregion

			#region Receive bytes
			try {
				while (true) {

					#region When cancelpendig true, immideately exit this sending or receiving loop
					// Checked only between datagrams; a blocking Receive ends when Disconnect
					// closes the client.
					if (worker.CancellationPending == true) {
						e.Cancel = true;
						break;
					}
					#endregion

					#region Receive data from remote computer and decode it
					Cat_UDP_Recv_Bytes = Cat_UDP_listener.Receive(ref Cat_UDP_listener_EP);
					Cat_Recv_Text = Encoding.ASCII.GetString(Cat_UDP_Recv_Bytes, 0, Cat_UDP_Recv_Bytes.Length);
					Cat_UDP_RX_BytesCnt += Cat_UDP_Recv_Bytes.Length;

					// Same access-code and TX-timer rules as the TCP path, applied to one datagram
					// decoded as ASCII.
					if (Cat_Recv_Text.Length >= AcceptCode.Length) {

						if (AcceptCode.Equals(Cat_Recv_Text.Substring(0, AcceptCode.Length))) {
							WriteToSerial(Cat_Recv_Text.Substring(AcceptCode.Length));
                            TXCheck = Cat_Recv_Text.Substring(AcceptCode.Length).ToUpper() ?? "";

                            if (TXCheck.Equals("TX1;") == true || TXCheck.Equals("MX1;") == true) {
                                Watch2.Start();
                            }

                            if (TXCheck.Equals("TX0;") == true || TXCheck.Equals("MX0;") == true) {
                                Watch2.Reset();
                            }

                            Cat_UDP_RX_CommandCnt++;
							CAT_RXTX = true;
                        }
					}
					#endregion
				}
			}
			#region Process if CAT commands socket failes
			catch (SocketException) {
				Cat_UDP_RX_FailCnt++;
				Program.InfoFormat("CAT UDP from Remote failed." + e);
				return;
			}
			finally {
				// Closes the client on every exit path, including cancellation.
				Cat_UDP_listener.Close();
			}
			#endregion
			#endregion
		}
        #endregion

        #region When finished (or cancelled) close the receive side
        /// <summary>
        /// Runs on the UI thread. Cancelled is true only when DoWork set e.Cancel; a socket failure
        /// that returns early is logged as stopped.
        /// </summary>
        private void ReceiveCAT_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(e.Cancelled) {
				Program.InfoFormat("CAT Process was cancelled");
				return;
			}

			Program.InfoFormat("CAT Process stopped.");
		}
		#endregion

		#region Send Audio Over UDP port
		/// <summary>
		/// Sends one compressed buffer on the socket created by ReceiveAudio_DoWork. Before that
		/// socket exists the call fails and only the failure counter rises.
		/// </summary>
		public void SendAudio(Byte[] AudioSendbuffer) {
			#region Send via UDP to other computer "Remote"
			try {
				Audio_Send_Socket.SendTo(AudioSendbuffer, Audio_Send_EP);
				Audio_TX_PackageCnt++;
			}
			catch(Exception) {
				Program.InfoFormat("Audio UDP to Remote failed.");
				Audio_TX_FailCnt++;
			}
			#endregion
		}
		#endregion

		#region Backgroundworker run and process received data
		/// <summary>
		/// Sets up both audio directions: a UDP socket connected to the remote audio port for
		/// sending, and a listener on the local audio port. It then loops over received datagrams
		/// until cancelled or until the listener is closed.
		/// </summary>
		private void ReceiveAudio_DoWork(object sender, DoWorkEventArgs e) {
			BackgroundWorker worker = sender as BackgroundWorker;

			try {
				Audio_Send_IP = IPAddress.Parse(RemoteIPTextBox.Text);
				Audio_Send_Port = int.Parse(RemoteAudioPortTextBox.Text);
				Audio_Send_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
				Audio_Send_EP = new IPEndPoint(Audio_Send_IP, Audio_Send_Port);
				Audio_Send_Socket.Connect(Audio_Send_EP);
				Audio_listener_Port = int.Parse(LocalAudioPortTextBox.Text);
				Audio_listener = new UdpClient(Audio_listener_Port);
				Audio_listener_IP = IPAddress.Parse(LocalIPTextBox.Text);
				Audio_listener_EP = new IPEndPoint(Audio_listener_IP, Audio_listener_Port);

				while (true) {

                	#region When cancelpendig true, immideately exit this sending or receiving loop
                	if (worker.CancellationPending == true) {
                    	e.Cancel = true;
                    	break;
                	}
                	#endregion

                	#region Receive send data from remote computer
                	Audio_Listener_Bytes = Audio_listener.Receive(ref Audio_listener_EP);

					// Datagrams that arrive while no output provider exists or the heartbeat has
					// expired are received but not counted.
					if (RedirectWaveOutProvider != null) {
						if (HBFlag == true) {
							// A one-byte datagram is a volume setting in percent: a value of 80
							// sets WaveOut volume to 0.8.
							if (Audio_Listener_Bytes.Length == 1) {
								ReceivedCnt += Audio_Listener_Bytes.Length;
								RedirectWaveOut.Volume = (float)Audio_Listener_Bytes[0] / 100;
								Audio_RX_PackageCnt++;
							}
							else {
								ReceivedCnt += Audio_Listener_Bytes.Length;
								// Any other datagram must be one complete Deflate stream as
								// Compress produces; the inflated PCM is queued for playback.
								Decompressed = Decompress(Audio_Listener_Bytes);
								DecompressedCnt += Decompressed.Length;
								RedirectWaveOutProvider.AddSamples(Decompressed, 0, Decompressed.Length);
								DecompressedRatio = (float)(ReceivedCnt / DecompressedCnt);
								DecompressedPercentage = (100 - (DecompressedRatio * 100));
								Audio_RX_PackageCnt++;
							}
						}
					}
				}
			}
			catch (SocketException) {
				Audio_RX_FailCnt++;
				Program.InfoFormat("Audio UDP from Remote failed." + e);
				return;
			}
			finally {
				// Closes the listener on every exit path so the audio port is free for the next
				// connect.
				if (Audio_listener != null) {
					Audio_listener.Close();
				}
			}
			#endregion
		}
		#endregion

		#region When finished (or cancelled) close the receive side
		private void ReceiveAudio_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
			if(e.Cancelled) {
				Program.InfoFormat("Audio Process was cancelled");
				return;
			}

			Program.InfoFormat("Audio Process stopped.");
		}
		#endregion

		#region Check if local IP address is valid
		/// <summary>
		/// Colours the box green or red as the text passes ValidateIPv4 and sets FromIPOk;
		/// VerifyConnect also calls it with null arguments.
		/// </summary>
		private void LocalIPTextBox_TextChanged(object sender, EventArgs e) {
			if (ValidateIPv4(LocalIPTextBox.Text.Trim()) == false) {
				FromIPOk = false;
				LocalIPTextBox.ForeColor = Color.Red;
			}
			else {
				FromIPOk = true;
				LocalIPTextBox.ForeColor = Color.Green;
			}
		}
		#endregion

		#region Check if local Port address is valid
		/// <summary>
		/// Valid only for a whole number from 49152 to 65535 that differs from the other three port
		/// boxes; "53001" in both local and remote boxes marks both invalid. Green is set first and
		/// overwritten with red when a duplicate is found. Each handler recolours only its own box,
		/// so the others update on the next VerifyConnect.
		/// </summary>
		private void LocalPortTextBox_TextChanged(object sender, EventArgs e) {
			FromPortOk = true;

			if(int.TryParse(LocalPortTextBox.Text.Trim(), out int value) == true && value >= 49152 && value <= 65535) {
				LocalPortTextBox.ForeColor = Color.Green;
			}
			else {
				FromPortOk = false;
			}

			if(LocalPortTextBox.Text.Trim() == LocalAudioPortTextBox.Text.Trim()) { FromPortOk = false; }
			if(LocalPortTextBox.Text.Trim() == RemotePortTextBox.Text.Trim()) { FromPortOk = false; }
			if(LocalPortTextBox.Text.Trim() == RemoteAudioPortTextBox.Text.Trim()) { FromPortOk = false; }

			if(FromPortOk == false) {
				LocalPortTextBox.ForeColor = Color.Red;
			}
		}
		#endregion

		#region Check if local Audio Port address is valid
		/// <summary>
		/// Same range and uniqueness rule as the local CAT port, for the local audio port.
		/// </summary>
		private void LocalAudioPortTextBox_TextChanged(object sender, EventArgs e) {
			FromAudioPortOk = true;

            if(int.TryParse(LocalAudioPortTextBox.Text.Trim(), out int value) == true && value >= 49152 && value <= 65535) {
				LocalAudioPortTextBox.ForeColor = Color.Green;
			}
			else {
				FromAudioPortOk = false;
			}

			if(LocalAudioPortTextBox.Text.Trim() == LocalPortTextBox.Text.Trim()) { FromAudioPortOk = false; }
			if(LocalAudioPortTextBox.Text.Trim() == RemotePortTextBox.Text.Trim()) { FromAudioPortOk = false; }
			if(LocalAudioPortTextBox.Text.Trim() == RemoteAudioPortTextBox.Text.Trim()) { FromAudioPortOk = false; }

			if(FromAudioPortOk == false) {
				LocalAudioPortTextBox.ForeColor = Color.Red;
			}
		}
		#endregion
		
		#region Check if IP address is valid
		/// <summary>
		/// Same check as the local IP, setting ToIPOk.
		/// </summary>
		private void RemoteIPTextBox_TextChanged(object sender, EventArgs e) {
			if (ValidateIPv4(RemoteIPTextBox.Text.Trim()) == false) {
				ToIPOk = false;
				RemoteIPTextBox.ForeColor = Color.Red;
			}
			else {
				ToIPOk = true;
				RemoteIPTextBox.ForeColor = Color.Green;
			}
		}
		#endregion

		#region Check if remote Port address is valid
		/// <summary>
		/// Same range and uniqueness rule, for the remote CAT port.
		/// </summary>
		private void RemotePortTextBox_TextChanged(object sender, EventArgs e) {
			ToPortOk = true;

            if(int.TryParse(RemotePortTextBox.Text.Trim(), out int value) == true && value >= 49152 && value <= 65535) {
				RemotePortTextBox.ForeColor = Color.Green;
			}
			else {
				ToPortOk = false;
			}

			if(RemotePortTextBox.Text.Trim() == RemoteAudioPortTextBox.Text.Trim()) { ToPortOk = false; }
			if(RemotePortTextBox.Text.Trim() == LocalPortTextBox.Text.Trim()) { ToPortOk = false; }
			if(RemotePortTextBox.Text.Trim() == LocalAudioPortTextBox.Text.Trim()) { ToPortOk = false; }

			if(ToPortOk == false) {
				RemotePortTextBox.ForeColor = Color.Red;
			}
		}
		#endregion

		#region Check if remote Audio Port address is valid
		/// <summary>
		/// Same range and uniqueness rule, for the remote audio port.
		/// </summary>
		private void RemoteAudioPortTextBox_TextChanged(object sender, EventArgs e) {
			ToAudioPortOk = true;

            if(int.TryParse(RemoteAudioPortTextBox.Text.Trim(), out int value) == true && value >= 49152 && value <= 65535) {
				RemoteAudioPortTextBox.ForeColor = Color.Green;
			}
			else {
				ToAudioPortOk = false;
			}

			if(RemoteAudioPortTextBox.Text.Trim() == RemotePortTextBox.Text.Trim()) { ToAudioPortOk = false; }
			if(RemoteAudioPortTextBox.Text.Trim() == LocalPortTextBox.Text.Trim()) { ToAudioPortOk = false; }
			if(RemoteAudioPortTextBox.Text.Trim() == LocalAudioPortTextBox.Text.Trim()) { ToAudioPortOk = false; }

			if(ToAudioPortOk == false) {
				RemoteAudioPortTextBox.ForeColor = Color.Red;
			}
		}
		#endregion

		#region Validate IP adress ranges
		public bool ValidateIPv4(string ipString) {
			if (String.IsNullOrWhiteSpace(ipString)) {
				return false;
			}

			string[] AddressParts = ipString.Split('.');
			if (AddressParts.Length != 4) {
				return false;
			}

			return AddressParts.All(r => { return byte.TryParse(r, out byte tempForParsing); });
		}
		#endregion

		#region Check if IP addresses and portnumber cnge will valid, before Connect button is allowing connection to COM port
		/// <summary>
		/// Re-runs all six validators and the change check, then sets the buttons. Connect is
		/// enabled only with all fields valid and nothing changed since the last snapshot;
		/// otherwise Restart gets the heavy border. A restart exits through FormClosing, which
		/// saves the edited values to the ini that the new instance reads.
		/// </summary>
		private void VerifyConnect() {
			SettingsChanged = false;
			LocalIPTextBox_TextChanged(null, null);
			LocalPortTextBox_TextChanged(null, null);
			LocalAudioPortTextBox_TextChanged(null, null);
			RemoteIPTextBox_TextChanged(null, null);
			RemotePortTextBox_TextChanged(null, null);
			RemoteAudioPortTextBox_TextChanged(null, null);
			Check_If_Settings_Changed();

            if (FromIPOk == true && FromPortOk == true && FromAudioPortOk == true && ToIPOk == true && ToPortOk == true && ToAudioPortOk == true && NetworkChanged == false && SettingsChanged == false
				) {
				ConnectButton.Enabled = true;
				ConnectButton.FlatAppearance.BorderSize = 2;
				ConnectButton.FlatAppearance.BorderColor = Color.Green;
				RestartButton.Enabled = true;
				RestartButton.FlatAppearance.BorderSize = 1;
				RestartButton.FlatAppearance.BorderColor = Color.Green;
				DisconnectButton.Enabled = true;
				DisconnectButton.FlatAppearance.BorderSize = 1;
				DisconnectButton.FlatAppearance.BorderColor = Color.Green;
			}
			else {
				ConnectButton.Enabled = false;
				ConnectButton.FlatAppearance.BorderSize = 1;
				ConnectButton.FlatAppearance.BorderColor = Color.Red;
				RestartButton.Enabled = true;
				RestartButton.FlatAppearance.BorderSize = 2;
				RestartButton.FlatAppearance.BorderColor = Color.Green;
				DisconnectButton.Enabled = false;
				DisconnectButton.FlatAppearance.BorderSize = 1;
				DisconnectButton.FlatAppearance.BorderColor = Color.Red;
			}
        }
		/// <summary>
		/// Compares the raw, untrimmed texts with the snapshot. It only ever sets SettingsChanged;
		/// VerifyConnect clears it beforehand. The protocol buttons, access code and serial
		/// settings are not part of this check.
		/// </summary>
		private void Check_If_Settings_Changed() {
			if(CurLocalIP.Equals(LocalIPTextBox.Text) == false) {
				SettingsChanged = true;
			}
			if (CurLocalPort.Equals(LocalPortTextBox.Text) == false) {
				SettingsChanged = true;
			}

			if (CurLocalAudioPort.Equals(LocalAudioPortTextBox.Text) == false) {
				SettingsChanged = true;
			}

			if (CurRemoteIP.Equals(RemoteIPTextBox.Text) == false) {
				SettingsChanged = true;
			}

			if (CurRemotePort.Equals(RemotePortTextBox.Text) == false) {
				SettingsChanged = true;
			}

			if (CurRemoteAudioPort.Equals(RemoteAudioPortTextBox.Text) == false) {
				SettingsChanged = true;
			}
		}
		#endregion		

		#region Check on timer if IP adrresses and port numbers re in range
		private void InputTimer_Tick(object sender, EventArgs e) {
            // Runs about ten times a second while not connected, which is what refreshes the
            // button states and all port colours as the user types.
            VerifyConnect();
        }
		#endregion

		#region If Autostart function is changed, change setting (active at next power on restart)
		private void AutoCheckBox_CheckedChanged(object sender, EventArgs e) {
			// Kept in step with the check box; WriteToIni recomputes the same value when saving.
			if (AutoCheckBox.Checked == true) {
				AutoStart = "1";
			}
			else {
				AutoStart = "0";
			}
		}
		#endregion

		#region If UseAudio function is changed
		private void AudioCheckBox_CheckedChanged(object sender, EventArgs e) {
            // Same as autostart, for the audio option.
            if (AudioCheckBox.Checked == true) {
                UseAudio = "1";
            }
            else {
                UseAudio = "0";
            }
        }
		#endregion

		#region Redirect Audio trough (REDIRECT) audio interface(s)
		/// <summary>
		/// Opens the input device with window callbacks, so DataAvailable runs on the UI thread.
		/// The format is 22000 Hz stereo 16-bit: 88000 bytes per second, so each 15 ms buffer holds
		/// about 1320 bytes. The output uses the same format so received packets play without
		/// conversion. Device numbers come straight from the combo indexes. With no input or no
		/// output device the method stops audio and disconnects.
		/// </summary>
		public void RedirectStart() {
			#region Start WaveIn Device
			if (AudioDeviceIn > 0) {
				try {
					RedirectWaveIn = new WaveIn(this.Handle);
					RedirectWaveIn.NumberOfBuffers = 5;
					RedirectWaveIn.WaveFormat = new WaveFormat(22000, 2);
					RedirectWaveIn.DeviceNumber = InputComboBox.SelectedIndex;
					RedirectWaveIn.BufferMilliseconds = 15;
					RedirectWaveIn.RecordingStopped += new EventHandler<StoppedEventArgs>(Redirect_RecordingStopped);
					RedirectWaveIn.DataAvailable += new EventHandler<WaveInEventArgs>(Redirect_DataAvailable);
					RedirectWaveIn.StartRecording();
					Program.InfoFormat("Redirect from device " + InputComboBox.Text + ".");
				}

				catch (Exception) {
					MessageBox.Show(InputComboBox.Text + " Audio Input device is probably in use.", "Failed to open audio input device", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			#endregion

			#region Start WaveOut device
				if (AudioDeviceOut > 0) {
					try {
						// The provider is created before WaveOut so the receive worker can start
						// queueing samples as soon as it is non-null.
						RedirectWaveOutProvider = new BufferedWaveProvider(new WaveFormat(22000, 2));
						RedirectWaveOut = new WaveOut();
						RedirectWaveOut.NumberOfBuffers = 5;
						RedirectWaveOut.DeviceNumber = OutputComboBox.SelectedIndex;
						RedirectWaveOut.DesiredLatency = 50;
						RedirectWaveOut.Init(RedirectWaveOutProvider);
						RedirectWaveOut.PlaybackStopped += new EventHandler<StoppedEventArgs>(Redirect_PlaybackStopped);
						RedirectWaveOut.Play();
						RedirectWaveOut.Volume = 1;
						Program.InfoFormat("Redirect PlayBack on device " + OutputComboBox.Text + ".");
					}

					catch (Exception) {
						MessageBox.Show(OutputComboBox.Text + " Audio Ouput device is probably in use.", "Failed to open audio output device", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else {
					MessageBox.Show("No valid Audio Output device is found.", "No Audio output device", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Without an output there is nowhere to play received audio, so the whole
					// connection is dropped.
					RedirectStop();
					Disconnect_Button_Click(null, null);
					return;
				}
			}
			else {
				MessageBox.Show("No valid Audio input device is found.", "No Audio input device", MessageBoxButtons.OK, MessageBoxIcon.Information);
				RedirectStop();
				Disconnect_Button_Click(null, null);
			}
			#endregion
		}
		#endregion

		#region Stop Redirect Audio transfer
		/// <summary>
		/// Stop and StopRecording raise PlaybackStopped and RecordingStopped, where the devices are
		/// disposed and cleared; the null checks make repeated calls harmless.
		/// </summary>
		public void RedirectStop() {
			if(RedirectWaveOut != null) { RedirectWaveOut.Stop(); }
			if(RedirectWaveIn != null) { RedirectWaveIn.StopRecording(); }
			Program.InfoFormat("Audio Redirection is stopped!");
		}
		#endregion

		#region Activity for data available and try to send it via UDP protocol
		/// <summary>
		/// Sends local audio only while playback is set up, the heartbeat is alive and the device
		/// has reported BY1. Each recorded buffer is compressed, counted and sent as one datagram.
		/// </summary>
		private void Redirect_DataAvailable(object sender, WaveInEventArgs e) {
			if (RedirectWaveOutProvider != null) {
				if (HBFlag == true) {
					if ((e.BytesRecorded > 0) && RXBusy == true) {
						TransmitCnt += e.BytesRecorded;
						Compressed = Compress(e.Buffer);
						CompressedCnt += Compressed.Length;
						SendAudio(Compressed);
						CompressedRatio = (float)(CompressedCnt / TransmitCnt);
						CompressedPercentage = (100 - (CompressedRatio * 100));
					}
				}
			}
		}
		#endregion

		#region Stop WaveIn device
		/// <summary>
		/// Disposing and clearing the field lets the next RedirectStart create a fresh recorder.
		/// </summary>
		private void Redirect_RecordingStopped(object sender, StoppedEventArgs e) {
            if (RedirectWaveIn != null) {
				RedirectWaveIn.StopRecording();
				RedirectWaveIn.Dispose();
				RedirectWaveIn = null;
			}
			Program.InfoFormat("Audio WaveIn is stopped!");
		}
		#endregion

		#region Stop WaveOut device
		/// <summary>
		/// Clearing the provider makes the audio worker and DataAvailable drop data until
		/// RedirectStart builds a new one.
		/// </summary>
		private void Redirect_PlaybackStopped(object sender, StoppedEventArgs e) {
			if(RedirectWaveOut != null) {
				RedirectWaveOut.Stop();
				RedirectWaveOut.Dispose();
				RedirectWaveOut = null;
			}
			Program.InfoFormat("Audio WaveOut is stopped!");
			RedirectWaveOutProvider.ClearBuffer();
			RedirectWaveOutProvider = null;
			Program.InfoFormat("Audio WaveOutBuffer is stopped!");
		}
		#endregion

		#region If UDP network protocol changed, trigger restart required
		/// <summary>
		/// Switching the protocol fires both radio handlers; either marks the network as changed,
		/// which blocks Connect until a restart.
		/// </summary>
		private void UDPButton_CheckedChanged(object sender, EventArgs e) {
			NetworkChanged = true;
		}
		#endregion

		#region If TCPIP nrtwork protocol changed, trigger restart required
		private void TCPIPButton_CheckedChanged(object sender, EventArgs e) {
			NetworkChanged = true;
		}
		#endregion

		#region Manual restart application by the user
		private void RestartButton_Click(object sender, EventArgs e) {
			ProgramRestart();
		}
		#endregion

		#region Application (auto)Re- start
		/// <summary>
		/// Starts a new instance of this executable and then exits. Application.Exit raises
		/// FormClosing, so the port is closed and the ini saved on the way out.
		/// </summary>
		private void ProgramRestart() {
			Process.Start(Assembly.GetExecutingAssembly().Location);
			System.Windows.Forms.Application.Exit();
		}
		#endregion

		#region StatusBarText and HardBeat Timer watch
		/// <summary>
		/// Runs every 500 ms on the UI thread. It updates the clocks, restarts the heartbeat on new
		/// CAT traffic and runs the restart countdown. It also sets the heartbeat colour and
		/// indicator colours, enforces the one-hour TX limit and refreshes the statistics.
		/// </summary>
		private void ClockTimer_Tick(object sender, EventArgs e) {
			StatusDateTime.Text = DateTime.Now.ToString() + " ";

			PastTime1 = Watch1.Elapsed;
			StatusActiveLabel.Text = "Active: " + string.Format("{0:0} {1:00}:{2:00}:{3:00} ", PastTime1.Days, PastTime1.Hours, PastTime1.Minutes, PastTime1.Seconds);

			if(CAT_RXTX == true) {
				Watch3.Reset();
				Watch3.Start();
				CAT_RXTX = false;
			}
			PastTime3 = Watch3.Elapsed;
			HartbeatLabel.Text = "Heartbeat: " + string.Format("{0:0} {1:00}:{2:00}:{3:00} ", PastTime3.Days, PastTime3.Hours, PastTime3.Minutes, PastTime3.Seconds);

			if(RestartPanel.Visible == true) {
				PastTime4 = Watch4.Elapsed;
				// With 1:15 elapsed this shows 3:45. At 0:00 it gives 4:60, which the next line
				// turns into 5:00.
				MinuteCnt = 4 - PastTime4.Minutes;
				SecondCnt = 60 - PastTime4.Seconds;
				if(SecondCnt == 60) { MinuteCnt++; SecondCnt = 0; }
				RestartTime.Text = "Program restart in " + string.Format("{0:00}:{1:00}", MinuteCnt, SecondCnt);

				// At 500 ms per tick the first tick with five elapsed minutes triggers the
				// restart.
				if(PastTime4.Minutes == 5) {
					ProgramRestart();
				}
			}

            // TimeSpan ticks are 100 ns, so 36000000000 is one hour of silence; after that audio
            // is blocked and the label turns red.
            if (PastTime3.Ticks > 36000000000) {
                HBFlag = false;
				HBReset = false;
				HartbeatLabel.BackColor = Color.Red;
                if (HBFailed == false) {
					HBFailed = true;
                    Program.InfoFormat("Activated Heartbeat after: " +
                        string.Format("{0:00}:{1:00}:{2:00}.{3:000} ", PastTime3.Hours, PastTime3.Minutes, PastTime3.Seconds, PastTime3.Milliseconds));
                }
            }
            else {
				HBFlag = true;
				HBFailed = false;
				// The three-argument FromArgb is red, green, blue, so the label goes from (255,
				// 200, 0) toward pure red as RGBGreen fades.
				HartbeatLabel.BackColor = Color.FromArgb(255, RGBGreen, 000);
				// 600000000 ticks is 60 s. Fading starts after one silent minute, and traffic
				// within that minute resets the label to GreenYellow.
				if(PastTime3.Ticks > 600000000) {
					FadeTickCnt++;
						if(FadeTickCnt >= 35) {
						RGBGreen--;
						if(RGBGreen < 1) { RGBGreen = 0; }
						FadeTickCnt = 0;
					}
				}
				else {
					FadeTickCnt = 0;
					RGBGreen = 200;
					HartbeatLabel.BackColor = Color.GreenYellow;
					if(HBReset == false) {
						HBReset = true;
						Program.InfoFormat("Reset/Started Heartbeat.");
					}
				}
			}

			// The TX-side boxes turn green while the device reports BY1. The LED counter rises
			// once per activation, and grey text shows an expired heartbeat.
			if((RXBusy == true) && (HBFlag == true)) { 
				TXSend.ForeColor = Color.Green; 
				TXPackages.ForeColor = Color.Green;
				if(RXLEDFlag == true) {
					RXLEDCnt++;
					RXLEDFlag = false;
				}
			}
			else {
				RXLEDFlag = true;
				if(HBFlag == true) {
					TXSend.ForeColor = Color.Red;
					TXPackages.ForeColor = Color.Red;
				}
				else {
					TXSend.ForeColor = SystemColors.Control;
					TXPackages.ForeColor = SystemColors.Control;
				}
			}

            PastTime2 = Watch2.Elapsed;
            StatusTXLabel.Text = string.Format("TX: {0:00}:{1:00}:{2:00} ", PastTime2.Hours, PastTime2.Minutes, PastTime2.Seconds);

			// The RX-side boxes mirror a running TX timer, with the same edge counting and
			// heartbeat greying.
			if((PastTime2.Ticks > 0) && (HBFlag == true)) {
				RXRecv.ForeColor = Color.Green; 
				RXPackages.ForeColor = Color.Green;
				if(TXLEDFlag == true) {
					TXLEDCnt++;
					TXLEDFlag = false;
				}
			}
			else {
				TXLEDFlag = true;
				if(HBFlag == true) {
					RXRecv.ForeColor = Color.Red;
					RXPackages.ForeColor = Color.Red;
				}
				else {
					RXRecv.ForeColor = SystemColors.Control;
					RXPackages.ForeColor = SystemColors.Control;
				}
				
            }

            // After one hour of TX the transmitter is switched off. The commands repeat on every
            // tick until a network TX0; or MX0; resets Watch2.
            if (PastTime2.Hours >= 1) {
                WriteToSerial("MX0;");
                WriteToSerial("TX0;");
            }

            #region Updating statistics 
            RXCommands.Text = RXLineCnt.ToString();
            TXCommands.Text = TXLineCnt.ToString();
            RXCATRecv.Text = FormatBytes(Cat_UDP_RX_BytesCnt + Cat_TCP_RX_BytesCnt);
            TXCATSend.Text = FormatBytes(Cat_UDP_TX_BytesCnt + Cat_TCP_TX_BytesCnt);
            RXPackages.Text = Audio_RX_PackageCnt.ToString();
            TXPackages.Text = Audio_TX_PackageCnt.ToString();
            RXRecv.Text = FormatBytes((long)ReceivedCnt) + " - " + DecompressedPercentage.ToString("0.0") + "%";
			TXSend.Text = FormatBytes((long)CompressedCnt) + " - " + CompressedPercentage.ToString("0.0") + "%";
			#endregion
        }
		#endregion

		#region File Size of tranmitted and received data
		/// <summary>
		/// Thresholds are 2^40, 2^30, 2^20 and 2^10 bytes. Shifting first drops the low bits, so
		/// 1572864 bytes &gt;&gt; 10 = 1536, / 1024 = 1.5, shown as "1.500 MiB". Below 1024 the
		/// plain count is shown, as in "500 Bytes".
		/// </summary>
		public static string FormatBytes(long bytes) {
			if (bytes >= 0x10000000000) {                                   // Terabyte
				return ((bytes >> 30) / 1024D).ToString("0.000 TiB");
			}
			if (bytes >= 0x40000000) {                                      // Gigabyte
				return ((bytes >> 20) / 1024D).ToString("0.000 GiB");
			}
			if (bytes >= 0x100000) {                                        // Megabyte
				return ((bytes >> 10) / 1024D).ToString("0.000 MiB");
			}
			if (bytes >= 0x400) {                                           // Kilobyte
				return ((bytes) / 1024D).ToString("0.000") + " KiB";
			}
			return bytes.ToString("0 Bytes");                               // Byte
		}
		#endregion

		#region Compression and Decompression functions for the audio datastream
		/// <summary>
		/// Raw Deflate at the optimal level. The Deflate stream must be disposed before ToArray so
		/// its final block reaches the memory stream.
		/// </summary>
		public static Byte[] Compress(Byte[] data) {
			MemoryStream msCompressing = new MemoryStream();
			using (DeflateStream deflateStream = new DeflateStream(msCompressing, CompressionLevel.Optimal)) {
				deflateStream.Write(data, 0, data.Length);
			}
			return msCompressing.ToArray();
		}

		/// <summary>
		/// Inverse of Compress: inflates one whole Deflate stream into a new array; a damaged
		/// packet throws from CopyTo.
		/// </summary>
		public static Byte[] Decompress(Byte[] data) {
			MemoryStream msDataToDecompress = new MemoryStream(data);
			MemoryStream msDecompressedData = new MemoryStream();
			using (DeflateStream deflateStream = new DeflateStream(msDataToDecompress, CompressionMode.Decompress)) {
				deflateStream.CopyTo(msDecompressedData);
			}
			return msDecompressedData.ToArray();
		}
		#endregion

		#region Input Combo Box selection changed, log and show the selected device
		/// <summary>
		/// The shown index is the WinMM device number RedirectStart will open.
		/// </summary>
		private void InputComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			Program.InfoFormat("TX: SerialServer Audio Input device was set to (" + InputComboBox.SelectedIndex.ToString() + ") " + InputComboBox.Text + ".");
			label8.Text = "TX: Transfer \"Local\" audio input Device(" + InputComboBox.SelectedIndex.ToString() + ") to \"Remote\" output.";
		}
		#endregion	

		#region Output Combo Box selection changed, log and show the selected device
		/// <summary>
		/// Same as the input handler, for the playback device.
		/// </summary>
		private void OutputComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			Program.InfoFormat("RX: SerialServer Audio Output device was set to (" + OutputComboBox.SelectedIndex.ToString() + ") " + OutputComboBox.Text + ".");
			label9.Text = "RX: Transfer \"Remote\" audio output to \"Local\" input Device(" + OutputComboBox.SelectedIndex.ToString() + ").";
		}
        #endregion

        /// <summary>
        /// Clicking the restart warning restarts at once instead of waiting for the countdown.
        /// </summary>
        private void RestartText_Click(object sender, EventArgs e) {
			ProgramRestart();
		}

        /// <summary>
        /// Same immediate restart, for a click on the countdown text.
        /// </summary>
        private void RestartTime_Click(object sender, EventArgs e) {
			ProgramRestart();
		}
    }
}
