/*
 * Edits and applies the settings for one serial port and for a UDP or TCP/IP link, loading
 * starting values from the static Gl fields and writing them back when the window closes. The
 * constructor builds the controls, fills the COM port list from WMI Plug and Play devices, loads
 * the saved values and can connect at once. While disconnected, InputTimer calls VerifyConnect on
 * every tick. VerifyConnect runs the four address and port validators and compares the text boxes
 * with the Cur* snapshot, and it enables Connect only when all are valid and unchanged. Connect
 * opens the SerialPort passed in, or for network only logs the addresses, and sets the Gl active
 * and stopped flags. AutoStopTimer then closes the form once Gl reports a started link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public class P0SerialControl : Form
    {
        /// <summary>
        /// Set by the four TextChanged validators and combined in VerifyConnect. All four must be
        /// true before Connect is enabled, even when serial transport is selected.
        /// </summary>
        public static bool FromIPOk = false;
        public static bool FromPortOk = false;
        public static bool ToIPOk = false;
        public static bool ToPortOk = false;
        /// <summary>
        /// Set by any transport radio button change. It keeps Connect disabled until Connect,
        /// Disconnect or the constructor clears it, so a new transport is only taken up through
        /// Restart.
        /// </summary>
        public static bool NetworkChanged = false;
        public static bool SettingsChanged = false;
        /// <summary>
        /// Snapshot of the network text boxes, taken at startup and at each successful connect.
        /// Check_If_Settings_Changed compares the live text against it.
        /// </summary>
        public static string CurLocalIP = "";
        public static string CurLocalPort = "";
        public static string CurRemoteIP = "";
        public static string CurRemotePort = "";

        /// <summary>
        /// Scratch indexes shared by the WMI name parsing in the constructor and by the port name
        /// split in ConnectButton_Click.
        /// </summary>
        int Pos1;
        int Pos2;
        int PosLength;

        /// <summary>
        /// Supplied by the caller. This form sets its properties, opens it and closes it, but never
        /// disposes it.
        /// </summary>
        readonly private SerialPort MainFormPort;

        private IContainer components = null;
        private Button DisconnectButton;
        private ComboBox DTROnOff_cmbBox;
        private Button ConnectButton;
        private ComboBox DataBits_cmbBox;
        private ComboBox parity_cmbBox;
        private ComboBox stopBits_cmbBox;
        private Label DTROnOff;
        private ComboBox baudRate_cmbBox;
        private Label label1;
        private Label label5;
        private ComboBox handShake_cmbBox;
        private ComboBox COMPort_cmbBox;
        private Label label2;
        private Label StopBitsLable;
        private Label HandshakeLabel;
        private Label label3;
        private System.Windows.Forms.Timer AutoStopTimer;
        private Button ShutDownButton;
        private Panel panel1;
        private TextBox RemotePortTextBox;
        private Label label8;
        private TextBox LocalPortTextBox;
        private Label label6;
        private Label label4;
        private TextBox RemoteIPTextBox;
        private TextBox LocalIPTextBox;
        private Label label7;
        private System.Windows.Forms.Timer InputTimer;
        private CheckBox AutoStartCheckBox;
        private ToolTip toolTip;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private RadioButton SerialButton;
        private RadioButton TCPIPButton;
        private RadioButton UDPButton;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Button RestartButton;
        private TextBox AccessCodeTextBox;

        public P0SerialControl(SerialPort port0)
        {
            InitializeComponent();
            // Runs on the designer defaults, before the saved values are loaded. It gives the Ok
            // flags and button states a first value.
            VerifyConnect();
            MainFormPort = port0;
            // Puts the controls into the disconnected state and closes the port if it is open. It
            // must follow the assignment above, because it reads MainFormPort.IsOpen.
            DisconnectButton_Click(null, null);

            // Asks WMI for every Plug and Play device whose display name contains "(COM". This is
            // how USB serial adapters are listed together with their description.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");
            foreach (ManagementObject queryObj in searcher.Get())
            {
                string name = queryObj["Name"]?.ToString();
                if (name != null)
                {
                    // The WMI name looks like "USB Serial Port (COM3)". Here Pos1 = 16 and Pos2 =
                    // 21, so PosLength = 21 - 16 - 1 = 4. Substring(17, 4) gives "COM3", and the
                    // item becomes "COM3 - USB Serial Port".
                    Pos1 = name.LastIndexOf("(COM", StringComparison.OrdinalIgnoreCase);   
                    Pos2 = name.IndexOf(")", Pos1);                                      
                    PosLength = (Pos2 - Pos1) - 1;
                    COMPort_cmbBox.Items.Add(name.Substring(Pos1 + 1, PosLength) + " - " + name.Substring(0, Pos1).TrimEnd());                 
                    // The list sorts as strings, so an entry for COM10 comes before one for COM2.
                    COMPort_cmbBox.Sorted = true;
                }
            }

            // intialize combo boxes with values
            COMPort_cmbBox.Text = Gl.P0SerialPortName;
            // A ComboBox accepts Text that is not among its items, so a saved value shows even
            // when no matching entry exists.
            baudRate_cmbBox.Text = Gl.P0SerialBoudRate;
            DataBits_cmbBox.Text = Gl.P0SerialDataBits;
            stopBits_cmbBox.Text = Gl.P0SerialStopBits;
            parity_cmbBox.Text = Gl.P0SerialParity;
            handShake_cmbBox.Text = Gl.P0SerialHandshake;
            DTROnOff_cmbBox.Text = Gl.P0SerialDtrEnable;

            // Setting these Text values fires the TextChanged validators, so the Ok flags follow
            // the loaded values.
            LocalIPTextBox.Text = Gl.LocalIP;
            LocalPortTextBox.Text = Gl.LocalPort;
            RemoteIPTextBox.Text = Gl.RemoteIP;
            RemotePortTextBox.Text = Gl.RemotePort;
            AccessCodeTextBox.Text = Gl.AcceptCode.Trim();
            // Setting Checked fires the CheckedChanged handlers, which set NetworkChanged. That is
            // why it is cleared again further down.
            UDPButton.Checked = Gl.UDPUsed;
            TCPIPButton.Checked = Gl.TCPIPUsed;
            SerialButton.Checked = Gl.P0SerialUsed;

            // Any value other than "0" ticks the box, but only "1" triggers the automatic connect
            // below. For example, "2" ticks the box and does not connect.
            if (Gl.AutoConnectP0.Equals("0"))
            {
                AutoStartCheckBox.Checked = false;
            }
            else
            {
                AutoStartCheckBox.Checked = true;
            }

            // The designer sets no Interval, so the WinForms default of 100 ms applies.
            // VerifyConnect therefore runs about ten times a second.
            InputTimer.Start();
            // Baseline for change detection. If the loaded values are edited, SettingsChanged
            // becomes true and Connect stays disabled.
            CurLocalIP = LocalIPTextBox.Text;
            CurLocalPort = LocalPortTextBox.Text;
            CurRemoteIP = RemoteIPTextBox.Text;
            CurRemotePort = RemotePortTextBox.Text;
            NetworkChanged = false;
            SettingsChanged = false;

            ConnectButton.FlatAppearance.BorderColor = Color.Green;
            ShutDownButton.FlatAppearance.BorderColor = Color.Green;
            Gl.Program.InfoFormat("Serialport & Network Setup Window was Opened");

            if (Gl.AutoConnectP0.Equals("1"))
            {
                // If this automatic connect fails, the catch block clears Gl.AutoConnectP0 and
                // shows the error box.
                ConnectButton_Click(null, null);
            }
            // Keeps the setup window above the main window. The focus is placed on Connect so that
            // Enter starts the link.
            TopMost = true;
            ActiveControl = ConnectButton;
        }

        private void COMPort_cmbBox_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // The tooltip and Gl keep the full item text, such as "COM3 - USB Serial Port".
            // ConnectButton_Click cuts it back to the port name.
            toolTip.SetToolTip(COMPort_cmbBox, "Select the required (available) comport.\r\nIt depends on where the USB transceiver cable is connected.\r\nCurrently we use " + COMPort_cmbBox.Text + ".");
            Gl.P0SerialPortName = COMPort_cmbBox.Text;
        }

        /// <summary>
        /// Starts the selected transport. The serial branch copies each combo box onto MainFormPort
        /// and opens it. The network branch opens nothing here: it only logs the entered addresses
        /// and sets the Gl flags. After either branch, all inputs are locked and AutoStopTimer
        /// starts. Any exception restores the editable state instead.
        /// </summary>
        private void ConnectButton_Click(System.Object sender, System.EventArgs e)
        {
            // Stored before the try, so the trimmed access code is kept even when connecting
            // fails.
            Gl.AcceptCode = AccessCodeTextBox.Text.Trim();
            NetworkChanged = false;
            SettingsChanged = false;

            try
            {
                // transceiver connection
                if (Gl.P0SerialUsed == true)
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text such as "96OO".
                    // The catch below then reports it and unlocks the form.
                    MainFormPort.BaudRate = Convert.ToInt32(baudRate_cmbBox.Text);
                    MainFormPort.DataBits = Convert.ToInt32(DataBits_cmbBox.Text);

                    // Text that matches no case leaves the port's current StopBits unchanged. The
                    // same holds for parity, handshake and DTR below.
                    switch (stopBits_cmbBox.Text)
                    {
                        case "One":
                            MainFormPort.StopBits = StopBits.One;   // formula for setting stop bit              
                            break;
                        case "Two":
                            MainFormPort.StopBits = StopBits.Two;         
                            break;
                        case "None":
                            MainFormPort.StopBits = StopBits.None;           
                            break;
                    }

                    switch (parity_cmbBox.Text)
                    {
                        case "None":
                            MainFormPort.Parity = Parity.None;             
                            break;
                        case "Odd":
                            MainFormPort.Parity = Parity.Odd;
                            break;
                        case "Even":
                            MainFormPort.Parity = Parity.Even;
                            break;
                        case "Mark":
                            MainFormPort.Parity = Parity.Mark;
                            break;
                        case "Space":
                            MainFormPort.Parity = Parity.Space;
                            break;
                    }

                    switch (handShake_cmbBox.Text)
                    {
                        case "None":
                            MainFormPort.Handshake = Handshake.None;     
                            break;
                        case "RequestToSend":
                            MainFormPort.Handshake = Handshake.RequestToSend;
                            break;
                        case "RequestToSendXOnXOff":
                            MainFormPort.Handshake = Handshake.RequestToSendXOnXOff;
                            break;
                        case "XOnXOff":
                            MainFormPort.Handshake = Handshake.XOnXOff;
                            break;
                    }

                    switch (DTROnOff_cmbBox.Text)
                    {
                        case "On":
                            MainFormPort.DtrEnable = true;            
                            break;
                        case "Off":
                            MainFormPort.DtrEnable = false;
                            break;
                    }
                    
                    // For "COM3 - USB Serial Port", Pos1 = 4, which gives "COM3". For a bare
                    // "COM1", Pos1 = -1 and the whole text is used.
                    Pos1 = COMPort_cmbBox.Text.IndexOf(" ");  
                    MainFormPort.PortName = Pos1 < 0 ? COMPort_cmbBox.Text : COMPort_cmbBox.Text.Substring(0, Pos1);
                    // Reads and writes block until they complete.
                    MainFormPort.ReadTimeout = SerialPort.InfiniteTimeout;   // timeout - not used in this program
                    MainFormPort.WriteTimeout = SerialPort.InfiniteTimeout; // timeout - not used in this program                  
                    // Open throws if the port is missing or already in use. Control then jumps to
                    // the catch block, and none of the flags below are set.
                    MainFormPort.Open();      // connection should be made           

                    Gl.Program.InfoFormat("Serialport Connected to : " + MainFormPort.PortName);
                    Gl.Program.InfoFormat("Serialport Baudrate     : " + (MainFormPort.BaudRate).ToString());
                    Gl.Program.InfoFormat("Serialport Databits     : " + (MainFormPort.DataBits).ToString());
                    Gl.Program.InfoFormat("Serialport StopBits     : " + (MainFormPort.StopBits).ToString());
                    Gl.Program.InfoFormat("Serialport ParityBit    : " + (MainFormPort.Parity).ToString());
                    Gl.Program.InfoFormat("Serialport HandShake    : " + (MainFormPort.Handshake).ToString());
                    Gl.Program.InfoFormat("Serialport DTR Enable   : " + (MainFormPort.DtrEnable).ToString());
                    Gl.Program.InfoFormat("Serialport Read Timeout : " + (MainFormPort.ReadTimeout).ToString());
                    Gl.Program.InfoFormat("Serialport Write Timeout: " + (MainFormPort.WriteTimeout).ToString());
                    Gl.Program.InfoFormat("Communication set to Serial.");

                    // Other code reads these four flags to decide which link runs. Serial active
                    // clears both network flags.
                    Gl.P0SerialActive = true;
                    Gl.P0SerialStopped = false;
                    Gl.NetworkActive = false;
                    Gl.NetworkStopped = false;
                }

                // In this branch nothing is opened or checked. The values are logged as typed, and
                // only the flags change.
                if ((Gl.UDPUsed == true) || (Gl.TCPIPUsed == true))
                {
                    Gl.Program.InfoFormat("Local IP Address        : " + LocalIPTextBox.Text); // Client IP number
                    Gl.Program.InfoFormat("Local IP Port           : " + LocalPortTextBox.Text); // Client Port number
                    Gl.Program.InfoFormat("Remote IP Address       : " + RemoteIPTextBox.Text); // Remote computer IP number
                    Gl.Program.InfoFormat("Remote IP Port          : " + RemotePortTextBox.Text); // Remote computer Port number
                    if (Gl.UDPUsed == true)
                    {
                        Gl.Program.InfoFormat("Communication set to UDP Network protocol.");
                    }
                    else
                    {
                        Gl.Program.InfoFormat("Communication set to TCPIP Network protocol.");
                    }
                    Gl.P0SerialActive = false;
                    Gl.P0SerialStopped = false;
                    Gl.NetworkActive = true;
                    Gl.NetworkStopped = false;
                }

                //Lock changes during connection
                COMPort_cmbBox.Enabled = false;
                baudRate_cmbBox.Enabled = false;
                DataBits_cmbBox.Enabled = false;
                stopBits_cmbBox.Enabled = false;
                parity_cmbBox.Enabled = false;
                handShake_cmbBox.Enabled = false;
                DTROnOff_cmbBox.Enabled = false;
                // Fires every 500 ms. AutoStopTimer_Tick closes the form once the main program
                // reports that a link has started.
                AutoStopTimer.Enabled = true;

                LocalIPTextBox.Enabled = false;
                LocalPortTextBox.Enabled = false;
                RemoteIPTextBox.Enabled = false;
                RemotePortTextBox.Enabled = false;
                AccessCodeTextBox.Enabled = false;
                UDPButton.Enabled = false;
                TCPIPButton.Enabled = false;
                SerialButton.Enabled = false;
                AutoStartCheckBox.Enabled = false;
                // Without this stop, the next VerifyConnect tick would enable Connect and the
                // other buttons again while connected.
                InputTimer.Stop();

                ConnectButton.Enabled = false;
                ConnectButton.FlatAppearance.BorderSize = 1;
                ConnectButton.FlatAppearance.BorderColor = Color.Red;
                RestartButton.Enabled = false;
                RestartButton.FlatAppearance.BorderSize = 1;
                RestartButton.FlatAppearance.BorderColor = Color.Red;

                DisconnectButton.Enabled = true;
                DisconnectButton.FlatAppearance.BorderSize = 2;
                DisconnectButton.FlatAppearance.BorderColor = Color.Green;

                // Takes a new snapshot. After a later Disconnect, the values just used count as
                // unchanged and Connect becomes available again.
                CurLocalIP = LocalIPTextBox.Text;
                CurLocalPort = LocalPortTextBox.Text;
                CurRemoteIP = RemoteIPTextBox.Text;
                CurRemotePort = RemotePortTextBox.Text;

                Gl.Program.InfoFormat("Communication is now activated.");
            }
            catch (Exception ex)
            {
                // Prevents a repeated automatic attempt while the form stays open. FormClosing
                // later sets this again from the AutoStart box.
                Gl.AutoConnectP0 = "0";
                MessageBox.Show(ex.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                COMPort_cmbBox.Enabled = true;
                baudRate_cmbBox.Enabled = true;
                DataBits_cmbBox.Enabled = true;
                stopBits_cmbBox.Enabled = true;
                parity_cmbBox.Enabled = true;
                handShake_cmbBox.Enabled = true;
                DTROnOff_cmbBox.Enabled = true;

                LocalIPTextBox.Enabled = true;
                LocalPortTextBox.Enabled = true;
                RemoteIPTextBox.Enabled = true;
                AccessCodeTextBox.Enabled = true;
                RemotePortTextBox.Enabled = true;
                UDPButton.Enabled = true;
                TCPIPButton.Enabled = true;
                SerialButton.Enabled = true;
                AutoStartCheckBox.Enabled = true;

                Gl.P0SerialActive = false;
                Gl.P0SerialStopped = false;
                Gl.NetworkActive = false;
                Gl.NetworkStopped = false;

                ConnectButton.Enabled = true;
                ConnectButton.FlatAppearance.BorderSize = 2;
                ConnectButton.FlatAppearance.BorderColor = Color.Green;
                RestartButton.Enabled = true;
                RestartButton.FlatAppearance.BorderSize = 1;
                RestartButton.FlatAppearance.BorderColor = Color.Green;

                DisconnectButton.Enabled = true;
                // The label stays "Close all" for the rest of the form's life, since nothing else
                // sets it back.
                DisconnectButton.Text = "Close all";
                DisconnectButton.FlatAppearance.BorderSize = 1;
                DisconnectButton.FlatAppearance.BorderColor = Color.Green;

                // Restarts validation, so VerifyConnect soon sets the enabled state of Connect and
                // Disconnect again from the current input.
                InputTimer.Start();
                Gl.Program.InfoFormat("Serial or Network Communication/Connection Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the form to its editable, disconnected state and clears all four Gl link flags.
        /// It also runs from the constructor with null arguments. It leaves the Cur* snapshot
        /// alone, so values edited before disconnecting still count as changes.
        /// </summary>
        private void DisconnectButton_Click(System.Object sender, System.EventArgs e)
        {
            NetworkChanged = false;
            SettingsChanged = false;

            COMPort_cmbBox.Enabled = true;
            baudRate_cmbBox.Enabled = true;
            DataBits_cmbBox.Enabled = true;
            stopBits_cmbBox.Enabled = true;
            parity_cmbBox.Enabled = true;
            handShake_cmbBox.Enabled = true;
            DTROnOff_cmbBox.Enabled = true;

            LocalIPTextBox.Enabled = true;
            LocalPortTextBox.Enabled = true;
            RemoteIPTextBox.Enabled = true;
            RemotePortTextBox.Enabled = true;
            AccessCodeTextBox.Enabled = true;
            UDPButton.Enabled = true;
            TCPIPButton.Enabled = true;
            SerialButton.Enabled = true;
            AutoStartCheckBox.Enabled = true;

            Gl.P0SerialActive = false;
            Gl.P0SerialStopped = false;
            Gl.NetworkActive = false;
            Gl.NetworkStopped = false;

            ConnectButton.Enabled = true;
            ConnectButton.FlatAppearance.BorderSize = 2;
            ConnectButton.FlatAppearance.BorderColor = Color.Green;
            RestartButton.Enabled = true;
            RestartButton.FlatAppearance.BorderSize = 1;
            RestartButton.FlatAppearance.BorderColor = Color.Green;

            DisconnectButton.Enabled = false;
            DisconnectButton.FlatAppearance.BorderSize = 1;
            DisconnectButton.FlatAppearance.BorderColor = Color.Green;

            Gl.Program.InfoFormat("Serialport or Network is now Disconnected.");
            InputTimer.Start();

            // The IsOpen check means this is also called when nothing was connected, as in the
            // constructor.
            if (MainFormPort.IsOpen == true)
            {
                MainFormPort.Close();
            }
        }

        /// <summary>
        /// Saves the window geometry only when the window is neither minimized nor maximized, so a
        /// restored size is not lost. It then copies every control back into Gl. This is the only
        /// place where the radio button choice reaches Gl.UDPUsed, TCPIPUsed and P0SerialUsed.
        /// </summary>
        private void P0SerialControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                // Row 1 of Gl.WindowXYWH belongs to this window, with columns for X, Y, width and
                // height.
                Gl.WindowXYWH[1, 0] = Location.X;
                Gl.WindowXYWH[1, 1] = Location.Y;
                Gl.WindowXYWH[1, 2] = Width;
                Gl.WindowXYWH[1, 3] = Height;
            }

            // save values when the form is closed
            Gl.P0SerialPortName = COMPort_cmbBox.Text;
            Gl.P0SerialBoudRate = baudRate_cmbBox.Text;
            Gl.P0SerialDataBits = DataBits_cmbBox.Text;
            Gl.P0SerialStopBits = stopBits_cmbBox.Text;
            Gl.P0SerialParity = parity_cmbBox.Text;
            Gl.P0SerialHandshake = handShake_cmbBox.Text;
            Gl.P0SerialDtrEnable = DTROnOff_cmbBox.Text;

            Gl.LocalIP = LocalIPTextBox.Text;
            Gl.LocalPort = LocalPortTextBox.Text;
            Gl.RemoteIP = RemoteIPTextBox.Text;
            Gl.RemotePort = RemotePortTextBox.Text;
            Gl.AcceptCode = AccessCodeTextBox.Text.Trim();
            Gl.UDPUsed = UDPButton.Checked;
            Gl.TCPIPUsed = TCPIPButton.Checked;
            Gl.P0SerialUsed = SerialButton.Checked;

            // Saved as the text "1" or "0", which the constructor reads back.
            if (AutoStartCheckBox.Checked == true)
            {
                Gl.AutoConnectP0 = "1";
            }
            else
            {
                Gl.AutoConnectP0 = "0";
            }
            Gl.Program.InfoFormat("Serialport & TCPIP Setup Window is Closed");
        }

        private void AutoStopTimer_Tick(System.Object sender, System.EventArgs e)
        {
            // Both flags are set outside this form. Until one becomes true, the timer keeps
            // ticking and the form stays open.
            if ((Gl.NetworkStarted == true) || (Gl.P0SerialStarted == true))
            {
                Close();
            }
        }

        private void P0SerialControl_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the stored geometry current while the window moves, using the same row and
            // rule as FormClosing.
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[1, 0] = Location.X;
                Gl.WindowXYWH[1, 1] = Location.Y;
                Gl.WindowXYWH[1, 2] = Width;
                Gl.WindowXYWH[1, 3] = Height;
            }
        }

        private void ShutDownButton_Click(object sender, EventArgs e)
        {
            // Marks both links as stopped before closing. FormClosing still runs and saves the
            // settings.
            Gl.P0SerialStopped = true;
            Gl.P0SerialActive = false;
            Gl.NetworkStopped = true;
            Gl.NetworkActive = false;
            Close();
        }

        private void LocalIPTextBox_TextChanged(object sender, EventArgs e)
        {
            // Also called by VerifyConnect with null arguments, so the colour and FromIPOk refresh
            // on every InputTimer tick.
            if (ValidateIPv4(LocalIPTextBox.Text.Trim()) == false)
            {
                FromIPOk = false;
                LocalIPTextBox.ForeColor = Color.Red;
            }
            else
            {
                FromIPOk = true;
                LocalIPTextBox.ForeColor = Color.Green;
            }
        }

        private void LocalPortTextBox_TextChanged(object sender, EventArgs e)
        {
            //Allowed fixed ports [49152 - 65535] (dynamic/private ports)//
            FromPortOk = true;
            // Example: local "53002" with remote "53001" turns green and stays OK. "80" fails the
            // range, and "53001" fails the next check, so both turn red.
            if (int.TryParse(LocalPortTextBox.Text.Trim(), out int port) && port >= 49152 && port <= 65535)
            {
                LocalPortTextBox.ForeColor = Color.Green;
            }
            else
            {
                FromPortOk = false;
            }
            // The trimmed texts are compared as strings, so "053001" and "53001" count as
            // different even though they parse to the same port.
            if (LocalPortTextBox.Text.Trim() == RemotePortTextBox.Text.Trim())
            {
                FromPortOk = false;
            }
            if (FromPortOk == false)
            {
                LocalPortTextBox.ForeColor = Color.Red;
            }
        }

        private void RemoteIPTextBox_TextChanged(object sender, EventArgs e)
        {
            // Same rule as for the local address, driving ToIPOk and the colour of the remote
            // address box.
            if (ValidateIPv4(RemoteIPTextBox.Text.Trim()) == false)
            {
                ToIPOk = false;
                RemoteIPTextBox.ForeColor = Color.Red;
            }
            else
            {
                ToIPOk = true;
                RemoteIPTextBox.ForeColor = Color.Green;
            }
        }

        private void RemotePortTextBox_TextChanged(object sender, EventArgs e)
        {
            //Allowed fixed ports [49152 – 65535] (dynamic/private ports)//
            ToPortOk = true;
            // Mirrors the local port check with the text boxes swapped, so equal ports make both
            // boxes red.
            if (int.TryParse(RemotePortTextBox.Text.Trim(), out int port) && port >= 49152 && port <= 65535)
            {
                RemotePortTextBox.ForeColor = Color.Green;
            }
            else
            {
                ToPortOk = false;
            }
            if (RemotePortTextBox.Text.Trim() == LocalPortTextBox.Text.Trim())
            {
                ToPortOk = false;
            }
            if (ToPortOk == false)
            {
                RemotePortTextBox.ForeColor = Color.Red;
            }
        }

        public bool ValidateIPv4(string ipString)
        {
            if (string.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            return splitValues.All(r => byte.TryParse(r, out byte tempForParsing));
        }

        /// <summary>
        /// Runs on each InputTimer tick while disconnected. If any field is invalid, or the
        /// transport or network text has changed since the last snapshot, Connect and Disconnect
        /// are disabled. Restart is then shown with the thicker border as the way forward.
        /// </summary>
        public void VerifyConnect()
        {
            // Cleared first because Check_If_Settings_Changed can only set it to true. Otherwise
            // one past change would block Connect for good.
            SettingsChanged = false;
            LocalIPTextBox_TextChanged(null, null);
            LocalPortTextBox_TextChanged(null, null);
            RemoteIPTextBox_TextChanged(null, null);
            RemotePortTextBox_TextChanged(null, null);
            Check_If_Settings_Changed();

            if (FromIPOk && FromPortOk && ToIPOk && ToPortOk && (NetworkChanged == false) && (SettingsChanged == false))
            {
                // Area on form with the client Ip address and port number, must be correct to enable button
                ConnectButton.Enabled = true;
                ConnectButton.FlatAppearance.BorderSize = 2;
                ConnectButton.FlatAppearance.BorderColor = Color.Green;
                RestartButton.Enabled = true;
                RestartButton.FlatAppearance.BorderSize = 1;
                RestartButton.FlatAppearance.BorderColor = Color.Green;
                DisconnectButton.Enabled = true;
                DisconnectButton.FlatAppearance.BorderSize = 1;
                DisconnectButton.FlatAppearance.BorderColor = Color.Green;
            }
            else
            {
                ConnectButton.Enabled = false;
                ConnectButton.FlatAppearance.BorderSize = 1;
                ConnectButton.FlatAppearance.BorderColor = Color.Red;
                RestartButton.Enabled = true;
                RestartButton.FlatAppearance.BorderSize = 2;
                RestartButton.FlatAppearance.BorderColor = Color.Green;
                DisconnectButton.Enabled = false;
                DisconnectButton.FlatAppearance.BorderSize = 1;
                DisconnectButton.FlatAppearance.BorderColor = Color.Red;
            }
        }

        /// <summary>
        /// Uses exact, untrimmed string equality. For example, " 53002" against a snapshot of
        /// "53002" counts as a change and blocks Connect.
        /// </summary>
        private void Check_If_Settings_Changed()
        {
            if (CurLocalIP.Equals(LocalIPTextBox.Text) == false)
            {
                SettingsChanged = true;
            }
            if (CurLocalPort.Equals(LocalPortTextBox.Text) == false)
            {
                SettingsChanged = true;
            }
            if (CurRemoteIP.Equals(RemoteIPTextBox.Text) == false)
            {
                SettingsChanged = true;
            }
            if (CurRemotePort.Equals(RemotePortTextBox.Text) == false)
            {
                SettingsChanged = true;
            }
        }

        private void InputTimer_Tick(object sender, EventArgs e)
        {
            VerifyConnect();
        }

        /// <summary>
        /// CheckedChanged fires for both the newly checked and the unchecked button, so one click
        /// runs two of these handlers.
        /// </summary>
        private void UDPButton_CheckedChanged(object sender, EventArgs e)
        {
            NetworkChanged = true;
        }

        private void TCPIPButton_CheckedChanged(object sender, EventArgs e)
        {
            NetworkChanged = true;
        }

        private void SerialButton_CheckedChanged(object sender, EventArgs e)
        {
             NetworkChanged = true;
        }

        /// <summary>
        /// Closing with Gl.Restart set hands control back to the caller. FormClosing first saves
        /// the new transport choice into Gl.
        /// </summary>
        private void RestartButton_Click(object sender, EventArgs e)
        {
            // Restart program, and go back to start values
            Gl.Restart = true;
            Close();
        }

        /// <summary>
        /// Each of these hover handlers brings the form to the front and gives it focus when the
        /// mouse rests over it or one of its panels.
        /// </summary>
        private void P0SerialControl_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void panel1_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void groupBox1_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void groupBox4_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void groupBox5_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void groupBox3_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void groupBox2_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// components holds both timers and the tooltip, so disposing it stops the timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The defaults set here are
        /// overwritten by the constructor from Gl. AutoStopTimer is created disabled with a 500 ms
        /// interval, and InputTimer is created enabled. The three transport radio buttons share one
        /// group box, which makes them exclusive. The window has a fixed 516 by 330 size.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DisconnectButton = new Button();
            DTROnOff_cmbBox = new ComboBox();
            ConnectButton = new Button();
            DataBits_cmbBox = new ComboBox();
            parity_cmbBox = new ComboBox();
            stopBits_cmbBox = new ComboBox();
            DTROnOff = new Label();
            baudRate_cmbBox = new ComboBox();
            label1 = new Label();
            label5 = new Label();
            handShake_cmbBox = new ComboBox();
            COMPort_cmbBox = new ComboBox();
            label2 = new Label();
            StopBitsLable = new Label();
            HandshakeLabel = new Label();
            label3 = new Label();
            AutoStopTimer = new System.Windows.Forms.Timer(components);
            ShutDownButton = new Button();
            panel1 = new Panel();
            AccessCodeTextBox = new TextBox();
            RestartButton = new Button();
            AutoStartCheckBox = new CheckBox();
            RemotePortTextBox = new TextBox();
            label8 = new Label();
            LocalPortTextBox = new TextBox();
            label6 = new Label();
            label4 = new Label();
            RemoteIPTextBox = new TextBox();
            LocalIPTextBox = new TextBox();
            label7 = new Label();
            InputTimer = new System.Windows.Forms.Timer(components);
            toolTip = new ToolTip(components);
            SerialButton = new RadioButton();
            TCPIPButton = new RadioButton();
            UDPButton = new RadioButton();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            groupBox3 = new GroupBox();
            groupBox4 = new GroupBox();
            groupBox5 = new GroupBox();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // DisconnectButton
            // 
            DisconnectButton.BackColor = SystemColors.ButtonFace;
            DisconnectButton.FlatAppearance.BorderColor = Color.Black;
            DisconnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            DisconnectButton.FlatStyle = FlatStyle.Flat;
            DisconnectButton.Location = new Point(91, 8);
            DisconnectButton.Margin = new Padding(2);
            DisconnectButton.Name = "DisconnectButton";
            DisconnectButton.Size = new Size(77, 28);
            DisconnectButton.TabIndex = 1;
            DisconnectButton.Text = "Disconnect";
            toolTip.SetToolTip(DisconnectButton, "Stop all communication, then change settings and restart.");
            DisconnectButton.UseVisualStyleBackColor = false;
            DisconnectButton.Click += new EventHandler(DisconnectButton_Click);
            // 
            // DTROnOff_cmbBox
            // 
            DTROnOff_cmbBox.BackColor = SystemColors.Window;
            DTROnOff_cmbBox.ForeColor = SystemColors.ControlText;
            DTROnOff_cmbBox.FormattingEnabled = true;
            DTROnOff_cmbBox.Items.AddRange(new object[] { "On", "Off" });
            DTROnOff_cmbBox.Location = new Point(90, 193);
            DTROnOff_cmbBox.Margin = new Padding(2);
            DTROnOff_cmbBox.Name = "DTROnOff_cmbBox";
            DTROnOff_cmbBox.Size = new Size(125, 21);
            DTROnOff_cmbBox.TabIndex = 9;
            DTROnOff_cmbBox.TabStop = false;
            DTROnOff_cmbBox.Text = "On";
            toolTip.SetToolTip(DTROnOff_cmbBox, "Select if Date -Terminal-ready is Off or On.\r\nFor the transceiver DTR should be On.");
            // 
            // ConnectButton
            // 
            ConnectButton.BackColor = SystemColors.ButtonFace;
            ConnectButton.FlatAppearance.BorderColor = Color.Black;
            ConnectButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            ConnectButton.FlatStyle = FlatStyle.Flat;
            ConnectButton.Location = new Point(8, 8);
            ConnectButton.Margin = new Padding(2);
            ConnectButton.Name = "ConnectButton";
            ConnectButton.Size = new Size(77, 28);
            ConnectButton.TabIndex = 0;
            ConnectButton.Text = "Connect";
            toolTip.SetToolTip(ConnectButton, "Start selected communication protocol.");
            ConnectButton.UseVisualStyleBackColor = false;
            ConnectButton.Click += new EventHandler(ConnectButton_Click);
            // 
            // DataBits_cmbBox
            // 
            DataBits_cmbBox.BackColor = SystemColors.Window;
            DataBits_cmbBox.ForeColor = SystemColors.ControlText;
            DataBits_cmbBox.FormattingEnabled = true;
            DataBits_cmbBox.Items.AddRange(new object[] { "7", "8" });
            DataBits_cmbBox.Location = new Point(90, 77);
            DataBits_cmbBox.Margin = new Padding(2);
            DataBits_cmbBox.Name = "DataBits_cmbBox";
            DataBits_cmbBox.Size = new Size(125, 21);
            DataBits_cmbBox.TabIndex = 6;
            DataBits_cmbBox.TabStop = false;
            DataBits_cmbBox.Text = "8";
            toolTip.SetToolTip(DataBits_cmbBox, "Select the number of Databits.\r\nFor the transceiver it should be 8.");
            // 
            // parity_cmbBox
            // 
            parity_cmbBox.BackColor = SystemColors.Window;
            parity_cmbBox.ForeColor = SystemColors.ControlText;
            parity_cmbBox.FormattingEnabled = true;
            parity_cmbBox.Items.AddRange(new object[] { "None", "Odd", "Even", "Mark", "Space" });
            parity_cmbBox.Location = new Point(90, 135);
            parity_cmbBox.Margin = new Padding(2);
            parity_cmbBox.Name = "parity_cmbBox";
            parity_cmbBox.Size = new Size(125, 21);
            parity_cmbBox.TabIndex = 7;
            parity_cmbBox.TabStop = false;
            parity_cmbBox.Text = "None";
            toolTip.SetToolTip(parity_cmbBox, "Select the Parity type.\r\nFor the transceiver it should be None.");
            // 
            // stopBits_cmbBox
            // 
            stopBits_cmbBox.AutoCompleteCustomSource.AddRange(new string[] { "One", "Two", "None" });
            stopBits_cmbBox.BackColor = SystemColors.Window;
            stopBits_cmbBox.ForeColor = SystemColors.ControlText;
            stopBits_cmbBox.FormattingEnabled = true;
            stopBits_cmbBox.Items.AddRange(new object[] { "One", "Two" });
            stopBits_cmbBox.Location = new Point(90, 106);
            stopBits_cmbBox.Margin = new Padding(2);
            stopBits_cmbBox.Name = "stopBits_cmbBox";
            stopBits_cmbBox.Size = new Size(125, 21);
            stopBits_cmbBox.TabIndex = 6;
            stopBits_cmbBox.TabStop = false;
            stopBits_cmbBox.Text = "One";
            toolTip.SetToolTip(stopBits_cmbBox, "Select the number of Stopbits.\r\nFor the transceiver it should be 1.");
            // 
            // DTROnOff
            // 
            DTROnOff.AutoSize = true;
            DTROnOff.ForeColor = SystemColors.ControlText;
            DTROnOff.Location = new Point(11, 196);
            DTROnOff.Margin = new Padding(2, 0, 2, 0);
            DTROnOff.Name = "DTROnOff";
            DTROnOff.Size = new Size(66, 13);
            DTROnOff.TabIndex = 17;
            DTROnOff.Text = "DTR On/Off";
            // 
            // baudRate_cmbBox
            // 
            baudRate_cmbBox.BackColor = SystemColors.Window;
            baudRate_cmbBox.ForeColor = SystemColors.ControlText;
            baudRate_cmbBox.FormattingEnabled = true;
            baudRate_cmbBox.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200", "128000" });
            baudRate_cmbBox.Location = new Point(90, 48);
            baudRate_cmbBox.Margin = new Padding(2);
            baudRate_cmbBox.Name = "baudRate_cmbBox";
            baudRate_cmbBox.Size = new Size(125, 21);
            baudRate_cmbBox.TabIndex = 5;
            baudRate_cmbBox.TabStop = false;
            baudRate_cmbBox.Text = "9600";
            toolTip.SetToolTip(baudRate_cmbBox, "Select any availible baudrate.\r\nFor the transceiver it should be 9600 baud.");
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(11, 22);
            label1.Margin = new Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new Size(53, 13);
            label1.TabIndex = 1;
            label1.Text = "COM Port";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(11, 138);
            label5.Margin = new Padding(2, 0, 2, 0);
            label5.Name = "label5";
            label5.Size = new Size(67, 13);
            label5.TabIndex = 13;
            label5.Text = "Parity Check";
            // 
            // handShake_cmbBox
            // 
            handShake_cmbBox.BackColor = SystemColors.Window;
            handShake_cmbBox.ForeColor = SystemColors.ControlText;
            handShake_cmbBox.FormattingEnabled = true;
            handShake_cmbBox.Items.AddRange(new object[] { "None", "RequestToSend", "RequestToSendXOnXOff", "XOnXOff" });
            handShake_cmbBox.Location = new Point(90, 164);
            handShake_cmbBox.Margin = new Padding(2);
            handShake_cmbBox.Name = "handShake_cmbBox";
            handShake_cmbBox.Size = new Size(125, 21);
            handShake_cmbBox.TabIndex = 8;
            handShake_cmbBox.TabStop = false;
            handShake_cmbBox.Text = "RequestToSend";
            toolTip.SetToolTip(handShake_cmbBox, "Select the Hand shake type.\r\nFor the transceiver it should be RTS.");
            // 
            // COMPort_cmbBox
            // 
            COMPort_cmbBox.BackColor = SystemColors.Window;
            COMPort_cmbBox.ForeColor = SystemColors.ControlText;
            COMPort_cmbBox.FormattingEnabled = true;
            COMPort_cmbBox.Location = new Point(90, 19);
            COMPort_cmbBox.Margin = new Padding(2);
            COMPort_cmbBox.Name = "COMPort_cmbBox";
            COMPort_cmbBox.Size = new Size(125, 21);
            COMPort_cmbBox.TabIndex = 4;
            COMPort_cmbBox.TabStop = false;
            COMPort_cmbBox.Text = "COM1";
            toolTip.SetToolTip(COMPort_cmbBox, "Select any availible com-port.\r\nDepends where the USB transceiver cable is connected.");
            COMPort_cmbBox.SelectedIndexChanged += new EventHandler(COMPort_cmbBox_SelectedIndexChanged);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(11, 51);
            label2.Margin = new Padding(2, 0, 2, 0);
            label2.Name = "label2";
            label2.Size = new Size(58, 13);
            label2.TabIndex = 2;
            label2.Text = "Baud Rate";
            // 
            // StopBitsLable
            // 
            StopBitsLable.AutoSize = true;
            StopBitsLable.ForeColor = SystemColors.ControlText;
            StopBitsLable.Location = new Point(11, 109);
            StopBitsLable.Margin = new Padding(2, 0, 2, 0);
            StopBitsLable.Name = "StopBitsLable";
            StopBitsLable.Size = new Size(49, 13);
            StopBitsLable.TabIndex = 4;
            StopBitsLable.Text = "Stop Bits";
            // 
            // HandshakeLabel
            // 
            HandshakeLabel.AutoSize = true;
            HandshakeLabel.ForeColor = SystemColors.ControlText;
            HandshakeLabel.Location = new Point(11, 167);
            HandshakeLabel.Margin = new Padding(2, 0, 2, 0);
            HandshakeLabel.Name = "HandshakeLabel";
            HandshakeLabel.Size = new Size(67, 13);
            HandshakeLabel.TabIndex = 15;
            HandshakeLabel.Text = "Hand Shake";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = SystemColors.ControlText;
            label3.Location = new Point(11, 80);
            label3.Margin = new Padding(2, 0, 2, 0);
            label3.Name = "label3";
            label3.Size = new Size(50, 13);
            label3.TabIndex = 3;
            label3.Text = "Data Bits";
            // 
            // AutoStopTimer
            // 
            AutoStopTimer.Interval = 500;
            AutoStopTimer.Tick += new EventHandler(AutoStopTimer_Tick);
            // 
            // ShutDownButton
            // 
            ShutDownButton.BackColor = SystemColors.ButtonFace;
            ShutDownButton.FlatAppearance.BorderColor = Color.Black;
            ShutDownButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            ShutDownButton.FlatStyle = FlatStyle.Flat;
            ShutDownButton.Location = new Point(413, 8);
            ShutDownButton.Margin = new Padding(2);
            ShutDownButton.Name = "ShutDownButton";
            ShutDownButton.Size = new Size(77, 28);
            ShutDownButton.TabIndex = 18;
            ShutDownButton.Text = "Shutdown";
            toolTip.SetToolTip(ShutDownButton, "Shutdown will stop this program.");
            ShutDownButton.UseVisualStyleBackColor = false;
            ShutDownButton.Click += new EventHandler(ShutDownButton_Click);
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ControlLight;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(AccessCodeTextBox);
            panel1.Controls.Add(RestartButton);
            panel1.Controls.Add(ShutDownButton);
            panel1.Controls.Add(ConnectButton);
            panel1.Controls.Add(DisconnectButton);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 245);
            panel1.Name = "panel1";
            panel1.Size = new Size(500, 46);
            panel1.TabIndex = 19;
            panel1.MouseHover += new EventHandler(panel1_MouseHover);
            // 
            // AccessCodeTextBox
            // 
            AccessCodeTextBox.Location = new Point(198, 11);
            AccessCodeTextBox.MaxLength = 10;
            AccessCodeTextBox.Name = "AccessCodeTextBox";
            AccessCodeTextBox.Size = new Size(100, 20);
            AccessCodeTextBox.TabIndex = 22;
            AccessCodeTextBox.TabStop = false;
            AccessCodeTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(AccessCodeTextBox, "Enter your code, to get Control/Access from a remote location.\r\nThis feature will only work on TCPIP and UDP connections.\r\nDon't use spaces, they will be removed (Trimmed).");
            AccessCodeTextBox.WordWrap = false;
            // 
            // RestartButton
            // 
            RestartButton.BackColor = SystemColors.ButtonFace;
            RestartButton.FlatAppearance.BorderColor = Color.Black;
            RestartButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            RestartButton.FlatStyle = FlatStyle.Flat;
            RestartButton.Location = new Point(331, 8);
            RestartButton.Margin = new Padding(2);
            RestartButton.Name = "RestartButton";
            RestartButton.Size = new Size(77, 28);
            RestartButton.TabIndex = 19;
            RestartButton.Text = "Restart";
            toolTip.SetToolTip(RestartButton, "Restart becomes active when communication protocol is changed.");
            RestartButton.UseVisualStyleBackColor = false;
            RestartButton.Click += new EventHandler(RestartButton_Click);
            // 
            // AutoStartCheckBox
            // 
            AutoStartCheckBox.AutoSize = true;
            AutoStartCheckBox.Location = new Point(9, 22);
            AutoStartCheckBox.Name = "AutoStartCheckBox";
            AutoStartCheckBox.Size = new Size(70, 17);
            AutoStartCheckBox.TabIndex = 14;
            AutoStartCheckBox.Text = "AutoStart";
            toolTip.SetToolTip(AutoStartCheckBox, "Switch Autostart On/Off, when selected you\r\ndo not need to use the connect button. ");
            AutoStartCheckBox.UseVisualStyleBackColor = true;
            // 
            // RemotePortTextBox
            // 
            RemotePortTextBox.Location = new Point(7, 90);
            RemotePortTextBox.Name = "RemotePortTextBox";
            RemotePortTextBox.Size = new Size(100, 20);
            RemotePortTextBox.TabIndex = 13;
            RemotePortTextBox.Text = "53001";
            RemotePortTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(RemotePortTextBox, "Enter a valid (Remote) Port number, used to transfer CAT commands.\r\nThe number needs to be between [49200 - 65535].");
            RemotePortTextBox.TextChanged += new EventHandler(RemotePortTextBox_TextChanged);
            // 
            // label8
            // 
            label8.ForeColor = SystemColors.ControlText;
            label8.Location = new Point(6, 74);
            label8.Margin = new Padding(2, 0, 2, 0);
            label8.Name = "label8";
            label8.Size = new Size(100, 13);
            label8.TabIndex = 12;
            label8.Text = "Network Port";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LocalPortTextBox
            // 
            LocalPortTextBox.Location = new Point(7, 90);
            LocalPortTextBox.Name = "LocalPortTextBox";
            LocalPortTextBox.Size = new Size(100, 20);
            LocalPortTextBox.TabIndex = 11;
            LocalPortTextBox.Text = "53002";
            LocalPortTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(LocalPortTextBox, "Enter a valid (Local) Port number, used to transfer CAT commands.\r\nThe number needs to be between [49200 - 65535].");
            LocalPortTextBox.TextChanged += new EventHandler(LocalPortTextBox_TextChanged);
            // 
            // label6
            // 
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(7, 74);
            label6.Margin = new Padding(2, 0, 2, 0);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.TabIndex = 10;
            label6.Text = "Network Port";
            label6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(7, 24);
            label4.Margin = new Padding(2, 0, 2, 0);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.TabIndex = 9;
            label4.Text = "IP Adress";
            label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // RemoteIPTextBox
            // 
            RemoteIPTextBox.Location = new Point(7, 40);
            RemoteIPTextBox.Name = "RemoteIPTextBox";
            RemoteIPTextBox.Size = new Size(100, 20);
            RemoteIPTextBox.TabIndex = 8;
            RemoteIPTextBox.Text = "192.168.XXX.XXX";
            RemoteIPTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(RemoteIPTextBox, "Enter a valid (Remote) IP Adress.");
            RemoteIPTextBox.TextChanged += new EventHandler(RemoteIPTextBox_TextChanged);
            // 
            // LocalIPTextBox
            // 
            LocalIPTextBox.Location = new Point(7, 40);
            LocalIPTextBox.Name = "LocalIPTextBox";
            LocalIPTextBox.Size = new Size(100, 20);
            LocalIPTextBox.TabIndex = 7;
            LocalIPTextBox.Text = "192.168.XXX.XXX";
            LocalIPTextBox.TextAlign = HorizontalAlignment.Center;
            toolTip.SetToolTip(LocalIPTextBox, "Enter a valid (local) IP Adress.");
            LocalIPTextBox.TextChanged += new EventHandler(LocalIPTextBox_TextChanged);
            // 
            // label7
            // 
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(7, 24);
            label7.Margin = new Padding(2, 0, 2, 0);
            label7.Name = "label7";
            label7.Size = new Size(100, 13);
            label7.TabIndex = 3;
            label7.Text = "IP Adress";
            label7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // InputTimer
            // 
            InputTimer.Enabled = true;
            InputTimer.Tick += new EventHandler(InputTimer_Tick);
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // SerialButton
            // 
            SerialButton.AutoSize = true;
            SerialButton.Checked = true;
            SerialButton.Location = new Point(11, 71);
            SerialButton.Name = "SerialButton";
            SerialButton.Size = new Size(99, 17);
            SerialButton.TabIndex = 2;
            SerialButton.TabStop = true;
            SerialButton.Text = "Serial Transport";
            toolTip.SetToolTip(SerialButton, "Switch to Serial protocol for direct control.\r\nIt is very reliable, but it only works on the computer\r\nthat is connected to the transceiver by USB cable.");
            SerialButton.UseVisualStyleBackColor = true;
            SerialButton.CheckedChanged += new EventHandler(SerialButton_CheckedChanged);
            // 
            // TCPIPButton
            // 
            TCPIPButton.AutoSize = true;
            TCPIPButton.Location = new Point(11, 46);
            TCPIPButton.Name = "TCPIPButton";
            TCPIPButton.Size = new Size(104, 17);
            TCPIPButton.TabIndex = 1;
            TCPIPButton.Text = "TCPIP Transport";
            toolTip.SetToolTip(TCPIPButton, "Switch to TCPIP protocol for CAT commands\r\nIt is more reliable, but the speed is slower.");
            TCPIPButton.UseVisualStyleBackColor = true;
            TCPIPButton.CheckedChanged += new EventHandler(TCPIPButton_CheckedChanged);
            // 
            // UDPButton
            // 
            UDPButton.AutoSize = true;
            UDPButton.Location = new Point(11, 21);
            UDPButton.Name = "UDPButton";
            UDPButton.Size = new Size(96, 17);
            UDPButton.TabIndex = 0;
            UDPButton.Text = "UDP Transport";
            toolTip.SetToolTip(UDPButton, "Switch to UDP protocol for CAT commands\r\nIt is less reliable, but the speed much faster.");
            UDPButton.UseVisualStyleBackColor = true;
            UDPButton.CheckedChanged += new EventHandler(UDPButton_CheckedChanged);
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(stopBits_cmbBox);
            groupBox1.Controls.Add(DataBits_cmbBox);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(parity_cmbBox);
            groupBox1.Controls.Add(baudRate_cmbBox);
            groupBox1.Controls.Add(StopBitsLable);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(DTROnOff_cmbBox);
            groupBox1.Controls.Add(COMPort_cmbBox);
            groupBox1.Controls.Add(handShake_cmbBox);
            groupBox1.Controls.Add(HandshakeLabel);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(DTROnOff);
            groupBox1.Location = new Point(8, 8);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(227, 228);
            groupBox1.TabIndex = 25;
            groupBox1.TabStop = false;
            groupBox1.Text = "Serial Setup";
            groupBox1.MouseHover += new EventHandler(groupBox1_MouseHover);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(SerialButton);
            groupBox2.Controls.Add(TCPIPButton);
            groupBox2.Controls.Add(UDPButton);
            groupBox2.Location = new Point(245, 136);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(118, 100);
            groupBox2.TabIndex = 26;
            groupBox2.TabStop = false;
            groupBox2.Text = "Transmision type";
            groupBox2.MouseHover += new EventHandler(groupBox2_MouseHover);
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(AutoStartCheckBox);
            groupBox3.Location = new Point(373, 136);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(118, 100);
            groupBox3.TabIndex = 27;
            groupBox3.TabStop = false;
            groupBox3.Text = "Options";
            groupBox3.MouseHover += new EventHandler(groupBox3_MouseHover);
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(LocalIPTextBox);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(LocalPortTextBox);
            groupBox4.Controls.Add(label6);
            groupBox4.Location = new Point(245, 8);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(118, 125);
            groupBox4.TabIndex = 201;
            groupBox4.TabStop = false;
            groupBox4.Text = "Local Computer";
            groupBox4.MouseHover += new EventHandler(groupBox4_MouseHover);
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(RemotePortTextBox);
            groupBox5.Controls.Add(label8);
            groupBox5.Controls.Add(RemoteIPTextBox);
            groupBox5.Controls.Add(label4);
            groupBox5.Location = new Point(373, 8);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(118, 125);
            groupBox5.TabIndex = 202;
            groupBox5.TabStop = false;
            groupBox5.Text = "Remote Computer";
            groupBox5.MouseHover += new EventHandler(groupBox5_MouseHover);
            // 
            // P0SerialControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 291);
            Controls.Add(groupBox5);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(516, 330);
            MinimizeBox = false;
            MinimumSize = new Size(516, 330);
            Name = "P0SerialControl";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Serialport P0 - Network  Selection & Setup";
            FormClosing += new FormClosingEventHandler(P0SerialControl_FormClosing);
            LocationChanged += new EventHandler(P0SerialControl_LocationChanged);
            MouseHover += new EventHandler(P0SerialControl_MouseHover);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
