/*
 * Connects two serial ports, P1 and P2, and relays text frames between them for the main form. The
 * connect handlers copy the combo-box settings onto each SerialPort, open it and lock the boxes;
 * the disconnect, closing and restart handlers undo that. Each DataReceived handler splits
 * incoming bytes into frames at the chosen terminator on the port's receive thread, and hands each
 * frame to a decoder that runs on the UI thread via BeginInvoke. In the loop modes, a bare "FA"
 * query from P2 is passed to P1, and P1's frequency answer is sent back to P2 only if it lies in
 * that mode's range. Watch2 is restarted on each P2 query and drives the tuning indicator through
 * three timers.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;   // DLL import für Ini-File usw.                            
using System.Threading;
using System;
using System.IO;
using System.Linq.Expressions;
using System.IO.Ports;                //Include serial port namespace
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Diagnostics;
using System.Management;
using System.Timers;
using log4net.Appender;
using log4net.Core;
using log4net;
using log4net.Config;

namespace LoopControl
{
    public partial class LoopControl : Form
    {

        

        //Connect P1 button_Click for COM port
        private void P1Connect_Button_Click(object sender, EventArgs e)
        {
            // WriteToIni runs before the stored setting fields below are refreshed from the boxes,
            // and it sits outside the try, so an exception from it bypasses the retry dialog.
            WriteToIni(false);
            try
            {
                // The raw box texts are kept in these fields, including the COM box text with its
                // descriptive suffix; the port itself only gets the part before the first space
                // further down.
                P1SerialPortName = this.P1COMPort_cmbBox.Text;
                P1SerialBoudRate = this.P1BaudRate_cmbBox.Text;
                P1SerialDataBits = this.P1DataBits_cmbBox.Text;
                P1SerialStopBits = this.P1StopBits_cmbBox.Text;
                P1SerialParity = this.P1Parity_cmbBox.Text;
                P1SerialHandshake = this.P1HandShake_cmbBox.Text;
                P1SerialDtrEnable = this.P1DTROnOff_cmbBox.Text;

                // Convert.ToInt32 throws FormatException for non-numeric text and
                // OverflowException for too-large values; either lands in the catch, which leaves
                // the port closed and unlocks the boxes again.
                P1SerialPort.BaudRate = Convert.ToInt32(this.P1BaudRate_cmbBox.Text);
                P1SerialPort.DataBits = Convert.ToInt32(this.P1DataBits_cmbBox.Text);

                // Each switch maps the exact box text onto the enum; text that matches no case
                // leaves that SerialPort property at the value it held from the last connect, or
                // at its default.
                switch (this.P1StopBits_cmbBox.Text)
                {
                    case "One":
                        P1SerialPort.StopBits = System.IO.Ports.StopBits.One;
                        break;
                    case "Two":
                        P1SerialPort.StopBits = System.IO.Ports.StopBits.Two;
                        break;
                    case "None":
                        P1SerialPort.StopBits = System.IO.Ports.StopBits.None;
                        break;
                }

                switch (this.P1Parity_cmbBox.Text)
                {
                    case "None":
                        P1SerialPort.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "Odd":
                        P1SerialPort.Parity = System.IO.Ports.Parity.Odd;
                        break;
                    case "Even":
                        P1SerialPort.Parity = System.IO.Ports.Parity.Even;
                        break;
                    case "Mark":
                        P1SerialPort.Parity = System.IO.Ports.Parity.Mark;
                        break;
                    case "Space":
                        P1SerialPort.Parity = System.IO.Ports.Parity.Space;
                        break;
                }

                switch (this.P1HandShake_cmbBox.Text)
                {
                    case "None":
                        P1SerialPort.Handshake = System.IO.Ports.Handshake.None;
                        break;
                    case "RequestToSend":
                        P1SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                        break;
                    case "RequestToSendXOnXOff":
                        P1SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                        break;
                    case "XOnXOff":
                        P1SerialPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                        break;
                }

                // Only "On" and "Off" change DtrEnable; any other text keeps the previous setting.
                switch (this.P1DTROnOff_cmbBox.Text)
                {
                    case "On":
                        P1SerialPort.DtrEnable = true;
                        break;
                    case "Off":
                        P1SerialPort.DtrEnable = false;
                        break;
                }

                //Remove all extra text apart from the com port text
                Pos1 = this.P1COMPort_cmbBox.Text.IndexOf(" ");
                // Example: "COM3 USB Serial Port" gives Pos1 = 4 and PortName "COM3". Text without
                // a space gives Pos1 = -1, Substring throws ArgumentOutOfRangeException, and the
                // connect falls into the catch.
                P1SerialPort.PortName = this.P1COMPort_cmbBox.Text.Substring(0, Pos1);
                // No timeout, so ReadTo and Write wait without limit.
                P1SerialPort.ReadTimeout = SerialPort.InfiniteTimeout;
                P1SerialPort.WriteTimeout = SerialPort.InfiniteTimeout;
                // Open fails when the port is missing or held by another program. All line
                // settings are applied before it, so the port opens with them. Nothing after this
                // line runs unless Open succeeds.
                P1SerialPort.Open();
                Program.InfoFormat("Serialport P1 Connected to : " + P1SerialPort.PortName);
                Program.InfoFormat("Serialport P1 Baudrate     : " + P1SerialPort.BaudRate.ToString());
                Program.InfoFormat("Serialport P1 Databits     : " + P1SerialPort.DataBits.ToString());
                Program.InfoFormat("Serialport P1 StopBits     : " + P1SerialPort.StopBits.ToString());
                Program.InfoFormat("Serialport P1 ParityBit    : " + P1SerialPort.Parity.ToString());
                Program.InfoFormat("Serialport P1 HandShake    : " + P1SerialPort.Handshake.ToString());
                Program.InfoFormat("Serialport P1 DTR Enable   : " + P1SerialPort.DtrEnable.ToString());
                // InfiniteTimeout is -1, so both timeout lines log -1.
                Program.InfoFormat("Serialport P1 Read Timeout : " + P1SerialPort.ReadTimeout.ToString());
                Program.InfoFormat("Serialport P1 Write Timeout: " + P1SerialPort.WriteTimeout.ToString());


                // The setting boxes are locked while the port is open, because their texts are
                // only read on the next connect.
                P1COMPort_cmbBox.Enabled = false;

                P1BaudRate_cmbBox.Enabled = false;
                P1DataBits_cmbBox.Enabled = false;
                P1StopBits_cmbBox.Enabled = false;
                P1Parity_cmbBox.Enabled = false;
                P1HandShake_cmbBox.Enabled = false;
                P1DTROnOff_cmbBox.Enabled = false;

                // Border colours follow the Enabled state: green for an enabled button, red for a
                // disabled one. Restart is disabled as soon as this port connects.
                P1ConnectButton.Enabled = false;
                P1ConnectButton.FlatAppearance.BorderColor = Color.Red;
                P1DisconnectButton.Enabled = true;
                P1DisconnectButton.FlatAppearance.BorderColor = Color.Green;
                // P1SerialActive marks the port as connected. Disconnect, the connect error path
                // and form closing set it back to false.
                P1SerialActive = true;
                RestartButton.Enabled = false;
                RestartButton.FlatAppearance.BorderColor = Color.Red;

                P1SendTextBox.Enabled = true;
                P1SendTextBox.Text = "";
                // The receive box and both line counters start fresh for each new connection.
                P1RecvTextBox.Clear();
                P1RXLineCnt = 0;
                P1TXLineCnt = 0;

                Program.InfoFormat("Serialport P1 is Connected.");
            }

            catch (Exception error)
            {
                // Any exception from the try ends here, whether it comes from parsing, the port
                // name or Open. The handler undoes the locked state so the settings can be edited.
                Program.InfoFormat("Serialport P1 not found, restart mode activated.");

                P1COMPort_cmbBox.Enabled = true;

                P1BaudRate_cmbBox.Enabled = true;
                P1DataBits_cmbBox.Enabled = true;
                P1StopBits_cmbBox.Enabled = true;
                P1Parity_cmbBox.Enabled = true;
                P1HandShake_cmbBox.Enabled = true;
                P1DTROnOff_cmbBox.Enabled = true;

                P1ConnectButton.Enabled = true;
                P1ConnectButton.FlatAppearance.BorderColor = Color.Green;
                P1DisconnectButton.Enabled = false;
                P1DisconnectButton.FlatAppearance.BorderColor = Color.Red;
                P1SerialActive = false;
                // Focus moves to the Connect button, ready for another attempt.
                ActiveControl = this.P1ConnectButton;
                RestartButton.Enabled = true;
                RestartButton.FlatAppearance.BorderColor = Color.Green;

                P1SendTextBox.Enabled = false;
                P1SendTextBox.Text = "";
                StatusInfo.Text = "Serialport P1 Connection Error, probably already used!";
                Program.InfoFormat("Serialport P1 Connection Error: " + error.Message);

                //Display error message
                Caption = "Serialport P1 failed to Connect!";
                Message = "Serialport P1 is probably in use, or not found!\r\n\r\nAfter a short delay, you could retry once more?";
                // Button2 (No) is the default, so pressing Enter declines the retry.
                DialogResult Result = MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Yes calls this handler again directly, re-reading every box. Each further
                // failure nests one more call and shows the dialog again, until No is chosen or
                // Open succeeds.
                if (Result == DialogResult.Yes) { P1Connect_Button_Click(null, null); }
            }
        }

        //Disconnect P1 Button_Click for the COM port
        private void P1Disconnect_Button_Click(object sender, EventArgs e)
        {
            // The controls are reset first, and the port is closed only if IsOpen is true, so a
            // Disconnect after a failed connect just restores the UI without calling Close.
            P1COMPort_cmbBox.Enabled = true;
            P1BaudRate_cmbBox.Enabled = true;
            P1DataBits_cmbBox.Enabled = true;
            P1StopBits_cmbBox.Enabled = true;
            P1Parity_cmbBox.Enabled = true;
            P1HandShake_cmbBox.Enabled = true;
            P1DTROnOff_cmbBox.Enabled = true;
            P1SerialActive = false;

            P1ConnectButton.Enabled = true;
            P1ConnectButton.FlatAppearance.BorderColor = Color.Green;
            P1DisconnectButton.Enabled = false;
            P1DisconnectButton.FlatAppearance.BorderColor = Color.Red;
            RestartButton.Enabled = true;
            RestartButton.FlatAppearance.BorderColor = Color.Green;

            P1SendTextBox.Enabled = false;
            P1SendTextBox.Text = "";

            if (P1SerialPort.IsOpen)
            {
                // Close releases the port, so a later Connect or another program can open it.
                P1SerialPort.Close();
                Program.InfoFormat("Serialport P1 is Disconnected.");
            }
        }

        // Tooltips

        private void P1COMPort_cmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on each selection change, so the tooltip names the port text that was just
            // selected.
            toolTip.SetToolTip(P1COMPort_cmbBox, "Select the required (available) comport." + "\r\n" + "Currently we use " + P1COMPort_cmbBox.Text + ".");

        }

        private void P2COMPort_cmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the P1 tooltip handler, for the P2 box.
            toolTip.SetToolTip(P2COMPort_cmbBox, "Select the required (available) comport." + "\r\n" + "Currently we use " + P2COMPort_cmbBox.Text + ".");

        }

        //Connect P2 button_Click for the COM port
        private void P2Connect_Button_Click(object sender, EventArgs e)
        {
            // Mirrors P1Connect_Button_Click step for step, using the P2 controls, fields and
            // port.
            WriteToIni(false);
            try
            {
                P2SerialPortName = this.P2COMPort_cmbBox.Text;
                P2SerialBoudRate = this.P2BaudRate_cmbBox.Text;
                P2SerialDataBits = this.P2DataBits_cmbBox.Text;
                P2SerialStopBits = this.P2StopBits_cmbBox.Text;
                P2SerialParity = this.P2Parity_cmbBox.Text;
                P2SerialHandshake = this.P2HandShake_cmbBox.Text;
                P2SerialDtrEnable = this.P2DTROnOff_cmbBox.Text;

                P2SerialPort.BaudRate = Convert.ToInt32(this.P2BaudRate_cmbBox.Text);
                P2SerialPort.DataBits = Convert.ToInt32(this.P2DataBits_cmbBox.Text);

                switch (this.P2StopBits_cmbBox.Text)
                {
                    case "One":
                        P2SerialPort.StopBits = System.IO.Ports.StopBits.One;
                        break;
                    case "Two":
                        P2SerialPort.StopBits = System.IO.Ports.StopBits.Two;
                        break;
                    case "None":
                        P2SerialPort.StopBits = System.IO.Ports.StopBits.None;
                        break;
                }

                switch (this.P2Parity_cmbBox.Text)
                {
                    case "None":
                        P2SerialPort.Parity = System.IO.Ports.Parity.None;
                        break;
                    case "Odd":
                        P2SerialPort.Parity = System.IO.Ports.Parity.Odd;
                        break;
                    case "Even":
                        P2SerialPort.Parity = System.IO.Ports.Parity.Even;
                        break;
                    case "Mark":
                        P2SerialPort.Parity = System.IO.Ports.Parity.Mark;
                        break;
                    case "Space":
                        P2SerialPort.Parity = System.IO.Ports.Parity.Space;
                        break;
                }

                switch (this.P2HandShake_cmbBox.Text)
                {
                    case "None":
                        P2SerialPort.Handshake = System.IO.Ports.Handshake.None;
                        break;
                    case "RequestToSend":
                        P2SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSend;
                        break;
                    case "RequestToSendXOnXOff":
                        P2SerialPort.Handshake = System.IO.Ports.Handshake.RequestToSendXOnXOff;
                        break;
                    case "XOnXOff":
                        P2SerialPort.Handshake = System.IO.Ports.Handshake.XOnXOff;
                        break;
                }

                switch (this.P2DTROnOff_cmbBox.Text)
                {
                    case "On":
                        P2SerialPort.DtrEnable = true;
                        break;
                    case "Off":
                        P2SerialPort.DtrEnable = false;
                        break;
                }

                //Remove all extra text apart from the com port text
                Pos2 = this.P2COMPort_cmbBox.Text.IndexOf(" ");
                // Same port-name extraction as P1: everything before the first space, and a
                // missing space throws into the catch.
                P2SerialPort.PortName = this.P2COMPort_cmbBox.Text.Substring(0, Pos2);
                P2SerialPort.ReadTimeout = SerialPort.InfiniteTimeout;
                P2SerialPort.WriteTimeout = SerialPort.InfiniteTimeout;
                P2SerialPort.Open();
                Program.InfoFormat("Serialport P2 Connected to : " + P2SerialPort.PortName);
                Program.InfoFormat("Serialport P2 Baudrate     : " + P2SerialPort.BaudRate.ToString());
                Program.InfoFormat("Serialport P2 Databits     : " + P2SerialPort.DataBits.ToString());
                Program.InfoFormat("Serialport P2 StopBits     : " + P2SerialPort.StopBits.ToString());
                Program.InfoFormat("Serialport P2 ParityBit    : " + P2SerialPort.Parity.ToString());
                Program.InfoFormat("Serialport P2 HandShake    : " + P2SerialPort.Handshake.ToString());
                Program.InfoFormat("Serialport P2 DTR Enable   : " + P2SerialPort.DtrEnable.ToString());
                Program.InfoFormat("Serialport P2 Read Timeout : " + P2SerialPort.ReadTimeout.ToString());
                Program.InfoFormat("Serialport P2 Write Timeout: " + P2SerialPort.WriteTimeout.ToString());

                P2COMPort_cmbBox.Enabled = false;

                P2BaudRate_cmbBox.Enabled = false;
                P2DataBits_cmbBox.Enabled = false;
                P2StopBits_cmbBox.Enabled = false;
                P2Parity_cmbBox.Enabled = false;
                P2HandShake_cmbBox.Enabled = false;
                P2DTROnOff_cmbBox.Enabled = false;

                P2ConnectButton.Enabled = false;
                P2ConnectButton.FlatAppearance.BorderColor = Color.Red;
                P2DisconnectButton.Enabled = true;
                P2DisconnectButton.FlatAppearance.BorderColor = Color.Green;
                P2SerialActive = true;
                RestartButton.Enabled = false;
                RestartButton.FlatAppearance.BorderColor = Color.Red;

                P2SendTextBox.Enabled = true;
                P2SendTextBox.Text = "";
                P2RecvTextBox.Clear();
                P2RXLineCnt = 0;
                P2TXLineCnt = 0;
                Program.InfoFormat("Serialport P2 is Connected.");
            }

            catch (Exception error)
            {
                Program.InfoFormat("Serialport P2 not found, restart mode activated.");

                P2COMPort_cmbBox.Enabled = true;

                P2BaudRate_cmbBox.Enabled = true;
                P2DataBits_cmbBox.Enabled = true;
                P2StopBits_cmbBox.Enabled = true;
                P2Parity_cmbBox.Enabled = true;
                P2HandShake_cmbBox.Enabled = true;
                P2DTROnOff_cmbBox.Enabled = true;

                P2ConnectButton.Enabled = true;
                P2ConnectButton.Enabled = true;
                P2ConnectButton.FlatAppearance.BorderColor = Color.Green;
                P2DisconnectButton.Enabled = false;
                P2DisconnectButton.FlatAppearance.BorderColor = Color.Red;
                P2SerialActive = false;
                ActiveControl = this.P2ConnectButton;
                RestartButton.Enabled = true;
                RestartButton.FlatAppearance.BorderColor = Color.Green;

                P2SendTextBox.Enabled = false;
                P2SendTextBox.Text = "";
                StatusInfo.Text = "Serialport P2 Connection Error, probably already used!";
                Program.InfoFormat("Serialport P2 Connection Error: " + error.Message);

                //Display error message
                Caption = "Serialport P2 failed to Connect!";
                Message = "Serialport P2 is probably in use, or not found!\r\n\r\nAfter a short delay, you could retry once more?";
                DialogResult Result = MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Yes repeats the whole P2 connect attempt as a nested call, as for P1.
                if (Result == DialogResult.Yes) { P2Connect_Button_Click(null, null); }
            }
        }

        //Disconnect P2 Button_Click for the COM port
        private void P2Disconnect_Button_Click(object sender, EventArgs e)
        {
            // Same order as the P1 disconnect: UI reset first, then Close only if the port is
            // open.
            P2COMPort_cmbBox.Enabled = true;
            P2BaudRate_cmbBox.Enabled = true;
            P2DataBits_cmbBox.Enabled = true;
            P2StopBits_cmbBox.Enabled = true;
            P2Parity_cmbBox.Enabled = true;
            P2HandShake_cmbBox.Enabled = true;
            P2DTROnOff_cmbBox.Enabled = true;
            P2SerialActive = false;

            P2ConnectButton.Enabled = true;
            P2ConnectButton.FlatAppearance.BorderColor = Color.Green;
            P2DisconnectButton.Enabled = false;
            P2DisconnectButton.FlatAppearance.BorderColor = Color.Red;
            RestartButton.Enabled = true;
            RestartButton.FlatAppearance.BorderColor = Color.Green;

            P2SendTextBox.Enabled = false;
            P2SendTextBox.Text = "";

            if (P2SerialPort.IsOpen)
            {
                P2SerialPort.Close();
                Program.InfoFormat("Serialport P2 is Disconnected.");
            }
        }



        private void LoopControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When UDP is running, the menu items are reset and DisableUDP is called before the
            // ports are handled.
            if (UDP1_Running == true) { MessageRelease = false; ClearMenuItem.Enabled = false; StopTXMenuItem.Enabled = false; RUDPMenuItem.Text = "Start UDP connections"; DisableUDP(); }
            // The current box texts, including settings changed since the last connect, are copied
            // into the stored fields ahead of the WriteToIni call below.
            P1SerialPortName = this.P1COMPort_cmbBox.Text;
            P1SerialBoudRate = this.P1BaudRate_cmbBox.Text;
            P1SerialDataBits = this.P1DataBits_cmbBox.Text;
            P1SerialStopBits = this.P1StopBits_cmbBox.Text;
            P1SerialParity = this.P1Parity_cmbBox.Text;
            P1SerialHandshake = this.P1HandShake_cmbBox.Text;
            P1SerialDtrEnable = this.P1DTROnOff_cmbBox.Text;
            P1SerialActive = false;

            P2SerialPortName = this.P2COMPort_cmbBox.Text;
            P2SerialBoudRate = this.P2BaudRate_cmbBox.Text;
            P2SerialDataBits = this.P2DataBits_cmbBox.Text;
            P2SerialStopBits = this.P2StopBits_cmbBox.Text;
            P2SerialParity = this.P2Parity_cmbBox.Text;
            P2SerialHandshake = this.P2HandShake_cmbBox.Text;
            P2SerialDtrEnable = this.P2DTROnOff_cmbBox.Text;
            P2SerialActive = false;

            // Open ports are closed and disposed here; a port that was never opened is left alone.
            if (P1SerialPort.IsOpen == true)
            { P1SerialPort.Close(); P1SerialPort.Dispose(); Program.InfoFormat("Serialport P1 is Disconnected."); }

            if (P2SerialPort.IsOpen == true)
            { P2SerialPort.Close(); P2SerialPort.Dispose(); Program.InfoFormat("Serialport P2 is Disconnected."); }

            // By this point both ports are closed and the fields hold the final box texts.
            WriteToIni(false);

            Program.InfoFormat("Serialport Window is Closed - " + this.StatusActiveLabel.Text + ".");

            Watch1.Stop();
            Watch4.Stop();

            // Every running process named LoopControl is asked to close its main window.
            // CloseMainWindow posts the request and returns without waiting.
            foreach (Process process in Process.GetProcessesByName("LoopControl"))
            {
                process.CloseMainWindow();
            }
        }



        private void LoopControl_LocationChanged(object sender, EventArgs e)
        {
            // Only the normal window state updates the stored centre, so minimising or maximising
            // keeps the last normal-size centre. Example: Left 100, Width 400, Top 50 and Height
            // 300 give the centre (300, 200).
            if (WindowState == FormWindowState.Normal)
            {
                Gl.Window_Center_X = this.Left + (this.Width / 2);
                Gl.Window_Center_Y = this.Top + (this.Height / 2);
            }
        }



        private void ExitButton_Click(object sender, EventArgs e)
        {
            // UDP is stopped before Close raises FormClosing. That handler calls DisableUDP again
            // only if UDP1_Running is still true.
            DisableUDP();
            Close();
        }

        /// <summary>
        /// Writes the text only when the output buffer is empty. The loop checks BytesToWrite up to
        /// 49 times with no pause between checks. After a write, setting RetryCount to 50 ends the
        /// loop, so the text is sent at most once. If every check finds bytes pending, nothing is
        /// written and P1TXLineCnt is unchanged.
        /// </summary>
        void P1WriteToSerial(string TextToSend)
        {
            for (int RetryCount = 1; RetryCount < 50; RetryCount++)
            {
                if (P1SerialPort.BytesToWrite == 0)
                {
                    RetryCount = 50;
                    P1TXLineCnt++;
                    P1SerialPort.Write(TextToSend);
                }
            }
        }

        /// <summary>
        /// Same single write behind an empty-buffer check as P1WriteToSerial, counted in
        /// P2TXLineCnt.
        /// </summary>
        void P2WriteToSerial(string TextToSend)
        {
            for (int RetryCount = 1; RetryCount < 50; RetryCount++)
            {
                if (P2SerialPort.BytesToWrite == 0)
                {
                    RetryCount = 50;
                    P2TXLineCnt++;
                    P2SerialPort.Write(TextToSend);
                }
            }
        }

        //Event handler when Port Received Data - RXD1
        private void P1SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // ReadTo blocks until the chosen terminator arrives and returns the text without it.
            // The decoder therefore adds the terminator back when it shows or forwards a line.
            // Frames that arrived together are read one after the other. Any P1EOL value outside
            // 1 to 5 reads nothing. A port closed during a read ends the read.
            try
            {
                // After each frame, the loop reads again while bytes remain buffered. If only part
                // of the next frame has arrived, ReadTo waits for its terminator, because the read
                // timeout is infinite.
                do
                {
                    switch (P1EOL)
                    {
                        case 1:
                            {
                                P1DecodeIncomingData(P1SerialPort.ReadTo("\r\n"));
                                break;
                            }
                        case 2:
                            {
                                P1DecodeIncomingData(P1SerialPort.ReadTo("\n"));
                                break;
                            }
                        case 3:
                            {
                                P1DecodeIncomingData(P1SerialPort.ReadTo("\r"));
                                break;
                            }
                        case 4:
                            {
                                P1DecodeIncomingData(P1SerialPort.ReadTo(";"));
                                break;
                            }
                        case 5:
                            {
                                // The custom terminator is read from the text box for every frame
                                // and trimmed of surrounding whitespace; for example, a box
                                // holding " # " splits at "#".
                                P1DecodeIncomingData(P1SerialPort.ReadTo(P1EOLtextBox.Text.Trim()));
                                break;
                            }
                        default:
                            return;
                    }
                } while (P1SerialPort.BytesToRead > 0);
            }
            catch (IOException)
            {
                Program.InfoFormat("Serialport P1 read aborted.");
            }
            catch (InvalidOperationException)
            {
                Program.InfoFormat("Serialport P1 read aborted.");
            }
        }

        //Decode the received P1 data in MainWindow textbox
        private void P1DecodeIncomingData(string receivedtext)
        {
            // The counter is incremented on the port's receive thread. Everything else runs later
            // on the UI thread through BeginInvoke, which the text boxes require because
            // DataReceived is raised on a secondary thread. BeginInvoke returns at once, so the
            // reader can go on to the next frame.
            P1RXLineCnt++;
            this.BeginInvoke(new EventHandler((object s, System.EventArgs a) =>
            {
                // P1EOL is read again here, at the moment the queued delegate runs on the UI
                // thread.
                switch (P1EOL)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            // Frames split at CR LF, LF or CR are all shown and forwarded with CR
                            // LF; for example, a frame read at "\n" reaches P2 as "text\r\n".
                            if (P1RerouteToP2checkBox.Checked)
                            {
                                P2WriteToSerial(receivedtext + "\r\n");
                                P2SendTextBox.Text = (receivedtext + "\r\n");
                            }

                            P1RecvTextBox.AppendText(receivedtext + "\r\n");
                            Program.InfoFormat("P1<-Rx: " + receivedtext);
                            break;
                        }
                    case 4:
                        {
                            // In the loop modes, P1 frames are expected to answer the "FA;" query
                            // that this form sends to P1 when P2 asks for the frequency.
                            if (BabyLoopMode)
                            {
                                // An answer frame looks like "FA" plus nine digits in Hz. A
                                // shorter frame is shown as it came.
                                if (receivedtext.Length >= 2 && receivedtext.Substring(0, 2).Equals("FA"))
                                {
                                    try
                                    {
                                        // A frame shorter than 11 characters makes Substring throw
                                        // ArgumentOutOfRangeException, and non-digit text makes
                                        // Parse throw FormatException. Both show a message box and
                                        // leave FrequencyA at its previous value, which the range
                                        // check below then uses.
                                        FrequencyA = Int32.Parse(receivedtext.Substring(2, 9));
                                    }
                                    catch (FormatException)
                                    {
                                        MessageBox.Show("Error converting VFO-A Frequency test to a value.");
                                    }
                                    catch (ArgumentOutOfRangeException)
                                    {
                                        MessageBox.Show("Error converting VFO-A Frequency test to a value.");
                                    }

                                    // The accepted range is 6,600,000 to 29,800,000 Hz inclusive.
                                    // Example: "FA014074000" parses to 14074000, passes the check,
                                    // and is sent to P2 as "FA014074000;".
                                    if ((FrequencyA > 6599999) && (FrequencyA < 29800001))
                                    {
                                        // The d9 format pads the value back to nine digits; for
                                        // example, 7100000 becomes "007100000".
                                        TextToSend = "FA" + FrequencyA.ToString("d9") + ";";
                                        P2SendTextBox.Text = TextToSend;
                                        P2WriteToSerial(TextToSend);
                                        P1RecvTextBox.AppendText(TextToSend + " - Valid for Baby-Loop.\r\n");
                                    }
                                    else
                                    {
                                        // An out-of-range value is not forwarded, and
                                        // P2SendTextBox is emptied.
                                        P2SendTextBox.Text = "";
                                        P1RecvTextBox.AppendText(receivedtext + "; - Invalid, Out off range for Baby-Loop.\r\n");
                                    }
                                }
                                else
                                {
                                    P1RecvTextBox.AppendText(receivedtext + ";\r\n");
                                }
                            }

                            // Same handling as Baby-Loop with its own range. If both modes are
                            // set, both blocks run and each may write to P2.
                            if (MidiLoopMode)
                            {
                                if (receivedtext.Length >= 2 && receivedtext.Substring(0, 2).Equals("FA"))
                                {
                                    try
                                    {
                                        FrequencyA = Int32.Parse(receivedtext.Substring(2, 9));
                                    }
                                    catch (FormatException)
                                    {
                                        MessageBox.Show("Error converting VFO-A Frequency test to a value.");
                                    }
                                    catch (ArgumentOutOfRangeException)
                                    {
                                        MessageBox.Show("Error converting VFO-A Frequency test to a value.");
                                    }

                                    // The accepted range is 3,500,000 to 14,500,000 Hz inclusive;
                                    // for example, 21000000 fails here, though it passes the
                                    // Baby-Loop check.
                                    if ((FrequencyA > 3499999) && (FrequencyA < 14500001))
                                    {
                                        TextToSend = "FA" + FrequencyA.ToString("d9") + ";";
                                        P2SendTextBox.Text = TextToSend;
                                        P2WriteToSerial(TextToSend);
                                        P1RecvTextBox.AppendText(TextToSend + " - Valid for Midi-Loop.\r\n");
                                    }
                                    else
                                    {
                                        P2SendTextBox.Text = "";
                                        P1RecvTextBox.AppendText(receivedtext + "; - Invalid, Out off range for Midi-Loop.\r\n");
                                    }
                                }
                                else
                                {
                                    P1RecvTextBox.AppendText(receivedtext + ";\r\n");
                                }
                            }

                            // Rerouting is checked on its own, after the loop-mode blocks, and
                            // forwards the raw frame with its ";" restored.
                            if (P1RerouteToP2checkBox.Checked)
                            {
                                P2WriteToSerial(receivedtext + ";");
                                P2SendTextBox.Text = (receivedtext + ";");
                            }

                            // The plain display line and the log line are written only when no
                            // loop mode is active; the loop-mode blocks write their own display
                            // lines.
                            if (!MidiLoopMode && !BabyLoopMode)
                            {
                                P1RecvTextBox.AppendText(receivedtext + ";\r\n");
                                Program.InfoFormat("P1<-Rx: " + receivedtext + ";");
                            }

                            break;
                        }

                    case 5:
                        {
                            // The trimmed custom terminator is put back and CR LF is added; for
                            // example, frame "ABC" with terminator "#" becomes "ABC#\r\n".
                            if (P1RerouteToP2checkBox.Checked)
                            {
                                P2WriteToSerial(receivedtext + P1EOLtextBox.Text.Trim() + "\r\n");
                                P2SendTextBox.Text = (receivedtext + P1EOLtextBox.Text.Trim() + "\r\n");
                            }

                            P1RecvTextBox.AppendText(receivedtext + P1EOLtextBox.Text.Trim() + "\r\n");
                            Program.InfoFormat("P1<-Rx: " + receivedtext + P1EOLtextBox.Text.Trim());
                            break;
                        }
                }
            }));
        }


        //Event handler when Port Received Data - RXD2
        private void P2SerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Same framing loop as P1SerialPort_DataReceived, using P2EOL and the P2 custom
            // terminator box.
            try
            {
                do
                {
                    switch (P2EOL)
                    {
                        case 1:
                            {
                                P2DecodeIncomingData(P2SerialPort.ReadTo("\r\n"));
                                break;
                            }
                        case 2:
                            {
                                P2DecodeIncomingData(P2SerialPort.ReadTo("\n"));
                                break;
                            }
                        case 3:
                            {
                                P2DecodeIncomingData(P2SerialPort.ReadTo("\r"));
                                break;
                            }
                        case 4:
                            {
                                P2DecodeIncomingData(P2SerialPort.ReadTo(";"));
                                break;
                            }
                        case 5:
                            {
                                P2DecodeIncomingData(P2SerialPort.ReadTo(P2EOLtextBox.Text.Trim()));
                                break;
                            }
                        default:
                            return;
                    }
                } while (P2SerialPort.BytesToRead > 0);
            }
            catch (IOException)
            {
                Program.InfoFormat("Serialport P2 read aborted.");
            }
            catch (InvalidOperationException)
            {
                Program.InfoFormat("Serialport P2 read aborted.");
            }
        }

        private void DataOrTuningtimer_Tick(object sender, EventArgs e)
        {
            // Runs only in one of the three loop modes; otherwise the indicator is left untouched.
            if (BabyLoopMode || MidiLoopMode || SetLoopMode)
            {
                // Watch2 is restarted on each "FA" query from P2, so this is the time since the
                // last poll.
                PastTime2 = Watch2.Elapsed;
                // TimeSpan ticks are 100 ns, so 5,800,000 ticks is 580 ms; a gap in polling longer
                // than that counts as tuning. The label turns red and shows the elapsed time; for
                // example, 2.5 s shows " 0 00:00:02.500".
                if (PastTime2.Ticks > 5800000)  // Normal tuning 
                {
                    DataOrTuninglabel.BackColor = Color.Red;
                    DataOrTuninglabel.Text = String.Format(" {0:0} {1:00}:{2:00}:{3:00}.{4:000}",
                    PastTime2.Days, PastTime2.Hours, PastTime2.Minutes, PastTime2.Seconds, PastTime2.Milliseconds);
                    Gl.BarTuningText = DataOrTuninglabel.Text;
                    if (ShowTuning)
                    {
                        // 150,000,000 ticks is 15 s. TuningBusy is set before the modal
                        // ShowDialog, so ticks arriving while the dialog is open do not open a
                        // second one. After the dialog closes it is disposed, but TuningBusy stays
                        // true until PTTDelaytimer clears it.
                        if (!Gl.TuningBusy && PastTime2.Ticks < 150000000)//15Sek
                        {
                            Gl.TuningBusy = true;
                            Gl.TuningStop = false;
                            Gl.Tuning = new TuneForm(Gl.Info_Center_Pos_X, Gl.Info_Center_Pos_Y, "Tuning Active!", 1000, " Please wait! ", 500);
                            Gl.Tuning.ShowDialog();
                            Gl.Tuning.Dispose();
                        }
                        else if (PastTime2.Ticks > 150000000) // 15 Sec TimeOut
                        {
                            // TuningStop is set once the gap in polling exceeds 15 s.
                            Gl.TuningStop = true;
                        }
                    }
                    Gl.TuningActive = true;
                }
                else
                {
                    // Once polling resumes within 580 ms after a tuning period, PTTDelaytimer is
                    // started. The green state appears only when that timer ticks.
                    if (Gl.TuningActive) { PTTDelaytimer.Start(); }
                }
                // The bar colour copies the label on every tick: red during tuning, otherwise
                // whatever colour the label already had.
                Gl.BarTuningColor = DataOrTuninglabel.BackColor;
            }
        }

        private void PTTDelaytimer_Tick(object sender, EventArgs e)
        {
            // Ends a tuning period: the label goes back to green, all tuning flags are cleared and
            // the button timer is stopped. Stopping itself at the end makes this a one-shot delay,
            // started from DataOrTuningtimer_Tick.
            DataOrTuninglabel.BackColor = Color.Green;
            Gl.ButtonActive = false;
            ButtonTimer.Stop();
            Gl.TuningActive = false;
            Gl.TuningStop = true;
            Gl.TuningBusy = false;
            PTTDelaytimer.Stop();
        }

        private void ButtonTimer_Tick(object sender, EventArgs e)
        {
            // One-shot: clears ButtonActive and stops the timer on its first tick.
            Gl.ButtonActive = false;
            ButtonTimer.Stop();
        }

        //Decode the received P2 data in MainWindow textbox

        private void P2DecodeIncomingData(string receivedtext)
        {
            // Same threading as P1DecodeIncomingData: the counter is updated on the receive
            // thread, everything else on the UI thread.
            P2RXLineCnt++;
            this.BeginInvoke(new EventHandler((object s, System.EventArgs a) =>
            {
                switch (P2EOL)
                {
                    case 1:
                    case 2:
                    case 3:
                        {
                            // When rerouting is on, line-based frames from P2 are forwarded to P1
                            // with CR LF.
                            if (P2RerouteToP1checkBox.Checked)
                            {
                                P1WriteToSerial(receivedtext + "\r\n");
                                P1SendTextBox.Text = (receivedtext + "\r\n");
                            }

                            P2RecvTextBox.AppendText(receivedtext + "\r\n");
                            Program.InfoFormat("P2<-Rx: " + receivedtext);
                            break;
                        }
                    case 4:
                        {
                            if (receivedtext.Equals("FA"))//CAT-Tuning Start
                            {
                                // The label shows the gap since the previous query before Watch2
                                // restarts; for example, a 200 ms poll interval shows " 0
                                // 00:00:00.200".
                                PastTime2 = Watch2.Elapsed;
                                DataOrTuninglabel.Text = String.Format(" {0:0} {1:00}:{2:00}:{3:00}.{4:000}", PastTime2.Days, PastTime2.Hours, PastTime2.Minutes, PastTime2.Seconds, PastTime2.Milliseconds);
                                Gl.BarTuningText = DataOrTuninglabel.Text;
                                Watch2.Restart();

                                // In Set-Loop mode, each query is answered directly from the
                                // stored FrequencyA without asking P1. d6 plus "000" gives nine
                                // digits; for example, 7100 becomes "FA007100000;". SetCounter
                                // counts answers up to 10. After the answer at 10 it becomes -1,
                                // which stops further answers and resets the cycle label to "0 ".
                                if (SetLoopMode && SetCounter >= 0)
                                {
                                    P2WriteToSerial("FA" + FrequencyA.ToString("d6") + "000;");
                                    CycleStatusLabel.Text = SetCounter.ToString() + " ";
                                    SetCounter = SetCounter + 1;
                                    if (SetCounter > 10) { SetCounter = -1; CycleStatusLabel.Text = "0 "; }

                                }

                            }

                            if (BabyLoopMode || MidiLoopMode)
                            {
                                // In the loop modes, the query is passed on to P1 as "FA;". P1's
                                // answer comes back through P1DecodeIncomingData, which
                                // range-checks it and forwards it to P2.
                                if (receivedtext.Equals("FA"))
                                {
                                    P1SendTextBox.Text = "FA;";
                                    P1WriteToSerial("FA;");
                                }
                            }

                            // Rerouting forwards each P2 frame to P1 with its ";" restored,
                            // including the "FA" query.
                            if (P2RerouteToP1checkBox.Checked)
                            {
                                P1WriteToSerial(receivedtext + ";");
                                P1SendTextBox.Text = (receivedtext + ";");
                            }

                            // P2 frames are shown and logged whatever the loop mode, unlike P1
                            // frames.
                            P2RecvTextBox.AppendText(receivedtext + ";\r\n");
                            Program.InfoFormat("P2<-Rx: " + receivedtext + ";");
                            break;
                        }
                    case 5:
                        {
                            // Same terminator restoring as for P1, using P2EOLtextBox.
                            if (P2RerouteToP1checkBox.Checked)
                            {
                                P1WriteToSerial(receivedtext + P2EOLtextBox.Text.Trim() + "\r\n");
                                P1SendTextBox.Text = (receivedtext + P2EOLtextBox.Text.Trim() + "\r\n");
                            }

                            P2RecvTextBox.AppendText(receivedtext + P2EOLtextBox.Text.Trim() + "\r\n");
                            Program.InfoFormat("P2<-Rx: " + receivedtext + P2EOLtextBox.Text.Trim());
                            break;
                        }
                }
            }));
        }

        private void RestartButton_Click(object sender, EventArgs e)
        {
            Program.InfoFormat("Application Restart requested.");

            // Open ports are closed and disposed before the new instance starts, so it can open
            // them itself; ports that are not open are skipped.
            if (P1SerialPort.IsOpen == true)
            { P1SerialPort.Close(); P1SerialPort.Dispose(); Program.InfoFormat("Serialport P1 is Disconnected."); }

            if (P2SerialPort.IsOpen == true)
            { P2SerialPort.Close(); P2SerialPort.Dispose(); Program.InfoFormat("Serialport P2 is Disconnected."); }

            Program.InfoFormat("Application Restart Started.");
            ProgramRestart();
        }

        void ProgramRestart()
        {
            // Starts a new process from the file of the running assembly, then asks this one to
            // exit, so for a moment both instances run.
            Process.Start(Assembly.GetExecutingAssembly().Location);
            Application.Exit();
        }
    }
}
