/*
 * Streams audio both ways over UDP. Each captured input buffer is Deflate-compressed and sent to
 * the remote endpoint, while a background worker receives datagrams, inflates them and queues them
 * for playback. The constructor lists the devices, loads settings from a fourteen-line ini file,
 * validates the address fields and can start streaming on its own. Start runs the receive worker
 * and opens the WaveIn/WaveOut pair; Stop cancels the worker, closes the listener and stops both
 * devices. Counters filled on the capture and receive paths are shown by a 500 ms clock timer and
 * logged on close, and two 40 ms timers poll named shared arrays for LED, mute and shutdown
 * requests.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NAudio;
using NAudio.Wave;
using NAudio.CoreAudioApi;
using log4net;
using SharedMemory;
using System.Diagnostics;

namespace RemoteAudio {
   public partial class MainForm : Form {
      /// <summary>
      /// Every log line in this form goes through this logger.
      /// </summary>
      private readonly ILog Program = LogManager.GetLogger("RemoteAudioLogger");

      /// <summary>
      /// The four TextChanged validators set these flags, and EnableConnect enables Start only when
      /// all four are true.
      /// </summary>
      public static bool FromIPOk = false;
      public static bool FromAudioPortOk = false;
      public static bool ToIPOk = false;
      public static bool ToAudioPortOk = false;

      public string AppName = "Daltezo FT-991A Remote audio utility - ";
      public string Version = "Beta 1.20260505 - ";
      public string Copyright = "© 2024-2026 Example Author";

      /// <summary>
      /// Set true only while the first pass of ReadFromIni has counted exactly IniLines lines;
      /// ReadFromIni clears it again on exit.
      /// </summary>
      public bool IniFlag = true;
      public int IniCount = 0;
      /// <summary>
      /// Must equal the number of lines WriteToIni writes: 4 address and port, 1 autostart, 1 mute,
      /// 2 volumes, 4 geometry and 2 device indexes, which is 14. If the layout changes without
      /// this count, every existing file is reported as corrupted.
      /// </summary>
      public int IniLines = 14;
      public string IniFile = "";
      public string IniTemp = "";
      public string Message = "";
      public string Caption = "";
      /// <summary>
      /// These hold the window geometry as text. WriteToIni writes them instead of the live bounds
      /// while the window is minimized or maximized.
      /// </summary>
      public string PosX = "";
      public string PosY = "";
      public string SizeX = "";
      public string SizeY = "";
      public string TmpStr = "";
      public string AppPath = "";
      /// <summary>
      /// Friendly names of the active endpoints, filled in the constructor and searched by
      /// GetFullAudioName.
      /// </summary>
      public string[] AudioChannel;
      public int AudioCount = 0;

      public MMDeviceEnumerator enumerator = new MMDeviceEnumerator();

      public readonly int Screen_Width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
      public readonly int Screen_Height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;

      /// <summary>
      /// These are the WaveIn and WaveOut device counts. Combo box indexes are used directly as
      /// device numbers, because the lists are filled in device-number order.
      /// </summary>
      public int AudioDeviceIn = 0;
      public int AudioDeviceOut = 0;

      public string AutoStart = "";
      public string MuteInput = "";

      /// <summary>
      /// Device selections read from the ini and applied in the constructor; a default write sets
      /// them to -1.
      /// </summary>
      public int InIndex = 0;
      public int OutIndex = 0;

      /// <summary>
      /// The shared-memory poll timers increment these and ClockTimer shows them.
      /// </summary>
      private static int RXLEDCnt = 0;
      private static int TXLEDCnt = 0;

      /// <summary>
      /// Started in the constructor and stopped on close; ClockTimer displays its elapsed time as
      /// the active time.
      /// </summary>
      public static Stopwatch Watch1 = new Stopwatch();

      /// <summary>
      /// InfoLabelCnt counts clock ticks since the info label was last set. ClockTimer blanks the
      /// label once the count exceeds InfoLabelDelay, so 16 ticks of 500 ms, about 8 s.
      /// </summary>
      private int InfoLabelCnt = 0;
      /// <summary>
      /// Counts captured buffers between the one-byte input volume datagrams.
      /// </summary>
      public static int InputVolumeCnt = 0;
      private int InfoLabelDelay = 15;

      //Audio
      public static TimeSpan PastTime1;
      /// <summary>
      /// The capture and receive paths update these totals and ClockTimer reads them.
      /// Audio_TransmitCnt holds raw recorded bytes plus one per volume byte, CompressedCnt the
      /// bytes sent, Audio_ReceivedCnt the datagram bytes received and DecompressedCnt the bytes
      /// after inflating.
      /// </summary>
      public static double Audio_ReceivedCnt = 0;
      public static double Audio_TransmitCnt = 0;
      public static double CompressedCnt = 0;
      public static double DecompressedCnt = 0;
      /// <summary>
      /// A ratio is compressed size over raw size, and the percentage is 100 minus ratio times 100.
      /// For example, 1000 raw bytes sent as 400 give 0.4 and 60.0%.
      /// </summary>
      public static float CompressedRatio = 0;
      public static float CompressedPercentage = 0;
      public static float DecompressedRatio = 0;
      public static float DecompressedPercentage = 0;
      public byte[] Compressed;
      public byte[] Decompressed;
      public byte[] InputVolumeBuf;
      public static long Audio_RX_PackageCnt = 0;
      public static int Audio_RX_FailCnt = 0;
      public static long Audio_TX_PackageCnt = 0;
      public static int Audio_TX_FailCnt = 0;

      //Audio
      public int Audio_listener_Port;
      /// <summary>
      /// The worker creates the listener, bound to the local port, and closes it in its finally
      /// block; StopButton_Click also closes it to end a blocking Receive.
      /// </summary>
      public UdpClient Audio_listener;
      public IPAddress Audio_listener_IP;
      public IPEndPoint Audio_listener_EP;

      public int Audio_Send_Port;
      /// <summary>
      /// The worker creates and connects this socket to the remote endpoint; SendAudio sends every
      /// datagram through it.
      /// </summary>
      public Socket Audio_Send_Socket;
      public IPAddress Audio_Send_IP;
      public IPEndPoint Audio_Send_EP;
      public byte[] Audio_Listener_Bytes;

      /// <summary>
      /// RedirectWaveOutProvider is the playback queue the receive worker fills. While it is null,
      /// both the capture path and the receive path skip their audio work.
      /// </summary>
      public WaveIn RedirectWaveIn;
      public WaveOut RedirectWaveOut;
      public BufferedWaveProvider RedirectWaveOutProvider;

      /// <summary>
      /// Main window
      /// </summary>
      /// 
      public MainForm() {

         // Must run first, because everything below uses the controls it creates.
         InitializeComponent();

         Program.InfoFormat("_______________________________________________________________________________________");
         Program.InfoFormat("RemoteAudio application Started.");

         Watch1.Start();

         this.Text = AppName + Version + Copyright;

         InputComboBox.Items.Clear();
         OutputComboBox.Items.Clear();

         AudioDeviceIn = WaveIn.DeviceCount;
         AudioDeviceOut = WaveOut.DeviceCount;
         // One slot for each input and output device; the loop below fills one slot per active
         // endpoint.
         AudioChannel = new string[AudioDeviceIn + AudioDeviceOut];

         // After the loop, index holds the number of enumerated endpoints and bounds the name
         // search.
         int index = 0;
         foreach (var endpoint in enumerator.EnumerateAudioEndPoints(DataFlow.All, DeviceState.Active)) {
            AudioChannel[index] = endpoint.FriendlyName;
            index++;
         }

         for (int AudioCount = 0; AudioCount < AudioDeviceIn; AudioCount++){
            var capabilities = WaveIn.GetCapabilities(AudioCount);
            // A product name longer than 28 characters is replaced by the first endpoint friendly
            // name that contains it, if there is one.
            if (capabilities.ProductName.Length > 28) {
               InputComboBox.Items.Add(GetFullAudioName(index, capabilities.ProductName));
            } else {
               InputComboBox.Items.Add(capabilities.ProductName);
            }
         }

         for (int AudioCount = 0; AudioCount < AudioDeviceOut; AudioCount++) {
            var capabilities = WaveOut.GetCapabilities(AudioCount);
            if (capabilities.ProductName.Length > 28) {
               OutputComboBox.Items.Add(GetFullAudioName(index, capabilities.ProductName));
            } else {
               OutputComboBox.Items.Add(capabilities.ProductName);
            }
         }

         AppPath = System.AppDomain.CurrentDomain.BaseDirectory;

         Program.InfoFormat(AppName + Version + Copyright);
         Program.InfoFormat("Application Path   : " + AppPath);
         Program.InfoFormat("Monitor Screensize : " + Screen_Width.ToString() + " x " + Screen_Height.ToString() + " pixels.");

         // The ini file lives beside the executable, not in a user folder.
         IniFile = Path.Combine(AppPath, "RemoteAudio.ini");

         // Order matters. ReadFromIni fills the text boxes and indexes, EnableConnect colours and
         // checks them, and StopButton_Click puts the controls into the stopped state and starts
         // InputTimer.
         ReadFromIni();
         EnableConnect();
         StopButton_Click(null, null);

         //Input device
         try {
            if (AudioDeviceIn > 0) {
               // A saved index beyond the current device count, for example after a device is
               // removed, falls back to the first device. A value of -1 is passed through and
               // leaves nothing selected.
               if (InIndex > (AudioDeviceIn - 1)) { InIndex = 0; };
               InputComboBox.SelectedIndex = InIndex;
            } else {
               TmpStr = "Program could not find any audio input device!";
               Program.InfoFormat(TmpStr);
               MessageBox.Show(TmpStr, "No audio input device found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
         } catch (System.Exception) {
            TmpStr = "Program failed to open any audio input device!";
            Program.InfoFormat(TmpStr);
            MessageBox.Show(TmpStr, "Opening audio input failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }

         //Output device
         try {
            if (AudioDeviceOut > 0) {
               if (OutIndex > (AudioDeviceOut - 1)) { OutIndex = 0; };
               OutputComboBox.SelectedIndex = OutIndex;
            } else {
               TmpStr = "Program could not find any audio output device!";
               Program.InfoFormat(TmpStr);
               MessageBox.Show(TmpStr, "No audio output device found!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
         } catch (System.Exception) {
            TmpStr = "Program failed to open any audio output device!";
            Program.InfoFormat(TmpStr);
            MessageBox.Show(TmpStr, "Opening audio output failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }

         // Focus is set to Shutdown before an optional auto start moves it elsewhere.
         ActiveControl = CloseButton;
         InfoStatusLabel.Text = "";

         // Auto start runs last, so the saved device selections are already applied.
         if (AutoStartCheckBox.Checked) { Startbutton_Click(null, null); }
      }

      /// <summary>
      /// Linear search through the first NmbrDevices friendly names for one that contains ShortName
      /// as a substring. The first match wins; with no match, ShortName itself is returned.
      /// </summary>
      public string GetFullAudioName(int NmbrDevices, string ShortName) {
         for (int AudioCount = 0; AudioCount < NmbrDevices; AudioCount++)
         {
            if (AudioChannel[AudioCount].IndexOf(ShortName) > -1) {  return AudioChannel[AudioCount]; }
         }
         return ShortName;
      }

      /// <summary>
      /// Reads the file in two passes: first it counts lines, then it reads values only when the
      /// count is exactly IniLines. A missing file sets IniCount to -1, a wrong count reports the
      /// file as corrupted, and on Yes defaults are written and the method calls itself once to
      /// load them. On No, the designer defaults stay in place.
      /// </summary>
      public void ReadFromIni() {

         IniCount = 0;
         IniFlag = false;
         if (File.Exists(IniFile)) {
            try {
               using (StreamReader sr = new StreamReader(IniFile)) {
                  // Counts lines only; IniTemp receives each line but is not otherwise used.
                  while ((IniTemp = sr.ReadLine()) != null) { IniCount++; }
                  sr.Close();
                  if (IniCount == IniLines) { IniFlag = true; }
               }
            } catch (Exception) {
               Program.InfoFormat("The RemoteAudio.ini file could not be read(lines)");
            }
         } else { IniCount = -1; }

         if (!IniFlag) {
            if (IniCount == -1) {
               Message = "No RemoteAudio.ini found.\n\nIs it ok to create a new default ini file?";
               Caption = "No RemoteAudio.ini found!";
            } else {
               Message = "Corrupted RemoteAudio.ini found.\n" + "Found " + IniCount.ToString() + " out of " + IniLines.ToString() + " Lines.\n\n" + "Is it ok to create a new default ini file?";
               Caption = "Corrupted RemoteAudio.ini found!";
            }
            // On Yes, WriteToIni(true) produces exactly IniLines lines, so the recursive call
            // takes the read branch and does not ask again.
            if (MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
               WriteToIni(true);
               MessageBox.Show("New RemoteAudio.ini is saved.", "New RemoteAudio.ini", MessageBoxButtons.OK, MessageBoxIcon.Information);
               ReadFromIni();
            }
         } else {//ini file is ok
            try {
               // Values are read in the exact order WriteToIni writes them, one per line.
               using (StreamReader sr = new StreamReader(IniFile)) {
                  LocalIPTextBox.Text = sr.ReadLine();
                  LocalAudioPortTextBox.Text = sr.ReadLine();
                  RemoteIPTextBox.Text = sr.ReadLine();
                  RemoteAudioPortTextBox.Text = sr.ReadLine();

                  AutoStart = sr.ReadLine();
                  // Only the exact text 1 checks the box; anything else, including 0, clears it.
                  if (AutoStart.Equals("1")) {
                     AutoStartCheckBox.Checked = true;
                  } else {
                     AutoStartCheckBox.Checked = false;
                  }

                  MuteInput = sr.ReadLine();
                  if (MuteInput.Equals("1")) {
                     MuteInputCheckBox.Checked = true;
                  } else {
                     MuteInputCheckBox.Checked = false;
                  }

                  // A FormatException stops reading at the bad line; earlier fields stay applied
                  // and later ones keep their current values. For example, a non-numeric output
                  // volume leaves the input volume, geometry and indexes untouched. A volume
                  // outside 0 to 100 throws a different exception, which the outer catch handles.
                  try {
                     TmpStr = sr.ReadLine();
                     OutputVolTrackBar.Value = (int.Parse(TmpStr));
                     TmpStr = sr.ReadLine();
                     InputVolTrackBar.Value = int.Parse(TmpStr);

                     PosX = sr.ReadLine();
                     // Setting position and size here overrides the designer layout before the
                     // form is shown.
                     this.Left = int.Parse(PosX);
                     PosY = sr.ReadLine();
                     this.Top = int.Parse(PosY);
                     SizeX = sr.ReadLine();
                     this.Width = int.Parse(SizeX);
                     SizeY = sr.ReadLine();
                     this.Height = int.Parse(SizeY);

                     TmpStr = sr.ReadLine();
                     // These indexes are applied to the combo boxes only later, in the
                     // constructor.
                     InIndex = int.Parse(TmpStr);
                     TmpStr = sr.ReadLine();
                     OutIndex = int.Parse(TmpStr);
                  } catch (FormatException ex) {
                     Program.InfoFormat("Error reading XY positions and Volume slider parameters: " + ex.Message);
                  }
                  sr.Close();
               }
            } catch (Exception e) {
               Program.InfoFormat("The RemoteAudio.ini file could not read some Parameters): " + e.Message);
            }
         }
         IniFlag = false;
      }

      /// <summary>
      /// With ResetFlag true, default addresses, ports, volumes and centred geometry are applied to
      /// the controls first. In both cases, the file is then written from the current control
      /// state.
      /// </summary>
      public void WriteToIni(bool ResetFlag){
         if (ResetFlag) {
            LocalIPTextBox.Text = "127.0.0.1";
            LocalAudioPortTextBox.Text = "52002";
            RemoteIPTextBox.Text = "127.0.0.1";
            RemoteAudioPortTextBox.Text = "52001";

            AutoStart = "0";
            MuteInput = "0";

            OutputVolTrackBar.Value = 90;
            InputVolTrackBar.Value = 90;

            this.Width = 770;
            this.Height = 302;
            // Centres the default size on the primary screen. For example, a 1920-pixel-wide
            // screen gives (1920 - 770) / 2 = 575.
            this.Left = (Screen_Width - 770) / 2;
            this.Top = (Screen_Height - 302) / 2;
            PosX = this.Left.ToString();
            PosY = this.Top.ToString();
            SizeX = this.Width.ToString();
            SizeY = this.Height.ToString();

            // Marks the saved selections as unset. The file itself gets the combo boxes' own
            // SelectedIndex values below.
            InIndex = -1;
            OutIndex = -1;

         }

         // The false argument overwrites the whole file rather than appending to it.
         using (StreamWriter sw = new StreamWriter(IniFile, false)) {
            sw.WriteLine(LocalIPTextBox.Text);
            sw.WriteLine(LocalAudioPortTextBox.Text);
            sw.WriteLine(RemoteIPTextBox.Text);
            sw.WriteLine(RemoteAudioPortTextBox.Text);

            // The flags written come from the checkbox states, so they always match what the form
            // shows.
            if (AutoStartCheckBox.Checked) {
               AutoStart = "1";
            } else {
               AutoStart = "0";
            }
            sw.WriteLine(AutoStart);

            if (MuteInputCheckBox.Checked) {
               MuteInput = "1";
            } else {
               MuteInput = "0";
            }
            sw.WriteLine(MuteInput);

            sw.WriteLine(OutputVolTrackBar.Value.ToString());
            sw.WriteLine(InputVolTrackBar.Value.ToString());

            // When minimized or maximized, the last stored normal geometry is written instead of
            // the current bounds.
            if (this.WindowState == FormWindowState.Normal) {
               sw.WriteLine(this.Left.ToString());
               sw.WriteLine(this.Top.ToString());
               sw.WriteLine(this.Width.ToString());
               sw.WriteLine(this.Height.ToString());
            } else {
               sw.WriteLine(PosX);
               sw.WriteLine(PosY);
               sw.WriteLine(SizeX);
               sw.WriteLine(SizeY);
            }

            // This is -1 when no device is selected.
            sw.WriteLine(InputComboBox.SelectedIndex.ToString());
            sw.WriteLine(OutputComboBox.SelectedIndex.ToString());

            sw.Flush();
            sw.Close();
         }
      }

      /// <summary>
      /// Sends one UDP datagram per call. A failure is counted and logged rather than thrown, so
      /// capture carries on.
      /// </summary>
      public void SendAudio(byte[] AudioSendbuffer) {
         try {
            Audio_Send_Socket.SendTo(AudioSendbuffer, Audio_Send_EP);
            Audio_TX_PackageCnt++;
         } catch (Exception) {
            Audio_TX_FailCnt++;
            Program.InfoFormat("Sending Audio (UDP) to network failed.");
         }
      }

      /// <summary>
      /// Runs on the BackgroundWorker thread. It builds the send socket from the remote fields and
      /// a listener on the local port, then loops receiving datagrams and queuing their inflated
      /// contents for playback. Any exception ends the loop; the finally block always closes the
      /// listener.
      /// </summary>
      private void ReceiveAudio_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
         try {
            Audio_Send_IP = IPAddress.Parse(RemoteIPTextBox.Text);
            Audio_Send_Port = int.Parse(RemoteAudioPortTextBox.Text);
            Audio_Send_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            Audio_Send_EP = new IPEndPoint(Audio_Send_IP, Audio_Send_Port);
            // Connecting a UDP socket only fixes its default peer; SendAudio still names the same
            // endpoint on each send.
            Audio_Send_Socket.Connect(Audio_Send_EP);

            Audio_listener_IP = IPAddress.Parse(LocalIPTextBox.Text);
            Audio_listener_Port = int.Parse(LocalAudioPortTextBox.Text);
            // The client binds to the port on all local interfaces. A port already in use throws
            // here and lands in the catch.
            Audio_listener = new UdpClient(Audio_listener_Port);
            // Receive overwrites this endpoint with each sender's address, so the local IP only
            // serves as its initial value.
            Audio_listener_EP = new IPEndPoint(Audio_listener_IP, Audio_listener_Port);

            while (true) {
               // Cancellation is seen only between datagrams. Receive blocks, so a pending
               // CancelAsync takes effect after the next datagram arrives or when Stop closes the
               // socket.
               if (RecieveAudio.CancellationPending) {

                  e.Cancel = true;
                  return;
               }
               Audio_Listener_Bytes = Audio_listener.Receive(ref Audio_listener_EP);
               // Datagrams that arrive while no output is open are read and dropped without being
               // counted.
               if (RedirectWaveOutProvider != null) {
                  Audio_ReceivedCnt = Audio_ReceivedCnt + Audio_Listener_Bytes.Length;
                  // Inflated size is capped at the playback buffer length; anything larger throws
                  // and ends the worker through the catch. With 22000 Hz, 16-bit stereo, one
                  // second of audio is 88000 bytes.
                  Decompressed = Decompress(Audio_Listener_Bytes, RedirectWaveOutProvider.BufferLength);
                  DecompressedCnt += Decompressed.Length;
                  RedirectWaveOutProvider.AddSamples(Decompressed, 0, Decompressed.Length);
                  // For example, 40000 bytes received that inflate to 100000 bytes give a ratio of
                  // 0.4 and 60.0%.
                  DecompressedRatio = (float)(Audio_ReceivedCnt / DecompressedCnt);
                  DecompressedPercentage = (100 - DecompressedRatio * 100);
                  Audio_RX_PackageCnt++;
               }
            }
         } catch (Exception) {
            // Exceptions raised after cancellation was requested, such as Receive failing on a
            // closed socket, are reported as a cancel, not as a failure.
            if (RecieveAudio.CancellationPending) { e.Cancel = true; return; }
            Audio_RX_FailCnt++;
            Program.InfoFormat("Recieving Audio (UDP) from network failed.");
            return;
         } finally {
            Audio_listener.Close();
         }
      }

      /// <summary>
      /// e.Cancelled is true only when the worker saw CancellationPending. Any other exception path
      /// returns normally and is logged as stopped.
      /// </summary>
      private void ReceiveAudio_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
         if (e.Cancelled) {
            Program.InfoFormat("Audio listner was Cancelled");
         } else {
            Program.InfoFormat("Audio listner is Stopped.");
         }
      }

      /// <summary>
      /// Opens capture first and playback second, both at 22000 Hz, 16-bit stereo. The raw bytes
      /// pass through unchanged, so the two ends must use the same format. With no input device, or
      /// no output device, it stops everything and returns the form to the stopped state.
      /// </summary>
      public void RedirectStart() {
         if (AudioDeviceIn > 0) {
            // Recording
            try {
               // Passing the window handle makes NAudio raise DataAvailable on the UI thread, so
               // the capture handler can read controls directly.
               RedirectWaveIn = new WaveIn(this.Handle);
               RedirectWaveIn.NumberOfBuffers = 5;
               RedirectWaveIn.WaveFormat = new WaveFormat(22000, 2);
               // The combo index serves as the device number, since the list was filled in device
               // order.
               RedirectWaveIn.DeviceNumber = InputComboBox.SelectedIndex;
               // Each buffer is 15 ms, which is 88000 × 15 / 1000 = 1320 bytes in this format.
               // Five buffers are queued.
               RedirectWaveIn.BufferMilliseconds = 15;
               RedirectWaveIn.RecordingStopped += new EventHandler<StoppedEventArgs>(Redirect_RecordingStopped);
               RedirectWaveIn.DataAvailable += new EventHandler<WaveInEventArgs>(Redirect_DataAvailable);
               RedirectWaveIn.StartRecording();
            } catch (Exception) { MessageBox.Show(InputComboBox.Text + " Audio Input device is probably in use.", "Failed to open audio input device", MessageBoxButtons.OK, MessageBoxIcon.Information); }

            if (AudioDeviceOut > 0) {
               // Play
               try {
                  RedirectWaveOutProvider = new BufferedWaveProvider(new WaveFormat(22000, 2));
                  RedirectWaveOut = new WaveOut();
                  RedirectWaveOut.NumberOfBuffers = 5;
                  RedirectWaveOut.DeviceNumber = OutputComboBox.SelectedIndex;
                  RedirectWaveOut.DesiredLatency = 50;
                  RedirectWaveOut.Init(RedirectWaveOutProvider);
                  RedirectWaveOut.PlaybackStopped += new EventHandler<StoppedEventArgs>(Redirect_PlaybackStopped);
                  RedirectWaveOut.Play();
                  // Maps the 0 to 100 slider to NAudio's 0.0 to 1.0 volume; 70 gives 0.7.
                  RedirectWaveOut.Volume = OutputVolTrackBar.Value / 100.0f;
               } catch (Exception) { MessageBox.Show(OutputComboBox.Text + " Audio Ouput device is probably in use.", "Failed to open audio output device", MessageBoxButtons.OK, MessageBoxIcon.Information); }
            } else {
               Program.InfoFormat("No valid Audio Output device is found.");
               RedirectStop();
               StopButton_Click(null, null);
               return;
            }
         } else {
            Program.InfoFormat("No valid Audio Input device is found.");
            RedirectStop();
            StopButton_Click(null, null);
         }
      }

      /// <summary>
      /// Only asks the devices to stop. The stopped-event handlers dispose them and null the
      /// fields.
      /// </summary>
      public void RedirectStop() {
         if (RedirectWaveOut != null) {
            RedirectWaveOut.Stop();
         }
         if (RedirectWaveIn != null) {
            RedirectWaveIn.StopRecording();
         }
      }

      /// <summary>
      /// Runs for each captured buffer. It sends audio only while the output is open, data was
      /// recorded and mute is off.
      /// </summary>
      private void Redirect_DataAvailable(object sender, WaveInEventArgs e) {
         if ((RedirectWaveOutProvider != null) && (e.BytesRecorded > 0) && !MuteInputCheckBox.Checked) {
            // The counter is checked before it is incremented, so after the first send the volume
            // byte goes out once every 101 buffers, about every 1.5 s at 15 ms each. It is sent
            // before that buffer's audio.
            if (InputVolumeCnt > 100) { //Send input volume to remote 
               Audio_TransmitCnt++;
               InputVolumeBuf = new byte[1];
               // The slider range 0 to 100 fits in one byte.
               InputVolumeBuf[0] = (byte)InputVolTrackBar.Value;
               SendAudio(InputVolumeBuf);
               InputVolumeCnt = 0;
            }
            InputVolumeCnt++;
            Audio_TransmitCnt = Audio_TransmitCnt + e.BytesRecorded;
            // Every captured buffer becomes one datagram, so the remote side sees one compressed
            // block per datagram.
            Compressed = Compress(e.Buffer);
            CompressedCnt = CompressedCnt + Compressed.Length;
            SendAudio(Compressed);
            CompressedRatio = (float)(CompressedCnt / Audio_TransmitCnt);
            CompressedPercentage = (100 - CompressedRatio * 100);
         }
      }

      /// <summary>
      /// Raised after StopRecording. The device is disposed and nulled so that the next start
      /// creates a new one.
      /// </summary>
      private void Redirect_RecordingStopped(object sender, StoppedEventArgs e) {
         if (RedirectWaveIn != null) {
            RedirectWaveIn.StopRecording();
            RedirectWaveIn.Dispose();
            RedirectWaveIn = null;
         }
      }

      /// <summary>
      /// Also drops the playback queue. A null provider makes the receive worker discard datagrams
      /// and the capture handler stop sending.
      /// </summary>
      private void Redirect_PlaybackStopped(object sender, StoppedEventArgs e) {
         if (RedirectWaveOut != null) {
            RedirectWaveOut.Stop();
            RedirectWaveOut.Dispose();
            RedirectWaveOut = null;
         }
         RedirectWaveOutProvider.ClearBuffer();
         RedirectWaveOutProvider = null;
      }

      private void CloseButton_Click(object sender, EventArgs e) {
         Close();
      }

      /// <summary>
      /// Cancels the worker and stops the devices before saving, so the ini records the current
      /// device selections. It then writes a summary of all totals to the log.
      /// </summary>
      private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
         RecieveAudio.CancelAsync();
         RedirectStop();
         InIndex = InputComboBox.SelectedIndex;
         OutIndex = OutputComboBox.SelectedIndex;
         WriteToIni(false);
         InputTimer.Stop();
         Program.InfoFormat("-------------------------------------------");
         Program.InfoFormat("Audio UDP RX Failures     : " + Audio_RX_FailCnt.ToString());
         Program.InfoFormat("Audio UDP Bytes Recv      : " + FormatBytes((long)Audio_ReceivedCnt));
         Program.InfoFormat("Audio DecompressionRate   : " + DecompressedPercentage.ToString("0.0") + "%");
         Program.InfoFormat("Audio UDP Bytes Output    : " + FormatBytes((long)DecompressedCnt));
         Program.InfoFormat("Audio UDP Packages Recv   : " + Audio_RX_PackageCnt.ToString());
         Program.InfoFormat("-------------------------------------------");
         Program.InfoFormat("Audio UDP TX Failures     : " + Audio_TX_FailCnt.ToString());
         Program.InfoFormat("Audio UDP Bytes Input     : " + FormatBytes((long)Audio_TransmitCnt));
         Program.InfoFormat("Audio CompressionRate     : " + CompressedPercentage.ToString("0.0") + "%");
         Program.InfoFormat("Audio UDP Bytes Send      : " + FormatBytes((long)CompressedCnt));
         Program.InfoFormat("Audio UDP Packages Send   : " + Audio_TX_PackageCnt.ToString());
         Program.InfoFormat("-------------------------------------------");
         Program.InfoFormat("Remote RX Led activations : " + RXLEDCnt.ToString());
         Program.InfoFormat("Remote TX Led activations : " + TXLEDCnt.ToString());
         Program.InfoFormat("-------------------------------------------");
         Program.InfoFormat("RemoteAudio program is closed - " + StatusActiveLabel.Text + ".");
         Watch1.Stop();
      }

      /// <summary>
      /// The worker starts only if it is not already running. The rest locks the settings while
      /// streaming.
      /// </summary>
      private void Startbutton_Click(object sender, EventArgs e) {
         if (!RecieveAudio.IsBusy) {
            RecieveAudio.WorkerSupportsCancellation = true;
            RecieveAudio.RunWorkerAsync();
         }

         InputComboBox.Enabled = false;
         OutputComboBox.Enabled = false;
         LocalIPTextBox.ReadOnly = true;
         LocalAudioPortTextBox.ReadOnly = true;
         RemoteIPTextBox.ReadOnly = true;
         RemoteAudioPortTextBox.ReadOnly = true;

         LocalIPTextBox.BackColor = System.Drawing.Color.White;
         LocalAudioPortTextBox.BackColor = System.Drawing.Color.White;
         RemoteIPTextBox.BackColor = System.Drawing.Color.White;
         RemoteAudioPortTextBox.BackColor = System.Drawing.Color.White;

         StartButton.Enabled = false;
         StopButton.Enabled = true;
         AutoStartCheckBox.Enabled = false;

         // Stopping InputTimer keeps EnableConnect from re-enabling Start while streaming;
         // StopButton_Click restarts it.
         InputTimer.Stop();

         RedirectStart();
      }

      /// <summary>
      /// Reverses Start: unlocks the settings, cancels the worker and stops both devices. The
      /// constructor also calls it to set the initial state.
      /// </summary>
      private void StopButton_Click(object sender, EventArgs e) {
         InputComboBox.Enabled = true;
         OutputComboBox.Enabled = true;
         LocalIPTextBox.ReadOnly = false;
         LocalAudioPortTextBox.ReadOnly = false;
         RemoteIPTextBox.ReadOnly = false;
         RemoteAudioPortTextBox.ReadOnly = false;
         StartButton.Enabled = true;
         StopButton.Enabled = false;
         AutoStartCheckBox.Enabled = true;
         RecieveAudio.CancelAsync();
         // Receive blocks until a datagram arrives, so closing the listener ends the worker now.
         if (Audio_listener != null) { Audio_listener.Close(); }
         RedirectStop();
         InputTimer.Start();
         ActiveControl = StartButton;
      }

      /// <summary>
      /// Green means the text is a valid dotted IPv4 address and red means it is not; the flag
      /// follows the colour.
      /// </summary>
      private void LocalIPTextBox_TextChanged(object sender, EventArgs e) {
         if (!ValidateIPv4(LocalIPTextBox.Text.Trim())) {
            FromIPOk = false;
            LocalIPTextBox.ForeColor = System.Drawing.Color.Red;
            return;
         } else {
            FromIPOk = true;
            LocalIPTextBox.ForeColor = System.Drawing.Color.Green;
         }
      }

      private void LocalAudioPortTextBox_TextChanged(object sender, EventArgs e) {
         FromAudioPortOk = true;
         int localportnumber;
         // Accepts only ports from 49152 to 65535. For example, 52002 passes and 5000 fails.
         if (int.TryParse(LocalAudioPortTextBox.Text.Trim(), out localportnumber) && (localportnumber >= 49152) && (localportnumber <= 65535)) {
            LocalAudioPortTextBox.ForeColor = System.Drawing.Color.Green;
         } else {
            FromAudioPortOk = false;
         }
         // The two ports must differ. Each validator compares only against the other box's current
         // text, and InputTimer re-runs both validators, so both colours update.
         if ((LocalAudioPortTextBox.Text.Trim().Equals(RemoteAudioPortTextBox.Text.Trim()))) {
            FromAudioPortOk = false;
         }
         if (!FromAudioPortOk) {
            LocalAudioPortTextBox.ForeColor = System.Drawing.Color.Red;
         }
      }

      private void RemoteIPTextBox_TextChanged(object sender, EventArgs e) {
         if (!ValidateIPv4(RemoteIPTextBox.Text.Trim())) {
            ToIPOk = false;
            RemoteIPTextBox.ForeColor = System.Drawing.Color.Red;
            return;
         } else {
            ToIPOk = true;
            RemoteIPTextBox.ForeColor = System.Drawing.Color.Green;
         }
      }

      private void RemoteAudioPortTextBox_TextChanged(object sender, EventArgs e) {
         ToAudioPortOk = true;
         int remoteportnumber;
         if (int.TryParse(RemoteAudioPortTextBox.Text.Trim(), out remoteportnumber) && (remoteportnumber >= 49152) && (remoteportnumber <= 65535)) {
            RemoteAudioPortTextBox.ForeColor = System.Drawing.Color.Green;
         } else {
            ToAudioPortOk = false;
         }
         if ((RemoteAudioPortTextBox.Text.Trim().Equals(LocalAudioPortTextBox.Text.Trim()))) {
            ToAudioPortOk = false;
         }
         if (!ToAudioPortOk) {
            RemoteAudioPortTextBox.ForeColor = System.Drawing.Color.Red;
         }
      }

      public bool ValidateIPv4(string ipString) {
         if (String.IsNullOrWhiteSpace(ipString)) {
            return false;
         }
         string[] splitValues = ipString.Split('.');
         if (splitValues.Length != 4) {
            return false;
         }
         byte tempForParsing;
         return splitValues.All(r => byte.TryParse(r, out tempForParsing));
      }

      /// <summary>
      /// Re-runs all four validators for their colours, then enables Start only when every flag is
      /// true.
      /// </summary>
      public void EnableConnect() {
         LocalIPTextBox_TextChanged(null, null);
         LocalAudioPortTextBox_TextChanged(null, null);
         RemoteIPTextBox_TextChanged(null, null);
         RemoteAudioPortTextBox_TextChanged(null, null);
         if (FromIPOk && FromAudioPortOk && ToIPOk && ToAudioPortOk) {
            StartButton.Enabled = true;
            return;
         } else {
            StartButton.Enabled = false;
            return;
         }
      }

      /// <summary>
      /// InputTimer keeps its default interval of 100 ms, so the fields are rechecked ten times a
      /// second while stopped.
      /// </summary>
      private void InputTimer_Tick(object sender, EventArgs e) {
         EnableConnect();
      }

      private void AutoStartCheckBox_CheckedChanged(object sender, EventArgs e) {
         if (AutoStartCheckBox.Checked) {
            AutoStart = "1";
         } else {
            AutoStart = "0";
         }
      }

      /// <summary>
      /// The new value is applied at once only while the output is open; otherwise RedirectStart
      /// picks it up at the next start.
      /// </summary>
      private void OutputVolTrackBar_ValueChanged(object sender, EventArgs e) {
         if (RedirectWaveOut != null) {
            RedirectWaveOut.Volume = OutputVolTrackBar.Value / 100.0f;
            InfoStatusLabel.Text = "Output volume level is set to " + OutputVolTrackBar.Value.ToString("") + "%.";
            Program.InfoFormat(InfoStatusLabel.Text);
            InfoLabelCnt = 0;
         }
      }

      /// <summary>
      /// The value is only shown here; the capture handler sends it to the remote side in its next
      /// volume byte.
      /// </summary>
      private void InputVolTrackBar_ValueChanged(object sender, EventArgs e) {
         InfoStatusLabel.Text = "Input volume level is set to " + InputVolTrackBar.Value.ToString("") + "%.";
         Program.InfoFormat(InfoStatusLabel.Text);
         InfoLabelCnt = 0;
      }

      /// <summary>
      /// Runs every 500 ms. The Hours component wraps at 24, so after a day the active time starts
      /// over from 00.
      /// </summary>
      private void ClockTimer_Tick(object sender, EventArgs e) {
         StatusDateTime.Text = DateTime.Now.ToString() + " ";

         PastTime1 = Watch1.Elapsed;
         StatusActiveLabel.Text = "Active: " + string.Format("{0:00}:{1:00}:{2:00} ", PastTime1.Hours, PastTime1.Minutes, PastTime1.Seconds);

         RXPackages.Text = " " + Audio_RX_PackageCnt.ToString() + " ";
         TXPackages.Text = " " + Audio_TX_PackageCnt.ToString() + " ";
         RXRecv.Text = FormatBytes((long)Audio_ReceivedCnt) + " - " + DecompressedPercentage.ToString("0.0") + "%";
         TXSend.Text = FormatBytes((long)CompressedCnt) + " - " + CompressedPercentage.ToString("0.0") + "%";

         RXLEDActiveCnt.Text = "RX: " + RXLEDCnt.ToString() + " ";
         TXLEDActiveCnt.Text = "TX: " + TXLEDCnt.ToString() + " ";

         // Setting InfoLabelDelay back to 15 means a longer delay set elsewhere lasts only for one
         // display.
         if (InfoLabelCnt > InfoLabelDelay) {
            InfoStatusLabel.Text = "";
            InfoLabelDelay = 15;
            InfoLabelCnt = 0;
         }
         InfoLabelCnt++;
      }

      /// <summary>
      /// Picks the largest binary unit that fits. It shifts down by one fewer unit before dividing,
      /// so three decimals survive. For example, 1572864 bytes &gt;&gt; 10 is 1536, and divided by
      /// 1024 gives 1.500 MiB.
      /// </summary>
      public static string FormatBytes(long bytes) {
         if (bytes >= 0x10000000000) {                                   // Terabyte
            return ((double)(bytes >> 30) / 1024).ToString("0.000 TiB");
         }
         if (bytes >= 0x40000000) {                                      // Gigabyte
            return ((double)(bytes >> 20) / 1024).ToString("0.000 GiB");
         }
         if (bytes >= 0x100000) {                                        // Megabyte
            return ((double)(bytes >> 10) / 1024).ToString("0.000 MiB");
         }
         if (bytes >= 0x400) {                                           // Kilobyte
            return ((double)bytes / 1024).ToString("0.000") + " KiB";
         }
         return bytes.ToString("0 Bytes");
      }

      /// <summary>
      /// The DeflateStream must be disposed before ToArray, because disposing flushes its last
      /// compressed block into the memory stream.
      /// </summary>
      public static byte[] Compress(byte[] data) {
         var compressedStream = new MemoryStream();
         using (var deflateStream = new DeflateStream(compressedStream, CompressionLevel.Optimal)) {
            deflateStream.Write(data, 0, data.Length);
         }
         return compressedStream.ToArray();
      }

      /// <summary>
      /// Inflates the whole input with no size limit.
      /// </summary>
      public static byte[] Decompress(byte[] data) {
         var compressedStream = new MemoryStream(data);
         var resultStream = new MemoryStream();
         using (var deflateStream = new DeflateStream(compressedStream, CompressionMode.Decompress)) {
            deflateStream.CopyTo(resultStream);
         }
         return resultStream.ToArray();
      }

      /// <summary>
      /// Inflates in 4096-byte chunks and throws before writing a chunk that would exceed
      /// maxLength. For example, with a limit of 10000, two chunks give 8192 bytes and a third full
      /// chunk would give 12288, so it throws.
      /// </summary>
      private static byte[] Decompress(byte[] data, int maxLength) {
         var compressedStream = new MemoryStream(data);
         var resultStream = new MemoryStream();
         using (var deflateStream = new DeflateStream(compressedStream, CompressionMode.Decompress)) {
            byte[] chunk = new byte[4096];
            int read;
            while ((read = deflateStream.Read(chunk, 0, chunk.Length)) > 0) {
               if (resultStream.Length + read > maxLength) {
                  throw new InvalidDataException("Decompressed audio data exceeds the playback buffer size.");
               }
               resultStream.Write(chunk, 0, read);
            }
         }
         return resultStream.ToArray();
      }

      /// <summary>
      /// Updates the label, the log and the volume tooltip to the selected input; the device is
      /// opened only at the next start.
      /// </summary>
      private void InputComboBox_SelectedIndexChanged(object sender, EventArgs e) {
         Program.InfoFormat("TX: RemoteAudio input device was set to (" + InputComboBox.SelectedIndex.ToString() + ") " + InputComboBox.Text + ".");
         InputDeviceLabel.Text = "TX: Send \"Local\" input device (" + InputComboBox.SelectedIndex.ToString() + ") to \"Remote\" output.";
         toolTip.SetToolTip(InputVolTrackBar, "Volume control for the Audio input device (" + InputComboBox.SelectedIndex.ToString() + "), " + InputComboBox.Text);
      }

      private void OutputComboBox_SelectedIndexChanged(object sender, EventArgs e) {
         Program.InfoFormat("RX: RemoteAudio output device was set to (" + OutputComboBox.SelectedIndex.ToString() + ") " + OutputComboBox.Text + ".");
         OutputDeviceLabel.Text = "RX: Send \"Remote\" data to \"Local\" output device (" + OutputComboBox.SelectedIndex.ToString() + ").";
         toolTip.SetToolTip(OutputVolTrackBar, "Volume control for the Audio output device (" + OutputComboBox.SelectedIndex.ToString() + "), " + OutputComboBox.Text);
      }

      /// <summary>
      /// Every 40 ms, opens the named int array RXLEDArray. Element 2 equal to 2 marks new data:
      /// element 0 equal to 1 counts an RX activation and turns the RX figures green, and element 1
      /// equal to 1 closes the form. Writing 1 back to element 2 acknowledges the data, so each
      /// update is handled once.
      /// </summary>
      private void RXLEDRead_Tick(object sender, EventArgs e) { //Check the audio values from Daltezo_FT_991A_Remote.exe
         try {
            using (var SharedArray = new SharedMemory.SharedArray<int>("RXLEDArray")) {
               if (SharedArray[2] == 2) {
                  if (SharedArray[0] == 1) {
                     RXLEDCnt++;
                     RXRecv.ForeColor = System.Drawing.Color.Green;
                     RXPackages.ForeColor = System.Drawing.Color.Green;
                  } else {
                     RXRecv.ForeColor = System.Drawing.Color.Red;
                     RXPackages.ForeColor = System.Drawing.Color.Red;
                  }
                  if (SharedArray[1] == 1) {
                     Close();
                  }
                  SharedArray[2] = 1;
               }
            }
         } catch { }//An error can be expected if the other tool is not running
      }

      /// <summary>
      /// Same handshake on TXLEDArray. Here element 0 equal to 1 counts a TX activation and unmutes
      /// the input; any other value mutes it.
      /// </summary>
      private void TXLEDRead_Tick(object sender, EventArgs e) { //Check the audio values from Daltezo_FT_991A_Remote.exe
         try {
            using (var SharedArray = new SharedMemory.SharedArray<int>("TXLEDArray")) {
               if (SharedArray[2] == 2) {
                  if (SharedArray[0] == 1) {
                     TXLEDCnt++;
                     MuteInputCheckBox.Text = "Mute Disabled";
                     // Setting Checked raises MuteInputCheckBox_CheckedChanged, which logs the
                     // change and sets the same colours again.
                     MuteInputCheckBox.Checked = false;
                     TXSend.ForeColor = System.Drawing.Color.Green;
                     TXPackages.ForeColor = System.Drawing.Color.Green;
                  } else {
                     MuteInputCheckBox.Text = "Mute Enabled";
                     MuteInputCheckBox.Checked = true;
                     TXSend.ForeColor = System.Drawing.Color.Red;
                     TXPackages.ForeColor = System.Drawing.Color.Red;
                  }
                  SharedArray[2] = 1;
               }
            }
         } catch { }//An error can be expected if the other tool is not running
      }

      /// <summary>
      /// Only updates the text, colours and log. The capture handler reads Checked directly on
      /// every buffer.
      /// </summary>
      private void MuteInputCheckBox_CheckedChanged(object sender, EventArgs e) {
         if (MuteInputCheckBox.Checked) {
            MuteInputCheckBox.Text = "Mute Enabled";
            Program.InfoFormat("Mute Enabled");
            TXSend.ForeColor = System.Drawing.Color.Red;
            TXPackages.ForeColor = System.Drawing.Color.Red;
         } else {
            MuteInputCheckBox.Text = "Mute Disabled";
            Program.InfoFormat("Mute Disabled");
            TXSend.ForeColor = System.Drawing.Color.Green;
            TXPackages.ForeColor = System.Drawing.Color.Green;
         }
      }
   }
}
