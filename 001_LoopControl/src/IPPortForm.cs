/*
 * Shows a small dialog where the user edits the WSJT-X/JTDX UDP address and port. OK accepts the
 * input only when both values parse. The caller reads IPText and Port only after the dialog
 * returns DialogResult.OK. Enter and Esc act as OK and Cancel through AcceptButton and
 * CancelButton.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace LoopControl
{
    /// <summary>
    /// "Set IP and Port": the address (unicast or multicast) and port that WSJT-X/JTDX sends its UDP
    /// messages to.
    /// </summary>
    public class IPPortForm : Form
    {
        public string IPText = "";
        public int Port;

        private Label IPLabel;
        private TextBox IPTextBox;
        private Label PortLabel;
        private TextBox PortTextBox;
        private Button OKButton;
        private Button CancelButton1;

        /// <summary>
        /// InitializeComponent must run first, because it creates the text boxes that are filled
        /// here.
        /// </summary>
        public IPPortForm(string IP, int UDPPort)
        {
            InitializeComponent();
            IPTextBox.Text = IP;
            PortTextBox.Text = UDPPort.ToString();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            IPAddress Address;
            int Value;
            // Both checks run before anything is stored. A bad value leaves the dialog open and
            // IPText and Port unchanged.
            if (!IPAddress.TryParse(IPTextBox.Text.Trim(), out Address))
            {
                MessageBox.Show("Not a valid IP address.", "Set IP and Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Int32.TryParse(PortTextBox.Text.Trim(), out Value) || Value < 1 || Value > 65535)
            {
                MessageBox.Show("The port must be a number from 1 to 65535.", "Set IP and Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The trimmed text is kept, not Address.ToString(), so the address is saved as typed.
            IPText = IPTextBox.Text.Trim();
            Port = Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            IPLabel = new Label();
            IPTextBox = new TextBox();
            PortLabel = new Label();
            PortTextBox = new TextBox();
            OKButton = new Button();
            CancelButton1 = new Button();
            SuspendLayout();
            IPLabel.AutoSize = true;
            IPLabel.Location = new Point(12, 15);
            IPLabel.Name = "IPLabel";
            IPLabel.Text = "WSJT-X/JTDX UDP IP (unicast or multicast)";
            IPTextBox.Location = new Point(12, 35);
            IPTextBox.Name = "IPTextBox";
            IPTextBox.Size = new Size(200, 20);
            IPTextBox.TabIndex = 0;
            PortLabel.AutoSize = true;
            PortLabel.Location = new Point(12, 65);
            PortLabel.Name = "PortLabel";
            PortLabel.Text = "UDP Port";
            PortTextBox.Location = new Point(12, 85);
            PortTextBox.Name = "PortTextBox";
            PortTextBox.Size = new Size(80, 20);
            PortTextBox.TabIndex = 1;
            OKButton.Location = new Point(12, 120);
            OKButton.Name = "OKButton";
            OKButton.Size = new Size(90, 25);
            OKButton.TabIndex = 2;
            OKButton.Text = "OK";
            OKButton.Click += new EventHandler(OKButton_Click);
            CancelButton1.Location = new Point(122, 120);
            CancelButton1.Name = "CancelButton1";
            CancelButton1.Size = new Size(90, 25);
            CancelButton1.TabIndex = 3;
            CancelButton1.Text = "Cancel";
            CancelButton1.Click += new EventHandler(CancelButton1_Click);
            AcceptButton = OKButton;
            CancelButton = CancelButton1;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(300, 160);
            Controls.Add(IPLabel);
            Controls.Add(IPTextBox);
            Controls.Add(PortLabel);
            Controls.Add(PortTextBox);
            Controls.Add(OKButton);
            Controls.Add(CancelButton1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IPPortForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set IP and Port";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
