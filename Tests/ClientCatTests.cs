using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using FenveTec_Remote;

namespace Tests
{
    // FenveTec_RemoteB's CAT link: the client in-process against the Transceiver stand-in, straight
    // on a socat pty (serial mode) or through a peer on 127.0.0.1 that plays SerialServer's side (UDP, TCP).
    public class ClientCatTests : IDisposable
    {
        /// <summary>
        /// The client's static globals type, looked up by name in MainForm's assembly. Get and Set
        /// hand it to Priv, so every global is reached by its member name.
        /// </summary>
        static readonly Type G = typeof(MainForm).Assembly.GetType("FenveTec_Remote.AppGlobals");
        /// <summary>
        /// Accept code. Connect saves it into the client's ini, the Peer forwards only messages
        /// that start with it, and TX in network mode is checked as this prefix followed by the CAT
        /// command.
        /// </summary>
        const string Code = "FenveTec";

        /// <summary>
        /// A new folder under the temp path for each test instance; the GUID in "N" form has no
        /// dashes. It holds the ptys, the radio log and the client's ini, and Dispose deletes it.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cat-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Everything started for the test, in start order. Dispose walks it backwards, so a Peer
        /// or spare pty added after the Radio is disposed before the radio process and its pty.
        /// </summary>
        readonly List<IDisposable> parts = new List<IDisposable>();
        readonly System.Threading.Timer watchdog;
        Radio radio;
        MainForm form;
        /// <summary>
        /// Read by the SerialEvents thread on every pass. It is volatile so that the write in
        /// Dispose is seen there and the loop ends.
        /// </summary>
        volatile bool stop;

        public ClientCatTests()
        {
            Directory.CreateDirectory(dir);
            // Installed before any form or BackgroundWorker exists, so work posted to the current
            // context, such as a BackgroundWorker's completion events, returns to this thread's
            // message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A dialog still open after 30 s is closed, so a test fails instead of hanging.
            watchdog = new System.Threading.Timer(_ =>
            {
                // The timer first fires 30 s after construction, then every 5 s; each pass closes
                // whatever modal forms are open at that moment.
                try
                {
                    // BeginInvoke queues the close on the form's thread. While form is still null,
                    // before Connect, nothing happens, and an exception from a disposed form is
                    // swallowed so the timer keeps running.
                    form?.BeginInvoke(new Action(() =>
                    {
                        // OpenForms is copied first because closing a form removes it from the
                        // collection being walked.
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f.Modal) f.Close();
                    }));
                }
                catch (Exception) { }
            }, null, 30000, 5000);
        }

