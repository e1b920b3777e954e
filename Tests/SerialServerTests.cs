/*
 * Runs SerialServer's SerialSetup window inside the test process and checks what it does with a
 * radio, the CAT clients and audio. The window is driven by calling its private handlers through
 * reflection instead of clicking. The constructor links a socat pty pair and runs Transceiver.exe
 * under mono on the far end, which logs each command it receives. The window opens the near end.
 * Each test writes an ini, builds the window with Start, and usually calls Connect. It then checks
 * the window's fields and static state, the radio's log, and replies caught by Client on loopback.
 * Dispose undoes the processes, listeners, environment and files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using SS = SerialServer;

namespace Tests
{
    // SerialServer's setup window against the Transceiver stand-in on a socat pty pair: the window
    // opens one end, the stand-in radio runs on the other. Network peers are this test on 127.0.0.1.
    public class SerialServerTests : IDisposable
    {
        /// <summary>
        /// The Local ports are where the window listens for CAT and audio. The Remote ports are
        /// where it sends, so Client and the audio receiver bind there. All four lie in the
        /// accepted range and differ from each other.
        /// </summary>
        const int LocalCat = 57101, LocalAudio = 57102, RemoteCat = 57103, RemoteAudio = 57104;

        /// <summary>
        /// The folder is keyed by process id, so two runs of the suite at once do not share pty
        /// links or logs.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "sstest" + Process.GetCurrentProcess().Id);
        /// <summary>
        /// The ini sits in the test's base folder, where the window's constructor reads it. Dispose
        /// deletes it so that each test's Start writes its own.
        /// </summary>
        readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SerialServer.ini");
        /// <summary>
        /// ports and playback keep the two environment values found before the test, and Dispose
        /// puts them back.
        /// </summary>
        readonly string near, far, radioLog, played, ports, playback;
        readonly Process socat, radio;
        SS.SerialSetup form;
        Thread serialEvents;
        /// <summary>
        /// The serial-event thread reads this flag without a lock. Being volatile lets it see the
        /// change that Dispose makes, and leave its loop before the Join.
        /// </summary>
        volatile bool stopping;

        public SerialServerTests()
        {
            Directory.CreateDirectory(dir);
            near = Path.Combine(dir, "cat");
            far = Path.Combine(dir, "radio");
            radioLog = Path.Combine(dir, "radio.log");
            played = Path.Combine(dir, "played.wav");
            // Raw mode with echo off passes bytes unchanged between the two ptys. The link options
            // make near and far symlinks to them, which is why the next line waits for both files.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            // xUnit never calls Dispose when the constructor throws, so Dispose is called here by
            // hand to end socat before failing.
            if (!Ui.Until(() => File.Exists(near) && File.Exists(far), 5000)) { Dispose(); throw new Exception("socat made no pty pair"); }
            var bin = Path.GetDirectoryName(typeof(SS.SerialSetup).Assembly.Location);
            // Transceiver.exe is taken from the folder of the SerialServer assembly. Its paths are
            // quoted so that spaces survive. The radio's log file appearing is the sign that it
            // started.
            radio = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(bin, "Transceiver.exe") + "\" \"" + far + "\" --log \"" + radioLog + "\"") { UseShellExecute = false });
            if (!Ui.Until(() => File.Exists(radioLog), 5000)) { Dispose(); throw new Exception("the radio did not start"); }
            // With WMI_SERIAL_PORTS set to near, the window lists that pty (the Combo entry).
            // NAUDIO_PLAYBACK_FILE sends played audio into played, which the audio test reads
            // back.
            ports = Environment.GetEnvironmentVariable("WMI_SERIAL_PORTS");
            playback = Environment.GetEnvironmentVariable("NAUDIO_PLAYBACK_FILE");
            Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", near);
            Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", played);
            // The window's state is static: every test starts from its first values.
            typeof(SS.SerialSetup).TypeInitializer.Invoke(null, null);
        }

        public void Dispose()
        {
            // The flag is set first, so the polling thread stops calling into a window that is
            // about to close.
            stopping = true;
            try
            {
                // This is inside try so that the listener shutdown, kills, environment restore and
                // file cleanup in finally still run if Close throws.
                if (form != null && !form.IsDisposed) { form.Close(); form.Dispose(); }
            }
            finally
            {
                // The program's listeners end with its process; here the next test needs their ports.
                if (form != null)
                {
                    Priv.Get<TcpListener>(form, "Cat_TCP_listener")?.Stop();
                    Priv.Get<UdpClient>(form, "Cat_UDP_listener")?.Close();
                    Priv.Get<UdpClient>(form, "Audio_listener")?.Close();
                }
                // The polling thread sleeps 10 ms per round, so once stopping is set it ends well
                // within the 2 s wait.
                serialEvents?.Join(2000);
                // SerialMonitor.exe, which the window starts when it lies in the program's base folder.
                Programs.Kill(Process.GetCurrentProcess().Id, "SerialMonitor.exe");
                // Each kill has its own try, so a process that has already exited does not keep
                // the other one running.
                foreach (var p in new[] { radio, socat }) { try { p?.Kill(); p?.WaitForExit(2000); } catch (Exception) { } }
                Environment.SetEnvironmentVariable("WMI_SERIAL_PORTS", ports);
                Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", playback);
                File.Delete(ini);
                try { Directory.Delete(dir, true); } catch (Exception) { }
            }
        }

        /// <summary>
        /// This is the port list's text for the near pty: its path followed by the " - Virtual
        /// Serial Port" description.
        /// </summary>
        string Combo => near + " - Virtual Serial Port";

        string[] IniLines(bool udp, bool audio = false, string port = null) => new[] {
            "FenveTec", port ?? Combo, "9600", "8", "One", "None", "RequestToSend", "On", "0", audio ? "1" : "0", udp ? "1" : "0",
            "127.0.0.1", LocalCat.ToString(), LocalAudio.ToString(), "127.0.0.1", RemoteCat.ToString(), RemoteAudio.ToString(),
            "40", "30", "900", "700", "0", "0" };

        // Opens the window on the given ini, answering any message box with answer; returns their captions.
        List<string> Start(string[] lines, DialogResult answer = DialogResult.OK)
        {
            // The ini must exist before the window is built, because the constructor reads it and
            // may show boxes about it.
            File.WriteAllLines(ini, lines);
            // The constructor runs inside Answer because a message box shown from it would
            // otherwise block the test forever.
            var captions = Answer(answer, () => form = new SS.SerialSetup());
            form.Show();
            // Lets the window handle the messages queued by Show before the test reads or drives
            // it.
            Ui.Pump(100);
            return captions;
        }

        // Connect, then the serial events: bytes waiting in the port go to its DataReceived handler
        // on a worker thread, as the .NET Framework (here the serial-event launcher) does.
        void Connect()
        {
            Priv.Click(form, "Connect_Button_Click");
            var port = F<SerialPort>("P0SerialPort");
            Assert.True(port.IsOpen, "the radio's port did not open");
            // A second Connect in the same test, for example after a Disconnect, reuses the first
            // polling thread. That thread keeps the SerialPort object it first read.
            if (serialEvents != null) return;
            serialEvents = new Thread(() =>
            {
                while (!stopping)
                {
                    // Errors are swallowed because Disconnect or Shutdown can close the port
                    // between the check and the read. The handler is called only when bytes wait,
                    // with the port as sender and null event args.
                    try { if (port.IsOpen && port.BytesToRead > 0) Priv.Call(form, "P0SerialPort_Received", port, null); }
                    catch (Exception) { }
                    Thread.Sleep(10);
                }
            }) { IsBackground = true };
            serialEvents.Start();
        }

        /// <summary>
        /// Reads a private field, or failing that a property, of the current window by name.
        /// </summary>
        T F<T>(string name) => Priv.Get<T>(form, name);

        /// <summary>
        /// FileShare.ReadWrite is needed because the radio keeps its log open for writing while the
        /// test reads it.
        /// </summary>
        string RadioLog() { using (var r = new StreamReader(new FileStream(radioLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd(); }

        /// <summary>
        /// Each radio log line ends with " &lt;command&gt;\n", so the space and newline match whole
        /// commands only. For example, RadioGot("TX0;") looks for " TX0;\n" and polls for up to 3
        /// s.
        /// </summary>
        bool RadioGot(string command, int ms = 3000) => Ui.Until(() => RadioLog().Contains(" " + command + "\n"), ms);

        /// <summary>
        /// The WinForms timer ticks on this thread's message loop, and that loop keeps running
        /// inside a modal box's own loop. So boxes shown from act are found and answered. Setting
        /// DialogResult closes each box after its caption is recorded.
        /// </summary>
        static List<string> Answer(DialogResult answer, Action act)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first, because closing a box changes OpenForms while it
                    // is being enumerated.
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { captions.Add(box.Text); box.DialogResult = answer; }
                };
                timer.Start();
                act();
            }
            return captions;
        }

        // The client's side of the CAT link: sends "<code><cat>" and collects the replies sent back.
        sealed class Client : IDisposable
        {
            /// <summary>
            /// One flag chooses UDP or TCP for both sending and receiving, matching the window's
            /// CAT setting.
            /// </summary>
            readonly bool udp;
            readonly UdpClient udpIn;
            readonly TcpListener tcpIn;
            readonly List<string> got = new List<string>();

            public Client(bool udp)
            {
                this.udp = udp;
                // Binds RemoteCat, the port the window sends its replies to. It must be open
                // before the first Send, or early replies are lost.
                if (udp) udpIn = new UdpClient(new IPEndPoint(IPAddress.Loopback, RemoteCat));
                else { tcpIn = new TcpListener(IPAddress.Loopback, RemoteCat); tcpIn.Start(); }
                new Thread(Listen) { IsBackground = true }.Start();
            }

            void Listen()
            {
                try
                {
                    while (true)
                    {
                        string text;
                        // Over UDP each datagram is one reply. Over TCP each accepted connection
                        // is read until the window closes it, giving one entry per connection.
                        if (udp) { var ep = new IPEndPoint(IPAddress.Any, 0); text = Encoding.ASCII.GetString(udpIn.Receive(ref ep)); }
                        else using (var c = tcpIn.AcceptTcpClient()) text = new StreamReader(c.GetStream(), Encoding.ASCII).ReadToEnd();
                        // The lock guards the list, because tests read Got from their own thread
                        // while this one adds to it.
                        lock (got) got.Add(text);
                    }
                }
                catch (Exception) { }
            }

            public void Send(string message)
            {
                var bytes = Encoding.ASCII.GetBytes(message);
                // A new socket is used for each message. For TCP the connection closes right after
                // the write, so the window's reader sees the end of the message.
                if (udp) using (var u = new UdpClient()) u.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, LocalCat));
                else using (var c = new TcpClient("127.0.0.1", LocalCat)) c.GetStream().Write(bytes, 0, bytes.Length);
            }

            /// <summary>
            /// Returns a copy, so callers can enumerate it while replies keep arriving.
            /// </summary>
            public string[] Got { get { lock (got) return got.ToArray(); } }

            /// <summary>
            /// Needs an exact match, such as "FA014250000" with the ';' stripped by the window.
            /// </summary>
            public bool WaitFor(string reply, int ms = 3000) => Ui.Until(() => Got.Contains(reply), ms);

            public void Dispose() { udpIn?.Close(); tcpIn?.Stop(); }
        }

        /// <summary>
        /// Reset stops the watch and zeroes it, then the private elapsed field is written in
        /// Stopwatch ticks. For example, at a Frequency of 10,000,000 ticks/s, 61 minutes is 3660 ×
        /// 10,000,000 = 36,600,000,000. The watch is left stopped.
        /// </summary>
        internal static void SetElapsed(Stopwatch watch, TimeSpan elapsed)
        {
            watch.Reset();
            typeof(Stopwatch).GetField("elapsed", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(watch, (long)(elapsed.TotalSeconds * Stopwatch.Frequency));
        }

        // ---- setup window and bridge ----

        // The window lists the ports and the audio devices, shows the saved settings, and a
        // close without Connect saves them back unchanged.
        [Fact]
        public void WindowListsPortsAndDevicesAndKeepsSavedSettings()
        {
            var lines = IniLines(false);
            // Every serial setting differs from IniLines' defaults, so the asserts below show the
            // window took them from the file.
            lines[2] = "38400"; lines[3] = "7"; lines[4] = "Two"; lines[5] = "Even"; lines[6] = "None"; lines[7] = "Off";
            lines[21] = "1"; lines[22] = "1";
            // A complete ini raises no message box at all.
            Assert.Empty(Start(lines));

            Assert.Contains(Combo, F<ComboBox>("COMPort_cmbBox").Items.Cast<string>());
            Assert.Equal(2, F<ComboBox>("InputComboBox").Items.Count);
            Assert.Equal(2, F<ComboBox>("OutputComboBox").Items.Count);
            Assert.Equal(1, F<ComboBox>("OutputComboBox").SelectedIndex);
            Assert.Equal(new[] { Combo, "38400", "7", "Two", "Even", "None", "Off" },
                new[] { "COMPort_cmbBox", "baudRate_cmbBox", "DataBits_cmbBox", "stopBits_cmbBox", "parity_cmbBox", "handShake_cmbBox", "DTROnOff_cmbBox" }.Select(c => F<ComboBox>(c).Text));
            Assert.True(F<RadioButton>("TCPIPButton").Checked);

            form.Close();
            var saved = File.ReadAllLines(ini);
            Assert.Equal(23, saved.Length);
            Assert.Equal(lines.Take(17), saved.Take(17));
            Assert.Equal(lines.Skip(21), saved.Skip(21));
        }

        // Rules: ports must lie in 49152-65535 and differ from each other; Connect is allowed
        // only with valid fields that match the running connection.
        [Fact]
        public void FieldsAreValidatedBeforeConnect()
        {
            Start(IniLines(true));
            var local = F<TextBox>("LocalPortTextBox");
            // Calls the timer's handler directly, so validation runs now instead of on the timer's
            // own schedule.
            Priv.Click(form, "InputTimer_Tick");
            Assert.True(F<Button>("ConnectButton").Enabled);

            // In order: one below the range, one above it, a value equal to the remote CAT port,
            // and a non-number. Each must turn the box red and disable Connect.
            foreach (var bad in new[] { "49151", "65536", RemoteCat.ToString(), "x" })
            {
                local.Text = bad;
                Priv.Click(form, "InputTimer_Tick");
                Assert.Equal(Color.Red, local.ForeColor);
                Assert.False(F<Button>("ConnectButton").Enabled);
            }
            // The top of the range is accepted.
            local.Text = "65535";
            Priv.Click(form, "InputTimer_Tick");
            Assert.Equal(Color.Green, local.ForeColor);
            // An octet of 256 makes the address invalid.
            F<TextBox>("RemoteIPTextBox").Text = "127.0.0.256";
            Priv.Click(form, "InputTimer_Tick");
            Assert.Equal(Color.Red, F<TextBox>("RemoteIPTextBox").ForeColor);
        }

        // Error path: a short ini is reported and, when the user agrees, written anew with the
        // defaults; a missing one likewise.
        [Fact]
        public void ShortOrMissingIniIsResetWhenAccepted()
        {
            // An ini of only 5 lines counts as corrupted. Yes answers both the report and the
            // offer of a new file.
            var captions = Start(IniLines(true).Take(5).ToArray(), DialogResult.Yes);
            Assert.Equal(new[] { "Corrupted SerialServer.ini found!", "New SerialServer.ini" }, captions.Take(2));
            var saved = File.ReadAllLines(ini);
            Assert.Equal(23, saved.Length);
            Assert.Equal(new[] { "FenveTec" }, saved.Take(1));
            // The defaults written are loopback with CAT ports 53001/53002 and audio ports
            // 52001/52002.
            Assert.Equal(new[] { "127.0.0.1", "53001", "52001", "127.0.0.1", "53002", "52002" }, saved.Skip(11).Take(6));
            Assert.Equal("53001", F<TextBox>("LocalPortTextBox").Text);
            form.Close(); form.Dispose();

            File.Delete(ini);
            // Answering No leaves the file unwritten, which the next assert checks.
            captions = Answer(DialogResult.No, () => form = new SS.SerialSetup());
            Assert.Contains("No SerialServer.ini found!", captions);
            Assert.False(File.Exists(ini));
        }

        // Connect opens the radio's port with the settings in the window and wakes the radio.
        [Fact]
        public void ConnectOpensPortWithChosenSettingsAndWakesRadio()
        {
            Start(IniLines(true));
            // These changes are made in the window only. Connect uses them and saves them, as the
            // ini check at the end shows.
            F<ComboBox>("baudRate_cmbBox").Text = "4800";
            F<ComboBox>("parity_cmbBox").Text = "Even";
            Connect();
            var port = F<SerialPort>("P0SerialPort");
            Assert.Equal(near, port.PortName);
            Assert.Equal(4800, port.BaudRate);
            Assert.Equal(Parity.Even, port.Parity);
            Assert.True(RadioGot("AI0;"));
            // The radio's first commands must be PS1; twice, then AI0;.
            Assert.Matches(@" PS1;\n.* PS1;\n.* AI0;\n", RadioLog());
            Assert.False(F<Button>("ConnectButton").Enabled);
            Assert.Equal("4800", File.ReadAllLines(ini)[2]);
        }

        // Error path: a port that cannot be opened shows the restart countdown.
        [Fact]
        public void UnopenablePortEntersRestartMode()
        {
            // A port path that does not exist, so opening it fails.
            Start(IniLines(true, port: Path.Combine(dir, "none") + " - gone"));
            Priv.Click(form, "Connect_Button_Click");
            Assert.False(F<SerialPort>("P0SerialPort").IsOpen);
            Assert.True(F<Panel>("RestartPanel").Visible);
            Priv.Click(form, "ClockTimer_Tick");
            // Either value passes, because a second may go by between entering restart mode and
            // the tick.
            Assert.Matches(@"^Program restart in 0(5:00|4:59)$", F<Label>("RestartTime").Text);
        }

        // Network CAT with the access code reaches the radio without the code; other messages
        // are dropped; TX1;/TX0; start and reset the transmit watchdog.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void NetworkCatReachesRadioOnlyWithAccessCode(bool udp)
        {
            Start(IniLines(udp));
            Connect();
            using (var client = new Client(udp))
            {
                // The first message lacks the access code and must never reach the radio. The
                // second must reach it with the code removed.
                client.Send("WrongFB007000000;");
                client.Send("FenveTecFA007074000;");
                Assert.True(RadioGot("FA007074000;"));
                Assert.DoesNotContain("FB007000000", RadioLog());

                client.Send("FenveTecTX1;");
                Assert.True(RadioGot("TX1;"));
                // Watch2 starts running after TX1; passes through.
                Assert.True(Ui.Until(() => SS.SerialSetup.Watch2.IsRunning, 1000));
                client.Send("FenveTecTX0;");
                // After TX0; the watch must be stopped and zeroed, not just paused.
                Assert.True(Ui.Until(() => !SS.SerialSetup.Watch2.IsRunning && SS.SerialSetup.Watch2.ElapsedTicks == 0, 2000));
            }
        }

        // Each radio answer goes back to the client without its ';'; BY1/BY0 set and clear
        // the busy flag.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RadioRepliesReturnToClientAndSetBusy(bool udp)
        {
            Start(IniLines(udp));
            Connect();
            using (var client = new Client(udp))
            {
                // The radio answers FA; with 14.25 MHz as FA014250000;, and the client gets it
                // without the ';'.
                client.Send("FenveTecFA;");
                Assert.True(client.WaitFor("FA014250000"), "no reply: " + string.Join(",", client.Got));
                client.Send("WrongFA;");
                client.Send("FenveTecBY10;");
                // Gives the radio time to take BY10; before the BY; query reads it back.
                Thread.Sleep(300);
                client.Send("FenveTecBY;");
                Assert.True(client.WaitFor("BY10"));
                // The BY10 reply has set the busy flag.
                Assert.True(SS.SerialSetup.RXBusy);
                // The FA; sent with the wrong code brought no second FA reply.
                Assert.Equal(1, client.Got.Count(r => r.StartsWith("FA")));
                client.Send("FenveTecBY00;");
                Thread.Sleep(300);
                client.Send("FenveTecBY;");
                Assert.True(client.WaitFor("BY00"));
                Assert.False(SS.SerialSetup.RXBusy);
            }
        }

        // Answers that came from the radio in one burst all go back at its one serial event.
        [Fact]
        public void RadioBurstGoesBackAtOneEvent()
        {
            Start(IniLines(true));
            // The handler is clicked instead of using Connect, so no polling thread runs and the
            // single handler call below is the only serial event.
            Priv.Click(form, "Connect_Button_Click");
            var port = F<SerialPort>("P0SerialPort");
            Assert.True(RadioGot("AI0;"));
            using (var client = new Client(true))
            {
                client.Send("FenveTecFA;BY;");
                // Waits until both answers, 17 bytes in all, sit in the port's buffer.
                Assert.True(Ui.Until(() => port.BytesToRead >= "FA014250000;BY00;".Length));
                Priv.Call(form, "P0SerialPort_Received", port, null);
                Assert.True(client.WaitFor("FA014250000") && client.WaitFor("BY00"), string.Join(",", client.Got));
            }
        }

        // While the radio is busy, each captured 15 ms buffer goes deflated to RemoteAudio's port.
        [Fact]
        public void BusyRadioAudioGoesToRemoteAudioPort()
        {
            Start(IniLines(true, audio: true));
            // The 500 ms receive timeout turns "no audio sent" into a SocketException that can be
            // asserted.
            using (var audio = new UdpClient(new IPEndPoint(IPAddress.Loopback, RemoteAudio)) { Client = { ReceiveTimeout = 500 } })
            using (var client = new Client(true))
            {
                Connect();
                var ep = new IPEndPoint(IPAddress.Any, 0);
                Ui.Pump(300);
                // While the radio is not busy, no audio datagram goes out.
                Assert.Throws<SocketException>(() => audio.Receive(ref ep));

                // BY10; makes the radio busy, which starts audio going to RemoteAudio.
                client.Send("FenveTecBY10;");
                Thread.Sleep(200);
                client.Send("FenveTecBY;");
                Assert.True(client.WaitFor("BY10"));
                byte[] packet = null;
                Assert.True(Ui.Until(() => audio.Available > 0, 2000));
                packet = audio.Receive(ref ep);
                using (var inflate = new DeflateStream(new MemoryStream(packet), CompressionMode.Decompress))
                using (var pcm = new MemoryStream())
                {
                    inflate.CopyTo(pcm);
                    // The inflated buffer is 1320 bytes, that is 660 16-bit samples, the same
                    // per-packet count the playback test relies on.
                    Assert.Equal(1320, pcm.Length);
                }
            }
        }

        // Audio datagrams from the network are inflated and played; a 1-byte datagram sets the volume.
        [Fact]
        public void NetworkAudioIsPlayedAndVolumeByteSetsLevel()
        {
            Start(IniLines(true, audio: true));
            Connect();
            using (var sender = new UdpClient())
            {
                var to = new IPEndPoint(IPAddress.Loopback, LocalAudio);
                var pcm = new byte[1320];
                // Each 16-bit sample is 0x1234, stored low byte first.
                for (var i = 0; i < pcm.Length; i += 2) { pcm[i] = 0x34; pcm[i + 1] = 0x12; }
                // The packet is built with the window's own Compress, so it inflates to the same
                // 1320 bytes on receipt.
                var packet = SS.SerialSetup.Compress(pcm);
                // A single byte of 40 sets playback volume to 0.4, and it counts as one received
                // package.
                sender.Send(new byte[] { 40 }, 1, to);
                Assert.True(Ui.Until(() => SS.SerialSetup.Audio_RX_PackageCnt == 1, 2000));
                Assert.Equal(0.4f, F<NAudio.Wave.WaveOut>("RedirectWaveOut").Volume, 3);
                sender.Send(new byte[] { 100 }, 1, to);
                // The count expected below is 22: two volume bytes and twenty audio packets, sent
                // 15 ms apart like the capture buffers.
                for (var n = 0; n < 20; n++) { sender.Send(packet, packet.Length, to); Thread.Sleep(15); }
                Assert.True(Ui.Until(() => SS.SerialSetup.Audio_RX_PackageCnt == 22, 2000));
                // Gives playback time to write the queued audio into the file.
                Ui.Pump(500);
            }
            Priv.Click(form, "Disconnect_Button_Click");
            Ui.Pump(300);
            var wav = File.ReadAllBytes(played);
            // Skips the 44-byte WAV header and reads the rest as little-endian 16-bit samples.
            var samples = Enumerable.Range(0, (wav.Length - 44) / 2).Select(i => BitConverter.ToInt16(wav, 44 + 2 * i));
            // At volume 100 the samples come out unchanged. So the 20 packets must leave at least
            // 20 × 660 = 13,200 samples of 0x1234.
            Assert.True(samples.Count(s => s == 0x1234) >= 20 * 660);
        }

        // The 500 ms status shows the heartbeat, stops audio after an hour without CAT, and
        // after an hour of transmitting sends MX0; TX0;.
        [Fact]
        public void StatusTickWatchesHeartbeatAndTransmitTime()
        {
            Start(IniLines(true));
            Connect();
            using (var client = new Client(true))
            {
                client.Send("FenveTecFA;");
                Assert.True(client.WaitFor("FA014250000"));
            }
            Priv.Click(form, "ClockTimer_Tick");
            var heart = F<ToolStripStatusLabel>("HartbeatLabel");
            // Right after a CAT exchange the heartbeat reads zero time.
            Assert.Equal("Heartbeat: 0 00:00:00 ", heart.Text);
            Assert.Equal(SS.SerialSetup.TXLineCnt.ToString(), F<Label>("TXCommands").Text);
            Assert.NotEqual("0", F<Label>("TXCommands").Text);

            // Watch3 is the heartbeat time. Setting it to 61 minutes passes the one-hour limit
            // without waiting.
            SetElapsed(SS.SerialSetup.Watch3, TimeSpan.FromMinutes(61));
            Priv.Click(form, "ClockTimer_Tick");
            Assert.False(SS.SerialSetup.HBFlag);
            Assert.Equal(Color.Red, heart.BackColor);
            Assert.StartsWith("Heartbeat: 0 01:01:", heart.Text);

            // Watch2 at 60 minutes is the transmit limit. The tick must then send MX0; and TX0; to
            // the radio, as the last lines of its log.
            SetElapsed(SS.SerialSetup.Watch2, TimeSpan.FromMinutes(60));
            Priv.Click(form, "ClockTimer_Tick");
            Assert.True(RadioGot("TX0;"));
            Assert.Matches(@" MX0;\n.* TX0;\n$", RadioLog());
        }

        // After Disconnect and Connect again, CAT still flows both ways (TCP frees its port).
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void DisconnectThenConnectKeepsCatWorking(bool udp)
        {
            Start(IniLines(udp));
            Connect();
            Priv.Click(form, "Disconnect_Button_Click");
            Assert.False(F<SerialPort>("P0SerialPort").IsOpen);
            // The CAT listener worker must end, or the next Connect cannot bind the local CAT port
            // again.
            Assert.True(Ui.Until(() => !F<System.ComponentModel.BackgroundWorker>("ReceiveCAT").IsBusy, 3000), "CAT listener still running");
            Connect();
            using (var client = new Client(udp))
            {
                client.Send("FenveTecFA;");
                Assert.True(client.WaitFor("FA014250000"));
                client.Send("FenveTecFB;");
                Assert.True(client.WaitFor("FB007100000"));
            }
        }

        // Shutdown leaves the radio in receive, closes the port and saves the ini.
        [Fact]
        public void ShutdownLeavesRadioInReceiveAndSavesIni()
        {
            Start(IniLines(true));
            F<TextBox>("AccessCodeTextBox").Text = "NewCode";
            Connect();
            Priv.Click(form, "ShutdownButton_Click");
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.True(RadioGot("FS0;"));
            // The four commands must be the last in the radio's log, in this order.
            Assert.Matches(@" MX0;\n.* TX0;\n.* AI0;\n.* FS0;\n$", RadioLog());
            Assert.False(F<SerialPort>("P0SerialPort").IsOpen);
            Assert.Equal("NewCode", File.ReadAllLines(ini)[0]);
        }

        // ---- restart ----

        // Restart starts a new SerialServer, found by its name, and the old one's closing ends
        // the SerialMonitor it started through that monitor's own closing; the new server starts a
        // monitor of its own, and its closing (Shutdown's Close, here a close request) ends it so.
        [Fact]
        public void RestartHandsOverToANewServerAndEachClosingEndsItsMonitor()
        {
            int me = Process.GetCurrentProcess().Id;
            long log = Programs.LogLength("SerialMonitor");
            // Counts matches in what SerialMonitor logged after the test started, so entries from
            // earlier runs are not counted.
            Func<string, int> logged = line => Regex.Matches(Programs.LogSince("SerialMonitor", log), line).Count;
            int[] server = null, monitor = null;
            Start(IniLines(true));
            // The window started the first monitor while it was built. That monitor's parent is
            // this test process.
            Assert.True(Ui.Until(() => logged("Application Started") == 1, 20000));
            Ui.Pump(4000);
            try
            {
                Priv.Click(form, "RestartButton_Click");
                Assert.True(form.IsDisposed || !form.Visible);
                // The old server's closing must end its monitor, which logs its stop before
                // exiting.
                Assert.True(Ui.Until(() => Programs.StartedBy(me, "SerialMonitor.exe").Length == 0, 10000));
                Assert.Equal(1, logged("Application Stopped"));
                // The new server is started by this test process, because the window runs here.
                Assert.True(Ui.Until(() => (server = Programs.StartedBy(me, "SerialServer.exe")).Length == 1, 5000));
                Assert.Contains(server[0], Process.GetProcessesByName("SerialServer").Select(p => p.Id));

                // The new server's monitor is its own child, and the log shows a second start.
                Assert.True(Ui.Until(() => (monitor = Programs.StartedBy(server[0], "SerialMonitor.exe")).Length == 1 && logged("Application Started") == 2, 30000));
                Ui.Pump(4000);
                // This sends the new server a close request, as its Shutdown's Close would.
                Process.GetProcessById(server[0]).CloseMainWindow();
                Assert.True(Ui.Until(() => Programs.StartedBy(me, "SerialServer.exe").Length == 0 && logged("Application Stopped") == 2, 15000));
                // The new server's monitor must end and not stay as a zombie.
                Assert.True(Ui.Until(() => !Programs.Running(monitor[0]), 5000));
            }
            finally
            {
                // Ends any new server still running, and the programs it started, even if an
                // assert failed.
                Programs.Kill(me, "SerialServer.exe");
            }
        }
    }
}
