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
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using LC = LoopControl;

namespace Tests
{
    // One socat pty pair: the program opens Near, the test plays the radio or the loop controller on Far.
    sealed class Pty : IDisposable
    {
        public readonly string Near, Far;
        readonly Process socat;
        readonly FileStream reader, writer;
        readonly StringBuilder got = new StringBuilder();

        public Pty(string dir, string name)
        {
            Near = Path.Combine(dir, name + "a");
            Far = Path.Combine(dir, name + "b");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Near + " pty,raw,echo=0,link=" + Far) { UseShellExecute = false });
            var until = DateTime.Now.AddSeconds(5);
            while (!(File.Exists(Near) && File.Exists(Far)) && DateTime.Now < until) Thread.Sleep(20);
            reader = new FileStream(Far, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            writer = new FileStream(Far, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                var buf = new byte[256];
                try { int n; while ((n = reader.Read(buf, 0, buf.Length)) > 0) lock (got) got.Append(Encoding.ASCII.GetString(buf, 0, n)); }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        // The combo box text the program takes the port name from (the text before the first space).
        public string Combo => Near + " - pty";

        public string Got { get { lock (got) return got.ToString(); } }

        public void Clear() { lock (got) got.Clear(); }

        public void Send(string text)
        {
            var b = Encoding.ASCII.GetBytes(text);
            writer.Write(b, 0, b.Length);
            writer.Flush();
        }

        public bool WaitFor(string text, int ms = 3000) => Ui.Until(() => Got.Contains(text), ms);

        public void Dispose()
        {
            try { socat.Kill(); socat.WaitForExit(2000); } catch (Exception) { }
        }
    }

    static partial class Ui
    {
        // Answers each modal dialog (message boxes and the program's own forms) that opens while
        // action runs; answer gets the dialog and returns false to leave it open for now.
        public static void WithDialogs(Func<Form, bool> answer, Action action)
        {
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal && answer(f)) { }
                };
                t.Start();
                action();
            }
        }

        // The title, the controls' texts and, for a message box that draws its text itself, its text fields.
        public static string DialogText(Form f) =>
            string.Join(" ", new[] { f.Text }.Concat(Controls(f).Select(c => c.Text))
                .Concat(f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f))));

        static IEnumerable<Control> Controls(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));
    }

    // A WSJT-X stand-in on 127.0.0.1: sends heartbeats and status, receives what LoopControl sends.
    sealed class WsjtPeer : IDisposable
    {
        public readonly UdpClient Udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
        public readonly int ListenPort;

        public WsjtPeer(int port) { ListenPort = port; Udp.Client.ReceiveTimeout = 3000; }

        public static int FreePort()
        {
            using (var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) return ((IPEndPoint)u.Client.LocalEndPoint).Port;
        }

        static void U32(List<byte> b, uint v) { b.Add((byte)(v >> 24)); b.Add((byte)(v >> 16)); b.Add((byte)(v >> 8)); b.Add((byte)v); }
        static void Utf8(List<byte> b, string s) { var x = Encoding.UTF8.GetBytes(s); U32(b, (uint)x.Length); b.AddRange(x); }

        static List<byte> Head(uint type, string id)
        {
            var b = new List<byte>();
            U32(b, 0xADBCCBDA); U32(b, 3); U32(b, type); Utf8(b, id);
            return b;
        }

        void Send(List<byte> b) => Udp.Send(b.ToArray(), b.Count, new IPEndPoint(IPAddress.Loopback, ListenPort));

        public void Heartbeat(string id)
        {
            var b = Head(0, id); U32(b, 3); Utf8(b, "2.6.1"); Utf8(b, "r1");
            Send(b);
        }

        public void Status(string id, ulong dialHz, bool txEnabled, bool transmitting)
        {
            var b = Head(1, id);
            U32(b, (uint)(dialHz >> 32)); U32(b, (uint)dialHz);
            Utf8(b, "FT8"); Utf8(b, "N0CALL"); Utf8(b, "-10"); Utf8(b, "FT8");
            b.Add((byte)(txEnabled ? 1 : 0)); b.Add((byte)(transmitting ? 1 : 0)); b.Add(0);
            U32(b, 1500); U32(b, 1500); Utf8(b, "N0CALL"); Utf8(b, "AA00"); Utf8(b, ""); b.Add(0);
            Utf8(b, ""); b.Add(0); b.Add(0); U32(b, 0); U32(b, 15); Utf8(b, "Default"); Utf8(b, "");
            Send(b);
        }

        // The next datagram as (type, id, rest), or null after the timeout.
        public Tuple<uint, string, byte[]> Receive()
        {
            try
            {
                var from = new IPEndPoint(IPAddress.Any, 0);
                var d = Udp.Receive(ref from);
                Func<int, uint> u = p => (uint)(d[p] << 24 | d[p + 1] << 16 | d[p + 2] << 8 | d[p + 3]);
                Assert.Equal(0xADBCCBDAu, u(0));
                var len = (int)u(12);
                return Tuple.Create(u(8), Encoding.UTF8.GetString(d, 16, len), d.Skip(16 + len).ToArray());
            }
            catch (SocketException) { return null; }
        }

        public void Dispose() => Udp.Close();
    }

    public class LoopControlTests : IDisposable
    {
        // Ini lines (1-based), in the order LoopControl.Ini.cs reads them.
        const int P1Port = 1, P1Baud = 2, P1Data = 3, P1Stop = 4, P1Parity = 5, P1Hand = 6, P1Dtr = 7, P2Port = 8, P2Baud = 9,
            P1Reroute = 15, P1Auto = 16, P1Midi = 18, P1Baby = 19, P2Offset = 25, P2SetLoop = 26, P2Reroute = 29, P2Auto = 30,
            AutoFreq = 35, Extra = 36, P1EOL = 37, P2EOL = 39, FT8 = 41, WinX = 42, WinY = 43, BarX = 46, BarY = 47,
            ShowTuning = 48, LastActive = 71, IP = 72, Port = 73;

        readonly string dir = Path.Combine(Path.GetTempPath(), "lctest" + Process.GetCurrentProcess().Id);
        readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoopControl.ini");
        readonly List<IDisposable> owned = new List<IDisposable>();
        LC.LoopControl form;

        public LoopControlTests()
        {
            Directory.CreateDirectory(dir);
            // Gl is static: every test starts from its first values.
            typeof(LC.Gl).TypeInitializer.Invoke(null, null);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) if (f is LC.ButtonForm) f.Close();
            if (form != null && !form.IsDisposed) { form.Close(); form.Dispose(); }
            owned.ForEach(o => o.Dispose());
            try { Directory.Delete(dir, true); } catch (Exception) { }
        }

        Pty NewPty(string name) { var p = new Pty(dir, name); owned.Add(p); return p; }

        static string[] IniLines(Dictionary<int, string> set)
        {
            var l = new List<string> { "COM1 - none", "9600", "8", "One", "None", "None", "Off", "COM2 - none", "9600", "8", "One", "None", "None", "Off" };
            l.AddRange(Enumerable.Repeat("0", 22));
            l.AddRange(new[] { "1", "*", "1", "*", "1", "30", "40", "1080", "755", "100", "900", "0", "0", "0", "0", "0" });
            l.AddRange("3573 5357 7074 10136 14074 18100 21074 24915 28074 3595 5357 7105 10133 14105 18107 21097 24927 28147".Split(' '));
            l.AddRange(new[] { "0", "127.0.0.1", "2237", "0", "0" });
            l.AddRange(Enumerable.Repeat("0", 15));
            foreach (var kv in set) l[kv.Key - 1] = kv.Value;
            return l.ToArray();
        }

        LC.LoopControl Start(Dictionary<int, string> set)
        {
            File.WriteAllLines(ini, IniLines(set));
            form = new LC.LoopControl();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        T F<T>(string name) => Priv.Get<T>(form, name);
        void Click(string handler) => Priv.Click(form, handler);

        // Bytes waiting in a port are handed to its DataReceived handler, as the serial-event launcher
        // does, then the UI thread runs what the handler posted.
        void Rx(string p, string frame)
        {
            var port = F<SerialPort>(p + "SerialPort");
            Assert.True(Ui.Until(() => port.BytesToRead >= frame.Length, 3000), p + " got nothing");
            while (port.BytesToRead > 0)
            {
                var t = Task.Run(() => Priv.Call(form, p + "SerialPort_DataReceived", port, null));
                Assert.True(t.Wait(3000), p + " handler blocked");
            }
            Ui.Pump(50);
        }

        void Type(string box, string text)
        {
            F<TextBox>(box).Text = text;
            Priv.Call(form, box + "_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        // ---- serial ports and loop modes ----

        // The last session comes back from the ini and both ports open with its settings; P1
        // disconnects again.
        [Fact]
        public void StartRestoresSessionAndConnectsBothPorts()
        {
            Pty p1 = NewPty("p1"), p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P1Baud] = "19200", [P1Data] = "7", [P1Stop] = "Two", [P1Parity] = "Even",
                [P1Hand] = "RequestToSend", [P1Dtr] = "On", [P2Port] = p2.Combo, [P1Auto] = "1", [P2Auto] = "1", [WinX] = "33", [WinY] = "44" });
            Assert.Equal(new Point(33, 44), form.Location);
            var port1 = F<SerialPort>("P1SerialPort");
            Assert.True(port1.IsOpen);
            Assert.Equal(p1.Near, port1.PortName);
            Assert.Equal(new object[] { 19200, 7, StopBits.Two, Parity.Even, Handshake.RequestToSend, true },
                new object[] { port1.BaudRate, port1.DataBits, port1.StopBits, port1.Parity, port1.Handshake, port1.DtrEnable });
            Assert.True(F<SerialPort>("P2SerialPort").IsOpen);
            Assert.False(F<Button>("P1ConnectButton").Enabled);
            Assert.False(F<ComboBox>("P1COMPort_cmbBox").Enabled);

            Click("P1Disconnect_Button_Click");
            Assert.False(port1.IsOpen);
            Assert.True(F<ComboBox>("P1COMPort_cmbBox").Enabled);
            Assert.True(F<Button>("P1ConnectButton").Enabled);
        }

        // Error path: a port that cannot be opened offers a retry; Yes tries again, No gives up
        // with the controls free.
        [Fact]
        public void FailedConnectOffersRetry()
        {
            var questions = new List<string>();
            Ui.WithDialogs(f =>
            {
                questions.Add(Ui.DialogText(f));
                f.DialogResult = questions.Count == 1 ? DialogResult.Yes : DialogResult.No;
                return true;
            }, () => Start(new Dictionary<int, string> { [P1Port] = Path.Combine(dir, "nothere") + " - none", [P1Auto] = "1" }));
            Assert.Equal(2, questions.Count);
            Assert.Contains("Serialport P1 is probably in use", questions[0]);
            Assert.False(F<SerialPort>("P1SerialPort").IsOpen);
            Assert.True(F<Button>("P1ConnectButton").Enabled);
            Assert.Equal("Serialport P1 Connection Error, probably already used!", F<ToolStripStatusLabel>("StatusInfo").Text);
        }

        // Error path: an ini with the wrong number of lines is offered to be replaced by a
        // default one of 90 lines.
        [Fact]
        public void CorruptIniIsReplacedByDefault()
        {
            File.WriteAllLines(ini, IniLines(new Dictionary<int, string>()).Take(89));
            string question = null;
            Ui.WithDialogs(f => { question = question ?? Ui.DialogText(f); f.DialogResult = DialogResult.Yes; return true; },
                () => { form = new LC.LoopControl(); });
            Assert.Contains("Found 89 out of 90 Lines", question);
            var lines = File.ReadAllLines(ini);
            Assert.Equal(90, lines.Length);
            Assert.Equal("1080", lines[WinX + 1]);
        }

        // Return sends the text with the chosen line end, received lines show with counters,
        // and the relay box copies each frame to the other port.
        [Fact]
        public void TerminalSendReceiveAndRelay()
        {
            Pty p1 = NewPty("p1"), p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P2Port] = p2.Combo, [P1Auto] = "1", [P2Auto] = "1", [P2EOL] = "4" });
            Type("P1SendTextBox", "ID");
            Assert.True(p1.WaitFor("ID\r\n"));
            Type("P2SendTextBox", "FA");
            Assert.True(p2.WaitFor("FA;"));

            F<CheckBox>("P1RerouteToP2checkBox").Checked = true;
            p1.Send("hello\r\n");
            Rx("P1", "hello\r\n");
            Assert.Contains("hello\r\n", F<TextBox>("P1RecvTextBox").Text);
            Assert.True(p2.WaitFor("hello\r\n"));

            F<CheckBox>("P2RerouteToP1checkBox").Checked = true;
            p2.Send("IF;");
            Rx("P2", "IF;");
            Assert.Contains("IF;", F<TextBox>("P2RecvTextBox").Text);
            Assert.True(p1.WaitFor("IF;"));

            Click("ClockTimer_Tick");
            Assert.Equal(new[] { "1", "2", "1", "2" }, new[] { "P1RXCommands", "P1TXCommands", "P2RXCommands", "P2TXCommands" }.Select(l => F<Label>(l).Text));
        }

        // In Baby-Loop mode the controller's FA; goes to the radio and the radio's answer comes
        // back only inside 6.6-29.8 MHz; Midi-Loop takes 3.5-14.5 MHz. The loop-mode click sets the
        // ';' ending in code.
        [Fact]
        public void BabyAndMidiLoopProxy()
        {
            Pty p1 = NewPty("p1"), p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P2Port] = p2.Combo, [P1Auto] = "1", [P2Auto] = "1" });
            Click("P1BabyLoopcheckBox_Click");
            Assert.True(F<CheckBox>("P2BabyLoopcheckBox").Checked);

            p2.Send("FA;");
            Rx("P2", "FA;");
            Assert.True(p1.WaitFor("FA;"));
            p1.Send("FA014074000;");
            Rx("P1", "FA014074000;");
            Assert.True(p2.WaitFor("FA014074000;"));

            // A frame too short for an answer shows as it came, and frames that came in one burst
            // are all read at its one event.
            p2.Clear();
            p1.Send("?;FA014074000;");
            var port1 = F<SerialPort>("P1SerialPort");
            Assert.True(Ui.Until(() => port1.BytesToRead >= 14, 3000));
            Priv.Call(form, "P1SerialPort_DataReceived", port1, null);
            Ui.Pump(50);
            Assert.Contains("?;\r\n", F<TextBox>("P1RecvTextBox").Text);
            Assert.True(p2.WaitFor("FA014074000;"));

            p2.Clear();
            p1.Send("FA003573000;");
            Rx("P1", "FA003573000;");
            Assert.Contains("Out off range for Baby-Loop", F<TextBox>("P1RecvTextBox").Text);
            Assert.False(p2.WaitFor("FA", 300));

            Click("P1BabyLoopcheckBox_Click");
            Click("P2MidiLoopcheckBox_Click");
            p1.Send("FA003573000;");
            Rx("P1", "FA003573000;");
            Assert.True(p2.WaitFor("FA003573000;"));
            p2.Clear();
            p1.Send("FA021074000;");
            Rx("P1", "FA021074000;");
            Assert.Contains("Out off range for Midi-Loop", F<TextBox>("P1RecvTextBox").Text);
            Assert.False(p2.WaitFor("FA", 300));
        }

        // + and - step 100 kHz inside the mode's range and send the FA set command to the radio
        // on release; held down they repeat.
        [Fact]
        public void HundredKilohertzButtonsSendToRadio()
        {
            Pty p1 = NewPty("p1"), p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P2Port] = p2.Combo, [P1Auto] = "1", [P2Auto] = "1", [P1Midi] = "1" });
            var down = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Click("Up100Khz_Click");
            Priv.Call(form, "Up100Khz_MouseUp", null, down);
            Assert.True(p1.WaitFor("FA003500000;"));

            Priv.Call(form, "Up100Khz_MouseDown", null, down);
            Assert.True(Ui.Until(() => F<TextBox>("P1SendTextBox").Text == "FA003700000;", 3000));
            Priv.Call(form, "Up100Khz_MouseUp", null, down);
            var sent = F<TextBox>("P1SendTextBox").Text;
            Assert.True(p1.WaitFor(sent));

            Click("Down100Khz_Click");
            Priv.Call(form, "Down100Khz_MouseUp", null, down);
            Assert.True(p1.WaitFor("FA" + (int.Parse(sent.Substring(2, 9)) - 100000).ToString("d9") + ";"));
        }

        // A gap of more than 0.58 s between the controller's queries turns the label red; with
        // Show tuning the TuneForm opens until the queries come again.
        [Fact]
        public void TuningGapShowsRedLabelAndTuneForm()
        {
            Pty p1 = NewPty("p1"), p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P2Port] = p2.Combo, [P2Auto] = "1", [P1Baby] = "1", [ShowTuning] = "1" });
            p2.Send("FA;");
            Rx("P2", "FA;");
            string shown = null;
            Form first = null;
            bool stuck = false;
            var deadline = DateTime.Now.AddSeconds(10);
            Ui.WithDialogs(f =>
            {
                if (f is LC.TuneForm && (first == null || f == first))
                {
                    if (first == null) { first = f; shown = Ui.DialogText(f); }
                    // The controller polls again: the tuning state clears and the form closes.
                    p2.Send("FA;");
                    Rx("P2", "FA;");
                    if (DateTime.Now > deadline)
                    {
                        // Still open long after the polls resumed: close it so the test fails instead of hanging.
                        stuck = true;
                        f.Close();
                    }
                }
                else if (f is LC.TuneForm)
                {
                    // The polls stopped again: a new tuning, not under test.
                    f.Close();
                }
                return true;
            }, () => { Thread.Sleep(700); Click("DataOrTuningtimer_Tick"); });
            Assert.Contains("Tuning Active!", shown);
            Assert.False(stuck, "the TuneForm did not close when the controller polled again");
            Assert.Equal(Color.Green, F<ToolStripStatusLabel>("DataOrTuninglabel").BackColor);

            Thread.Sleep(700);
            LC.Gl.TuningStop = true;
            Priv.Set(form, "ShowTuning", false);
            Click("DataOrTuningtimer_Tick");
            Assert.Equal(Color.Red, F<ToolStripStatusLabel>("DataOrTuninglabel").BackColor);
            Assert.True(LC.Gl.TuningActive);
        }

        // Loop-frequency mode answers the controller's FA; with the chosen frequency, eleven
        // times after each change: band buttons, the P2 box, and the +2 kHz offset, which a
        // second Return on the same box does not add again.
        [Fact]
        public void LoopFrequencyModeAnswersController()
        {
            Pty p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P2Port] = p2.Combo, [P2SetLoop] = "1", [FT8] = "0", [LastActive] = "3" });
            Assert.True(F<SerialPort>("P2SerialPort").IsOpen);
            for (int i = 0; i < 12; i++) { p2.Send("FA;"); Rx("P2", "FA;"); }
            Ui.Pump(100);
            Assert.Equal(11, p2.Got.Split(new[] { "FA007105000;" }, StringSplitOptions.None).Length - 1);
            Assert.Equal("", p2.Got.Replace("FA007105000;", ""));

            p2.Clear();
            Click("FT8_20_button_Click");
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014105000;"));

            p2.Clear();
            Type("P2SendTextBox", "10136");
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA010136000;"));

            p2.Clear();
            Click("P2OffSetCheckBox_Click");
            Type("P2SendTextBox", "10136");
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA010138000;"));

            p2.Clear();
            Priv.Call(form, "P2SendTextBox_KeyPress", null, new KeyPressEventArgs('\r'));
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA010138000;"));
        }

        // The bar opens, shows the main window's state, its band buttons set the loop, it is
        // dragged and its place is saved; Re-tune moves the loop up 0.5 % and back.
        [Fact]
        public void ButtonBarSetsLoopDragsAndRetunes()
        {
            Pty p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P2Port] = p2.Combo, [P2SetLoop] = "1", [FT8] = "0", [Extra] = "1", [LastActive] = "3" });
            var bar = Application.OpenForms.OfType<LC.ButtonForm>().Single();
            Ui.Pump(300);
            Assert.Equal("7105 Khz", Priv.Get<Label>(bar, "LastSetFrequency").Text);
            Assert.Equal("Not active", Priv.Get<Label>(bar, "IDLabel").Text);

            Priv.Click(bar, "FT8_20_button_Click");
            Click("ClockTimer_Tick");
            p2.Clear();
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014105000;"));

            var grab = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Cursor.Position = new Point(bar.Left + 5, bar.Top + 5);
            Priv.Call(bar, "Move_MouseDown", null, grab);
            Cursor.Position = new Point(300, 200);
            Ui.Pump(50);
            Priv.Call(bar, "Move_MouseMove", null, grab);
            Priv.Call(bar, "Move_MouseUp", null, grab);
            Assert.Equal(300 - LC.Gl.BPosXOffset, bar.Left);
            Assert.Equal(200 - LC.Gl.BPosYOffset, bar.Top);
            Click("ExtraButtonsCheckBox_Click");
            Assert.True(Ui.Until(() => bar.IsDisposed || !bar.Visible, 2000));
            Click("ExitButton_Click");
            var lines = File.ReadAllLines(ini);
            Assert.Equal((300 - LC.Gl.BPosXOffset).ToString(), lines[BarX - 1]);
            Assert.Equal((200 - LC.Gl.BPosYOffset).ToString(), lines[BarY - 1]);
        }

        // Re-tune sets the loop 0.5 % above the band frequency, then back.
        [Fact]
        public void RetuneRocksLoopAndBack()
        {
            Pty p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P2Port] = p2.Combo, [P2SetLoop] = "1", [FT8] = "0", [Extra] = "1", [LastActive] = "5" });
            var bar = Application.OpenForms.OfType<LC.ButtonForm>().Single();
            Priv.Click(bar, "FT8_RT_button_Click");
            Click("ClockTimer_Tick");
            p2.Clear();
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014175000;"));   // 14105 + 14105 / 200
            Priv.Click(bar, "ReTuneTimer_Tick");
            Click("ClockTimer_Tick");
            p2.Clear();
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014105000;"));
        }

        // The status strip shows the clock and uptime; Exit closes the ports and saves the
        // ini, and a new start comes back with the same settings.
        [Fact]
        public void ExitSavesSettingsThatSurviveRestart()
        {
            Pty p1 = NewPty("p1");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo, [P1Auto] = "1" });
            Click("ClockTimer_Tick");
            Assert.StartsWith("Active: 0 00:00:0", F<ToolStripStatusLabel>("StatusActiveLabel").Text);
            Assert.Contains(DateTime.Now.Year.ToString(), F<ToolStripStatusLabel>("StatusDateTime").Text);

            F<ComboBox>("P1BaudRate_cmbBox").Text = "38400";
            F<CheckBox>("P1RerouteToP2checkBox").Checked = true;
            form.Location = new Point(77, 88);
            var port1 = F<SerialPort>("P1SerialPort");
            Click("ExitButton_Click");
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.False(port1.IsOpen);

            form = new LC.LoopControl();
            Assert.Equal("38400", F<ComboBox>("P1BaudRate_cmbBox").Text);
            Assert.True(F<CheckBox>("P1RerouteToP2checkBox").Checked);
            Assert.Equal(new Point(77, 88), form.Location);
            Assert.True(F<SerialPort>("P1SerialPort").IsOpen);
        }

        // Restart frees the ports and starts the program anew; the new instance ignores the old
        // one's close request (it has no window yet), opens with the saved settings and later
        // closes through its own closing.
        [Fact]
        public void RestartFreesPortsAndStartsNewInstance()
        {
            Pty p1 = NewPty("p1");
            Start(new Dictionary<int, string> { [P1Port] = p1.Combo });
            Click("P1Connect_Button_Click");
            var port1 = F<SerialPort>("P1SerialPort");
            Assert.True(port1.IsOpen);
            F<ComboBox>("P2BaudRate_cmbBox").Text = "4800";
            int me = Process.GetCurrentProcess().Id;
            long log = Programs.LogLength("LoopControl");
            Click("RestartButton_Click");
            Assert.False(port1.IsOpen);
            int[] child = null;
            try
            {
                Assert.True(Ui.Until(() => (child = Programs.StartedBy(me, "LoopControl.exe")).Length == 1, 3000));
                Assert.True(Ui.Until(() => Programs.LogSince("LoopControl", log).Contains("LoopControl utility App Started."), 20000));
                Ui.Pump(4000);
                Assert.Single(Programs.StartedBy(me, "LoopControl.exe"));

                Process.GetProcessById(child[0]).CloseMainWindow();
                Assert.True(Ui.Until(() => Programs.StartedBy(me, "LoopControl.exe").Length == 0, 10000));
                Assert.Contains("Serialport Window is Closed", Programs.LogSince("LoopControl", log));
                Assert.Equal("4800", File.ReadAllLines(ini)[P2Baud - 1]);
            }
            finally
            {
                Programs.Kill(me, "LoopControl.exe");
            }
        }

        // ---- WSJT-X UDP link ----

        LC.LoopControl StartUdp(WsjtPeer peer, Pty p2, Dictionary<int, string> more = null)
        {
            var set = new Dictionary<int, string> { [P2Port] = p2.Combo, [P2SetLoop] = "1", [IP] = "127.0.0.1", [Port] = peer.ListenPort.ToString(), [LastActive] = "3" };
            if (more != null) foreach (var kv in more) set[kv.Key] = kv.Value;
            return Start(set);
        }

        WsjtPeer NewPeer() { var p = new WsjtPeer(WsjtPeer.FreePort()); owned.Add(p); return p; }

        // Heartbeats give the ID label and the n/15 count; after 20 s without one the link
        // shows the loss, counts a restart and listens again.
        [Fact]
        public void HeartbeatKeepsLinkAndItsLossRestartsUdp()
        {
            var peer = NewPeer();
            StartUdp(peer, NewPty("p2"));
            peer.Heartbeat("WSJT-X");
            Assert.True(Ui.Until(() => LC.Gl.SoftwareID == "WSJT-X", 3000));
            Click("ClockTimer_Tick");
            Assert.Equal("WSJT-X ", F<ToolStripStatusLabel>("ConnectLabel").Text);
            Assert.Equal("1/15 ", F<ToolStripStatusLabel>("HBLabel").Text);

            LC.Gl.PatienceStop = true;
            string wait = null;
            Ui.WithDialogs(f => { if (f is LC.WaitForm) wait = wait ?? Ui.DialogText(f); return true; }, () =>
                Assert.True(Ui.Until(() => F<ToolStripStatusLabel>("RestartUDPlabel").Text == "1", 25000)));
            Assert.Equal("Not connected", LC.Gl.SoftwareID);
            Assert.Contains("Reinitializing Network", wait);
            Assert.Equal("No HeartBeat Signal received!", F<ToolStripStatusLabel>("StatusInfo").Text);
            peer.Heartbeat("JTDX");
            Assert.True(Ui.Until(() => LC.Gl.SoftwareID == "JTDX", 3000));
        }

        // With Auto on, a status whose dial frequency moves to another band sets the loop there.
        [Fact]
        public void AutoTuneFollowsDialFrequency()
        {
            var peer = NewPeer();
            var p2 = NewPty("p2");
            StartUdp(peer, p2, new Dictionary<int, string> { [AutoFreq] = "1" });
            peer.Status("WSJT-X", 14074000, false, false);
            Assert.True(Ui.Until(() => LC.Gl.ButtonLastActive == 5, 3000));
            p2.Clear();
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014074000;"));
            Assert.Equal("14074", LC.Gl.FTx20);
        }

        // Clear and Stop TX go to the sender as type 3 and type 8 with its id; Re-tune halts TX
        // three times while Tx is enabled.
        [Fact]
        public void ClearStopAndRetuneHaltGoToSender()
        {
            var peer = NewPeer();
            StartUdp(peer, NewPty("p2"), new Dictionary<int, string> { [Extra] = "1" });
            peer.Status("WSJT-X", 7074000, true, false);
            Assert.True(Ui.Until(() => LC.Gl.TxEnabled, 3000));
            Click("ClockTimer_Tick");
            Assert.True(F<ToolStripMenuItem>("ClearMenuItem").Enabled);

            Click("ClearMenuItem_Click");
            var m = peer.Receive();
            Assert.Equal(3u, m.Item1);
            Assert.Equal("WSJT-X", m.Item2);
            Click("StopTXMenuItem_Click");
            m = peer.Receive();
            Assert.Equal(8u, m.Item1);
            Assert.Equal(new byte[] { 0 }, m.Item3);

            var bar = Application.OpenForms.OfType<LC.ButtonForm>().Single();
            Priv.Click(bar, "FT8_RT_button_Click");
            Click("ClockTimer_Tick");
            for (int i = 0; i < 3; i++) Assert.Equal(8u, peer.Receive().Item1);
        }

        // The menu stops and starts UDP, restarts it, and the FT8/VarAC switch turns it off and on.
        [Fact]
        public void MenuAndModeSwitchStopAndStartUdp()
        {
            var peer = NewPeer();
            StartUdp(peer, NewPty("p2"));
            var menu = F<ToolStripMenuItem>("RUDPMenuItem");
            Assert.True(F<bool>("UDP1_Running"));
            Click("RUDPMenuItem_Click");
            Assert.False(F<bool>("UDP1_Running"));
            Assert.Equal("Start UDP connections", menu.Text);
            peer.Heartbeat("WSJT-X");
            Ui.Pump(300);
            Assert.Equal("Not active", LC.Gl.SoftwareID);

            Click("RUDPMenuItem_Click");
            Assert.Equal("Stop all UDP connections", menu.Text);
            Click("initUDPMenuItem_Click");
            peer.Heartbeat("WSJT-X");
            Assert.True(Ui.Until(() => LC.Gl.SoftwareID == "WSJT-X", 3000));

            Click("ModeSelectButton_Click");
            Assert.False(F<bool>("UDP1_Running"));
            Assert.Equal("Switch to FT8 mode", F<Button>("ModeSelectButton").Text);
            Click("ModeSelectButton_Click");
            Assert.True(F<bool>("UDP1_Running"));
            peer.Heartbeat("JTDX");
            Assert.True(Ui.Until(() => LC.Gl.SoftwareID == "JTDX", 3000));
        }

        // Set IP and Port moves the listener and the ini keeps the new address.
        [Fact]
        public void SetIPAndPortMovesListenerAndIsSaved()
        {
            var old = NewPeer();
            StartUdp(old, NewPty("p2"));
            var peer = NewPeer();
            Ui.WithDialogs(f =>
            {
                if (!(f is LC.IPPortForm)) return false;
                Priv.Get<TextBox>(f, "IPTextBox").Text = "127.0.0.1";
                Priv.Get<TextBox>(f, "PortTextBox").Text = peer.ListenPort.ToString();
                Priv.Click(f, "OKButton_Click");
                return true;
            }, () => Click("SetIPPortMenuItem_Click"));
            Assert.Equal(peer.ListenPort, LC.Gl.RW1_Port);
            Assert.Equal(peer.ListenPort.ToString(), File.ReadAllLines(ini)[Port - 1]);
            peer.Heartbeat("WSJT-X");
            Assert.True(Ui.Until(() => LC.Gl.SoftwareID == "WSJT-X", 3000));
        }

        // Right click on 80 m starts the motor test (Midi-Loop open end first); another band
        // button ends it.
        [Fact]
        public void MotorTestRunsUntilAnotherBand()
        {
            var p2 = NewPty("p2");
            Start(new Dictionary<int, string> { [P2Port] = p2.Combo, [P2SetLoop] = "1", [FT8] = "0" });
            Priv.Call(form, "FT8_80_button_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Click("ClockTimer_Tick");
            Assert.StartsWith("Motor test is active", F<ToolStripStatusLabel>("StatusInfo").Text);
            p2.Clear();
            p2.Send("FA;"); Rx("P2", "FA;");
            Assert.True(p2.WaitFor("FA014400000;"));

            Click("FT8_40_button_Click");
            Click("ClockTimer_Tick");
            Assert.Equal("Loop frequency mode is changed!", F<ToolStripStatusLabel>("StatusInfo").Text);
            Assert.False(F<bool>("MotorLoop"));
        }
    }
}