        public void Dispose()
        {
            // Stops the SerialEvents thread before the port it polls is closed below.
            stop = true;
            watchdog.Dispose();
            // CancelAsync only asks for cancellation; the ReceiveCAT worker ends when it next
            // checks for it.
            if (form != null) Priv.Get<System.ComponentModel.BackgroundWorker>(form, "ReceiveCAT").CancelAsync();
            if (form != null && !form.IsDisposed)
            {
                // The timers are stopped before the port and the forms are closed, so no tick runs
                // against a closed port or a disposed control.
                Timer("UpdateTimer").Stop();
                Timer("FastTimer").Stop();
                Timer("ClockTimer").Stop();
                Priv.Get<SerialPort>(form, "P0SerialPort").Close();
                // Dialogs and views the test opened, such as the memory grid, the SoftWheel and
                // the VFO views and editors, are disposed before the main form itself.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Dispose();
                form.Dispose();
            }
            foreach (var p in Enumerable.Reverse(parts)) p.Dispose();
            Ui.Until(() => false, 200);
            // The link is down again for the tests that follow.
            foreach (var flag in new[] { "P0SerialStarted", "NetworkStarted", "P0SerialActive", "NetworkActive", "DaltezoRunning", "TXActive", "ScanBusyFound" })
                Set(flag, false);
            // A failed delete, for example a file still held, is ignored instead of failing the
            // test.
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        // ---------------------------------------------------------------- connection dialog
        [Theory]
        [InlineData("Serial")]
        [InlineData("UDP")]
        [InlineData("TCP")]
        public void ConnectionDialog_ClosesOnTheRadiosFirstAnswer_AndAfterDisconnectConnect(string mode)
        {
            // The ini that Connect writes has AutoConnectP0 set, so the window connects on its
            // own. The flag checked depends on the mode: P0SerialStarted for Serial,
            // NetworkStarted for UDP or TCP.
            Connect(mode);      // auto-connect from the ini
            Assert.True(Get<bool>(mode == "Serial" ? "P0SerialStarted" : "NetworkStarted"));
            Assert.True(Get<bool>("DaltezoRunning"));
            Assert.Contains("FA;", radio.Log);
            // The radio's answer to FA; reaches the main window's VFO-A label in dotted form:
            // 14250000 Hz is shown as 014.250.000.
            Assert.Equal("014.250.000", Priv.Get<Label>(form, "VFOA1").Text);

            // Reopened by hand: Disconnect, then Connect; the dialog closes once the radio answers again.
            int mark = radio.Log.Count;
            // pressed limits the tick handler to a single Disconnect/Connect pair; later ticks
            // that still find the dialog do nothing.
            bool pressed = false;
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FenveTec.P0SerialControl>().FirstOrDefault();
                    if (dialog == null || pressed) return;
                    pressed = true;
                    Priv.Click(dialog, "DisconnectButton_Click");
                    Priv.Click(dialog, "ConnectButton_Click");
                };
                t.Start();
                // The timer ticks on this thread while this call has not returned. The asserts
                // below show the ticks reached the dialog and that the reconnect asked for FA;
                // again after mark.
                Priv.Call(form, "P0SerialportSettingsStart", true);
            }
            Assert.True(pressed);
            Assert.True(Get<bool>(mode == "Serial" ? "P0SerialStarted" : "NetworkStarted"));
            Assert.Contains("FA;", radio.Log.Skip(mark));
        }

        // ---------------------------------------------------------------- band buttons
        [Fact]
        public void BandButtons_SendTheirBand_RightClickOpensTheMemoryGridAtTheBandsFirstChannel()
        {
            Connect("Serial");
            // Each row of BandSelect6D supplies the strings a band button sends. After the fixed
            // CT00; OS00; CT0; OS; prefix, column 5 is sent once and column 2 twice.
            var rows = Get<string[,]>("BandSelect6D");
            for (int n = 1; n <= 16; n++)
            {
                int mark = radio.Log.Count;
                Priv.Call(form, "Band" + n + "_MouseDown", Priv.Get<Button>(form, "Band" + n), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                var expected = new[] { "CT00;", "OS00;", "CT0;", "OS;", rows[n - 1, 5], rows[n - 1, 2], rows[n - 1, 2] };
                // Each band's comparison covers only commands logged after its own mark, so band
                // n's seven commands are checked alone. A green border marks the button as the
                // selected band.
                Assert.True(Ui.Until(() => radio.Log.Count >= mark + expected.Length), "band " + n);
                Assert.Equal(expected, radio.Log.Skip(mark));
                Assert.Equal(Color.Green, Priv.Get<Button>(form, "Band" + n).FlatAppearance.BorderColor);
            }

            // The grid reads the repeater shifts through WriteToReadFromSerial: "EX0800500;" is 500 kHz.
            Priv.Call(form, "Band2_MouseDown", Priv.Get<Button>(form, "Band2"), new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            var grid = Application.OpenForms.OfType<FenveTec.DataGridMemoryScan>().Single();
            // A right press on Band2 opens the memory grid at index 51, which the test takes as
            // that band's first channel. Both repeater shifts come back as 500000 Hz.
            Assert.Equal(51, Priv.Get<int>(grid, "LocalIndex"));
            Assert.Equal(500000, Get<int>("Shift080"));
            Assert.Equal(500000, Get<int>("Shift083"));
            Assert.True(Ui.Until(() => radio.Log.Contains("EX083;")));
        }

        // ---------------------------------------------------------------- mode buttons
        [Fact]
        public void ModeButtons_SendTheirMode_AndTheRadiosModeAndFrequencyComeBack()
        {
            Connect("UDP");
            // Column 0 of ModeSelect2D holds the code each of the 14 mode buttons sends, wrapped
            // as MD0<code>;, so the expected list is built from the table.
            var modes = Get<string[,]>("ModeSelect2D");
            int mark = radio.Log.Count;
            for (int n = 1; n <= 14; n++) Priv.Click(form, "Mode" + n + "_Click");
            var expected = Enumerable.Range(0, 14).Select(i => "MD0" + modes[i, 0] + ";").ToArray();
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + 14));
            Assert.Equal(expected, radio.Log.Skip(mark));

            // The band button tunes the radio (MD01; FA007073000;); the info polling brings it back.
            Priv.Call(form, "Band5_MouseDown", Priv.Get<Button>(form, "Band5"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The band button logs FA007073000; twice. UpdateTimer_Tick then polls the radio, so
            // the window picks up 7073000 Hz and the radio's mode.
            Ui.Until(() => radio.Log.Count(c => c == "FA007073000;") == 2);
            Priv.Click(form, "UpdateTimer_Tick");
            Assert.True(Ui.Until(() => Priv.Get<Label>(form, "VFOA1").Text == "007.073.000"));
            // Mode1 turns green from the polled mode, while Mode14, the last button clicked above,
            // is black. The borders therefore follow the radio, not the last click.
            Assert.True(Ui.Until(() => Priv.Get<Button>(form, "Mode1").FlatAppearance.BorderColor == Color.Green));
            Assert.Equal(Color.Black, Priv.Get<Button>(form, "Mode14").FlatAppearance.BorderColor);
            Assert.Equal(7073000, Get<int>("FrequencyA"));
            // The band button leaves VFO-B alone, so it keeps 007.100.000.
            Assert.Equal("007.100.000", Priv.Get<Label>(form, "VFOB1").Text);
        }

        // ---------------------------------------------------------------- sliders
        [Fact]
        public void Sliders_SendTheirCommandOnRelease_WithTheirLabels()
        {
            Connect("TCP");
            // values, commands and labels line up by index: slider n is set to values[n-1] and
            // must send commands[n-1] and show labels[n-1]. For TBar2, 25 goes out as BP01025;
            // while its label reads 250 Hz.
            var values = new[] { 77, 25, 1200, 30 };
            var commands = new[] { "AG0077;", "BP01025;", "CO011200;", "CO030030;" };
            var labels = new[] { ("AGV", "77"), ("BP01V", "250 Hz"), ("CO01V", "1200 Hz"), ("CO03V", "50 Hz") };
            for (int n = 1; n <= 4; n++)
            {
                int mark = radio.Log.Count;
                Priv.Get<TrackBar>(form, "TBar" + n).Value = values[n - 1];
                // MouseDown clears InActiveTBarN and MouseUp sets it again. Only the release
                // sends, which is why exactly one command follows mark.
                Priv.Call(form, "TBar" + n + "_MouseDown", null, null);
                Assert.False(Get<bool>("InActiveTBar" + n));
                Priv.Call(form, "TBar" + n + "_MouseUp", null, null);
                Assert.True(Get<bool>("InActiveTBar" + n));
                Assert.True(Ui.Until(() => radio.Log.Count > mark), "slider " + n);
                Assert.Equal(new[] { commands[n - 1] }, radio.Log.Skip(mark));
                Assert.Equal(labels[n - 1].Item2, Priv.Get<Label>(form, labels[n - 1].Item1).Text);
            }
        }

        // ---------------------------------------------------------------- frequency bar and soft wheel
        [Fact]
        public void FrequencyBarAndSoftWheel_StepVfoA()
        {
            Connect("Serial");
            // With a 1000 Hz step, the bar's moves are easy to trace from the radio's 14250000 Hz.
            Set("MFrequencyStep", 1000);
            var bar = Priv.Get<TrackBar>(form, "FrequencyBar");

            // Held at 13: each tick moves VFO-A up 3 steps from the radio's frequency; let go, it stops.
            int mark = radio.Log.Count;
            // Value 13 against the rest position of 10 (asserted after release) is three steps.
            // The first tick sends FA014253000; and the second FA014256000;, each preceded by SC0;
            // SC; FA; and followed by FA;.
            bar.Value = 13;
            Priv.Call(form, "FrequencyBar_MouseDown", bar, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Priv.Click(form, "FastTimer_Tick");
            Priv.Click(form, "FastTimer_Tick");
            Priv.Call(form, "FrequencyBar_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // Ticks after the release must add nothing, so the expected list ends with the second
            // step.
            Priv.Click(form, "FastTimer_Tick");
            Priv.Click(form, "FastTimer_Tick");
            var expected = new[] { "SC0;", "SC;", "FA;", "FA014253000;", "FA;", "SC0;", "SC;", "FA;", "FA014256000;", "FA;" };
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + expected.Length));
            Ui.Until(() => false, 300);
            Assert.Equal(expected, radio.Log.Skip(mark));
            Assert.Equal(10, bar.Value);
            Assert.False(Get<bool>("FrequencyBarMouseDown"));
            Assert.True(Ui.Until(() => Get<int>("FrequencyA") == 14256000));

            // SoftWheel, opened from the menu, starts from the radio's VFO-A: a press pauses
            // the polling (SC0;SC;), a held F-up steps every 330 ms and the wheel's 500 ms look at the
            // radio's VFO-A undoes no step before it is sent; the release's click adds one.
            Priv.Click(form, "softWheelToolStripMenuItem_Click");
            var wheel = Application.OpenForms.OfType<FenveTec.SoftWheel>().Single();
            // The wheel opens at the frequency the radio last reported, 14256000 Hz from the bar
            // above.
            Assert.Equal("Initial Frequency 014.256.000", Priv.Get<Label>(wheel, "InitalFrequency").Text);
            var text = Priv.Get<Label>(wheel, "FrequencyText");
            mark = radio.Log.Count;
            Priv.Call(wheel, "UpButton_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Priv.Click(form, "FastTimer_Tick");
            // shown records each distinct text the wheel displays while the up key is held. Entry
            // n must be the start plus n steps; with a step of 1000 that is 014.256.000,
            // 014.257.000, 014.258.000.
            var shown = new List<string> { text.Text };
            Ui.Until(() => { if (text.Text != shown.Last()) shown.Add(text.Text); return false; }, 1000);
            Priv.Call(wheel, "UpButton_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The click on release adds one more step, so the value sent is start + shown.Count ×
            // step. With three texts shown and a step of 1000 that is 14259000, sent as
            // FA014259000; because d9 pads to nine digits.
            Priv.Click(wheel, "UpButton_Click");
            Ui.Until(() => false, 200);
            Priv.Click(form, "FastTimer_Tick");
            // FrequencyStep is the wheel's own step global, separate from the MFrequencyStep set
            // for the bar.
            int step = Get<int>("FrequencyStep");
            Assert.True(shown.Count > 1, "the held key repeats");
            Assert.Equal(shown.Select((_, n) => Dotted(14256000 + n * step)), shown);
            int sent = 14256000 + shown.Count * step;
            Assert.Equal(Dotted(sent), text.Text);
            // The set is asked back, so the wheel keeps showing it when it looks at the radio again.
            expected = new[] { "SC0;", "SC;", "FA" + sent.ToString("d9") + ";", "FA;" };
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + expected.Length));
            Assert.Equal(expected, radio.Log.Skip(mark));
            // Past the wheel's 500 ms look at the radio, the text must still show the sent value,
            // which shows that the answer to the FA; asked back kept it.
            Ui.Until(() => false, 700);
            Assert.Equal(Dotted(sent), text.Text);
            wheel.Close();
        }

        [Fact]
        public void VfoEditorsSet_AndTheViewsShowTheRadiosFrequencies()
        {
            Connect("Serial");
            // The views open before the editors so the asserts can read what each one shows
            // through L1Text: nine digits without dots.
            var viewA = new FenveTec.VFOAViewForm();
            var viewB = new FenveTec.VFOBViewForm();
            viewA.Show();
            viewB.Show();

            // VFO-A edit Set: "FA…;FA;", outside the regular bands.
            Set("FrequencyA", 14250000);
            var editA = new FenveTec.VFOAEditForm();
            editA.Show();
            Set("FrequencyAEdit", 15000000);
            int mark = radio.Log.Count;
            Priv.Click(editA, "SaveButton_Click");
            // A polled answer that comes before FastTimer sends the set value leaves it.
            Priv.Call(form, "CATAnswer", "FA014250000;");
            Priv.Click(form, "FastTimer_Tick");
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + 2));
            Assert.Equal(new[] { "FA015000000;", "FA;" }, radio.Log.Skip(mark));
            Assert.True(Ui.Until(() => viewA.L1Text == "015000000"));
            // 15000000 Hz is outside the regular bands, so BandAFit is false. By contrast, 7074000
            // Hz for VFO-B below leaves BandBFit true.
            Assert.False(Get<bool>("BandAFit"));

            // VFO-B edit Set: "FB…;FB;"; the radio's answer reaches VFO-B's view and the main window.
            var editB = new FenveTec.VFOBEditForm();
            editB.Show();
            Set("FrequencyBEdit", 7074000);
            mark = radio.Log.Count;
            Priv.Click(editB, "SaveButton_Click");
            Priv.Call(form, "CATAnswer", "FB007100000;");
            Priv.Click(form, "FastTimer_Tick");
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + 2));
            Assert.Equal(new[] { "FB007074000;", "FB;" }, radio.Log.Skip(mark));
            Assert.True(Ui.Until(() => Priv.Get<Label>(form, "VFOB1").Text == "007.074.000"));
            Assert.True(Ui.Until(() => viewB.L1Text == "007074000"));
            Assert.True(Get<bool>("BandBFit"));

            // A change on the radio (a band button) comes back by the polling, in band.
            Priv.Call(form, "Band7_MouseDown", Priv.Get<Button>(form, "Band7"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Priv.Click(form, "UpdateTimer_Tick");
            // Band7 tunes the radio to 14112000 Hz. The polling brings it back into the VFO-A
            // view, and BandAFit is true again.
            Assert.True(Ui.Until(() => viewA.L1Text == "014112000"));
            Assert.True(Get<bool>("BandAFit"));
        }

        // ---------------------------------------------------------------- closing
        [Theory]
        [InlineData("Serial")]
        [InlineData("UDP")]
        [InlineData("TCP")]
        [InlineData("UDP, P0 open")]
        public void Closing_SendsTxOffOnce(string mode)
        {
            // The part before the comma picks the link. "UDP, P0 open" connects over UDP and then
            // also opens the P0 serial port on a spare pty.
            Connect(mode.Split(',')[0]);
            if (mode.EndsWith("P0 open"))
            {
                // The spare pty goes into parts so that Dispose ends its socat process; nothing is
                // attached to its far end.
                var spare = new Pty(dir, "spare");
                parts.Add(spare);
                var port = Priv.Get<SerialPort>(form, "P0SerialPort");
                port.PortName = spare.Near;
                port.Open();
            }
            int mark = radio.Log.Count;
            form.Close();
            // AI0; is the last of the four commands. The exact compare that follows shows each
            // command was sent only once, including with a second port open.
            Assert.True(Ui.Until(() => radio.Log.Skip(mark).Contains("AI0;")));
            Ui.Until(() => false, 500);
            Assert.Equal(new[] { "TX0;", "MX0;", "FS0;", "AI0;" }, radio.Log.Skip(mark));
        }

        // ---------------------------------------------------------------- action buttons
        // TX in network mode goes out as the one command SerialServer's TX watchdog looks for; Scan
        // Up/Down start the radio's scan, Pause CAT holds the info polling until pressed again (or a
        // SoftWheel key ends it), and Off / Exit closes the program as its window's close does (the
        // radio back in receive).
        [Fact]
        public void ActionButtons_TransmitScanPauseCatAndExit()
        {
            Connect("UDP");
            // In UDP mode, Connect added exactly one Peer to parts.
            var peer = parts.OfType<Peer>().Single();
            Priv.Click(form, "TXButton_Click");
            // The peer records the whole message, Code followed by TX1;, and forwards it without
            // the code, so the radio logs TX1;.
            Assert.True(Ui.Until(() => peer.Got.Contains(Code + "TX1;") && radio.Log.Contains("TX1;")));

            int mark = radio.Log.Count;
            Priv.Click(form, "ScanUpButton_Click");
            Priv.Click(form, "ScanDownButton_Click");
            Assert.True(Ui.Until(() => radio.Log.Count >= mark + 4));
            Assert.Equal(new[] { "SC1;", "SC;", "SC2;", "SC;" }, radio.Log.Skip(mark));

            // Pause CAT's green border shows the pause, also when a SoftWheel key's release ends it.
            var border = Priv.Get<Button>(form, "PauseCATButton").FlatAppearance;
            // Paused(on) checks both sides of the pause: when on, UpdateTimer is stopped and the
            // border is green; when off, the timer runs and the border is black.
            void Paused(bool on)
            {
                Assert.Equal(!on, Timer("UpdateTimer").Enabled);
                Assert.Equal(on ? Color.Green : Color.Black, border.BorderColor);
            }
            // Connect stopped UpdateTimer. It is started here so the first press has a running
            // poll to pause.
            Timer("UpdateTimer").Start();
            Priv.Click(form, "PauseCATButton_Click");
            Paused(true);
            Priv.Click(form, "PauseCATButton_Click");
            Paused(false);
            // The third press pauses again. The SoftWheel key's release plus the next FastTimer
            // tick must then end that pause without the button being pressed.
            Priv.Click(form, "PauseCATButton_Click");
            Priv.Click(form, "softWheelToolStripMenuItem_Click");
            var wheel = Application.OpenForms.OfType<FenveTec.SoftWheel>().Single();
            Priv.Call(wheel, "DownButton_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Priv.Click(form, "FastTimer_Tick");
            Paused(false);
            Priv.Click(form, "PauseCATButton_Click");
            Paused(true);
            wheel.Close();

            mark = radio.Log.Count;
            Priv.Click(form, "OffExitbutton_Click");
            // Off/Exit closes the window the way its close box does: the form ends up disposed or
            // hidden, and FS0; from the closing sequence reaches the radio.
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.True(Ui.Until(() => radio.Log.Skip(mark).Contains("FS0;")));
        }

        // Restart in the connection setup, the way a changed protocol is applied: the main window
        // closes, and the start opens it again with the saved settings, in the two-letter culture; a
        // window that was open opens again from it.
        [Fact]
        public void ConnectionSetupRestart_OpensTheClientAgainWithTheChangedProtocol()
        {
            // The thread culture and the client's three files in the base directory are saved here
            // and restored in finally. Main's SetGlobals points AppPath at the base directory, not
            // at the test folder.
            var culture = Thread.CurrentThread.CurrentCulture;
            var files = new[] { ".ini", ".mem", ".rng" }.Select(x => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FenveTec_RemoteB" + x)).ToArray();
            var kept = files.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
            var shown = new List<MainForm>();
            var views = new List<Form>();
            var seen = new List<string>();
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                // With the files deleted, Main starts from the default ini: the serial link is
                // chosen by the globals below, and auto-connect is off.
                foreach (var f in files) File.Delete(f);
                Set("P0SerialUsed", true);
                Set("UDPUsed", false);
                Set("AutoConnectP0", "0");
                // The first window opens the setup as its menu does; the culture set there stays on the thread.
                using (var open = new System.Windows.Forms.Timer { Interval = 200 })
                using (var t = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The first tick that finds a visible MainForm records it, opens a VFO-A view
                    // from its menu (kept in views) and opens the connection setup. The timer then
                    // stops, so this runs once.
                    open.Tick += (s, e) =>
                    {
                        var main = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                        if (main == null) return;
                        open.Stop();
                        shown.Add(main);
                        Priv.Click(main, "vfoAViewToolStripMenuItem_Click");
                        views.AddRange(Application.OpenForms.OfType<FenveTec.VFOAViewForm>());
                        Priv.Call(main, "P0SerialportSettingsStart", true);
                    };
                    // Each tick that finds the setup dialog selects UDP and presses Restart, which
                    // closes the first window. A visible MainForm not yet in shown is the one
                    // Main's loop opened again.
                    t.Tick += (s, e) =>
                    {
                        var dialog = Application.OpenForms.OfType<FenveTec.P0SerialControl>().FirstOrDefault();
                        if (dialog != null)
                        {
                            Priv.Get<RadioButton>(dialog, "UDPButton").Checked = true;
                            Priv.Click(dialog, "Restart_Button_Click");
                        }
                        var main = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible && !shown.Contains(f));
                        if (main == null || shown.Count == 0) return;
                        shown.Add(main);
                        Priv.Click(main, "vfoAViewToolStripMenuItem_Click");
                        // seen records UDPUsed, P0SerialUsed, the culture name, the number of
                        // visible VFO-A views not in views, and how many of the first window's
                        // views are still visible. The expected entry is "True False en 1 0".
                        seen.Add(Get<bool>("UDPUsed") + " " + Get<bool>("P0SerialUsed") + " " + Thread.CurrentThread.CurrentCulture.Name
                            + " " + Application.OpenForms.OfType<FenveTec.VFOAViewForm>().Count(f => f.Visible && !views.Contains(f)) + " " + views.Count(f => f.Visible));
                        // Closing the second window while Restart is not set ends Main's loop, so
                        // the Main call returns.
                        main.Close();
                    };
                    open.Start();
                    t.Start();
                    // Main is static and runs its own message loop here; both timers tick inside
                    // it.
                    Priv.Call(typeof(MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "Main");
                }
                // shown must hold exactly two windows, the first and the reopened one, and seen a
                // single entry, taken from the second.
                Assert.Equal(2, shown.Count);
                Assert.Equal(new[] { "True False en 1 0" }, seen);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                for (int i = 0; i < files.Length; i++)
                {
                    if (kept[i] != null) File.WriteAllBytes(files[i], kept[i]);
                    else File.Delete(files[i]);
                }
            }
        }

        // ================================================================ helpers

        // Starts the client as a user does after saving the connection: the ini holds the link and
        // auto-connect, the main window opens the dialog, and the dialog closes once the radio answers.
        void Connect(string mode)
        {
            // Each call starts a new radio process on its own pty. For UDP or TCP, the Peer
            // listens on serverPort, sends answers to clientPort and opens the radio's pty end
            // itself.
            radio = new Radio(dir);
            parts.Add(radio);
            int serverPort = FreePort(), clientPort = FreePort();
            if (mode != "Serial") parts.Add(new Peer(mode == "TCP", Code, serverPort, clientPort, radio.Port));

            // Every lock and state flag that a previous test or window could leave set is cleared.
            // SetGlobals then rebuilds the screen values and empty tables before AppPath is moved
            // to the test folder.
            foreach (var flag in new[] { "P0SerialStarted", "NetworkStarted", "P0SerialActive", "NetworkActive", "DaltezoRunning",
                "FrequencyLock", "FrequencyLoad", "PauseLock", "ManualInfo", "LoadFrequencyA", "LoadFrequencyB", "FrequencyBarMouseDown",
                "MemoryLock", "RangeScanLock", "Restart", "SoftWheelLock", "VFOAViewClose", "VFOBViewClose", "VFOAEditClose", "VFOBEditClose" })
                Set(flag, false);
            Priv.Call(typeof(MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "SetGlobals");
            Set("AppPath", dir + Path.DirectorySeparatorChar);

            // The program writes its default ini on the first start; the link is saved into it.
            var first = new MainForm();
            Set("P0SerialUsed", mode == "Serial");
            Set("UDPUsed", mode == "UDP");
            Set("TCPIPUsed", mode == "TCP");
            Set("P0SerialPortName", radio.Port);
            Set("LocalIP", "127.0.0.1");
            Set("LocalPort", clientPort.ToString());
            Set("RemoteIP", "127.0.0.1");
            Set("RemotePort", serverPort.ToString());
            Set("AcceptCode", Code);
            Set("AutoConnectP0", "1");
            Priv.Call(first, "WriteToIni", false);
            first.Dispose();

            // The second window reads the ini just written. SerialEvents starts before Show, so
            // serial answers are handled from the first command on.
            form = new MainForm();
            SerialEvents();
            form.Show();
            // Either started flag must come up. After that, the setup dialog must already be
            // closed, since it closes on the radio's first answer.
            Assert.True(Ui.Until(() => Get<bool>("P0SerialStarted") || Get<bool>("NetworkStarted"), 15000), "the radio answered");
            Assert.Empty(Application.OpenForms.OfType<FenveTec.P0SerialControl>());
            // The tests drive the polling and the FastTimer requests themselves.
            Timer("UpdateTimer").Stop();
            Timer("FastTimer").Stop();
            Ui.Until(() => false, 300);
        }

        // The .NET Framework raises DataReceived on a worker thread while bytes wait in the open port.
        void SerialEvents()
        {
            // Every 15 ms the thread checks the port and, when bytes are waiting, calls the form's
            // DataReceived handler directly with null event args.
            var port = Priv.Get<SerialPort>(form, "P0SerialPort");
            var target = form;
            new Thread(() =>
            {
                while (!stop)
                {
                    Thread.Sleep(15);
                    // Exceptions from a port closed mid-check, or thrown by the handler, are
                    // dropped so polling continues until stop is set. IsBackground keeps the
                    // thread from holding the process open.
                    try { if (port.IsOpen && port.BytesToRead > 0) Priv.Call(target, "P0SerialPort_DataReceived", port, null); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Formats Hz like the window's labels: each 0 is a digit and the escaped dots are literal,
        /// so 7074000 becomes 007.074.000.
        /// </summary>
        static string Dotted(int hz) => hz.ToString("000\\.000\\.000");

        System.Windows.Forms.Timer Timer(string name) => Priv.Get<System.Windows.Forms.Timer>(form, name);

        static T Get<T>(string name) => Priv.Get<T>(G, name);

        static void Set(string name, object value) => Priv.Set(G, name, value);


        static readonly System.Random random = new System.Random();

        /// <summary>
        /// Picks a random port from 50000 to 59999 (Next excludes its upper bound) and keeps it
        /// only if a loopback TCP listener can bind it; a SocketException means the port is taken
        /// and another is tried. The same check is used for the UDP ports.
        /// </summary>
        static int FreePort()
        {
            while (true)
            {
                int port = random.Next(50000, 60000);
                try
                {
                    var l = new TcpListener(IPAddress.Loopback, port);
                    l.Start();
                    l.Stop();
                }
                catch (SocketException) { continue; }
                return port;
            }
        }

        // A socat pty pair: the program opens Near.
        sealed class Pty : IDisposable
        {
            public readonly string Near, Far;
            readonly Process socat;

            public Pty(string dir, string name)
            {
                Near = Path.Combine(dir, name + "a");
                Far = Path.Combine(dir, name + "b");
                // socat links two raw ptys, with echo off, to the Near and Far paths. The loop
                // waits up to 5 s for both links to appear and continues either way.
                socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Near + " pty,raw,echo=0,link=" + Far) { UseShellExecute = false });
                var until = DateTime.Now.AddSeconds(5);
                while (!(File.Exists(Near) && File.Exists(Far)) && DateTime.Now < until) Thread.Sleep(20);
            }

            public void Dispose()
            {
                // Kill on a socat that has already exited throws, and that is ignored.
                try { socat.Kill(); socat.WaitForExit(2000); } catch (Exception) { }
            }
        }

        // The Transceiver stand-in on the far end of a pty pair; Port is the end the client (or the peer) opens.
        sealed class Radio : IDisposable
        {
            public readonly string Port;
            readonly string logFile;
            readonly Pty pty;
            readonly Process rig;

            public Radio(string dir)
            {
                pty = new Pty(dir, "radio");
                Port = pty.Near;
                logFile = Path.Combine(dir, "radio.log");
                // Transceiver.exe is taken from the test assembly's folder and run under mono on
                // the Far end, writing each command it receives to logFile.
                rig = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(Radio).Assembly.Location), "Transceiver.exe") + "\" \"" + pty.Far + "\" --log \"" + logFile + "\"") { UseShellExecute = false });
            }

            // The commands the radio got, in order ("FA;", "MD03;" ...).
            public List<string> Log
            {
                get
                {
                    // No log file yet means an empty list. The file is opened with
                    // FileShare.ReadWrite because the radio process keeps writing it. The first 13
                    // characters of each line are dropped, and lines of 13 or fewer, such as the
                    // empty piece after the last newline, are skipped.
                    if (!File.Exists(logFile)) return new List<string>();
                    using (var s = new FileStream(logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (var r = new StreamReader(s))
                        return r.ReadToEnd().Split('\n').Where(l => l.Length > 13).Select(l => l.Substring(13).Trim()).ToList();
                }
            }

            public void Dispose()
            {
                // The radio process is killed before its pty's socat; a process that is already
                // gone throws, and that is ignored.
                try { rig.Kill(); rig.WaitForExit(2000); } catch (Exception) { }
                pty.Dispose();
            }
        }

        // SerialServer's side of the wire on 127.0.0.1: "<code><cat>" in (one datagram, or one TCP connection
        // each) goes to the radio's port; each answer goes back without its ';', one datagram or connection each.
        sealed class Peer : IDisposable
        {
            readonly bool tcp;
            readonly string code;
            readonly int clientPort;
            /// <summary>
            /// Two streams on the same pty end, one per direction, each with a buffer size of 1, so
            /// bytes are not held in a FileStream buffer.
            /// </summary>
            readonly FileStream toRadio, fromRadio;
            readonly UdpClient udp;
            readonly TcpListener listener;
            readonly List<string> got = new List<string>();

            // The messages the client sent, one a datagram or connection.
            public string[] Got { get { lock (got) return got.ToArray(); } }

            public Peer(bool tcp, string code, int serverPort, int clientPort, string radioPort)
            {
                this.tcp = tcp;
                this.code = code;
                this.clientPort = clientPort;
                toRadio = new FileStream(radioPort, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                fromRadio = new FileStream(radioPort, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                if (tcp)
                {
                    listener = new TcpListener(IPAddress.Loopback, serverPort);
                    listener.Start();
                }
                else udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, serverPort));
                // In and Out run on background threads for the life of the Peer.
                new Thread(In) { IsBackground = true }.Start();
                new Thread(Out) { IsBackground = true }.Start();
            }

            void In()
            {
                try
                {
                    while (true)
                    {
                        string text;
                        if (tcp)
                        {
                            // In TCP mode each message is one connection, read until the client
                            // closes it; in UDP mode each message is one datagram.
                            using (var c = listener.AcceptTcpClient())
                                text = new StreamReader(c.GetStream(), Encoding.ASCII).ReadToEnd();
                        }
                        else
                        {
                            var from = new IPEndPoint(IPAddress.Any, 0);
                            text = Encoding.ASCII.GetString(udp.Receive(ref from));
                        }
                        // Each message is recorded before the code check, so Got also shows
                        // messages that are not forwarded.
                        lock (got) got.Add(text);
                        if (!text.StartsWith(code)) continue;
                        // The code prefix is stripped and the rest is written to the radio
                        // unchanged: Code + "FA;" becomes FA;.
                        var b = Encoding.ASCII.GetBytes(text.Substring(code.Length));
                        toRadio.Write(b, 0, b.Length);
                        toRadio.Flush();
                    }
                }
                catch (Exception) { }
            }

            void Out()
            {
                var answer = new StringBuilder();
                var buf = new byte[256];
                try
                {
                    int n;
                    // Bytes are collected across reads until a ';' closes an answer, which is then
                    // sent without the ';': FA014250000; reaches the client as FA014250000. A
                    // partial answer waits in the builder for the next read.
                    while ((n = fromRadio.Read(buf, 0, buf.Length)) > 0)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            if (buf[i] != ';') { answer.Append((char)buf[i]); continue; }
                            Send(answer.ToString());
                            answer.Clear();
                        }
                    }
                }
                catch (Exception) { }
            }

            void Send(string answer)
            {
                var b = Encoding.ASCII.GetBytes(answer);
                try
                {
                    // A new TCP connection or UDP client is made for each answer. A
                    // SocketException, for example when nothing listens on clientPort, drops that
                    // answer.
                    if (tcp)
                        using (var c = new TcpClient("127.0.0.1", clientPort)) c.GetStream().Write(b, 0, b.Length);
                    else
                        using (var u = new UdpClient()) u.Send(b, b.Length, "127.0.0.1", clientPort);
                }
                catch (SocketException) { }
            }

            public void Dispose()
            {
                // Closing the socket makes the blocked Receive or AcceptTcpClient in In throw, and
                // the catch there ends that thread.
                udp?.Close();
                listener?.Stop();
                toRadio.Dispose();
                fromRadio.Dispose();
            }
        }
    }
}
