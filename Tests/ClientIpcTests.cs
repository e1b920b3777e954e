using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    // The client's shared memory with FenveTec_Audio and RemoteAudio: the audio programs' windows beside
    // the client's in-process, or the programs as processes where the client closes.
    public class ClientIpcTests : IDisposable
    {
        static readonly Type G = typeof(FenveTec_Remote.MainForm).Assembly.GetType("FenveTec_Remote.AppGlobals");
        // In-process forms keep their ini in the runner's base folder, the programs beside their exe.
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Bin = Path.GetDirectoryName(typeof(FenveTec_Audio.MainForm).Assembly.Location) + Path.DirectorySeparatorChar;
        readonly string dir = Path.Combine(Path.GetTempPath(), "clientipc" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        // Any window left open would poll the shared arrays too, so none is left before or after. The
        // audio programs' windows are closed (their static active-time watches stop on closing).
        public ClientIpcTests()
        {
            Directory.CreateDirectory(dir);
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        public void Dispose()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is FenveTec_Audio.MainForm || f is RemoteAudio.MainForm) f.Close();
                f.Dispose();
            }
            Directory.Delete(dir, true);
        }

        static FenveTec_Audio.MainForm StartFenveTecAudio()
        {
            WriteFenveTecAudioIni(Dir);
            return Show(new FenveTec_Audio.MainForm());
        }

        static RemoteAudio.MainForm StartRemoteAudio()
        {
            WriteRemoteAudioIni(Dir);
            return Show(new RemoteAudio.MainForm());
        }

        static T Show<T>(T form) where T : Form
        {
            // Application.Run installs this context; the sound devices raise their events through it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            form.Show();
            Application.DoEvents();
            return form;
        }

        // One-shot writers that wait for the other program's answer are run off the window thread, as if
        // their program ran apart, while the test thread pumps the windows, whose polling timers answer.
        // The windows first get 100 ms to repaint, which would hold up the polling beyond a writer's wait.
        static void WriteBeside(Form form, params string[] timers)
        {
            foreach (var timer in timers)
            {
                Assert.True(Running(form, timer), timer + " not started");
                Priv.Get<System.Windows.Forms.Timer>(form, timer).Stop();
            }
            var settle = Stopwatch.StartNew();
            PumpUntil(() => settle.ElapsedMilliseconds > 100);
            var write = new Thread(() => { foreach (var timer in timers) Tick(form, timer); }) { IsBackground = true };
            write.Start();
            PumpUntil(() => !write.IsAlive);
        }

        // The start's globals with the program folder in a temp folder, then the main window.
        FenveTec_Remote.MainForm Start()
        {
            Priv.Call(typeof(FenveTec_Remote.MainForm).Assembly.GetType("FenveTec_Remote.RemoteStart"), "SetGlobals");
            Priv.Set(G, "AppPath", dir);
            foreach (var name in new[] { "MOX", "VOX", "BKIN", "REMAUD" })
            {
                Priv.Set(G, name + "_On_Off", false);
                Priv.Set(G, name + "_Active", false);
            }
            foreach (var name in new[] { "ScanBusyFound", "TXActive", "AppShutdown", "RemAudioShut" }) Priv.Set(G, name, false);
            foreach (var name in new[] { "IPCCnt", "IPCReq", "IPCFail", "RXLED_Req", "RXLED_Fail", "TXLED_Req", "TXLED_Fail" }) Priv.Set(G, name, 0);
            var main = new FenveTec_Remote.MainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        static T Gl<T>(string name) => Priv.Get<T>(G, name);

        static void Tick(Form main, string timer) => Priv.Call(main, timer + "_Tick", null, EventArgs.Empty);

        static bool Running(Form main, string timer) => Priv.Get<System.Windows.Forms.Timer>(main, timer).Enabled;

        static void PumpUntil(Func<bool> done, int ms = 3000) => Assert.True(Ui.Until(done, ms), "timed out");

        static Color Border(Form form, string button) => Priv.Get<Button>(form, button).FlatAppearance.BorderColor;

        static Form OpenKeyer(Form main)
        {
            Priv.Click(main, "keyerToolStripMenuItem_Click");
            return Application.OpenForms.Cast<Form>().OfType<FenveTec.KeyerForm>().Last();
        }

        // KeyerForm's four switches go to the radio (network mode: one datagram per command)
        // and, through "RemoteArray", to FenveTec_Audio's switches.
        [Fact]
        public void KeyerSwitchesReachTheRadioAndFenveTecAudio()
        {
            var audio = StartFenveTecAudio();
            using (var radio = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var main = Start();
                Priv.Set(G, "P0SerialUsed", false);
                Priv.Set(G, "UDPUsed", true);
                Priv.Set(G, "NetworkActive", true);
                Priv.Set(G, "RemotePort", ((IPEndPoint)radio.Client.LocalEndPoint).Port.ToString());

                var keyer = OpenKeyer(main);
                foreach (var button in new[] { "MoxOnOffButton", "VoxOnOffButton", "BKINOnOffButton", "REMAUDIOOnOffbutton" })
                {
                    Priv.Click(keyer, button + "_Click");
                    Assert.Equal(Color.Green, Border(keyer, button));
                }

                Tick(main, "IPCRead");
                Assert.True(Gl<bool>("MOX_On_Off") && Gl<bool>("VOX_On_Off") && Gl<bool>("BKIN_On_Off") && Gl<bool>("REMAUD_On_Off"));
                radio.Client.ReceiveTimeout = 2000;
                var from = new IPEndPoint(IPAddress.Any, 0);
                var sent = Enumerable.Range(0, 3).Select(i => Encoding.ASCII.GetString(radio.Receive(ref from))).ToArray();
                Assert.Equal(new[] { "MX1;", "VX1;", "BI1;" }, sent);

                WriteBeside(main, "IPCWrite");
                Assert.Equal(1, Gl<int>("IPCReq"));
                Assert.Equal(0, Gl<int>("IPCFail"));
                foreach (var button in new[] { "MoxOnOffButton", "VoxOnOffButton", "BKINOnOffButton", "REMAUDIOOnOffButton" })
                    Assert.Equal(Color.Green, Border(audio, button));
                // Rem-Audio on while receiving: FenveTec_Audio redirects the RX audio; the folder is the client's.
                Assert.True(Priv.Get<bool>(audio, "RX_Active") && !Priv.Get<bool>(audio, "TX_Active"));
                Assert.Equal(dir, Priv.Get<string>(audio, "RemotePath"));

                // A second click turns MOX off again.
                Priv.Click(keyer, "MoxOnOffButton_Click");
                Assert.Equal(Color.Red, Border(keyer, "MoxOnOffButton"));
                Tick(main, "IPCRead");
                Assert.Equal("MX0;", Encoding.ASCII.GetString(radio.Receive(ref from)));
                WriteBeside(main, "IPCWrite");
                Assert.Equal(Color.Red, Border(audio, "MoxOnOffButton"));
            }
        }

        // FenveTec_Audio's own switch click arrives through "AudioArray" and KeyerForm shows it.
        [Fact]
        public void FenveTecAudioSwitchShowsInTheClient()
        {
            var audio = StartFenveTecAudio();
            {
                var main = Start();
                Priv.Click(audio, "BKINOnOffButton_Click");
                WriteBeside(audio, "IPCWrite");
                Assert.True(Gl<bool>("BKIN_On_Off"));
                Assert.False(Gl<bool>("MOX_On_Off") || Gl<bool>("VOX_On_Off") || Gl<bool>("REMAUD_On_Off"));
                Assert.Equal(1, Gl<int>("IPCCnt"));
                // FenveTec_Audio got the acknowledgement.
                Assert.Equal(0, Priv.Get<int>(audio, "IPCFail"));
                Assert.Equal(1, Priv.Get<int>(audio, "IPCReq"));

                var keyer = OpenKeyer(main);
                Assert.Equal(Color.Green, Border(keyer, "BKINOnOffButton"));
                Assert.Equal(Color.Red, Border(keyer, "MoxOnOffButton"));
            }
        }

        // The radio's busy and transmit answers light RemoteAudio's RX LED and unmute it.
        [Fact]
        public void BusyAndTransmitLightAndUnmuteRemoteAudio()
        {
            var remote = StartRemoteAudio();
            {
                var main = Start();
                Func<bool> muted = () => Priv.Get<CheckBox>(remote, "MuteInputCheckBox").Checked;
                Assert.True(muted());

                Priv.Call(main, "CATAnswer", "BY10;");
                WriteBeside(main, "RXLEDWrite");
                Assert.Equal(Color.Green, Priv.Get<Label>(remote, "RXPackages").ForeColor);

                Priv.Call(main, "CATAnswer", "TX1;");
                WriteBeside(main, "TXLEDWrite", "IPCWrite");
                Assert.False(muted());

                // The same state again writes nothing; the changes back do.
                Priv.Call(main, "CATAnswer", "TX1;");
                Assert.False(Running(main, "TXLEDWrite"));
                Priv.Call(main, "CATAnswer", "TX0;");
                WriteBeside(main, "TXLEDWrite", "IPCWrite");
                Assert.True(muted());
                Priv.Call(main, "CATAnswer", "BY00;");
                WriteBeside(main, "RXLEDWrite");
                Assert.Equal(Color.Red, Priv.Get<Label>(remote, "RXPackages").ForeColor);

                Assert.Equal(2, Gl<int>("RXLED_Req"));
                Assert.Equal(2, Gl<int>("TXLED_Req"));
                Assert.Equal(0, Gl<int>("RXLED_Fail") + Gl<int>("TXLED_Fail"));
            }
        }

        // With Rem-Audio on, the transmit state switches FenveTec_Audio from RX to TX redirection.
        [Fact]
        public void TransmitStateSwitchesFenveTecAudioRedirection()
        {
            var audio = StartFenveTecAudio();
            {
                var main = Start();
                Priv.Set(G, "REMAUD_On_Off", true);
                Priv.Call(main, "CATAnswer", "TX1;");
                WriteBeside(main, "IPCWrite", "TXLEDWrite");
                Assert.True(Priv.Get<bool>(audio, "TX_Active") && !Priv.Get<bool>(audio, "RX_Active"));
                Priv.Call(main, "CATAnswer", "TX0;");
                WriteBeside(main, "IPCWrite", "TXLEDWrite");
                Assert.True(!Priv.Get<bool>(audio, "TX_Active") && Priv.Get<bool>(audio, "RX_Active"));
            }
        }

        // An audio program as its own process, as the user starts it beside the client: at close the
        // client's writers run inside its goodbye dialog on the window thread, so the answer must come
        // from apart.
        static Process StartProcess(string exe, Action<string> writeIni)
        {
            writeIni(Bin);
            return Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, exe) + "\"") { UseShellExecute = false, WorkingDirectory = Bin });
        }

        static void WriteFenveTecAudioIni(string dir) => File.WriteAllLines(Path.Combine(dir, "FenveTec_Audio.ini"), new[]
        {
            dir + "Audio", dir + "Audio", dir,
            "Speakers 2", "Line In 2 (test tone)", "Line In 2 (test tone)", "Speakers 2", "Line In 1 (test tone)", "Speakers 1", "Speakers 1",
            "40", "30", "915", "548", "80", "95", "95", "100", "95", "100", "100"
        });

        static void WriteRemoteAudioIni(string dir) => File.WriteAllLines(Path.Combine(dir, "RemoteAudio.ini"), new[] { "127.0.0.1", "62002", "127.0.0.1", "62001", "0", "1",
            "90", "40", "100", "100", "770", "302", "0", "0" });

        // The client's writer is run until the program answers it (it polls once its window is up).
        static void WaitForAnswer(Form main, string timer, string req, string fail)
        {
            var watch = Stopwatch.StartNew();
            while (Gl<int>(req) == Gl<int>(fail))
            {
                Assert.True(watch.ElapsedMilliseconds < 8000, timer + " not answered");
                Tick(main, timer);
            }
            Priv.Set(G, req, 0);
            Priv.Set(G, fail, 0);
        }

        static void Close(FenveTec_Remote.MainForm main, string audioShutdown, string remAudioShutdown)
        {
            WaitForAnswer(main, "IPCWrite", "IPCReq", "IPCFail");
            WaitForAnswer(main, "RXLEDWrite", "RXLED_Req", "RXLED_Fail");
            Priv.Set(G, "AudioShutdown", audioShutdown);
            Priv.Set(G, "RemAudioShutdown", remAudioShutdown);
            main.Close();
        }

        // Closing the client with both shutdown settings closes FenveTec_Audio and RemoteAudio.
        [Fact]
        public void ClosingWithTheSettingsClosesBothAudioPrograms()
        {
            var audio = StartProcess("FenveTec_Audio.exe", WriteFenveTecAudioIni);
            var remote = StartProcess("RemoteAudio.exe", WriteRemoteAudioIni);
            try
            {
                Close(Start(), "1", "1");
                Assert.True(audio.WaitForExit(5000), "FenveTec_Audio still runs");
                Assert.True(remote.WaitForExit(5000), "RemoteAudio still runs");
                // RemoteAudio closes on the RX write; the TX write that follows may find it gone.
                Assert.Equal(0, Gl<int>("IPCFail") + Gl<int>("RXLED_Fail"));
            }
            finally
            {
                if (!audio.HasExited) audio.Kill();
                if (!remote.HasExited) remote.Kill();
            }
        }

        // Each setting closes only its program: without RemAudioShutdown RemoteAudio keeps running and
        // gets no write at close.
        [Fact]
        public void EachShutdownSettingClosesOnlyItsProgram()
        {
            var audio = StartProcess("FenveTec_Audio.exe", WriteFenveTecAudioIni);
            var remote = StartProcess("RemoteAudio.exe", WriteRemoteAudioIni);
            try
            {
                Close(Start(), "1", "0");
                Assert.True(audio.WaitForExit(5000), "FenveTec_Audio still runs");
                Assert.False(remote.WaitForExit(500), "RemoteAudio closed");
                Assert.Equal(0, Gl<int>("RXLED_Req") + Gl<int>("TXLED_Req"));
            }
            finally
            {
                if (!audio.HasExited) audio.Kill();
                if (!remote.HasExited) remote.Kill();
            }
        }

        // With no audio program a write is counted as failed, once, and not repeated.
        [Fact]
        public void UnansweredWriteIsCountedAsFailedOnce()
        {
            var main = Start();
            Priv.Get<System.Windows.Forms.Timer>(main, "IPCWrite").Start();
            Tick(main, "IPCWrite");
            Assert.Equal(1, Gl<int>("IPCFail"));
            Assert.Equal(1, Gl<int>("IPCReq"));
            Assert.False(Running(main, "IPCWrite"));
            Priv.Get<System.Windows.Forms.Timer>(main, "RXLEDWrite").Start();
            Tick(main, "RXLEDWrite");
            Assert.Equal(1, Gl<int>("RXLED_Fail"));
            Assert.False(Running(main, "RXLEDWrite"));
        }
    }
}
