/*
 * Drives the RemoteAudio main window end to end from xUnit. Each test writes RemoteAudio.ini next
 * to the test binary and builds the form on a thread with a Windows Forms synchronization context.
 * It then reaches the form's private controls, fields and handlers by name through Priv. Audio
 * travels over loopback UDP as deflated 16-bit stereo buffers, which Deflated builds and Send
 * paces, while Pump lets the window's message loop run until a condition holds or time runs out.
 * Audio_RX_PackageCnt is static and shared across tests, so each test reads it before sending and
 * checks only the increase.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using RemoteAudio;
using SharedMemory;
using Xunit;

namespace Tests
{
    public class RemoteAudioTests
    {
        /// <summary>
        /// Each test writes this file before building a form, and the form loads its settings from
        /// it.
        /// </summary>
        static readonly string IniFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoteAudio.ini");
        static readonly Random Rng = new Random();

        // A free UDP port in the range the form accepts.
        static int FreePort()
        {
            while (true)
            {
                // Next excludes its upper bound, so ports run from 60000 to 64999.
                int port = Rng.Next(60000, 65000);
                // Binding and closing a UdpClient shows the port is free at that moment; a
                // SocketException means it is taken, and the loop draws again.
                try { new UdpClient(port).Close(); return port; } catch (SocketException) { }
            }
        }

        // The 14 lines in ReadFromIni's order.
        static void WriteIni(int localPort, int remotePort, string mute = "1", int outVol = 90, int inVol = 40, int inIndex = 1, int outIndex = 0)
        {
            // The indexes the tests rely on are: 1 and 3 for the ports, 5 for the mute flag, 6 and
            // 7 for the output and input volumes, 10 and 11 for the window size, and 12 and 13 for
            // the input and output device indexes.
            File.WriteAllLines(IniFile, new[] { "127.0.0.1", localPort.ToString(), "127.0.0.1", remotePort.ToString(), "0", mute,
                outVol.ToString(), inVol.ToString(), "100", "100", "770", "302", inIndex.ToString(), outIndex.ToString() });
        }

        // Events of the devices and the worker come through the window thread's message loop.
        static MainForm NewForm()
        {
            // This is set before the form is made, so device and worker callbacks posted to this
            // context reach the window thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Waits through Ui.Until for done or the timeout, then runs one DoEvents pass so messages
        /// queued meanwhile are handled; Pump(() =&gt; false, n) is a plain wait of n ms.
        /// </summary>
        static void Pump(Func<bool> done, int timeoutMs = 5000)
        {
            Ui.Until(done, timeoutMs);
            Application.DoEvents();
        }

        /// <summary>
        /// Short form of Priv.Get, reading a private member of the form by its name.
        /// </summary>
        static T C<T>(MainForm form, string name) => Priv.Get<T>(form, name);

        /// <summary>
        /// Reverses Deflated, so a test can check the PCM the form sent.
        /// </summary>
        static byte[] Inflate(byte[] data)
        {
            var result = new MemoryStream();
            using (var inflate = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress)) inflate.CopyTo(result);
            return result.ToArray();
        }

        // One 15 ms buffer (330 stereo frames) of a constant 16-bit sample, deflated as the peer sends it.
        static byte[] Deflated(short sample)
        {
            // 1320 bytes is 330 frames x 2 channels x 2 bytes, which is 660 samples.
            var pcm = new byte[1320];
            // Each sample is stored little-endian, low byte first; for 1000 that gives 0xE8 then
            // 0x03.
            for (int i = 0; i < pcm.Length; i += 2) { pcm[i] = (byte)sample; pcm[i + 1] = (byte)(sample >> 8); }
            var result = new MemoryStream();
            // Disposing the DeflateStream flushes its last block into result before ToArray reads
            // it.
            using (var deflate = new DeflateStream(result, CompressionLevel.Optimal)) deflate.Write(pcm, 0, pcm.Length);
            return result.ToArray();
        }

        static void Send(int port, byte[] datagram, int count)
        {
            // Each datagram is followed by a 15 ms pause (one buffer's length) and a DoEvents
            // pass, so the form handles what arrived.
            using (var client = new UdpClient())
                for (int i = 0; i < count; i++) { client.Send(datagram, datagram.Length, "127.0.0.1", port); Thread.Sleep(15); Application.DoEvents(); }
        }

        [Fact]
        public void WindowListsDevicesAndRestoresIniSettings()
        {
            int local = FreePort(), remote = FreePort();
            // Both device indexes are 1, so a restored selection can be told apart from the
            // default first entry.
            WriteIni(local, remote, mute: "0", outVol: 70, inVol: 40, inIndex: 1, outIndex: 1);
            using (var form = NewForm())
            {
                var input = C<ComboBox>(form, "InputComboBox");
                var output = C<ComboBox>(form, "OutputComboBox");
                Assert.Equal(new object[] { "Line In 1 (test tone)", "Line In 2 (test tone)" }, input.Items.Cast<object>().ToArray());
                Assert.Equal(new object[] { "Speakers 1", "Speakers 2" }, output.Items.Cast<object>().ToArray());
                Assert.Equal(1, input.SelectedIndex);
                Assert.Equal(1, output.SelectedIndex);
                Assert.Equal(local.ToString(), C<TextBox>(form, "LocalAudioPortTextBox").Text);
                Assert.Equal(remote.ToString(), C<TextBox>(form, "RemoteAudioPortTextBox").Text);
                Assert.False(C<CheckBox>(form, "MuteInputCheckBox").Checked);
                Assert.Equal(70, C<TrackBar>(form, "OutputVolTrackBar").Value);
                Assert.Equal(40, C<TrackBar>(form, "InputVolTrackBar").Value);
                form.Close();
            }
        }

        // A short ini brings the reset question; Yes writes the 14 default lines and loads them, the
        // window's size within the form's own minimum (Mono does not raise a form to it).
        [Fact]
        public void ShortIniAsksAndResetsToDefaults()
        {
            // Three lines instead of 14 make the form treat the file as corrupt.
            File.WriteAllLines(IniFile, new[] { "127.0.0.1", "52002", "127.0.0.1" });
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var captions = new List<string>();
            // A Windows Forms timer ticks on this thread, so it can answer the modal boxes the
            // constructor opens while their own message loops run.
            var answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += (s, e) =>
            {
                // Boxes are found by the type name MessageBoxForm, and the list is copied because
                // clicking closes a box and changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions.Add(box.Text);
                    // Clicks Yes, matched after removing mnemonic ampersands, or the first button
                    // if there is no Yes.
                    var buttons = box.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") ?? buttons.First()).PerformClick();
                }
            };
            answer.Start();
            using (var form = new MainForm())
            {
                // The constructor returns only after both modal boxes are answered, so the timer
                // can stop.
                answer.Stop();
                // The two questions come in order: the corrupt-file warning, then the notice of
                // the new file.
                Assert.Equal(new[] { "Corrupted RemoteAudio.ini found!", "New RemoteAudio.ini" }, captions);
                var lines = File.ReadAllLines(IniFile);
                Assert.Equal(14, lines.Length);
                Assert.Equal(new[] { "127.0.0.1", "52002", "127.0.0.1", "52001" }, lines.Take(4));
                Assert.Equal("52001", C<TextBox>(form, "RemoteAudioPortTextBox").Text);
                Assert.Equal(90, C<TrackBar>(form, "OutputVolTrackBar").Value);
                // Indexes 10 and 11 hold the saved width and height.
                Assert.Equal(new[] { form.MinimumSize.Width.ToString(), form.MinimumSize.Height.ToString() }, lines.Skip(10).Take(2));
            }
        }

        // A bad number stops reading at that line and keeps what came before; a saved device index
        // beyond the devices falls back to the first device.
        [Fact]
        public void IniBadNumberStopsReadingAndStaleDeviceIndexFallsBack()
        {
            WriteIni(FreePort(), FreePort(), outVol: 33, inIndex: 7, outIndex: 9);
            var lines = File.ReadAllLines(IniFile);
            // Index 7 is the input volume. The output volume at index 6 was read first and keeps
            // 33, while the input slider stays at 90.
            lines[7] = "loud";
            File.WriteAllLines(IniFile, lines);
            using (var form = NewForm())
            {
                Assert.Equal(33, C<TrackBar>(form, "OutputVolTrackBar").Value);
                Assert.Equal(90, C<TrackBar>(form, "InputVolTrackBar").Value);
                form.Close();
            }
            // Device indexes 7 and 9 lie beyond the two devices of each kind.
            WriteIni(FreePort(), FreePort(), inIndex: 7, outIndex: 9);
            using (var form = NewForm())
            {
                Assert.Equal(0, C<ComboBox>(form, "InputComboBox").SelectedIndex);
                Assert.Equal(0, C<ComboBox>(form, "OutputComboBox").SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void StartIsEnabledOnlyForValidDistinctFields()
        {
            WriteIni(FreePort(), FreePort());
            using (var form = NewForm())
            {
                var start = C<Button>(form, "StartButton");
                var localPort = C<TextBox>(form, "LocalAudioPortTextBox");
                var remotePort = C<TextBox>(form, "RemoteAudioPortTextBox");
                var remoteIP = C<TextBox>(form, "RemoteIPTextBox");
                // Runs the input timer's handler directly, which validates the fields again, then
                // reads the Start button's state.
                Func<bool> check = () => { Priv.Click(form, "InputTimer_Tick"); return start.Enabled; };
                Assert.True(check());
                // 49151 is just below the accepted range; 49152 is its lower end.
                localPort.Text = "49151";
                Assert.False(check());
                localPort.Text = "49152";
                Assert.True(check());
                // Equal local and remote ports are rejected even when each one is in range.
                remotePort.Text = "49152";
                Assert.False(check());
                // 65536 is one past the highest port number.
                remotePort.Text = "65536";
                Assert.False(check());
                remotePort.Text = "65535";
                remoteIP.Text = "192.168.XXX.XXX";
                Assert.False(check());
                // An address that cannot be parsed is also shown in red.
                Assert.Equal(System.Drawing.Color.Red, remoteIP.ForeColor);
                remoteIP.Text = "127.0.0.1";
                Assert.True(check());
                form.Close();
            }
        }

        // Unmuted, each captured buffer goes out deflated; every 101 buffers one byte carries the
        // input slider. Mute stops sending.
        [Fact]
        public void StartSendsDeflatedCaptureAndVolumeByteUntilMuted()
        {
            int local = FreePort();
            // Port 0 lets the system choose a free port, and that port becomes the form's remote
            // port.
            using (var peer = new UdpClient(0))
            {
                int remote = ((IPEndPoint)peer.Client.LocalEndPoint).Port;
                WriteIni(local, remote, mute: "0", inVol: 40);
                using (var form = NewForm())
                {
                    Priv.Click(form, "Startbutton_Click");
                    var audio = new List<byte[]>();
                    var volume = new List<byte[]>();
                    var any = new IPEndPoint(IPAddress.Any, 0);
                    Pump(() =>
                    {
                        // One-byte datagrams are volume bytes; all others are audio.
                        while (peer.Available > 0) { var d = peer.Receive(ref any); (d.Length == 1 ? volume : audio).Add(d); }
                        return volume.Count > 0 && audio.Count > 20;
                    }, 4000);
                    Assert.True(audio.Count > 20);
                    var pcm = Inflate(audio[5]);
                    // Each audio datagram inflates to one 1320-byte buffer.
                    Assert.Equal(1320, pcm.Length);
                    // At least one sample above 4000 in magnitude shows that a signal was captured
                    // rather than silence.
                    Assert.Contains(Enumerable.Range(0, 660).Select(i => BitConverter.ToInt16(pcm, i * 2)), s => Math.Abs(s) > 4000);
                    // The volume byte equals the input slider value of 40 taken from the ini.
                    Assert.Equal(new byte[] { 40 }, volume[0]);

                    C<CheckBox>(form, "MuteInputCheckBox").Checked = true;
                    // Waits 100 ms for datagrams already in flight and drains them, then waits 300
                    // ms more and expects nothing new.
                    Pump(() => false, 100);
                    while (peer.Available > 0) peer.Receive(ref any);
                    Pump(() => false, 300);
                    Assert.Equal(0, peer.Available);
                    form.Close();
                }
            }
        }

        // Datagrams on the local port are inflated and played; the output slider scales them.
        [Fact]
        public void ReceivedAudioIsPlayedAtSliderVolume()
        {
            int local = FreePort(), remote = FreePort();
            // The process id gives each test process its own dump file.
            var dump = Path.Combine(Path.GetTempPath(), "remoteaudio-play-" + Process.GetCurrentProcess().Id + ".wav");
            WriteIni(local, remote);
            // After the form closes, the test reads this path as the WAV of what was played.
            Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", dump);
            try
            {
                using (var form = NewForm())
                {
                    Priv.Click(form, "Startbutton_Click");
                    // At half volume, a sample of 1000 should come out as 500.
                    C<TrackBar>(form, "OutputVolTrackBar").Value = 50;
                    // The counter is static and keeps counts from earlier tests, so only the
                    // increase is checked.
                    long before = MainForm.Audio_RX_PackageCnt;
                    // Gives capture and reception time to start before any datagram is sent.
                    Pump(() => false, 300);
                    Send(local, Deflated(1000), 30);
                    Pump(() => MainForm.Audio_RX_PackageCnt - before >= 30, 3000);
                    Assert.Equal(30, MainForm.Audio_RX_PackageCnt - before);
                    // Gives playback time to write the buffers before Stop.
                    Pump(() => false, 500);
                    Priv.Click(form, "StopButton_Click");
                    Pump(() => false, 200);
                    form.Close();
                }
                using (var reader = new WaveFileReader(dump))
                {
                    // At 22000 Hz, 15 ms is 330 frames, the size of each buffer.
                    Assert.Equal(22000, reader.WaveFormat.SampleRate);
                    var bytes = new byte[reader.Length];
                    reader.Read(bytes, 0, bytes.Length);
                    var samples = Enumerable.Range(0, bytes.Length / 2).Select(i => BitConverter.ToInt16(bytes, i * 2)).ToList();
                    // 30 buffers x 660 samples, each 1000 scaled to 500, gives 19800 samples.
                    Assert.Equal(30 * 660, samples.Count(s => s == 500));
                    // No sample reached the output unscaled.
                    Assert.DoesNotContain(samples, s => s == 1000);
                }
            }
            finally
            {
                // The variable is cleared and the dump deleted even when an assertion fails.
                Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", null);
                File.Delete(dump);
            }
        }

        // Stop while nothing arrives, then Start: capture and reception both run again.
        [Fact]
        public void StopThenStartInSilenceReceivesAgain()
        {
            int local = FreePort(), remote = FreePort();
            WriteIni(local, remote);
            using (var form = NewForm())
            {
                // The receive worker, checked for being idle after Stop.
                var worker = C<System.ComponentModel.BackgroundWorker>(form, "RecieveAudio");
                Priv.Click(form, "Startbutton_Click");
                Pump(() => false, 300);
                Priv.Click(form, "StopButton_Click");
                // Stop counts as complete only when the worker has finished and both wave fields
                // are back to null.
                Pump(() => !worker.IsBusy && Priv.Get<WaveIn>(form, "RedirectWaveIn") == null && Priv.Get<WaveOut>(form, "RedirectWaveOut") == null, 3000);
                Assert.False(worker.IsBusy);
                // The port field is editable again after Stop.
                Assert.False(C<TextBox>(form, "LocalAudioPortTextBox").ReadOnly);
                Assert.Null(Priv.Get<BufferedWaveProvider>(form, "RedirectWaveOutProvider"));

                Priv.Click(form, "Startbutton_Click");
                Pump(() => false, 300);
                Assert.NotNull(Priv.Get<WaveIn>(form, "RedirectWaveIn"));
                long before = MainForm.Audio_RX_PackageCnt;
                // Counting these packets shows that reception runs again after the restart.
                Send(local, Deflated(1000), 20);
                Pump(() => MainForm.Audio_RX_PackageCnt - before >= 20, 3000);
                Assert.Equal(20, MainForm.Audio_RX_PackageCnt - before);
                form.Close();
            }
        }

        // The companion writes [0] and sets [2]=2; the form acts and acknowledges with [2]=1.
        [Fact]
        public void SharedArraysMuteUnmuteLightAndClose()
        {
            WriteIni(FreePort(), FreePort(), mute: "1");
            // The test plays the companion's side of both shared arrays, created before the form,
            // each holding three ints.
            using (var tx = new SharedArray<int>("TXLEDArray", 3))
            using (var rx = new SharedArray<int>("RXLEDArray", 3))
            using (var form = NewForm())
            {
                var mute = C<CheckBox>(form, "MuteInputCheckBox");
                // [0]=1 asks for unmute; setting [2]=2 last signals the request.
                tx[0] = 1; tx[2] = 2;
                // [2] back at 1 is the form's acknowledgement.
                Pump(() => tx[2] == 1, 2000);
                Assert.Equal(1, tx[2]);
                Assert.False(mute.Checked);
                tx[0] = 0; tx[2] = 2;
                Pump(() => tx[2] == 1, 2000);
                Assert.True(mute.Checked);

                // On the RX array, [0]=1 turns the packet label green.
                rx[0] = 1; rx[2] = 2;
                Pump(() => rx[2] == 1, 2000);
                Assert.Equal(System.Drawing.Color.Green, C<Label>(form, "RXPackages").ForeColor);
                // [1]=1 asks the form to close, and the form still acknowledges with [2]=1.
                rx[0] = 0; rx[1] = 1; rx[2] = 2;
                Pump(() => form.IsDisposed, 2000);
                Assert.True(form.IsDisposed);
                Assert.Equal(1, rx[2]);
            }
        }

        // The clock tick fills the status strip; Shutdown saves the current settings.
        [Fact]
        public void StatusStripShowsCountersAndShutdownSavesIni()
        {
            int local = FreePort(), remote = FreePort();
            WriteIni(local, remote, inIndex: 0, outIndex: 0);
            using (var form = NewForm())
            {
                // Changed after loading, so a saved 1 at index 13 proves the settings are written
                // from the form's current state.
                C<ComboBox>(form, "OutputComboBox").SelectedIndex = 1;
                Priv.Click(form, "Startbutton_Click");
                Send(local, Deflated(1000), 5);
                Pump(() => false, 300);
                Priv.Click(form, "ClockTimer_Tick");
                // The label shows the static counter with a space on each side.
                Assert.Equal(" " + MainForm.Audio_RX_PackageCnt + " ", C<Label>(form, "RXPackages").Text);
                // Less than 10 s have passed since Start.
                Assert.Matches(@"^Active: 00:00:0\d $", C<ToolStripStatusLabel>(form, "StatusActiveLabel").Text);
                // Only the first 8 characters of the current date and time text are compared.
                Assert.StartsWith(DateTime.Now.ToString().Substring(0, 8), C<ToolStripStatusLabel>(form, "StatusDateTime").Text);

                C<TrackBar>(form, "OutputVolTrackBar").Value = 55;
                Priv.Click(form, "CloseButton_Click");
                // The Close button closes and disposes the form before returning, and saves the
                // ini.
                Assert.True(form.IsDisposed);
            }
            var lines = File.ReadAllLines(IniFile);
            Assert.Equal(14, lines.Length);
            Assert.Equal(local.ToString(), lines[1]);
            // Index 6 holds output volume 55 and index 13 holds output device 1.
            Assert.Equal("55", lines[6]);
            Assert.Equal("1", lines[13]);
        }

        [Fact]
        public void FormatBytesPicksUnitByMagnitude()
        {
            // Values below 1024 stay in bytes with no decimals; larger ones are divided into the
            // largest binary unit that fits, with three decimals, e.g. 1536 / 1024 = 1.500 KiB.
            Assert.Equal("1023 Bytes", MainForm.FormatBytes(1023));
            Assert.Equal("1.500 KiB", MainForm.FormatBytes(1536));
            Assert.Equal("1.500 MiB", MainForm.FormatBytes(1572864));
            Assert.Equal("2.000 GiB", MainForm.FormatBytes(2L << 30));
            Assert.Equal("1.000 TiB", MainForm.FormatBytes(1L << 40));
        }
    }
}
