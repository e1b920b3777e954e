/*
 * Builds the main window of a serial-port and loop-antenna utility: the constructor lists the
 * machine's COM devices, loads settings from an ini file beside the executable, and then sets the
 * window and controls to match those settings. Fields hold the state shared with the rest of the
 * partial class, including two serial port profiles, the UDP clients and endpoints, stopwatches
 * and loop-mode flags. Order matters in the constructor: ReadFromIni must run before the window
 * geometry and the checkbox-driven mode blocks, because both read values it fills in. The mode
 * blocks run after that, and auto-connect runs last.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
// for (job) thread activity
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
// For direct UDP Networking 
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Drawing;
using LoopControl;
using System.Management;

namespace LoopControl {
    public partial class LoopControl : Form {
        // Logger init 
        private readonly log4net.ILog Program = log4net.LogManager.GetLogger("LoopControlLogger");

        // Initialize variables
        private string AppName = "LoopControl is a SerialPort & Baby/Midi-Loop Antenna Utility - ";
        private string Version = "Beta 1.20260505 - ";
        private string Copyright = "© 2025-2026 A. Example (N0CALL)";

        private bool IniFlag = true;
        private int IniLines = 90;

        private int IniCount;

        private string IniFile = "";
        public string IniTemp = "";

        /// <summary>
        /// Message, Caption and AppPath are instance-wide scratch strings. AppPath is set in the
        /// constructor before IniFile is built from it.
        /// </summary>
        private string Message = "";
        private string Caption = "";
        private string AppPath = "";

        /// <summary>
        /// These hold received and outgoing text for port 1 and port 2. They start empty rather
        /// than null, so string operations on them do not need null checks.
        /// </summary>
        public string P1TextRcv = "";
        public string P1TextOut = "";
        public string P2TextRcv = "";
        public string P2TextOut = "";

        public int P1TmpInt, P2TmpInt;

        /// <summary>
        /// Pos1, Pos2 and PosLength are scratch indexes reused by the COM port name parsing in the
        /// constructor.
        /// </summary>
        private int Pos1, Pos2, PosLength;
        private int P1EOL = 1;
        private int P2EOL = 1;

        public uint TmpUInt;
        public int TmpInt32;
        public uint TmpUInt32;
        public long TmpInt64;
        public ulong TmpUInt64;
        public double TmpDouble;
        public float TmpFloat;
        public int StartPos;

        public long QDate;
        public uint QTime;
        public uint Timespec;
        public int Offset;

        public string TmpStr = "";
        public string CombiStr1 = "";
        public string UniqueKey = "";

        public bool AutoBuf, OffsetBuf, ShowTuning, ShowCenter, Spare1, Spare2, Spare3;

        public byte[] Endian = new byte[8];

        public string[] MBuf = new string[25];

        /// <summary>
        /// Watch1 starts when the window is built, and Watch4 is reset both at startup and when
        /// set-loop mode is entered. PastTime1 to PastTime4 are the matching TimeSpan slots.
        /// </summary>
        public TimeSpan PastTime1, PastTime2, PastTime3, PastTime4;
        public Stopwatch Watch1 = new Stopwatch();
        public Stopwatch Watch2 = new Stopwatch();
        public Stopwatch Watch3 = new Stopwatch();
        public Stopwatch Watch4 = new Stopwatch();

        /// <summary>
        /// These are the default settings for serial port 1, kept as strings (baud, data bits, stop
        /// bits, parity, handshake, DTR) so they can be read from and written to the ini file as
        /// text.
        /// </summary>
        public string P1SerialPortName = "COM1";
        public string P1SerialBoudRate = "9600";
        public string P1SerialDataBits = "8";
        public string P1SerialStopBits = "One";
        public string P1SerialParity = "None";
        public string P1SerialHandshake = "None";
        public string P1SerialDtrEnable = "Off";

        /// <summary>
        /// These are the matching defaults for serial port 2, independent of port 1.
        /// </summary>
        public string P2SerialPortName = "COM2";
        public string P2SerialBoudRate = "9600";
        public string P2SerialDataBits = "8";
        public string P2SerialStopBits = "One";
        public string P2SerialParity = "None";
        public string P2SerialHandshake = "None";
        public string P2SerialDtrEnable = "Off";

        /// <summary>
        /// These are received and sent line counters per port, held as long so long sessions do not
        /// overflow an int.
        /// </summary>
        public long P1RXLineCnt = 0, P1TXLineCnt = 0;
        public long P2RXLineCnt = 0, P2TXLineCnt = 0;

        public string TextToSend = "";

        public bool P1SerialActive = false;
        public bool P2SerialActive = false;

        public int TuningBase = 0, FrequencyA = 0, FrequencyTune = 0;

        /// <summary>
        /// BabyLoopMode and MidiLoopMode are set from the P1 checkboxes in the constructor. The
        /// constructor's branches leave at most one of them true, and set-loop mode clears both.
        /// </summary>
        public bool BabyLoopMode = false;
        public bool MidiLoopMode = false;

        public bool SetLoopMode = false;
        public int SetCounter = 0;
        public int RestartCounter = 0;
        public int RangePos = 0;

        public bool MotorLoop = false;
        public bool MotorOpen = false;
        public bool MotorClose = false;

        public string MotorStr = "";

        public string WhatSoftware = "";

        public string SoftFreqStr = "";
        /// <summary>
        /// Only SoftFreqLongOld has an explicit initializer; SoftFreqLong is a field and starts at
        /// 0 as well.
        /// </summary>
        public long SoftFreqLong, SoftFreqLongOld = 0;

        /// <summary>
        /// These hold the UDP1 receive side: one port with an M and an L address and endpoint, a
        /// byte buffer, and fail and success counters.
        /// </summary>
        public int UDP1_RW_Port;
        public IPAddress UDP1_RWM_IP;
        public IPAddress UDP1_RWL_IP;
        public UdpClient UDP1_Read;
        public IPEndPoint UDP1_ReadM_EP;
        public IPEndPoint UDP1_ReadL_EP;
        /// <summary>
        /// All UDP byte buffers start as empty arrays rather than null, so their Length can be read
        /// before the first packet.
        /// </summary>
        public byte[] UDP1_Read_Bytes = new byte[0];
        public int UDP1_Read_FailCount;
        public int UDP1_Read_Counter;

        /// <summary>
        /// These hold the UDP1 send side, with two separate outgoing buffers named by suffix 3 and
        /// 8 and their own fail and success counters.
        /// </summary>
        public UdpClient UDP1_Send;
        public IPEndPoint UDP1_SendM_EP;
        public byte[] UDP1_Send_Bytes_3 = new byte[0];
        public byte[] UDP1_Send_Bytes_8 = new byte[0];
        public int UDP1_Send_FailCount;
        public int UDP1_Send_Counter;

        /// <summary>
        /// UDPW1 sends through a raw Socket rather than a UdpClient, with its own port, address,
        /// endpoint and counters.
        /// </summary>
        public int UDPW1_Send_Port;
        public IPAddress UDPW1_Send_IP;
        public IPEndPoint UDPW1_Send_EP;
        public Socket UDPW1_Send_Socket;
        public byte[] UDPW1_Send_Bytes = new byte[0];
        public int UDPW1_Send_FailCount;
        public int UDPW1_Send_Counter;

        public int INI_RW_Port;
        public IPAddress INI_RWM_IP;
        public IPAddress INI_RWL_IP;
        public UdpClient INI_Client;
        public IPEndPoint INIL_EP;
        public IPEndPoint INIM_EP;
        public byte[] INI_Bytes = new byte[0];

        /// <summary>
        /// UDP1_Ended true and UDP1_Running false together mean the UDP1 job is idle. The
        /// constructor forces this pair again before calling InitializeUDP.
        /// </summary>
        public bool UDP1_Ended = true;
        public bool UDP1_Running = false;

        public bool MessageRelease = false;

        /// <summary>
        /// UDP1_Task holds the background UDP job, and Cancel_UDP1_Task is the token source used to
        /// stop it.
        /// </summary>
        public System.Threading.Tasks.Task UDP1_Task;
        public CancellationTokenSource Cancel_UDP1_Task;
        public LoopControl() {
            InitializeComponent();

            Program.InfoFormat("---------------------------------------------------------------------------------------");
            Program.InfoFormat("LoopControl utility App Started.");

            this.Text = AppName + Version + Copyright;

            Watch1.Start();
            Watch4.Reset();

            // Screen size and center are taken from the primary monitor only and stored in Gl for
            // other windows to use.
            Gl.Screen_Width = Screen.PrimaryScreen.Bounds.Width;
            Gl.Screen_Height = Screen.PrimaryScreen.Bounds.Height;

            Gl.Screen_Center_X = Screen.PrimaryScreen.Bounds.Width / 2;
            Gl.Screen_Center_Y = Screen.PrimaryScreen.Bounds.Height / 2;

            // FIND all USB-COM ports
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");

            // Each name is rearranged so the port comes first. For "USB Serial Device (COM3)",
            // Pos1 is 17, Pos2 is 23, PosLength is 23-17-2 = 4, and the item becomes "COM3 - USB
            // Serial Device".
            foreach (ManagementObject queryObj in searcher.Get()) {
                string Name = queryObj["Name"]?.ToString();
                if (Name != null) {
                    Pos1 = Name.IndexOf(" (");
                    Pos2 = Name.IndexOf(")", Pos1 + 1);
                    PosLength = Pos2 - Pos1 - 2;
                    P1COMPort_cmbBox.Items.Add(Name.Substring(Pos1 + 2, PosLength) + " - " + Name.Substring(0, Pos1));
                    P2COMPort_cmbBox.Items.Add(Name.Substring(Pos1 + 2, PosLength) + " - " + Name.Substring(0, Pos1));
                    // Sorting and selecting index 0 are repeated on every pass, so the first item
                    // in sorted order ends up selected. If no device matches, both lists stay
                    // empty and nothing is selected.
                    P1COMPort_cmbBox.Sorted = true;
                    P2COMPort_cmbBox.Sorted = true;
                    P1COMPort_cmbBox.SelectedIndex = 0;
                    P2COMPort_cmbBox.SelectedIndex = 0;
                }
            }

            // Get Application Path
            AppPath = AppDomain.CurrentDomain.BaseDirectory;

            Program.InfoFormat(AppName + Version + Copyright);
            Program.InfoFormat("Application Path   : " + AppPath);
            Program.InfoFormat("Monitor Screensize : " + Gl.Screen_Width.ToString() + " x " + Gl.Screen_Height.ToString() + " pixels.");

            // The ini file is always looked up in the application's base directory, not the
            // current working directory.
            IniFile = Path.Combine(AppPath, "LoopControl.ini");
            // Read initialization file and write settings to global variables and .NETs
            ReadFromIni();

            // Row 0 of Gl.WindowXYWH holds left, top, width and height of the main window as
            // loaded by ReadFromIni. Row 1 is used later to place the ButtonForm.
            this.Left = Gl.WindowXYWH[0, 0];
            this.Top = Gl.WindowXYWH[0, 1];
            this.Width = Gl.WindowXYWH[0, 2];
            this.Height = Gl.WindowXYWH[0, 3];

            // The window center is only recalculated when the window is in the Normal state.
            // Otherwise Gl.Window_Center_X and Y keep whatever values they already had.
            if (WindowState == FormWindowState.Normal) {
                Gl.Window_Center_X = this.Left + this.Width / 2;
                Gl.Window_Center_Y = this.Top + this.Height / 2;
            }

            // ShowCenter decides where info popups are centered: on the middle of the primary
            // screen, or on the middle of this window.
            if (ShowCenter) {
                Gl.Info_Center_Pos_X = Gl.Screen_Center_X;
                Gl.Info_Center_Pos_Y = Gl.Screen_Center_Y;
            } else {
                Gl.Info_Center_Pos_X = Gl.Window_Center_X;
                Gl.Info_Center_Pos_Y = Gl.Window_Center_Y;
            }

            // Every control in groupBoxP13 is moved to x = 10 while keeping its top, width and
            // height, and the spare checkboxes listed are hidden.
            foreach (Control c in groupBoxP13.Controls) {
                c.SetBounds(10, c.Top, c.Width, c.Height);
                if (c.Name == "P1Spare6checkBox" || c.Name == "P1Spare7checkBox" || 
                    c.Name == "P1Spare8checkBox" || c.Name == "P1Spare9checkBox" || 
                    c.Name == "P1Spare10checkBox")
                {
                    c.Visible = false;
                }
            }
            // The same left alignment is applied to groupBoxP23. P2AutoConnectcheckBox is hidden
            // here, but the set-loop branch further down decides its final visibility.
            foreach (Control c in groupBoxP23.Controls) {
                c.SetBounds(10, c.Top, c.Width, c.Height);
                if (c.Name == "P2Spare6checkBox" || c.Name == "P2Spare7checkBox" ||
                    c.Name == "P2Spare8checkBox" || c.Name == "P2Spare9checkBox" || 
                    c.Name == "P2AutoConnectcheckBox")
                {
                    c.Visible = false;
                }
            }
            // Set button colors
            P1ConnectButton.FlatAppearance.BorderColor = Color.Green;
            P2ConnectButton.FlatAppearance.BorderColor = Color.Green;
            // Only the connect buttons start enabled. Each disconnect button stays disabled until
            // its port is connected.
            P1DisconnectButton.Enabled = false;
            P1DisconnectButton.FlatAppearance.BorderColor = Color.Red;
            P2DisconnectButton.Enabled = false;
            P2DisconnectButton.FlatAppearance.BorderColor = Color.Red;

            // Focus is placed on the Exit button, so pressing Enter right after startup does not
            // trigger a connect.
            this.ActiveControl = ExitButton;            //Setting focus
            ExitButton.FlatAppearance.BorderColor = Color.Green;

            P2OffSetcheckBox.Enabled = false;

            Up100Khz.Visible = false;
            Down100Khz.Visible = false;

            groupBoxP25.Visible = false;

            P1SendTextBox.Enabled = false;
            P1SendTextBox.Clear();
            P1RecvTextBox.Clear();
           
            P2SendTextBox.Enabled = false;
            P2SendTextBox.Clear();
            P2RecvTextBox.Clear();

            // 500 and 520 are the full widths for port 2 text boxes and their group. Set-loop mode
            // later narrows them to 275 and 295 to make room for groupBoxP25.
            P2SendTextBox.Width = 500;
            P2RecvTextBox.Width = 500;
            groupBoxP24.Width = 520;

            groupBoxP25.Visible = false;

            RUDPMenuItem.Visible = false;
            ClearMenuItem.Visible = false;
            StopTXMenuItem.Visible = false;
            initUDPMenuItem.Visible = false;

            HBLabel.Visible = false;

            // Baby-loop mode unchecks the Midi-loop checkbox, so if the ini file had both checked,
            // the Midi block below is skipped and Baby-loop wins. It also locks the reroute
            // options and fixes both ports on the fourth radio button.
            if (P1BabyLoopcheckBox.Checked) {
                this.MidiLoopMode = false;
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;

                P1RerouteToP2checkBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = false;
                P1MidiLoopcheckBox.Checked = false;
                P1MidiLoopcheckBox.Enabled = false;
                P2RerouteToP1checkBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = false;
                P2MidiLoopcheckBox.Checked = false;
                P2MidiLoopcheckBox.Enabled = false;

                P11radioButton.Enabled = false;
                P12radioButton.Enabled = false;
                P13radioButton.Enabled = false;
                P14radioButton.Checked = true;
                P15radioButton.Enabled = false;
                P21radioButton.Enabled = false;
                P22radioButton.Enabled = false;
                P23radioButton.Enabled = false;
                P24radioButton.Checked = true;
                P25radioButton.Enabled = false;

                this.BabyLoopMode = true;
                StatusInfo.Text = "Baby-Loop mode is active!";
            }
            // This block only runs when Baby-loop was not active. It mirrors the Baby-loop setup,
            // clearing and locking the Baby-loop checkboxes instead.
            if (P1MidiLoopcheckBox.Checked) {
                this.BabyLoopMode = false;
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;

                P1RerouteToP2checkBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = false;
                P1BabyLoopcheckBox.Checked = false;
                P1BabyLoopcheckBox.Enabled = false;
                P2RerouteToP1checkBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = false;
                P2BabyLoopcheckBox.Checked = false;
                P2BabyLoopcheckBox.Enabled = false;

                P11radioButton.Enabled = false;
                P12radioButton.Enabled = false;
                P13radioButton.Enabled = false;
                P14radioButton.Checked = true;
                P15radioButton.Enabled = false;
                P21radioButton.Enabled = false;
                P22radioButton.Enabled = false;
                P23radioButton.Enabled = false;
                P24radioButton.Checked = true;
                P25radioButton.Enabled = false;

                this.MidiLoopMode = true;
                StatusInfo.Text = "Midi-Loop mode is active!";
            }

            // Set-loop frequency mode takes priority over the loop modes above. It clears both
            // mode flags and unchecks the P1 loop checkboxes, so whatever the earlier blocks set
            // is undone.
            if (P2SetLoopFrequencycheckBox.Checked) {
                P2OffSetcheckBox.Visible = true;
                P2AutoConnectcheckBox.Visible = false;

                MessageRelease = false;
                ClearMenuItem.Enabled = false; 
                StopTXMenuItem.Enabled = false;

                // Gl.FT8orVarAC decides whether UDP is started right away. When it is, the menu
                // item offers stopping, and the idle flags are set first so InitializeUDP starts
                // from a known state.
                if (Gl.FT8orVarAC) {
                    this.RUDPMenuItem.Text = "Stop all UDP connections";
                    this.UDP1_Ended = true;
                    this.UDP1_Running = false;
                    InitializeUDP();
                } else {
                    this.RUDPMenuItem.Text = "Start UDP connections";
                }

                // Gl.ButtonFormLock allows only one ButtonForm at a time. The lock is set before
                // Show, and the form is placed at row 1 of Gl.WindowXYWH.
                if (ExtraButtonsCheckBox.Checked && !Gl.ButtonFormLock) {
                    // start buttonform here
                    ButtonForm frm = new ButtonForm();
                    frm.Location = new Point(Gl.WindowXYWH[1, 0], Gl.WindowXYWH[1, 1]);
                    frm.Width = 1000;
                    frm.Height = 35;
                    Gl.ButtonFormLock = true;
                    frm.Show();
                }

                RUDPMenuItem.Visible = true;
                ClearMenuItem.Visible = true;
                StopTXMenuItem.Visible = true;
                initUDPMenuItem.Visible = true;

                P2RecvTextBox.Width = 275;
                groupBoxP24.Width = 295;
                P2SendTextBox.Width = 275;

                groupBoxP25.Visible = true;

                this.BabyLoopMode = false;                
                this.MidiLoopMode = false;
                
                Up100Khz.Visible = false;
                Down100Khz.Visible = false;
                P21radioButton.Enabled = false;
                P22radioButton.Enabled = false;
                P23radioButton.Enabled = false;
                P24radioButton.Checked = true;
                P25radioButton.Enabled = false;
                P2EOLtextBox.Enabled = false;
                P1RerouteToP2checkBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = false;
                P1BabyLoopcheckBox.Checked = false;
                P1BabyLoopcheckBox.Enabled = false;
                P1MidiLoopcheckBox.Checked = false;
                P1MidiLoopcheckBox.Enabled = false;

                // The port 2 connect handler is called directly with null sender and arguments, so
                // port 2 opens as part of entering set-loop mode.
                P2Connect_Button_Click(null, null);

                P2RerouteToP1checkBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = false;
                P2BabyLoopcheckBox.Checked = false;
                P2BabyLoopcheckBox.Enabled = false;
                P2MidiLoopcheckBox.Checked = false;
                P2MidiLoopcheckBox.Enabled = false;

                P2SetLoopFrequencycheckBox.Checked = true;
                P2SetLoopFrequencycheckBox.Enabled = true;

                P2OffSetcheckBox.Enabled = true;
                P2OffSetcheckBox.Enabled = true;

                RestartUDPlabel.Visible = true;
                ConnectLabel.Visible = true;
                HBLabel.Visible = true;

                // The button text names the mode that is not currently selected, because pressing
                // it switches to that mode.
                if (Gl.FT8orVarAC) {
                    this.ModeSelectButton.Text = "Switch to VarAC mode";
                } else {
                    this.ModeSelectButton.Text = "Switch to FT8 mode";
                }
                Update_FT8_or_VarAC();

                StatusInfo.Text = "Loop frequency mode is active!";
                Gl.SoftwareID = "Not active";

                // SetLoopMode is set only after the controls and the port 2 connection are
                // arranged, and only then are ButtonIsChanged, the Watch4 reset and ActivateButton
                // run.
                this.SetLoopMode = true;
                ButtonIsChanged();
                Watch4.Reset();
                Gl.PatienceStop = true;
                ActivateButton();
            } else {
                // Outside set-loop mode the offset option is hidden and port 2 auto-connect is
                // shown again, reversing the hiding done by the groupBoxP23 loop.
                P2OffSetcheckBox.Visible = false;
                P2AutoConnectcheckBox.Visible = true;
            }

            // Auto-connect runs last, after every mode and control has been set from the ini
            // values.
            if (P1AutoConnectcheckBox.Checked) {
                P1Connect_Button_Click(null, null);
            }

            // Port 2 is not auto-connected in set-loop mode, because the set-loop block has
            // already called its connect handler and this check keeps it from being called a
            // second time.
            if (P2AutoConnectcheckBox.Checked && !P2SetLoopFrequencycheckBox.Checked) {
                P2Connect_Button_Click(null, null);
            }
        }
    }
}
