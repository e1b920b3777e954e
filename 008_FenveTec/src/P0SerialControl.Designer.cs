namespace FenveTec
{
  partial class P0SerialControl
  {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Button DisconnectButton;
    private System.Windows.Forms.Button ConnectButton;
    private System.Windows.Forms.Timer AutoStopTimer;
    private System.Windows.Forms.Button ShutDownButton;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer InputTimer;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.CheckBox AutoStartCheckBox;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.TextBox LocalIPTextBox;
    private System.Windows.Forms.TextBox RemotePortTextBox;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox RemoteIPTextBox;
    private System.Windows.Forms.TextBox LocalPortTextBox;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ComboBox stopBits_cmbBox;
    private System.Windows.Forms.ComboBox DataBits_cmbBox;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ComboBox parity_cmbBox;
    private System.Windows.Forms.ComboBox baudRate_cmbBox;
    private System.Windows.Forms.Label StopBitsLable;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ComboBox DTROnOff_cmbBox;
    private System.Windows.Forms.ComboBox COMPort_cmbBox;
    private System.Windows.Forms.ComboBox handShake_cmbBox;
    private System.Windows.Forms.Label HandshakeLabel;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label DTROnOff;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.RadioButton SerialButton;
    private System.Windows.Forms.RadioButton TCPIPButton;
    private System.Windows.Forms.RadioButton UDPButton;
    private System.Windows.Forms.Button RestartButton;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.TextBox AccessCodeTextBox;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.DisconnectButton = new System.Windows.Forms.Button();
      this.ConnectButton = new System.Windows.Forms.Button();
      this.AutoStopTimer = new System.Windows.Forms.Timer(this.components);
      this.ShutDownButton = new System.Windows.Forms.Button();
      this.panel1 = new System.Windows.Forms.Panel();
      this.AccessCodeTextBox = new System.Windows.Forms.TextBox();
      this.RestartButton = new System.Windows.Forms.Button();
      this.InputTimer = new System.Windows.Forms.Timer(this.components);
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.AutoStartCheckBox = new System.Windows.Forms.CheckBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.SerialButton = new System.Windows.Forms.RadioButton();
      this.TCPIPButton = new System.Windows.Forms.RadioButton();
      this.UDPButton = new System.Windows.Forms.RadioButton();
      this.LocalIPTextBox = new System.Windows.Forms.TextBox();
      this.RemotePortTextBox = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.RemoteIPTextBox = new System.Windows.Forms.TextBox();
      this.LocalPortTextBox = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.stopBits_cmbBox = new System.Windows.Forms.ComboBox();
      this.DataBits_cmbBox = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.parity_cmbBox = new System.Windows.Forms.ComboBox();
      this.baudRate_cmbBox = new System.Windows.Forms.ComboBox();
      this.StopBitsLable = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.DTROnOff_cmbBox = new System.Windows.Forms.ComboBox();
      this.COMPort_cmbBox = new System.Windows.Forms.ComboBox();
      this.handShake_cmbBox = new System.Windows.Forms.ComboBox();
      this.HandshakeLabel = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.DTROnOff = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.panel1.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.SuspendLayout();
      // 
      // DisconnectButton
      // 
      this.DisconnectButton.BackColor = System.Drawing.Color.DimGray;
      this.DisconnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.DisconnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
      this.DisconnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.DisconnectButton.Location = new System.Drawing.Point(90, 8);
      this.DisconnectButton.Margin = new System.Windows.Forms.Padding(2);
      this.DisconnectButton.Name = "DisconnectButton";
      this.DisconnectButton.Size = new System.Drawing.Size(77, 28);
      this.DisconnectButton.TabIndex = 1;
      this.DisconnectButton.Text = "Disconnect";
      this.toolTip.SetToolTip(this.DisconnectButton, "Stop all communication, then change settings and restart.");
      this.DisconnectButton.UseVisualStyleBackColor = false;
      this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click);
      // 
      // ConnectButton
      // 
      this.ConnectButton.BackColor = System.Drawing.Color.DimGray;
      this.ConnectButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.ConnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
      this.ConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ConnectButton.Location = new System.Drawing.Point(7, 8);
      this.ConnectButton.Margin = new System.Windows.Forms.Padding(2);
      this.ConnectButton.Name = "ConnectButton";
      this.ConnectButton.Size = new System.Drawing.Size(77, 28);
      this.ConnectButton.TabIndex = 0;
      this.ConnectButton.Text = "Connect";
      this.toolTip.SetToolTip(this.ConnectButton, "Start selected communication protocol.");
      this.ConnectButton.UseVisualStyleBackColor = false;
      this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
      // 
      // AutoStopTimer
      // 
      this.AutoStopTimer.Interval = 500;
      this.AutoStopTimer.Tick += new System.EventHandler(this.AutoStopTimer_Tick);
      // 
      // ShutDownButton
      // 
      this.ShutDownButton.BackColor = System.Drawing.Color.DimGray;
      this.ShutDownButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.ShutDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
      this.ShutDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.ShutDownButton.Location = new System.Drawing.Point(412, 8);
      this.ShutDownButton.Margin = new System.Windows.Forms.Padding(2);
      this.ShutDownButton.Name = "ShutDownButton";
      this.ShutDownButton.Size = new System.Drawing.Size(77, 28);
      this.ShutDownButton.TabIndex = 18;
      this.ShutDownButton.Text = "Shutdown";
      this.toolTip.SetToolTip(this.ShutDownButton, "Shutdown will stop this program.");
      this.ShutDownButton.UseVisualStyleBackColor = false;
      this.ShutDownButton.Click += new System.EventHandler(this.ShutDownButton_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Gray;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.AccessCodeTextBox);
      this.panel1.Controls.Add(this.RestartButton);
      this.panel1.Controls.Add(this.ShutDownButton);
      this.panel1.Controls.Add(this.ConnectButton);
      this.panel1.Controls.Add(this.DisconnectButton);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.ForeColor = System.Drawing.Color.White;
      this.panel1.Location = new System.Drawing.Point(0, 245);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(500, 46);
      this.panel1.TabIndex = 19;
      this.panel1.MouseHover += new System.EventHandler(this.panel1_MouseHover);
      // 
      // AccessCodeTextBox
      // 
      this.AccessCodeTextBox.Location = new System.Drawing.Point(199, 12);
      this.AccessCodeTextBox.MaxLength = 10;
      this.AccessCodeTextBox.Name = "AccessCodeTextBox";
      this.AccessCodeTextBox.Size = new System.Drawing.Size(100, 20);
      this.AccessCodeTextBox.TabIndex = 23;
      this.AccessCodeTextBox.TabStop = false;
      this.AccessCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip.SetToolTip(this.AccessCodeTextBox, "Enter your code, to get Control/Access from a remote location.\r\nThis feature will only work on TCPIP and UDP connections.\r\nDon't use spaces, they will be removed (Trimmed).");
      this.AccessCodeTextBox.WordWrap = false;
      // 
      // RestartButton
      // 
      this.RestartButton.BackColor = System.Drawing.Color.DimGray;
      this.RestartButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.RestartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
      this.RestartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.RestartButton.Location = new System.Drawing.Point(329, 8);
      this.RestartButton.Margin = new System.Windows.Forms.Padding(2);
      this.RestartButton.Name = "RestartButton";
      this.RestartButton.Size = new System.Drawing.Size(77, 28);
      this.RestartButton.TabIndex = 19;
      this.RestartButton.Text = "Restart";
      this.toolTip.SetToolTip(this.RestartButton, "Restart becomes active when communication protocol is changed.");
      this.RestartButton.UseVisualStyleBackColor = false;
      this.RestartButton.Click += new System.EventHandler(this.Restart_Button_Click);
      // 
      // InputTimer
      // 
      this.InputTimer.Enabled = true;
      this.InputTimer.Tick += new System.EventHandler(this.InputTimer_Tick);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.AutoStartCheckBox);
      this.groupBox3.ForeColor = System.Drawing.Color.White;
      this.groupBox3.Location = new System.Drawing.Point(373, 136);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(118, 100);
      this.groupBox3.TabIndex = 28;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Options";
      this.groupBox3.MouseHover += new System.EventHandler(this.groupBox3_MouseHover);
      // 
      // AutoStartCheckBox
      // 
      this.AutoStartCheckBox.AutoSize = true;
      this.AutoStartCheckBox.Location = new System.Drawing.Point(9, 21);
      this.AutoStartCheckBox.Name = "AutoStartCheckBox";
      this.AutoStartCheckBox.Size = new System.Drawing.Size(70, 17);
      this.AutoStartCheckBox.TabIndex = 14;
      this.AutoStartCheckBox.Text = "AutoStart";
      this.toolTip.SetToolTip(this.AutoStartCheckBox, "Switch Autostart On/Off, when selected you\r\ndo not need to use the connect Button. ");
      this.AutoStartCheckBox.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.SerialButton);
      this.groupBox2.Controls.Add(this.TCPIPButton);
      this.groupBox2.Controls.Add(this.UDPButton);
      this.groupBox2.ForeColor = System.Drawing.Color.White;
      this.groupBox2.Location = new System.Drawing.Point(245, 136);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(118, 100);
      this.groupBox2.TabIndex = 29;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Transmision type";
      this.groupBox2.MouseHover += new System.EventHandler(this.groupBox2_MouseHover);
      // 
      // SerialButton
      // 
      this.SerialButton.AccessibleName = "UDPButton";
      this.SerialButton.AutoSize = true;
      this.SerialButton.Checked = true;
      this.SerialButton.Location = new System.Drawing.Point(11, 69);
      this.SerialButton.Name = "SerialButton";
      this.SerialButton.Size = new System.Drawing.Size(99, 17);
      this.SerialButton.TabIndex = 2;
      this.SerialButton.TabStop = true;
      this.SerialButton.Text = "Serial Transport";
      this.toolTip.SetToolTip(this.SerialButton, "Switch to Serial protocol for direct control.\r\nIt is very reliable, but it only works on the computer\r\nthat is connected to the transceiver by USB cable.");
      this.SerialButton.UseVisualStyleBackColor = true;
      this.SerialButton.CheckedChanged += new System.EventHandler(this.SerialButton_CheckedChanged);
      // 
      // TCPIPButton
      // 
      this.TCPIPButton.AccessibleName = "UDPButton";
      this.TCPIPButton.AutoSize = true;
      this.TCPIPButton.Location = new System.Drawing.Point(11, 45);
      this.TCPIPButton.Name = "TCPIPButton";
      this.TCPIPButton.Size = new System.Drawing.Size(104, 17);
      this.TCPIPButton.TabIndex = 1;
      this.TCPIPButton.Text = "TCPIP Transport";
      this.toolTip.SetToolTip(this.TCPIPButton, "Switch to TCPIP protocol for CAT commands\r\nIt is more reliable, but the speed is slower.");
      this.TCPIPButton.UseVisualStyleBackColor = true;
      this.TCPIPButton.CheckedChanged += new System.EventHandler(this.TCPIPButton_CheckedChanged);
      // 
      // UDPButton
      // 
      this.UDPButton.AccessibleName = "";
      this.UDPButton.AutoSize = true;
      this.UDPButton.Location = new System.Drawing.Point(11, 20);
      this.UDPButton.Name = "UDPButton";
      this.UDPButton.Size = new System.Drawing.Size(96, 17);
      this.UDPButton.TabIndex = 0;
      this.UDPButton.Text = "UDP Transport";
      this.toolTip.SetToolTip(this.UDPButton, "Switch to UDP protocol for CAT commands\r\nIt is less reliable, but the speed much faster.");
      this.UDPButton.UseVisualStyleBackColor = true;
      this.UDPButton.CheckedChanged += new System.EventHandler(this.UDPButton_CheckedChanged);
      // 
      // LocalIPTextBox
      // 
      this.LocalIPTextBox.Location = new System.Drawing.Point(8, 40);
      this.LocalIPTextBox.Name = "LocalIPTextBox";
      this.LocalIPTextBox.Size = new System.Drawing.Size(100, 20);
      this.LocalIPTextBox.TabIndex = 7;
      this.LocalIPTextBox.Text = "192.168.XXX.XXX";
      this.LocalIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip.SetToolTip(this.LocalIPTextBox, "Enter a valid (local) IP Adress.");
      // 
      // RemotePortTextBox
      // 
      this.RemotePortTextBox.Location = new System.Drawing.Point(8, 90);
      this.RemotePortTextBox.Name = "RemotePortTextBox";
      this.RemotePortTextBox.Size = new System.Drawing.Size(100, 20);
      this.RemotePortTextBox.TabIndex = 13;
      this.RemotePortTextBox.Text = "53001";
      this.RemotePortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip.SetToolTip(this.RemotePortTextBox, "Enter a valid (Remote) Port number, used to transfer CAT commands.\r\nThe number needs to be between [49200 - 65535].");
      // 
      // label7
      // 
      this.label7.ForeColor = System.Drawing.Color.White;
      this.label7.Location = new System.Drawing.Point(8, 24);
      this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(100, 13);
      this.label7.TabIndex = 3;
      this.label7.Text = "Local IP";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label8
      // 
      this.label8.ForeColor = System.Drawing.Color.White;
      this.label8.Location = new System.Drawing.Point(8, 74);
      this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(100, 13);
      this.label8.TabIndex = 12;
      this.label8.Text = "Remote Port";
      this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // RemoteIPTextBox
      // 
      this.RemoteIPTextBox.Location = new System.Drawing.Point(8, 40);
      this.RemoteIPTextBox.Name = "RemoteIPTextBox";
      this.RemoteIPTextBox.Size = new System.Drawing.Size(100, 20);
      this.RemoteIPTextBox.TabIndex = 8;
      this.RemoteIPTextBox.Text = "192.168.XXX.XXX";
      this.RemoteIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip.SetToolTip(this.RemoteIPTextBox, "Enter a valid (Remote) IP Adress.");
      // 
      // LocalPortTextBox
      // 
      this.LocalPortTextBox.Location = new System.Drawing.Point(8, 90);
      this.LocalPortTextBox.Name = "LocalPortTextBox";
      this.LocalPortTextBox.Size = new System.Drawing.Size(100, 20);
      this.LocalPortTextBox.TabIndex = 11;
      this.LocalPortTextBox.Text = "53002";
      this.LocalPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.toolTip.SetToolTip(this.LocalPortTextBox, "Enter a valid (Local) Port number, used to transfer CAT commands.\r\nThe number needs to be between [49200 - 65535].");
      // 
      // label4
      // 
      this.label4.ForeColor = System.Drawing.Color.White;
      this.label4.Location = new System.Drawing.Point(8, 24);
      this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(100, 13);
      this.label4.TabIndex = 9;
      this.label4.Text = "Remote IP";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label6
      // 
      this.label6.ForeColor = System.Drawing.Color.White;
      this.label6.Location = new System.Drawing.Point(8, 74);
      this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(100, 13);
      this.label6.TabIndex = 10;
      this.label6.Text = "Local Port";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.stopBits_cmbBox);
      this.groupBox1.Controls.Add(this.DataBits_cmbBox);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.parity_cmbBox);
      this.groupBox1.Controls.Add(this.baudRate_cmbBox);
      this.groupBox1.Controls.Add(this.StopBitsLable);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.DTROnOff_cmbBox);
      this.groupBox1.Controls.Add(this.COMPort_cmbBox);
      this.groupBox1.Controls.Add(this.handShake_cmbBox);
      this.groupBox1.Controls.Add(this.HandshakeLabel);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.DTROnOff);
      this.groupBox1.ForeColor = System.Drawing.Color.White;
      this.groupBox1.Location = new System.Drawing.Point(8, 8);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(227, 228);
      this.groupBox1.TabIndex = 31;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Serial Setup";
      this.groupBox1.MouseHover += new System.EventHandler(this.groupBox1_MouseHover);
      // 
      // stopBits_cmbBox
      // 
      this.stopBits_cmbBox.AutoCompleteCustomSource.AddRange(new string[] {
            "One",
            "Two",
            "None"});
      this.stopBits_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.stopBits_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.stopBits_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.stopBits_cmbBox.FormattingEnabled = true;
      this.stopBits_cmbBox.Items.AddRange(new object[] {
            "One",
            "Two"});
      this.stopBits_cmbBox.Location = new System.Drawing.Point(90, 105);
      this.stopBits_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.stopBits_cmbBox.Name = "stopBits_cmbBox";
      this.stopBits_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.stopBits_cmbBox.TabIndex = 6;
      this.stopBits_cmbBox.TabStop = false;
      this.stopBits_cmbBox.Text = "One";
      this.toolTip.SetToolTip(this.stopBits_cmbBox, "Select the number of Stopbits.\r\nFor the transceiver it should be 1.");
      // 
      // DataBits_cmbBox
      // 
      this.DataBits_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.DataBits_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.DataBits_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DataBits_cmbBox.FormattingEnabled = true;
      this.DataBits_cmbBox.Items.AddRange(new object[] {
            "7",
            "8"});
      this.DataBits_cmbBox.Location = new System.Drawing.Point(90, 76);
      this.DataBits_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.DataBits_cmbBox.Name = "DataBits_cmbBox";
      this.DataBits_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.DataBits_cmbBox.TabIndex = 6;
      this.DataBits_cmbBox.TabStop = false;
      this.DataBits_cmbBox.Text = "8";
      this.toolTip.SetToolTip(this.DataBits_cmbBox, "Select the number of Databits.\r\nFor the transceiver it should be 8.");
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Location = new System.Drawing.Point(11, 21);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(53, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "COM Port";
      // 
      // parity_cmbBox
      // 
      this.parity_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.parity_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.parity_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.parity_cmbBox.FormattingEnabled = true;
      this.parity_cmbBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
      this.parity_cmbBox.Location = new System.Drawing.Point(90, 134);
      this.parity_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.parity_cmbBox.Name = "parity_cmbBox";
      this.parity_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.parity_cmbBox.TabIndex = 7;
      this.parity_cmbBox.TabStop = false;
      this.parity_cmbBox.Text = "None";
      this.toolTip.SetToolTip(this.parity_cmbBox, "Select the Parity type.\r\nFor the transceiver it should be None.");
      // 
      // baudRate_cmbBox
      // 
      this.baudRate_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.baudRate_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.baudRate_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.baudRate_cmbBox.FormattingEnabled = true;
      this.baudRate_cmbBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
      this.baudRate_cmbBox.Location = new System.Drawing.Point(90, 47);
      this.baudRate_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.baudRate_cmbBox.Name = "baudRate_cmbBox";
      this.baudRate_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.baudRate_cmbBox.TabIndex = 5;
      this.baudRate_cmbBox.TabStop = false;
      this.baudRate_cmbBox.Text = "9600";
      this.toolTip.SetToolTip(this.baudRate_cmbBox, "Select any availible baudrate.\r\nFor the transceiver it should be 9600 baud.");
      // 
      // StopBitsLable
      // 
      this.StopBitsLable.AutoSize = true;
      this.StopBitsLable.ForeColor = System.Drawing.Color.White;
      this.StopBitsLable.Location = new System.Drawing.Point(11, 108);
      this.StopBitsLable.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.StopBitsLable.Name = "StopBitsLable";
      this.StopBitsLable.Size = new System.Drawing.Size(49, 13);
      this.StopBitsLable.TabIndex = 4;
      this.StopBitsLable.Text = "Stop Bits";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.Color.White;
      this.label5.Location = new System.Drawing.Point(11, 137);
      this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(67, 13);
      this.label5.TabIndex = 13;
      this.label5.Text = "Parity Check";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Location = new System.Drawing.Point(11, 50);
      this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(58, 13);
      this.label2.TabIndex = 2;
      this.label2.Text = "Baud Rate";
      // 
      // DTROnOff_cmbBox
      // 
      this.DTROnOff_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.DTROnOff_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.DTROnOff_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DTROnOff_cmbBox.FormattingEnabled = true;
      this.DTROnOff_cmbBox.Items.AddRange(new object[] {
            "On",
            "Off"});
      this.DTROnOff_cmbBox.Location = new System.Drawing.Point(90, 192);
      this.DTROnOff_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.DTROnOff_cmbBox.Name = "DTROnOff_cmbBox";
      this.DTROnOff_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.DTROnOff_cmbBox.TabIndex = 9;
      this.DTROnOff_cmbBox.TabStop = false;
      this.DTROnOff_cmbBox.Text = "On";
      this.toolTip.SetToolTip(this.DTROnOff_cmbBox, "Select if Date -Terminal-ready is Off or On.\r\nFor the transceiver DTR should be On.");
      // 
      // COMPort_cmbBox
      // 
      this.COMPort_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.COMPort_cmbBox.DropDownWidth = 400;
      this.COMPort_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.COMPort_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.COMPort_cmbBox.FormattingEnabled = true;
      this.COMPort_cmbBox.Location = new System.Drawing.Point(90, 18);
      this.COMPort_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.COMPort_cmbBox.Name = "COMPort_cmbBox";
      this.COMPort_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.COMPort_cmbBox.TabIndex = 4;
      this.COMPort_cmbBox.TabStop = false;
      this.COMPort_cmbBox.Text = "COM1";
      this.toolTip.SetToolTip(this.COMPort_cmbBox, "Select any availible com port.\r\nDepends where the USB transceiver cable is connected.");
      this.COMPort_cmbBox.SelectedIndexChanged += new System.EventHandler(this.COMPort_cmbBox_SelectedIndexChanged);
      // 
      // handShake_cmbBox
      // 
      this.handShake_cmbBox.BackColor = System.Drawing.SystemColors.Window;
      this.handShake_cmbBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.handShake_cmbBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.handShake_cmbBox.FormattingEnabled = true;
      this.handShake_cmbBox.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            "XOnXOff"});
      this.handShake_cmbBox.Location = new System.Drawing.Point(90, 163);
      this.handShake_cmbBox.Margin = new System.Windows.Forms.Padding(2);
      this.handShake_cmbBox.Name = "handShake_cmbBox";
      this.handShake_cmbBox.Size = new System.Drawing.Size(125, 21);
      this.handShake_cmbBox.TabIndex = 8;
      this.handShake_cmbBox.TabStop = false;
      this.handShake_cmbBox.Text = "RequestToSend";
      this.toolTip.SetToolTip(this.handShake_cmbBox, "Select the Hand shake type.\r\nFor the transceiver it should be RTS.");
      // 
      // HandshakeLabel
      // 
      this.HandshakeLabel.AutoSize = true;
      this.HandshakeLabel.ForeColor = System.Drawing.Color.White;
      this.HandshakeLabel.Location = new System.Drawing.Point(11, 166);
      this.HandshakeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.HandshakeLabel.Name = "HandshakeLabel";
      this.HandshakeLabel.Size = new System.Drawing.Size(67, 13);
      this.HandshakeLabel.TabIndex = 15;
      this.HandshakeLabel.Text = "Hand Shake";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Location = new System.Drawing.Point(11, 79);
      this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(50, 13);
      this.label3.TabIndex = 3;
      this.label3.Text = "Data Bits";
      // 
      // DTROnOff
      // 
      this.DTROnOff.AutoSize = true;
      this.DTROnOff.ForeColor = System.Drawing.Color.White;
      this.DTROnOff.Location = new System.Drawing.Point(11, 195);
      this.DTROnOff.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.DTROnOff.Name = "DTROnOff";
      this.DTROnOff.Size = new System.Drawing.Size(66, 13);
      this.DTROnOff.TabIndex = 17;
      this.DTROnOff.Text = "DTR On/Off";
      // 
      // groupBox5
      // 
      this.groupBox5.Controls.Add(this.LocalIPTextBox);
      this.groupBox5.Controls.Add(this.label7);
      this.groupBox5.Controls.Add(this.LocalPortTextBox);
      this.groupBox5.Controls.Add(this.label6);
      this.groupBox5.ForeColor = System.Drawing.Color.White;
      this.groupBox5.Location = new System.Drawing.Point(245, 8);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(118, 125);
      this.groupBox5.TabIndex = 32;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Local Computer";
      this.groupBox5.MouseHover += new System.EventHandler(this.groupBox5_MouseHover);
      // 
      // groupBox6
      // 
      this.groupBox6.Controls.Add(this.RemotePortTextBox);
      this.groupBox6.Controls.Add(this.label8);
      this.groupBox6.Controls.Add(this.RemoteIPTextBox);
      this.groupBox6.Controls.Add(this.label4);
      this.groupBox6.ForeColor = System.Drawing.Color.White;
      this.groupBox6.Location = new System.Drawing.Point(373, 8);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(118, 125);
      this.groupBox6.TabIndex = 33;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Remote Computer";
      this.groupBox6.MouseHover += new System.EventHandler(this.groupBox6_MouseHover);
      // 
      // toolTip
      // 
      this.toolTip.AutomaticDelay = 100;
      this.toolTip.AutoPopDelay = 10000;
      this.toolTip.InitialDelay = 100;
      this.toolTip.ReshowDelay = 100;
      this.toolTip.ShowAlways = true;
      // 
      // P0SerialControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.ClientSize = new System.Drawing.Size(500, 291);
      this.Controls.Add(this.groupBox6);
      this.Controls.Add(this.groupBox5);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.panel1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(516, 330);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(516, 330);
      this.Name = "P0SerialControl";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Serialport P0 - Network  Selection & Setup";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.P0SerialControl_FormClosing);
      this.LocationChanged += new System.EventHandler(this.P0SerialControl_LocationChanged);
      this.MouseHover += new System.EventHandler(this.P0SerialControl_MouseHover);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox5.ResumeLayout(false);
      this.groupBox5.PerformLayout();
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
