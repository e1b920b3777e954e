/*
 * Drives the FenveTec_Remote MainForm in-process against a separate Transceiver.exe process, which
 * is joined to it through two linked socat ptys, and checks which commands reach that process's
 * log. Each test first calls Connect, which launches both processes, writes an ini for serial
 * auto-connect and builds a fresh MainForm. A background thread pumps received bytes into the
 * form's handler. Dialogs are answered through Modal, and the static settings are read and written
 * through the AppGlobals type held in G. Dispose stops the thread, timers, port, forms and
 * processes in that order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using FenveTec_Remote;

namespace Tests
{
    // FenveTec_RemoteB: what the pickers, InputForm, KeyerForm and the settings send to the Transceiver
    // stand-in, the client connected in serial mode on a socat pty, in-process.
    public class ClientPickerTests : IDisposable
    {
        /// <summary>
        /// The type is looked up by name in the MainForm assembly, so Get and Set below work on its
        /// static members without a compile-time reference.
        /// </summary>
        static readonly Type G = typeof(MainForm).Assembly.GetType("FenveTec_Remote.AppGlobals");

        /// <summary>
        /// A fresh directory per test instance holds the ptys, the ini and the radio log, so tests
        /// running side by side do not share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "pick-" + Guid.NewGuid().ToString("N"));
        Process socat, rig;
        MainForm form;
        /// <summary>
        /// Read by the polling thread started in Connect; volatile so the write in Dispose is seen
        /// by that thread.
        /// </summary>
        volatile bool stop;

        public ClientPickerTests()
        {
            Directory.CreateDirectory(dir);
            // Installed before any form exists, so the test thread itself carries a WinForms
            // synchronization context for the forms it creates.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            stop = true;
            if (form != null && !form.IsDisposed)
            {
                // The timers are stopped before the port closes and the forms are disposed, so no
                // tick runs against a closed port or a disposed form.
                foreach (var t in new[] { "UpdateTimer", "FastTimer", "ClockTimer", "TextVoiceTimer", "IPCRead" }) Timer(t).Stop();
                Priv.Get<SerialPort>(form, "P0SerialPort").Close();
                // Any other open forms, such as the keyer or the VFO-B windows, are copied to an
                // array first because disposing them changes Application.OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f != form) f.Dispose();
                form.Dispose();
            }
            // Either process may never have started or may have exited already; failures here are
            // ignored so cleanup still reaches the directory.
            foreach (var p in new[] { rig, socat }) try { p?.Kill(); p?.WaitForExit(2000); } catch (Exception) { }
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        // ---------------------------------------------------------------- pickers
        [Fact]
        public void Pickers_SetBandToneAndCode_ReopenOnThem_CancelSendsNothing()
        {
            Connect();
            // The band table is read after Connect, so it holds whatever MainForm set up, and the
            // expected band commands are taken from row 5 rather than written out.
            var bands = Get<string[,]>("BandSelect6D");

            int mark = Log.Count;
            Pick("bandSelectToolStripMenuItem_Click", "B05");
            Assert.True(Ui.Until(() => Log.Count >= mark + 7));
            // Picking B05 yields seven commands in this order: four tone resets, then the table's
            // column 5 entry, then its column 2 entry twice.
            Assert.Equal(new[] { "CT00;", "OS00;", "CT0;", "OS;", bands[5, 5], bands[5, 2], bands[5, 2] }, Log.Skip(mark));
            // Band index 5 shows on button Band6, so the buttons are numbered from 1.
            Assert.Equal(Color.Green, Priv.Get<Button>(form, "Band6").FlatAppearance.BorderColor);

            Pick("ctcssSelectToolStripMenuItem_Click", "B12");
            Pick("dcsSelectToolStripMenuItem_Click", "B103");
            Assert.True(Ui.Until(() => Log.Contains("CN01103;")));
            Assert.Contains("CN00012;", Log);
            // The CTCSS and DCS choices are stored as the numbers in the button names, B12 giving
            // 12 and B103 giving 103, matching the digits in CN00012; and CN01103;.
            Assert.Equal(12, Get<int>("CurCTCSSIndex"));
            Assert.Equal(103, Get<int>("CurDCSIndex"));

            // Each reopens on its choice (green border); Cancel changes nothing and sends nothing.
            mark = Log.Count;
            // For each picker, the check runs before Cancel, so it sees the border that the picker
            // drew on opening.
            foreach (var (menu, current) in new[] { ("bandSelectToolStripMenuItem_Click", "B05"), ("ctcssSelectToolStripMenuItem_Click", "B12"), ("dcsSelectToolStripMenuItem_Click", "B103") })
                Pick(menu, "CancelButton", picker => Assert.Equal(Color.Green, Find<Button>(picker, current).FlatAppearance.BorderColor));
            // A fixed 500 ms wait gives any late command time to reach the log before the count is
            // compared.
            Ui.Until(() => false, 500);
            Assert.Equal(mark, Log.Count);
            Assert.Equal(5, Get<int>("CurBandIndex"));
            Assert.Equal(12, Get<int>("CurCTCSSIndex"));
            Assert.Equal(103, Get<int>("CurDCSIndex"));
        }

        // ---------------------------------------------------------------- input dialogs
        [Fact]
        public void RepeaterShift_AskedInKHzForVFOAsBand_OutOfRangeDigitRefused()
        {
            Connect();
            // 145.25 MHz selects menu 082, which takes four digits in kHz with a first digit of 0
            // to 4 and a last digit of 0.
            Set("FrequencyA", 145250000);   // 144 MHz: menu 082, "0000 - 4000 (10 kHz/Step)"
            Set("Shift082", 600000);        // as the memory view read it from the radio
            bool refused = false;
            Modal(() => Priv.Click(form, "ShiftValueButton_Click"), input =>
            {
                var t = Find<TextBox>(input, "T1");
                // 600000 Hz is shown as 600 kHz, padded to four digits: "0600".
                Assert.Equal("0600", t.Text);
                t.Text = "";
                t.Text = "5";                   // first digit 0..4 only
                refused = t.Text == "";
                // Typing digit by digit, "0705" is refused because its last digit is not 0, so the
                // box stays at "070".
                foreach (var s in new[] { "0", "07", "070", "0705" }) t.Text = s;   // last digit: 10 kHz steps
                Assert.Equal("070", t.Text);
                t.Text = "07a";                 // a pasted letter
                Assert.Equal("07", t.Text);
                t.Text = "0700";
                Assert.True(Find<Button>(input, "Accept").Enabled);
                Priv.Click(input, "Accept_Click");
            });
            Assert.True(refused);
            // Accepting "0700" sends EX082 followed by 0700, and the stored value becomes 0700 ×
            // 1000 = 700000 Hz.
            Assert.True(Ui.Until(() => Log.Contains("EX0820700;")));
            Assert.Equal(700000, Get<int>("Shift082"));
            Assert.Equal("0700 kHz", Priv.Get<Button>(form, "ShiftValueButton").Text);

            // Opened on no text, Accept waits for a whole value.
            Set("T1", "");
            Modal(() => Priv.Click(form, "inputToolStripMenuItem_Click"), input =>
            {
                Assert.False(Find<Button>(input, "Accept").Enabled);
                input.Close();
            });
        }

        [Fact]
        public void Clarifier_SignedOffsetSent_CancelSendsNothing_NoSignRefused()
        {
            Connect();
            Set("ClarSetValue", 0);
            Modal(() => Priv.Click(form, "ClarValueButton_Click"), input =>
            {
                var t = Find<TextBox>(input, "T1");
                t.Text = "";
                t.Text = "1";                   // the sign comes first
                Assert.Equal("", t.Text);
                // "-0150" is built one key at a time; the minus sign is required first, and the
                // sent command RD0150; carries the four digits without it.
                foreach (var s in new[] { "-", "-0", "-01", "-015", "-0150" }) t.Text = s;
                Priv.Click(input, "Accept_Click");
            });
            Assert.True(Ui.Until(() => Log.Contains("RD0150;")));
            Assert.Equal(-150, Get<int>("ClarSetValue"));

            int mark = Log.Count;
            Modal(() => Priv.Click(form, "ClarValueButton_Click"), input =>
            {
                Find<TextBox>(input, "T1").Text = "+0300";
                input.Close();
            });
            // Clicking clarifier RX sends RT1;, so once it shows up in the log, anything the
            // closed dialog might have sent would already be there before it.
            Priv.Click(form, "ClarRXButton_Click");
            Assert.True(Ui.Until(() => Log.Contains("RT1;")));
            // Only RT1; follows the mark, so closing the dialog with "+0300" typed in sent nothing
            // and left ClarSetValue at -150.
            Assert.Equal(new[] { "RT1;" }, Log.Skip(mark));
            Assert.Equal(-150, Get<int>("ClarSetValue"));
        }

        // ---------------------------------------------------------------- keyer
        [Fact]
        public void Keyer_SavesAndPlaysCWText_RecordsPlaysStopsVoice_EndsAt20Seconds()
        {
            Connect();
            Priv.Click(form, "keyerToolStripMenuItem_Click");
            var keyer = Application.OpenForms.OfType<FenveTec.KeyerForm>().Single();
            // Until the one-shot timer has loaded the stored texts, a text typed earlier could be
            // overwritten, so the test waits 700 ms first.
            Ui.Until(() => false, 700);     // its one-shot UpdateTimer loads the stored texts first

            Find<TextBox>(keyer, "CWText2").Text = "CQ TEST";
            Priv.Click(keyer, "Text2SaveButton_Click");
            Priv.Click(keyer, "PlayTextButton2_Click");
            Assert.True(Ui.Until(() => Log.Contains("KY2;")));
            Assert.Contains("EX0190;", Log);
            // The saved text is sent padded with spaces to 50 characters between KM2 and the
            // semicolon.
            Assert.Contains("KM2" + "CQ TEST".PadRight(50) + ";", Log);
            Assert.Equal("0", Get<string>("EX019Str"));

            Priv.Click(keyer, "StartRecButton4_Click");
            Assert.True(Ui.Until(() => Log.Contains("LM04;")));
            Priv.Click(keyer, "StopRecButton_Click");
            Assert.True(Ui.Until(() => Log.Contains("LM00;")));

            Priv.Click(keyer, "PlayVoiceButton3_Click");
            Assert.True(Ui.Until(() => Log.Contains("PB03;")));
            Priv.Click(keyer, "StopPlayButton_Click");
            Assert.True(Ui.Until(() => Log.Contains("PB00;")));
            Assert.True(Get<bool>("Play_Stopped"));

            // A play left running ends itself at 20 s (200 ticks): the radio gets the stop, KeyerForm unlocks.
            int mark = Log.Count;
            Priv.Click(keyer, "PlayVoiceButton1_Click");
            Assert.True(Ui.Until(() => Log.Contains("PB01;")));
            Assert.False(Find<Button>(keyer, "PlayVoiceButton2").Enabled);
            // Plays end at 200 ticks, so starting the counter at 198 leaves two ticks before the
            // form stops the play by itself.
            Set("Play_Counter", 198);
            Assert.True(Ui.Until(() => Log.Skip(mark).Contains("PB00;")));
            Assert.True(Ui.Until(() => Find<Button>(keyer, "PlayVoiceButton2").Enabled));
        }

        // ---------------------------------------------------------------- time-outs and clock
        [Fact]
        public void TimeOuts_EndTXAndMOX_ClockShowsLocalOrUtc()
        {
            Connect();
            // The time-out values are in minutes, as the checks below show: 1 gives a countdown of
            // about 60 s and 2 about 120 s.
            Set("TXTimeoutValue", 1);
            Set("MOXTimeoutValue", 2);

            Priv.Click(form, "TXButton_Click");
            // One manual poll is run here, since Connect stopped UpdateTimer; the radio answers
            // TX1; and TXActive turns true.
            Priv.Click(form, "UpdateTimer_Tick");
            Assert.True(Ui.Until(() => Get<bool>("TXActive")));     // the radio's answer "TX1;" to the polling
            Priv.Click(form, "MoxOnOffButton_Click");
            Assert.True(Ui.Until(() => Log.Contains("MX1;")));

            Priv.Click(form, "ClockTimer_Tick");
            // The ranges allow for the time passed since ClockTimer_Tick set the countdowns, for
            // example 1 minute gives a remaining time between 50 and 61 seconds.
            Assert.InRange((Get<DateTime>("TXCountDownTime") - DateTime.Now).TotalSeconds, 50, 61);
            Assert.InRange((Get<DateTime>("MOXCountDownTime") - DateTime.Now).TotalSeconds, 110, 121);
            Assert.Equal(Color.Green, Priv.Get<Button>(form, "TXButton").FlatAppearance.BorderColor);
            Assert.DoesNotContain("TX0;", Log);

            // Time is up: the countdowns run from these times.
            Set("TXCountDownTime", DateTime.Now.AddSeconds(-1));
            Set("MOXCountDownTime", DateTime.Now.AddSeconds(-1));
            Priv.Click(form, "ClockTimer_Tick");
            Assert.True(Ui.Until(() => Log.Contains("TX0;") && Log.Contains("MX0;") && !Get<bool>("TXActive")));
            Assert.False(Get<bool>("MOX_On_Off"));

            // These settings are strings "1" and "0", not bools; each tick redraws ClockLabel from
            // whichever one is "1".
            Set("ShowLocalTime", "1");
            Set("ShowUtcTime", "0");
            Priv.Click(form, "ClockTimer_Tick");
            Assert.StartsWith("Local " + DateTime.Now.ToString("yyyy-MM-dd"), Priv.Get<Label>(form, "ClockLabel").Text);
            Set("ShowLocalTime", "0");
            Set("ShowUtcTime", "1");
            Priv.Click(form, "ClockTimer_Tick");
            // The UTC check stops at the hour to keep the test from failing on a minute change
            // between the tick and the assert.
            Assert.StartsWith("UTC " + DateTime.UtcNow.ToString("yyyy-MM-dd HH"), Priv.Get<Label>(form, "ClockLabel").Text);
        }

        // ---------------------------------------------------------------- VFO-B edit and view
        [Fact]
        public void VFOB_EditAndViewAgreeOnBandFit_EachReopensAfterClosing()
        {
            Connect();
            Set("FrequencyB", 145250000);
            Priv.Click(form, "vfoBEditToolStripMenuItem_Click");
            Priv.Click(form, "vfoBViewToolStripMenuItem_Click");
            var view = Application.OpenForms.OfType<FenveTec.VFOBViewForm>().Single();
            Assert.True(Get<bool>("BandBFit"));
            // 145.25 MHz fits a band, so the view panel keeps the grey 240,240,240 background.
            Assert.True(Ui.Until(() => Find<Panel>(view, "panel1").BackColor == Color.FromArgb(240, 240, 240)));

            // 100 MHz falls outside every band, so the view turns 255,192,128 and the edit form
            // turns Orange.
            Set("FrequencyB", 100000000);   // outside the regular bands: the editor says so, the view turns orange
            Assert.True(Ui.Until(() => Find<Panel>(view, "panel1").BackColor == Color.FromArgb(255, 192, 128)));
            Assert.Equal(Color.Orange, Application.OpenForms.OfType<FenveTec.VFOBEditForm>().Single().BackColor);

            // Setting the close flags lets both forms close themselves; they are not closed
            // directly from the test.
            Set("VFOBViewClose", true);
            Set("VFOBEditClose", true);
            Assert.True(Ui.Until(() => !Application.OpenForms.OfType<FenveTec.VFOBViewForm>().Any() && !Application.OpenForms.OfType<FenveTec.VFOBEditForm>().Any()));
            Priv.Click(form, "vfoBEditToolStripMenuItem_Click");
            Priv.Click(form, "vfoBViewToolStripMenuItem_Click");
            // After the 500 ms wait, each menu has opened exactly one new window, showing the
            // flags were cleared when the windows closed.
            Ui.Until(() => false, 500);
            Assert.Single(Application.OpenForms.OfType<FenveTec.VFOBViewForm>());
            Assert.Single(Application.OpenForms.OfType<FenveTec.VFOBEditForm>());
        }

        // ---------------------------------------------------------------- helpers
        // Opens the picker through its menu handler; check looks at it, then the named button is pressed.
        void Pick(string menu, string button, Action<Form> check = null) =>
            Modal(() => Priv.Click(form, menu), picker => { check?.Invoke(picker); Find<Button>(picker, button).PerformClick(); });

        // Runs open, which shows one modal dialog; answer gets it from a timer inside the dialog's loop.
        static void Modal(Action open, Action<Form> answer)
        {
            bool done = false;
            Exception failed = null;
            var sw = Stopwatch.StartNew();
            // A WinForms timer ticks on the message loop that ShowDialog runs inside open, so the
            // dialog can be answered while open is still blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the dialog; ticks before it appears do
                // nothing.
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null) return;
                if (!done)
                {
                    done = true;
                    // The answer runs only once. If it throws, the exception is kept and the
                    // dialog is closed so open can return and the failure is thrown on the test
                    // thread.
                    try { answer(dialog); } catch (Exception x) { failed = x; dialog.Close(); }
                }
                else if (sw.Elapsed > TimeSpan.FromSeconds(10)) dialog.Close();
            };
            timer.Start();
            try { open(); }
            finally { timer.Dispose(); }
            if (failed != null) throw failed;
            Assert.True(done, "the dialog opened");
        }

        /// <summary>
        /// The search includes nested controls, and Single throws when the name matches no control
        /// or more than one.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();

        // The client with its default ini, in serial mode to the Transceiver on a socat pty, auto-connected.
        void Connect()
        {
            string near = Path.Combine(dir, "radioa"), far = Path.Combine(dir, "radiob");
            // The two link paths are the two ends of one pty pair, so bytes written by MainForm to
            // near reach Transceiver.exe on far.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            Assert.True(Ui.Until(() => File.Exists(near) && File.Exists(far)));
            rig = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(typeof(ClientPickerTests).Assembly.Location), "Transceiver.exe") + "\" \"" + far + "\" --log \"" + LogFile + "\"") { UseShellExecute = false });

            // These static flags outlive a disposed MainForm, so they are reset before each test
            // to keep state from the previous test out.
            foreach (var flag in new[] { "P0SerialStarted", "NetworkStarted", "P0SerialActive", "NetworkActive", "DaltezoRunning", "MemoryLock", "RangeScanLock",
                "VFOBViewLock", "VFOBEditLock", "VFOBViewClose", "VFOBEditClose", "TXActive", "MOX_On_Off", "MOX_Active", "Rec_Active", "Play_Active" })
                Set(flag, false);
            Priv.Call(typeof(MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "SetGlobals");
            Set("AppPath", dir + Path.DirectorySeparatorChar);

            // The first form writes the default ini into AppPath. The serial settings are then set
            // and written with WriteToIni, so the second form starts with auto-connect on the near
            // pty.
            var first = new MainForm();     // writes the default ini; the link is saved into it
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
                    // The handler is called with a null event argument, so it must not read its
                    // EventArgs; exceptions are ignored so the loop keeps running.
                    try { if (port.IsOpen && port.BytesToRead > 0) Priv.Call(target, "P0SerialPort_DataReceived", port, null); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
            form.Show();
            // The wait lasts up to 15 s for the auto-connect to get an answer from the radio.
            Assert.True(Ui.Until(() => Get<bool>("P0SerialStarted"), 15000), "the radio answered");
            // Polling is stopped so that later log entries come from the test's own actions, and a
            // 300 ms wait follows.
            Timer("UpdateTimer").Stop();
            Ui.Until(() => false, 300);
        }

        string LogFile => Path.Combine(dir, "radio.log");

        // The commands the radio got, in order.
        List<string> Log
        {
            get
            {
                if (!File.Exists(LogFile)) return new List<string>();
                // The log is opened with ReadWrite sharing because Transceiver.exe still holds it
                // open for writing.
                using (var s = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var r = new StreamReader(s))
                    return r.ReadToEnd().Split('\n').Where(l => l.Length > 13).Select(l => l.Substring(13).TrimEnd('\r')).ToList();
            }
        }

        /// <summary>
        /// Looks up one of the form's WinForms timers by its field name.
        /// </summary>
        System.Windows.Forms.Timer Timer(string name) => Priv.Get<System.Windows.Forms.Timer>(form, name);

        static T Get<T>(string name) => Priv.Get<T>(G, name);

        static void Set(string name, object value) => Priv.Set(G, name, value);

    }
}
