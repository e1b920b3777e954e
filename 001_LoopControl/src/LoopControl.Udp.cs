using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LoopControl
{
    public partial class LoopControl : Form
    {
        // WSJT-X/JTDX network messages: big-endian, magic, schema, type, id, then the fields of the type.
        public const uint WSJT_Magic = 0xADBCCBDA;
        public const uint WSJT_Schema = 2;

        /// <summary>
        /// Opens the UDP receiver on Gl.RWM1_IP / Gl.RW1_Port (a multicast address is joined, a unicast
        /// address is bound) and the sender, and starts the receive task. Runs only from the stopped
        /// state (UDP1_Ended true, UDP1_Running false).
        /// </summary>
        public void InitializeUDP()
        {
            if (UDP1_Ended == true && UDP1_Running == false)
            {
                UDP1_RWM_IP = IPAddress.Parse(Gl.RWM1_IP);
                UDP1_RW_Port = Gl.RW1_Port;
                UDP1_ReadM_EP = new IPEndPoint(UDP1_RWM_IP, UDP1_RW_Port);

                // 224.0.0.0 - 239.255.255.255 is multicast
                bool Multicast = UDP1_RWM_IP.AddressFamily == AddressFamily.InterNetwork &&
                    UDP1_RWM_IP.GetAddressBytes()[0] >= 224 && UDP1_RWM_IP.GetAddressBytes()[0] <= 239;
                if (Multicast) { UDP1_RWL_IP = IPAddress.Any; }
                else { UDP1_RWL_IP = UDP1_RWM_IP; }

                UDP1_Read = new UdpClient();
                UDP1_Read.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // The receive wait is limited so the task sees a stop request.
                UDP1_Read.Client.ReceiveTimeout = 500;
                UDP1_Read.Client.Bind(new IPEndPoint(UDP1_RWL_IP, UDP1_RW_Port));
                if (Multicast) { UDP1_Read.JoinMulticastGroup(UDP1_RWM_IP); }

                UDP1_Send = new UdpClient();

                UDP1_Ended = false;
                UDP1_Running = true;
                Cancel_UDP1_Task = new CancellationTokenSource();
                CancellationToken Token = Cancel_UDP1_Task.Token;
                UDP1_Task = Task.Run(() => UDP1_Receive(Token));
                // The heartbeat watch starts now; each heartbeat restarts it.
                Watch4.Restart();
                Program.InfoFormat("UDP1 Network started on IP: " + Gl.RWM1_IP + " on port " + Gl.RW1_Port + ".");
            }
        }

        /// <summary>
        /// Stops the receive task and closes both sockets; safe when UDP never started.
        /// </summary>
        public void DisableUDP()
        {
            UDP1_Running = false;
            if (Cancel_UDP1_Task != null) { Cancel_UDP1_Task.Cancel(); }
            if (UDP1_Read != null) { UDP1_Read.Close(); }
            if (UDP1_Task != null) { UDP1_Task.Wait(2000); }
            if (UDP1_Send != null) { UDP1_Send.Close(); }
            UDP1_Ended = true;
            Gl.TxEnabled = false;
            Gl.TxRunning = false;
            Watch4.Reset();
            Program.InfoFormat("UDP1 Network stopped.");
        }

        /// <summary>
        /// Receive task: reads datagrams until DisableUDP stops it.
        /// </summary>
        private void UDP1_Receive(CancellationToken Token)
        {
            IPEndPoint Sender = new IPEndPoint(IPAddress.Any, 0);
            while (UDP1_Running == true && !Token.IsCancellationRequested)
            {
                try
                {
                    UDP1_Read_Bytes = UDP1_Read.Receive(ref Sender);
                    UDP1_Read_Counter++;
                    DecodeWSJTMessage(UDP1_Read_Bytes, Sender);
                }
                catch (SocketException ex)
                {
                    // A timeout only gives the loop a look at the stop request.
                    if (ex.SocketErrorCode != SocketError.TimedOut && ex.SocketErrorCode != SocketError.WouldBlock)
                    {
                        UDP1_Read_FailCount++;
                    }
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                catch (Exception)
                {
                    // A datagram too short for its type.
                    UDP1_Read_FailCount++;
                }
            }
            UDP1_Ended = true;
        }

        /// <summary>
        /// Decodes Heartbeat (type 0) and Status (type 1); other types are ignored. The results are
        /// handed to the UI thread.
        /// </summary>
        private void DecodeWSJTMessage(byte[] Buf, IPEndPoint Sender)
        {
            StartPos = 0;
            if (GetUInt32(Buf) != WSJT_Magic) { return; }
            GetUInt32(Buf);                                 // schema
            uint MessageType = GetUInt32(Buf);
            string Id = GetUtf8(Buf);
            IPEndPoint From = new IPEndPoint(Sender.Address, Sender.Port);

            switch (MessageType)
            {
                case 0:
                    {
                        // Heartbeat: maximum schema, version, revision
                        GetUInt32(Buf);
                        string RemoteVersion = GetUtf8(Buf);
                        this.BeginInvoke(new EventHandler((object s, System.EventArgs a) =>
                        {
                            if (UDP1_Running == false) { return; }
                            Watch4.Restart();
                            WhatSoftware = Id + " " + RemoteVersion;
                            SetRemote(Id, From);
                        }));
                        break;
                    }
                case 1:
                    {
                        // Status: dial frequency (Hz), mode, DX call, report, Tx mode, Tx enabled,
                        // transmitting
                        long DialFrequency = (long)GetUInt64(Buf);
                        for (int i = 0; i < 4; i++) { MBuf[i] = GetUtf8(Buf); }
                        bool TxEnabled = Buf[StartPos++] != 0;
                        bool Transmitting = Buf[StartPos++] != 0;
                        this.BeginInvoke(new EventHandler((object s, System.EventArgs a) =>
                        {
                            if (UDP1_Running == false) { return; }
                            Gl.TxEnabled = TxEnabled;
                            Gl.TxRunning = Transmitting;
                            SetRemote(Id, From);
                            // A new dial frequency is handed to auto tuning in kHz, e.g. 14074000 -> "14074".
                            SoftFreqLong = DialFrequency;
                            if (SoftFreqLong != SoftFreqLongOld)
                            {
                                SoftFreqLongOld = SoftFreqLong;
                                SoftFreqStr = (SoftFreqLong / 1000).ToString();
                                Program.InfoFormat(Id + " dial frequency: " + SoftFreqLong.ToString() + " Hz.");
                            }
                        }));
                        break;
                    }
            }
        }

        /// <summary>
        /// Takes the id and the address of the program heard; the Clear and Halt Tx messages are
        /// built for it and sent back to that address.
        /// </summary>
        private void SetRemote(string Id, IPEndPoint From)
        {
            // A message handed on just before DisableUDP is dropped.
            if (UDP1_Running == false) { return; }
            if (!Id.Equals(UniqueKey) || UDP1_ReadL_EP == null || !From.Equals(UDP1_ReadL_EP))
            {
                Program.InfoFormat("UDP1 connected to " + Id + " at " + From.ToString() + ".");
            }
            UniqueKey = Id;
            Gl.SoftwareID = Id;
            UDP1_ReadL_EP = From;
            UDP1_Send_Bytes_3 = EncodeWSJTMessage(3, 0);       // Clear, window 0 = Band Activity
            UDP1_Send_Bytes_8 = EncodeWSJTMessage(8, 0);       // Halt Tx, auto only = false
            MessageRelease = true;
        }

        /// <summary>
        /// Builds a message of the given type to UniqueKey with one byte of payload.
        /// </summary>
        private byte[] EncodeWSJTMessage(uint MessageType, byte Value)
        {
            byte[] IdBytes = Encoding.UTF8.GetBytes(UniqueKey);
            using (MemoryStream MS = new MemoryStream())
            {
                PutUInt32(MS, WSJT_Magic);
                PutUInt32(MS, WSJT_Schema);
                PutUInt32(MS, MessageType);
                PutUInt32(MS, (uint)IdBytes.Length);
                MS.Write(IdBytes, 0, IdBytes.Length);
                MS.WriteByte(Value);
                return MS.ToArray();
            }
        }

        private void PutUInt32(MemoryStream MS, uint Value)
        {
            Endian = BitConverter.GetBytes(Value);
            Array.Reverse(Endian);
            MS.Write(Endian, 0, 4);
        }

        private uint GetUInt32(byte[] Buf)
        {
            TmpUInt32 = ((uint)Buf[StartPos] << 24) | ((uint)Buf[StartPos + 1] << 16) | ((uint)Buf[StartPos + 2] << 8) | Buf[StartPos + 3];
            StartPos += 4;
            return TmpUInt32;
        }

        private ulong GetUInt64(byte[] Buf)
        {
            TmpUInt64 = ((ulong)GetUInt32(Buf) << 32);
            TmpUInt64 = TmpUInt64 | GetUInt32(Buf);
            return TmpUInt64;
        }

        /// <summary>
        /// A utf8 field: length, then the bytes; length 0xFFFFFFFF is a null string.
        /// </summary>
        private string GetUtf8(byte[] Buf)
        {
            uint Length = GetUInt32(Buf);
            if (Length == 0xFFFFFFFF) { return ""; }
            TmpStr = Encoding.UTF8.GetString(Buf, StartPos, (int)Length);
            StartPos += (int)Length;
            return TmpStr;
        }

        private void RUDPMenuItem_Click(object sender, EventArgs e)
        {
            if (UDP1_Running == true)
            {
                MessageRelease = false;
                ClearMenuItem.Enabled = false;
                StopTXMenuItem.Enabled = false;
                RUDPMenuItem.Text = "Start UDP connections";
                DisableUDP();
            }
            else
            {
                RUDPMenuItem.Text = "Stop all UDP connections";
                InitializeUDP();
            }
        }

        /// <summary>
        /// Restarts UDP; also called by the heartbeat watch with null arguments.
        /// </summary>
        private void initUDPMenuItem_Click(object sender, EventArgs e)
        {
            MessageRelease = false;
            DisableUDP();
            RUDPMenuItem.Text = "Stop all UDP connections";
            InitializeUDP();
        }

        private void ClearMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UDP1_Send.Send(UDP1_Send_Bytes_3, UDP1_Send_Bytes_3.Length, UDP1_ReadL_EP);
                UDP1_Send_Counter++;
                Program.InfoFormat("Sending Clear message 3 to " + UDP1_ReadL_EP.ToString() + ".");
            }
            catch (Exception ex)
            {
                UDP1_Send_FailCount++;
                Program.InfoFormat("Sending Clear message 3 failed: " + ex.Message);
            }
        }

        private void StopTXMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UDP1_Send.Send(UDP1_Send_Bytes_8, UDP1_Send_Bytes_8.Length, UDP1_ReadL_EP);
                UDP1_Send_Counter++;
                Program.InfoFormat("Sending Stop message 8 to " + UDP1_ReadL_EP.ToString() + ".");
            }
            catch (Exception ex)
            {
                UDP1_Send_FailCount++;
                Program.InfoFormat("Sending Stop message 8 failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Sets the address and port WSJT-X/JTDX sends to; saved in the ini, a running link restarts on
        /// them.
        /// </summary>
        private void SetIPPortMenuItem_Click(object sender, EventArgs e)
        {
            IPPortForm Frm = new IPPortForm(Gl.RWM1_IP, Gl.RW1_Port);
            if (Frm.ShowDialog(this) == DialogResult.OK)
            {
                Gl.RWM1_IP = Frm.IPText;
                Gl.RW1_Port = Frm.Port;
                Program.InfoFormat("UDP IP set to " + Gl.RWM1_IP + ", port " + Gl.RW1_Port + ".");
                WriteToIni(false);
                if (UDP1_Running == true)
                {
                    initUDPMenuItem_Click(null, null);
                }
            }
            Frm.Dispose();
        }

        /// <summary>
        /// Right click on 80 m starts the motor test of the Midi-Loop (3600 / 14400 kHz every 30 s).
        /// </summary>
        private void FT8_80_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !AutoFreqCheckBox.Checked)
            {
                Gl.ButtonLastActive = 1;
                MotorOpen = false;
                MotorClose = false;
                MotorLoop = true;
                Watch3.Restart();
                Program.InfoFormat("Motor test started for the Midi-Loop.");
            }
        }

        /// <summary>
        /// Right click on 10 m starts the motor test of the Baby-Loop (6700 / 29700 kHz every 30 s).
        /// </summary>
        private void FT8_10_button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && !AutoFreqCheckBox.Checked)
            {
                Gl.ButtonLastActive = 9;
                MotorOpen = false;
                MotorClose = false;
                MotorLoop = true;
                Watch3.Restart();
                Program.InfoFormat("Motor test started for the Baby-Loop.");
            }
        }
    }
}
