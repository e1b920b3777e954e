using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenveTec;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Text read from P0 that has no closing ";" yet.
        /// </summary>
        private string P0RXBuffer = "";

        /// <summary>
        /// WriteToReadFromSerial waits for an answer that starts with ReplyWanted. The receiving
        /// side (the serial event thread or ReceiveCAT) stores the first match in ReplyFound, so
        /// the wait does not need the UI thread.
        /// </summary>
        private readonly object ReplyLock = new object();
        private string ReplyWanted = null;
        private string ReplyFound = null;

        #region Send CAT commands to the transceiver
        /// <summary>
        /// Sends CAT text to the radio. In serial mode it goes straight to P0. In UDP or TCP mode
        /// the access code is put in front and the whole is sent to RemoteIP:RemotePort, one
        /// datagram or one TCP connection per message, as SerialServer expects.
        /// </summary>
        private void P0WriteToSerial(string CatCommands)
        {
            if (Gl.P0SerialUsed)
            {
                // Nothing is written while P0 is closed (before Connect or after Disconnect).
                if (P0SerialPort.IsOpen)
                {
                    P0SerialPort.Write(CatCommands);
                    Gl.P0TXLineCnt++;
                    Gl.SerialP0Port.InfoFormat("P0 TX: " + CatCommands);
                }
                return;
            }

            // The network is used only while P0SerialControl has it connected.
            if (!Gl.NetworkActive) return;

            byte[] SendData = Encoding.ASCII.GetBytes(Gl.AcceptCode + CatCommands);

            if (Gl.TCPIPUsed)
            {
                try
                {
                    using (var Cat_TCP_Send_Client = new TcpClient(Gl.RemoteIP, int.Parse(Gl.RemotePort)))
                    {
                        Cat_TCP_Send_Client.GetStream().Write(SendData, 0, SendData.Length);
                    }
                    Cat_TCP_TX_CommandCnt++;
                    Gl.SerialP0Port.InfoFormat("TCP TX: " + CatCommands);
                }
                catch (SocketException)
                {
                    Cat_TCP_TX_FailCnt++;
                    Gl.SerialP0Port.InfoFormat("CAT TCPIP to Remote failed: " + CatCommands);
                }
            }

            if (Gl.UDPUsed)
            {
                try
                {
                    using (var Cat_UDP_Send_Client = new UdpClient())
                    {
                        Cat_UDP_Send_Client.Send(SendData, SendData.Length, new IPEndPoint(IPAddress.Parse(Gl.RemoteIP), int.Parse(Gl.RemotePort)));
                    }
                    Cat_UDP_TX_CommandCnt++;
                    Gl.SerialP0Port.InfoFormat("UDP TX: " + CatCommands);
                }
                catch (SocketException)
                {
                    Cat_UDP_TX_FailCnt++;
                    Gl.SerialP0Port.InfoFormat("CAT UDP to Remote failed: " + CatCommands);
                }
            }
        }

        /// <summary>
        /// Sends CatCommand and waits for the answer that starts with ReplyStart: first FirstWait
        /// ms, then up to ReadTries times NextWait ms. Returns that answer with its ";", or ""
        /// when none came in time.
        /// </summary>
        private string WriteToReadFromSerial(string CatCommand, int ReadTries, int FirstWait, int NextWait, string ReplyStart)
        {
            string Answer;

            lock (ReplyLock)
            {
                ReplyWanted = ReplyStart;
                ReplyFound = null;
            }

            P0WriteToSerial(CatCommand);
            Thread.Sleep(FirstWait);

            for (int i = 0; i < ReadTries; i++)
            {
                lock (ReplyLock)
                {
                    if (ReplyFound != null) break;
                }
                Thread.Sleep(NextWait);
            }

            lock (ReplyLock)
            {
                Answer = ReplyFound ?? "";
                ReplyWanted = null;
            }

            if (Answer.Length == 0) Gl.SerialP0Port.InfoFormat("No answer on " + CatCommand);
            return Answer;
        }
        #endregion

        #region Receive CAT answers from the transceiver
        /// <summary>
        /// P0 answers are cut at each ";". Each answer is offered to a waiting
        /// WriteToReadFromSerial here and parsed on the UI thread.
        /// </summary>
        private void P0SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!P0SerialPort.IsOpen) return;

            P0RXBuffer += P0SerialPort.ReadExisting();

            int End;
            while ((End = P0RXBuffer.IndexOf(';')) >= 0)
            {
                string Answer = P0RXBuffer.Substring(0, End + 1);
                P0RXBuffer = P0RXBuffer.Substring(End + 1);

                ReplyCheck(Answer);
                BeginInvoke(new Action<string>(CATAnswer), Answer);
            }
        }

        /// <summary>
        /// The CAT listener for UDP and TCP mode on LocalIP:LocalPort. SerialServer sends every
        /// answer without its ";", one datagram or one TCP connection each; the ";" is put back so
        /// the parser sees every answer in one form. The listener is polled every 100 ms, so a
        /// CancelAsync ends it and frees the port.
        /// </summary>
        private void ReceiveCAT_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            var Cat_listener_EP = new IPEndPoint(IPAddress.Parse(Gl.LocalIP), int.Parse(Gl.LocalPort));

            if (Gl.TCPIPUsed)
            {
                var Cat_TCP_listener = new TcpListener(Cat_listener_EP);
                Cat_TCP_listener.Start();
                try
                {
                    while (!worker.CancellationPending)
                    {
                        if (!Cat_TCP_listener.Server.Poll(100000, SelectMode.SelectRead)) continue;

                        try
                        {
                            using (TcpClient client = Cat_TCP_listener.AcceptTcpClient())
                            {
                                client.ReceiveTimeout = 1000;
                                string Answer = new StreamReader(client.GetStream(), Encoding.ASCII).ReadToEnd();
                                Cat_TCP_RX_CommandCnt++;
                                CATReceived(worker, Answer + ";");
                            }
                        }
                        catch (IOException)
                        {
                            Cat_TCP_RX_FailCnt++;
                            Gl.SerialP0Port.InfoFormat("CAT TCPIP Read buffer failed.");
                        }
                    }
                }
                finally
                {
                    Cat_TCP_listener.Stop();
                }
            }

            if (Gl.UDPUsed)
            {
                using (var Cat_UDP_listener = new UdpClient(Cat_listener_EP))
                {
                    var Cat_UDP_Remote_EP = new IPEndPoint(IPAddress.Any, 0);

                    while (!worker.CancellationPending)
                    {
                        if (!Cat_UDP_listener.Client.Poll(100000, SelectMode.SelectRead)) continue;

                        try
                        {
                            byte[] Cat_UDP_Recv_Bytes = Cat_UDP_listener.Receive(ref Cat_UDP_Remote_EP);
                            Cat_UDP_RX_CommandCnt++;
                            CATReceived(worker, Encoding.ASCII.GetString(Cat_UDP_Recv_Bytes) + ";");
                        }
                        catch (SocketException)
                        {
                            Cat_UDP_RX_FailCnt++;
                            Gl.SerialP0Port.InfoFormat("CAT UDP from Remote failed.");
                        }
                    }
                }
            }

            e.Cancel = worker.CancellationPending;
        }

        private void CATReceived(BackgroundWorker worker, string Answer)
        {
            ReplyCheck(Answer);
            worker.ReportProgress(0, Answer);
        }

        /// <summary>
        /// Runs on the UI thread for each answer ReceiveCAT reports.
        /// </summary>
        private void ReceiveCAT_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            CATAnswer((string)e.UserState);
        }

        private void ReplyCheck(string Answer)
        {
            lock (ReplyLock)
            {
                if (ReplyWanted != null && ReplyFound == null && Answer.StartsWith(ReplyWanted)) ReplyFound = Answer;
            }
        }

        /// <summary>
        /// The one parser of the radio's answers ("FA014250000;", "MD02;", "BY10;" ...). It counts
        /// and shows every answer, marks the link started on the first answer after Connect, and
        /// puts what the radio reports where the forms read it.
        /// </summary>
        private void CATAnswer(string Answer)
        {
            Gl.P0RXLineCnt++;
            Gl.SerialP0Port.InfoFormat("P0 RX: " + Answer);

            if (RecieveForm.TB1 != null && !RecieveForm.TB1.IsDisposed) RecieveForm.TB1.AppendText(Answer + "\r\n");

            // The first answer after Connect shows the radio is there: P0SerialControl closes on
            // it, and the close sequence sends its TX-off commands.
            if (Gl.P0SerialUsed && Gl.P0SerialActive && !Gl.P0SerialStarted)
            {
                Gl.P0SerialStarted = true;
                Gl.DaltezoRunning = true;
                Gl.Program.InfoFormat("Transceiver answers on P0Serialport.");
            }

            if ((Gl.UDPUsed || Gl.TCPIPUsed) && Gl.NetworkActive && !Gl.NetworkStarted)
            {
                Gl.NetworkStarted = true;
                Gl.DaltezoRunning = true;
                Gl.Program.InfoFormat("Transceiver answers on the Network.");
            }

            if (Answer.Length < 4) return;
            string Value = Answer.Substring(2, Answer.Length - 3);

            switch (Answer.Substring(0, 2))
            {
                // A frequency set in the VFO editors waits in FrequencyA/B for FastTimer to send it.
                case "FA":
                    if (int.TryParse(Value, out int FrequencyA) && !Gl.LoadFrequencyA)
                    {
                        Gl.FrequencyA = FrequencyA;
                        Gl.MFrequencyVFOA = FrequencyA;
                        Gl.BandAFit = BandFit(FrequencyA);
                        VFOA1.Text = FrequencyText(FrequencyA);
                    }
                    break;

                case "FB":
                    if (int.TryParse(Value, out int FrequencyB) && !Gl.LoadFrequencyB)
                    {
                        Gl.FrequencyB = FrequencyB;
                        Gl.BandBFit = BandFit(FrequencyB);
                        VFOB1.Text = FrequencyText(FrequencyB);
                    }
                    break;

                // "MD0" + mode code: the mode button of that code is marked green, as a click on
                // it does.
                case "MD":
                    Button[] ModeButtons = { Mode1, Mode2, Mode3, Mode4, Mode5, Mode6, Mode7, Mode8, Mode9, Mode10, Mode11, Mode12, Mode13, Mode14 };
                    for (int Row = 0; Row < ModeButtons.Length; Row++)
                    {
                        if (Value.EndsWith(Gl.ModeSelect2D[Row, 0]) && ModeButtons[Row].FlatAppearance.BorderColor != Color.Green)
                        {
                            ModeBorderReset();
                            ModeButtons[Row].FlatAppearance.BorderColor = Color.Green;
                        }
                    }
                    break;

                case "AI":
                    int.TryParse(Value, out Gl.AI_Active[0]);
                    break;

                case "FS":
                    int.TryParse(Value, out Gl.FS_Active[0]);
                    break;

                case "SC":
                    int.TryParse(Value, out Gl.SC_Active[0]);
                    break;

                // "BY10;" is busy (squelch open), "BY00;" is not. A change is handed on to the
                // RX LED of RemoteAudio.
                case "BY":
                    if (Gl.ScanBusyFound != Value.StartsWith("1")) RXLEDWrite.Start();
                    Gl.ScanBusyFound = Value.StartsWith("1");
                    break;

                // "TX0;" is receive, "TX1;" and "TX2;" transmit. A change is handed on to the TX
                // LED of RemoteAudio and to FenveTec_Audio.
                case "TX":
                    if (Gl.TXActive != !Value.StartsWith("0"))
                    {
                        TXLEDWrite.Start();
                        IPCWrite.Start();
                    }
                    Gl.TXActive = !Value.StartsWith("0");
                    break;

                // The memory channel in use, kept whole ("MC001;") to be sent back after a
                // download or upload.
                case "MC":
                    Gl.ActiveMemory = Answer;
                    break;
            }
        }

        /// <summary>
        /// True when the frequency lies in one of the regular bands, rows 0 to 14 of BandSelect6D
        /// (edges included), as the VFO-A editor decides it.
        /// </summary>
        private static bool BandFit(int Frequency)
        {
            for (int Row = 0; Row < 15; Row++)
            {
                if (Frequency >= int.Parse(Gl.BandSelect6D[Row, 3]) && Frequency <= int.Parse(Gl.BandSelect6D[Row, 4])) return true;
            }
            return false;
        }

        /// <summary>
        /// 14250000 shows as "014.250.000".
        /// </summary>
        private static string FrequencyText(int Frequency)
        {
            string Digits = Frequency.ToString("d9");
            return Digits.Substring(0, 3) + "." + Digits.Substring(3, 3) + "." + Digits.Substring(6, 3);
        }
        #endregion

        #region Timers
        /// <summary>
        /// The info polling: while the UpdateTimer runs the radio is asked for both VFOs, the mode,
        /// busy and transmit, and the parser puts the answers in place.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            P0WriteToSerial("FA;FB;MD0;BY;TX;");
        }

        /// <summary>
        /// Clock, active time and the transmit time-outs. ClockTimer keeps running while the P0 dialog is open
        /// (DisableScreenActivity), so it also asks a just connected radio for its frequency until
        /// the first answer marks the link started; in network mode it starts the CAT listener
        /// first.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            ClockLabel.Text = ClockText();
            Gl.PastTime1 = Gl.Watch1.Elapsed;
            StatusActiveLabel.Text = "Active: " + $"{Gl.PastTime1.Hours:00}:{Gl.PastTime1.Minutes:00}:{Gl.PastTime1.Seconds:00}";

            if (Gl.P0SerialUsed && Gl.P0SerialActive && !Gl.P0SerialStarted)
            {
                P0WriteToSerial("FA;");
            }

            if ((Gl.UDPUsed || Gl.TCPIPUsed) && Gl.NetworkActive && !Gl.NetworkStarted)
            {
                if (!ReceiveCAT.IsBusy) ReceiveCAT.RunWorkerAsync();
                P0WriteToSerial("FA;");
            }

            TransmitTimeouts();
        }
        #endregion
    }
}
