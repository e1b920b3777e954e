/*
 * Drives the remote client's main window in-process and checks the windows, dialogs, globals and
 * files its handlers produce. Start rebuilds the globals and points the program folder at a fresh
 * temp folder for each test, so every ini and memory file the program reads or writes lives there.
 * Modal runs an action that blocks in a modal dialog, and hands each dialog to a callback from a
 * timer that ticks inside that dialog's message loop. CloseMain builds on Modal to get through the
 * goodbye WaitForm. Window positions are compared against the program's own WindowXYWH table, read
 * fresh through Rows on each use.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenveTec_Remote;
using Xunit;

namespace Tests
{
    // FenveTec_RemoteB's main window and the forms it opens, created in-process.
    public class ClientTests : IDisposable
    {
        /// <summary>
        /// The AppGlobals type, looked up by name in the client's assembly; every global these
        /// tests read or set is reached through this Type.
        /// </summary>
        static readonly Type G = typeof(MainForm).Assembly.GetType("FenveTec_Remote.AppGlobals");
        /// <summary>
        /// The GUID's "N" format is 32 hex digits, so each test instance gets its own folder and
        /// its own ini and mem files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "clienttest" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test.
        /// </summary>
        public ClientTests() => Directory.CreateDirectory(dir);

        public void Dispose()
        {
            // The ToList copy comes first because disposing a form removes it from OpenForms, and
            // enumerating the live collection while it changes would throw.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            // The recursive delete also removes the ini and mem files the program wrote into the
            // folder.
            Directory.Delete(dir, true);
        }

        // The start's globals with the program folder in a temp folder, then the main window.
        MainForm Start()
        {
            // SetGlobals runs before AppPath is overridden, and both run before the window is
            // built, so the window's start reads and writes its files in dir.
            Priv.Call(typeof(MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "SetGlobals");
            Priv.Set(G, "AppPath", dir);
            var main = new MainForm();
            // Show followed by DoEvents lets Load and the queued messages run before a test
            // inspects the window.
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// This is re-read on every use, so it always follows the table Start's SetGlobals leaves
        /// behind. Writes such as Rows[15, 0] = 3 change the program's own table, because the array
        /// comes back by reference.
        /// </summary>
        static int[,] Rows => Priv.Get<int[,]>(G, "WindowXYWH");

        // Runs open, which shows modal dialogs; each dialog in turn is handed to the next answer
        // (from a timer inside the dialog's message loop). A dialog left over is closed after 10 s.
        static void Modal(Action open, params Action<Form>[] answers)
        {
            // n counts the answers handed out. The final assert fails when open returns before
            // every answer had a dialog to work on.
            int n = 0;
            var sw = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread, and ShowDialog's nested message loop still
            // dispatches its ticks, so it fires while open is blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // LastOrDefault picks the most recently opened visible modal form, which is the
                // topmost one when dialogs are nested. Hidden modal forms are skipped.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null) return;
                // The timer is stopped around the answer so that a slow answer, or one that opens
                // another dialog, is not re-entered by the next tick. An answer that leaves its
                // dialog open means the next tick passes the same dialog to the next answer.
                timer.Stop();
                if (n < answers.Length) answers[n++](dialog);
                else if (sw.Elapsed > TimeSpan.FromSeconds(10)) dialog.Close();
                timer.Start();
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            Assert.Equal(answers.Length, n);
        }

        // Closing the main window: its goodbye WaitForm is stopped early through PatienceStop.
        static List<string> CloseMain(MainForm main, bool waitAll = false)
        {
            var texts = new List<string>();
            // main.Close shows the goodbye WaitForm modally. The single answer does not close it;
            // it only starts a sampler. If the WaitForm is still up 10 s after main.Close, Modal's
            // timer closes it.
            Modal(main.Close, wait =>
            {
                var t = new System.Windows.Forms.Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    // Every 50 ms the WaitForm's Button text is sampled. Each distinct non-empty
                    // text is added in the order it first appears, because the same text is seen
                    // on many ticks.
                    var text = Priv.Get<Button>(wait, "Button").Text;
                    if (text != "" && !texts.Contains(text)) texts.Add(text);
                    // Unless waitAll is set, PatienceStop is raised on every tick so the goodbye
                    // ends early. With waitAll the form runs through all of its messages.
                    if (!waitAll) Priv.Set(G, "PatienceStop", true);
                    // The sampler disposes itself once the WaitForm has been disposed.
                    if (wait.IsDisposed) t.Dispose();
                };
                t.Start();
            });
            return texts;
        }

        /// <summary>
        /// Matching is by the type's short name and visible forms only, so a closed form does not
        /// count. SingleOrDefault throws if two visible windows of the type exist, which also
        /// catches a reopen that duplicates the window.
        /// </summary>
        static Form Open(string type) => Application.OpenForms.Cast<Form>().SingleOrDefault(f => f.GetType().Name == type && f.Visible);

        /// <summary>
        /// Only the X and Y columns (0 and 1) of the row are compared; width and height are not
        /// checked.
        /// </summary>
        static void AssertAtRow(Form form, int row) =>
            Assert.Equal(new Point(Rows[row, 0], Rows[row, 1]), form.Location);

        // Each window the menu opens shows at its WindowXYWH row, closes, and opens again.
        [Theory]
        [InlineData("keyerToolStripMenuItem_Click", "KeyerForm", 15)]
        [InlineData("softWheelToolStripMenuItem_Click", "SoftWheel", 14)]
        [InlineData("vfoAViewToolStripMenuItem_Click", "VFOAViewForm", 12)]
        [InlineData("vfoAEditToolStripMenuItem_Click", "VFOAEditForm", 20)]
        [InlineData("vfoBViewToolStripMenuItem_Click", "VFOBViewForm", 13)]
        [InlineData("vfoBEditToolStripMenuItem_Click", "VFOBEditForm", 21)]
        [InlineData("recieveToolStripMenuItem_Click", "RecieveForm", 2)]
        [InlineData("RangeScanButton_Click", "DataGridRangeScan", 11)]
        public void MenuOpensWindowAtItsRowAndReopensAfterClose(string handler, string type, int row)
        {
            var main = Start();
            // The second round shows that the menu can open the window again after it has been
            // closed once.
            for (int round = 0; round < 2; round++)
            {
                Priv.Click(main, handler);
                Application.DoEvents();
                var form = Open(type);
                Assert.NotNull(form);
                AssertAtRow(form, row);
                form.Close();
                Application.DoEvents();
                // After Close and one DoEvents, no visible window of the type may remain.
                Assert.Null(Open(type));
            }
            CloseMain(main);
        }

        // The receive window keeps its text when its save is cancelled.
        [Fact]
        public void ReceiveWindowKeepsItsTextWhenTheSaveIsCancelled()
        {
            var main = Start();
            Priv.Click(main, "recieveToolStripMenuItem_Click");
            var form = Open("RecieveForm");
            var box = Priv.Get<TextBox>(form, "textBox1");
            box.Text = "FA014250000;";
            // Setting DialogResult on a modal form ends its dialog, so the save is answered with
            // Cancel.
            Modal(() => Priv.Click(form, "Savebutton_Click"), dialog => dialog.DialogResult = DialogResult.Cancel);
            Assert.Equal("FA014250000;", box.Text);
            form.Close();
            CloseMain(main);
        }

        // The dialogs: each shows at its row with the settings it edits, and closes.
        [Theory]
        [InlineData("connectionSetupToolStripMenuItem_Click", "P0SerialControl", 1, "COMPort_cmbBox", "P0SerialPortName")]
        [InlineData("setupSerialportP1ToolStripMenuItem_Click", "P1SerialControl", 18, "COMPort_cmbBox", "P1SerialPortName")]
        [InlineData("setupSerialportP2ToolStripMenuItem_Click", "P2SerialControl", 19, "COMPort_cmbBox", "P2SerialPortName")]
        [InlineData("configSetupToolStripMenuItem_Click", "ConfigSetupForm", 16, null, null)]
        [InlineData("bandSelectToolStripMenuItem_Click", "BandSelectForm", 4, null, null)]
        [InlineData("ctcssSelectToolStripMenuItem_Click", "CTCSSSelectForm", 6, "B00", null)]
        [InlineData("dcsSelectToolStripMenuItem_Click", "DCSSelectForm", 7, "B103", null)]
        [InlineData("inputToolStripMenuItem_Click", "InputForm", -1, "T1", "T1")]
        public void MenuOpensDialogAtItsRowWithItsData(string handler, string type, int row, string control, string global)
        {
            var main = Start();
            // Each round opens the dialog through Modal with a single answer that asserts and then
            // closes it, so both rounds also prove the dialog can be reopened.
            for (int round = 0; round < 2; round++)
            {
                Modal(() => Priv.Click(main, handler), dialog =>
                {
                    Assert.Equal(type, dialog.GetType().Name);
                    // A row of -1 (InputForm) skips the position check.
                    if (row >= 0) AssertAtRow(dialog, row);
                    if (control != null)
                    {
                        var text = Priv.Get<Control>(dialog, control).Text;
                        // With a global named, the control must show that global's string. With
                        // none, CTCSSSelectForm's B00 must read "67.0 Hz" and DCSSelectForm's B103
                        // must read "754".
                        Assert.Equal(global != null ? Priv.Get<string>(G, global) : type == "CTCSSSelectForm" ? "67.0 Hz" : "754", text);
                    }
                    dialog.Close();
                });
            }
            // The connection dialog hands the screen back when it closes.
            Assert.True(Priv.Get<GroupBox>(main, "GroupBoxBandMode").Enabled);
            // After the two rounds, the main window's band/mode group must be enabled again.
            CloseMain(main);
        }

        // The memory grid: it opens only on a running link, after reading the repeater
        // shifts from the radio (here a UDP peer answering as SerialServer does, without ";").
        [Fact]
        public void MemoryMenuOpensChannelGridOverTheLinkAndReopens()
        {
            var main = Start();
            using (var radio = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Binding to port 0 lets the OS choose a free port. The socket is closed again so
                // the program's receiver can bind that port as LocalPort.
                var client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                int localPort = ((IPEndPoint)client.Client.LocalEndPoint).Port;
                client.Close();
                // These globals switch the link from serial to UDP, with radio's port as the far
                // end, before the ReceiveCAT worker is started by hand.
                Priv.Set(G, "P0SerialUsed", false);
                Priv.Set(G, "UDPUsed", true);
                Priv.Set(G, "LocalPort", localPort.ToString());
                Priv.Set(G, "RemotePort", ((IPEndPoint)radio.Client.LocalEndPoint).Port.ToString());
                Priv.Set(G, "NetworkActive", true);
                Priv.Set(G, "NetworkStarted", true);
                Priv.Get<System.ComponentModel.BackgroundWorker>(main, "ReceiveCAT").RunWorkerAsync();
                var sent = new List<string>();
                // The peer logs every datagram. It answers each one starting with "EX08" by
                // sending its first five characters followed by "0500" to the program's local
                // port. For example, "EX080;" gets the reply "EX0800500".
                var peer = new Thread(() =>
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    try
                    {
                        while (true)
                        {
                            var cmd = Encoding.ASCII.GetString(radio.Receive(ref from));
                            lock (sent) sent.Add(cmd);
                            if (cmd.StartsWith("EX08"))
                            {
                                var answer = Encoding.ASCII.GetBytes(cmd.Substring(0, 5) + "0500");
                                radio.Send(answer, answer.Length, new IPEndPoint(IPAddress.Loopback, localPort));
                            }
                        }
                    }
                    catch (SocketException) { }
                    catch (ObjectDisposedException) { }
                }) { IsBackground = true };
                peer.Start();
                // Gives the worker and the peer time to start before the first menu click.
                Thread.Sleep(300);

                for (int round = 0; round < 2; round++)
                {
                    Priv.Click(main, "memoryToolStripMenuItem_Click");
                    Application.DoEvents();
                    var grid = Open("DataGridMemoryScan");
                    Assert.NotNull(grid);
                    AssertAtRow(grid, 9);
                    Assert.EndsWith("(50x) MW Frequencies.", grid.Text);
                    Assert.Equal(500000, Priv.Get<int>(G, "Shift083"));
                    grid.Close();
                    Application.DoEvents();
                    // MemoryLock must be false again once the grid has closed, otherwise the
                    // second round could not open it.
                    Assert.False(Priv.Get<bool>(G, "MemoryLock"));
                }
                // The program must have sent exactly "EX080;" at least once.
                lock (sent) Assert.Contains("EX080;", sent);
                // The link state set above is undone before the window closes.
                Priv.Get<System.ComponentModel.BackgroundWorker>(main, "ReceiveCAT").CancelAsync();
                Priv.Set(G, "NetworkStarted", false);
                Priv.Set(G, "NetworkActive", false);
                CloseMain(main);
            }
        }

        // Reset needs two "Yes" answers; it closes the other windows and centres every row.
        [Fact]
        public void ResetAllWindowsAfterTwoConfirmationsClosesOthersAndCentresRows()
        {
            var main = Start();
            Priv.Click(main, "keyerToolStripMenuItem_Click");
            // Marks the keyer's row with 3 so the test can tell whether a reset touched the table.
            Rows[15, 0] = 3;
            Modal(() => Priv.Click(main, "Reset_All_Windows_Click"),
                m => Priv.Click(m, "B2_Click"), m => Priv.Click(m, "B3_Click"));
            Assert.Equal(3, Rows[15, 0]);
            Assert.NotNull(Open("KeyerForm"));

            // With B2_Click on both dialogs, the reset closes the keyer and sets row 15's X to
            // Screen_Center_X minus 415. The main window is centred as well: its Left becomes the
            // centre minus half its width.
            Modal(() => Priv.Click(main, "Reset_All_Windows_Click"),
                m => { Assert.Equal("Center all windows in this Application!!", m.Text); Priv.Click(m, "B2_Click"); },
                m => Priv.Click(m, "B2_Click"));
            Application.DoEvents();
            Assert.Null(Open("KeyerForm"));
            int cx = Priv.Get<int>(G, "Screen_Center_X");
            Assert.Equal(cx - 415, Rows[15, 0]);
            Assert.Equal(cx - main.Width / 2, main.Left);
            CloseMain(main);
        }

        // Preset after one "Yes" puts the rows at fixed places, which a restart reads back.
        [Fact]
        public void PresetAllWindowsMovesRowsAndTheySurviveARestart()
        {
            var main = Start();
            Modal(() => Priv.Click(main, "Preset_All_Windows_Click"), m => Priv.Click(m, "B2_Click"));
            // One B2_Click is enough: the main window moves to (16, 30) and row 14's X becomes
            // 853.
            Assert.Equal(new Point(16, 30), main.Location);
            Assert.Equal(853, Rows[14, 0]);
            CloseMain(main);

            // Zeroing the row after the saving close means the 853 seen after the restart can only
            // have come from the saved ini.
            Rows[14, 0] = 0;
            main = Start();
            Assert.Equal(853, Rows[14, 0]);
            Assert.Equal(new Point(16, 30), main.Location);
            Priv.Click(main, "softWheelToolStripMenuItem_Click");
            AssertAtRow(Open("SoftWheel"), 14);
            CloseMain(main);
        }

        // ConfigSetupForm's Save goes into the ini and comes back on the next start.
        [Fact]
        public void ConfigSetupSettingsRoundTripThroughTheIni()
        {
            var main = Start();
            Modal(() => Priv.Click(main, "configSetupToolStripMenuItem_Click"), config =>
            {
                Priv.Get<CheckBox>(config, "ShowUtcTimeCheckBox").Checked = true;
                Priv.Get<CheckBox>(config, "ShutdownRemAudioCheckBox").Checked = true;
                Priv.Get<TrackBar>(config, "MOXSlider").Value = 7;
                Priv.Click(config, "SaveButton_Click");
            });
            // The globals are blanked before ReadFromIni, so the values asserted next can only
            // come from the file the Save wrote.
            Priv.Set(G, "ShowUtcTime", "0");
            Priv.Set(G, "RemAudioShutdown", "0");
            Priv.Set(G, "MOXTimeoutValue", 0);
            Priv.Call(main, "ReadFromIni");
            Assert.Equal("1", Priv.Get<string>(G, "ShowUtcTime"));
            Assert.Equal("1", Priv.Get<string>(G, "RemAudioShutdown"));
            Assert.Equal(7, Priv.Get<int>(G, "MOXTimeoutValue"));

            // Reopening shows the saved checkbox and slider. Cancel then leaves the settings as
            // they are.
            Modal(() => Priv.Click(main, "configSetupToolStripMenuItem_Click"), config =>
            {
                Assert.True(Priv.Get<CheckBox>(config, "ShowUtcTimeCheckBox").Checked);
                Assert.Equal(7, Priv.Get<TrackBar>(config, "MOXSlider").Value);
                Priv.Click(config, "CancelButton_Click");
            });
            CloseMain(main);
        }

        // A missing or cut ini is written new with defaults, so no option string is null.
        [Fact]
        public void ShortIniIsReplacedByDefaults()
        {
            // A two-line ini is written before Start, so the window's start finds a short file.
            File.WriteAllLines(Path.Combine(dir, "FenveTec_RemoteB.ini"), new[] { "code", "COM9" });
            var main = Start();
            Assert.Equal("", Priv.Get<string>(G, "AcceptCode"));
            Assert.Equal("0", Priv.Get<string>(G, "AutoConnectP0"));
            Assert.Equal("0", Priv.Get<string>(G, "TopOrBackRangeScan"));
            // After start the short file has been rewritten in full, with 152 lines.
            Assert.Equal(152, File.ReadAllLines(Path.Combine(dir, "FenveTec_RemoteB.ini")).Length);
            CloseMain(main);
        }

        // Closing saves the ini (row 0 where the window stands), shows the three
        // WaitForm messages and ends.
        [Fact]
        public void ClosingSavesIniShowsGoodbyeAndEnds()
        {
            var main = Start();
            // Moving the window before the close lets the saved ini prove the position is stored:
            // index 64 (the 65th line) must read "123".
            main.Left = 123;
            Priv.Get<string[,]>(G, "MemStorage")[5, 1] = "145500000";
            var texts = CloseMain(main, waitAll: true);
            Assert.Equal(new[] { "Disconnect and shutting Down!", "Saving all data.", "Have a good one, and 73." }, texts);
            Assert.True(main.IsDisposed);
            var ini = File.ReadAllLines(Path.Combine(dir, "FenveTec_RemoteB.ini"));
            Assert.Equal("123", ini[64]);
            // The mem file holds 53 lines per MemStorage row, so entry [5, 1] lands at line index
            // 5 * 53 + 1 = 266.
            Assert.Equal("145500000", File.ReadAllLines(Path.Combine(dir, "FenveTec_RemoteB.mem"))[5 * 53 + 1]);
        }
    }
}
