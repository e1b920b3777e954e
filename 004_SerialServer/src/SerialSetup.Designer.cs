namespace SerialServer {
	partial class SerialSetup {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.ComboBox stopBits_cmbBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox baudRate_cmbBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox DTROnOff_cmbBox;
		private System.Windows.Forms.ComboBox handShake_cmbBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox COMPort_cmbBox;
		private System.Windows.Forms.ComboBox DataBits_cmbBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox parity_cmbBox;
		private System.Windows.Forms.Button RestartButton;
		private System.Windows.Forms.Button ShutDownButton;
		private System.Windows.Forms.Button ConnectButton;
		private System.Windows.Forms.Button DisconnectButton;
		private System.IO.Ports.SerialPort P0SerialPort;
		private System.ComponentModel.BackgroundWorker ReceiveCAT;



		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialSetup));
			this.stopBits_cmbBox = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.baudRate_cmbBox = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.DTROnOff_cmbBox = new System.Windows.Forms.ComboBox();
			this.handShake_cmbBox = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.COMPort_cmbBox = new System.Windows.Forms.ComboBox();
			this.DataBits_cmbBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.parity_cmbBox = new System.Windows.Forms.ComboBox();
			this.RestartButton = new System.Windows.Forms.Button();
			this.ShutDownButton = new System.Windows.Forms.Button();
			this.ConnectButton = new System.Windows.Forms.Button();
			this.DisconnectButton = new System.Windows.Forms.Button();
			this.P0SerialPort = new System.IO.Ports.SerialPort(this.components);
			this.ReceiveCAT = new System.ComponentModel.BackgroundWorker();
			this.AutoCheckBox = new System.Windows.Forms.CheckBox();
			this.RemotePortTextBox = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.LocalPortTextBox = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.RemoteIPTextBox = new System.Windows.Forms.TextBox();
			this.LocalIPTextBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.InputTimer = new System.Windows.Forms.Timer(this.components);
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.TCPIPButton = new System.Windows.Forms.RadioButton();
			this.UDPButton = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.AudioCheckBox = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.LocalAudioPortTextBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.RemoteAudioPortTextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.InputComboBox = new System.Windows.Forms.ComboBox();
			this.OutputComboBox = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.ReceiveAudio = new System.ComponentModel.BackgroundWorker();
			this.toolTips = new System.Windows.Forms.ToolTip(this.components);
			this.AccessCodeTextBox = new System.Windows.Forms.TextBox();
			this.RXCommands = new System.Windows.Forms.Label();
			this.TXCommands = new System.Windows.Forms.Label();
			this.RXRecv = new System.Windows.Forms.Label();
			this.TXSend = new System.Windows.Forms.Label();
			this.TXPackages = new System.Windows.Forms.Label();
			this.RXPackages = new System.Windows.Forms.Label();
			this.TXCATSend = new System.Windows.Forms.Label();
			this.RXCATRecv = new System.Windows.Forms.Label();
			this.RestartTime = new System.Windows.Forms.Label();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.StatusDateTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusActiveLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.HartbeatLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusTXLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.ClockTimer = new System.Windows.Forms.Timer(this.components);
			this.InfoGroup = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label23 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.RestartPanel = new System.Windows.Forms.Panel();
			this.RestartText = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.InfoGroup.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.RestartPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// stopBits_cmbBox
			// 
			this.stopBits_cmbBox.AutoCompleteCustomSource.AddRange(new string[] {
            "One",
            "Two",
            "None"});
			this.stopBits_cmbBox.FormattingEnabled = true;
			this.stopBits_cmbBox.Items.AddRange(new object[] {
            "One",
            "Two"});
			this.stopBits_cmbBox.Location = new System.Drawing.Point(92, 105);
			this.stopBits_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.stopBits_cmbBox.Name = "stopBits_cmbBox";
			this.stopBits_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.stopBits_cmbBox.TabIndex = 6;
			this.stopBits_cmbBox.Text = "One";
			this.toolTips.SetToolTip(this.stopBits_cmbBox, "Select the number of Stopbits.\r\nFor the transceiver it should be 1,");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(7, 21);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "COM Port";
			// 
			// baudRate_cmbBox
			// 
			this.baudRate_cmbBox.FormattingEnabled = true;
			this.baudRate_cmbBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
			this.baudRate_cmbBox.Location = new System.Drawing.Point(92, 47);
			this.baudRate_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.baudRate_cmbBox.Name = "baudRate_cmbBox";
			this.baudRate_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.baudRate_cmbBox.TabIndex = 5;
			this.baudRate_cmbBox.Text = "9600";
			this.toolTips.SetToolTip(this.baudRate_cmbBox, "Select any availible baudrate.\r\nFor the transceiver it should be 9600 baud.");
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Location = new System.Drawing.Point(6, 137);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(67, 13);
			this.label5.TabIndex = 13;
			this.label5.Text = "Parity Check";
			// 
			// DTROnOff_cmbBox
			// 
			this.DTROnOff_cmbBox.FormattingEnabled = true;
			this.DTROnOff_cmbBox.Items.AddRange(new object[] {
            "On",
            "Off"});
			this.DTROnOff_cmbBox.Location = new System.Drawing.Point(92, 192);
			this.DTROnOff_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.DTROnOff_cmbBox.Name = "DTROnOff_cmbBox";
			this.DTROnOff_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.DTROnOff_cmbBox.TabIndex = 9;
			this.DTROnOff_cmbBox.Text = "On";
			this.toolTips.SetToolTip(this.DTROnOff_cmbBox, "Select if Date -Terminal-ready is Off or On.\r\nFor the transceiver DTR should be " +
        "On.");
			// 
			// handShake_cmbBox
			// 
			this.handShake_cmbBox.FormattingEnabled = true;
			this.handShake_cmbBox.Items.AddRange(new object[] {
            "None",
            "RequestToSend",
            "RequestToSendXOnXOff",
            "XOnXOff"});
			this.handShake_cmbBox.Location = new System.Drawing.Point(92, 163);
			this.handShake_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.handShake_cmbBox.Name = "handShake_cmbBox";
			this.handShake_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.handShake_cmbBox.TabIndex = 8;
			this.handShake_cmbBox.Text = "RequestToSend";
			this.toolTips.SetToolTip(this.handShake_cmbBox, "Select the Hand shake type.\r\nFor the transceiver it should be RTS.");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point(6, 79);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "Data Bits";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(6, 195);
			this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(66, 13);
			this.label7.TabIndex = 17;
			this.label7.Text = "DTR On/Off";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Location = new System.Drawing.Point(6, 166);
			this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(67, 13);
			this.label6.TabIndex = 15;
			this.label6.Text = "Hand Shake";
			// 
			// COMPort_cmbBox
			// 
			this.COMPort_cmbBox.DropDownWidth = 400;
			this.COMPort_cmbBox.FormattingEnabled = true;
			this.COMPort_cmbBox.Location = new System.Drawing.Point(92, 18);
			this.COMPort_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.COMPort_cmbBox.Name = "COMPort_cmbBox";
			this.COMPort_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.COMPort_cmbBox.TabIndex = 4;
			this.COMPort_cmbBox.Text = "COM1";
			this.toolTips.SetToolTip(this.COMPort_cmbBox, "Select any availible comport.\r\nDepends where the USB transceiver cable is connec" +
        "ted.");
			this.COMPort_cmbBox.SelectedIndexChanged += new System.EventHandler(this.COMPort_cmbBox_SelectedIndexChanged);
			// 
			// DataBits_cmbBox
			// 
			this.DataBits_cmbBox.FormattingEnabled = true;
			this.DataBits_cmbBox.Items.AddRange(new object[] {
            "7",
            "8"});
			this.DataBits_cmbBox.Location = new System.Drawing.Point(92, 76);
			this.DataBits_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.DataBits_cmbBox.Name = "DataBits_cmbBox";
			this.DataBits_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.DataBits_cmbBox.TabIndex = 6;
			this.DataBits_cmbBox.Text = "8";
			this.toolTips.SetToolTip(this.DataBits_cmbBox, "Select the number of Databits.\r\nFor the transceiver it should be 8.");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(6, 50);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Baud Rate";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(6, 108);
			this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "Stop Bits";
			// 
			// parity_cmbBox
			// 
			this.parity_cmbBox.FormattingEnabled = true;
			this.parity_cmbBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
			this.parity_cmbBox.Location = new System.Drawing.Point(92, 134);
			this.parity_cmbBox.Margin = new System.Windows.Forms.Padding(2);
			this.parity_cmbBox.Name = "parity_cmbBox";
			this.parity_cmbBox.Size = new System.Drawing.Size(143, 21);
			this.parity_cmbBox.TabIndex = 7;
			this.parity_cmbBox.Text = "None";
			this.toolTips.SetToolTip(this.parity_cmbBox, "Select the Parity type.\r\nFor the transceiver it should be None.");
			// 
			// RestartButton
			// 
			this.RestartButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RestartButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.RestartButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.RestartButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RestartButton.Location = new System.Drawing.Point(340, 17);
			this.RestartButton.Margin = new System.Windows.Forms.Padding(2);
			this.RestartButton.Name = "RestartButton";
			this.RestartButton.Size = new System.Drawing.Size(80, 28);
			this.RestartButton.TabIndex = 19;
			this.RestartButton.Text = "Restart";
			this.toolTips.SetToolTip(this.RestartButton, "Restart becomes active when communication protocols are changed.");
			this.RestartButton.UseVisualStyleBackColor = false;
			this.RestartButton.Click += new System.EventHandler(this.RestartButton_Click);
			// 
			// ShutDownButton
			// 
			this.ShutDownButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ShutDownButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.ShutDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.ShutDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ShutDownButton.Location = new System.Drawing.Point(428, 17);
			this.ShutDownButton.Margin = new System.Windows.Forms.Padding(2);
			this.ShutDownButton.Name = "ShutDownButton";
			this.ShutDownButton.Size = new System.Drawing.Size(80, 28);
			this.ShutDownButton.TabIndex = 18;
			this.ShutDownButton.Text = "Shutdown";
			this.toolTips.SetToolTip(this.ShutDownButton, "Shutdown will stop this program.");
			this.ShutDownButton.UseVisualStyleBackColor = false;
			this.ShutDownButton.Click += new System.EventHandler(this.ShutdownButton_Click);
			// 
			// ConnectButton
			// 
			this.ConnectButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ConnectButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.ConnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.ConnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ConnectButton.Location = new System.Drawing.Point(8, 17);
			this.ConnectButton.Margin = new System.Windows.Forms.Padding(2);
			this.ConnectButton.Name = "ConnectButton";
			this.ConnectButton.Size = new System.Drawing.Size(80, 28);
			this.ConnectButton.TabIndex = 0;
			this.ConnectButton.Text = "Connect";
			this.toolTips.SetToolTip(this.ConnectButton, "Start selected communication protocol.");
			this.ConnectButton.UseVisualStyleBackColor = false;
			this.ConnectButton.Click += new System.EventHandler(this.Connect_Button_Click);
			// 
			// DisconnectButton
			// 
			this.DisconnectButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.DisconnectButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.DisconnectButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
			this.DisconnectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DisconnectButton.Location = new System.Drawing.Point(95, 17);
			this.DisconnectButton.Margin = new System.Windows.Forms.Padding(2);
			this.DisconnectButton.Name = "DisconnectButton";
			this.DisconnectButton.Size = new System.Drawing.Size(80, 28);
			this.DisconnectButton.TabIndex = 1;
			this.DisconnectButton.Text = "Disconnect";
			this.toolTips.SetToolTip(this.DisconnectButton, "Stop all communication, then change settings and restart.");
			this.DisconnectButton.UseVisualStyleBackColor = false;
			this.DisconnectButton.Click += new System.EventHandler(this.Disconnect_Button_Click);
			// 
			// P0SerialPort
			// 
			this.P0SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.P0SerialPort_Received);
			// 
			// ReceiveCAT
			// 
			this.ReceiveCAT.WorkerSupportsCancellation = true;
			this.ReceiveCAT.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReceiveCAT_DoWork);
			this.ReceiveCAT.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReceiveCAT_RunWorkerCompleted);
			// 
			// AutoCheckBox
			// 
			this.AutoCheckBox.AutoSize = true;
			this.AutoCheckBox.Location = new System.Drawing.Point(14, 17);
			this.AutoCheckBox.Name = "AutoCheckBox";
			this.AutoCheckBox.Size = new System.Drawing.Size(68, 17);
			this.AutoCheckBox.TabIndex = 14;
			this.AutoCheckBox.Text = "Autostart";
			this.toolTips.SetToolTip(this.AutoCheckBox, "Switch Autostart On/Off, when selected you\r\ndo not need to use the connect button" +
        ". ");
			this.AutoCheckBox.UseVisualStyleBackColor = true;
			this.AutoCheckBox.CheckedChanged += new System.EventHandler(this.AutoCheckBox_CheckedChanged);
			// 
			// RemotePortTextBox
			// 
			this.RemotePortTextBox.Location = new System.Drawing.Point(12, 76);
			this.RemotePortTextBox.Name = "RemotePortTextBox";
			this.RemotePortTextBox.Size = new System.Drawing.Size(100, 20);
			this.RemotePortTextBox.TabIndex = 13;
			this.RemotePortTextBox.Text = "53002";
			this.RemotePortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.RemotePortTextBox, "Enter a valid (Remote) Port number, used to receive CAT commands.\r\nThe number need" +
        "s to be between [49200 - 65535].");
			this.RemotePortTextBox.TextChanged += new System.EventHandler(this.RemotePortTextBox_TextChanged);
			// 
			// label14
			// 
			this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label14.Location = new System.Drawing.Point(12, 62);
			this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 13);
			this.label14.TabIndex = 12;
			this.label14.Text = "Network port";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LocalPortTextBox
			// 
			this.LocalPortTextBox.Location = new System.Drawing.Point(12, 75);
			this.LocalPortTextBox.Name = "LocalPortTextBox";
			this.LocalPortTextBox.Size = new System.Drawing.Size(100, 20);
			this.LocalPortTextBox.TabIndex = 11;
			this.LocalPortTextBox.Text = "53001";
			this.LocalPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.LocalPortTextBox, "Enter a valid (Local) Port number, used to transfer CAT commands.\r\nThe number nee" +
        "ds to be between [49200 - 65535].");
			this.LocalPortTextBox.TextChanged += new System.EventHandler(this.LocalPortTextBox_TextChanged);
			// 
			// label11
			// 
			this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label11.Location = new System.Drawing.Point(12, 61);
			this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(100, 13);
			this.label11.TabIndex = 10;
			this.label11.Text = "Network port";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label13.Location = new System.Drawing.Point(12, 20);
			this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 13);
			this.label13.TabIndex = 9;
			this.label13.Text = "IP Adress";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// RemoteIPTextBox
			// 
			this.RemoteIPTextBox.Location = new System.Drawing.Point(12, 34);
			this.RemoteIPTextBox.Name = "RemoteIPTextBox";
			this.RemoteIPTextBox.Size = new System.Drawing.Size(100, 20);
			this.RemoteIPTextBox.TabIndex = 8;
			this.RemoteIPTextBox.Tag = " ";
			this.RemoteIPTextBox.Text = "192.168.XXX.XXX";
			this.RemoteIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.RemoteIPTextBox, "Enter a valid (Remote) IP Adress.");
			this.RemoteIPTextBox.TextChanged += new System.EventHandler(this.RemoteIPTextBox_TextChanged);
			// 
			// LocalIPTextBox
			// 
			this.LocalIPTextBox.Location = new System.Drawing.Point(12, 33);
			this.LocalIPTextBox.Name = "LocalIPTextBox";
			this.LocalIPTextBox.Size = new System.Drawing.Size(100, 20);
			this.LocalIPTextBox.TabIndex = 7;
			this.LocalIPTextBox.Text = "192.168.XXX.XXX";
			this.LocalIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.LocalIPTextBox, "Enter a valid (local) IP Adress.");
			this.LocalIPTextBox.TextChanged += new System.EventHandler(this.LocalIPTextBox_TextChanged);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label10.Location = new System.Drawing.Point(12, 19);
			this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(100, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "IP Adress";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// InputTimer
			// 
			this.InputTimer.Enabled = true;
			this.InputTimer.Tick += new System.EventHandler(this.InputTimer_Tick);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.TCPIPButton);
			this.groupBox4.Controls.Add(this.UDPButton);
			this.groupBox4.Location = new System.Drawing.Point(265, 165);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(125, 71);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Network Protocol";
			// 
			// TCPIPButton
			// 
			this.TCPIPButton.AutoSize = true;
			this.TCPIPButton.Location = new System.Drawing.Point(11, 41);
			this.TCPIPButton.Name = "TCPIPButton";
			this.TCPIPButton.Size = new System.Drawing.Size(100, 17);
			this.TCPIPButton.TabIndex = 1;
			this.TCPIPButton.Text = "TCPIP transport";
			this.toolTips.SetToolTip(this.TCPIPButton, "Switch to TCPIP protocol for CAT commands\r\nIt is more reliable, but the speed is" +
        " slower.");
			this.TCPIPButton.UseVisualStyleBackColor = true;
			this.TCPIPButton.CheckedChanged += new System.EventHandler(this.TCPIPButton_CheckedChanged);
			// 
			// UDPButton
			// 
			this.UDPButton.AutoSize = true;
			this.UDPButton.Checked = true;
			this.UDPButton.Location = new System.Drawing.Point(11, 16);
			this.UDPButton.Name = "UDPButton";
			this.UDPButton.Size = new System.Drawing.Size(92, 17);
			this.UDPButton.TabIndex = 0;
			this.UDPButton.TabStop = true;
			this.UDPButton.Text = "UDP transport";
			this.toolTips.SetToolTip(this.UDPButton, "Switch to UDP protocol for CAT commands\r\nIt is less reliable, but the speed much" +
        " faster.");
			this.UDPButton.UseVisualStyleBackColor = true;
			this.UDPButton.CheckedChanged += new System.EventHandler(this.UDPButton_CheckedChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.AudioCheckBox);
			this.groupBox5.Controls.Add(this.AutoCheckBox);
			this.groupBox5.Location = new System.Drawing.Point(401, 165);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(125, 71);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Options";
			// 
			// AudioCheckBox
			// 
			this.AudioCheckBox.AutoSize = true;
			this.AudioCheckBox.Location = new System.Drawing.Point(14, 41);
			this.AudioCheckBox.Name = "AudioCheckBox";
			this.AudioCheckBox.Size = new System.Drawing.Size(75, 17);
			this.AudioCheckBox.TabIndex = 15;
			this.AudioCheckBox.Text = "Use Audio";
			this.toolTips.SetToolTip(this.AudioCheckBox, "Switch audio On/Off, it will always use UDP protocol.");
			this.AudioCheckBox.UseVisualStyleBackColor = true;
			this.AudioCheckBox.CheckedChanged += new System.EventHandler(this.AudioCheckBox_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.stopBits_cmbBox);
			this.groupBox1.Controls.Add(this.COMPort_cmbBox);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.parity_cmbBox);
			this.groupBox1.Controls.Add(this.baudRate_cmbBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.DTROnOff_cmbBox);
			this.groupBox1.Controls.Add(this.DataBits_cmbBox);
			this.groupBox1.Controls.Add(this.handShake_cmbBox);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 228);
			this.groupBox1.TabIndex = 24;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Setup Serial port";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.LocalAudioPortTextBox);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.LocalIPTextBox);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.LocalPortTextBox);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Location = new System.Drawing.Point(265, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(125, 151);
			this.groupBox2.TabIndex = 25;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Local Computer";
			// 
			// LocalAudioPortTextBox
			// 
			this.LocalAudioPortTextBox.Location = new System.Drawing.Point(12, 119);
			this.LocalAudioPortTextBox.Name = "LocalAudioPortTextBox";
			this.LocalAudioPortTextBox.Size = new System.Drawing.Size(100, 20);
			this.LocalAudioPortTextBox.TabIndex = 15;
			this.LocalAudioPortTextBox.Text = "52001";
			this.LocalAudioPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.LocalAudioPortTextBox, "Enter a valid (Local) Port number.\r\nUsed to transmit Audio data to the remote com" +
        "puter.\r\nThe number needs to be between [49200 - 65535].");
			this.LocalAudioPortTextBox.TextChanged += new System.EventHandler(this.LocalAudioPortTextBox_TextChanged);
			// 
			// label12
			// 
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(12, 105);
			this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(100, 13);
			this.label12.TabIndex = 14;
			this.label12.Text = "Audio port (Send)";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.RemoteAudioPortTextBox);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.RemoteIPTextBox);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.RemotePortTextBox);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Location = new System.Drawing.Point(401, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(125, 150);
			this.groupBox3.TabIndex = 26;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Remote Computer";
			// 
			// RemoteAudioPortTextBox
			// 
			this.RemoteAudioPortTextBox.Location = new System.Drawing.Point(12, 120);
			this.RemoteAudioPortTextBox.Name = "RemoteAudioPortTextBox";
			this.RemoteAudioPortTextBox.Size = new System.Drawing.Size(100, 20);
			this.RemoteAudioPortTextBox.TabIndex = 15;
			this.RemoteAudioPortTextBox.Text = "52002";
			this.RemoteAudioPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.RemoteAudioPortTextBox, "Enter a valid (Remote) Port number.\r\nUsed to receive Audio data from the remote c" +
        "omputer.\r\nThe number needs to be between [49200 - 65535].");
			this.RemoteAudioPortTextBox.TextChanged += new System.EventHandler(this.RemoteAudioPortTextBox_TextChanged);
			// 
			// label15
			// 
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(12, 105);
			this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(97, 13);
			this.label15.TabIndex = 14;
			this.label15.Text = "Audio port (Recv)";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// InputComboBox
			// 
			this.InputComboBox.DropDownHeight = 200;
			this.InputComboBox.DropDownWidth = 280;
			this.InputComboBox.FormattingEnabled = true;
			this.InputComboBox.IntegralHeight = false;
			this.InputComboBox.Location = new System.Drawing.Point(312, 20);
			this.InputComboBox.Name = "InputComboBox";
			this.InputComboBox.Size = new System.Drawing.Size(196, 21);
			this.InputComboBox.TabIndex = 184;
			this.toolTips.SetToolTip(this.InputComboBox, "Select an Audio input device on this computer.\r\nThis could be Microphone, Headse" +
        "t or thr Transceiver.\r\nThe data will be send to the remote computer.");
			this.InputComboBox.SelectedIndexChanged += new System.EventHandler(this.InputComboBox_SelectedIndexChanged);
			// 
			// OutputComboBox
			// 
			this.OutputComboBox.DropDownHeight = 200;
			this.OutputComboBox.DropDownWidth = 280;
			this.OutputComboBox.FormattingEnabled = true;
			this.OutputComboBox.IntegralHeight = false;
			this.OutputComboBox.Location = new System.Drawing.Point(312, 51);
			this.OutputComboBox.Name = "OutputComboBox";
			this.OutputComboBox.Size = new System.Drawing.Size(196, 21);
			this.OutputComboBox.TabIndex = 183;
			this.toolTips.SetToolTip(this.OutputComboBox, "Select an Audio output device on this computer.\r\nThis would send it to Speakers." +
        " Headset or the Transceiver.\r\nData received from the remote computer is send t" +
        "o the selected device.");
			this.OutputComboBox.SelectedIndexChanged += new System.EventHandler(this.OutputComboBox_SelectedIndexChanged);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(6, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(305, 13);
			this.label9.TabIndex = 198;
			this.label9.Text = "Output device";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(6, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(305, 13);
			this.label8.TabIndex = 197;
			this.label8.Text = "Intput device";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.OutputComboBox);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.InputComboBox);
			this.groupBox6.Location = new System.Drawing.Point(8, 239);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(518, 83);
			this.groupBox6.TabIndex = 199;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Setup Audio input and Output devices";
			// 
			// ReceiveAudio
			// 
			this.ReceiveAudio.WorkerSupportsCancellation = true;
			this.ReceiveAudio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReceiveAudio_DoWork);
			this.ReceiveAudio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReceiveAudio_RunWorkerCompleted);
			// 
			// toolTips
			// 
			this.toolTips.AutomaticDelay = 100;
			this.toolTips.AutoPopDelay = 20000;
			this.toolTips.InitialDelay = 100;
			this.toolTips.ReshowDelay = 100;
			this.toolTips.ShowAlways = true;
			// 
			// AccessCodeTextBox
			// 
			this.AccessCodeTextBox.Location = new System.Drawing.Point(212, 21);
			this.AccessCodeTextBox.MaxLength = 10;
			this.AccessCodeTextBox.Name = "AccessCodeTextBox";
			this.AccessCodeTextBox.Size = new System.Drawing.Size(100, 20);
			this.AccessCodeTextBox.TabIndex = 20;
			this.AccessCodeTextBox.TabStop = false;
			this.AccessCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTips.SetToolTip(this.AccessCodeTextBox, "Enter your code (Max 10), to allow others getting Control/Access.\r\nThis feature w" +
        "ill only work on TCPIP and UDP connections.\r\nDon\'t use spaces, they will be rem" +
        "oved (Trimmed).");
			this.AccessCodeTextBox.WordWrap = false;
			// 
			// RXCommands
			// 
			this.RXCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RXCommands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RXCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RXCommands.Location = new System.Drawing.Point(116, 18);
			this.RXCommands.Margin = new System.Windows.Forms.Padding(0);
			this.RXCommands.Name = "RXCommands";
			this.RXCommands.Size = new System.Drawing.Size(134, 23);
			this.RXCommands.TabIndex = 1;
			this.RXCommands.Text = "0";
			this.RXCommands.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.RXCommands, "Total received Cat commands.");
			// 
			// TXCommands
			// 
			this.TXCommands.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TXCommands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TXCommands.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TXCommands.Location = new System.Drawing.Point(374, 18);
			this.TXCommands.Margin = new System.Windows.Forms.Padding(0);
			this.TXCommands.Name = "TXCommands";
			this.TXCommands.Size = new System.Drawing.Size(134, 23);
			this.TXCommands.TabIndex = 3;
			this.TXCommands.Text = "0";
			this.TXCommands.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.TXCommands, "Total transmitted Cat commands.");
			// 
			// RXRecv
			// 
			this.RXRecv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RXRecv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RXRecv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RXRecv.ForeColor = System.Drawing.Color.Red;
			this.RXRecv.Location = new System.Drawing.Point(116, 49);
			this.RXRecv.Margin = new System.Windows.Forms.Padding(0);
			this.RXRecv.Name = "RXRecv";
			this.RXRecv.Size = new System.Drawing.Size(134, 23);
			this.RXRecv.TabIndex = 5;
			this.RXRecv.Text = "0 Bytes - 0.0%";
			this.RXRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.RXRecv, "Total received (compressed) Audio data.\r\nThe data was increased (unpacked) by t" +
        "he percentage shown.");
			// 
			// TXSend
			// 
			this.TXSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TXSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TXSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TXSend.ForeColor = System.Drawing.Color.Red;
			this.TXSend.Location = new System.Drawing.Point(374, 49);
			this.TXSend.Margin = new System.Windows.Forms.Padding(0);
			this.TXSend.Name = "TXSend";
			this.TXSend.Size = new System.Drawing.Size(134, 23);
			this.TXSend.TabIndex = 7;
			this.TXSend.Text = "0 Bytes - 0.0%";
			this.TXSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.TXSend, "Total transmitted (compressed) Audio data.\r\nThe data was reduced (packed) by per" +
        "centage shown.");
			// 
			// TXPackages
			// 
			this.TXPackages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TXPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TXPackages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TXPackages.ForeColor = System.Drawing.Color.Red;
			this.TXPackages.Location = new System.Drawing.Point(374, 17);
			this.TXPackages.Margin = new System.Windows.Forms.Padding(0);
			this.TXPackages.Name = "TXPackages";
			this.TXPackages.Size = new System.Drawing.Size(134, 23);
			this.TXPackages.TabIndex = 11;
			this.TXPackages.Text = "0";
			this.TXPackages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.TXPackages, "Counter for Transmitted Audio Packages to RemoteAudio.exe.");
			// 
			// RXPackages
			// 
			this.RXPackages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RXPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RXPackages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RXPackages.ForeColor = System.Drawing.Color.Red;
			this.RXPackages.Location = new System.Drawing.Point(116, 17);
			this.RXPackages.Margin = new System.Windows.Forms.Padding(0);
			this.RXPackages.Name = "RXPackages";
			this.RXPackages.Size = new System.Drawing.Size(134, 23);
			this.RXPackages.TabIndex = 9;
			this.RXPackages.Text = "0";
			this.RXPackages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.RXPackages, "Counter for received Audio Packages from RemoteAudio.exe.");
			// 
			// TXCATSend
			// 
			this.TXCATSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TXCATSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TXCATSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TXCATSend.Location = new System.Drawing.Point(374, 50);
			this.TXCATSend.Margin = new System.Windows.Forms.Padding(0);
			this.TXCATSend.Name = "TXCATSend";
			this.TXCATSend.Size = new System.Drawing.Size(134, 23);
			this.TXCATSend.TabIndex = 11;
			this.TXCATSend.Text = "0 Bytes";
			this.TXCATSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.TXCATSend, "Total transmitted CAT commands data size.");
			// 
			// RXCATRecv
			// 
			this.RXCATRecv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RXCATRecv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.RXCATRecv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RXCATRecv.Location = new System.Drawing.Point(116, 50);
			this.RXCATRecv.Margin = new System.Windows.Forms.Padding(0);
			this.RXCATRecv.Name = "RXCATRecv";
			this.RXCATRecv.Size = new System.Drawing.Size(134, 23);
			this.RXCATRecv.TabIndex = 9;
			this.RXCATRecv.Text = "0 Bytes";
			this.RXCATRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.RXCATRecv, "Total received CAT commands data size.");
			// 
			// RestartTime
			// 
			this.RestartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestartTime.ForeColor = System.Drawing.Color.Blue;
			this.RestartTime.Location = new System.Drawing.Point(6, 27);
			this.RestartTime.Name = "RestartTime";
			this.RestartTime.Size = new System.Drawing.Size(237, 29);
			this.RestartTime.TabIndex = 0;
			this.RestartTime.Text = "Program restart in 00:00";
			this.RestartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTips.SetToolTip(this.RestartTime, "When show the Com port was not found, retry in the Time given.");
			this.RestartTime.Click += new System.EventHandler(this.RestartTime_Click);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusDateTime,
            this.StatusActiveLabel,
            this.HartbeatLabel,
            this.StatusTXLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 563);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.ShowItemToolTips = true;
			this.statusStrip.Size = new System.Drawing.Size(534, 22);
			this.statusStrip.SizingGrip = false;
			this.statusStrip.TabIndex = 200;
			// 
			// StatusDateTime
			// 
			this.StatusDateTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top));
			this.StatusDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
			this.StatusDateTime.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.StatusDateTime.Name = "StatusDateTime";
			this.StatusDateTime.Size = new System.Drawing.Size(133, 21);
			this.StatusDateTime.Text = "Date and Time 00:00:00";
			this.StatusDateTime.ToolTipText = "Current Local Date and Time";
			// 
			// StatusActiveLabel
			// 
			this.StatusActiveLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top));
			this.StatusActiveLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
			this.StatusActiveLabel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.StatusActiveLabel.Name = "StatusActiveLabel";
			this.StatusActiveLabel.Size = new System.Drawing.Size(101, 21);
			this.StatusActiveLabel.Text = "Active: 0 00:00:00";
			this.StatusActiveLabel.ToolTipText = "Time this window is active, legende (Days HH:MM:SS).";
			// 
			// HartbeatLabel
			// 
			this.HartbeatLabel.BackColor = System.Drawing.Color.GreenYellow;
			this.HartbeatLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top));
			this.HartbeatLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
			this.HartbeatLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HartbeatLabel.ForeColor = System.Drawing.Color.Black;
			this.HartbeatLabel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.HartbeatLabel.Name = "HartbeatLabel";
			this.HartbeatLabel.Size = new System.Drawing.Size(120, 21);
			this.HartbeatLabel.Text = "Heartbeat: 0 00:00:00";
			this.HartbeatLabel.ToolTipText = resources.GetString("HartbeatLabel.ToolTipText");
			// 
			// StatusTXLabel
			// 
			this.StatusTXLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top));
			this.StatusTXLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
			this.StatusTXLabel.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
			this.StatusTXLabel.Name = "StatusTXLabel";
			this.StatusTXLabel.Size = new System.Drawing.Size(73, 21);
			this.StatusTXLabel.Text = "TX: 00:00:00";
			this.StatusTXLabel.ToolTipText = "Time TX is active, Max TX  time allowed is 1 hour, then TX is deactivated.\r\nThis " +
        "is done to prevent TX to stay active, when remote communication is lost.";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.AccessCodeTextBox);
			this.groupBox7.Controls.Add(this.ConnectButton);
			this.groupBox7.Controls.Add(this.DisconnectButton);
			this.groupBox7.Controls.Add(this.RestartButton);
			this.groupBox7.Controls.Add(this.ShutDownButton);
			this.groupBox7.Location = new System.Drawing.Point(8, 498);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(518, 57);
			this.groupBox7.TabIndex = 201;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Control";
			// 
			// ClockTimer
			// 
			this.ClockTimer.Enabled = true;
			this.ClockTimer.Interval = 500;
			this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
			// 
			// InfoGroup
			// 
			this.InfoGroup.Controls.Add(this.TXPackages);
			this.InfoGroup.Controls.Add(this.label17);
			this.InfoGroup.Controls.Add(this.RXPackages);
			this.InfoGroup.Controls.Add(this.label19);
			this.InfoGroup.Controls.Add(this.TXSend);
			this.InfoGroup.Controls.Add(this.label22);
			this.InfoGroup.Controls.Add(this.RXRecv);
			this.InfoGroup.Controls.Add(this.label20);
			this.InfoGroup.Location = new System.Drawing.Point(8, 413);
			this.InfoGroup.Name = "InfoGroup";
			this.InfoGroup.Size = new System.Drawing.Size(518, 83);
			this.InfoGroup.TabIndex = 202;
			this.InfoGroup.TabStop = false;
			this.InfoGroup.Text = "Info: Received/Transmitted Audio data";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(255, 21);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(113, 13);
			this.label17.TabIndex = 10;
			this.label17.Text = "Transmitted Packages";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 21);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(104, 13);
			this.label19.TabIndex = 8;
			this.label19.Text = "Recieved Packages";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(255, 53);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(90, 13);
			this.label22.TabIndex = 6;
			this.label22.Text = "Transmitted bytes";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 53);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(82, 13);
			this.label20.TabIndex = 4;
			this.label20.Text = "Recieved Bytes";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(255, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(117, 13);
			this.label18.TabIndex = 2;
			this.label18.Text = "Transmitted Commands";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(6, 22);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(108, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Recieved Commands";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.TXCATSend);
			this.groupBox8.Controls.Add(this.label23);
			this.groupBox8.Controls.Add(this.RXCATRecv);
			this.groupBox8.Controls.Add(this.label25);
			this.groupBox8.Controls.Add(this.RXCommands);
			this.groupBox8.Controls.Add(this.label16);
			this.groupBox8.Controls.Add(this.label18);
			this.groupBox8.Controls.Add(this.TXCommands);
			this.groupBox8.Location = new System.Drawing.Point(8, 326);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(518, 83);
			this.groupBox8.TabIndex = 203;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Info: Received/Transmitted CAT commands";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(255, 54);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(90, 13);
			this.label23.TabIndex = 10;
			this.label23.Text = "Transmitted bytes";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(7, 54);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(82, 13);
			this.label25.TabIndex = 8;
			this.label25.Text = "Recieved Bytes";
			// 
			// RestartPanel
			// 
			this.RestartPanel.BackColor = System.Drawing.Color.Yellow;
			this.RestartPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RestartPanel.Controls.Add(this.RestartText);
			this.RestartPanel.Controls.Add(this.RestartTime);
			this.RestartPanel.Location = new System.Drawing.Point(136, 254);
			this.RestartPanel.Name = "RestartPanel";
			this.RestartPanel.Size = new System.Drawing.Size(251, 62);
			this.RestartPanel.TabIndex = 204;
			// 
			// RestartText
			// 
			this.RestartText.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RestartText.ForeColor = System.Drawing.Color.Red;
			this.RestartText.Location = new System.Drawing.Point(4, 2);
			this.RestartText.Name = "RestartText";
			this.RestartText.Size = new System.Drawing.Size(241, 25);
			this.RestartText.TabIndex = 1;
			this.RestartText.Text = "Serial port not Found!";
			this.RestartText.Click += new System.EventHandler(this.RestartText_Click);
			// 
			// SerialSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(534, 585);
			this.Controls.Add(this.RestartPanel);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.InfoGroup);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox5);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(550, 624);
			this.MinimumSize = new System.Drawing.Size(550, 624);
			this.Name = "SerialSetup";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialSetup_FormClosing);
			this.LocationChanged += new System.EventHandler(this.SearialSetup_LocationChanged);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.InfoGroup.ResumeLayout(false);
			this.InfoGroup.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.RestartPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private System.Windows.Forms.TextBox RemotePortTextBox;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox LocalPortTextBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox RemoteIPTextBox;
		private System.Windows.Forms.TextBox LocalIPTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Timer InputTimer;
		private System.Windows.Forms.CheckBox AutoCheckBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton TCPIPButton;
		private System.Windows.Forms.RadioButton UDPButton;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox LocalAudioPortTextBox;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox RemoteAudioPortTextBox;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox AudioCheckBox;
		private System.Windows.Forms.ComboBox InputComboBox;
		private System.Windows.Forms.ComboBox OutputComboBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.ComponentModel.BackgroundWorker ReceiveAudio;
		private System.Windows.Forms.ToolTip toolTips;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ToolStripStatusLabel StatusActiveLabel;
		private System.Windows.Forms.Timer ClockTimer;
		private System.Windows.Forms.TextBox AccessCodeTextBox;
		private System.Windows.Forms.ToolStripStatusLabel StatusDateTime;
		private System.Windows.Forms.GroupBox InfoGroup;
		private System.Windows.Forms.Label RXCommands;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label TXCommands;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label TXSend;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label RXRecv;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label TXPackages;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label RXPackages;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label TXCATSend;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label RXCATRecv;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ToolStripStatusLabel HartbeatLabel;
		private System.Windows.Forms.ToolStripStatusLabel StatusTXLabel;
		private System.Windows.Forms.Panel RestartPanel;
		private System.Windows.Forms.Label RestartTime;
		private System.Windows.Forms.Label RestartText;
	}
}
