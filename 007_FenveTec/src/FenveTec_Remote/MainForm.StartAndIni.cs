/*
 * Loads the saved settings at start, places each window from its saved row, and writes the
 * settings back. The ini file is a fixed list of 152 lines, and ReadFromIni and WriteToIni must
 * keep one and the same line order. Gl.WindowXYWH holds one row per window (X, Y, width, height),
 * and the menu handlers open each window at its own row through PlaceWindow. A missing or
 * wrong-length ini file is first written with defaults and then read back, so reading always goes
 * through a complete file. The memory and range scan tables are read and written as one line per
 * cell next to the ini file.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using FenveTec;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        // The main form's design size, used by Reset/Preset all windows for row 0.
        private int AppWidth;
        private int AppHeight;

        private string IniFile = "";
        private string MemoryFile = "";
        private string RangeScanFile = "";
        /// <summary>
        /// Stays -1 when the ini file does not exist, which ReadFromIni reports as "not found".
        /// </summary>
        private int IniCount = 0;
        /// <summary>
        /// 64 setting lines plus 22 window rows of 4 values, 152 in all. It must equal the number
        /// of lines WriteToIni writes and ReadFromIni reads, or every start rewrites the file with
        /// defaults.
        /// </summary>
        private const int IniLines = 64 + 22 * 4;

        public MainForm()
        {
            InitializeComponent();
            // Taken right after InitializeComponent, before the saved size replaces Width and
            // Height below, so a reset centres row 0 at the designer's size.
            AppWidth = Width;
            AppHeight = Height;
            Text = AppName + " - " + Version + " - " + Copyright;

            Gl.Watch1.Start();
            Gl.Program.InfoFormat(AppName + " " + Version + " " + Copyright);
            Gl.Program.InfoFormat("Application Path   : " + Gl.AppPath);
            Gl.Program.InfoFormat("Monitor Screensize : " + Gl.Screen_Width.ToString() + " x " + Gl.Screen_Height.ToString() + " pixels.");

            #region Get all current values from the ini file, memory and range scan tables
            IniFile = Path.Combine(Gl.AppPath, "FenveTec_RemoteB.ini");
            MemoryFile = Path.Combine(Gl.AppPath, "FenveTec_RemoteB.mem");
            RangeScanFile = Path.Combine(Gl.AppPath, "FenveTec_RemoteB.rng");
            // The file paths above must be set first. After this call row 0 holds either the saved
            // position or the centred default.
            ReadFromIni();
            #endregion

            // Row 0 is the main form itself.
            Left = Gl.WindowXYWH[0, 0];
            Top = Gl.WindowXYWH[0, 1];
            Width = Gl.WindowXYWH[0, 2];
            Height = Gl.WindowXYWH[0, 3];

            // Connecting and the auto-open windows wait for Shown, so they start only once this
            // window is on screen.
            Shown += new EventHandler(MainForm_Shown);
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The saved auto-connect opens the connection dialog, which then connects by itself.
            if (Gl.AutoConnectP0.Equals("1"))
            {
                // The Connection Setup menu item calls the same method with true.
                P0SerialportSettingsStart(false);
            }

            // The Auto Start/Open options of ConfigSetupForm.
            AutoOpenForms();
        }

        /// <summary>
        /// Shows the modal MessageForm with the texts, icon and default button set in Gl and
        /// returns the pressed button (Gl.ButtonResult).
        /// </summary>
        private int ShowMessageForm()
        {
            var MessageForm = new MessageForm();
            MessageForm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before Gl.ButtonResult is returned.
            MessageForm.Dispose();
            return Gl.ButtonResult;
        }

        #region Event-Handling Menu items that open the other windows
        /// <summary>
        /// Places a window at its WindowXYWH row (X, Y, width, height).
        /// </summary>
        private static Form PlaceWindow(Form Window, int Row)
        {
            // Row must be 0 to 21. The same form is returned so the caller can chain Show or
            // ShowDialog.
            Window.Location = new Point(Gl.WindowXYWH[Row, 0], Gl.WindowXYWH[Row, 1]);
            Window.Width = Gl.WindowXYWH[Row, 2];
            Window.Height = Gl.WindowXYWH[Row, 3];
            return Window;
        }

        private void connectionSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            P0SerialportSettingsStart(true);
        }

        private void configSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal; once it closes, WriteToIni(false) saves the settings and also rewrites the
            // memory and range scan files.
            var temp = PlaceWindow(new ConfigSetupForm(), 16);
            temp.ShowDialog();
            temp.Dispose();
            WriteToIni(false);
        }

        private void keyerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No lock flag is checked here, so each click opens another KeyerForm.
            PlaceWindow(new KeyerForm(), 15).Show();
        }

        private void softWheelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The lock is set after Show, so later clicks do nothing until the flag is cleared
            // again.
            if (!Gl.SoftWheelLock)
            {
                // The wheel starts from VFO-A's frequency, as the radio last reported it, as nine digits.
                Gl.FrequencyVFOA = Gl.MFrequencyVFOA;
                // Nine digits with leading zeros, e.g. 14074000 becomes "014074000".
                Gl.FrequencyStr = Gl.FrequencyVFOA.ToString("d9");
                PlaceWindow(new SoftWheel(), 14).Show();
                Gl.SoftWheelLock = true;
            }
        }

        private void vfoAViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gl.VFOAViewLock)
            {
                Gl.VFOAViewClose = false;
                PlaceWindow(new VFOAViewForm(), 12).Show();
                Gl.VFOAViewLock = true;
            }
        }

        private void vfoAEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gl.VFOAEditLock)
            {
                Gl.VFOAEditClose = false;
                PlaceWindow(new VFOAEditForm(), 20).Show();
                Gl.VFOAEditLock = true;
            }
        }

        private void vfoBViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gl.VFOBViewLock)
            {
                Gl.VFOBViewClose = false;
                PlaceWindow(new VFOBViewForm(), 13).Show();
                Gl.VFOBViewLock = true;
            }
        }

        private void vfoBEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gl.VFOBEditLock)
            {
                Gl.VFOBEditClose = false;
                PlaceWindow(new VFOBEditForm(), 21).Show();
                Gl.VFOBEditLock = true;
            }
        }

        private void inputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, and it has no WindowXYWH row, so PlaceWindow is not used for it.
            var temp = new InputForm();
            temp.ShowDialog();
            temp.Dispose();
        }

        private void recieveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Gl.RecieveLock)
            {
                PlaceWindow(new RecieveForm(), 2).Show();
                Gl.RecieveLock = true;
            }
        }

        private void memoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenMemoryView(1);
        }
        #endregion

        #region Initial Ini File Check and Read all ini file settings
        private void ReadFromIni()
        {
            IniCount = -1;
            if (File.Exists(IniFile))
            {
                // Only the line count is checked here; the content is parsed below.
                IniCount = File.ReadAllLines(IniFile).Length;
            }

            // A missing or short ini file is written new with the default settings.
            if (IniCount != IniLines)
            {
                Gl.Program.InfoFormat("FenveTec_RemoteB.ini " + (IniCount == -1 ? "not found" : "holds " + IniCount.ToString() + " out of " + IniLines.ToString() + " lines") + ", a new default ini file is written.");
                // The reset covers the connection, auto-start and scan-direction settings and the
                // window rows. Serial port settings, timeouts, S-meter values and scan flags are
                // written with whatever Gl holds now. As WriteToIni also writes both tables, the
                // .mem and .rng files are rewritten from Gl's tables before they are read back
                // below.
                WriteToIni(true);
            }

            // The file has exactly IniLines lines here, so no ReadLine below returns null.
            using (StreamReader SR = new StreamReader(IniFile))
            {
                Gl.AcceptCode = SR.ReadLine();
                Gl.P0SerialPortName = SR.ReadLine();
                Gl.P0SerialBoudRate = SR.ReadLine();
                Gl.P0SerialDataBits = SR.ReadLine();
                Gl.P0SerialStopBits = SR.ReadLine();
                Gl.P0SerialParity = SR.ReadLine();
                Gl.P0SerialHandshake = SR.ReadLine();
                Gl.P0SerialDtrEnable = SR.ReadLine();
                Gl.P1SerialPortName = SR.ReadLine();
                Gl.P1SerialBoudRate = SR.ReadLine();
                Gl.P1SerialDataBits = SR.ReadLine();
                Gl.P1SerialStopBits = SR.ReadLine();
                Gl.P1SerialParity = SR.ReadLine();
                Gl.P1SerialHandshake = SR.ReadLine();
                Gl.P1SerialDtrEnable = SR.ReadLine();
                Gl.P2SerialPortName = SR.ReadLine();
                Gl.P2SerialBoudRate = SR.ReadLine();
                Gl.P2SerialDataBits = SR.ReadLine();
                Gl.P2SerialStopBits = SR.ReadLine();
                Gl.P2SerialParity = SR.ReadLine();
                Gl.P2SerialHandshake = SR.ReadLine();
                Gl.P2SerialDtrEnable = SR.ReadLine();
                Gl.LocalIP = SR.ReadLine();
                Gl.LocalPort = SR.ReadLine();
                Gl.RemoteIP = SR.ReadLine();
                Gl.RemotePort = SR.ReadLine();
                // Booleans are stored as "1" or "0"; any other text reads as false.
                Gl.UDPUsed = SR.ReadLine().Equals("1");
                Gl.TCPIPUsed = SR.ReadLine().Equals("1");
                Gl.P0SerialUsed = SR.ReadLine().Equals("1");
                Gl.AutoConnectP0 = SR.ReadLine();
                Gl.AutoConnectP1 = SR.ReadLine();
                Gl.AutoConnectP2 = SR.ReadLine();
                Gl.AutoRecieve = SR.ReadLine();
                Gl.AutoTransmit = SR.ReadLine();
                Gl.AutoMemory = SR.ReadLine();
                Gl.AudioShutdown = SR.ReadLine();
                Gl.AutoRemAudio = SR.ReadLine();
                Gl.RemAudioShutdown = SR.ReadLine();
                Gl.ShowLocalTime = SR.ReadLine();
                Gl.ShowUtcTime = SR.ReadLine();
                Gl.ShowScriptList = SR.ReadLine();
                Gl.ConfigSpare8 = SR.ReadLine();
                Gl.ConfigSpare7 = SR.ReadLine();
                Gl.ConfigSpare6 = SR.ReadLine();
                // A non-numeric line makes int.Parse throw, and nothing in this method catches it.
                Gl.MOXTimeoutValue = int.Parse(SR.ReadLine());
                Gl.TXTimeoutValue = int.Parse(SR.ReadLine());
                Gl.SMeter30MHzAllNoise = int.Parse(SR.ReadLine());
                // The invariant culture makes the decimal point the same for writing and reading
                // on any locale, e.g. 1.5 stays "1.5" and is never "1,5".
                Gl.SMeter30MHzAllGain = double.Parse(SR.ReadLine(), CultureInfo.InvariantCulture);
                Gl.SMeter50MHzFMNoise = int.Parse(SR.ReadLine());
                Gl.SMeter50MHzFMGain = double.Parse(SR.ReadLine(), CultureInfo.InvariantCulture);
                Gl.SMeter144MHzFMNoise = int.Parse(SR.ReadLine());
                Gl.SMeter144MHzFMGain = double.Parse(SR.ReadLine(), CultureInfo.InvariantCulture);
                Gl.SMeter430MHzFMNoise = int.Parse(SR.ReadLine());
                Gl.SMeter430MHzFMGain = double.Parse(SR.ReadLine(), CultureInfo.InvariantCulture);
                Gl.TopOrBackMemoryScan = SR.ReadLine();
                Gl.TopOrBackRangeScan = SR.ReadLine();
                Gl.MClearFlag = SR.ReadLine().Equals("1");
                Gl.MSkipAudioFlag = SR.ReadLine().Equals("1");
                Gl.MSkipSquelchFlag = SR.ReadLine().Equals("1");
                Gl.MScanTimeFlag = SR.ReadLine().Equals("1");
                Gl.RClearFlag = SR.ReadLine().Equals("1");
                Gl.RSkipAudioFlag = SR.ReadLine().Equals("1");
                Gl.RSkipSquelchFlag = SR.ReadLine().Equals("1");
                Gl.RScanTimeFlag = SR.ReadLine().Equals("1");
                // Same row-then-column order as WriteToIni: row 0 X, Y, width, height, then row 1,
                // and so on.
                for (int Row = 0; Row < 22; Row++)
                {
                    for (int Col = 0; Col < 4; Col++)
                    {
                        Gl.WindowXYWH[Row, Col] = int.Parse(SR.ReadLine());
                    }
                }
            }

            // The memory and range scan tables: one value a line, row after row.
            if (File.Exists(MemoryFile))
            {
                // A table file that does not exist leaves the Gl table as it is.
                ReadTable(MemoryFile, Gl.MemStorage);
            }
            if (File.Exists(RangeScanFile))
            {
                ReadTable(RangeScanFile, Gl.RangeScanStorage);
            }
        }

        private static void ReadTable(string FileName, string[,] Table)
        {
            using (StreamReader SR = new StreamReader(FileName))
            {
                // The table's own dimensions set how many lines are read, so the file layout
                // follows the array shape in Gl.
                for (int Row = 0; Row < Table.GetLength(0); Row++)
                {
                    for (int Col = 0; Col < Table.GetLength(1); Col++)
                    {
                        // A short file fills the remaining cells with "" rather than null; lines
                        // beyond the table size are ignored.
                        Table[Row, Col] = SR.ReadLine() ?? "";
                    }
                }
            }
        }
        #endregion

        #region Write or reset all settings to the ini file
        private void WriteToIni(bool ResetFlag)
        {
            #region Reset all values to default, if selected
            if (ResetFlag)
            {
                Gl.AcceptCode = "";
                Gl.LocalIP = "127.0.0.1";
                Gl.LocalPort = "53002";
                Gl.RemoteIP = "127.0.0.1";
                Gl.RemotePort = "53001";
                Gl.UDPUsed = false;
                Gl.TCPIPUsed = false;
                Gl.P0SerialUsed = true;
                Gl.AutoConnectP0 = "0";
                Gl.AutoConnectP1 = "0";
                Gl.AutoConnectP2 = "0";
                Gl.AutoRecieve = "0";
                Gl.AutoTransmit = "0";
                Gl.AutoMemory = "0";
                Gl.AudioShutdown = "0";
                Gl.AutoRemAudio = "0";
                Gl.RemAudioShutdown = "0";
                Gl.ShowLocalTime = "0";
                Gl.ShowUtcTime = "0";
                Gl.ShowScriptList = "0";
                Gl.ConfigSpare8 = "0";
                Gl.ConfigSpare7 = "0";
                Gl.ConfigSpare6 = "0";
                Gl.TopOrBackMemoryScan = "0";
                Gl.TopOrBackRangeScan = "0";

                #region Every window centred on the screen, at its design size (width, height)
                // One width and height per WindowXYWH row, in row order; row 0 uses the size
                // captured in the constructor.
                int[,] WindowSize = new int[22, 2]
                {
                    { AppWidth, AppHeight }, { 516, 330 }, { 330, 455 }, { 330, 455 }, { 106, 595 }, { 400, 300 },
                    { 353, 418 }, { 333, 547 }, { 400, 300 }, { 880, 713 }, { 400, 300 }, { 876, 727 },
                    { 955, 200 }, { 955, 200 }, { 421, 498 }, { 830, 250 }, { 319, 790 }, { 400, 300 },
                    { 321, 324 }, { 321, 324 }, { 955, 200 }, { 955, 200 }
                };
                for (int Row = 0; Row < 22; Row++)
                {
                    // Integer centring, e.g. a screen centre X of 960 and width 516 give X = 960 -
                    // 258 = 702.
                    Gl.WindowXYWH[Row, 0] = Gl.Screen_Center_X - WindowSize[Row, 0] / 2;
                    Gl.WindowXYWH[Row, 1] = Gl.Screen_Center_Y - WindowSize[Row, 1] / 2;
                    Gl.WindowXYWH[Row, 2] = WindowSize[Row, 0];
                    Gl.WindowXYWH[Row, 3] = WindowSize[Row, 1];
                }
                // Only the position is applied here; the size written for row 0 comes from the
                // current Width and Height below.
                Left = Gl.WindowXYWH[0, 0];
                Top = Gl.WindowXYWH[0, 1];
                #endregion
            }
            #endregion

            // Row 0 is this window, as it stands now.
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[0, 0] = Left;
                Gl.WindowXYWH[0, 1] = Top;
                Gl.WindowXYWH[0, 2] = Width;
                Gl.WindowXYWH[0, 3] = Height;
            }

            #region Write all data/changes to the ini file
            // false overwrites the file, so its whole content comes from Gl at this moment.
            using (StreamWriter SW = new StreamWriter(IniFile, false))
            {
                // Trimmed so stray spaces are not saved.
                SW.WriteLine(Gl.AcceptCode.Trim());
                SW.WriteLine(Gl.P0SerialPortName);
                SW.WriteLine(Gl.P0SerialBoudRate);
                SW.WriteLine(Gl.P0SerialDataBits);
                SW.WriteLine(Gl.P0SerialStopBits);
                SW.WriteLine(Gl.P0SerialParity);
                SW.WriteLine(Gl.P0SerialHandshake);
                SW.WriteLine(Gl.P0SerialDtrEnable);
                SW.WriteLine(Gl.P1SerialPortName);
                SW.WriteLine(Gl.P1SerialBoudRate);
                SW.WriteLine(Gl.P1SerialDataBits);
                SW.WriteLine(Gl.P1SerialStopBits);
                SW.WriteLine(Gl.P1SerialParity);
                SW.WriteLine(Gl.P1SerialHandshake);
                SW.WriteLine(Gl.P1SerialDtrEnable);
                SW.WriteLine(Gl.P2SerialPortName);
                SW.WriteLine(Gl.P2SerialBoudRate);
                SW.WriteLine(Gl.P2SerialDataBits);
                SW.WriteLine(Gl.P2SerialStopBits);
                SW.WriteLine(Gl.P2SerialParity);
                SW.WriteLine(Gl.P2SerialHandshake);
                SW.WriteLine(Gl.P2SerialDtrEnable);
                SW.WriteLine(Gl.LocalIP);
                SW.WriteLine(Gl.LocalPort);
                SW.WriteLine(Gl.RemoteIP);
                SW.WriteLine(Gl.RemotePort);
                SW.WriteLine(Gl.UDPUsed ? "1" : "0");
                SW.WriteLine(Gl.TCPIPUsed ? "1" : "0");
                SW.WriteLine(Gl.P0SerialUsed ? "1" : "0");
                SW.WriteLine(Gl.AutoConnectP0);
                SW.WriteLine(Gl.AutoConnectP1);
                SW.WriteLine(Gl.AutoConnectP2);
                SW.WriteLine(Gl.AutoRecieve);
                SW.WriteLine(Gl.AutoTransmit);
                SW.WriteLine(Gl.AutoMemory);
                SW.WriteLine(Gl.AudioShutdown);
                SW.WriteLine(Gl.AutoRemAudio);
                SW.WriteLine(Gl.RemAudioShutdown);
                SW.WriteLine(Gl.ShowLocalTime);
                SW.WriteLine(Gl.ShowUtcTime);
                SW.WriteLine(Gl.ShowScriptList);
                SW.WriteLine(Gl.ConfigSpare8);
                SW.WriteLine(Gl.ConfigSpare7);
                SW.WriteLine(Gl.ConfigSpare6);
                // Numbers go out as plain digits, matching the int.Parse calls in ReadFromIni.
                SW.WriteLine(Gl.MOXTimeoutValue);
                SW.WriteLine(Gl.TXTimeoutValue);
                SW.WriteLine(Gl.SMeter30MHzAllNoise);
                SW.WriteLine(Gl.SMeter30MHzAllGain.ToString(CultureInfo.InvariantCulture));
                SW.WriteLine(Gl.SMeter50MHzFMNoise);
                SW.WriteLine(Gl.SMeter50MHzFMGain.ToString(CultureInfo.InvariantCulture));
                SW.WriteLine(Gl.SMeter144MHzFMNoise);
                SW.WriteLine(Gl.SMeter144MHzFMGain.ToString(CultureInfo.InvariantCulture));
                SW.WriteLine(Gl.SMeter430MHzFMNoise);
                SW.WriteLine(Gl.SMeter430MHzFMGain.ToString(CultureInfo.InvariantCulture));
                SW.WriteLine(Gl.TopOrBackMemoryScan);
                SW.WriteLine(Gl.TopOrBackRangeScan);
                SW.WriteLine(Gl.MClearFlag ? "1" : "0");
                SW.WriteLine(Gl.MSkipAudioFlag ? "1" : "0");
                SW.WriteLine(Gl.MSkipSquelchFlag ? "1" : "0");
                SW.WriteLine(Gl.MScanTimeFlag ? "1" : "0");
                SW.WriteLine(Gl.RClearFlag ? "1" : "0");
                SW.WriteLine(Gl.RSkipAudioFlag ? "1" : "0");
                SW.WriteLine(Gl.RSkipSquelchFlag ? "1" : "0");
                SW.WriteLine(Gl.RScanTimeFlag ? "1" : "0");
                for (int Row = 0; Row < 22; Row++)
                {
                    for (int Col = 0; Col < 4; Col++)
                    {
                        SW.WriteLine(Gl.WindowXYWH[Row, Col]);
                    }
                }
            }

            // Both tables are rewritten on every call, a reset included.
            WriteTable(MemoryFile, Gl.MemStorage);
            WriteTable(RangeScanFile, Gl.RangeScanStorage);
            #endregion
        }

        private static void WriteTable(string FileName, string[,] Table)
        {
            // Overwrites the file; one line per cell, row after row, which ReadTable reads back in
            // the same order.
            using (StreamWriter SW = new StreamWriter(FileName, false))
            {
                for (int Row = 0; Row < Table.GetLength(0); Row++)
                {
                    for (int Col = 0; Col < Table.GetLength(1); Col++)
                    {
                        // A null cell is written as an empty line and comes back as "".
                        SW.WriteLine(Table[Row, Col]);
                    }
                }
            }
        }
        #endregion
    }
}
