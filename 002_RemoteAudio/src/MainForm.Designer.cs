namespace RemoteAudio {

   partial class MainForm {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing) {
         if (disposing && (components != null)) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         this.groupBox6 = new System.Windows.Forms.GroupBox();
         this.OutputComboBox = new System.Windows.Forms.ComboBox();
         this.OutputDeviceLabel = new System.Windows.Forms.Label();
         this.InputComboBox = new System.Windows.Forms.ComboBox();
         this.InputDeviceLabel = new System.Windows.Forms.Label();
         this.RecieveAudio = new System.ComponentModel.BackgroundWorker();
         this.StartButton = new System.Windows.Forms.Button();
         this.CloseButton = new System.Windows.Forms.Button();
         this.StopButton = new System.Windows.Forms.Button();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.AutoStartCheckBox = new System.Windows.Forms.CheckBox();
         this.MuteInputCheckBox = new System.Windows.Forms.CheckBox();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.RemoteAudioPortTextBox = new System.Windows.Forms.TextBox();
         this.label15 = new System.Windows.Forms.Label();
         this.RemoteIPTextBox = new System.Windows.Forms.TextBox();
         this.label13 = new System.Windows.Forms.Label();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.LocalAudioPortTextBox = new System.Windows.Forms.TextBox();
         this.label12 = new System.Windows.Forms.Label();
         this.LocalIPTextBox = new System.Windows.Forms.TextBox();
         this.label10 = new System.Windows.Forms.Label();
         this.InputTimer = new System.Windows.Forms.Timer(this.components);
         this.OutputVolTrackBar = new System.Windows.Forms.TrackBar();
         this.statusStrip = new System.Windows.Forms.StatusStrip();
         this.StatusDateTime = new System.Windows.Forms.ToolStripStatusLabel();
         this.StatusActiveLabel = new System.Windows.Forms.ToolStripStatusLabel();
         this.RXLEDActiveCnt = new System.Windows.Forms.ToolStripStatusLabel();
         this.TXLEDActiveCnt = new System.Windows.Forms.ToolStripStatusLabel();
         this.InfoStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
         this.ClockTimer = new System.Windows.Forms.Timer(this.components);
         this.toolTip = new System.Windows.Forms.ToolTip(this.components);
         this.TXSend = new System.Windows.Forms.Label();
         this.RXRecv = new System.Windows.Forms.Label();
         this.TXPackages = new System.Windows.Forms.Label();
         this.RXPackages = new System.Windows.Forms.Label();
         this.InputVolTrackBar = new System.Windows.Forms.TrackBar();
         this.InfoGroup = new System.Windows.Forms.GroupBox();
         this.label22 = new System.Windows.Forms.Label();
         this.label20 = new System.Windows.Forms.Label();
         this.label18 = new System.Windows.Forms.Label();
         this.label16 = new System.Windows.Forms.Label();
         this.groupBox5 = new System.Windows.Forms.GroupBox();
         this.groupBox4 = new System.Windows.Forms.GroupBox();
         this.label1 = new System.Windows.Forms.Label();
         this.label2 = new System.Windows.Forms.Label();
         this.RXLEDRead = new System.Windows.Forms.Timer(this.components);
         this.TXLEDRead = new System.Windows.Forms.Timer(this.components);
         this.groupBox6.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.groupBox2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.OutputVolTrackBar)).BeginInit();
         this.statusStrip.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.InputVolTrackBar)).BeginInit();
         this.InfoGroup.SuspendLayout();
         this.groupBox5.SuspendLayout();
         this.groupBox4.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox6
         // 
         this.groupBox6.Controls.Add(this.OutputComboBox);
         this.groupBox6.Controls.Add(this.OutputDeviceLabel);
         this.groupBox6.Controls.Add(this.InputComboBox);
         this.groupBox6.Controls.Add(this.InputDeviceLabel);
         this.groupBox6.Location = new System.Drawing.Point(8, 8);
         this.groupBox6.Name = "groupBox6";
         this.groupBox6.Size = new System.Drawing.Size(500, 82);
         this.groupBox6.TabIndex = 200;
         this.groupBox6.TabStop = false;
         this.groupBox6.Text = "Setup Audio input and Output devices";
         // 
         // OutputComboBox
         // 
         this.OutputComboBox.DropDownHeight = 200;
         this.OutputComboBox.DropDownWidth = 280;
         this.OutputComboBox.FormattingEnabled = true;
         this.OutputComboBox.IntegralHeight = false;
         this.OutputComboBox.Location = new System.Drawing.Point(284, 50);
         this.OutputComboBox.Name = "OutputComboBox";
         this.OutputComboBox.Size = new System.Drawing.Size(206, 21);
         this.OutputComboBox.TabIndex = 183;
         this.toolTip.SetToolTip(this.OutputComboBox, "Select an Audio output device on this computer.\r\nThis could be a speakers, headset or any other device.\r\nIt will output the data received from the Remote computer.");
         this.OutputComboBox.SelectedIndexChanged += new System.EventHandler(this.OutputComboBox_SelectedIndexChanged);
         // 
         // OutputDeviceLabel
         // 
         this.OutputDeviceLabel.Location = new System.Drawing.Point(7, 53);
         this.OutputDeviceLabel.Name = "OutputDeviceLabel";
         this.OutputDeviceLabel.Size = new System.Drawing.Size(270, 13);
         this.OutputDeviceLabel.TabIndex = 198;
         this.OutputDeviceLabel.Text = "Output device";
         // 
         // InputComboBox
         // 
         this.InputComboBox.DropDownHeight = 200;
         this.InputComboBox.DropDownWidth = 280;
         this.InputComboBox.FormattingEnabled = true;
         this.InputComboBox.IntegralHeight = false;
         this.InputComboBox.Location = new System.Drawing.Point(284, 19);
         this.InputComboBox.Name = "InputComboBox";
         this.InputComboBox.Size = new System.Drawing.Size(206, 21);
         this.InputComboBox.TabIndex = 184;
         this.toolTip.SetToolTip(this.InputComboBox, "Select an Audio input device on this (local) computer.\r\nThis could be microphone, headset or any other audio input device.\r\nThis input data will be transmitted to the remote computer Output.");
         this.InputComboBox.SelectedIndexChanged += new System.EventHandler(this.InputComboBox_SelectedIndexChanged);
         // 
         // InputDeviceLabel
         // 
         this.InputDeviceLabel.Location = new System.Drawing.Point(6, 23);
         this.InputDeviceLabel.Name = "InputDeviceLabel";
         this.InputDeviceLabel.Size = new System.Drawing.Size(270, 13);
         this.InputDeviceLabel.TabIndex = 197;
         this.InputDeviceLabel.Text = "Input device";
         // 
         // RecieveAudio
         // 
         this.RecieveAudio.WorkerSupportsCancellation = true;
         this.RecieveAudio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReceiveAudio_DoWork);
         this.RecieveAudio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ReceiveAudio_RunWorkerCompleted);
         // 
         // StartButton
         // 
         this.StartButton.Location = new System.Drawing.Point(7, 16);
         this.StartButton.Name = "StartButton";
         this.StartButton.Size = new System.Drawing.Size(75, 28);
         this.StartButton.TabIndex = 201;
         this.StartButton.Text = "Start Audio";
         this.toolTip.SetToolTip(this.StartButton, "Start receiving/transmitting Audio data from/to remote.");
         this.StartButton.UseVisualStyleBackColor = true;
         this.StartButton.Click += new System.EventHandler(this.Startbutton_Click);
         // 
         // CloseButton
         // 
         this.CloseButton.Location = new System.Drawing.Point(415, 16);
         this.CloseButton.Name = "CloseButton";
         this.CloseButton.Size = new System.Drawing.Size(75, 28);
         this.CloseButton.TabIndex = 202;
         this.CloseButton.Text = "Shutdown";
         this.toolTip.SetToolTip(this.CloseButton, "Shutdown will stop this program.");
         this.CloseButton.UseVisualStyleBackColor = true;
         this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
         // 
         // StopButton
         // 
         this.StopButton.Location = new System.Drawing.Point(88, 16);
         this.StopButton.Name = "StopButton";
         this.StopButton.Size = new System.Drawing.Size(75, 28);
         this.StopButton.TabIndex = 203;
         this.StopButton.Text = "Stop Audio";
         this.toolTip.SetToolTip(this.StopButton, "Stop receiving/transmitting Audio data from/to remote.");
         this.StopButton.UseVisualStyleBackColor = true;
         this.StopButton.Click += new System.EventHandler(this.StopButton_Click);
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.AutoStartCheckBox);
         this.groupBox1.Controls.Add(this.StartButton);
         this.groupBox1.Controls.Add(this.StopButton);
         this.groupBox1.Controls.Add(this.CloseButton);
         this.groupBox1.Controls.Add(this.MuteInputCheckBox);
         this.groupBox1.Location = new System.Drawing.Point(8, 178);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(500, 54);
         this.groupBox1.TabIndex = 205;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Control";
         // 
         // AutoStartCheckBox
         // 
         this.AutoStartCheckBox.AutoSize = true;
         this.AutoStartCheckBox.Location = new System.Drawing.Point(181, 23);
         this.AutoStartCheckBox.Name = "AutoStartCheckBox";
         this.AutoStartCheckBox.Size = new System.Drawing.Size(112, 17);
         this.AutoStartCheckBox.TabIndex = 204;
         this.AutoStartCheckBox.Text = "Perform Auto Start";
         this.toolTip.SetToolTip(this.AutoStartCheckBox, "Switch Autostart On/Off, when selected you\r\ndo not need to use the connect Start Audio button. ");
         this.AutoStartCheckBox.UseVisualStyleBackColor = true;
         this.AutoStartCheckBox.CheckedChanged += new System.EventHandler(this.AutoStartCheckBox_CheckedChanged);
         // 
         // MuteInputCheckBox
         // 
         this.MuteInputCheckBox.AutoSize = true;
         this.MuteInputCheckBox.Checked = true;
         this.MuteInputCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
         this.MuteInputCheckBox.Location = new System.Drawing.Point(311, 23);
         this.MuteInputCheckBox.Name = "MuteInputCheckBox";
         this.MuteInputCheckBox.Size = new System.Drawing.Size(92, 17);
         this.MuteInputCheckBox.TabIndex = 205;
         this.MuteInputCheckBox.TabStop = false;
         this.MuteInputCheckBox.Text = "Mute Enabled";
         this.toolTip.SetToolTip(this.MuteInputCheckBox, "Switch Mute audio TX On/Off, when selected you\r\nwill not send audio to the remote computer. ");
         this.MuteInputCheckBox.UseVisualStyleBackColor = true;
         this.MuteInputCheckBox.CheckedChanged += new System.EventHandler(this.MuteInputCheckBox_CheckedChanged);
         // 
         // groupBox3
         // 
         this.groupBox3.Controls.Add(this.RemoteAudioPortTextBox);
         this.groupBox3.Controls.Add(this.label15);
         this.groupBox3.Controls.Add(this.RemoteIPTextBox);
         this.groupBox3.Controls.Add(this.label13);
         this.groupBox3.Location = new System.Drawing.Point(516, 122);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(115, 110);
         this.groupBox3.TabIndex = 207;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "Remote Computer";
         // 
         // RemoteAudioPortTextBox
         // 
         this.RemoteAudioPortTextBox.Location = new System.Drawing.Point(7, 81);
         this.RemoteAudioPortTextBox.Name = "RemoteAudioPortTextBox";
         this.RemoteAudioPortTextBox.Size = new System.Drawing.Size(100, 20);
         this.RemoteAudioPortTextBox.TabIndex = 15;
         this.RemoteAudioPortTextBox.Text = "52001";
         this.RemoteAudioPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.toolTip.SetToolTip(this.RemoteAudioPortTextBox, "Enter a valid (Remote) Port number.\r\nUsed to receive Audio data from the remote computer.\r\nThe number needs to be between [49200 - 65535].");
         this.RemoteAudioPortTextBox.TextChanged += new System.EventHandler(this.RemoteAudioPortTextBox_TextChanged);
         // 
         // label15
         // 
         this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
         this.label15.Location = new System.Drawing.Point(7, 62);
         this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
         this.label15.Name = "label15";
         this.label15.Size = new System.Drawing.Size(97, 13);
         this.label15.TabIndex = 14;
         this.label15.Text = "Audio port (Recv)";
         this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // RemoteIPTextBox
         // 
         this.RemoteIPTextBox.Location = new System.Drawing.Point(7, 36);
         this.RemoteIPTextBox.Name = "RemoteIPTextBox";
         this.RemoteIPTextBox.Size = new System.Drawing.Size(100, 20);
         this.RemoteIPTextBox.TabIndex = 8;
         this.RemoteIPTextBox.Tag = " ";
         this.RemoteIPTextBox.Text = "192.168.XXX.XXX";
         this.RemoteIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.toolTip.SetToolTip(this.RemoteIPTextBox, "Enter a valid (Remote) IP Adress.");
         this.RemoteIPTextBox.TextChanged += new System.EventHandler(this.RemoteIPTextBox_TextChanged);
         // 
         // label13
         // 
         this.label13.ForeColor = System.Drawing.SystemColors.ControlText;
         this.label13.Location = new System.Drawing.Point(7, 19);
         this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
         this.label13.Name = "label13";
         this.label13.Size = new System.Drawing.Size(100, 13);
         this.label13.TabIndex = 9;
         this.label13.Text = "IP Adress";
         this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // groupBox2
         // 
         this.groupBox2.Controls.Add(this.LocalAudioPortTextBox);
         this.groupBox2.Controls.Add(this.label12);
         this.groupBox2.Controls.Add(this.LocalIPTextBox);
         this.groupBox2.Controls.Add(this.label10);
         this.groupBox2.Location = new System.Drawing.Point(516, 8);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Size = new System.Drawing.Size(115, 111);
         this.groupBox2.TabIndex = 206;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "Local Computer";
         // 
         // LocalAudioPortTextBox
         // 
         this.LocalAudioPortTextBox.Location = new System.Drawing.Point(7, 80);
         this.LocalAudioPortTextBox.Name = "LocalAudioPortTextBox";
         this.LocalAudioPortTextBox.Size = new System.Drawing.Size(100, 20);
         this.LocalAudioPortTextBox.TabIndex = 15;
         this.LocalAudioPortTextBox.Text = "52002";
         this.LocalAudioPortTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.toolTip.SetToolTip(this.LocalAudioPortTextBox, "Enter a valid (Local) Port number.\r\nUsed to transmit Audio data to the remote computer.\r\nThe number needs to be between [49200 - 65535].");
         this.LocalAudioPortTextBox.TextChanged += new System.EventHandler(this.LocalAudioPortTextBox_TextChanged);
         // 
         // label12
         // 
         this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
         this.label12.Location = new System.Drawing.Point(7, 63);
         this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
         this.label12.Name = "label12";
         this.label12.Size = new System.Drawing.Size(100, 13);
         this.label12.TabIndex = 14;
         this.label12.Text = "Audio port (Send)";
         this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // LocalIPTextBox
         // 
         this.LocalIPTextBox.Location = new System.Drawing.Point(7, 35);
         this.LocalIPTextBox.Name = "LocalIPTextBox";
         this.LocalIPTextBox.Size = new System.Drawing.Size(100, 20);
         this.LocalIPTextBox.TabIndex = 7;
         this.LocalIPTextBox.Text = "192.168.XXX.XXX";
         this.LocalIPTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.toolTip.SetToolTip(this.LocalIPTextBox, "Enter a valid (local) IP Adress.");
         this.LocalIPTextBox.TextChanged += new System.EventHandler(this.LocalIPTextBox_TextChanged);
         // 
         // label10
         // 
         this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
         this.label10.Location = new System.Drawing.Point(7, 18);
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
         // OutputVolTrackBar
         // 
         this.OutputVolTrackBar.Location = new System.Drawing.Point(3, 7);
         this.OutputVolTrackBar.Maximum = 100;
         this.OutputVolTrackBar.Name = "OutputVolTrackBar";
         this.OutputVolTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
         this.OutputVolTrackBar.Size = new System.Drawing.Size(45, 203);
         this.OutputVolTrackBar.TabIndex = 208;
         this.OutputVolTrackBar.TickFrequency = 5;
         this.OutputVolTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
         this.toolTip.SetToolTip(this.OutputVolTrackBar, "Volume control for the Audio Output.");
         this.OutputVolTrackBar.Value = 70;
         this.OutputVolTrackBar.ValueChanged += new System.EventHandler(this.OutputVolTrackBar_ValueChanged);
         // 
         // statusStrip
         // 
         this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusDateTime,
            this.StatusActiveLabel,
            this.RXLEDActiveCnt,
            this.TXLEDActiveCnt,
            this.InfoStatusLabel});
         this.statusStrip.Location = new System.Drawing.Point(0, 241);
         this.statusStrip.Name = "statusStrip";
         this.statusStrip.ShowItemToolTips = true;
         this.statusStrip.Size = new System.Drawing.Size(754, 22);
         this.statusStrip.SizingGrip = false;
         this.statusStrip.TabIndex = 209;
         // 
         // StatusDateTime
         // 
         this.StatusDateTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
         this.StatusDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
         this.StatusDateTime.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
         this.StatusDateTime.Name = "StatusDateTime";
         this.StatusDateTime.Size = new System.Drawing.Size(94, 21);
         this.StatusDateTime.Text = " Date and Time ";
         this.StatusDateTime.ToolTipText = "Current Local Date and Time";
         // 
         // StatusActiveLabel
         // 
         this.StatusActiveLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
         this.StatusActiveLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
         this.StatusActiveLabel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
         this.StatusActiveLabel.Name = "StatusActiveLabel";
         this.StatusActiveLabel.Size = new System.Drawing.Size(98, 21);
         this.StatusActiveLabel.Text = " Active: 00:00:00 ";
         this.StatusActiveLabel.ToolTipText = "Time this window is active.";
         // 
         // RXLEDActiveCnt
         // 
         this.RXLEDActiveCnt.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
         this.RXLEDActiveCnt.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
         this.RXLEDActiveCnt.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
         this.RXLEDActiveCnt.Name = "RXLEDActiveCnt";
         this.RXLEDActiveCnt.Size = new System.Drawing.Size(40, 21);
         this.RXLEDActiveCnt.Text = "RX: 0 ";
         this.RXLEDActiveCnt.ToolTipText = "Counter for remote RX Led activations received from FenveTec_Remote.exe.";
         // 
         // TXLEDActiveCnt
         // 
         this.TXLEDActiveCnt.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
         this.TXLEDActiveCnt.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
         this.TXLEDActiveCnt.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
         this.TXLEDActiveCnt.Name = "TXLEDActiveCnt";
         this.TXLEDActiveCnt.Size = new System.Drawing.Size(34, 21);
         this.TXLEDActiveCnt.Text = "TX:  ";
         this.TXLEDActiveCnt.ToolTipText = "Counter for remote TX Led activations received from FenveTec_Remote.exe.";
         // 
         // InfoStatusLabel
         // 
         this.InfoStatusLabel.ActiveLinkColor = System.Drawing.Color.Blue;
         this.InfoStatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.InfoStatusLabel.ForeColor = System.Drawing.Color.Blue;
         this.InfoStatusLabel.LinkColor = System.Drawing.Color.Blue;
         this.InfoStatusLabel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
         this.InfoStatusLabel.Name = "InfoStatusLabel";
         this.InfoStatusLabel.Size = new System.Drawing.Size(473, 21);
         this.InfoStatusLabel.Spring = true;
         this.InfoStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.InfoStatusLabel.ToolTipText = "General Info, when availible.";
         // 
         // ClockTimer
         // 
         this.ClockTimer.Enabled = true;
         this.ClockTimer.Interval = 500;
         this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
         // 
         // toolTip
         // 
         this.toolTip.AutomaticDelay = 100;
         this.toolTip.AutoPopDelay = 20000;
         this.toolTip.InitialDelay = 100;
         this.toolTip.ReshowDelay = 100;
         this.toolTip.ShowAlways = true;
         // 
         // TXSend
         // 
         this.TXSend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.TXSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.TXSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TXSend.ForeColor = System.Drawing.Color.Red;
         this.TXSend.Location = new System.Drawing.Point(357, 50);
         this.TXSend.Margin = new System.Windows.Forms.Padding(0);
         this.TXSend.Name = "TXSend";
         this.TXSend.Size = new System.Drawing.Size(134, 23);
         this.TXSend.TabIndex = 7;
         this.TXSend.Text = "0 Bytes - 0.0%";
         this.TXSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.toolTip.SetToolTip(this.TXSend, "Total transmitted (compressed) Audio data.\r\nThe data was reduced (packed) by percentage shown.");
         // 
         // RXRecv
         // 
         this.RXRecv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.RXRecv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.RXRecv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.RXRecv.ForeColor = System.Drawing.Color.Red;
         this.RXRecv.Location = new System.Drawing.Point(111, 50);
         this.RXRecv.Margin = new System.Windows.Forms.Padding(0);
         this.RXRecv.Name = "RXRecv";
         this.RXRecv.Size = new System.Drawing.Size(127, 23);
         this.RXRecv.TabIndex = 5;
         this.RXRecv.Text = "0 Bytes - 0.0%";
         this.RXRecv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.toolTip.SetToolTip(this.RXRecv, "Total received (compressed) Audio data.\r\nThe data was increased (unpacked) by the percentage shown.");
         // 
         // TXPackages
         // 
         this.TXPackages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.TXPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.TXPackages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.TXPackages.ForeColor = System.Drawing.Color.Red;
         this.TXPackages.Location = new System.Drawing.Point(357, 19);
         this.TXPackages.Margin = new System.Windows.Forms.Padding(0);
         this.TXPackages.Name = "TXPackages";
         this.TXPackages.Size = new System.Drawing.Size(134, 23);
         this.TXPackages.TabIndex = 3;
         this.TXPackages.Text = "0";
         this.TXPackages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.toolTip.SetToolTip(this.TXPackages, "Counter for Transmitted Audio Packages to SerialServer.exe.");
         // 
         // RXPackages
         // 
         this.RXPackages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.RXPackages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
         this.RXPackages.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.RXPackages.ForeColor = System.Drawing.Color.Red;
         this.RXPackages.Location = new System.Drawing.Point(111, 19);
         this.RXPackages.Margin = new System.Windows.Forms.Padding(0);
         this.RXPackages.Name = "RXPackages";
         this.RXPackages.Size = new System.Drawing.Size(127, 23);
         this.RXPackages.TabIndex = 1;
         this.RXPackages.Text = "0";
         this.RXPackages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         this.toolTip.SetToolTip(this.RXPackages, "Counter for received Audio Packages from SerialServer.exe.");
         // 
         // InputVolTrackBar
         // 
         this.InputVolTrackBar.Location = new System.Drawing.Point(3, 7);
         this.InputVolTrackBar.Maximum = 100;
         this.InputVolTrackBar.Name = "InputVolTrackBar";
         this.InputVolTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
         this.InputVolTrackBar.Size = new System.Drawing.Size(45, 203);
         this.InputVolTrackBar.TabIndex = 208;
         this.InputVolTrackBar.TickFrequency = 5;
         this.InputVolTrackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
         this.toolTip.SetToolTip(this.InputVolTrackBar, "Volume control for the Audio Input.");
         this.InputVolTrackBar.Value = 90;
         this.InputVolTrackBar.ValueChanged += new System.EventHandler(this.InputVolTrackBar_ValueChanged);
         // 
         // InfoGroup
         // 
         this.InfoGroup.Controls.Add(this.TXSend);
         this.InfoGroup.Controls.Add(this.label22);
         this.InfoGroup.Controls.Add(this.RXRecv);
         this.InfoGroup.Controls.Add(this.label20);
         this.InfoGroup.Controls.Add(this.TXPackages);
         this.InfoGroup.Controls.Add(this.label18);
         this.InfoGroup.Controls.Add(this.RXPackages);
         this.InfoGroup.Controls.Add(this.label16);
         this.InfoGroup.Location = new System.Drawing.Point(8, 92);
         this.InfoGroup.Name = "InfoGroup";
         this.InfoGroup.Size = new System.Drawing.Size(500, 83);
         this.InfoGroup.TabIndex = 210;
         this.InfoGroup.TabStop = false;
         this.InfoGroup.Text = "Info: Received/Transmitted Audio data";
         // 
         // label22
         // 
         this.label22.AutoSize = true;
         this.label22.Location = new System.Drawing.Point(243, 54);
         this.label22.Name = "label22";
         this.label22.Size = new System.Drawing.Size(90, 13);
         this.label22.TabIndex = 6;
         this.label22.Text = "Transmitted bytes";
         // 
         // label20
         // 
         this.label20.AutoSize = true;
         this.label20.Location = new System.Drawing.Point(6, 54);
         this.label20.Name = "label20";
         this.label20.Size = new System.Drawing.Size(82, 13);
         this.label20.TabIndex = 4;
         this.label20.Text = "Recieved Bytes";
         // 
         // label18
         // 
         this.label18.AutoSize = true;
         this.label18.Location = new System.Drawing.Point(243, 23);
         this.label18.Name = "label18";
         this.label18.Size = new System.Drawing.Size(113, 13);
         this.label18.TabIndex = 2;
         this.label18.Text = "Transmitted Packages";
         // 
         // label16
         // 
         this.label16.AutoSize = true;
         this.label16.Location = new System.Drawing.Point(6, 23);
         this.label16.Name = "label16";
         this.label16.Size = new System.Drawing.Size(104, 13);
         this.label16.TabIndex = 0;
         this.label16.Text = "Recieved Packages";
         // 
         // groupBox5
         // 
         this.groupBox5.Controls.Add(this.InputVolTrackBar);
         this.groupBox5.Location = new System.Drawing.Point(639, 17);
         this.groupBox5.Name = "groupBox5";
         this.groupBox5.Size = new System.Drawing.Size(50, 215);
         this.groupBox5.TabIndex = 209;
         this.groupBox5.TabStop = false;
         // 
         // groupBox4
         // 
         this.groupBox4.Controls.Add(this.OutputVolTrackBar);
         this.groupBox4.Location = new System.Drawing.Point(696, 17);
         this.groupBox4.Name = "groupBox4";
         this.groupBox4.Size = new System.Drawing.Size(50, 215);
         this.groupBox4.TabIndex = 208;
         this.groupBox4.TabStop = false;
         // 
         // label1
         // 
         this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label1.Location = new System.Drawing.Point(698, 2);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(45, 18);
         this.label1.TabIndex = 211;
         this.label1.Text = "Output";
         this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // label2
         // 
         this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.label2.Location = new System.Drawing.Point(642, 2);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(45, 18);
         this.label2.TabIndex = 212;
         this.label2.Text = "Input";
         this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // RXLEDRead
         // 
         this.RXLEDRead.Enabled = true;
         this.RXLEDRead.Interval = 40;
         this.RXLEDRead.Tick += new System.EventHandler(this.RXLEDRead_Tick);
         // 
         // TXLEDRead
         // 
         this.TXLEDRead.Enabled = true;
         this.TXLEDRead.Interval = 40;
         this.TXLEDRead.Tick += new System.EventHandler(this.TXLEDRead_Tick);
         // 
         // MainForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(754, 263);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.groupBox5);
         this.Controls.Add(this.InfoGroup);
         this.Controls.Add(this.statusStrip);
         this.Controls.Add(this.groupBox4);
         this.Controls.Add(this.groupBox3);
         this.Controls.Add(this.groupBox2);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.groupBox6);
         this.Margin = new System.Windows.Forms.Padding(2);
         this.MaximizeBox = false;
         this.MaximumSize = new System.Drawing.Size(770, 302);
         this.MinimumSize = new System.Drawing.Size(770, 302);
         this.Name = "MainForm";
         this.ShowIcon = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
         this.groupBox6.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         this.groupBox2.ResumeLayout(false);
         this.groupBox2.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.OutputVolTrackBar)).EndInit();
         this.statusStrip.ResumeLayout(false);
         this.statusStrip.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.InputVolTrackBar)).EndInit();
         this.InfoGroup.ResumeLayout(false);
         this.InfoGroup.PerformLayout();
         this.groupBox5.ResumeLayout(false);
         this.groupBox5.PerformLayout();
         this.groupBox4.ResumeLayout(false);
         this.groupBox4.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private System.Windows.Forms.ComboBox OutputComboBox;
      private System.Windows.Forms.Label InputDeviceLabel;
      private System.Windows.Forms.Label OutputDeviceLabel;
      private System.Windows.Forms.ComboBox InputComboBox;
      private System.ComponentModel.BackgroundWorker RecieveAudio;
      private System.Windows.Forms.Button StartButton;
      private System.Windows.Forms.Button CloseButton;
      private System.Windows.Forms.Button StopButton;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.TextBox RemoteAudioPortTextBox;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.TextBox RemoteIPTextBox;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.TextBox LocalAudioPortTextBox;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.TextBox LocalIPTextBox;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.Timer InputTimer;
      private System.Windows.Forms.CheckBox AutoStartCheckBox;
      private System.Windows.Forms.TrackBar OutputVolTrackBar;
      private System.Windows.Forms.StatusStrip statusStrip;
      private System.Windows.Forms.ToolStripStatusLabel StatusDateTime;
      private System.Windows.Forms.ToolStripStatusLabel StatusActiveLabel;
      private System.Windows.Forms.Timer ClockTimer;
      private System.Windows.Forms.ToolStripStatusLabel InfoStatusLabel;
      private System.Windows.Forms.ToolTip toolTip;
      private System.Windows.Forms.CheckBox MuteInputCheckBox;
      private System.Windows.Forms.GroupBox InfoGroup;
      private System.Windows.Forms.Label TXSend;
      private System.Windows.Forms.Label label22;
      private System.Windows.Forms.Label RXRecv;
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.GroupBox groupBox6;
      private System.Windows.Forms.Label TXPackages;
      private System.Windows.Forms.Label RXPackages;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.TrackBar InputVolTrackBar;
      private System.Windows.Forms.GroupBox groupBox5;
      private System.Windows.Forms.GroupBox groupBox4;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.ToolStripStatusLabel RXLEDActiveCnt;
      private System.Windows.Forms.ToolStripStatusLabel TXLEDActiveCnt;
      private System.Windows.Forms.Timer RXLEDRead;
      private System.Windows.Forms.Timer TXLEDRead;
   }
}
