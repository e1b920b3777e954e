/*
 * Runs the audio program's form in-process from the test output folder, which holds its ini and
 * its Audio folder of seven voice slot files. The constructor points NAUDIO_PLAYBACK_FILE at a
 * per-test dump file and empties the slots; Open then writes or deletes the ini and shows the
 * form. Recorded and played audio is read back with Samples and checked with AssertTone. Answer
 * and ChooseFile answer dialogs from timers while the action that opened them blocks. Two tests
 * exchange frames with the form through named shared-memory arrays. Their handshake is cell 9: the
 * sender sets it to 9, and the reader acknowledges by setting it to 8.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FenveTec_Audio;
using NAudio.Wave;
using SharedMemory;
using Xunit;

namespace Tests
{
    // FenveTec_Audio's form in-process: it keeps its ini and Audio folder beside the exe (here the test
    // folder), records from the capture stand-in and plays to the playback stand-in, whose dump file
    // shows what was played.
    public class FenveTecAudioTests : IDisposable
    {
        /// <summary>
        /// Dir is shared by every test in the class: the ini, the Audio folder and the slot files
        /// all live beside the test binaries.
        /// </summary>
        static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Ini = Path.Combine(Dir, "FenveTec_Audio.ini");
        /// <summary>
        /// The trailing separator lets later paths be built by plain concatenation, as in temp +
        /// "played.wav".
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "ftatest" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        readonly string dump;

        public FenveTecAudioTests()
        {
            Directory.CreateDirectory(temp);
            dump = temp + "played.wav";
            // The environment variable is process-wide, so Dispose clears it again. A second
            // playing output is expected beside the dump as "played-2.wav".
            Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", dump);
            // Slots 1 to 7 are emptied so each test starts without recorded voices. File.Delete
            // does nothing for a missing file.
            for (int n = 1; n <= 7; n++)
                File.Delete(Slot(n));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("NAUDIO_PLAYBACK_FILE", null);
            Directory.Delete(temp, true);
        }

        /// <summary>
        /// Slot n is Audio/FMChannel{n}.wav under Dir.
        /// </summary>
        static string Slot(int n) => Path.Combine(Dir, "Audio", "FMChannel" + n + ".wav");

        // 21 keyless lines: record/play folders, voice-slot folder, seven device names, geometry,
        // seven volumes (default output 80, the redirect and player outputs 100).
        static string[] IniLines(string recDir = null, string playDir = null) => new[]
        {
            recDir ?? Dir + "Audio", playDir ?? Dir + "Audio", Dir,
            "Speakers 2", "Line In 2 (test tone)", "Line In 2 (test tone)", "Speakers 2", "Line In 1 (test tone)", "Speakers 1", "Speakers 1",
            "40", "30", "915", "548",
            "80", "95", "95", "100", "95", "100", "100"
        };

        static MainForm Open(string[] ini)
        {
            // A null ini deletes the file, which sends the form down its missing-ini path.
            if (ini == null) File.Delete(Ini); else File.WriteAllLines(Ini, ini);
            // Application.Run installs this context; the sound devices raise their events through it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Show plus DoEvents lets the form's Load run before the test reads controls.
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The test fails with "timed out" when the condition does not become true within ms, 5000
        /// by default.
        /// </summary>
        static void PumpUntil(Func<bool> done, int ms = 5000) => Assert.True(Ui.Until(done, ms), "timed out");

        static void Pump(int ms) => Ui.Pump(ms);

        // Answers every message box that opens while act runs and returns their captions.
        static List<string> Answer(DialogResult answer, Action act)
        {
            // Each modal form seen on a tick has its caption recorded and its DialogResult set. A
            // box still open on the next tick would be recorded twice, so the exact caption lists
            // asserted below rely on each box closing once answered.
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.DialogResult = answer;
                    }
                };
                // The timer is disposed when act returns, so dialogs opened afterwards are not
                // answered.
                timer.Start();
                act();
            }
            return captions;
        }

        // Types a file name into the open file dialog (a bare name stays in the folder it opened in);
        // anything that opens after that is cancelled.
        static void ChooseFile(string name, Action act)
        {
            // typed makes the first modal form get the file name and its Save or Open button,
            // while every later modal form is cancelled.
            bool typed = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (dialog == null) return;
                    if (typed)
                    {
                        dialog.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    typed = true;
                    var controls = All(dialog).ToList();
                    // The target is the first control whose exact type is ComboBox (not a
                    // subclass) and whose text is empty.
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = name;
                    controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                };
                timer.Start();
                act();
            }
        }

        /// <summary>
        /// Flattens the control tree depth-first, with each parent before its children.
        /// </summary>
        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        static T Ctl<T>(MainForm form, string name) => Priv.Get<T>(form, name);

        static short[] Samples(string wav)
        {
            using (var reader = new WaveFileReader(wav))
            {
                // Every file checked must be 22000 Hz, 16-bit, stereo. Samples come back
                // interleaved left, right, so half the array length is the frame count.
                Assert.Equal(new WaveFormat(22000, 16, 2), reader.WaveFormat);
                var bytes = new byte[reader.Length];
                int read = reader.Read(bytes, 0, bytes.Length);
                var samples = new short[read / 2];
                Buffer.BlockCopy(bytes, 0, samples, 0, read);
                return samples;
            }
        }

        // The capture stand-in's second input is a 1000 Hz sine at a quarter of full scale, the same on
        // both channels: at 22000 Hz it repeats every 22 frames.
        static void AssertTone(short[] s, int from, int frames)
        {
            // The peak must lie between 8100 and 8192, where 8192 is 32768 / 4.
            Assert.InRange(s.Skip(from * 2).Take(frames * 2).Max(x => (int)x), 8100, 8192);
            for (int k = from; k < from + frames; k++)
            {
                Assert.Equal(s[2 * k], s[2 * k + 1]);
                // Each frame's two channels must match, and the sample 22 frames later must be
                // within 1 of this one. Callers pass frames = total frames minus 22 so that index
                // 2 * (k + 22) stays inside the array.
                Assert.InRange(s[2 * (k + 22)] - s[2 * k], -1, 1);
            }
        }

        static void Record(MainForm form, int ms)
        {
            Priv.Click(form, "StartRecButton1_Click");
            Pump(ms);
            Priv.Click(form, "StopRecButton_Click");
            // Waiting for RecordingWaveFile to become null ensures the writer has been released
            // before the file is read.
            PumpUntil(() => Priv.Get<WaveFileWriter>(form, "RecordingWaveFile") == null);
        }

        [Fact]
        public void RecordVoiceOneWritesTheChosenInputsToneAndEnablesPlay()
        {
            var form = Open(IniLines());
            // The play button starts disabled because the constructor deleted slot 1.
            Assert.False(Ctl<Button>(form, "PlayVoiceButton1").Enabled);
            Priv.Click(form, "StartRecButton1_Click");
            // While slot 1 records, the other record buttons are disabled.
            Assert.False(Ctl<Button>(form, "StartRecButton2").Enabled);
            Pump(400);
            Assert.StartsWith("Recording/Playing for 0.", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);
            Priv.Click(form, "StopRecButton_Click");
            PumpUntil(() => Priv.Get<WaveFileWriter>(form, "RecordingWaveFile") == null);

            Assert.True(Ctl<Button>(form, "PlayVoiceButton1").Enabled);
            Assert.True(Ctl<Button>(form, "Voice1ClrButton").Enabled);
            var samples = Samples(Slot(1));
            // 22000 * 3 / 10 = 6600, so the take must last between 0.3 s and 1 s of frames.
            Assert.InRange(samples.Length / 2, 22000 * 3 / 10, 22000);
            AssertTone(samples, 0, samples.Length / 2 - 22);

            // A new default output while a slot records ends the recording too.
            Priv.Click(form, "StartRecButton2_Click");
            Pump(200);
            var output = Ctl<ComboBox>(form, "DefaultOutputComboBox");
            // 1 - index flips the selection between entries 0 and 1, which counts as choosing a
            // new default output.
            output.SelectedIndex = 1 - output.SelectedIndex;
            PumpUntil(() => Priv.Get<WaveFileWriter>(form, "RecordingWaveFile") == null);
            form.Close();
        }

        [Fact]
        public void PlayVoiceOnePlaysTheFileOnBothOutputsToItsEndAndReenablesTheButtons()
        {
            var form = Open(IniLines());
            Record(form, 300);
            var recorded = Samples(Slot(1));

            Priv.Click(form, "PlayVoiceButton1_Click");
            Assert.False(Ctl<Button>(form, "PlayVoiceButton1").Enabled);
            // Play_Active drops back to false when the file has played to its end.
            PumpUntil(() => !Priv.Get<bool>(form, "Play_Active"));

            Assert.True(Ctl<Button>(form, "PlayVoiceButton1").Enabled);
            Assert.True(Ctl<Button>(form, "StartRecButton1").Enabled);
            Assert.Equal(recorded, Samples(dump));
            // "Default On/Off" is checked: the default output plays it too, at its volume of 80%.
            Assert.Equal(recorded.Select(x => (short)(x * 0.8f)), Samples(temp + "played-2.wav"));
            form.Close();
        }

        [Fact]
        public void ClearDeletesOneSlotAndClearAllDeletesEverySlotOnlyAfterYes()
        {
            // The slot files hold just "x". Only their existence is looked at when the form opens
            // and enables the play buttons.
            foreach (int n in new[] { 1, 3, 7 })
                File.WriteAllText(Slot(n), "x");
            var form = Open(IniLines());
            Assert.True(Ctl<Button>(form, "PlayVoiceButton3").Enabled);
            Assert.False(Ctl<Button>(form, "PlayVoiceButton2").Enabled);

            Priv.Click(form, "Voice1ClrButton_Click");
            Assert.False(File.Exists(Slot(1)));
            Assert.False(Ctl<Button>(form, "PlayVoiceButton1").Enabled);
            Assert.False(Ctl<Button>(form, "Voice1ClrButton").Enabled);

            // Answering No leaves the files in place, and exactly one box, with this caption, is
            // shown.
            Assert.Equal(new[] { "Delete all defined audio files." }, Answer(DialogResult.No, () => Priv.Click(form, "ClearAllVoiceButton_Click")));
            Assert.True(File.Exists(Slot(3)) && File.Exists(Slot(7)));
            Answer(DialogResult.Yes, () => Priv.Click(form, "ClearAllVoiceButton_Click"));
            Assert.False(File.Exists(Slot(3)) || File.Exists(Slot(7)));
            Assert.False(Ctl<Button>(form, "PlayVoiceButton7").Enabled);
            form.Close();
        }

        [Fact]
        public void ChosenFilesStartInTheIniFoldersAndTheirFoldersAreSaved()
        {
            string recDir = temp + "rec", playDir = temp + "play", other = temp + "other";
            foreach (var d in new[] { recDir, playDir, other })
                Directory.CreateDirectory(d);
            var form = Open(IniLines(recDir, playDir));

            // The full path sends the take into other, outside the ini's record folder. Maxtime is
            // 600 for a chosen-file recording.
            ChooseFile(other + "/take.wav", () => Priv.Click(form, "SelectedRecordButton_Click"));
            Assert.Equal(600, Priv.Get<int>(form, "Maxtime"));
            Pump(300);
            Priv.Click(form, "StopRecButton_Click");
            PumpUntil(() => Priv.Get<WaveFileWriter>(form, "RecordingWaveFile") == null);
            var recorded = Samples(other + "/take.wav");
            AssertTone(recorded, 0, recorded.Length / 2 - 22);

            File.Move(other + "/take.wav", playDir + "/tone.wav");
            // A bare name resolves in the folder the dialog opened in, so finding tone.wav proves
            // the play dialog starts in the ini's play folder.
            ChooseFile("tone.wav", () => Priv.Click(form, "SelectedPlayButton_Click"));
            PumpUntil(() => !Priv.Get<bool>(form, "Play_Active"));
            Assert.Equal(recorded, Samples(dump));

            form.Close();
            var lines = File.ReadAllLines(Ini);
            // On close, the folder of the chosen recording replaces the ini's record folder, and
            // the play folder stays.
            Assert.Equal(new[] { other, playDir }, lines.Take(2));
        }

        [Fact]
        public void RedirectRxCopiesTheInputToTheOutputWithCountersUntilStopped()
        {
            var form = Open(IniLines());
            Priv.Click(form, "RedirectAStartButton_Click");
            PumpUntil(() => long.Parse(Ctl<Label>(form, "RecievedAPackagesLabel").Text) >= 20);
            Assert.EndsWith("KiB", Ctl<Label>(form, "RecievedABytesLabel").Text);

            Priv.Click(form, "RedirectAStopButton_Click");
            PumpUntil(() => Priv.Get<WaveOut>(form, "RedirectWaveOutA") == null);
            Assert.Null(Priv.Get<WaveIn>(form, "RedirectWaveInA"));
            // The output plays silence until the first buffers arrive, then the input's tone.
            var played = Samples(dump);
            // first is the frame after the one holding the first non-zero sample. For example,
            // sample index 101 is frame 50, so the tone check starts at frame 51.
            int first = Array.FindIndex(played, x => x != 0) / 2 + 1;
            AssertTone(played, first, 200);
            form.Close();
        }

        [Fact]
        public void RightClickOpensEachOutputVolumePanelAndTheSliderSetsTheVolume()
        {
            var form = Open(IniLines());
            var right = new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0);
            foreach (var (combo, panel, bar, value) in new[] { ("DefaultOutputComboBox", "VP1", "trackBar1", 80), ("RedirectAOutputComboBox", "VP4", "trackBar4", 100), ("RedirectBOutputComboBox", "VP6", "trackBar6", 100), ("PlayOutputComboBox", "VP7", "trackBar7", 100) })
            {
                // A left click leaves the volume panel hidden; only a right click shows it.
                Priv.Call(form, combo + "_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.False(Ctl<Panel>(form, panel).Visible);
                Priv.Call(form, combo + "_MouseDown", null, right);
                Assert.True(Ctl<Panel>(form, panel).Visible);
                // The slider starts at the output's ini volume: 80 for the default output, 100 for
                // the others.
                Assert.Equal(value, Ctl<TrackBar>(form, bar).Value);
                Ctl<TrackBar>(form, bar).Value = 50;
                // Leaving the slider hides its panel again.
                Priv.Click(form, bar + "_MouseLeave");
                Assert.False(Ctl<Panel>(form, panel).Visible);
            }
            Assert.EndsWith("Audio File player output volume is set to 50%.\r\n", Ctl<TextBox>(form, "InfoBox").Text);

            Priv.Click(form, "RedirectAStartButton_Click");
            Ctl<TrackBar>(form, "trackBar4").Value = 30;
            // Slider 4 drives the running redirect output directly: 30 becomes a WaveOut volume of
            // 0.3.
            Assert.Equal(0.3f, Priv.Get<WaveOut>(form, "RedirectWaveOutA").Volume);
            Assert.Equal("Redirect-RX Output device volume is set to 30%.", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);
            Priv.Click(form, "RedirectAStopButton_Click");
            PumpUntil(() => Priv.Get<WaveOut>(form, "RedirectWaveOutA") == null);

            Assert.True(form.TopMost);
            Priv.Click(form, "KeepOnTopButton_Click");
            Assert.False(form.TopMost);
            Assert.Equal("Window on top OFF", Ctl<Button>(form, "KeepOnTopButton").Text);
            form.Close();
            // The seven saved volumes, traced: the default, RedirectB and player outputs at 50,
            // and redirect A at 30 from its last change.
            Assert.Equal(new[] { "50", "95", "95", "30", "95", "50", "50" }, File.ReadAllLines(Ini).Skip(14));
        }

        [Fact]
        public void SwitchClicksWriteAudioArrayThatAPeerAcknowledgesElseTheWriteFails()
        {
            var form = Open(IniLines());
            int[] seen = null;
            var peer = new Thread(() =>
            {
                var watch = Stopwatch.StartNew();
                // The peer keeps reopening "AudioArray" until the form has created it. Exceptions
                // before that are swallowed, and the loop gives up after 5 s.
                while (seen == null && watch.ElapsedMilliseconds < 5000)
                {
                    try
                    {
                        using (var audio = new SharedArray<int>("AudioArray"))
                        {
                            if (audio[9] == 9)
                            {
                                // A frame is 10 header cells plus the number of characters held in
                                // cell 8. The peer copies the frame and then writes 8 to cell 9 as
                                // its acknowledgement.
                                seen = Enumerable.Range(0, 10 + audio[8]).Select(i => audio[i]).ToArray();
                                audio[9] = 8;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(1);
                }
            });
            peer.Start();
            Priv.Click(form, "MoxOnOffButton_Click");
            Priv.Click(form, "VoxOnOffButton_Click");
            PumpUntil(() => Priv.Get<int>(form, "IPCReq") == 1);
            // After Join, seen holds the frame the peer copied.
            peer.Join();

            // The first four cells hold the switch states after the Mox and Vox clicks.
            Assert.Equal(new[] { 1, 0, 1, 0 }, seen.Take(4));
            Assert.Equal(Application.ExecutablePath, new string(seen.Skip(10).Select(c => (char)c).ToArray()));
            Assert.Equal(0, Priv.Get<int>(form, "IPCFail"));
            Assert.Equal(System.Drawing.Color.Green, Ctl<Button>(form, "MoxOnOffButton").FlatAppearance.BorderColor);

            Priv.Click(form, "MoxOnOffButton_Click");
            // The second click has no peer to acknowledge it, so IPCReq reaches 2 and IPCFail
            // counts 1.
            Assert.Equal(System.Drawing.Color.Red, Ctl<Button>(form, "MoxOnOffButton").FlatAppearance.BorderColor);
            PumpUntil(() => Priv.Get<int>(form, "IPCReq") == 2);
            Assert.Equal(1, Priv.Get<int>(form, "IPCFail"));
            form.Close();
        }

        [Fact]
        public void RemoteArrayFramesSetSwitchesRedirectTxSwitchFolderAndCloseTheProgram()
        {
            Directory.CreateDirectory(temp + "Audio");
            File.WriteAllText(temp + "Audio/FMChannel3.wav", "x");
            var form = Open(IniLines());
            bool closed = false;
            form.FormClosed += (s, e) => closed = true;
            // The test creates "RemoteArray" with 1000 cells. Each frame puts seven switch values
            // in cells 0 to 6, the folder length in cell 8 and its characters from cell 10, then
            // sets cell 9 to 9 and waits for the form to write 8.
            using (var remote = new SharedArray<int>("RemoteArray", 1000))
            {
                Action<int[]> send = slots =>
                {
                    for (int i = 0; i < 7; i++)
                        remote[i] = slots[i];
                    remote[8] = temp.Length;
                    for (int i = 0; i < temp.Length; i++)
                        remote[10 + i] = temp[i];
                    remote[9] = 9;
                    PumpUntil(() => remote[9] == 8);
                };

                // With cells 1 and 5 set, BKIN turns green, Mox stays red, and the B package
                // counter turns green and starts climbing.
                send(new[] { 0, 1, 0, 0, 0, 1, 0 });
                Assert.Equal(System.Drawing.Color.Green, Ctl<Button>(form, "BKINOnOffButton").FlatAppearance.BorderColor);
                Assert.Equal(System.Drawing.Color.Red, Ctl<Button>(form, "MoxOnOffButton").FlatAppearance.BorderColor);
                Assert.Equal(System.Drawing.Color.Green, Ctl<Label>(form, "RecievedBPackagesLabel").ForeColor);
                PumpUntil(() => long.Parse(Ctl<Label>(form, "RecievedBPackagesLabel").Text) > 5);
                // A clock tick makes the form pick up the folder sent in the frame: slot 3 in
                // temp/Audio enables its play button.
                Priv.Click(form, "ClockTimer_Tick");
                Assert.True(Ctl<Button>(form, "PlayVoiceButton3").Enabled);
                Assert.Equal("Active Path is \"" + temp + "\".", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);

                // Clearing cell 5 stops the B redirect output, and its counter turns red.
                send(new[] { 0, 1, 0, 0, 0, 0, 0 });
                PumpUntil(() => Priv.Get<WaveOut>(form, "RedirectWaveOutB") == null);
                Assert.Equal(System.Drawing.Color.Red, Ctl<Label>(form, "RecievedBPackagesLabel").ForeColor);

                // Setting cell 4 closes the form.
                send(new[] { 0, 1, 0, 0, 1, 0, 0 });
                Assert.True(closed);
            }
            // The folder received in the frames is saved as the ini's third line.
            Assert.Equal(temp, File.ReadAllLines(Ini)[2]);
        }

        [Fact]
        public void IniRoundTripsItsTwentyOneLinesAndAShortOrMissingOneAsksToReset()
        {
            var form = Open(IniLines());
            Assert.Equal(1, Ctl<ComboBox>(form, "RecInputComboBox").SelectedIndex);
            Assert.Equal(0, Ctl<ComboBox>(form, "PlayOutputComboBox").SelectedIndex);
            Assert.Equal(40, form.Left);
            form.Close();
            var written = File.ReadAllLines(Ini);
            Assert.Equal(21, written.Length);
            // Every line except indexes 12 and 13 must be written back unchanged.
            Assert.Equal(IniLines().Take(12).Concat(IniLines().Skip(14)), written.Take(12).Concat(written.Skip(14)));

            // A 20-line ini brings up two boxes. Yes rewrites it with the folders, seven empty
            // device names and 95 for every volume.
            var captions = Answer(DialogResult.Yes, () => form = Open(IniLines().Take(20).ToArray()));
            Assert.Equal(new[] { "Corrupted FenveTec_Audio.ini found!", "New FenveTec_Audio.ini" }, captions);
            var reset = File.ReadAllLines(Ini);
            Assert.Equal(21, reset.Length);
            Assert.Equal(new[] { Dir + "Audio", Dir + "Audio", Dir, "", "", "", "", "", "", "" }, reset.Take(10));
            Assert.All(reset.Skip(14), v => Assert.Equal("95", v));
            form.Close();

            // With no ini, answering No leaves no file behind, yet a form still opens and has to
            // be closed.
            captions = Answer(DialogResult.No, () => form = Open(null));
            Assert.Equal(new[] { "No FenveTec_Audio.ini found!" }, captions);
            Assert.False(File.Exists(Ini));
            form.Close();
        }

        [Fact]
        public void CompanionIsLookedForOnceAboutTenSecondsAfterStartBesideTheExe()
        {
            var form = Open(IniLines());
            Priv.Set(form, "AppPath", temp);
            // With the counter at 99, the first tick still shows the active path, and the second
            // reports that the companion exe is missing from AppPath.
            Priv.Set(form, "RemoteStartCnt", 99);
            Priv.Click(form, "ClockTimer_Tick");
            Assert.Equal("Active Path is \"" + Dir + "\".", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);
            Priv.Click(form, "ClockTimer_Tick");
            Assert.Equal(temp + "FenveTec_RemoteB.exe is not found!", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);
            form.Close();

            // The companion here is a shell script that appends "started" to a file. chmod makes
            // it executable so Process.Start can launch it.
            File.WriteAllText(temp + "FenveTec_RemoteB.exe", "#!/bin/sh\necho started >> " + temp + "started\n");
            Process.Start("chmod", "+x " + temp + "FenveTec_RemoteB.exe").WaitForExit();
            form = Open(IniLines());
            Priv.Set(form, "AppPath", temp);
            // With the counter at 100, the second tick launches the script.
            Priv.Set(form, "RemoteStartCnt", 100);
            Priv.Click(form, "ClockTimer_Tick");
            Priv.Click(form, "ClockTimer_Tick");
            Assert.Equal(temp + "FenveTec_RemoteB.exe is started.", Ctl<ToolStripStatusLabel>(form, "InfoStatusLabel").Text);
            PumpUntil(() => File.Exists(temp + "started"));
            Pump(300);
            // A single line after the extra 300 ms shows the script was launched once in that
            // time.
            Assert.Equal(new[] { "started" }, File.ReadAllLines(temp + "started"));
            form.Close();
        }

        [Fact]
        public void ASecondStartWhileTheFirstHoldsItsMutexOnlyWarns()
        {
            File.WriteAllLines(Ini, IniLines());
            var held = new ManualResetEvent(false);
            var release = new ManualResetEvent(false);
            // A Mutex is owned by the thread that took it, so this thread both takes and releases
            // it. held and release order that against the call to Main.
            var first = new Thread(() =>
            {
                using (var mutex = new Mutex(false, "FenveTec_AudioB"))
                {
                    mutex.WaitOne();
                    held.Set();
                    release.WaitOne();
                    mutex.ReleaseMutex();
                }
            });
            first.Start();
            held.WaitOne();
            var main = typeof(MainForm).Assembly.GetType("FenveTec_Audio.Program");
            bool windowOpened = false;
            // The one warning box is answered with OK. The guard timer closes any window that
            // opens anyway and records that it did, so Main can return either way.
            var captions = Answer(DialogResult.OK, () =>
            {
                // A window that opens all the same is closed again, so Main returns.
                using (var guard = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    guard.Tick += (s, e) =>
                    {
                        foreach (var window in Application.OpenForms.OfType<MainForm>().ToList())
                        {
                            windowOpened = true;
                            window.Close();
                        }
                    };
                    guard.Start();
                    Priv.Call(main, "Main");
                }
            });
            // Release lets the holding thread free the mutex and end before the assertions run.
            release.Set();
            first.Join();
            Assert.Equal(new[] { "Duplicate session not allowed!" }, captions);
            Assert.False(windowOpened);
        }
    }
}
