/*
 * Implements a Windows Forms audio utility built on NAudio. It records seven fixed voice slots, or
 * any chosen file, to 22000 Hz stereo WAV and plays them back on a chosen output, optionally also
 * on a default output. It also relays two live input-to-output streams (RX and TX) through
 * buffered providers. Device lists are built once in the constructor, so combo box positions
 * follow device numbers, and settings round-trip through a 21-line ini file that is read at start
 * and written on close. A 100 ms clock timer enforces time limits, ends sessions, applies folder
 * changes and launches a companion executable once. Two shared-memory arrays exchange toggle
 * flags, TX/RX switching, a shutdown request and the active folder with another process, with the
 * value 9 in slot 9 as the handshake marker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using log4net;
using NAudio.CoreAudioApi;
using NAudio.Wave;
using SharedMemory;

namespace FenveTec_Audio
{
    public class MainForm : Form
    {
        /// <summary>
        /// Named log4net logger used for every log entry in this form; the field called Program is
        /// only this logger.
        /// </summary>
        private readonly ILog Program = LogManager.GetLogger("AudioProgramLogger");

        private string AppName = "Daltezo FT-991A (LOCAL ONLY) Audio (B) Utility";
        private string Version = "Beta release C# 1.20260505";
        private string Copyright = "© 2024-2026 Example Author (N0CALL)";

        /// <summary>
        /// IniFlag is true only between a successful line count and the parameter read in
        /// ReadFromIni. Initdone turns true at the end of the constructor, so the combo box change
        /// handlers ignore the selections restored from the ini file.
        /// </summary>
        private bool IniFlag = true, Initdone = false, AudioShutdown = false;
        /// <summary>
        /// IniLines is the exact line count a valid ini file must have: 3 paths + 7 combo texts + 4
        /// position/size values + 7 volumes = 21. IniCount holds the counted lines, or -1 when the
        /// file is missing.
        /// </summary>
        private int IniCount = 0, IniLines = 21;
        private string IniFile = "", IniTemp = "", Message = "", Caption = "", FoundFile = "", PosX = "", PosY = "", SizeX = "", SizeY = "";
        private string RedirectAInfo = "", RedirectBInfo = "";

        /// <summary>
        /// Friendly names of all active capture and render endpoints from the Core Audio
        /// enumerator. GetFullAudioName searches them to replace the shorter names reported by the
        /// WaveIn/WaveOut capability queries.
        /// </summary>
        public string[] AudioChannel;
        public int AudioCount = 0;
        public MMDeviceEnumerator enumerator = new MMDeviceEnumerator();
        private readonly int Screen_Width = Screen.PrimaryScreen.Bounds.Width;
        private readonly int Screen_Height = Screen.PrimaryScreen.Bounds.Height;

        public WaveIn RecordingSource = null;
        public WaveFileWriter RecordingWaveFile = null;

        public WaveIn RedirectWaveInA = null;
        public BufferedWaveProvider RedirectWaveProviderA = null;
        public WaveOut RedirectWaveOutA = null;

        public WaveIn RedirectWaveInB = null;
        public BufferedWaveProvider RedirectWaveProviderB = null;
        public WaveOut RedirectWaveOutB = null;

        private WaveOutEvent DefaultOutputDevice = null;
        private WaveOutEvent PlayOutputDevice = null;
        private AudioFileReader DefaultAudioFile = null;
        private AudioFileReader PlayAudioFile = null;

        /// <summary>
        /// Session counters (A = RX, B = TX) are reset on each redirect start. The Tot counters are
        /// only zero when the form is created and keep growing across sessions.
        /// </summary>
        private long RecievedAPackages = 0, RecievedBPackages = 0, RecievedAPackTot = 0, RecievedBPackTot = 0;
        private long RecievedABytes = 0, RecievedBBytes = 0, RecievedABytesTot = 0, RecievedBBytesTot = 0;
        /// <summary>
        /// SavedPackages and SavedBytes count buffers and bytes written to the current recording
        /// and are reset in StartRecordingWav.
        /// </summary>
        private long SavedPackages = 0, SavedBytes = 0, FileDataSize = 0;

        public WaveInEvent sourcestream;
        /// <summary>
        /// Watch1 times the current record or play session and is reset on each start and stop.
        /// Watch2 runs from construction and feeds the "Active" uptime in the status bar.
        /// </summary>
        private Stopwatch Watch1 = new Stopwatch();
        private Stopwatch Watch2 = new Stopwatch();
        private TimeSpan PastTime1;
        private TimeSpan PastTime2;
        /// <summary>
        /// Slot of the current session: 1 to 7 for the fixed voice files, 8 for a file picked in a
        /// dialog, 0 when idle. The stop handlers only stop and log for 1 to 8.
        /// </summary>
        private int ActiveMessage = 0;

        /// <summary>
        /// Volume percentages (0 to 100, matching the track bar range) kept in the ini file. TVB1
        /// drives the default output, TVB4 the RX redirect output, TVB6 the TX redirect output and
        /// TVB7 the file player, each applied as TVBn / 100, so 95 gives 0.95.
        /// </summary>
        public int TVB1 = 95, TVB2 = 95, TVB3 = 95, TVB4 = 95, TVB5 = 95, TVB6 = 95, TVB7 = 95;
        /// <summary>
        /// Device counts come from the WinMM device lists. IPCWriteCount counts the 5 ms handshake
        /// polls of the current shared-memory write.
        /// </summary>
        private int AudioDeviceIn = 0, AudioDeviceOut = 0, IPCWriteCount = 0;

        private string FNameRecording { get; set; }
        private string FNamePlaying { get; set; }
        private FileInfo SelectedFile;

        /// <summary>
        /// Maxtime is the session limit in seconds checked by ClockTimer_Tick: 60 for voice slots,
        /// 600 for dialog files, forced to 0 when playback ends. InfoLabelCnt counts clock ticks
        /// since the status label last got a new message.
        /// </summary>
        private int Maxtime = 60, ButtonCnt = 0, InfoLabelCnt = 0;
        /// <summary>
        /// Start-up steps driven by clock ticks: RemoteStart launches the companion process after
        /// 100 ticks, TriggerIPC fires the first shared-memory write after 160 ticks, and
        /// RemoteStartCycle repeats that write for a few more ticks.
        /// </summary>
        private bool TriggerIPC = true;
        private int TriggerIPCCnt = 0;
        private bool RemoteStart = true;
        private int RemoteStartCnt = 0;
        private bool RemoteStartCycle = false;
        private int RemoteStartCycleCnt = 0;
        /// <summary>
        /// Ticks before the status label falls back to "Inactive.": 79 for the first message, then
        /// 49. At 100 ms per tick that is about 8 s, then about 5 s.
        /// </summary>
        private int InfoLabelDelay = 79;
        private string TimeUsed = "";
        /// <summary>
        /// True while no record/play session runs. EnableButtons sets it and the StartTimer_*
        /// methods clear it; ClockTimer_Tick ends an active session when it sees it true.
        /// </summary>
        private bool RecPlayStopped;
        private bool Rec_Active = false, Play_Active = false;

        private readonly string AppPath = "";
        /// <summary>
        /// SwapPath is the active folder whose Audio subfolder holds the FMChannel files.
        /// RemotePath is the requested folder, from the ini file or from shared memory, and
        /// ClockTimer_Tick copies it into SwapPath when the two differ.
        /// </summary>
        private string SwapPath = "", RemotePath = "", ReceivedPath = "";
        /// <summary>
        /// Start folders for the save and open dialogs. They are updated from the last chosen file
        /// and written to the ini file.
        /// </summary>
        private string SaveAudioToFilePath = "", LoadAudioFromFilePath = "";
        /// <summary>
        /// Combo box texts restored from and saved to the ini file in this order: default output,
        /// record input, RX input, RX output, TX input, TX output, file player output.
        /// </summary>
        private string Combo1_Text = "", Combo2_Text = "", Combo3_Text = "", Combo4_Text = "";
        private string Combo5_Text = "", Combo6_Text = "", Combo7_Text = "";

        /// <summary>
        /// TX_Active and RX_Active record whether TXOnMode/RXOnMode switched the redirects on, so
        /// repeated remote requests don't restart them. The four *_On_Off flags are the toggle
        /// states written to shared-memory slots 0 to 3.
        /// </summary>
        private bool TX_Active = false, RX_Active = false;
        private bool MOX_On_Off = false, VOX_On_Off = false, BKIN_On_Off = false, REMAUD_On_Off = false;
        /// <summary>
        /// IPCCnt counts accepted incoming messages, IPCReq completed writes, and IPCFail writes
        /// whose handshake went unanswered. All three are shown in the status bar.
        /// </summary>
        private int IPCCnt = 0, IPCReq = 0, IPCFail = 0;

        private IContainer components = null;
        private ToolTip toolTip;
        private System.Windows.Forms.Timer ClockTimer;
        private CheckBox DefaultOnOff;
        private Button ClearAllVoiceButton;
        private Button Voice5ClrButton;
        private Button Voice4ClrButton;
        private Button Voice3ClrButton;
        private Button Voice2ClrButton;
        private Button Voice1ClrButton;
        private Label label1;
        private ComboBox DefaultOutputComboBox;
        private Button SelectedPlayButton;
        private Button SelectedRecordButton;
        private Label label8;
        private Button Redirect2StopButton;
        private Button Redirect2StartButton;
        private Label label6;
        private Label label5;
        private Label label7;
        private Label label2;
        private ComboBox RedirectBOutputComboBox;
        private ComboBox RedirectBInputComboBox;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel StatusDateTime;
        private ToolStripStatusLabel StatusActiveLabel;
        private ToolStripStatusLabel InfoStatusLabel;
        private Button StopPlayButton;
        private Button StopRecButton;
        private Button CloseButton;
        private Button BKINOnOffButton;
        private Button VoxOnOffButton;
        private Button MoxOnOffButton;
        private TextBox InfoBox;
        private ComboBox PlayOutputComboBox;
        private ComboBox RecInputComboBox;
        private Button StartRecButton5;
        private Button StartRecButton4;
        private Button StartRecButton3;
        private Button StartRecButton2;
        private Button StartRecButton1;
        private Button PlayVoiceButton5;
        private Button PlayVoiceButton4;
        private Button PlayVoiceButton3;
        private Button PlayVoiceButton2;
        private Button PlayVoiceButton1;
        private Button KeepOnTopButton;
        private CheckBox DebugCheckBox;
        private ToolStripStatusLabel IPCReceived;
        private ToolStripStatusLabel IPCRequest;
        private Button Redirect1StopButton;
        private Button Redirect1StartButton;
        private Label label4;
        private Label label3;
        private ComboBox RedirectAOutputComboBox;
        private ComboBox RedirectAInputComboBox;
        private Button Voice6ClrButton;
        private Button StartRecButton6;
        private Button PlayVoiceButton6;
        private Button Voice7ClrButton;
        private Button StartRecButton7;
        private Button PlayVoiceButton7;
        private Label label9;
        private Label label11;
        private Label label10;
        private System.Windows.Forms.Timer IPCRead;
        private System.Windows.Forms.Timer IPCWrite;
        private ToolStripStatusLabel IPCErrors;
        private Button REMAUDIOOnOffButton;
        private Button button1;
        private TrackBar trackBar1;
        private Panel VP1;
        private Panel VP2;
        private TrackBar trackBar2;
        private Panel VP3;
        private TrackBar trackBar3;
        private Panel VP4;
        private TrackBar trackBar4;
        private Panel VP5;
        private TrackBar trackBar5;
        private Panel VP6;
        private TrackBar trackBar6;
        private Panel VP7;
        private TrackBar trackBar7;
        private Label RecievedAPackagesLabel;
        private Label RecievedABytesLabel;
        private Label RecievedBPackagesLabel;
        private Label RecievedBBytesLabel;
        private Label RecievedATotPackagesLabel;
        private Label RecievedATotBytesLabel;
        private Label RecievedBTotPackagesLabel;
        private Label RecievedBTotBytesLabel;

        /// <summary>
        /// Builds the device lists, loads the ini file and restores the UI. The order matters: the
        /// combo boxes must be filled before their saved texts are applied, and Initdone is set
        /// only afterwards.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            VP1.Visible = false;
            VP2.Visible = false;
            VP3.Visible = false;
            VP4.Visible = false;
            VP5.Visible = false;
            VP6.Visible = false;
            VP7.Visible = false;

            // Watch1 stays stopped until a session starts, while Watch2 starts now to measure how
            // long the window has been open.
            Watch1.Reset();
            Watch1.Stop();
            Watch2.Reset();
            Watch2.Start();
            InfoBox.Clear();

            DefaultOutputComboBox.Items.Clear();
            RecInputComboBox.Items.Clear();
            RedirectAInputComboBox.Items.Clear();
            RedirectAOutputComboBox.Items.Clear();
            RedirectBInputComboBox.Items.Clear();
            RedirectBOutputComboBox.Items.Clear();
            PlayOutputComboBox.Items.Clear();

            // The name array is sized by the WinMM input and output counts and filled from the
            // Core Audio endpoint list. DeviceCount ends as the number of endpoint names actually
            // stored and bounds the later name search.
            AudioDeviceIn = WaveIn.DeviceCount;
            AudioDeviceOut = WaveOut.DeviceCount;
            AudioChannel = new string[AudioDeviceIn + AudioDeviceOut];

            int DeviceCount = 0;
            foreach (MMDevice device in enumerator.EnumerateAudioEndPoints(DataFlow.All, DeviceState.Active))
            {
                AudioChannel[DeviceCount] = device.FriendlyName;
                DeviceCount++;
            }

            // Inputs are added in device-number order to all three input combo boxes, so each
            // box's SelectedIndex can be used directly as WaveIn.DeviceNumber.
            for (int i = 0; i <= AudioDeviceIn - 1; i++)
            {
                WaveInCapabilities deviceInfoIn = WaveIn.GetCapabilities(i);

                // Names longer than 28 characters are swapped for the first endpoint name that
                // contains them; shorter names are used as reported.
                if (deviceInfoIn.ProductName.Length > 28)
                {
                    RecInputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoIn.ProductName));
                    RedirectAInputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoIn.ProductName));
                    RedirectBInputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoIn.ProductName));
                }
                else
                {
                    RecInputComboBox.Items.Add(deviceInfoIn.ProductName);
                    RedirectAInputComboBox.Items.Add(deviceInfoIn.ProductName);
                    RedirectBInputComboBox.Items.Add(deviceInfoIn.ProductName);
                }
            }

            // Outputs are added in device-number order to the four output boxes, so SelectedIndex
            // doubles as the WaveOut/WaveOutEvent device number.
            for (int i = 0; i <= AudioDeviceOut - 1; i++)
            {
                WaveOutCapabilities deviceInfoOut = WaveOut.GetCapabilities(i);

                if (deviceInfoOut.ProductName.Length > 28)
                {
                    DefaultOutputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoOut.ProductName));
                    RedirectAOutputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoOut.ProductName));
                    RedirectBOutputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoOut.ProductName));
                    PlayOutputComboBox.Items.Add(GetFullAudioName(DeviceCount, deviceInfoOut.ProductName));
                }
                else
                {
                    DefaultOutputComboBox.Items.Add(deviceInfoOut.ProductName);
                    RedirectAOutputComboBox.Items.Add(deviceInfoOut.ProductName);
                    RedirectBOutputComboBox.Items.Add(deviceInfoOut.ProductName);
                    PlayOutputComboBox.Items.Add(deviceInfoOut.ProductName);
                }
            }

            Program.InfoFormat("_______________________________________________________________________________________", Array.Empty<object>());
            Program.InfoFormat("Application Started.", Array.Empty<object>());
            Text = AppName + " - " + Version + " - " + Copyright;
            Program.InfoFormat(Text, Array.Empty<object>());

            // BaseDirectory is joined to "Audio" and to executable names by plain concatenation,
            // so it is expected to end with a path separator. The active folder starts as the
            // application folder.
            AppPath = AppDomain.CurrentDomain.BaseDirectory;
            SwapPath = AppPath;

            // A failure to create the Audio folder is only logged and start-up continues.
            try
            {
                if (Directory.Exists(AppPath + "Audio"))
                    Program.InfoFormat(AppPath + "Audio already exists.", Array.Empty<object>());
                else
                {
                    Directory.CreateDirectory(AppPath + "Audio");
                    Program.InfoFormat("A new directory " + AppPath + "Audio was created", Array.Empty<object>());
                }
            }
            catch (Exception ex)
            {
                Program.InfoFormat("Creating a new Audio directory failed: {0}", ex.ToString());
            }

            Program.InfoFormat("Application Path   : " + AppPath, Array.Empty<object>());
            Program.InfoFormat("Monitor Screensize : " + Screen_Width.ToString() + " x " + Screen_Height.ToString() + " pixels.", Array.Empty<object>());

            // ReadFromIni may show message boxes and rewrite the file before the form is shown. It
            // also sets the window position, size and volumes.
            IniFile = Path.Combine(AppPath, "FenveTec_Audio.ini");
            ReadFromIni();

            // Setting Text can select a matching list item and raise SelectedIndexChanged.
            // Initdone is still false here, so those handlers do nothing during the restore.
            DefaultOutputComboBox.Text = Combo1_Text;
            RecInputComboBox.Text = Combo2_Text;
            RedirectAInputComboBox.Text = Combo3_Text;
            RedirectAOutputComboBox.Text = Combo4_Text;
            RedirectBInputComboBox.Text = Combo5_Text;
            RedirectBOutputComboBox.Text = Combo6_Text;
            PlayOutputComboBox.Text = Combo7_Text;

            // From here on, combo box changes stop the affected session. EnableButtons also
            // disables play/clear buttons whose slot file is missing.
            Initdone = true;
            RecPlayStopped = true;
            EnableButtons();

            Program.InfoFormat("Audio Default output volume is set to " + TVB1.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio Default output volume is set to " + TVB1.ToString() + "%." + "\r\n");
            Program.InfoFormat("Audio RX redirect output volume is set to " + TVB4.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio RX redirect output volume is set to " + TVB4.ToString() + "%." + "\r\n");
            Program.InfoFormat("Audio TX redirect output volume is set to " + TVB6.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio TX redirect output volume is set to " + TVB6.ToString() + "%." + "\r\n");
            Program.InfoFormat("Audio File player output volume is set to " + TVB7.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio File player output volume is set to " + TVB7.ToString() + "%." + "\r\n");

            // Marks the RX counters red and idle. No RX redirect exists yet, so the stop call only
            // logs its message.
            RXOffMode();
            UpdatePathStatusLine();

            // The window starts on top, matching the button text set next, whatever the designer
            // text says.
            TopMost = true;
            KeepOnTopButton.Text = "Window on top ON";
        }

        /// <summary>
        /// Returns the first of the first NmbrDevices endpoint names that contains ShortName, or
        /// ShortName itself when none does. For example, "Mic (ABC USB Aud" returns "Mic (ABC USB
        /// Audio Device)" if that endpoint is listed. With several matches the earliest endpoint
        /// wins.
        /// </summary>
        public string GetFullAudioName(int NmbrDevices, string ShortName)
        {
            for (int i = 0; i < NmbrDevices; i++)
            {
                if (AudioChannel[i].IndexOf(ShortName) > -1)
                    return AudioChannel[i];
            }

            return ShortName;
        }

        /// <summary>
        /// Checks the ini file by line count and offers to recreate it when it is missing or wrong.
        /// It then reads the 21 values in the order WriteToIni writes them and clears IniFlag on
        /// exit.
        /// </summary>
        private void ReadFromIni()
        {
            IniCount = 0;
            IniFlag = false;
            // IniCount -1 marks a missing file, so the prompt below can tell "missing" from "wrong
            // line count".
            if (!File.Exists(IniFile))
            {
                IniCount = -1;
                IniFlag = false;
            }
            else
            {
                try
                {
                    using (StreamReader file = new StreamReader(IniFile))
                    {
                        // Counts lines only; the values are read in a second pass once the count
                        // is known to be exact.
                        while ((IniTemp = file.ReadLine()) != null)
                            IniCount++;

                        file.Close();
                        // Only an exact match passes, so a file with 20 or 22 lines is treated as
                        // corrupt.
                        if (IniCount == IniLines)
                            IniFlag = true;
                    }
                }
                catch (Exception ex)
                {
                    Program.InfoFormat("The FenveTec_Audio.ini file could not be read(lines): " + ex.Message, Array.Empty<object>());
                }
            }

            if (!IniFlag)
            {
                if (IniCount == -1)
                {
                    Message = "No FenveTec_Audio.ini found.\n\nIs it ok to create a new default ini file?";
                    Caption = "No FenveTec_Audio.ini found!";
                }
                else
                {
                    Message = "Corrupted FenveTec_Audio.ini found.\nFound " + IniCount.ToString() + " out of " + IniLines.ToString() + " Lines.\n\nIs it ok to create a new default ini file?";
                    Caption = "Corrupted FenveTec_Audio.ini found!";
                }

                // On Yes, defaults are written and the method calls itself once more; the fresh
                // file has 21 lines, so the second pass reads it. On No, the field initial values
                // stay in effect and the file is left as it is.
                if (MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    WriteToIni(true);
                    MessageBox.Show("New FenveTec_Audio.ini is saved.", "New FenveTec_Audio.ini", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ReadFromIni();
                }
            }
            else
            {
                try
                {
                    using (StreamReader file = new StreamReader(IniFile))
                    {
                        // Each value is identified by its position in the file, not by a key, so
                        // this sequence must match WriteToIni line for line.
                        SaveAudioToFilePath = file.ReadLine();
                        LoadAudioFromFilePath = file.ReadLine();
                        RemotePath = file.ReadLine();

                        Combo1_Text = file.ReadLine();
                        Combo2_Text = file.ReadLine();
                        Combo3_Text = file.ReadLine();
                        Combo4_Text = file.ReadLine();
                        Combo5_Text = file.ReadLine();
                        Combo6_Text = file.ReadLine();
                        Combo7_Text = file.ReadLine();

                        // Parsing stops at the first value int.Parse rejects. Values read before
                        // it are applied and the rest keep their current values. Width and Height
                        // are also held to the form's fixed 915 x 548 size.
                        try
                        {
                            PosX = file.ReadLine();
                            Left = int.Parse(PosX);
                            PosY = file.ReadLine();
                            Top = int.Parse(PosY);
                            SizeX = file.ReadLine();
                            Width = int.Parse(SizeX);
                            SizeY = file.ReadLine();
                            Height = int.Parse(SizeY);
                            TVB1 = int.Parse(file.ReadLine());
                            TVB2 = int.Parse(file.ReadLine());
                            TVB3 = int.Parse(file.ReadLine());
                            TVB4 = int.Parse(file.ReadLine());
                            TVB5 = int.Parse(file.ReadLine());
                            TVB6 = int.Parse(file.ReadLine());
                            TVB7 = int.Parse(file.ReadLine());
                        }
                        catch (FormatException e)
                        {
                            // This message goes to the console, not to the log file.
                            Console.WriteLine("Error reading XY positions and Volume slider parameters: " + e.Message);
                        }

                        file.Close();
                    }
                }
                catch (Exception ex)
                {
                    Program.InfoFormat("The FenveTec_Audio.ini file could not read some Parameters): " + ex.Message, Array.Empty<object>());
                }
            }

            IniFlag = false;
        }

        /// <summary>
        /// Overwrites the ini file with all 21 values. With ResetFlag true it first restores
        /// defaults and centres the window; on a 1920 x 1080 screen, for example, Left = (1920 -
        /// 915) / 2 = 502 and Top = (1080 - 548) / 2 = 266.
        /// </summary>
        public void WriteToIni(bool ResetFlag)
        {
            if (ResetFlag)
            {
                // Both dialog folders default to the Audio subfolder, and the requested folder
                // defaults to the application folder.
                SaveAudioToFilePath = SwapPath + "Audio";
                LoadAudioFromFilePath = SwapPath + "Audio";
                RemotePath = AppPath;

                Combo1_Text = "";
                Combo2_Text = "";
                Combo3_Text = "";
                Combo4_Text = "";
                Combo5_Text = "";
                Combo6_Text = "";
                Combo7_Text = "";
                Left = (Screen_Width - 915) / 2;
                Top = (Screen_Height - 548) / 2;
                PosX = Left.ToString();
                PosY = Top.ToString();
                SizeX = Width.ToString();
                SizeY = Height.ToString();

                TVB1 = 95;
                TVB2 = 95;
                TVB3 = 95;
                TVB4 = 95;
                TVB5 = 95;
                TVB6 = 95;
                TVB7 = 95;
            }

            using (StreamWriter savefile = new StreamWriter(IniFile, false))
            {
                savefile.WriteLine(SaveAudioToFilePath);
                savefile.WriteLine(LoadAudioFromFilePath);
                savefile.WriteLine(RemotePath);

                savefile.WriteLine(Combo1_Text);
                savefile.WriteLine(Combo2_Text);
                savefile.WriteLine(Combo3_Text);
                savefile.WriteLine(Combo4_Text);
                savefile.WriteLine(Combo5_Text);
                savefile.WriteLine(Combo6_Text);
                savefile.WriteLine(Combo7_Text);

                // Live bounds are saved only in the normal window state. Otherwise the values last
                // cached by MainForm_LocationChanged are written, so a minimised window's
                // off-screen coordinates are not stored.
                if (WindowState == FormWindowState.Normal)
                {
                    savefile.WriteLine(this.Left.ToString());
                    savefile.WriteLine(this.Top.ToString());
                    savefile.WriteLine(this.Width.ToString());
                    savefile.WriteLine(this.Height.ToString());
                }
                else
                {
                    savefile.WriteLine(PosX);
                    savefile.WriteLine(PosY);
                    savefile.WriteLine(SizeX);
                    savefile.WriteLine(SizeY);
                }

                savefile.WriteLine(TVB1.ToString());
                savefile.WriteLine(TVB2.ToString());
                savefile.WriteLine(TVB3.ToString());
                savefile.WriteLine(TVB4.ToString());
                savefile.WriteLine(TVB5.ToString());
                savefile.WriteLine(TVB6.ToString());
                savefile.WriteLine(TVB7.ToString());

                savefile.Flush();
                savefile.Close();
            }
        }

        /// <summary>
        /// Saves the combo texts, shuts down the active streams it handles, and writes the ini
        /// file.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Combo1_Text = DefaultOutputComboBox.Text;
            Combo2_Text = RecInputComboBox.Text;
            Combo3_Text = RedirectAInputComboBox.Text;
            Combo4_Text = RedirectAOutputComboBox.Text;
            Combo5_Text = RedirectBInputComboBox.Text;
            Combo6_Text = RedirectBOutputComboBox.Text;
            Combo7_Text = PlayOutputComboBox.Text;

            // Forcing the check box on makes OnPlaybackStopped below also dispose the default
            // output device and its reader, which it skips when unchecked.
            DefaultOnOff.Checked = true;
            // The stop handlers are called directly with null arguments. None of them reads its
            // arguments and each checks its fields for null, so each does nothing when its stream
            // is not running.
            RecordingWaveSource_RecordingStopped(null, null);
            RedirectB_RecordingStopped(null, null);
            RedirectB_PlaybackStopped(null, null);
            OnPlaybackStopped(null, null);
            WriteToIni(false);
            Watch1.Stop();
            Watch1.Reset();
            Watch2.Stop();
            Watch2.Reset();
            Program.InfoFormat("Voice message options - Record & Playing window is closed - " + StatusActiveLabel.Text + ".", Array.Empty<object>());
        }

        /// <summary>
        /// Caches the bounds only in the normal state, so WriteToIni has usable values when the
        /// window is minimised at close.
        /// </summary>
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                PosX = Left.ToString();
                PosY = Top.ToString();
                SizeX = Width.ToString();
                SizeY = Height.ToString();
            }
        }

        private void CloselButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The MOX button starts with a dark orange border and the flag false, so the first click
        /// turns it on (green); after that, green means on and red off. IPCWrite.Start schedules a
        /// single shared-memory write, because IPCWrite_Tick stops its timer itself.
        /// </summary>
        private void MoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (MoxOnOffButton.FlatAppearance.BorderColor == Color.Red || !MOX_On_Off)
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
                MOX_On_Off = true;
            }
            else
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
                MOX_On_Off = false;
            }

            IPCWrite.Start();
        }

        /// <summary>
        /// Same toggle pattern as MOX for the BK-IN flag, which is written to shared-memory slot 1.
        /// </summary>
        private void BKINOnOffButton_Click(object sender, EventArgs e)
        {
            if (BKINOnOffButton.FlatAppearance.BorderColor == Color.Red || !BKIN_On_Off)
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
                BKIN_On_Off = true;
            }
            else
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;
                BKIN_On_Off = false;
            }

            IPCWrite.Start();
        }

        /// <summary>
        /// Same toggle pattern for the VOX flag, shared-memory slot 2.
        /// </summary>
        private void VoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (VoxOnOffButton.FlatAppearance.BorderColor == Color.Red || !VOX_On_Off)
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
                VOX_On_Off = true;
            }
            else
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
                VOX_On_Off = false;
            }

            IPCWrite.Start();
        }

        /// <summary>
        /// Same toggle pattern for the Rem-Audio flag, shared-memory slot 3.
        /// </summary>
        private void REMAUDIOOnOffButton_Click(object sender, EventArgs e)
        {
            if (REMAUDIOOnOffButton.FlatAppearance.BorderColor == Color.Red || !REMAUD_On_Off)
            {
                REMAUDIOOnOffButton.FlatAppearance.BorderColor = Color.Green;
                REMAUD_On_Off = true;
            }
            else
            {
                REMAUDIOOnOffButton.FlatAppearance.BorderColor = Color.Red;
                REMAUD_On_Off = false;
            }

            IPCWrite.Start();
        }

        /// <summary>
        /// Records slot 1 into Audio\FMChannel1.wav under the active folder with a 60 s limit;
        /// ClockTimer_Tick calls StopRecButton_Click once Watch1 passes Maxtime. Any existing file
        /// for the slot is replaced.
        /// </summary>
        private void StartRecButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            Maxtime = 60;
            Rec_Active = true;
            StartTimer_RecOption();
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel1.wav");
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-1 Button.", Array.Empty<object>());
        }

        /// <summary>
        /// Same sequence as slot 1, writing FMChannel2.wav.
        /// </summary>
        private void StartRecButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            Maxtime = 60;
            Rec_Active = true;
            StartTimer_RecOption();
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel2.wav");
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-2 Button.", Array.Empty<object>());
        }

        private void StartRecButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            Maxtime = 60;
            Rec_Active = true;
            StartTimer_RecOption();
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel3.wav");
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-3 Button.", Array.Empty<object>());
        }

        private void StartRecButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            Maxtime = 60;
            Rec_Active = true;
            StartTimer_RecOption();
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel4.wav");
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-4 Button.", Array.Empty<object>());
        }

        /// <summary>
        /// Slots 5 to 7 set the file name before StartTimer_RecOption. The timer method doesn't
        /// read it, so the order has no effect.
        /// </summary>
        private void StartRecButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            Maxtime = 60;
            Rec_Active = true;
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel5.wav");
            StartTimer_RecOption();
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-5 Button.", Array.Empty<object>());
        }

        private void StartRecButton6_Click(object sender, EventArgs e)
        {
            ActiveMessage = 6;
            Maxtime = 60;
            Rec_Active = true;
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel6.wav");
            StartTimer_RecOption();
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-6 Button.", Array.Empty<object>());
        }

        private void StartRecButton7_Click(object sender, EventArgs e)
        {
            ActiveMessage = 7;
            Maxtime = 60;
            Rec_Active = true;
            FNameRecording = Path.Combine(SwapPath + "Audio", "FMChannel7.wav");
            StartTimer_RecOption();
            StartRecordingWav();
            Program.InfoFormat("Activated Record Voice-7 Button.", Array.Empty<object>());
        }

        /// <summary>
        /// Plays slot 1; the button is only enabled while the file exists (see
        /// ConfirmAudioFilesExist). When playback ends by itself, Maxtime drops to 0 and the next
        /// clock tick runs StopPlayButton_Click.
        /// </summary>
        private void PlayVoiceButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            Maxtime = 60;
            Play_Active = true;
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel1.wav");
            StartTimer_PlayOption();
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-1 Button.", Array.Empty<object>());
        }

        private void PlayVoiceButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            Maxtime = 60;
            Play_Active = true;
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel2.wav");
            StartTimer_PlayOption();
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-2 Button.", Array.Empty<object>());
        }

        private void PlayVoiceButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            Maxtime = 60;
            Play_Active = true;
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel3.wav");
            StartTimer_PlayOption();
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-3 Button.", Array.Empty<object>());
        }

        private void PlayVoiceButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            Maxtime = 60;
            Play_Active = true;
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel4.wav");
            StartTimer_PlayOption();
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-4 Button.", Array.Empty<object>());
        }

        /// <summary>
        /// Slots 5 to 7 set FNamePlaying after StartTimer_PlayOption. It still comes before
        /// PlayWavFileStart, which is the method that reads it.
        /// </summary>
        private void PlayVoiceButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            Maxtime = 60;
            Play_Active = true;
            StartTimer_PlayOption();
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel5.wav");
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-5 Button.", Array.Empty<object>());
        }

        private void PlayVoiceButton6_Click(object sender, EventArgs e)
        {
            ActiveMessage = 6;
            Maxtime = 60;
            Play_Active = true;
            StartTimer_PlayOption();
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel6.wav");
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-6 Button.", Array.Empty<object>());
        }

        private void PlayVoiceButton7_Click(object sender, EventArgs e)
        {
            ActiveMessage = 7;
            Maxtime = 60;
            Play_Active = true;
            StartTimer_PlayOption();
            FNamePlaying = Path.Combine(SwapPath + "Audio", "FMChannel7.wav");
            PlayWavFileStart();
            Program.InfoFormat("Activated Play Voice-7 Button.", Array.Empty<object>());
        }

        /// <summary>
        /// Ends a recording. StopRecording makes NAudio raise RecordingStopped, whose handler
        /// disposes the WaveIn and finishes the WAV file. Called by the button, by the clock timer
        /// at the time limit, and by the combo box handlers.
        /// </summary>
        private void StopRecButton_Click(object sender, EventArgs e)
        {
            // Re-enables the buttons first. The slot file already exists since recording began, so
            // its play and clear buttons come back enabled. StopTimer_Option runs again at the
            // end.
            StopTimer_Option();
            // With ActiveMessage 0, i.e. already stopped, nothing is stopped or logged; only the
            // flags and buttons below are reset.
            switch (ActiveMessage)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    if (RecordingSource != null)
                        RecordingSource.StopRecording();
                    Program.InfoFormat("Triggered Stop Record Button.", Array.Empty<object>());
                    // TimeUsed comes from the last clock tick, so it can lag the real stop by up
                    // to one tick.
                    Program.InfoFormat("Recording audio: Saved to \"" + FNameRecording.ToString() + "\", after " + TimeUsed, Array.Empty<object>());
                    InfoBox.AppendText("Recording audio: Saved to \"" + FNameRecording.ToString() + "\", after " + TimeUsed + "\r\n");
                    break;
            }

            ActiveMessage = 0;
            Rec_Active = false;
            RecPlayStopped = true;
            StopTimer_Option();
        }

        /// <summary>
        /// Stop raises PlaybackStopped, and OnPlaybackStopped disposes devices and readers. This
        /// handler also runs from the clock tick after playback ended by itself, when the device is
        /// already gone and PlayWavFileStop does nothing.
        /// </summary>
        private void StopPlayButton_Click(object sender, EventArgs e)
        {
            switch (ActiveMessage)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                    PlayWavFileStop();
                    Program.InfoFormat("Triggered Stop Play Button.", Array.Empty<object>());
                    Program.InfoFormat("Playing Stop: \"" + FNamePlaying + "\", after " + TimeUsed, Array.Empty<object>());
                    InfoBox.AppendText("Playing Stop: \"" + FNamePlaying + "\", after " + TimeUsed + "\r\n");
                    break;
            }

            ActiveMessage = 0;
            Play_Active = false;
            RecPlayStopped = true;
            StopTimer_Option();
        }

        /// <summary>
        /// Puts the UI in recording state: Stop Playing is disabled, Stop Recording gets a green
        /// 2-pixel border, Watch1 restarts from zero, and all start, play and clear buttons wait
        /// for EnableButtons. Each start calls it twice, once from the click handler and once from
        /// StartRecordingWav, which just restarts Watch1.
        /// </summary>
        private void StartTimer_RecOption()
        {
            RecPlayStopped = false;
            StopPlayButton.Enabled = false;
            StopRecButton.FlatAppearance.BorderSize = 2;
            StopRecButton.FlatAppearance.BorderColor = Color.Green;
            Watch1.Reset();
            Watch1.Start();
            DisableButtons();
        }

        /// <summary>
        /// Playback counterpart of StartTimer_RecOption: Stop Recording is disabled and Stop
        /// Playing is highlighted green.
        /// </summary>
        private void StartTimer_PlayOption()
        {
            RecPlayStopped = false;
            StopRecButton.Enabled = false;
            StopPlayButton.FlatAppearance.BorderSize = 2;
            StopPlayButton.FlatAppearance.BorderColor = Color.Green;
            Watch1.Reset();
            Watch1.Start();
            DisableButtons();
        }

        private void DisableButtons()
        {
            PlayVoiceButton1.Enabled = false;
            PlayVoiceButton2.Enabled = false;
            PlayVoiceButton3.Enabled = false;
            PlayVoiceButton4.Enabled = false;
            PlayVoiceButton5.Enabled = false;
            PlayVoiceButton6.Enabled = false;
            PlayVoiceButton7.Enabled = false;
            StartRecButton1.Enabled = false;
            StartRecButton2.Enabled = false;
            StartRecButton3.Enabled = false;
            StartRecButton4.Enabled = false;
            StartRecButton5.Enabled = false;
            StartRecButton6.Enabled = false;
            StartRecButton7.Enabled = false;
            Voice1ClrButton.Enabled = false;
            Voice2ClrButton.Enabled = false;
            Voice3ClrButton.Enabled = false;
            Voice4ClrButton.Enabled = false;
            Voice5ClrButton.Enabled = false;
            Voice6ClrButton.Enabled = false;
            Voice7ClrButton.Enabled = false;
            ClearAllVoiceButton.Enabled = false;
            SelectedRecordButton.Enabled = false;
            SelectedPlayButton.Enabled = false;
        }

        /// <summary>
        /// Stops and clears Watch1 and returns the buttons to idle. RecPlayStopped is set by
        /// EnableButtons.
        /// </summary>
        private void StopTimer_Option()
        {
            Watch1.Stop();
            Watch1.Reset();
            EnableButtons();
        }

        /// <summary>
        /// Returns the UI to idle: both stop buttons get their black 1-pixel borders back and all
        /// buttons are enabled. ConfirmAudioFilesExist must run after this blanket enable so that
        /// play and clear buttons for missing files end up disabled.
        /// </summary>
        private void EnableButtons()
        {
            RecPlayStopped = true;
            StopRecButton.Enabled = true;
            StopRecButton.FlatAppearance.BorderSize = 1;
            StopRecButton.FlatAppearance.BorderColor = Color.Black;
            StopPlayButton.Enabled = true;
            StopPlayButton.FlatAppearance.BorderSize = 1;
            StopPlayButton.FlatAppearance.BorderColor = Color.Black;
            StartRecButton1.Enabled = true;
            StartRecButton2.Enabled = true;
            StartRecButton3.Enabled = true;
            StartRecButton4.Enabled = true;
            StartRecButton5.Enabled = true;
            StartRecButton6.Enabled = true;
            StartRecButton7.Enabled = true;
            PlayVoiceButton1.Enabled = true;
            PlayVoiceButton2.Enabled = true;
            PlayVoiceButton3.Enabled = true;
            PlayVoiceButton4.Enabled = true;
            PlayVoiceButton5.Enabled = true;
            PlayVoiceButton6.Enabled = true;
            PlayVoiceButton7.Enabled = true;
            Voice1ClrButton.Enabled = true;
            Voice2ClrButton.Enabled = true;
            Voice3ClrButton.Enabled = true;
            Voice4ClrButton.Enabled = true;
            Voice5ClrButton.Enabled = true;
            Voice6ClrButton.Enabled = true;
            Voice7ClrButton.Enabled = true;
            ConfirmAudioFilesExist();
            ClearAllVoiceButton.Enabled = true;
            SelectedRecordButton.Enabled = true;
            SelectedPlayButton.Enabled = true;
        }

        /// <summary>
        /// For each of the seven slots, enables play and clear only when FMChannelN.wav exists in
        /// the active folder's Audio subfolder. Record buttons are not affected, since recording
        /// creates the file.
        /// </summary>
        private void ConfirmAudioFilesExist()
        {
            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel1.wav")))
            {
                PlayVoiceButton1.Enabled = false;
                Voice1ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton1.Enabled = true;
                Voice1ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel2.wav")))
            {
                PlayVoiceButton2.Enabled = false;
                Voice2ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton2.Enabled = true;
                Voice2ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel3.wav")))
            {
                PlayVoiceButton3.Enabled = false;
                Voice3ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton3.Enabled = true;
                Voice3ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel4.wav")))
            {
                PlayVoiceButton4.Enabled = false;
                Voice4ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton4.Enabled = true;
                Voice4ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel5.wav")))
            {
                PlayVoiceButton5.Enabled = false;
                Voice5ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton5.Enabled = true;
                Voice5ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel6.wav")))
            {
                PlayVoiceButton6.Enabled = false;
                Voice6ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton6.Enabled = true;
                Voice6ClrButton.Enabled = true;
            }

            if (!File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel7.wav")))
            {
                PlayVoiceButton7.Enabled = false;
                Voice7ClrButton.Enabled = false;
            }
            else
            {
                PlayVoiceButton7.Enabled = true;
                Voice7ClrButton.Enabled = true;
            }
        }

        /// <summary>
        /// Runs every 100 ms (the timer's default interval) and drives everything time-based:
        /// session limits, status bar texts, the status timeout, switching to a requested folder,
        /// the one-time launch of the companion process, and the start-up IPC writes.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            PastTime1 = Watch1.Elapsed;
            // A session ends when Watch1 passes Maxtime or RecPlayStopped is set. For example, a
            // slot recording with Maxtime 60 stops on the first tick after 60.0 s; after playback
            // ends, Maxtime is 0, so any elapsed time exceeds it. When idle, Rec_Active and
            // Play_Active are both false and nothing is stopped.
            if (PastTime1.TotalSeconds > Maxtime || RecPlayStopped)
            {
                if (Rec_Active)
                    StopRecButton_Click(null, null);
                if (Play_Active)
                    StopPlayButton_Click(null, null);
            }
            else
            {
                // Shows seconds with one decimal and group separators; 1234.56 s, for example,
                // gives "1,234.6" in an English culture. Resetting InfoLabelCnt keeps the status
                // label from timing out during a session.
                TimeUsed = string.Format("{0:#,0.0}", PastTime1.TotalSeconds) + " seconds (Max:" + Maxtime.ToString() + ").";
                if (!RecPlayStopped)
                    InfoStatusLabel.Text = "Recording/Playing for " + TimeUsed;
                InfoLabelCnt = 0;
            }

            PastTime2 = Watch2.Elapsed;
            StatusDateTime.Text = DateTime.Now.ToString() + " ";
            // Uses TimeSpan.Hours, the hour component, so the uptime display starts again at 00
            // after 24 hours.
            StatusActiveLabel.Text = "Active: " + string.Format("{0:00}:{1:00}:{2:00} ", PastTime2.Hours, PastTime2.Minutes, PastTime2.Seconds);
            IPCRequest.Text = IPCReq.ToString() + " ";
            IPCReceived.Text = IPCCnt.ToString() + " ";
            IPCErrors.Text = IPCFail.ToString() + " ";

            // After InfoLabelDelay + 1 ticks without a new message (80 at first, about 8 s), the
            // label falls back to "Inactive." Later timeouts use 49.
            if (InfoLabelCnt > InfoLabelDelay)
            {
                InfoStatusLabel.Text = "Inactive.";
                InfoLabelDelay = 49;
                InfoLabelCnt = 0;
            }

            // A folder received through shared memory or read from the ini file becomes active
            // here, and an empty one falls back to the application folder. EnableButtons then
            // re-checks which slot files exist in the new folder.
            if (RemotePath != SwapPath)
            {
                if (RemotePath.Equals(""))
                {
                    SwapPath = AppPath;
                    RemotePath = SwapPath;
                }

                if (!RemotePath.Equals(""))
                    SwapPath = RemotePath;

                EnableButtons();
                UpdatePathStatusLine();
            }

            // About 10 s after start (100 ticks) the companion process is launched once. Each
            // named mutex is probed with a zero timeout; if it can't be taken at once, another
            // process holds it and the launch is skipped.
            if (RemoteStartCnt > 99 && RemoteStart)
            {
                using (Mutex RemoteB_mutex = new Mutex(false, "FenveTec_RemoteB"))
                {
                    if (!RemoteB_mutex.WaitOne(0, false))
                    {
                        InfoStatusLabel.Text = "FenveTec_RemoteB.exe was already running";
                        Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                        InfoLabelCnt = 0;
                        RemoteStart = false;
                        // Returning here skips the rest of this tick, including the counter
                        // increments. RemoteStart is already false, so this block won't run again.
                        return;
                    }

                    using (Mutex RemoteD_mutex = new Mutex(false, "FenveTec_RemoteD"))
                    {
                        if (!RemoteD_mutex.WaitOne(0, false))
                        {
                            InfoStatusLabel.Text = "FenveTec_RemoteD.exe was already running";
                            Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                            InfoLabelCnt = 0;
                            RemoteStart = false;
                            return;
                        }

                        // Launches the executable from the application folder only if the file
                        // exists. Whatever the outcome, RemoteStart ends false, so there is no
                        // retry.
                        try
                        {
                            FoundFile = AppPath + "FenveTec_RemoteB.exe";
                            if (File.Exists(FoundFile))
                            {
                                Program.InfoFormat(FoundFile + " is found.", Array.Empty<object>());
                                Process.Start(FoundFile);
                                InfoStatusLabel.Text = FoundFile + " is started.";
                                Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                                InfoLabelCnt = 0;
                            }
                            else
                            {
                                InfoStatusLabel.Text = FoundFile + " is not found!";
                                Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                                InfoLabelCnt = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            InfoStatusLabel.Text = FoundFile + " failed, not started.";
                            Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                            InfoLabelCnt = 0;

                            // A Win32Exception is reported as a bad file name or path and an
                            // InvalidOperationException as a missing file name. Other exceptions
                            // are only shown in the status label and the log.
                            if (ex is System.ComponentModel.Win32Exception)
                            {
                                MessageBox.Show("Remote process \"FenveTec_RemoteB.exe\" failed to start!!" + "\r\n" + "\r\n" + "System reports an Invalid/Unknown filename or Path!",
                                                              "Remote process start failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (ex is System.InvalidOperationException)
                                {
                                    MessageBox.Show("Remote process \"FenveTec_RemoteB.exe\" failed to start!!" + "\r\n" + "\r\n" + "System reports missing file name \"FenveTec_RemoteB.exe\"!",
                                                                  "Remote process start failed!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }

                InfoLabelCnt = 0;
                RemoteStart = false;
            }

            // About 16 s after start (160 ticks) the first IPC write is triggered, and
            // RemoteStartCycle repeats it. RemoteStartCycleCnt enters the next block at 0 through
            // 6, so IPCWrite.Start is called on seven consecutive ticks, the first on the same
            // tick as the trigger.
            if (TriggerIPC && TriggerIPCCnt > 159)
            {
                IPCWrite.Start();
                RemoteStartCycle = true;
                TriggerIPC = false;
            }

            if (RemoteStartCycle)
            {
                if (RemoteStartCycleCnt > 5)
                    RemoteStartCycle = false;

                RemoteStartCycleCnt++;
                IPCWrite.Start();
            }

            InfoLabelCnt++;
            TriggerIPCCnt++;
            RemoteStartCnt++;
        }

        /// <summary>
        /// Resetting InfoLabelCnt keeps the path message visible for the full timeout before
        /// "Inactive." returns.
        /// </summary>
        private void UpdatePathStatusLine()
        {
            InfoStatusLabel.Text = "Active Path is \"" + SwapPath + "\".";
            InfoLabelCnt = 0;
        }

        /// <summary>
        /// Opens the chosen input at 22000 Hz, 2 channels, 16 bits: 22000 x 2 x 2 = 88000 bytes per
        /// second. A 60 s slot therefore grows to about 5,280,000 bytes (5.0 MiB), and a 600 s
        /// dialog recording to about 52,800,000 bytes (50.4 MiB).
        /// </summary>
        private void StartRecordingWav()
        {
            SavedBytes = 0;
            SavedPackages = 0;

            RecordingSource = new WaveIn();
            // SelectedIndex equals the device number because the constructor filled the list in
            // device order.
            RecordingSource.DeviceNumber = RecInputComboBox.SelectedIndex;
            Program.InfoFormat("Recording audio: From device  \"" + RecInputComboBox.Text + "\".", Array.Empty<object>());
            InfoBox.AppendText("Recording audio: From device  \"" + RecInputComboBox.Text + "\"." + "\r\n");
            RecordingSource.WaveFormat = new WaveFormat(22000, 2);
            RecordingSource.DataAvailable += RecordingWaveSource_DataAvailable;
            RecordingSource.RecordingStopped += new EventHandler<StoppedEventArgs>(RecordingWaveSource_RecordingStopped);

            // The writer is created before StartRecording, so DataAvailable has a target from the
            // first buffer. It uses the capture format for the WAV header.
            RecordingWaveFile = new WaveFileWriter(FNameRecording, RecordingSource.WaveFormat);
            Program.InfoFormat("Recording audio: Saving to  \"" + FNameRecording + "\".", Array.Empty<object>());
            InfoBox.AppendText("Recording audio: Saving to  \"" + FNameRecording + "\"." + "\r\n");
            RecordingSource.StartRecording();
            StartTimer_RecOption();
        }

        /// <summary>
        /// Appends each captured buffer to the WAV file. Flushing after every buffer writes the
        /// data and updates the header lengths, so the file stays readable if the program stops
        /// mid-recording.
        /// </summary>
        private void RecordingWaveSource_DataAvailable(object sender, WaveInEventArgs e)
        {
            if (RecordingWaveFile != null)
            {
                SavedPackages++;
                SavedBytes += e.BytesRecorded;
                RecordingWaveFile.Write(e.Buffer, 0, e.BytesRecorded);
                RecordingWaveFile.Flush();
            }
        }

        /// <summary>
        /// Releases the capture device and finishes the WAV file by disposing the writer. Nulling
        /// both lets the next StartRecordingWav start fresh and makes a repeated call do nothing.
        /// </summary>
        private void RecordingWaveSource_RecordingStopped(object sender, StoppedEventArgs e)
        {
            if (RecordingSource != null)
            {
                RecordingSource.Dispose();
                RecordingSource = null;
            }

            if (RecordingWaveFile != null)
            {
                RecordingWaveFile.Dispose();
                RecordingWaveFile = null;
            }
        }

        /// <summary>
        /// Starts the RX redirect: captured buffers are queued into a BufferedWaveProvider, which a
        /// WaveOut on the chosen output plays with 100 ms latency. Session counters reset even when
        /// a redirect is already running; the method then returns without building a second
        /// pipeline.
        /// </summary>
        private void RedirectAStartButton_Click(object sender, EventArgs e)
        {
            RecievedABytes = 0;
            RecievedAPackages = 0;
            if (RedirectWaveInA != null)
                return;

            // The window-handle WaveIn delivers its events through this form's message loop, so
            // RedirectA_DataAvailable can update labels directly. Five 15 ms buffers at 88000
            // bytes/s hold 1320 bytes each.
            RedirectWaveInA = new WaveIn(Handle);
            RedirectWaveInA.NumberOfBuffers = 5;
            RedirectWaveInA.WaveFormat = new WaveFormat(22000, 2);
            RedirectWaveInA.DeviceNumber = RedirectAInputComboBox.SelectedIndex;
            RedirectWaveInA.BufferMilliseconds = 15;
            RedirectWaveInA.RecordingStopped += new EventHandler<StoppedEventArgs>(RedirectA_RecordingStopped);
            RedirectWaveInA.DataAvailable += RedirectA_DataAvailable;
            RedirectAInfo = "Redirect-RX Recording from device \"" + RedirectAInputComboBox.Text + "\" ";

            // The provider uses the capture format, so samples pass to the output unchanged.
            RedirectWaveProviderA = new BufferedWaveProvider(RedirectWaveInA.WaveFormat);
            RedirectWaveOutA = new WaveOut();
            RedirectWaveOutA.DeviceNumber = RedirectAOutputComboBox.SelectedIndex;

            RedirectWaveOutA.DesiredLatency = 100;
            RedirectWaveOutA.Init(RedirectWaveProviderA);
            RedirectWaveOutA.PlaybackStopped += new EventHandler<StoppedEventArgs>(RedirectA_PlaybackStopped);

            // Capture starts before playback. Until samples arrive, the provider returns silence
            // to the output.
            RedirectWaveInA.StartRecording();

            RedirectWaveOutA.Play();
            // Applies the saved percentage after Play; TVB4 = 95 gives 0.95. trackBar4 can change
            // it while the redirect runs.
            RedirectWaveOutA.Volume = (float)TVB4 / 100;
            RedirectAInfo = RedirectAInfo + "to RX PlayBack on device \"" + RedirectAOutputComboBox.Text + "\".";
            Program.InfoFormat(RedirectAInfo, Array.Empty<object>());
            InfoBox.AppendText(RedirectAInfo + "\r\n");
        }

        /// <summary>
        /// Only requests the stop; the RecordingStopped and PlaybackStopped handlers tear down the
        /// objects. The message is logged even when no redirect is running.
        /// </summary>
        private void RedirectAStopButton_Click(object sender, EventArgs e)
        {
            if (RedirectWaveInA != null)
                RedirectWaveInA.StopRecording();
            Program.InfoFormat("Audio redirection-RX is stopped!", Array.Empty<object>());
            InfoBox.AppendText("Audio redirection-RX is stopped!" + "\r\n");
        }

        /// <summary>
        /// Forwards each buffer to the output queue and updates the counters. At 15 ms per buffer
        /// that is about 67 packages and 88000 bytes (85.9 KiB) per second. Buffers arriving after
        /// the provider was dropped are ignored.
        /// </summary>
        private void RedirectA_DataAvailable(object sender, WaveInEventArgs e)
        {
            if (RedirectWaveProviderA != null)
            {
                RecievedAPackages++;
                RecievedAPackTot++;
                RecievedABytes += e.BytesRecorded;
                RecievedABytesTot += e.BytesRecorded;
                RedirectWaveProviderA.AddSamples(e.Buffer, 0, e.BytesRecorded);
                RecievedAPackagesLabel.Text = RecievedAPackages.ToString();
                RecievedABytesLabel.Text = FormatBytes(RecievedABytes);
                RecievedATotPackagesLabel.Text = RecievedAPackTot.ToString();
                RecievedATotBytesLabel.Text = FormatBytes(RecievedABytesTot);
            }
        }

        /// <summary>
        /// Runs when capture ends: stops the output, disposes and clears the input, and drops the
        /// provider so late buffers are discarded.
        /// </summary>
        private void RedirectA_RecordingStopped(object sender, StoppedEventArgs e)
        {
            if (RedirectWaveOutA != null)
                RedirectWaveOutA.Stop();

            if (RedirectWaveInA != null)
            {
                RedirectWaveInA.Dispose();
                RedirectWaveInA = null;
            }

            RedirectWaveProviderA = null;
        }

        /// <summary>
        /// When the output stops first, asks capture to stop, then disposes the output. Together
        /// with the handler above, this tears down the pipeline whichever side stops first.
        /// </summary>
        private void RedirectA_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            if (RedirectWaveInA != null)
                RedirectWaveInA.StopRecording();

            if (RedirectWaveOutA != null)
            {
                RedirectWaveOutA.Dispose();
                RedirectWaveOutA = null;
            }
        }

        /// <summary>
        /// Same pipeline as the RX redirect, for the TX device pair, using the B fields, its own
        /// counters and TVB6 as the volume.
        /// </summary>
        private void RedirectBStartButton_Click(object sender, EventArgs e)
        {
            RecievedBBytes = 0;
            RecievedBPackages = 0;
            if (RedirectWaveInB != null)
                return;

            RedirectWaveInB = new WaveIn(Handle);
            RedirectWaveInB.NumberOfBuffers = 5;
            RedirectWaveInB.WaveFormat = new WaveFormat(22000, 2);
            RedirectWaveInB.DeviceNumber = RedirectBInputComboBox.SelectedIndex;
            RedirectWaveInB.BufferMilliseconds = 15;
            RedirectWaveInB.RecordingStopped += new EventHandler<StoppedEventArgs>(RedirectB_RecordingStopped);
            RedirectWaveInB.DataAvailable += RedirectB_DataAvailable;
            RedirectBInfo = "Redirect-TX Recording from device \"" + RedirectBInputComboBox.Text + "\" ";

            RedirectWaveProviderB = new BufferedWaveProvider(RedirectWaveInB.WaveFormat);
            RedirectWaveOutB = new WaveOut();
            RedirectWaveOutB.DeviceNumber = RedirectBOutputComboBox.SelectedIndex;

            RedirectWaveOutB.DesiredLatency = 100;
            RedirectWaveOutB.Init(RedirectWaveProviderB);
            RedirectWaveOutB.PlaybackStopped += new EventHandler<StoppedEventArgs>(RedirectB_PlaybackStopped);

            RedirectWaveInB.StartRecording();

            RedirectWaveOutB.Play();
            RedirectWaveOutB.Volume = (float)TVB6 / 100;
            RedirectBInfo = RedirectBInfo + "to TX PlayBack on device \"" + RedirectBOutputComboBox.Text + "\".";
            Program.InfoFormat(RedirectBInfo, Array.Empty<object>());
            InfoBox.AppendText(RedirectBInfo + "\r\n");
        }

        /// <summary>
        /// Requests the TX capture stop; teardown happens in the B stop handlers.
        /// </summary>
        private void RedirectBStopButton_Click(object sender, EventArgs e)
        {
            if (RedirectWaveInB != null)
                RedirectWaveInB.StopRecording();
            Program.InfoFormat("Audio redirection-TX is stopped!", Array.Empty<object>());
            InfoBox.AppendText("Audio redirection-TX is stopped!" + "\r\n");
        }

        /// <summary>
        /// TX counterpart of RedirectA_DataAvailable, feeding RedirectWaveProviderB and the B
        /// counters.
        /// </summary>
        private void RedirectB_DataAvailable(object sender, WaveInEventArgs e)
        {
            if (RedirectWaveProviderB != null)
            {
                RecievedBPackages++;
                RecievedBPackTot++;
                RecievedBBytes += e.BytesRecorded;
                RecievedBBytesTot += e.BytesRecorded;
                RedirectWaveProviderB.AddSamples(e.Buffer, 0, e.BytesRecorded);
                RecievedBPackagesLabel.Text = RecievedBPackages.ToString();
                RecievedBBytesLabel.Text = FormatBytes(RecievedBBytes);
                RecievedBTotPackagesLabel.Text = RecievedBPackTot.ToString();
                RecievedBTotBytesLabel.Text = FormatBytes(RecievedBBytesTot);
            }
        }

        /// <summary>
        /// Stops the TX output, disposes the TX input and drops its provider.
        /// </summary>
        private void RedirectB_RecordingStopped(object sender, StoppedEventArgs e)
        {
            if (RedirectWaveOutB != null)
                RedirectWaveOutB.Stop();

            if (RedirectWaveInB != null)
            {
                RedirectWaveInB.Dispose();
                RedirectWaveInB = null;
            }

            RedirectWaveProviderB = null;
        }

        /// <summary>
        /// Stops TX capture if the output ended first, then disposes the TX output.
        /// </summary>
        private void RedirectB_PlaybackStopped(object sender, StoppedEventArgs e)
        {
            if (RedirectWaveInB != null)
                RedirectWaveInB.StopRecording();

            if (RedirectWaveOutB != null)
            {
                RedirectWaveOutB.Dispose();
                RedirectWaveOutB = null;
            }
        }

        /// <summary>
        /// Plays FNamePlaying on the file player output and, when the Default On/Off box is
        /// checked, a second copy on the default output. Devices and readers are created only if
        /// absent, so a call while they exist just calls Play again.
        /// </summary>
        private void PlayWavFileStart()
        {
            if (PlayOutputDevice == null)
            {
                PlayOutputDevice = new WaveOutEvent();

                // The default output gets its own WaveOutEvent and, below, its own
                // AudioFileReader, so both devices read the whole file independently.
                if (DefaultOnOff.Checked)
                {
                    DefaultOutputDevice = new WaveOutEvent();
                    DefaultOutputDevice.DeviceNumber = DefaultOutputComboBox.SelectedIndex;
                }

                // Only the file player device reports PlaybackStopped; OnPlaybackStopped then
                // releases both devices.
                PlayOutputDevice.PlaybackStopped += new EventHandler<StoppedEventArgs>(OnPlaybackStopped);
                PlayOutputDevice.DeviceNumber = PlayOutputComboBox.SelectedIndex;

                if (DefaultOnOff.Checked)
                {
                    Program.InfoFormat("Playing audio to device \"" + PlayOutputComboBox.Text + "\"" + "  and default output \"" + DefaultOutputComboBox.Text + "\".", Array.Empty<object>());
                    InfoBox.AppendText("Playing audio to device \"" + PlayOutputComboBox.Text + "\"" + "  and default output \"" + DefaultOutputComboBox.Text + "\"." + "\r\n");
                }
                else
                {
                    Program.InfoFormat("Playing audio to device \"" + PlayOutputComboBox.Text + "\".", Array.Empty<object>());
                    InfoBox.AppendText("Playing audio to device \"" + PlayOutputComboBox.Text + "\"." + "\r\n");
                }

                Program.InfoFormat("Playing Start: \"" + FNamePlaying + "\".", Array.Empty<object>());
                InfoBox.AppendText("Playing Start: \"" + FNamePlaying + "\"." + "\r\n");
            }

            if (PlayAudioFile == null)
            {
                SelectedFile = new FileInfo(FNamePlaying);
                // Shows the file name and size; a full 60 s slot file, for example, shows "5.0
                // MiB".
                InfoStatusLabel.Text = "Selected file: " + SelectedFile.Name + " Size is: " + FormatBytes(SelectedFile.Length);
                Program.InfoFormat(InfoStatusLabel.Text, Array.Empty<object>());
                PlayAudioFile = new AudioFileReader(FNamePlaying);
                PlayOutputDevice.Init(PlayAudioFile);
                if (DefaultOnOff.Checked)
                {
                    DefaultAudioFile = new AudioFileReader(FNamePlaying);
                    DefaultOutputDevice.Init(DefaultAudioFile);
                    DefaultOutputDevice.Volume = (float)TVB1 / 100;
                }
            }

            PlayOutputDevice.Play();
            PlayOutputDevice.Volume = (float)TVB7 / 100;
            if (DefaultOnOff.Checked)
                DefaultOutputDevice.Play();
        }

        /// <summary>
        /// Stops only the file player. The resulting PlaybackStopped event releases both outputs
        /// through OnPlaybackStopped.
        /// </summary>
        private void PlayWavFileStop()
        {
            PlayOutputDevice?.Stop();
        }

        /// <summary>
        /// Runs when the file player stops, whether the file ended or Stop was called. Setting
        /// Maxtime to 0 makes the next clock tick finish the session through StopPlayButton_Click.
        /// The default output pair is released only while the check box is checked, which is why
        /// FormClosing checks it first.
        /// </summary>
        private void OnPlaybackStopped(object sender, StoppedEventArgs args)
        {
            Maxtime = 0;

            if (PlayOutputDevice != null)
            {
                PlayOutputDevice.Dispose();
                PlayOutputDevice = null;
            }

            if (PlayAudioFile != null)
            {
                PlayAudioFile.Dispose();
                PlayAudioFile = null;
            }

            if (DefaultOnOff.Checked)
            {
                if (DefaultOutputDevice != null)
                {
                    DefaultOutputDevice.Dispose();
                    DefaultOutputDevice = null;
                }

                if (DefaultAudioFile != null)
                {
                    DefaultAudioFile.Dispose();
                    DefaultAudioFile = null;
                }
            }
        }

        /// <summary>
        /// Picks the largest binary unit the value reaches and shows one decimal. For MiB and above
        /// it first shifts away 10, 20 or 30 bits, so only whole lower units count. Example:
        /// 5,280,000 &gt;&gt; 10 = 5156, and 5156 / 1024 = 5.035, shown as "5.0 MiB"; 1320 gives
        /// "1.3 KiB" and 512 gives "512 Bytes".
        /// </summary>
        private static string FormatBytes(long bytes)
        {
            if (bytes >= 1099511627776L)
                return ((bytes >> 30) / 1024.0).ToString("0.0 TiB");

            if (bytes >= 1073741824L)
                return ((bytes >> 20) / 1024.0).ToString("0.0 GiB");

            if (bytes >= 1048576L)
                return ((bytes >> 10) / 1024.0).ToString("0.0 MiB");

            if (bytes >= 1024L)
                return (bytes / 1024.0).ToString("0.0") + " KiB";

            return bytes.ToString("0 Bytes");
        }

        /// <summary>
        /// Records into a user-chosen file with a 600 s limit and ActiveMessage 8. The chosen
        /// folder becomes the next start folder and is saved to the ini file on close. Cancelling
        /// the dialog changes nothing.
        /// </summary>
        private void SelectedRecordButton_Click(object sender, EventArgs e)
        {
            Program.InfoFormat("Activated General Record any File Button.", Array.Empty<object>());
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "Save sound to WAV file.";
            saveFileDialog1.InitialDirectory = SaveAudioToFilePath;
            saveFileDialog1.Filter = "Recieved commands (*.wav)|*.wav|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                SaveAudioToFilePath = Path.GetDirectoryName(saveFileDialog1.FileName);

                ActiveMessage = 8;
                Maxtime = 600;
                Rec_Active = true;
                StartTimer_RecOption();
                FNameRecording = saveFileDialog1.FileName;
                StartRecordingWav();
            }

            saveFileDialog1.Dispose();
        }

        /// <summary>
        /// Plays a user-chosen file with a 600 s cap and ActiveMessage 8, and remembers its folder
        /// for the next dialog and the ini file.
        /// </summary>
        private void SelectedPlayButton_Click(object sender, EventArgs e)
        {
            Program.InfoFormat("Activated General Play any file Button.", Array.Empty<object>());
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = "Load WAV sound file.";
            openFileDialog1.InitialDirectory = LoadAudioFromFilePath;
            openFileDialog1.Filter = "Recieved commands (*.wav)|*.wav|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                LoadAudioFromFilePath = Path.GetDirectoryName(openFileDialog1.FileName);

                ActiveMessage = 8;
                Maxtime = 600;
                Play_Active = true;
                StartTimer_PlayOption();
                FNamePlaying = openFileDialog1.FileName;
                PlayWavFileStart();
            }

            openFileDialog1.Dispose();
        }

        /// <summary>
        /// Deletes slot 1's file if present and disables its play and clear buttons. A missing file
        /// leaves everything as is.
        /// </summary>
        private void Voice1ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel1.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel1.wav"));
                Program.InfoFormat("Clear Voice-1 button clicked and removed " + SwapPath + "Audio\\FMChannel1.wav.", Array.Empty<object>());
                PlayVoiceButton1.Enabled = false;
                Voice1ClrButton.Enabled = false;
            }
        }

        private void Voice2ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel2.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel2.wav"));
                Program.InfoFormat("Clear Voice-2 button clicked and removed " + SwapPath + "Audio\\FMChannel2.wav.", Array.Empty<object>());
                PlayVoiceButton2.Enabled = false;
                Voice2ClrButton.Enabled = false;
            }
        }

        private void Voice3ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel3.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel3.wav"));
                Program.InfoFormat("Clear Voice-3 button clicked and removed " + SwapPath + "Audio\\FMChannel3.wav.", Array.Empty<object>());
                PlayVoiceButton3.Enabled = false;
                Voice3ClrButton.Enabled = false;
            }
        }

        private void Voice4ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel4.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel4.wav"));
                Program.InfoFormat("Clear Voice-4 button clicked and removed " + SwapPath + "Audio\\FMChannel4.wav.", Array.Empty<object>());
                PlayVoiceButton4.Enabled = false;
                Voice4ClrButton.Enabled = false;
            }
        }

        private void Voice5ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel5.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel5.wav"));
                Program.InfoFormat("Clear Voice-5 button clicked and removed " + SwapPath + "Audio\\FMChannel5.wav.", Array.Empty<object>());
                PlayVoiceButton5.Enabled = false;
                Voice5ClrButton.Enabled = false;
            }
        }

        private void Voice6ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel6.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel6.wav"));
                Program.InfoFormat("Clear Voice-6 button clicked and removed " + SwapPath + "Audio\\FMChannel6.wav.", Array.Empty<object>());
                PlayVoiceButton6.Enabled = false;
                Voice6ClrButton.Enabled = false;
            }
        }

        private void Voice7ClrButton_Click(object sender, EventArgs e)
        {
            if (File.Exists(Path.Combine(SwapPath + "Audio", "FMChannel7.wav")))
            {
                File.Delete(Path.Combine(SwapPath + "Audio", "FMChannel7.wav"));
                Program.InfoFormat("Clear Voice-7 button clicked and removed " + SwapPath + "Audio\\FMChannel7.wav.", Array.Empty<object>());
                PlayVoiceButton7.Enabled = false;
                Voice7ClrButton.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then runs each slot's clear handler. Each handler skips slots
        /// whose file is already missing.
        /// </summary>
        private void ClearAllVoiceButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure?" + "\n\r" + "\n\r" + "Realy delete all previously saved audio files!" + "\n\r" + "When deleted, they cannot be recovered." + "\n\r", "Delete all defined audio files.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                Program.InfoFormat("Clear All Voice button clicked.", Array.Empty<object>());
                Voice1ClrButton_Click(null, null);
                Voice2ClrButton_Click(null, null);
                Voice3ClrButton_Click(null, null);
                Voice4ClrButton_Click(null, null);
                Voice5ClrButton_Click(null, null);
                Voice6ClrButton_Click(null, null);
                Voice7ClrButton_Click(null, null);
            }
        }

        /// <summary>
        /// Flips TopMost and keeps the button text in step with the new state.
        /// </summary>
        private void KeepOnTopButton_Click(object sender, EventArgs e)
        {
            if (TopMost)
            {
                KeepOnTopButton.Text = "Window on top OFF";
                Program.InfoFormat("Keep window on Top is set to \"OFF\".", Array.Empty<object>());
                TopMost = false;
            }
            else
            {
                KeepOnTopButton.Text = "Window on top ON";
                Program.InfoFormat("Keep window on Top is set to \"ON\".", Array.Empty<object>());
                TopMost = true;
            }
        }

        /// <summary>
        /// Hovering over the status label shows the active folder again and restarts its timeout.
        /// </summary>
        private void InfoStatusLabel_MouseHover(object sender, EventArgs e)
        {
            UpdatePathStatusLine();
        }

        /// <summary>
        /// Starts the TX redirect and colours its counters green. IPCRead_Tick calls it when slot 5
        /// is 1, and TX_Active lets that caller skip repeated requests.
        /// </summary>
        private void TXOnMode()
        {
            RedirectBStartButton_Click(null, null);

            TX_Active = true;
            RecievedBBytesLabel.ForeColor = Color.Green;
            RecievedBPackagesLabel.ForeColor = Color.Green;
            RecievedBTotBytesLabel.ForeColor = Color.Green;
            RecievedBTotPackagesLabel.ForeColor = Color.Green;
        }

        /// <summary>
        /// Requests the TX redirect stop and colours its counters red.
        /// </summary>
        private void TXOffMode()
        {
            RedirectBStopButton_Click(null, null);

            TX_Active = false;
            RecievedBBytesLabel.ForeColor = Color.Red;
            RecievedBPackagesLabel.ForeColor = Color.Red;
            RecievedBTotBytesLabel.ForeColor = Color.Red;
            RecievedBTotPackagesLabel.ForeColor = Color.Red;
        }

        /// <summary>
        /// RX counterpart of TXOnMode, driven by shared-memory slot 6.
        /// </summary>
        public void RXOnMode()
        {
            RedirectAStartButton_Click(null, null);

            RX_Active = true;
            RecievedABytesLabel.ForeColor = Color.Green;
            RecievedAPackagesLabel.ForeColor = Color.Green;
            RecievedATotBytesLabel.ForeColor = Color.Green;
            RecievedATotPackagesLabel.ForeColor = Color.Green;
        }

        /// <summary>
        /// Requests the RX redirect stop and colours its counters red. The constructor also calls
        /// it to set the idle look.
        /// </summary>
        public void RXOffMode()
        {
            RedirectAStopButton_Click(null, null);

            RX_Active = false;
            RecievedABytesLabel.ForeColor = Color.Red;
            RecievedAPackagesLabel.ForeColor = Color.Red;
            RecievedATotBytesLabel.ForeColor = Color.Red;
            RecievedATotPackagesLabel.ForeColor = Color.Red;
        }

        /// <summary>
        /// Publishes this side's state in the shared int array "AudioArray" (1000 entries). Slots 0
        /// to 3 hold the MOX, BK-IN, VOX and Rem-Audio flags as 1/0, slot 8 the executable path
        /// length, and slots 10 onward one ASCII code per path character. Slot 9 is set to 9 last
        /// to mark the data as new.
        /// </summary>
        private void IPCWrite_Tick(object sender, EventArgs e)
        {
            try
            {
                using (var AudioArray = new SharedArray<int>("AudioArray", 1000))
                {
                    if (MOX_On_Off)
                        AudioArray[0] = 1;
                    else
                        AudioArray[0] = 0;

                    if (BKIN_On_Off)
                        AudioArray[1] = 1;
                    else
                        AudioArray[1] = 0;

                    if (VOX_On_Off)
                        AudioArray[2] = 1;
                    else
                        AudioArray[2] = 0;

                    if (REMAUD_On_Off)
                        AudioArray[3] = 1;
                    else
                        AudioArray[3] = 0;

                    AudioArray[8] = Application.ExecutablePath.Length;

                    // The path is copied only when it is shorter than 900 characters, so it uses
                    // at most slots 10 to 908 of the 1000. Slot 8 holds the length either way.
                    // Non-ASCII characters become '?' (63).
                    if (AudioArray[8] < 900)
                    {
                        for (int a = 0; a < AudioArray[8]; a++)
                        {
                            AudioArray[a + 10] = System.Text.Encoding.ASCII.GetBytes(Application.ExecutablePath.Substring(a, 1))[0];
                        }
                    }

                    AudioArray[9] = 9;

                    // Waits for the other process to change slot 9 away from 9, polling every 5 ms
                    // at most 20 times (about 100 ms, on the UI thread). If it is still 9 after 20
                    // polls, the write counts as failed.
                    IPCWriteCount = 0;
                    while (AudioArray[9] == 9 && IPCWriteCount < 20)
                    {
                        Thread.Sleep(5);
                        IPCWriteCount++;
                    }

                    if (IPCWriteCount > 19)
                        IPCFail++;

                    // Stopping here makes each Start produce a single write. If an exception skips
                    // this line, the empty catch swallows it and the timer fires again on its next
                    // interval.
                    IPCWrite.Stop();
                    IPCReq++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Polls the shared array "RemoteArray" every 50 ms. While it can't be opened, the empty
        /// catch swallows the failure and polling just continues. A message counts only when slot 9
        /// is 9, and it is acknowledged by writing 8 there.
        /// </summary>
        private void IPCRead_Tick(object sender, EventArgs e)
        {
            try
            {
                using (var Accessor = new SharedArray<int>("RemoteArray"))
                {
                    if (Accessor[9] == 9)
                    {
                        // Mirrors the remote toggle states into the buttons and flags without
                        // starting IPCWrite, so received states are not echoed back.
                        if (Accessor[0] == 1)
                        {
                            MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
                            MOX_On_Off = true;
                        }
                        else
                        {
                            MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
                            MOX_On_Off = false;
                        }

                        if (Accessor[1] == 1)
                        {
                            BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
                            BKIN_On_Off = true;
                        }
                        else
                        {
                            BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;
                            BKIN_On_Off = false;
                        }

                        if (Accessor[2] == 1)
                        {
                            VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
                            VOX_On_Off = true;
                        }
                        else
                        {
                            VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
                            VOX_On_Off = false;
                        }

                        if (Accessor[3] == 1)
                        {
                            REMAUDIOOnOffButton.FlatAppearance.BorderColor = Color.Green;
                            REMAUD_On_Off = true;
                        }
                        else
                        {
                            REMAUDIOOnOffButton.FlatAppearance.BorderColor = Color.Red;
                            REMAUD_On_Off = false;
                        }

                        // Slot 4 = 1 closes the form, which runs MainForm_FormClosing with its
                        // stream shutdown and ini write.
                        if (Accessor[4] == 1)
                        {
                            Program.InfoFormat("Remote shutdown by FenveTec_Remote.exe.", Array.Empty<object>());
                            Close();
                        }

                        // Slots 5 and 6 switch the TX and RX redirects. The *_Active checks start
                        // or stop each one only on a change, but the log line is written for every
                        // message.
                        if (Accessor[5] == 1)
                        {
                            if (!TX_Active)
                                TXOnMode();
                            Program.InfoFormat("TX Mode activate by external FenveTec_Remote.exe.", Array.Empty<object>());
                        }
                        else
                        {
                            if (TX_Active)
                                TXOffMode();
                            Program.InfoFormat("TX Mode deactivated by external FenveTec_Remote.exe.", Array.Empty<object>());
                        }

                        if (Accessor[6] == 1)
                        {
                            if (!RX_Active)
                                RXOnMode();
                            Program.InfoFormat("RX Mode activate by external FenveTec_Remote.exe.", Array.Empty<object>());
                        }
                        else
                        {
                            if (RX_Active)
                                RXOffMode();
                            Program.InfoFormat("RX Mode deactivate by external FenveTec_Remote.exe.", Array.Empty<object>());
                        }

                        // The folder path uses the same length/character layout as IPCWrite_Tick.
                        // Slot 8 = 0 gives an empty path, which ClockTimer_Tick maps back to the
                        // application folder.
                        ReceivedPath = "";
                        for (int i = 0; i < Accessor[8]; i++)
                            ReceivedPath += ((char)Accessor[i + 10]).ToString();
                        RemotePath = ReceivedPath;

                        if (Accessor[9] == 9)
                            Accessor[9] = 8;
                        IPCCnt++;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// After start-up, choosing another default output ends any playback or recording in
        /// progress.
        /// </summary>
        private void DefaultOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone)
            {
                if (Play_Active)
                    StopPlayButton_Click(null, null);
                if (Rec_Active)
                    StopRecButton_Click(null, null);
            }
        }

        /// <summary>
        /// A new record input ends a running recording; the next recording opens the new device.
        /// </summary>
        private void RecInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone && Rec_Active)
                StopRecButton_Click(null, null);
        }

        /// <summary>
        /// Changing an RX device stops the redirect, so the next start opens the newly selected
        /// pair.
        /// </summary>
        private void RedirectAInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone)
                RedirectAStopButton_Click(null, null);
        }

        private void RedirectAOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone)
                RedirectAStopButton_Click(null, null);
        }

        /// <summary>
        /// Changing a TX device stops the TX redirect in the same way.
        /// </summary>
        private void RedirectBInputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone)
                RedirectBStopButton_Click(null, null);
        }

        private void RedirectBOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone)
                RedirectBStopButton_Click(null, null);
        }

        /// <summary>
        /// A new player output ends current playback; the next playback creates its device on the
        /// new selection.
        /// </summary>
        private void PlayOutputComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Initdone && Play_Active)
                StopPlayButton_Click(null, null);
        }

        /// <summary>
        /// Right-click opens the volume panel over the combo box and loads the saved value into the
        /// slider. If that differs from the slider's current value, ValueChanged applies it at
        /// once.
        /// </summary>
        private void DefaultOutputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                VP1.Location = new Point(445, 4);
                VP1.Visible = true;
                trackBar1.Value = TVB1;
            }
        }

        private void RecInputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void RedirectAInputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Right-click opens the RX redirect volume panel with the saved TVB4 value.
        /// </summary>
        private void RedirectAOutputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                VP4.Location = new Point(445, 99);
                VP4.Visible = true;
                trackBar4.Value = TVB4;
            }
        }

        private void RedirectBInputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Right-click opens the TX redirect volume panel with the saved TVB6 value.
        /// </summary>
        private void RedirectBOutputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                VP6.Location = new Point(445, 161);
                VP6.Visible = true;
                trackBar6.Value = TVB6;
            }
        }

        /// <summary>
        /// Right-click opens the file player volume panel with the saved TVB7 value.
        /// </summary>
        private void PlayOutputComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                VP7.Location = new Point(445, 192);
                VP7.Visible = true;
                trackBar7.Value = TVB7;
            }
        }

        /// <summary>
        /// Stores the value and applies it to the default output when one exists, i.e. during
        /// playback with Default On/Off checked; 60 gives 0.6.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            TVB1 = trackBar1.Value;
            if (DefaultOutputDevice != null)
                DefaultOutputDevice.Volume = (float)TVB1 / 100;
            InfoStatusLabel.Text = "Default output device volume is set to " + trackBar1.Value.ToString() + "%.";
            InfoLabelCnt = 0;
        }

        /// <summary>
        /// Leaving the slider with the mouse logs the final value and hides the panel. The value is
        /// kept in TVB1 for the ini file.
        /// </summary>
        private void trackBar1_MouseLeave(object sender, EventArgs e)
        {
            TVB1 = trackBar1.Value;
            Program.InfoFormat("Audio Default output volume is set to " + TVB1.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio Default output volume is set to " + TVB1.ToString() + "%." + "\r\n");
            VP1.Visible = false;
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void trackBar2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
        }

        private void trackBar3_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the RX redirect volume and applies it live while the redirect runs.
        /// </summary>
        private void trackBar4_ValueChanged(object sender, EventArgs e)
        {
            TVB4 = trackBar4.Value;
            if (RedirectWaveOutA != null)
                RedirectWaveOutA.Volume = (float)TVB4 / 100;
            InfoStatusLabel.Text = "Redirect-RX Output device volume is set to " + trackBar4.Value.ToString() + "%.";
            InfoLabelCnt = 0;
        }

        /// <summary>
        /// Logs the final RX redirect volume and hides its panel.
        /// </summary>
        private void trackBar4_MouseLeave(object sender, EventArgs e)
        {
            TVB4 = trackBar4.Value;
            Program.InfoFormat("Audio RX redirect output volume is set to " + TVB4.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio RX redirect output volume is set to " + TVB4.ToString() + "%." + "\r\n");
            VP4.Visible = false;
        }

        private void trackBar5_ValueChanged(object sender, EventArgs e)
        {
        }

        private void trackBar5_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the TX redirect volume and applies it live while the redirect runs.
        /// </summary>
        private void trackBar6_ValueChanged(object sender, EventArgs e)
        {
            TVB6 = trackBar6.Value;
            if (RedirectWaveOutB != null)
                RedirectWaveOutB.Volume = (float)TVB6 / 100;
            InfoStatusLabel.Text = "Redirect-TX Output device volume is set to " + trackBar6.Value.ToString() + "%.";
            InfoLabelCnt = 0;
        }

        /// <summary>
        /// Logs the final TX redirect volume and hides its panel.
        /// </summary>
        private void trackBar6_MouseLeave(object sender, EventArgs e)
        {
            TVB6 = trackBar6.Value;
            Program.InfoFormat("Audio TX redirect output volume is set to " + TVB6.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio TX redirect output volume is set to " + TVB6.ToString() + "%." + "\r\n");
            VP6.Visible = false;
        }

        /// <summary>
        /// Stores the file player volume and applies it live during playback.
        /// </summary>
        private void trackBar7_ValueChanged(object sender, EventArgs e)
        {
            TVB7 = trackBar7.Value;
            if (PlayOutputDevice != null)
                PlayOutputDevice.Volume = (float)TVB7 / 100;
            InfoStatusLabel.Text = "Playing files Output device volume is set to " + trackBar7.Value.ToString() + "%.";
            InfoLabelCnt = 0;
        }

        /// <summary>
        /// Logs the final file player volume and hides its panel.
        /// </summary>
        private void trackBar7_MouseLeave(object sender, EventArgs e)
        {
            TVB7 = trackBar7.Value;
            Program.InfoFormat("Audio File player output volume is set to " + TVB7.ToString() + "%.", Array.Empty<object>());
            InfoBox.AppendText("Audio File player output volume is set to " + TVB7.ToString() + "%." + "\r\n");
            VP7.Visible = false;
        }

        /// <summary>
        /// Disposes only the designer components. Audio devices, readers and writers are released
        /// by the stop handlers, which FormClosing runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. ClockTimer starts enabled at
        /// its default interval, IPCRead is enabled at 50 ms, and IPCWrite stays off until a Start
        /// call. The form has a fixed 915 x 548 size and manual start position, so the ini position
        /// applies. All volume sliders range from 0 to 100, and Default On/Off starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new ToolTip(components);
            DefaultOnOff = new CheckBox();
            ClearAllVoiceButton = new Button();
            Voice5ClrButton = new Button();
            Voice4ClrButton = new Button();
            Voice3ClrButton = new Button();
            Voice2ClrButton = new Button();
            Voice1ClrButton = new Button();
            SelectedPlayButton = new Button();
            SelectedRecordButton = new Button();
            Redirect2StopButton = new Button();
            Redirect2StartButton = new Button();
            StopPlayButton = new Button();
            StopRecButton = new Button();
            CloseButton = new Button();
            BKINOnOffButton = new Button();
            VoxOnOffButton = new Button();
            MoxOnOffButton = new Button();
            InfoBox = new TextBox();
            StartRecButton5 = new Button();
            StartRecButton4 = new Button();
            StartRecButton3 = new Button();
            StartRecButton2 = new Button();
            StartRecButton1 = new Button();
            PlayVoiceButton5 = new Button();
            PlayVoiceButton4 = new Button();
            PlayVoiceButton3 = new Button();
            PlayVoiceButton2 = new Button();
            PlayVoiceButton1 = new Button();
            KeepOnTopButton = new Button();
            DebugCheckBox = new CheckBox();
            Redirect1StopButton = new Button();
            Redirect1StartButton = new Button();
            Voice6ClrButton = new Button();
            StartRecButton6 = new Button();
            PlayVoiceButton6 = new Button();
            Voice7ClrButton = new Button();
            StartRecButton7 = new Button();
            PlayVoiceButton7 = new Button();
            REMAUDIOOnOffButton = new Button();
            DefaultOutputComboBox = new ComboBox();
            RedirectBOutputComboBox = new ComboBox();
            PlayOutputComboBox = new ComboBox();
            RedirectAOutputComboBox = new ComboBox();
            RecievedAPackagesLabel = new Label();
            RecievedABytesLabel = new Label();
            RecievedBPackagesLabel = new Label();
            RecievedBBytesLabel = new Label();
            RecievedATotPackagesLabel = new Label();
            RecievedATotBytesLabel = new Label();
            RecievedBTotPackagesLabel = new Label();
            RecievedBTotBytesLabel = new Label();
            ClockTimer = new System.Windows.Forms.Timer(components);
            label1 = new Label();
            label8 = new Label();
            label6 = new Label();
            label5 = new Label();
            label7 = new Label();
            label2 = new Label();
            RedirectBInputComboBox = new ComboBox();
            statusStrip = new StatusStrip();
            StatusDateTime = new ToolStripStatusLabel();
            StatusActiveLabel = new ToolStripStatusLabel();
            IPCRequest = new ToolStripStatusLabel();
            IPCReceived = new ToolStripStatusLabel();
            IPCErrors = new ToolStripStatusLabel();
            InfoStatusLabel = new ToolStripStatusLabel();
            RecInputComboBox = new ComboBox();
            label4 = new Label();
            label3 = new Label();
            RedirectAInputComboBox = new ComboBox();
            label9 = new Label();
            label11 = new Label();
            label10 = new Label();
            IPCRead = new System.Windows.Forms.Timer(components);
            IPCWrite = new System.Windows.Forms.Timer(components);
            button1 = new Button();
            trackBar1 = new TrackBar();
            VP1 = new Panel();
            VP2 = new Panel();
            trackBar2 = new TrackBar();
            VP3 = new Panel();
            trackBar3 = new TrackBar();
            VP4 = new Panel();
            trackBar4 = new TrackBar();
            VP5 = new Panel();
            trackBar5 = new TrackBar();
            VP6 = new Panel();
            trackBar6 = new TrackBar();
            VP7 = new Panel();
            trackBar7 = new TrackBar();
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar1).BeginInit();
            VP1.SuspendLayout();
            VP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar2).BeginInit();
            VP3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar3).BeginInit();
            VP4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar4).BeginInit();
            VP5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar5).BeginInit();
            VP6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar6).BeginInit();
            VP7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar7).BeginInit();
            SuspendLayout();
            // toolTip
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 15000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // DefaultOnOff
            DefaultOnOff.AutoSize = true;
            DefaultOnOff.BackColor = SystemColors.ButtonFace;
            DefaultOnOff.Checked = true;
            DefaultOnOff.CheckState = CheckState.Checked;
            DefaultOnOff.Location = new Point(783, 16);
            DefaultOnOff.Name = "DefaultOnOff";
            DefaultOnOff.Size = new Size(96, 17);
            DefaultOnOff.TabIndex = 190;
            DefaultOnOff.Text = "Default On/Off";
            toolTip.SetToolTip(DefaultOnOff, "Default output device is On or Off.");
            DefaultOnOff.UseVisualStyleBackColor = false;
            // ClearAllVoiceButton
            ClearAllVoiceButton.BackColor = SystemColors.ButtonFace;
            ClearAllVoiceButton.FlatAppearance.BorderColor = Color.Black;
            ClearAllVoiceButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            ClearAllVoiceButton.FlatStyle = FlatStyle.Flat;
            ClearAllVoiceButton.Location = new Point(219, 265);
            ClearAllVoiceButton.Margin = new Padding(0);
            ClearAllVoiceButton.Name = "ClearAllVoiceButton";
            ClearAllVoiceButton.Size = new Size(56, 30);
            ClearAllVoiceButton.TabIndex = 189;
            ClearAllVoiceButton.Text = "Clear-All";
            toolTip.SetToolTip(ClearAllVoiceButton, "Clear All Voice messages.");
            ClearAllVoiceButton.UseVisualStyleBackColor = false;
            ClearAllVoiceButton.Click += ClearAllVoiceButton_Click;
            // Voice5ClrButton
            Voice5ClrButton.BackColor = SystemColors.ButtonFace;
            Voice5ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice5ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice5ClrButton.FlatStyle = FlatStyle.Flat;
            Voice5ClrButton.Location = new Point(219, 157);
            Voice5ClrButton.Name = "Voice5ClrButton";
            Voice5ClrButton.Size = new Size(56, 30);
            Voice5ClrButton.TabIndex = 188;
            Voice5ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice5ClrButton, "Clear Voice-5 message.");
            Voice5ClrButton.UseVisualStyleBackColor = false;
            Voice5ClrButton.Click += Voice5ClrButton_Click;
            // Voice4ClrButton
            Voice4ClrButton.BackColor = SystemColors.ButtonFace;
            Voice4ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice4ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice4ClrButton.FlatStyle = FlatStyle.Flat;
            Voice4ClrButton.Location = new Point(219, 121);
            Voice4ClrButton.Name = "Voice4ClrButton";
            Voice4ClrButton.Size = new Size(56, 30);
            Voice4ClrButton.TabIndex = 187;
            Voice4ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice4ClrButton, "Clear Voice-4 message.");
            Voice4ClrButton.UseVisualStyleBackColor = false;
            Voice4ClrButton.Click += Voice4ClrButton_Click;
            // Voice3ClrButton
            Voice3ClrButton.BackColor = SystemColors.ButtonFace;
            Voice3ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice3ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice3ClrButton.FlatStyle = FlatStyle.Flat;
            Voice3ClrButton.Location = new Point(219, 85);
            Voice3ClrButton.Name = "Voice3ClrButton";
            Voice3ClrButton.Size = new Size(56, 30);
            Voice3ClrButton.TabIndex = 186;
            Voice3ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice3ClrButton, "Clear Voice-3 message.");
            Voice3ClrButton.UseVisualStyleBackColor = false;
            Voice3ClrButton.Click += Voice3ClrButton_Click;
            // Voice2ClrButton
            Voice2ClrButton.BackColor = SystemColors.ButtonFace;
            Voice2ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice2ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice2ClrButton.FlatStyle = FlatStyle.Flat;
            Voice2ClrButton.Location = new Point(219, 49);
            Voice2ClrButton.Name = "Voice2ClrButton";
            Voice2ClrButton.Size = new Size(56, 30);
            Voice2ClrButton.TabIndex = 185;
            Voice2ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice2ClrButton, "Clear Voice-2 message.");
            Voice2ClrButton.UseVisualStyleBackColor = false;
            Voice2ClrButton.Click += Voice2ClrButton_Click;
            // Voice1ClrButton
            Voice1ClrButton.BackColor = SystemColors.ButtonFace;
            Voice1ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice1ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice1ClrButton.FlatStyle = FlatStyle.Flat;
            Voice1ClrButton.Location = new Point(219, 13);
            Voice1ClrButton.Name = "Voice1ClrButton";
            Voice1ClrButton.Size = new Size(56, 30);
            Voice1ClrButton.TabIndex = 184;
            Voice1ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice1ClrButton, "Clear Voice-1 message.");
            Voice1ClrButton.UseVisualStyleBackColor = false;
            Voice1ClrButton.Click += Voice1ClrButton_Click;
            // SelectedPlayButton
            SelectedPlayButton.BackColor = SystemColors.ButtonFace;
            SelectedPlayButton.DialogResult = DialogResult.Cancel;
            SelectedPlayButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            SelectedPlayButton.FlatStyle = FlatStyle.Flat;
            SelectedPlayButton.Location = new Point(772, 198);
            SelectedPlayButton.Margin = new Padding(0);
            SelectedPlayButton.Name = "SelectedPlayButton";
            SelectedPlayButton.Size = new Size(115, 25);
            SelectedPlayButton.TabIndex = 181;
            SelectedPlayButton.Text = "Play audio from File";
            toolTip.SetToolTip(SelectedPlayButton, "Play from the selected audio file.");
            SelectedPlayButton.UseVisualStyleBackColor = false;
            SelectedPlayButton.Click += SelectedPlayButton_Click;
            // SelectedRecordButton
            SelectedRecordButton.BackColor = SystemColors.ButtonFace;
            SelectedRecordButton.DialogResult = DialogResult.Cancel;
            SelectedRecordButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            SelectedRecordButton.FlatStyle = FlatStyle.Flat;
            SelectedRecordButton.Location = new Point(772, 42);
            SelectedRecordButton.Margin = new Padding(0);
            SelectedRecordButton.Name = "SelectedRecordButton";
            SelectedRecordButton.Size = new Size(115, 25);
            SelectedRecordButton.TabIndex = 180;
            SelectedRecordButton.Text = "Record audio to File";
            toolTip.SetToolTip(SelectedRecordButton, "Record to a selected audio file.");
            SelectedRecordButton.UseVisualStyleBackColor = false;
            SelectedRecordButton.Click += SelectedRecordButton_Click;
            // Redirect2StopButton
            Redirect2StopButton.BackColor = SystemColors.ButtonFace;
            Redirect2StopButton.DialogResult = DialogResult.Cancel;
            Redirect2StopButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Redirect2StopButton.FlatStyle = FlatStyle.Flat;
            Redirect2StopButton.Location = new Point(772, 167);
            Redirect2StopButton.Margin = new Padding(0);
            Redirect2StopButton.Name = "Redirect2StopButton";
            Redirect2StopButton.Size = new Size(115, 25);
            Redirect2StopButton.TabIndex = 177;
            Redirect2StopButton.Text = "Stop Redirect-TX";
            toolTip.SetToolTip(Redirect2StopButton, "Stop redirecting audio from the TX input to the output device.");
            Redirect2StopButton.UseVisualStyleBackColor = false;
            Redirect2StopButton.Click += RedirectBStopButton_Click;
            // Redirect2StartButton
            Redirect2StartButton.BackColor = SystemColors.ButtonFace;
            Redirect2StartButton.DialogResult = DialogResult.Cancel;
            Redirect2StartButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Redirect2StartButton.FlatStyle = FlatStyle.Flat;
            Redirect2StartButton.Location = new Point(772, 135);
            Redirect2StartButton.Margin = new Padding(0);
            Redirect2StartButton.Name = "Redirect2StartButton";
            Redirect2StartButton.Size = new Size(115, 25);
            Redirect2StartButton.TabIndex = 176;
            Redirect2StartButton.Text = "Start Redirect-TX";
            toolTip.SetToolTip(Redirect2StartButton, "Start redirecting audio from the TX input to the output device.");
            Redirect2StartButton.UseVisualStyleBackColor = false;
            Redirect2StartButton.Click += RedirectBStartButton_Click;
            // StopPlayButton
            StopPlayButton.BackColor = SystemColors.ButtonFace;
            StopPlayButton.FlatAppearance.BorderColor = Color.Black;
            StopPlayButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StopPlayButton.FlatStyle = FlatStyle.Flat;
            StopPlayButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            StopPlayButton.Location = new Point(133, 265);
            StopPlayButton.Name = "StopPlayButton";
            StopPlayButton.Size = new Size(80, 30);
            StopPlayButton.TabIndex = 159;
            StopPlayButton.Text = "Stop Playing";
            toolTip.SetToolTip(StopPlayButton, "Stop playing the selected Voice message.");
            StopPlayButton.UseVisualStyleBackColor = false;
            StopPlayButton.Click += StopPlayButton_Click;
            // StopRecButton
            StopRecButton.BackColor = SystemColors.ButtonFace;
            StopRecButton.FlatAppearance.BorderColor = Color.Black;
            StopRecButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StopRecButton.FlatStyle = FlatStyle.Flat;
            StopRecButton.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            StopRecButton.Location = new Point(11, 265);
            StopRecButton.Name = "StopRecButton";
            StopRecButton.Size = new Size(116, 30);
            StopRecButton.TabIndex = 158;
            StopRecButton.Text = "Stop Recording";
            toolTip.SetToolTip(StopRecButton, "Stop Recording the selected Voice message.");
            StopRecButton.UseVisualStyleBackColor = false;
            StopRecButton.Click += StopRecButton_Click;
            // CloseButton
            CloseButton.BackColor = SystemColors.ButtonFace;
            CloseButton.DialogResult = DialogResult.Cancel;
            CloseButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            CloseButton.FlatStyle = FlatStyle.Flat;
            CloseButton.Location = new Point(772, 265);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(115, 30);
            CloseButton.TabIndex = 146;
            CloseButton.Text = "Close / Exit";
            toolTip.SetToolTip(CloseButton, "Close this window.");
            CloseButton.UseVisualStyleBackColor = false;
            CloseButton.Click += CloselButton_Click;
            // BKINOnOffButton
            BKINOnOffButton.BackColor = SystemColors.ButtonFace;
            BKINOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            BKINOnOffButton.FlatAppearance.BorderSize = 2;
            BKINOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            BKINOnOffButton.FlatStyle = FlatStyle.Flat;
            BKINOnOffButton.Location = new Point(281, 265);
            BKINOnOffButton.Margin = new Padding(0);
            BKINOnOffButton.Name = "BKINOnOffButton";
            BKINOnOffButton.Size = new Size(75, 30);
            BKINOnOffButton.TabIndex = 160;
            BKINOnOffButton.TabStop = false;
            BKINOnOffButton.Text = "BK-IN";
            toolTip.SetToolTip(BKINOnOffButton, "Enable or Disable the BK-IN (break-in) option, used to enable Text and Voice messages to be transmitted");
            BKINOnOffButton.UseVisualStyleBackColor = false;
            BKINOnOffButton.Click += BKINOnOffButton_Click;
            // VoxOnOffButton
            VoxOnOffButton.BackColor = SystemColors.ButtonFace;
            VoxOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            VoxOnOffButton.FlatAppearance.BorderSize = 2;
            VoxOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            VoxOnOffButton.FlatStyle = FlatStyle.Flat;
            VoxOnOffButton.Location = new Point(362, 229);
            VoxOnOffButton.Margin = new Padding(0);
            VoxOnOffButton.Name = "VoxOnOffButton";
            VoxOnOffButton.Size = new Size(77, 30);
            VoxOnOffButton.TabIndex = 161;
            VoxOnOffButton.TabStop = false;
            VoxOnOffButton.Text = "VOX";
            toolTip.SetToolTip(VoxOnOffButton, "Enable or Disable the VOX option, used to activate the PTT switch by Voice.");
            VoxOnOffButton.UseVisualStyleBackColor = false;
            VoxOnOffButton.Click += VoxOnOffButton_Click;
            // MoxOnOffButton
            MoxOnOffButton.BackColor = SystemColors.ButtonFace;
            MoxOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            MoxOnOffButton.FlatAppearance.BorderSize = 2;
            MoxOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            MoxOnOffButton.FlatStyle = FlatStyle.Flat;
            MoxOnOffButton.Location = new Point(280, 229);
            MoxOnOffButton.Margin = new Padding(0);
            MoxOnOffButton.Name = "MoxOnOffButton";
            MoxOnOffButton.Size = new Size(77, 30);
            MoxOnOffButton.TabIndex = 147;
            MoxOnOffButton.TabStop = false;
            MoxOnOffButton.Text = "MOX";
            toolTip.SetToolTip(MoxOnOffButton, "Enable or Disable the MOX option, used to lock/unlock the PTT switch.");
            MoxOnOffButton.UseVisualStyleBackColor = false;
            MoxOnOffButton.Click += MoxOnOffButton_Click;
            // InfoBox
            InfoBox.BorderStyle = BorderStyle.FixedSingle;
            InfoBox.Location = new Point(11, 307);
            InfoBox.Multiline = true;
            InfoBox.Name = "InfoBox";
            InfoBox.ScrollBars = ScrollBars.Both;
            InfoBox.Size = new Size(875, 165);
            InfoBox.TabIndex = 164;
            toolTip.SetToolTip(InfoBox, "General information window.");
            InfoBox.WordWrap = false;
            // StartRecButton5
            StartRecButton5.BackColor = SystemColors.ButtonFace;
            StartRecButton5.FlatAppearance.BorderColor = Color.Black;
            StartRecButton5.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton5.FlatStyle = FlatStyle.Flat;
            StartRecButton5.Location = new Point(11, 157);
            StartRecButton5.Name = "StartRecButton5";
            StartRecButton5.Size = new Size(116, 30);
            StartRecButton5.TabIndex = 157;
            StartRecButton5.Text = "Start record Voice-5";
            toolTip.SetToolTip(StartRecButton5, "Start Recording Voice-5 message.");
            StartRecButton5.UseVisualStyleBackColor = false;
            StartRecButton5.Click += StartRecButton5_Click;
            // StartRecButton4
            StartRecButton4.BackColor = SystemColors.ButtonFace;
            StartRecButton4.FlatAppearance.BorderColor = Color.Black;
            StartRecButton4.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton4.FlatStyle = FlatStyle.Flat;
            StartRecButton4.Location = new Point(11, 121);
            StartRecButton4.Name = "StartRecButton4";
            StartRecButton4.Size = new Size(116, 30);
            StartRecButton4.TabIndex = 156;
            StartRecButton4.Text = "Start record Voice-4";
            toolTip.SetToolTip(StartRecButton4, "Start Recording Voice-4 message.");
            StartRecButton4.UseVisualStyleBackColor = false;
            StartRecButton4.Click += StartRecButton4_Click;
            // StartRecButton3
            StartRecButton3.BackColor = SystemColors.ButtonFace;
            StartRecButton3.FlatAppearance.BorderColor = Color.Black;
            StartRecButton3.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton3.FlatStyle = FlatStyle.Flat;
            StartRecButton3.Location = new Point(11, 85);
            StartRecButton3.Name = "StartRecButton3";
            StartRecButton3.Size = new Size(116, 30);
            StartRecButton3.TabIndex = 155;
            StartRecButton3.Text = "Start record Voice-3";
            toolTip.SetToolTip(StartRecButton3, "Start Recording Voice-3 message.");
            StartRecButton3.UseVisualStyleBackColor = false;
            StartRecButton3.Click += StartRecButton3_Click;
            // StartRecButton2
            StartRecButton2.BackColor = SystemColors.ButtonFace;
            StartRecButton2.FlatAppearance.BorderColor = Color.Black;
            StartRecButton2.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton2.FlatStyle = FlatStyle.Flat;
            StartRecButton2.Location = new Point(11, 49);
            StartRecButton2.Name = "StartRecButton2";
            StartRecButton2.Size = new Size(116, 30);
            StartRecButton2.TabIndex = 154;
            StartRecButton2.Text = "Start record Voice-2";
            toolTip.SetToolTip(StartRecButton2, "Start Recording Voice-2 message.");
            StartRecButton2.UseVisualStyleBackColor = false;
            StartRecButton2.Click += StartRecButton2_Click;
            // StartRecButton1
            StartRecButton1.BackColor = SystemColors.ButtonFace;
            StartRecButton1.FlatAppearance.BorderColor = Color.Black;
            StartRecButton1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton1.FlatStyle = FlatStyle.Flat;
            StartRecButton1.Location = new Point(11, 13);
            StartRecButton1.Name = "StartRecButton1";
            StartRecButton1.Size = new Size(116, 30);
            StartRecButton1.TabIndex = 153;
            StartRecButton1.Text = "Start record Voice-1";
            toolTip.SetToolTip(StartRecButton1, "Start Recording Voice-1 message.");
            StartRecButton1.UseVisualStyleBackColor = false;
            StartRecButton1.Click += StartRecButton1_Click;
            // PlayVoiceButton5
            PlayVoiceButton5.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton5.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton5.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton5.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton5.Location = new Point(133, 157);
            PlayVoiceButton5.Name = "PlayVoiceButton5";
            PlayVoiceButton5.Size = new Size(80, 30);
            PlayVoiceButton5.TabIndex = 152;
            PlayVoiceButton5.Text = "Play Voice-5";
            toolTip.SetToolTip(PlayVoiceButton5, "Play the Voice-5 message from file.");
            PlayVoiceButton5.UseVisualStyleBackColor = false;
            PlayVoiceButton5.Click += PlayVoiceButton5_Click;
            // PlayVoiceButton4
            PlayVoiceButton4.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton4.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton4.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton4.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton4.Location = new Point(133, 121);
            PlayVoiceButton4.Name = "PlayVoiceButton4";
            PlayVoiceButton4.Size = new Size(80, 30);
            PlayVoiceButton4.TabIndex = 151;
            PlayVoiceButton4.Text = "Play Voice-4";
            toolTip.SetToolTip(PlayVoiceButton4, "Play the Voice-4 message from file.");
            PlayVoiceButton4.UseVisualStyleBackColor = false;
            PlayVoiceButton4.Click += PlayVoiceButton4_Click;
            // PlayVoiceButton3
            PlayVoiceButton3.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton3.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton3.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton3.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton3.Location = new Point(133, 85);
            PlayVoiceButton3.Name = "PlayVoiceButton3";
            PlayVoiceButton3.Size = new Size(80, 30);
            PlayVoiceButton3.TabIndex = 150;
            PlayVoiceButton3.Text = "Play Voice-3";
            toolTip.SetToolTip(PlayVoiceButton3, "Play the Voice-3 message from file.");
            PlayVoiceButton3.UseVisualStyleBackColor = false;
            PlayVoiceButton3.Click += PlayVoiceButton3_Click;
            // PlayVoiceButton2
            PlayVoiceButton2.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton2.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton2.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton2.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton2.Location = new Point(133, 49);
            PlayVoiceButton2.Name = "PlayVoiceButton2";
            PlayVoiceButton2.Size = new Size(80, 30);
            PlayVoiceButton2.TabIndex = 149;
            PlayVoiceButton2.Text = "Play Voice-2";
            toolTip.SetToolTip(PlayVoiceButton2, "Play the Voice-2 message from file.");
            PlayVoiceButton2.UseVisualStyleBackColor = false;
            PlayVoiceButton2.Click += PlayVoiceButton2_Click;
            // PlayVoiceButton1
            PlayVoiceButton1.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton1.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton1.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton1.Location = new Point(133, 13);
            PlayVoiceButton1.Name = "PlayVoiceButton1";
            PlayVoiceButton1.Size = new Size(80, 30);
            PlayVoiceButton1.TabIndex = 148;
            PlayVoiceButton1.Text = "Play Voice-1";
            toolTip.SetToolTip(PlayVoiceButton1, "Play the Voice-1 message from file.");
            PlayVoiceButton1.UseVisualStyleBackColor = false;
            PlayVoiceButton1.Click += PlayVoiceButton1_Click;
            // KeepOnTopButton
            KeepOnTopButton.BackColor = SystemColors.ButtonFace;
            KeepOnTopButton.FlatAppearance.BorderColor = Color.Black;
            KeepOnTopButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            KeepOnTopButton.FlatStyle = FlatStyle.Flat;
            KeepOnTopButton.Location = new Point(772, 230);
            KeepOnTopButton.Name = "KeepOnTopButton";
            KeepOnTopButton.Size = new Size(115, 29);
            KeepOnTopButton.TabIndex = 191;
            KeepOnTopButton.Text = "Window on top Off";
            toolTip.SetToolTip(KeepOnTopButton, "When set On, it will try to keep the window on top, above the others.");
            KeepOnTopButton.UseVisualStyleBackColor = false;
            KeepOnTopButton.Click += KeepOnTopButton_Click;
            // DebugCheckBox
            DebugCheckBox.AutoSize = true;
            DebugCheckBox.Location = new Point(424, 17);
            DebugCheckBox.Name = "DebugCheckBox";
            DebugCheckBox.Size = new Size(15, 14);
            DebugCheckBox.TabIndex = 192;
            DebugCheckBox.TabStop = false;
            toolTip.SetToolTip(DebugCheckBox, "Show more debug information inside the \"FenveTec_Audio.log\" file.");
            DebugCheckBox.UseVisualStyleBackColor = true;
            // Redirect1StopButton
            Redirect1StopButton.BackColor = SystemColors.ButtonFace;
            Redirect1StopButton.DialogResult = DialogResult.Cancel;
            Redirect1StopButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Redirect1StopButton.FlatStyle = FlatStyle.Flat;
            Redirect1StopButton.Location = new Point(772, 104);
            Redirect1StopButton.Margin = new Padding(0);
            Redirect1StopButton.Name = "Redirect1StopButton";
            Redirect1StopButton.Size = new Size(115, 25);
            Redirect1StopButton.TabIndex = 198;
            Redirect1StopButton.Text = "Stop Redirect-RX";
            toolTip.SetToolTip(Redirect1StopButton, "Stop redirecting audio from the RX input to the output device.");
            Redirect1StopButton.UseVisualStyleBackColor = false;
            Redirect1StopButton.Click += RedirectAStopButton_Click;
            // Redirect1StartButton
            Redirect1StartButton.BackColor = SystemColors.ButtonFace;
            Redirect1StartButton.DialogResult = DialogResult.Cancel;
            Redirect1StartButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Redirect1StartButton.FlatStyle = FlatStyle.Flat;
            Redirect1StartButton.Location = new Point(772, 73);
            Redirect1StartButton.Margin = new Padding(0);
            Redirect1StartButton.Name = "Redirect1StartButton";
            Redirect1StartButton.Size = new Size(115, 25);
            Redirect1StartButton.TabIndex = 197;
            Redirect1StartButton.Text = "Start Redirect-RX";
            toolTip.SetToolTip(Redirect1StartButton, "Start redirecting audio from the RX input to the output device.");
            Redirect1StartButton.UseVisualStyleBackColor = false;
            Redirect1StartButton.Click += RedirectAStartButton_Click;
            // Voice6ClrButton
            Voice6ClrButton.BackColor = SystemColors.ButtonFace;
            Voice6ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice6ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice6ClrButton.FlatStyle = FlatStyle.Flat;
            Voice6ClrButton.Location = new Point(219, 193);
            Voice6ClrButton.Name = "Voice6ClrButton";
            Voice6ClrButton.Size = new Size(56, 30);
            Voice6ClrButton.TabIndex = 201;
            Voice6ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice6ClrButton, "Clear Voice-6 message.");
            Voice6ClrButton.UseVisualStyleBackColor = false;
            Voice6ClrButton.Click += Voice6ClrButton_Click;
            // StartRecButton6
            StartRecButton6.BackColor = SystemColors.ButtonFace;
            StartRecButton6.FlatAppearance.BorderColor = Color.Black;
            StartRecButton6.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton6.FlatStyle = FlatStyle.Flat;
            StartRecButton6.Location = new Point(11, 193);
            StartRecButton6.Name = "StartRecButton6";
            StartRecButton6.Size = new Size(116, 30);
            StartRecButton6.TabIndex = 200;
            StartRecButton6.Text = "Start record Voice-6";
            toolTip.SetToolTip(StartRecButton6, "Start Recording Voice-6 message.");
            StartRecButton6.UseVisualStyleBackColor = false;
            StartRecButton6.Click += StartRecButton6_Click;
            // PlayVoiceButton6
            PlayVoiceButton6.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton6.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton6.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton6.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton6.Location = new Point(133, 193);
            PlayVoiceButton6.Name = "PlayVoiceButton6";
            PlayVoiceButton6.Size = new Size(80, 30);
            PlayVoiceButton6.TabIndex = 199;
            PlayVoiceButton6.Text = "Play Voice-6";
            toolTip.SetToolTip(PlayVoiceButton6, "Play the Voice-6 message from file.");
            PlayVoiceButton6.UseVisualStyleBackColor = false;
            PlayVoiceButton6.Click += PlayVoiceButton6_Click;
            // Voice7ClrButton
            Voice7ClrButton.BackColor = SystemColors.ButtonFace;
            Voice7ClrButton.FlatAppearance.BorderColor = Color.Black;
            Voice7ClrButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Voice7ClrButton.FlatStyle = FlatStyle.Flat;
            Voice7ClrButton.Location = new Point(219, 229);
            Voice7ClrButton.Name = "Voice7ClrButton";
            Voice7ClrButton.Size = new Size(56, 30);
            Voice7ClrButton.TabIndex = 204;
            Voice7ClrButton.Text = "Clear";
            toolTip.SetToolTip(Voice7ClrButton, "Clear Voice-7 message.");
            Voice7ClrButton.UseVisualStyleBackColor = false;
            Voice7ClrButton.Click += Voice7ClrButton_Click;
            // StartRecButton7
            StartRecButton7.BackColor = SystemColors.ButtonFace;
            StartRecButton7.FlatAppearance.BorderColor = Color.Black;
            StartRecButton7.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton7.FlatStyle = FlatStyle.Flat;
            StartRecButton7.Location = new Point(11, 229);
            StartRecButton7.Name = "StartRecButton7";
            StartRecButton7.Size = new Size(116, 30);
            StartRecButton7.TabIndex = 203;
            StartRecButton7.Text = "Start record Voice-7";
            toolTip.SetToolTip(StartRecButton7, "Start Recording Voice-7 message.");
            StartRecButton7.UseVisualStyleBackColor = false;
            StartRecButton7.Click += StartRecButton7_Click;
            // PlayVoiceButton7
            PlayVoiceButton7.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton7.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton7.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton7.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton7.Location = new Point(133, 229);
            PlayVoiceButton7.Name = "PlayVoiceButton7";
            PlayVoiceButton7.Size = new Size(80, 30);
            PlayVoiceButton7.TabIndex = 202;
            PlayVoiceButton7.Text = "Play Voice-7";
            toolTip.SetToolTip(PlayVoiceButton7, "Play the Voice-7 message from file.");
            PlayVoiceButton7.UseVisualStyleBackColor = false;
            PlayVoiceButton7.Click += PlayVoiceButton7_Click;
            // REMAUDIOOnOffButton
            REMAUDIOOnOffButton.BackColor = SystemColors.ButtonFace;
            REMAUDIOOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            REMAUDIOOnOffButton.FlatAppearance.BorderSize = 2;
            REMAUDIOOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            REMAUDIOOnOffButton.FlatStyle = FlatStyle.Flat;
            REMAUDIOOnOffButton.Location = new Point(362, 265);
            REMAUDIOOnOffButton.Margin = new Padding(0);
            REMAUDIOOnOffButton.Name = "REMAUDIOOnOffButton";
            REMAUDIOOnOffButton.Size = new Size(77, 30);
            REMAUDIOOnOffButton.TabIndex = 212;
            REMAUDIOOnOffButton.TabStop = false;
            REMAUDIOOnOffButton.Text = "Rem-Audio";
            toolTip.SetToolTip(REMAUDIOOnOffButton, "Enable or Disable the Remote Audio option on the transceiver.\r\nUsed to redirect audio (Mic) to the transceiver backside (USB).");
            REMAUDIOOnOffButton.UseVisualStyleBackColor = false;
            REMAUDIOOnOffButton.Click += REMAUDIOOnOffButton_Click;
            // DefaultOutputComboBox
            DefaultOutputComboBox.FormattingEnabled = true;
            DefaultOutputComboBox.Location = new Point(446, 13);
            DefaultOutputComboBox.Name = "DefaultOutputComboBox";
            DefaultOutputComboBox.Size = new Size(316, 21);
            DefaultOutputComboBox.TabIndex = 182;
            toolTip.SetToolTip(DefaultOutputComboBox, "Right click to open Volume control.");
            DefaultOutputComboBox.SelectedIndexChanged += DefaultOutputComboBox_SelectedIndexChanged;
            DefaultOutputComboBox.MouseDown += DefaultOutputComboBox_MouseDown;
            // RedirectBOutputComboBox
            RedirectBOutputComboBox.FormattingEnabled = true;
            RedirectBOutputComboBox.Location = new Point(446, 169);
            RedirectBOutputComboBox.Name = "RedirectBOutputComboBox";
            RedirectBOutputComboBox.Size = new Size(316, 21);
            RedirectBOutputComboBox.TabIndex = 171;
            toolTip.SetToolTip(RedirectBOutputComboBox, "Right click to open Volume control.");
            RedirectBOutputComboBox.SelectedIndexChanged += RedirectBOutputComboBox_SelectedIndexChanged;
            RedirectBOutputComboBox.MouseDown += RedirectBOutputComboBox_MouseDown;
            // PlayOutputComboBox
            PlayOutputComboBox.FormattingEnabled = true;
            PlayOutputComboBox.Location = new Point(446, 200);
            PlayOutputComboBox.Name = "PlayOutputComboBox";
            PlayOutputComboBox.Size = new Size(316, 21);
            PlayOutputComboBox.TabIndex = 163;
            toolTip.SetToolTip(PlayOutputComboBox, "Right click to open Volume control.");
            PlayOutputComboBox.SelectedIndexChanged += PlayOutputComboBox_SelectedIndexChanged;
            PlayOutputComboBox.MouseDown += PlayOutputComboBox_MouseDown;
            // RedirectAOutputComboBox
            RedirectAOutputComboBox.FormattingEnabled = true;
            RedirectAOutputComboBox.Location = new Point(446, 107);
            RedirectAOutputComboBox.Name = "RedirectAOutputComboBox";
            RedirectAOutputComboBox.Size = new Size(316, 21);
            RedirectAOutputComboBox.TabIndex = 194;
            toolTip.SetToolTip(RedirectAOutputComboBox, "Right click to open Volume control.");
            RedirectAOutputComboBox.SelectedIndexChanged += RedirectAOutputComboBox_SelectedIndexChanged;
            RedirectAOutputComboBox.MouseDown += RedirectAOutputComboBox_MouseDown;
            // RecievedAPackagesLabel
            RecievedAPackagesLabel.BackColor = SystemColors.Window;
            RecievedAPackagesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedAPackagesLabel.ForeColor = Color.Red;
            RecievedAPackagesLabel.Location = new Point(445, 248);
            RecievedAPackagesLabel.Name = "RecievedAPackagesLabel";
            RecievedAPackagesLabel.Size = new Size(75, 20);
            RecievedAPackagesLabel.TabIndex = 218;
            RecievedAPackagesLabel.Text = "0";
            RecievedAPackagesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedAPackagesLabel, "Show the packages processed during redirection-RX devices.");
            // RecievedABytesLabel
            RecievedABytesLabel.BackColor = SystemColors.Window;
            RecievedABytesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedABytesLabel.ForeColor = Color.Red;
            RecievedABytesLabel.Location = new Point(526, 248);
            RecievedABytesLabel.Name = "RecievedABytesLabel";
            RecievedABytesLabel.Size = new Size(75, 20);
            RecievedABytesLabel.TabIndex = 219;
            RecievedABytesLabel.Text = "0";
            RecievedABytesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedABytesLabel, "Show the bytes processed during redirection-RX devices.");
            // RecievedBPackagesLabel
            RecievedBPackagesLabel.BackColor = SystemColors.Window;
            RecievedBPackagesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedBPackagesLabel.ForeColor = Color.Red;
            RecievedBPackagesLabel.Location = new Point(607, 248);
            RecievedBPackagesLabel.Name = "RecievedBPackagesLabel";
            RecievedBPackagesLabel.Size = new Size(75, 20);
            RecievedBPackagesLabel.TabIndex = 220;
            RecievedBPackagesLabel.Text = "0";
            RecievedBPackagesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedBPackagesLabel, "Show the packages processed during redirection-TX devices.");
            // RecievedBBytesLabel
            RecievedBBytesLabel.BackColor = SystemColors.Window;
            RecievedBBytesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedBBytesLabel.ForeColor = Color.Red;
            RecievedBBytesLabel.Location = new Point(688, 248);
            RecievedBBytesLabel.Name = "RecievedBBytesLabel";
            RecievedBBytesLabel.Size = new Size(75, 20);
            RecievedBBytesLabel.TabIndex = 221;
            RecievedBBytesLabel.Text = "0";
            RecievedBBytesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedBBytesLabel, "Show the bytes processed during redirection-TX devices.");
            // RecievedATotPackagesLabel
            RecievedATotPackagesLabel.BackColor = SystemColors.Window;
            RecievedATotPackagesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedATotPackagesLabel.ForeColor = Color.Red;
            RecievedATotPackagesLabel.Location = new Point(445, 274);
            RecievedATotPackagesLabel.Name = "RecievedATotPackagesLabel";
            RecievedATotPackagesLabel.Size = new Size(75, 20);
            RecievedATotPackagesLabel.TabIndex = 222;
            RecievedATotPackagesLabel.Text = "0";
            RecievedATotPackagesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedATotPackagesLabel, "Show the total packages processed during redirection-RX devices.");
            // RecievedATotBytesLabel
            RecievedATotBytesLabel.BackColor = SystemColors.Window;
            RecievedATotBytesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedATotBytesLabel.ForeColor = Color.Red;
            RecievedATotBytesLabel.Location = new Point(526, 274);
            RecievedATotBytesLabel.Name = "RecievedATotBytesLabel";
            RecievedATotBytesLabel.Size = new Size(75, 20);
            RecievedATotBytesLabel.TabIndex = 223;
            RecievedATotBytesLabel.Text = "0";
            RecievedATotBytesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedATotBytesLabel, "Show the Total bytes processed during redirection-RX devices.");
            // RecievedBTotPackagesLabel
            RecievedBTotPackagesLabel.BackColor = SystemColors.Window;
            RecievedBTotPackagesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedBTotPackagesLabel.ForeColor = Color.Red;
            RecievedBTotPackagesLabel.Location = new Point(607, 274);
            RecievedBTotPackagesLabel.Name = "RecievedBTotPackagesLabel";
            RecievedBTotPackagesLabel.Size = new Size(75, 20);
            RecievedBTotPackagesLabel.TabIndex = 224;
            RecievedBTotPackagesLabel.Text = "0";
            RecievedBTotPackagesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedBTotPackagesLabel, "Show the Total packages processed during redirection-TX devices.");
            // RecievedBTotBytesLabel
            RecievedBTotBytesLabel.BackColor = SystemColors.Window;
            RecievedBTotBytesLabel.BorderStyle = BorderStyle.FixedSingle;
            RecievedBTotBytesLabel.ForeColor = Color.Red;
            RecievedBTotBytesLabel.Location = new Point(688, 274);
            RecievedBTotBytesLabel.Name = "RecievedBTotBytesLabel";
            RecievedBTotBytesLabel.Size = new Size(75, 20);
            RecievedBTotBytesLabel.TabIndex = 225;
            RecievedBTotBytesLabel.Text = "0";
            RecievedBTotBytesLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(RecievedBTotBytesLabel, "Show the Total bytes processed during redirection-TX devices.");
            // ClockTimer
            ClockTimer.Enabled = true;
            ClockTimer.Tick += ClockTimer_Tick;
            // label1
            label1.AutoSize = true;
            label1.Location = new Point(291, 17);
            label1.Name = "label1";
            label1.Size = new Size(109, 13);
            label1.TabIndex = 183;
            label1.Text = "Default output device";
            // label8
            label8.AutoSize = true;
            label8.Location = new Point(448, 232);
            label8.Name = "label8";
            label8.Size = new Size(73, 13);
            label8.TabIndex = 178;
            label8.Text = "RX Packages";
            // label6
            label6.AutoSize = true;
            label6.Location = new Point(291, 173);
            label6.Name = "label6";
            label6.Size = new Size(134, 13);
            label6.TabIndex = 175;
            label6.Text = "Redirect-TX Output device";
            // label5
            label5.AutoSize = true;
            label5.Location = new Point(291, 142);
            label5.Name = "label5";
            label5.Size = new Size(126, 13);
            label5.TabIndex = 174;
            label5.Text = "Redirect-TX Input device";
            // label7
            label7.AutoSize = true;
            label7.Location = new Point(291, 204);
            label7.Name = "label7";
            label7.Size = new Size(132, 13);
            label7.TabIndex = 173;
            label7.Text = "Playing files Output device";
            // label2
            label2.AutoSize = true;
            label2.Location = new Point(291, 48);
            label2.Name = "label2";
            label2.Size = new Size(118, 13);
            label2.TabIndex = 172;
            label2.Text = "Recording Input device";
            // RedirectBInputComboBox
            RedirectBInputComboBox.FormattingEnabled = true;
            RedirectBInputComboBox.Location = new Point(446, 138);
            RedirectBInputComboBox.Name = "RedirectBInputComboBox";
            RedirectBInputComboBox.Size = new Size(316, 21);
            RedirectBInputComboBox.TabIndex = 170;
            RedirectBInputComboBox.SelectedIndexChanged += RedirectBInputComboBox_SelectedIndexChanged;
            RedirectBInputComboBox.MouseDown += RedirectBInputComboBox_MouseDown;
            // statusStrip
            statusStrip.BackColor = SystemColors.ControlLight;
            statusStrip.Items.AddRange(new ToolStripItem[] { StatusDateTime, StatusActiveLabel, IPCRequest, IPCReceived, IPCErrors, InfoStatusLabel });
            statusStrip.Location = new Point(0, 487);
            statusStrip.Name = "statusStrip";
            statusStrip.ShowItemToolTips = true;
            statusStrip.Size = new Size(899, 22);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 169;
            statusStrip.Text = "Status line.";
            // StatusDateTime
            StatusDateTime.BackColor = SystemColors.ControlLight;
            StatusDateTime.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            StatusDateTime.BorderStyle = Border3DStyle.Bump;
            StatusDateTime.LinkColor = Color.Black;
            StatusDateTime.Margin = new Padding(0, 1, 0, 0);
            StatusDateTime.Name = "StatusDateTime";
            StatusDateTime.Size = new Size(118, 21);
            StatusDateTime.Text = "Local Date and Time";
            StatusDateTime.ToolTipText = "Current Local Date and Time";
            // StatusActiveLabel
            StatusActiveLabel.BackColor = SystemColors.ControlLight;
            StatusActiveLabel.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            StatusActiveLabel.BorderStyle = Border3DStyle.Bump;
            StatusActiveLabel.Margin = new Padding(0, 1, 0, 0);
            StatusActiveLabel.Name = "StatusActiveLabel";
            StatusActiveLabel.Size = new Size(92, 21);
            StatusActiveLabel.Text = "Active: 00:00:00";
            StatusActiveLabel.ToolTipText = "Time this window is active.";
            // IPCRequest
            IPCRequest.BackColor = SystemColors.ControlLight;
            IPCRequest.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            IPCRequest.BorderStyle = Border3DStyle.Bump;
            IPCRequest.Margin = new Padding(0, 1, 0, 0);
            IPCRequest.Name = "IPCRequest";
            IPCRequest.Size = new Size(20, 21);
            IPCRequest.Text = "0 ";
            IPCRequest.ToolTipText = "Counter for IPC Request.";
            // IPCReceived
            IPCReceived.BackColor = SystemColors.ControlLight;
            IPCReceived.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            IPCReceived.BorderStyle = Border3DStyle.Bump;
            IPCReceived.Margin = new Padding(0, 1, 0, 0);
            IPCReceived.Name = "IPCReceived";
            IPCReceived.Size = new Size(20, 21);
            IPCReceived.Text = "0 ";
            IPCReceived.ToolTipText = "Counter for IPC Received.";
            // IPCErrors
            IPCErrors.BackColor = SystemColors.ControlLight;
            IPCErrors.BorderSides = ToolStripStatusLabelBorderSides.Bottom | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Top;
            IPCErrors.BorderStyle = Border3DStyle.Bump;
            IPCErrors.Margin = new Padding(0, 1, 0, 0);
            IPCErrors.Name = "IPCErrors";
            IPCErrors.Size = new Size(20, 21);
            IPCErrors.Text = "0 ";
            IPCErrors.ToolTipText = "Counter for IPC Write errors.";
            // InfoStatusLabel
            InfoStatusLabel.ActiveLinkColor = Color.Black;
            InfoStatusLabel.BackColor = SystemColors.ControlLight;
            InfoStatusLabel.Margin = new Padding(0, 1, 0, 0);
            InfoStatusLabel.Name = "InfoStatusLabel";
            InfoStatusLabel.Size = new Size(614, 21);
            InfoStatusLabel.Spring = true;
            InfoStatusLabel.Text = "Inactive.";
            InfoStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            InfoStatusLabel.ToolTipText = "General Info.";
            InfoStatusLabel.MouseHover += InfoStatusLabel_MouseHover;
            // RecInputComboBox
            RecInputComboBox.FormattingEnabled = true;
            RecInputComboBox.Location = new Point(446, 44);
            RecInputComboBox.Name = "RecInputComboBox";
            RecInputComboBox.Size = new Size(316, 21);
            RecInputComboBox.TabIndex = 162;
            RecInputComboBox.SelectedIndexChanged += RecInputComboBox_SelectedIndexChanged;
            RecInputComboBox.MouseDown += RecInputComboBox_MouseDown;
            // label4
            label4.AutoSize = true;
            label4.Location = new Point(291, 110);
            label4.Name = "label4";
            label4.Size = new Size(135, 13);
            label4.TabIndex = 196;
            label4.Text = "Redirect-RX Output device";
            // label3
            label3.AutoSize = true;
            label3.Location = new Point(291, 79);
            label3.Name = "label3";
            label3.Size = new Size(130, 13);
            label3.TabIndex = 195;
            label3.Text = "Redirect-RX  Input device";
            // RedirectAInputComboBox
            RedirectAInputComboBox.FormattingEnabled = true;
            RedirectAInputComboBox.Location = new Point(446, 75);
            RedirectAInputComboBox.Name = "RedirectAInputComboBox";
            RedirectAInputComboBox.Size = new Size(316, 21);
            RedirectAInputComboBox.TabIndex = 193;
            RedirectAInputComboBox.SelectedIndexChanged += RedirectAInputComboBox_SelectedIndexChanged;
            RedirectAInputComboBox.MouseDown += RedirectAInputComboBox_MouseDown;
            // label9
            label9.AutoSize = true;
            label9.Location = new Point(528, 232);
            label9.Name = "label9";
            label9.Size = new Size(73, 13);
            label9.TabIndex = 207;
            label9.Text = "RX Data/Size";
            // label11
            label11.AutoSize = true;
            label11.Location = new Point(688, 232);
            label11.Name = "label11";
            label11.Size = new Size(72, 13);
            label11.TabIndex = 211;
            label11.Text = "TX Data/Size";
            // label10
            label10.AutoSize = true;
            label10.Location = new Point(608, 232);
            label10.Name = "label10";
            label10.Size = new Size(72, 13);
            label10.TabIndex = 210;
            label10.Text = "TX Packages";
            // IPCRead
            IPCRead.Enabled = true;
            IPCRead.Interval = 50;
            IPCRead.Tick += IPCRead_Tick;
            // IPCWrite
            IPCWrite.Tick += IPCWrite_Tick;
            // button1
            button1.BackColor = SystemColors.ButtonFace;
            button1.DialogResult = DialogResult.Cancel;
            button1.Enabled = false;
            button1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Location = new Point(772, 11);
            button1.Margin = new Padding(0);
            button1.Name = "button1";
            button1.Size = new Size(115, 25);
            button1.TabIndex = 213;
            button1.UseVisualStyleBackColor = false;
            // trackBar1
            trackBar1.AutoSize = false;
            trackBar1.BackColor = SystemColors.ButtonFace;
            trackBar1.LargeChange = 10;
            trackBar1.Location = new Point(0, -3);
            trackBar1.Maximum = 100;
            trackBar1.Name = "trackBar1";
            trackBar1.Size = new Size(316, 38);
            trackBar1.SmallChange = 5;
            trackBar1.TabIndex = 214;
            trackBar1.TabStop = false;
            trackBar1.TickFrequency = 5;
            trackBar1.TickStyle = TickStyle.Both;
            trackBar1.ValueChanged += trackBar1_ValueChanged;
            trackBar1.MouseLeave += trackBar1_MouseLeave;
            // VP1
            VP1.BorderStyle = BorderStyle.FixedSingle;
            VP1.Controls.Add(trackBar1);
            VP1.Location = new Point(426, 4);
            VP1.Name = "VP1";
            VP1.Size = new Size(318, 38);
            VP1.TabIndex = 215;
            // VP2
            VP2.BorderStyle = BorderStyle.FixedSingle;
            VP2.Controls.Add(trackBar2);
            VP2.Location = new Point(426, 36);
            VP2.Name = "VP2";
            VP2.Size = new Size(318, 38);
            VP2.TabIndex = 216;
            // trackBar2
            trackBar2.AutoSize = false;
            trackBar2.BackColor = SystemColors.ButtonFace;
            trackBar2.LargeChange = 10;
            trackBar2.Location = new Point(0, -3);
            trackBar2.Maximum = 100;
            trackBar2.Name = "trackBar2";
            trackBar2.Size = new Size(316, 38);
            trackBar2.SmallChange = 5;
            trackBar2.TabIndex = 214;
            trackBar2.TabStop = false;
            trackBar2.TickFrequency = 5;
            trackBar2.TickStyle = TickStyle.Both;
            trackBar2.ValueChanged += trackBar2_ValueChanged;
            trackBar2.MouseLeave += trackBar2_MouseLeave;
            // VP3
            VP3.BorderStyle = BorderStyle.FixedSingle;
            VP3.Controls.Add(trackBar3);
            VP3.Location = new Point(426, 67);
            VP3.Name = "VP3";
            VP3.Size = new Size(318, 38);
            VP3.TabIndex = 217;
            // trackBar3
            trackBar3.AutoSize = false;
            trackBar3.BackColor = SystemColors.ButtonFace;
            trackBar3.LargeChange = 10;
            trackBar3.Location = new Point(0, -3);
            trackBar3.Maximum = 100;
            trackBar3.Name = "trackBar3";
            trackBar3.Size = new Size(316, 38);
            trackBar3.SmallChange = 5;
            trackBar3.TabIndex = 214;
            trackBar3.TabStop = false;
            trackBar3.TickFrequency = 5;
            trackBar3.TickStyle = TickStyle.Both;
            trackBar3.ValueChanged += trackBar3_ValueChanged;
            trackBar3.MouseLeave += trackBar3_MouseLeave;
            // VP4
            VP4.BorderStyle = BorderStyle.FixedSingle;
            VP4.Controls.Add(trackBar4);
            VP4.Location = new Point(426, 99);
            VP4.Name = "VP4";
            VP4.Size = new Size(318, 38);
            VP4.TabIndex = 217;
            // trackBar4
            trackBar4.AutoSize = false;
            trackBar4.BackColor = SystemColors.ButtonFace;
            trackBar4.LargeChange = 10;
            trackBar4.Location = new Point(0, -3);
            trackBar4.Maximum = 100;
            trackBar4.Name = "trackBar4";
            trackBar4.Size = new Size(316, 38);
            trackBar4.SmallChange = 5;
            trackBar4.TabIndex = 214;
            trackBar4.TabStop = false;
            trackBar4.TickFrequency = 5;
            trackBar4.TickStyle = TickStyle.Both;
            trackBar4.ValueChanged += trackBar4_ValueChanged;
            trackBar4.MouseLeave += trackBar4_MouseLeave;
            // VP5
            VP5.BorderStyle = BorderStyle.FixedSingle;
            VP5.Controls.Add(trackBar5);
            VP5.Location = new Point(426, 130);
            VP5.Name = "VP5";
            VP5.Size = new Size(318, 38);
            VP5.TabIndex = 217;
            // trackBar5
            trackBar5.AutoSize = false;
            trackBar5.BackColor = SystemColors.ButtonFace;
            trackBar5.LargeChange = 10;
            trackBar5.Location = new Point(0, -3);
            trackBar5.Maximum = 100;
            trackBar5.Name = "trackBar5";
            trackBar5.Size = new Size(316, 38);
            trackBar5.SmallChange = 5;
            trackBar5.TabIndex = 214;
            trackBar5.TabStop = false;
            trackBar5.TickFrequency = 5;
            trackBar5.TickStyle = TickStyle.Both;
            trackBar5.ValueChanged += trackBar5_ValueChanged;
            trackBar5.MouseLeave += trackBar5_MouseLeave;
            // VP6
            VP6.BorderStyle = BorderStyle.FixedSingle;
            VP6.Controls.Add(trackBar6);
            VP6.Location = new Point(426, 160);
            VP6.Name = "VP6";
            VP6.Size = new Size(318, 38);
            VP6.TabIndex = 217;
            // trackBar6
            trackBar6.AutoSize = false;
            trackBar6.BackColor = SystemColors.ButtonFace;
            trackBar6.LargeChange = 10;
            trackBar6.Location = new Point(0, -3);
            trackBar6.Maximum = 100;
            trackBar6.Name = "trackBar6";
            trackBar6.Size = new Size(316, 38);
            trackBar6.SmallChange = 5;
            trackBar6.TabIndex = 214;
            trackBar6.TabStop = false;
            trackBar6.TickFrequency = 5;
            trackBar6.TickStyle = TickStyle.Both;
            trackBar6.ValueChanged += trackBar6_ValueChanged;
            trackBar6.MouseLeave += trackBar6_MouseLeave;
            // VP7
            VP7.BorderStyle = BorderStyle.FixedSingle;
            VP7.Controls.Add(trackBar7);
            VP7.Location = new Point(426, 192);
            VP7.Name = "VP7";
            VP7.Size = new Size(318, 38);
            VP7.TabIndex = 217;
            // trackBar7
            trackBar7.AutoSize = false;
            trackBar7.BackColor = SystemColors.ButtonFace;
            trackBar7.LargeChange = 10;
            trackBar7.Location = new Point(0, -3);
            trackBar7.Maximum = 100;
            trackBar7.Name = "trackBar7";
            trackBar7.Size = new Size(316, 38);
            trackBar7.SmallChange = 5;
            trackBar7.TabIndex = 214;
            trackBar7.TabStop = false;
            trackBar7.TickFrequency = 5;
            trackBar7.TickStyle = TickStyle.Both;
            trackBar7.ValueChanged += trackBar7_ValueChanged;
            trackBar7.MouseLeave += trackBar7_MouseLeave;
            // MainForm
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gold;
            ClientSize = new Size(899, 509);
            Controls.Add(RecievedBTotBytesLabel);
            Controls.Add(RecievedBTotPackagesLabel);
            Controls.Add(RecievedATotBytesLabel);
            Controls.Add(RecievedATotPackagesLabel);
            Controls.Add(RecievedBBytesLabel);
            Controls.Add(RecievedBPackagesLabel);
            Controls.Add(RecievedABytesLabel);
            Controls.Add(RecievedAPackagesLabel);
            Controls.Add(VP7);
            Controls.Add(VP6);
            Controls.Add(VP5);
            Controls.Add(VP4);
            Controls.Add(VP3);
            Controls.Add(VP2);
            Controls.Add(VP1);
            Controls.Add(REMAUDIOOnOffButton);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(label9);
            Controls.Add(Voice7ClrButton);
            Controls.Add(StartRecButton7);
            Controls.Add(PlayVoiceButton7);
            Controls.Add(Voice6ClrButton);
            Controls.Add(StartRecButton6);
            Controls.Add(PlayVoiceButton6);
            Controls.Add(Redirect1StopButton);
            Controls.Add(Redirect1StartButton);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(RedirectAOutputComboBox);
            Controls.Add(RedirectAInputComboBox);
            Controls.Add(DebugCheckBox);
            Controls.Add(KeepOnTopButton);
            Controls.Add(DefaultOnOff);
            Controls.Add(ClearAllVoiceButton);
            Controls.Add(Voice5ClrButton);
            Controls.Add(Voice4ClrButton);
            Controls.Add(Voice3ClrButton);
            Controls.Add(Voice2ClrButton);
            Controls.Add(Voice1ClrButton);
            Controls.Add(label1);
            Controls.Add(DefaultOutputComboBox);
            Controls.Add(SelectedPlayButton);
            Controls.Add(SelectedRecordButton);
            Controls.Add(label8);
            Controls.Add(Redirect2StopButton);
            Controls.Add(Redirect2StartButton);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label7);
            Controls.Add(label2);
            Controls.Add(RedirectBOutputComboBox);
            Controls.Add(RedirectBInputComboBox);
            Controls.Add(statusStrip);
            Controls.Add(StopPlayButton);
            Controls.Add(StopRecButton);
            Controls.Add(CloseButton);
            Controls.Add(BKINOnOffButton);
            Controls.Add(VoxOnOffButton);
            Controls.Add(MoxOnOffButton);
            Controls.Add(InfoBox);
            Controls.Add(PlayOutputComboBox);
            Controls.Add(RecInputComboBox);
            Controls.Add(StartRecButton5);
            Controls.Add(StartRecButton4);
            Controls.Add(StartRecButton3);
            Controls.Add(StartRecButton2);
            Controls.Add(StartRecButton1);
            Controls.Add(PlayVoiceButton5);
            Controls.Add(PlayVoiceButton4);
            Controls.Add(PlayVoiceButton3);
            Controls.Add(PlayVoiceButton2);
            Controls.Add(PlayVoiceButton1);
            Controls.Add(button1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(915, 548);
            MinimumSize = new Size(915, 548);
            Name = "MainForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += MainForm_FormClosing;
            LocationChanged += MainForm_LocationChanged;
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)trackBar1).EndInit();
            VP1.ResumeLayout(false);
            VP2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar2).EndInit();
            VP3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar3).EndInit();
            VP4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar4).EndInit();
            VP5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar5).EndInit();
            VP6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar6).EndInit();
            VP7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)trackBar7).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
