/*
 * Applies the serial settings chosen in this window to a port object that MainForm owns. The
 * constructor lists the COM devices found by WMI, loads the saved P2 texts from AppGlobals,
 * mirrors whether the port is already open, and connects at once when AutoConnectP2 is "1".
 * Connect and Disconnect open and close the port, and SetConnected locks the settings while it is
 * open. Closing the window stores its geometry in row 19 of WindowXYWH and writes the combo texts
 * back to AppGlobals.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using FenveTec_Remote;

using static System.Convert; //--- no need to preface Convert.ToInt32

namespace FenveTec
{
    /// <summary>
    /// Setup window of the auxiliary serial port P2: its serial settings (AppGlobals.P2Serial*),
    /// auto-connect, and connect/disconnect of the port MainForm hands in. Window row 19.
    /// </summary>
    public class P2SerialControl : Form
    {
        /// <summary>
        /// Scratch indices for the name parsing in the constructor and in ConnectButton_Click; no
        /// value carries over from one call to the next.
        /// </summary>
        private int Pos1;
        private int Pos2;
        private int PosLength;

        /// <summary>
        /// MainForm owns this port: this window configures, opens and closes it, but does not
        /// dispose it.
        /// </summary>
        private System.IO.Ports.SerialPort MainFormPort;

        public P2SerialControl(System.IO.Ports.SerialPort port)
        {
            InitializeComponent();

            MainFormPort = port;

            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");
            foreach (var mo in searcher.Get())
            {
                var name = mo["Name"]?.ToString();
                if (name != null)
                {
                    // "USB Serial Port (COM3)" becomes "COM3 - USB Serial Port".
                    Pos1 = name.IndexOf(" (");
                    Pos2 = name.IndexOf(")", Pos1 + 1);
                    // For "USB Serial Port (COM3)", Pos1 is 15 and the ")" is at 21, so PosLength
                    // is 21 - 15 - 2 = 4 and Substring(17, 4) gives "COM3".
                    PosLength = Pos2 - Pos1 - 2;

                    COMPort_cmbBox.Items.Add(name.Substring(Pos1 + 2, PosLength) + " - " + name.Substring(0, Pos1));
                    COMPort_cmbBox.Sorted = true;
                }
            }

            // The saved texts show even when they are not among the items, since these combo boxes
            // take free text; the port text is the whole "COM3 - ..." entry saved on closing.
            COMPort_cmbBox.Text    = AppGlobals.P2SerialPortName;
            baudRate_cmbBox.Text   = AppGlobals.P2SerialBoudRate;
            DataBits_cmbBox.Text   = AppGlobals.P2SerialDataBits;
            stopBits_cmbBox.Text   = AppGlobals.P2SerialStopBits;
            parity_cmbBox.Text     = AppGlobals.P2SerialParity;
            handShake_cmbBox.Text  = AppGlobals.P2SerialHandshake;
            DTROnOff_cmbBox.Text   = AppGlobals.P2SerialDtrEnable;

            // Any saved value other than "0" ticks the box, but only an exact "1" connects below.
            AutoStartCheckBox.Checked = !AppGlobals.AutoConnectP2.Equals("0");

            SetConnected(MainFormPort.IsOpen);

            AppGlobals.SerialP2Port.InfoFormat("P2Serialport Setup Window was Opened");

            if (AppGlobals.AutoConnectP2.Equals("1"))
            {
                // The handler does not use its arguments, so nulls are fine here; a failure shows
                // its message box before the window appears.
                ConnectButton_Click(null, null);
            }

            TopMost = true;
        }

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Every setting is applied before Open is reached; a non-numeric text makes
                // ToInt32 throw and an unknown name makes Enum.Parse throw, and the catch below
                // handles both.
                MainFormPort.BaudRate = ToInt32(baudRate_cmbBox.Text);
                MainFormPort.DataBits = ToInt32(DataBits_cmbBox.Text);
                MainFormPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), stopBits_cmbBox.Text);
                MainFormPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), parity_cmbBox.Text);
                MainFormPort.Handshake = (System.IO.Ports.Handshake)Enum.Parse(typeof(System.IO.Ports.Handshake), handShake_cmbBox.Text);
                // Only the exact text "On" raises DTR; "Off", "on" or an empty box all leave it
                // low.
                MainFormPort.DtrEnable = DTROnOff_cmbBox.Text.Equals("On");

                // The port name is the text before the first space: "COM3 - USB Serial Port" opens "COM3".
                Pos1 = COMPort_cmbBox.Text.IndexOf(" ");
                MainFormPort.PortName = Pos1 < 0 ? COMPort_cmbBox.Text : COMPort_cmbBox.Text.Substring(0, Pos1);

                MainFormPort.Open();

                // Logs, for example, "P2Serialport Connected to : COM3 9600 8 One None None DTR
                // True".
                AppGlobals.SerialP2Port.InfoFormat("P2Serialport Connected to : " + MainFormPort.PortName + " " + MainFormPort.BaudRate.ToString() + " " + MainFormPort.DataBits.ToString() + " " + MainFormPort.StopBits.ToString() + " " + MainFormPort.Parity.ToString() + " " + MainFormPort.Handshake.ToString() + " DTR " + MainFormPort.DtrEnable.ToString());

                AppGlobals.P2SerialActive = true;
                AppGlobals.P2SerialStopped = false;
                SetConnected(true);
            }
            catch (Exception error)
            {
                // Resets the value the constructor reads to decide whether to connect on its own.
                AppGlobals.AutoConnectP2 = "0";
                AppGlobals.P2SerialActive = false;
                MessageBox.Show(@error.Message, @"Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppGlobals.SerialP2Port.InfoFormat("P2Serialport Connection Error: " + error.Message);
                SetConnected(false);
            }
        }

        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            AppGlobals.P2SerialActive = false;
            AppGlobals.P2SerialStopped = true;
            if (MainFormPort.IsOpen)
            {
                MainFormPort.Close();
            }
            AppGlobals.SerialP2Port.InfoFormat("P2Serialport is now Disconnected.");
            SetConnected(false);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// While connected, every setting box and Connect are disabled and Disconnect is enabled,
        /// because the settings reach the port only at connect time; the auto-connect box and Close
        /// stay usable.
        /// </summary>
        private void SetConnected(bool Connected)
        {
            COMPort_cmbBox.Enabled   = !Connected;
            baudRate_cmbBox.Enabled  = !Connected;
            DataBits_cmbBox.Enabled  = !Connected;
            stopBits_cmbBox.Enabled  = !Connected;
            parity_cmbBox.Enabled    = !Connected;
            handShake_cmbBox.Enabled = !Connected;
            DTROnOff_cmbBox.Enabled  = !Connected;
            ConnectButton.Enabled    = !Connected;
            DisconnectButton.Enabled = Connected;
        }

        private void P2SerialControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a window in the normal state is saved, so minimized or maximized bounds never
            // replace the stored ones; columns 0 to 3 hold X, Y, width and height.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[19, 0] = Location.X;
                AppGlobals.WindowXYWH[19, 1] = Location.Y;
                AppGlobals.WindowXYWH[19, 2] = Width;
                AppGlobals.WindowXYWH[19, 3] = Height;
            }

            // The texts are saved as shown, whether or not they were applied; closing leaves the
            // port open or closed, as it was.
            AppGlobals.P2SerialPortName = COMPort_cmbBox.Text;
            AppGlobals.P2SerialBoudRate = baudRate_cmbBox.Text;
            AppGlobals.P2SerialDataBits = DataBits_cmbBox.Text;
            AppGlobals.P2SerialStopBits = stopBits_cmbBox.Text;
            AppGlobals.P2SerialParity = parity_cmbBox.Text;
            AppGlobals.P2SerialHandshake = handShake_cmbBox.Text;
            AppGlobals.P2SerialDtrEnable = DTROnOff_cmbBox.Text;
            AppGlobals.AutoConnectP2 = AutoStartCheckBox.Checked ? "1" : "0";

            AppGlobals.SerialP2Port.InfoFormat("P2Serialport Setup Window is Closed");
        }

        private System.ComponentModel.IContainer components = null;
        private ComboBox COMPort_cmbBox;
        private ComboBox baudRate_cmbBox;
        private ComboBox DataBits_cmbBox;
        private ComboBox stopBits_cmbBox;
        private ComboBox parity_cmbBox;
        private ComboBox handShake_cmbBox;
        private ComboBox DTROnOff_cmbBox;
        private CheckBox AutoStartCheckBox;
        private Button ConnectButton;
        private Button DisconnectButton;
        private Button CloseButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts a caption and a combo box on row Row, 29 pixels per row, with the label 3 pixels
        /// lower so the texts line up. Row 6 places the box from y 186 to 207, above the checkbox
        /// at 215. Only the combo box is returned.
        /// </summary>
        private ComboBox AddSetting(string Caption, int Row, object[] Items)
        {
            var label = new Label
            {
                Text = Caption,
                Location = new Point(12, 15 + Row * 29),
                Size = new Size(75, 21),
            };
            var combo = new ComboBox
            {
                Location = new Point(90, 12 + Row * 29),
                Size = new Size(200, 21),
            };
            combo.Items.AddRange(Items);
            Controls.Add(label);
            Controls.Add(combo);
            return combo;
        }

        /// <summary>
        /// The port list starts empty for the constructor to fill; the other lists hold only texts
        /// that ConnectButton_Click can parse. With StartPosition set to Manual, the window opens
        /// at whatever Location it is given.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            COMPort_cmbBox   = AddSetting("Port", 0, new object[] { });
            baudRate_cmbBox  = AddSetting("Baudrate", 1, new object[] { "4800", "9600", "19200", "38400", "57600", "115200", "128000" });
            DataBits_cmbBox  = AddSetting("Databits", 2, new object[] { "7", "8" });
            stopBits_cmbBox  = AddSetting("Stopbits", 3, new object[] { "One", "Two" });
            parity_cmbBox    = AddSetting("Parity", 4, new object[] { "None", "Odd", "Even", "Mark", "Space" });
            handShake_cmbBox = AddSetting("Handshake", 5, new object[] { "None", "RequestToSend", "RequestToSendXOnXOff", "XOnXOff" });
            DTROnOff_cmbBox  = AddSetting("DTR", 6, new object[] { "On", "Off" });

            AutoStartCheckBox = new CheckBox { Text = "Auto connect", Location = new Point(90, 215), Size = new Size(200, 21) };
            ConnectButton = new Button { Text = "Connect", Location = new Point(12, 245), Size = new Size(85, 28) };
            DisconnectButton = new Button { Text = "Disconnect", Location = new Point(107, 245), Size = new Size(85, 28) };
            CloseButton = new Button { Text = "Close", Location = new Point(202, 245), Size = new Size(85, 28) };
            ConnectButton.Click += new EventHandler(ConnectButton_Click);
            DisconnectButton.Click += new EventHandler(DisconnectButton_Click);
            CloseButton.Click += new EventHandler(CloseButton_Click);
            Controls.Add(AutoStartCheckBox);
            Controls.Add(ConnectButton);
            Controls.Add(DisconnectButton);
            Controls.Add(CloseButton);

            ClientSize = new Size(305, 285);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "P2SerialControl";
            StartPosition = FormStartPosition.Manual;
            Text = "P2 Serial port setup";
            FormClosing += new FormClosingEventHandler(P2SerialControl_FormClosing);
            ResumeLayout(false);
        }
    }
}
