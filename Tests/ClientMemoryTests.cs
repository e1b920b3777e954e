/*
 * Drives the FenveTec_Remote client's memory grid, range-scan grid, whole-memory transfers and
 * menu transfers against a Transceiver.exe process reached over a socat pseudo-terminal pair, and
 * judges each feature by the commands that process writes to its log. Each test calls Connect
 * first, which starts both processes, resets the AppGlobals flags, saves a serial-mode ini and
 * opens the main form. Cat then sets the radio's state and waits until the log has grown by one
 * line per command. Log re-reads the file on every access, so tests take a mark of its count
 * before an action and check only what comes after it. Dispose stops the polling thread, the
 * timers and the port before it kills the processes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using FenveTec;
using FenveTec_Remote;

namespace Tests
{
    // FenveTec_RemoteB's memory channels, range scan and read/write of all memories: the client
    // in-process, in serial mode straight to the Transceiver stand-in on a socat pty.
    public class ClientMemoryTests : IDisposable
    {
        /// <summary>
        /// AppGlobals is looked up by name; Get and Set read and write its static members, which
        /// keep their values from one test to the next in the same process.
        /// </summary>
        static readonly Type G = typeof(MainForm).Assembly.GetType("FenveTec_Remote.AppGlobals");

        /// <summary>
        /// A separate folder for each test instance holds the pty links, the radio log and the
        /// client's ini and memory table, since AppPath points here.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "mem-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Both are started by Connect and killed by Dispose, rig first so it stops before its pty
        /// pair goes away.
        /// </summary>
        Process socat, rig;
        /// <summary>
        /// This stays null until Connect runs; File.Exists(null) is false, so Log is then empty.
        /// </summary>
        string logFile;
        MainForm form;
        /// <summary>
        /// The polling thread in Connect reads this without a lock; once Dispose sets it, the loop
        /// ends at its next 15 ms check.
        /// </summary>
        volatile bool stop;

        public ClientMemoryTests()
        {
            Directory.CreateDirectory(dir);
            // Without Application.Run no WindowsFormsSynchronizationContext is installed, so one
            // is set here for code on the test thread that posts through
            // SynchronizationContext.Current.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            stop = true;
            if (form != null && !form.IsDisposed)
            {
                // The timers stop first so that none ticks while the port and the forms are being
                // taken down.
                Timer("UpdateTimer").Stop();
                Timer("FastTimer").Stop();
                Timer("ClockTimer").Stop();
                Priv.Get<SerialPort>(form, "P0SerialPort").Close();
                // ToArray takes a copy, because disposing a form removes it from OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Dispose();
                form.Dispose();
            }
            // Each process gets its own try, so one that has already exited or was never started
            // does not keep the other from being killed.
            foreach (var p in new[] { rig, socat }) try { p?.Kill(); p?.WaitForExit(2000); } catch (Exception) { }
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        // ---------------------------------------------------------------- memory grid
        [Fact]
        public void MemoryGrid_LoadLearnClearCopyMoveAndBlocks_TheTableSurvivesARestart()
        {
            // The radio is set to 145.5 MHz with MD04, FT0 and OS01; the right-click on Band14
            // opens the grid, whose row 0 is channel 651, as the Learn check shows.
            Connect();
            Cat("FA145500000;MD04;FT0;OS01;");
            Priv.Call(form, "Band14_MouseDown", Priv.Get<Button>(form, "Band14"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            var grid = Application.OpenForms.OfType<DataGridMemoryScan>().Single();
            var view = Priv.Get<DataGridView>(grid, "MemoryView");
            var mem = Get<string[,]>("MemStorage");
            Assert.False(Priv.Get<Button>(form, "ReadallMemories").Enabled);

            // Learn: the radio's settings and the typed name into channel 651, shown with its repeater shift.
            view.Rows[0].Cells[5].Value = "Repeater";
            // Column 7 is Learn. FB 146.0 MHz is 145.5 MHz plus the 0.5 MHz offset that OS01
            // brings, and the grid shows it as "[Shift]  +0.5 MHz".
            CellClick(grid, 7, 0);
            Assert.True(Ui.Until(() => (string)view.Rows[0].Cells[1].Value == "145.500000"));
            Assert.Equal(new[] { "FA145500000;", "FB146000000;", "MD04;", "FT0;", "OS01;", "Repeater" },
                new[] { 1, 2, 3, 19, 34, 52 }.Select(s => mem[651, s]));
            Assert.Equal("[Shift]  +0.5 MHz", view.Rows[0].Cells[2].Value);
            Assert.Equal("FM", view.Rows[0].Cells[4].Value);

            // A name typed on the last line leaves the grid at its 50 lines.
            view.CurrentCell = view.Rows[49].Cells[5];
            view.BeginEdit(true);
            view.EditingControl.Text = "Simplex";
            view.EndEdit();
            Assert.Equal(50, view.Rows.Count);

            // Load: the radio gets the whole row back.
            Cat("FA007100000;MD01;OS00;");
            int mark = Log.Count;
            // Column 6 loads the row; "BY;" follows its five settings, so waiting for it means the
            // whole row has been sent.
            CellClick(grid, 6, 0);
            Assert.True(Ui.Until(() => Log.Skip(mark).Contains("BY;")));
            Assert.Equal(new[] { "FA145500000;", "FB146000000;", "MD04;", "FT0;", "OS01;", "BY;" }, Log.Skip(mark));
            // Reading FA back through the client's own query shows that the radio now holds 145.5
            // MHz.
            Assert.Equal("FA145500000;", Priv.Call(form, "WriteToReadFromSerial", "FA;", 10, 5, 10, "FA"));

            // Copy 651 to 653, move 653 to 655, clear 655.
            Priv.Call(grid, "MemoryView_CellDoubleClick", view, new DataGridViewCellEventArgs(1, 0));
            CellClick(grid, 1, 2);
            Priv.Click(grid, "CopyToButton_Click");
            Assert.Equal("FA145500000;", mem[653, 1]);
            Priv.Call(grid, "MemoryView_CellDoubleClick", view, new DataGridViewCellEventArgs(1, 2));
            CellClick(grid, 1, 4);
            Priv.Click(grid, "MoveButton_Click");
            // Move leaves the source empty and carries everything to 655, the name in slot 52
            // included.
            Assert.Equal(new[] { "", "Repeater" }, new[] { mem[653, 1], mem[655, 52] });
            // With MClearCheckBox unchecked, column 8 clears channel 655, and RemoteMemoryClear
            // has to fall back to false.
            Priv.Get<CheckBox>(grid, "MClearCheckBox").Checked = false;
            CellClick(grid, 8, 4);
            Assert.Equal("", mem[655, 1]);
            Assert.True(Ui.Until(() => !Get<bool>("RemoteMemoryClear")));

            // The 16 block menu items.
            for (int n = 1; n <= 16; n++)
            {
                // Each block item selects a run of 50 channels: B1 gives 1, B14 gives 651 and B16
                // gives 751.
                Priv.Click(grid, "B" + n + "_Click");
                Assert.Equal(1 + 50 * (n - 1), Priv.Get<int>(grid, "LocalIndex"));
            }

            // Closing the grid enables MainForm's buttons again; the table comes back after a restart.
            grid.Close();
            Assert.True(Priv.Get<Button>(form, "ReadallMemories").Enabled && Priv.Get<Button>(form, "RangeScanButton").Enabled);
            // The in-memory copy of 651 is blanked; constructing a new MainForm reloads the table
            // from what was saved in dir, which brings 651 back while 653 and 655 stay empty.
            mem[651, 1] = mem[651, 52] = "";
            new MainForm().Dispose();
            Assert.Equal(new[] { "FA145500000;", "Repeater", "", "" }, new[] { mem[651, 1], mem[651, 52], mem[653, 1], mem[655, 1] });
        }

        // ---------------------------------------------------------------- memory scan
        [Fact]
        public void MemoryScan_FullAndFast_StepThroughTheMarkedChannels_PauseWhileBusy_StopOnStop()
        {
            Connect();
            var mem = Get<string[,]>("MemStorage");
            // Three channels are filled; slot 51 "On" marks a channel for scanning, so 652 is left
            // unmarked and must be skipped.
            foreach (var (ch, fa, on) in new[] { (651, "FA145500000;", "On"), (652, "FA145600000;", ""), (653, "FA145700000;", "On") })
            {
                mem[ch, 1] = fa;
                mem[ch, 2] = "FB" + fa.Substring(2);
                mem[ch, 3] = "MD04;";
                mem[ch, 19] = "FT0;";
                mem[ch, 34] = "OS00;";
                mem[ch, 51] = on;
            }
            Priv.Call(form, "OpenMemoryView", 651);
            var grid = Application.OpenForms.OfType<DataGridMemoryScan>().Single();
            // Connect stops UpdateTimer; it runs here so that the client's polling sees the busy
            // reports sent below.
            Timer("UpdateTimer").Start();
            Func<int> loads = () => Log.Count(c => c.StartsWith("FA1457") || c.StartsWith("FA1455"));

            int mark = Log.Count;
            Priv.Click(grid, "ScanSelectedButton_Click");
            // Two loads of 651 mean one full round, 651 then 653 and back to 651.
            Assert.True(Ui.Until(() => Log.Skip(mark).Count(c => c == "FA145500000;") >= 2));
            var sets = Log.Skip(mark).Where(c => c.StartsWith("FA14")).ToList();
            Assert.Equal(new[] { "FA145500000;", "FA145700000;", "FA145500000;" }, sets.Take(3));
            Assert.DoesNotContain("FA145600000;", sets);

            // The radio reports busy (BY10): the scan holds on the channel until it is quiet again.
            Cat("BY10;");
            Assert.True(Ui.Until(() => Priv.Get<ToolStripStatusLabel>(grid, "StatusLabel").Text.Contains("Stopped scanning")));
            int held = loads();
            Ui.Until(() => false, 1500);
            Assert.Equal(held, loads());
            Cat("BY00;");
            Assert.True(Ui.Until(() => loads() > held + 1));

            Priv.Click(grid, "StopScanningButton_Click");
            // The 300 ms wait lets a step already under way finish before the count is frozen and
            // checked for 1 s.
            Ui.Until(() => false, 300);
            held = loads();
            Ui.Until(() => false, 1000);
            Assert.Equal(held, loads());
            Assert.True(Get<bool>("ScanStopped"));

            // Fast scan: mode and frequency only, then the busy query.
            Timer("UpdateTimer").Stop();
            mark = Log.Count;
            Priv.Click(grid, "FastScanSelectedButton_Click");
            Assert.True(Ui.Until(() => Log.Skip(mark).Contains("FA145700000;")));
            Priv.Click(grid, "StopScanningButton_Click");
            // A fast scan sends only MD, FA and BY per channel, with no FB, FT or OS.
            Assert.Equal(new[] { "MD04;", "FA145500000;", "BY;", "MD04;", "FA145700000;", "BY;" }, Log.Skip(mark).Take(6));

            // Both channels unmarked during a scan: the scan stops, and the scan buttons stay off.
            Priv.Click(grid, "ScanSelectedButton_Click");
            // Column 9 toggles the scan mark; once rows 0 and 2 are unmarked no channel is left,
            // so the scan stops, and after a reload ScanSelectedButton stays disabled.
            CellClick(grid, 9, 0);
            CellClick(grid, 9, 2);
            Assert.True(Ui.Until(() => Get<bool>("ScanStopped")));
            Priv.Call(grid, "LoadGrid");
            Assert.False(Priv.Get<Button>(grid, "ScanSelectedButton").Enabled);
        }

        // ---------------------------------------------------------------- range grid
        [Fact]
        public void RangeGrid_LearnClearScanKeepScanningScanAll_PausesOnBusy()
        {
            Connect();
            Cat("FA145000000;MD04;");
            Priv.Click(form, "RangeScanButton_Click");
            var grid = Application.OpenForms.OfType<DataGridRangeScan>().Single();
            var view = Priv.Get<DataGridView>(grid, "RangeScanView");
            var rng = Get<string[,]>("RangeScanStorage");

            // Learn start and end from the radio.
            view.Rows[0].Cells[5].Value = "25";
            view.Rows[0].Cells[4].Value = "2m";
            CellClick(grid, 6, 0);
            Assert.True(Ui.Until(() => rng[0, 1] == "FA145000000;"));
            Cat("FA145100000;");
            CellClick(grid, 7, 0);
            Assert.True(Ui.Until(() => rng[0, 52] == "FA145100000;"));
            Assert.Equal(new[] { "MD04;", "25", "2m" }, new[] { rng[0, 3], rng[0, 53], rng[0, 54] });
            Assert.True(Ui.Until(() => (string)view.Rows[0].Cells[2].Value == "145.100000"));

            // A name typed on the last line leaves the grid at its 25 lines.
            view.CurrentCell = view.Rows[24].Cells[4];
            view.BeginEdit(true);
            view.EditingControl.Text = "10m";
            view.EndEdit();
            Assert.Equal(25, view.Rows.Count);

            // Clear a line.
            CellClick(grid, 6, 1);
            Assert.True(Ui.Until(() => rng[1, 1] == "FA145100000;"));
            Priv.Get<CheckBox>(grid, "RClearCheckBox").Checked = false;
            CellClick(grid, 8, 1);
            Assert.Equal("", rng[1, 1]);

            // Scan one line: mode and start, then one frequency a step until the end.
            int mark = Log.Count;
            // A step of "25" adds 25 kHz, so 145.000 to 145.100 MHz is five frequencies, each
            // followed by "BY;"; the start appears twice, once when it is set and once as the
            // first step. ScanAllButton being enabled again marks the end.
            CellClick(grid, 9, 0);
            Assert.True(Ui.Until(() => Priv.Get<Button>(grid, "ScanAllButton").Enabled, 8000));
            Assert.Equal(new[] { "MD04;", "FA145000000;", "FA145000000;", "BY;", "FA145025000;", "BY;", "FA145050000;", "BY;",
                "FA145075000;", "BY;", "FA145100000;", "BY;" }, Log.Skip(mark));

            // Keep scanning: the line starts over; a busy frequency (FM line) pauses it, even after a click on another line.
            CellClick(grid, 10, 0);
            Assert.Equal("On", rng[0, 51]);
            mark = Log.Count;
            CellClick(grid, 9, 0);
            // Each pass sends the start twice, so three of them mean that a second pass has begun.
            Assert.True(Ui.Until(() => Log.Skip(mark).Count(c => c == "FA145000000;") >= 3, 8000));
            Timer("UpdateTimer").Start();
            // A click on row 5 must leave the busy pause in place; DelayTimer being enabled shows
            // the pause, and frequencies other than the start stay frozen until BY00.
            CellClick(grid, 1, 5);
            Cat("BY10;");
            Assert.True(Ui.Until(() => Priv.Get<System.Windows.Forms.Timer>(grid, "DelayTimer").Enabled));
            int held = Log.Count(c => c.StartsWith("FA145") && c != "FA145000000;");
            Ui.Until(() => false, 1500);
            Assert.Equal(held, Log.Count(c => c.StartsWith("FA145") && c != "FA145000000;"));
            Cat("BY00;");
            Assert.True(Ui.Until(() => Log.Count(c => c.StartsWith("FA145") && c != "FA145000000;") > held));
            Timer("UpdateTimer").Stop();
            Priv.Click(grid, "StopScanningButton_Click");

            // Scan all: every line marked On, one after the other.
            rng[1, 1] = "FA145200000;";
            rng[1, 52] = "FA145250000;";
            rng[1, 3] = "MD04;";
            rng[1, 53] = "25";
            rng[1, 51] = "On";
            // A line with a learned start but no end is refused, and the scan goes on without it.
            rng[2, 1] = "FA146000000;";
            rng[2, 3] = "MD04;";
            rng[2, 53] = "25";
            rng[2, 51] = "On";
            mark = Log.Count;
            Priv.Click(grid, "ScanAllButton_Click");
            // The check waits until row 1's 145.225 MHz step is followed by row 0's start again,
            // with no return to row 1's start in between.
            Assert.True(Ui.Until(() => Log.Skip(mark).SkipWhile(c => c != "FA145225000;").Contains("FA145000000;"), 10000));
            Assert.DoesNotContain("FA145200000;", Log.Skip(mark).SkipWhile(c => c != "FA145225000;").TakeWhile(c => c != "FA145000000;"));
            Priv.Click(grid, "StopScanningButton_Click");
            grid.Close();
            Assert.True(Priv.Get<Button>(form, "ReadallMemories").Enabled);
        }

        // ---------------------------------------------------------------- opening the memory grid
        [Fact]
        public void OpeningTheMemoryGrid_ReadsTheRepeaterShifts_AndUploadsNoChannel()
        {
            Connect();
            // The four repeater-shift menu items are set on the radio, so opening the grid has
            // values to read.
            Cat("EX0800600;EX0810700;EX0820800;EX0830900;");
            // The channel a stopped scan would load: opening the grid must not put it on the radio.
            var mem = Get<string[,]>("MemStorage");
            // ScanPointer and channel 702 are filled, so that any unwanted load would put 430.5
            // MHz into the log.
            Set("ScanPointer", 702);
            mem[702, 1] = "FA430500000;";
            mem[702, 2] = "FB430500000;";
            mem[702, 3] = "MD04;";
            int mark = Log.Count;
            Priv.Call(form, "Band15_MouseDown", Priv.Get<Button>(form, "Band15"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Single(Application.OpenForms.OfType<DataGridMemoryScan>());
            // Each reply is stored as an int: the digits 0600 come back as 600000, and so on up to
            // 900000.
            Assert.Equal(new[] { 600000, 700000, 800000, 900000 }, new[] { "Shift080", "Shift081", "Shift082", "Shift083" }.Select(Get<int>));
            // The 600 ms wait gives any late load time to reach the log before the exact sequence
            // is checked: AI off, the four EX reads, then AI on.
            Ui.Until(() => false, 600);
            Assert.Equal(new[] { "AI0;", "AI;", "EX080;", "EX081;", "EX082;", "EX083;", "AI1;", "AI;" }, Log.Skip(mark));
        }

        // A double-click on the header row picks no source, so a later Move leaves the grid's rows alone.
        [Fact]
        public void MemoryGrid_HeaderDoubleClick_PicksNoSource()
        {
            Connect();
            Priv.Call(form, "OpenMemoryView", 51);
            var grid = Application.OpenForms.OfType<DataGridMemoryScan>().Single();
            var view = Priv.Get<DataGridView>(grid, "MemoryView");
            Set("RemoteCopyFromIndex", 0);
            // Row -1 is the header, so RemoteCopyFromIndex has to stay at the 0 set above.
            Priv.Call(grid, "MemoryView_CellDoubleClick", view, new DataGridViewCellEventArgs(1, -1));
            Assert.Equal(0, Get<int>("RemoteCopyFromIndex"));
            Assert.NotEqual(-1, Get<int>("RemoteCopyRowIndex"));
        }

        // ---------------------------------------------------------------- read and write all memories
        [Fact]
        public void ReadAllAndWriteAllMemories_MoveTheTableBetweenClientAndRadio_WithTheFinishForm()
        {
            Connect();
            Cat("FA430125000;MD04;OS02;CT01;");
            var seen = new HashSet<string>();
            // A 50 ms timer records the open forms' names, because the download and upload dialogs
            // are modal and close before Modal returns.
            using (var t = new System.Windows.Forms.Timer { Interval = 50 })
            {
                t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) seen.Add(f.Name); };
                t.Start();

                int mark = Log.Count;
                Modal(() => Priv.Click(form, "ReadallMemories_Click"));
                var channels = Get<string[]>("MemChannels");
                // The radio's state does not change between channels, so channels 1 to 100 all
                // read back the same four-command string.
                Assert.All(Enumerable.Range(1, 100), n => Assert.Equal("FA430125000;MD04;OS02;CT01;", channels[n]));
                var got = Log.Skip(mark).ToList();
                // The read starts by querying MC, AI, FS and SC, switches AI, FS and SC off, and
                // then reads each channel's FA, MD, OS and CT after selecting it.
                Assert.Equal(new[] { "MC;", "MC;", "AI;", "FS;", "SC;", "AI0;", "FS0;", "SC0;", "MC001;", "FA;", "MD0;", "OS0;", "CT0;", "MC002;" }, got.Take(14));
                Assert.Equal(Enumerable.Range(1, 100).Select(n => "MC" + n.ToString("d3") + ";"), got.Where(c => c.StartsWith("MC") && c.Length == 6).Take(100));
                Assert.Equal(new[] { "AI;", "FS;", "SC;", "MC001;" }, got.Skip(got.Count - 4));
                Assert.Contains("DownloadForm", seen);
                Assert.Contains("DownloadFinishForm", seen);
                Assert.False(Priv.Get<Button>(form, "WaitButton").Visible);

                channels[7] = "FA145500000;MD04;OS01;CT02;";
                mark = Log.Count;
                Modal(() => Priv.Click(form, "WriteallMemoryFields_Click"));
                got = Log.Skip(mark).ToList();
                // MC001 may appear more than once, so it is counted as one, and the other
                // selections have to make up the rest of the 100.
                Assert.Equal(100, got.Count(c => c.StartsWith("MC") && c.Length == 6 && c != "MC001;") + 1);
                int at = got.IndexOf("MC007;");
                // Channel 7's edited four commands follow MC007, and channel 8 after it still
                // carries the value that was read.
                Assert.Equal(new[] { "MC007;", "FA145500000;", "MD04;", "OS01;", "CT02;", "MC008;", "FA430125000;" }, got.Skip(at).Take(7));
                Assert.Contains("UploadForm", seen);
                Assert.Contains("UploadFinishForm", seen);
            }
        }

        // The menu read/write items: the radio's menu EX001-EX153 written from and read back into the client.
        [Fact]
        public void WriteAndReadMenuItems_MoveTheRadiosMenuBetweenClientAndRadio()
        {
            Connect();
            var items = Get<string[]>("ConBackup");
            // Each item is "EX", the three-digit number and n % 7, so item 10 is "EX0103;"; index
            // 0 is left unused.
            for (int n = 1; n < 154; n++) items[n] = "EX" + n.ToString("d3") + (n % 7) + ";";
            var written = items.Skip(1).ToArray();
            int mark = Log.Count;
            Modal(() => Priv.Click(form, "WriteMenuItems_Click"));
            Assert.Equal(written, Log.Skip(mark).Where(c => c.StartsWith("EX")));

            // The items are cleared first, so the read can only fill them from the radio.
            for (int n = 1; n < 154; n++) items[n] = null;
            Modal(() => Priv.Click(form, "ReadMenuItems_Click"));
            Assert.Equal(written, items.Skip(1));
        }

        // ================================================================ helpers

        // The user's start: the saved ini holds serial mode and auto-connect; the main window opens the connection
        // dialog, which closes once the radio answers.
        void Connect()
        {
            string near = Path.Combine(dir, "ptya"), far = Path.Combine(dir, "ptyb");
            // socat links two raw, non-echoing ptys: the client opens near, Transceiver.exe opens
            // far and logs every command it receives to logFile.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            Ui.Until(() => File.Exists(near) && File.Exists(far));
            logFile = Path.Combine(dir, "radio.log");
            rig = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(ClientMemoryTests).Assembly.Location), "Transceiver.exe") + "\" \"" + far + "\" --log \"" + logFile + "\"") { UseShellExecute = false });

            // These statics survive earlier tests in the same process, so each one is reset before
            // the forms are built.
            foreach (var flag in new[] { "P0SerialStarted", "NetworkStarted", "P0SerialActive", "NetworkActive", "DaltezoRunning", "MemoryLock",
                "RangeScanLock", "Restart", "ScanBusyFound", "RangeScanRunning", "ManualInfo", "RemoteMemoryLoad", "FastRemoteMemoryLoad",
                "RemoteMemorySave", "RemoteMemoryClear", "RemoteRangeScanLoad", "RemoteRangeScanScan" })
                Set(flag, false);
            Set("ScanStopped", true);
            Get<int[]>("SC_Active")[0] = 0;
            Priv.Call(typeof(MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "SetGlobals");
            // AppPath is set after SetGlobals, so the ini and the memory table are kept in dir.
            Set("AppPath", dir + Path.DirectorySeparatorChar);

            // The first MainForm only saves the ini with serial mode, the port name and
            // auto-connect; the second one reads it when it starts, the way the user's start does.
            var first = new MainForm();
            Set("P0SerialUsed", true);
            Set("UDPUsed", false);
            Set("TCPIPUsed", false);
            Set("P0SerialPortName", near);
            Set("AutoConnectP0", "1");
            Priv.Call(first, "WriteToIni", false);
            first.Dispose();

            form = new MainForm();
            var port = Priv.Get<SerialPort>(form, "P0SerialPort");
            var target = form;
            // The .NET Framework raises DataReceived on a worker thread while bytes wait in the open port.
            new Thread(() =>
            {
                while (!stop)
                {
                    Thread.Sleep(15);
                    try { if (port.IsOpen && port.BytesToRead > 0) Priv.Call(target, "P0SerialPort_DataReceived", port, null); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            // Show runs under Modal because auto-connect opens the connection dialog.
            Modal(() => form.Show());
            Assert.True(Ui.Until(() => Get<bool>("P0SerialStarted")), "the radio answered");
            // The tests start the info polling themselves where a test needs it.
            Timer("UpdateTimer").Stop();
        }

        // Sets the radio's state through the link (set commands change the stand-in's state).
        void Cat(string commands)
        {
            // Each command adds one log line, so "FA145500000;MD04;" has to raise the count by
            // two.
            int count = Log.Count + commands.Count(c => c == ';');
            Priv.Call(form, "P0WriteToSerial", commands);
            Assert.True(Ui.Until(() => Log.Count >= count));
        }

        static void CellClick(Form grid, int column, int row)
        {
            // The view and the handler name are chosen by the grid's type, since both grids handle
            // cell clicks the same way.
            var view = Priv.Get<DataGridView>(grid, grid is DataGridMemoryScan ? "MemoryView" : "RangeScanView");
            Priv.Call(grid, (grid is DataGridMemoryScan ? "MemoryView" : "RangeScanView") + "_CellClick", view, new DataGridViewCellEventArgs(column, row));
        }

        // Runs action (which may open modal dialogs); closes a dialog left open after 40 s so a test fails, not hangs.
        void Modal(Action action)
        {
            // The one-shot timer fires on a pool thread and BeginInvokes the close onto the form's
            // thread; using disposes it once the action returns, so it cannot fire later.
            using (new System.Threading.Timer(_ => form.BeginInvoke(new Action(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.Close();
            })), null, 40000, Timeout.Infinite))
            {
                action();
                // The 100 ms wait lets the work that the action posted run before the caller
                // checks the log.
                Ui.Until(() => false, 100);
            }
        }

        // The commands the radio got, in order ("FA;", "MD04;" ...).
        List<string> Log
        {
            get
            {
                if (!File.Exists(logFile)) return new List<string>();
                // FileShare.ReadWrite lets the file be read while Transceiver.exe still has it
                // open for writing.
                using (var s = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var r = new StreamReader(s))
                    return r.ReadToEnd().Split('\n').Where(l => l.Length > 13).Select(l => l.Substring(13).Trim()).ToList();
            }
        }

        System.Windows.Forms.Timer Timer(string name) => Priv.Get<System.Windows.Forms.Timer>(form, name);

        static T Get<T>(string name) => Priv.Get<T>(G, name);

        static void Set(string name, object value) => Priv.Set(G, name, value);

    }
}
