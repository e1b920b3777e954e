namespace FenveTec
{
    partial class ConfigSetupForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigSetupForm));
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SaveButton = new System.Windows.Forms.Button();
            this.StartReceivelogCheckBox = new System.Windows.Forms.CheckBox();
            this.StartTransmitLogCheckBox = new System.Windows.Forms.CheckBox();
            this.StartMemoryWindowCheckBox = new System.Windows.Forms.CheckBox();
            this.StartAutoConnectCheckBox = new System.Windows.Forms.CheckBox();
            this.EnableRemoteShutdownCheckBox = new System.Windows.Forms.CheckBox();
            this.MOXSlider = new System.Windows.Forms.TrackBar();
            this.TXSlider = new System.Windows.Forms.TrackBar();
            this.StartRemAudioCheckBox = new System.Windows.Forms.CheckBox();
            this.Noise30 = new System.Windows.Forms.TrackBar();
            this.Gain30 = new System.Windows.Forms.TrackBar();
            this.Gain144 = new System.Windows.Forms.TrackBar();
            this.Noise144 = new System.Windows.Forms.TrackBar();
            this.Gain50 = new System.Windows.Forms.TrackBar();
            this.Noise50 = new System.Windows.Forms.TrackBar();
            this.Gain430 = new System.Windows.Forms.TrackBar();
            this.Noise430 = new System.Windows.Forms.TrackBar();
            this.ShutdownRemAudioCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowLocalTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowUtcTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.ConfigCheckBox8 = new System.Windows.Forms.CheckBox();
            this.ConfigCheckBox7 = new System.Windows.Forms.CheckBox();
            this.ConfigCheckBox6 = new System.Windows.Forms.CheckBox();
            this.ShowScriptListCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AudioSliderPanel = new System.Windows.Forms.Panel();
            this.MOXMinutes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TXMinutes = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.SMeterBox = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Noise30Mhz = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.Gain430Mhz = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Gain30Mhz = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.Noise430Mhz = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Noise144Mhz = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Gain50Mhz = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Gain144Mhz = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Noise50Mhz = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MOXSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise144)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain430)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise430)).BeginInit();
            this.panel1.SuspendLayout();
            this.AudioSliderPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SMeterBox.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.Cancel_Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.Cancel_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel_Button.Location = new System.Drawing.Point(150, 8);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(77, 28);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.TabStop = false;
            this.Cancel_Button.Text = "Cancel";
            this.toolTip.SetToolTip(this.Cancel_Button, "Close the window without saving.");
            this.Cancel_Button.UseVisualStyleBackColor = false;
            this.Cancel_Button.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveButton.Location = new System.Drawing.Point(65, 8);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(77, 28);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.TabStop = false;
            this.SaveButton.Text = "Save";
            this.toolTip.SetToolTip(this.SaveButton, "Save all changes and close this window.");
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // StartReceivelogCheckBox
            // 
            this.StartReceivelogCheckBox.AutoSize = true;
            this.StartReceivelogCheckBox.Location = new System.Drawing.Point(10, 33);
            this.StartReceivelogCheckBox.Name = "StartReceivelogCheckBox";
            this.StartReceivelogCheckBox.Size = new System.Drawing.Size(244, 17);
            this.StartReceivelogCheckBox.TabIndex = 2;
            this.StartReceivelogCheckBox.Text = "Auto Start/Open Received commands viewer.";
            this.toolTip.SetToolTip(this.StartReceivelogCheckBox, "When enabled the software will open the Received commands log window automaticly.");
            this.StartReceivelogCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartTransmitLogCheckBox
            // 
            this.StartTransmitLogCheckBox.AutoSize = true;
            this.StartTransmitLogCheckBox.Location = new System.Drawing.Point(10, 56);
            this.StartTransmitLogCheckBox.Name = "StartTransmitLogCheckBox";
            this.StartTransmitLogCheckBox.Size = new System.Drawing.Size(253, 17);
            this.StartTransmitLogCheckBox.TabIndex = 3;
            this.StartTransmitLogCheckBox.Text = "Auto Start/Open Transmitted commands viewer.";
            this.toolTip.SetToolTip(this.StartTransmitLogCheckBox, "When enabled the software will open the Transmitted commands log window automaticly.");
            this.StartTransmitLogCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartMemoryWindowCheckBox
            // 
            this.StartMemoryWindowCheckBox.AutoSize = true;
            this.StartMemoryWindowCheckBox.Location = new System.Drawing.Point(10, 79);
            this.StartMemoryWindowCheckBox.Name = "StartMemoryWindowCheckBox";
            this.StartMemoryWindowCheckBox.Size = new System.Drawing.Size(251, 17);
            this.StartMemoryWindowCheckBox.TabIndex = 4;
            this.StartMemoryWindowCheckBox.Text = "Auto Start/Open Memory channel setup viewer.";
            this.toolTip.SetToolTip(this.StartMemoryWindowCheckBox, "When enabled the software (only on startup) will open the\r\nMemory channel expansion options window automaticly.");
            this.StartMemoryWindowCheckBox.UseVisualStyleBackColor = true;
            // 
            // StartAutoConnectCheckBox
            // 
            this.StartAutoConnectCheckBox.AutoSize = true;
            this.StartAutoConnectCheckBox.Location = new System.Drawing.Point(10, 11);
            this.StartAutoConnectCheckBox.Name = "StartAutoConnectCheckBox";
            this.StartAutoConnectCheckBox.Size = new System.Drawing.Size(250, 17);
            this.StartAutoConnectCheckBox.TabIndex = 5;
            this.StartAutoConnectCheckBox.Text = "Auto Start/Open Communication setup window.";
            this.toolTip.SetToolTip(this.StartAutoConnectCheckBox, "When enabled the software will open the Communication Setup window automaticly.");
            this.StartAutoConnectCheckBox.UseVisualStyleBackColor = true;
            // 
            // EnableRemoteShutdownCheckBox
            // 
            this.EnableRemoteShutdownCheckBox.AutoSize = true;
            this.EnableRemoteShutdownCheckBox.Location = new System.Drawing.Point(10, 102);
            this.EnableRemoteShutdownCheckBox.Name = "EnableRemoteShutdownCheckBox";
            this.EnableRemoteShutdownCheckBox.Size = new System.Drawing.Size(259, 17);
            this.EnableRemoteShutdownCheckBox.TabIndex = 6;
            this.EnableRemoteShutdownCheckBox.Text = "Auto Shutdown external Audio utility when active.";
            this.toolTip.SetToolTip(this.EnableRemoteShutdownCheckBox, "When enabled, the software will Shutdown the local FenveTec_Audio.exe utility when this program is closed.");
            this.EnableRemoteShutdownCheckBox.UseVisualStyleBackColor = true;
            // 
            // MOXSlider
            // 
            this.MOXSlider.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.MOXSlider.Location = new System.Drawing.Point(4, 19);
            this.MOXSlider.Maximum = 60;
            this.MOXSlider.Name = "MOXSlider";
            this.MOXSlider.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.MOXSlider.Size = new System.Drawing.Size(45, 104);
            this.MOXSlider.TabIndex = 19;
            this.MOXSlider.TabStop = false;
            this.MOXSlider.TickFrequency = 10;
            this.MOXSlider.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.MOXSlider, "Max time to Transmit using the MOX button.\r\nZero disables the option, transmit will not stop!.");
            this.MOXSlider.Value = 15;
            this.MOXSlider.Scroll += new System.EventHandler(this.MOXSlider_Scroll);
            // 
            // TXSlider
            // 
            this.TXSlider.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.TXSlider.Location = new System.Drawing.Point(4, 19);
            this.TXSlider.Maximum = 60;
            this.TXSlider.Name = "TXSlider";
            this.TXSlider.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.TXSlider.Size = new System.Drawing.Size(45, 104);
            this.TXSlider.TabIndex = 19;
            this.TXSlider.TabStop = false;
            this.TXSlider.TickFrequency = 10;
            this.TXSlider.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.TXSlider, "Max time to Transmit using the Transmit button.\r\nZero disables the option, transmit will not stop!.");
            this.TXSlider.Value = 15;
            this.TXSlider.Scroll += new System.EventHandler(this.TXSlider_Scroll);
            // 
            // StartRemAudioCheckBox
            // 
            this.StartRemAudioCheckBox.AutoSize = true;
            this.StartRemAudioCheckBox.Location = new System.Drawing.Point(10, 125);
            this.StartRemAudioCheckBox.Name = "StartRemAudioCheckBox";
            this.StartRemAudioCheckBox.Size = new System.Drawing.Size(261, 17);
            this.StartRemAudioCheckBox.TabIndex = 28;
            this.StartRemAudioCheckBox.Text = "Auto Start/Open RemoteAudio.exe network utility.";
            this.toolTip.SetToolTip(this.StartRemAudioCheckBox, "When enabled, the software will try to open the RemoteAudio.exe utility on startup.\r\nThe network utility needs to needs be in the same directory as this software.");
            this.StartRemAudioCheckBox.UseVisualStyleBackColor = true;
            // 
            // Noise30
            // 
            this.Noise30.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Noise30.Location = new System.Drawing.Point(4, 19);
            this.Noise30.Maximum = 100;
            this.Noise30.Minimum = -100;
            this.Noise30.Name = "Noise30";
            this.Noise30.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Noise30.Size = new System.Drawing.Size(45, 104);
            this.Noise30.TabIndex = 19;
            this.Noise30.TabStop = false;
            this.Noise30.TickFrequency = 20;
            this.Noise30.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Noise30, "Noise (left) offset for 30 Mhz, for all Modes.\r\nDefault is 0, Range works from -100 to +100.");
            this.Noise30.ValueChanged += new System.EventHandler(this.Noise30_ValueChanged);
            // 
            // Gain30
            // 
            this.Gain30.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Gain30.Location = new System.Drawing.Point(4, 19);
            this.Gain30.Maximum = 300;
            this.Gain30.Name = "Gain30";
            this.Gain30.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Gain30.Size = new System.Drawing.Size(45, 104);
            this.Gain30.TabIndex = 19;
            this.Gain30.TabStop = false;
            this.Gain30.TickFrequency = 20;
            this.Gain30.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Gain30, "Gain offset calibration 30 Mhz, for all modes.\r\nDefault is 1 - Range is from 0 - 3.");
            this.Gain30.Value = 100;
            this.Gain30.ValueChanged += new System.EventHandler(this.Gain30_ValueChanged);
            // 
            // Gain144
            // 
            this.Gain144.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Gain144.Location = new System.Drawing.Point(4, 19);
            this.Gain144.Maximum = 300;
            this.Gain144.Name = "Gain144";
            this.Gain144.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Gain144.Size = new System.Drawing.Size(45, 104);
            this.Gain144.TabIndex = 19;
            this.Gain144.TabStop = false;
            this.Gain144.TickFrequency = 20;
            this.Gain144.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Gain144, "Gain offset calibration 144 Mhz, for all FM modes.\r\nDefault is 1 - Range is from 0 - 3.");
            this.Gain144.Value = 100;
            this.Gain144.ValueChanged += new System.EventHandler(this.Gain144_ValueChanged);
            // 
            // Noise144
            // 
            this.Noise144.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Noise144.Location = new System.Drawing.Point(4, 19);
            this.Noise144.Maximum = 100;
            this.Noise144.Minimum = -100;
            this.Noise144.Name = "Noise144";
            this.Noise144.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Noise144.Size = new System.Drawing.Size(45, 104);
            this.Noise144.TabIndex = 19;
            this.Noise144.TabStop = false;
            this.Noise144.TickFrequency = 20;
            this.Noise144.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Noise144, "Noise (left) offset for 144 Mhz, for all FM Modes.\r\nDefault is 0, Range works from -100 to +100.");
            this.Noise144.ValueChanged += new System.EventHandler(this.Noise144_ValueChanged);
            // 
            // Gain50
            // 
            this.Gain50.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Gain50.Location = new System.Drawing.Point(4, 19);
            this.Gain50.Maximum = 300;
            this.Gain50.Name = "Gain50";
            this.Gain50.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Gain50.Size = new System.Drawing.Size(45, 104);
            this.Gain50.TabIndex = 19;
            this.Gain50.TabStop = false;
            this.Gain50.TickFrequency = 20;
            this.Gain50.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Gain50, "Gain offset calibration 50 Mhz, for all FM modes.\r\nDefault is 1 - Range is from 0 - 3.");
            this.Gain50.Value = 100;
            this.Gain50.ValueChanged += new System.EventHandler(this.Gain50_ValueChanged);
            // 
            // Noise50
            // 
            this.Noise50.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Noise50.Location = new System.Drawing.Point(4, 19);
            this.Noise50.Maximum = 100;
            this.Noise50.Minimum = -100;
            this.Noise50.Name = "Noise50";
            this.Noise50.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Noise50.Size = new System.Drawing.Size(45, 104);
            this.Noise50.TabIndex = 19;
            this.Noise50.TabStop = false;
            this.Noise50.TickFrequency = 20;
            this.Noise50.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Noise50, "Noise (left) offset for 50 Mhz, for all FM Modes.\r\nDefault is 0, Range works from -100 to +100.");
            this.Noise50.ValueChanged += new System.EventHandler(this.Noise50_ValueChanged);
            // 
            // Gain430
            // 
            this.Gain430.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Gain430.Location = new System.Drawing.Point(4, 19);
            this.Gain430.Maximum = 300;
            this.Gain430.Name = "Gain430";
            this.Gain430.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Gain430.Size = new System.Drawing.Size(45, 104);
            this.Gain430.TabIndex = 19;
            this.Gain430.TabStop = false;
            this.Gain430.TickFrequency = 20;
            this.Gain430.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Gain430, "Gain offset calibration 430 Mhz, for all FM modes.\r\nDefault is 1 - Range is from 0 - 3.");
            this.Gain430.Value = 100;
            this.Gain430.ValueChanged += new System.EventHandler(this.Gain430_ValueChanged);
            // 
            // Noise430
            // 
            this.Noise430.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Noise430.Location = new System.Drawing.Point(4, 19);
            this.Noise430.Maximum = 100;
            this.Noise430.Minimum = -100;
            this.Noise430.Name = "Noise430";
            this.Noise430.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.Noise430.Size = new System.Drawing.Size(45, 104);
            this.Noise430.TabIndex = 19;
            this.Noise430.TabStop = false;
            this.Noise430.TickFrequency = 20;
            this.Noise430.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.Noise430, "Noise (left) offset for 430 Mhz, for all FM Modes.\r\nDefault is 0, Range works from -100 to +100.");
            this.Noise430.ValueChanged += new System.EventHandler(this.Noise430_ValueChanged);
            // 
            // ShutdownRemAudioCheckBox
            // 
            this.ShutdownRemAudioCheckBox.AutoSize = true;
            this.ShutdownRemAudioCheckBox.Location = new System.Drawing.Point(10, 148);
            this.ShutdownRemAudioCheckBox.Name = "ShutdownRemAudioCheckBox";
            this.ShutdownRemAudioCheckBox.Size = new System.Drawing.Size(291, 17);
            this.ShutdownRemAudioCheckBox.TabIndex = 54;
            this.ShutdownRemAudioCheckBox.Text = "Auto Shutdown RemoteAudio.exe network when active.";
            this.toolTip.SetToolTip(this.ShutdownRemAudioCheckBox, "When enabled, the software will Shutdown the RemoteAudio.exe network utility, when this program is closed.");
            this.ShutdownRemAudioCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShowLocalTimeCheckBox
            // 
            this.ShowLocalTimeCheckBox.AutoSize = true;
            this.ShowLocalTimeCheckBox.Location = new System.Drawing.Point(160, 174);
            this.ShowLocalTimeCheckBox.Name = "ShowLocalTimeCheckBox";
            this.ShowLocalTimeCheckBox.Size = new System.Drawing.Size(111, 17);
            this.ShowLocalTimeCheckBox.TabIndex = 55;
            this.ShowLocalTimeCheckBox.Text = "Show Local Time.";
            this.toolTip.SetToolTip(this.ShowLocalTimeCheckBox, "When selected this will add local Date/Time to the Status line.");
            this.ShowLocalTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShowUtcTimeCheckBox
            // 
            this.ShowUtcTimeCheckBox.AutoSize = true;
            this.ShowUtcTimeCheckBox.Location = new System.Drawing.Point(160, 197);
            this.ShowUtcTimeCheckBox.Name = "ShowUtcTimeCheckBox";
            this.ShowUtcTimeCheckBox.Size = new System.Drawing.Size(107, 17);
            this.ShowUtcTimeCheckBox.TabIndex = 56;
            this.ShowUtcTimeCheckBox.Text = "Show UTC Time.";
            this.toolTip.SetToolTip(this.ShowUtcTimeCheckBox, "When selected this will add UTC Date/Time to the Status line.");
            this.ShowUtcTimeCheckBox.UseVisualStyleBackColor = true;
            // 
            // ConfigCheckBox8
            // 
            this.ConfigCheckBox8.AutoSize = true;
            this.ConfigCheckBox8.Location = new System.Drawing.Point(160, 243);
            this.ConfigCheckBox8.Name = "ConfigCheckBox8";
            this.ConfigCheckBox8.Size = new System.Drawing.Size(57, 17);
            this.ConfigCheckBox8.TabIndex = 58;
            this.ConfigCheckBox8.Text = "Spare.";
            this.toolTip.SetToolTip(this.ConfigCheckBox8, "Not Used, Spare..");
            this.ConfigCheckBox8.UseVisualStyleBackColor = true;
            // 
            // ConfigCheckBox7
            // 
            this.ConfigCheckBox7.AutoSize = true;
            this.ConfigCheckBox7.Location = new System.Drawing.Point(160, 266);
            this.ConfigCheckBox7.Name = "ConfigCheckBox7";
            this.ConfigCheckBox7.Size = new System.Drawing.Size(57, 17);
            this.ConfigCheckBox7.TabIndex = 59;
            this.ConfigCheckBox7.Text = "Spare.";
            this.toolTip.SetToolTip(this.ConfigCheckBox7, "Not Used, Spare..");
            this.ConfigCheckBox7.UseVisualStyleBackColor = true;
            // 
            // ConfigCheckBox6
            // 
            this.ConfigCheckBox6.AutoSize = true;
            this.ConfigCheckBox6.Location = new System.Drawing.Point(160, 289);
            this.ConfigCheckBox6.Name = "ConfigCheckBox6";
            this.ConfigCheckBox6.Size = new System.Drawing.Size(57, 17);
            this.ConfigCheckBox6.TabIndex = 60;
            this.ConfigCheckBox6.Text = "Spare.";
            this.toolTip.SetToolTip(this.ConfigCheckBox6, "Not Used, Spare..");
            this.ConfigCheckBox6.UseVisualStyleBackColor = true;
            // 
            // ShowScriptListCheckBox
            // 
            this.ShowScriptListCheckBox.AutoSize = true;
            this.ShowScriptListCheckBox.Location = new System.Drawing.Point(160, 220);
            this.ShowScriptListCheckBox.Name = "ShowScriptListCheckBox";
            this.ShowScriptListCheckBox.Size = new System.Drawing.Size(120, 17);
            this.ShowScriptListCheckBox.TabIndex = 57;
            this.ShowScriptListCheckBox.Text = "Show cScript filelist.";
            this.toolTip.SetToolTip(this.ShowScriptListCheckBox, resources.GetString("ShowScriptListCheckBox.ToolTip"));
            this.ShowScriptListCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Cancel_Button);
            this.panel1.Controls.Add(this.SaveButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 705);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(303, 46);
            this.panel1.TabIndex = 7;
            // 
            // AudioSliderPanel
            // 
            this.AudioSliderPanel.BackColor = System.Drawing.SystemColors.Control;
            this.AudioSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AudioSliderPanel.Controls.Add(this.MOXSlider);
            this.AudioSliderPanel.Controls.Add(this.MOXMinutes);
            this.AudioSliderPanel.Location = new System.Drawing.Point(24, 174);
            this.AudioSliderPanel.Name = "AudioSliderPanel";
            this.AudioSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.AudioSliderPanel.TabIndex = 22;
            // 
            // MOXMinutes
            // 
            this.MOXMinutes.Location = new System.Drawing.Point(4, 3);
            this.MOXMinutes.Name = "MOXMinutes";
            this.MOXMinutes.Size = new System.Drawing.Size(44, 13);
            this.MOXMinutes.TabIndex = 20;
            this.MOXMinutes.Text = "15 Min";
            this.MOXMinutes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 304);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "MOX";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(26, 317);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Timeout";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(94, 317);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Timeout";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(95, 304);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 26;
            this.label4.Text = "Transmit";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.TXSlider);
            this.panel2.Controls.Add(this.TXMinutes);
            this.panel2.Location = new System.Drawing.Point(92, 174);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(53, 127);
            this.panel2.TabIndex = 25;
            // 
            // TXMinutes
            // 
            this.TXMinutes.Location = new System.Drawing.Point(4, 3);
            this.TXMinutes.Name = "TXMinutes";
            this.TXMinutes.Size = new System.Drawing.Size(44, 13);
            this.TXMinutes.TabIndex = 20;
            this.TXMinutes.Text = "15 Min";
            this.TXMinutes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gold;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.ConfigCheckBox6);
            this.panel3.Controls.Add(this.ConfigCheckBox7);
            this.panel3.Controls.Add(this.ConfigCheckBox8);
            this.panel3.Controls.Add(this.ShowScriptListCheckBox);
            this.panel3.Controls.Add(this.ShowUtcTimeCheckBox);
            this.panel3.Controls.Add(this.ShowLocalTimeCheckBox);
            this.panel3.Controls.Add(this.ShutdownRemAudioCheckBox);
            this.panel3.Controls.Add(this.SMeterBox);
            this.panel3.Controls.Add(this.StartRemAudioCheckBox);
            this.panel3.Controls.Add(this.StartMemoryWindowCheckBox);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.StartReceivelogCheckBox);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.StartTransmitLogCheckBox);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.StartAutoConnectCheckBox);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.EnableRemoteShutdownCheckBox);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.AudioSliderPanel);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(303, 706);
            this.panel3.TabIndex = 28;
            // 
            // SMeterBox
            // 
            this.SMeterBox.Controls.Add(this.panel4);
            this.SMeterBox.Controls.Add(this.label23);
            this.SMeterBox.Controls.Add(this.label6);
            this.SMeterBox.Controls.Add(this.label24);
            this.SMeterBox.Controls.Add(this.label5);
            this.SMeterBox.Controls.Add(this.panel10);
            this.SMeterBox.Controls.Add(this.panel5);
            this.SMeterBox.Controls.Add(this.label26);
            this.SMeterBox.Controls.Add(this.label9);
            this.SMeterBox.Controls.Add(this.label27);
            this.SMeterBox.Controls.Add(this.label8);
            this.SMeterBox.Controls.Add(this.panel11);
            this.SMeterBox.Controls.Add(this.panel7);
            this.SMeterBox.Controls.Add(this.label17);
            this.SMeterBox.Controls.Add(this.label15);
            this.SMeterBox.Controls.Add(this.label18);
            this.SMeterBox.Controls.Add(this.label14);
            this.SMeterBox.Controls.Add(this.panel8);
            this.SMeterBox.Controls.Add(this.panel6);
            this.SMeterBox.Controls.Add(this.label20);
            this.SMeterBox.Controls.Add(this.label12);
            this.SMeterBox.Controls.Add(this.label21);
            this.SMeterBox.Controls.Add(this.label11);
            this.SMeterBox.Controls.Add(this.panel9);
            this.SMeterBox.Location = new System.Drawing.Point(13, 338);
            this.SMeterBox.Name = "SMeterBox";
            this.SMeterBox.Size = new System.Drawing.Size(276, 355);
            this.SMeterBox.TabIndex = 53;
            this.SMeterBox.TabStop = false;
            this.SMeterBox.Text = "S-Meter calibration";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.Noise30);
            this.panel4.Controls.Add(this.Noise30Mhz);
            this.panel4.Location = new System.Drawing.Point(10, 22);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(53, 127);
            this.panel4.TabIndex = 29;
            // 
            // Noise30Mhz
            // 
            this.Noise30Mhz.Location = new System.Drawing.Point(4, 3);
            this.Noise30Mhz.Name = "Noise30Mhz";
            this.Noise30Mhz.Size = new System.Drawing.Size(44, 13);
            this.Noise30Mhz.TabIndex = 20;
            this.Noise30Mhz.Text = "0";
            this.Noise30Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(214, 334);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(49, 13);
            this.label23.TabIndex = 52;
            this.label23.Text = "Gain";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(13, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 30;
            this.label6.Text = "30 Mhz";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(215, 321);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(49, 13);
            this.label24.TabIndex = 51;
            this.label24.Text = "430 Mhz";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Noise";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.Gain430);
            this.panel10.Controls.Add(this.Gain430Mhz);
            this.panel10.Location = new System.Drawing.Point(212, 191);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(53, 127);
            this.panel10.TabIndex = 50;
            // 
            // Gain430Mhz
            // 
            this.Gain430Mhz.Location = new System.Drawing.Point(4, 3);
            this.Gain430Mhz.Name = "Gain430Mhz";
            this.Gain430Mhz.Size = new System.Drawing.Size(44, 13);
            this.Gain430Mhz.TabIndex = 20;
            this.Gain430Mhz.Text = "0";
            this.Gain430Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.Gain30);
            this.panel5.Controls.Add(this.Gain30Mhz);
            this.panel5.Location = new System.Drawing.Point(10, 191);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(53, 127);
            this.panel5.TabIndex = 32;
            // 
            // Gain30Mhz
            // 
            this.Gain30Mhz.Location = new System.Drawing.Point(4, 3);
            this.Gain30Mhz.Name = "Gain30Mhz";
            this.Gain30Mhz.Size = new System.Drawing.Size(44, 13);
            this.Gain30Mhz.TabIndex = 20;
            this.Gain30Mhz.Text = "0";
            this.Gain30Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(214, 165);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 49;
            this.label26.Text = "Noise";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(13, 321);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "30 Mhz";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(215, 152);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(49, 13);
            this.label27.TabIndex = 48;
            this.label27.Text = "430 Mhz";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 334);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 34;
            this.label8.Text = "Gain";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.Noise430);
            this.panel11.Controls.Add(this.Noise430Mhz);
            this.panel11.Location = new System.Drawing.Point(212, 22);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(53, 127);
            this.panel11.TabIndex = 47;
            // 
            // Noise430Mhz
            // 
            this.Noise430Mhz.Location = new System.Drawing.Point(4, 3);
            this.Noise430Mhz.Name = "Noise430Mhz";
            this.Noise430Mhz.Size = new System.Drawing.Size(44, 13);
            this.Noise430Mhz.TabIndex = 20;
            this.Noise430Mhz.Text = "0";
            this.Noise430Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.Noise144);
            this.panel7.Controls.Add(this.Noise144Mhz);
            this.panel7.Location = new System.Drawing.Point(145, 22);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(53, 127);
            this.panel7.TabIndex = 35;
            // 
            // Noise144Mhz
            // 
            this.Noise144Mhz.Location = new System.Drawing.Point(4, 3);
            this.Noise144Mhz.Name = "Noise144Mhz";
            this.Noise144Mhz.Size = new System.Drawing.Size(44, 13);
            this.Noise144Mhz.TabIndex = 20;
            this.Noise144Mhz.Text = "0";
            this.Noise144Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(80, 334);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 46;
            this.label17.Text = "Gain";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(148, 152);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 36;
            this.label15.Text = "144 Mhz";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(81, 321);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 13);
            this.label18.TabIndex = 45;
            this.label18.Text = "50 Mhz";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(147, 165);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 13);
            this.label14.TabIndex = 37;
            this.label14.Text = "Noise";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.Gain50);
            this.panel8.Controls.Add(this.Gain50Mhz);
            this.panel8.Location = new System.Drawing.Point(78, 191);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(53, 127);
            this.panel8.TabIndex = 44;
            // 
            // Gain50Mhz
            // 
            this.Gain50Mhz.Location = new System.Drawing.Point(4, 3);
            this.Gain50Mhz.Name = "Gain50Mhz";
            this.Gain50Mhz.Size = new System.Drawing.Size(44, 13);
            this.Gain50Mhz.TabIndex = 20;
            this.Gain50Mhz.Text = "0";
            this.Gain50Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.Gain144);
            this.panel6.Controls.Add(this.Gain144Mhz);
            this.panel6.Location = new System.Drawing.Point(145, 191);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(53, 127);
            this.panel6.TabIndex = 38;
            // 
            // Gain144Mhz
            // 
            this.Gain144Mhz.Location = new System.Drawing.Point(4, 3);
            this.Gain144Mhz.Name = "Gain144Mhz";
            this.Gain144Mhz.Size = new System.Drawing.Size(44, 13);
            this.Gain144Mhz.TabIndex = 20;
            this.Gain144Mhz.Text = "0";
            this.Gain144Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(80, 165);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(49, 13);
            this.label20.TabIndex = 43;
            this.label20.Text = "Noise";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(148, 321);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "144 Mhz";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(81, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(49, 13);
            this.label21.TabIndex = 42;
            this.label21.Text = "50 Mhz";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(147, 334);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 40;
            this.label11.Text = "Gain";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.Control;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.Noise50);
            this.panel9.Controls.Add(this.Noise50Mhz);
            this.panel9.Location = new System.Drawing.Point(78, 22);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(53, 127);
            this.panel9.TabIndex = 41;
            // 
            // Noise50Mhz
            // 
            this.Noise50Mhz.Location = new System.Drawing.Point(4, 3);
            this.Noise50Mhz.Name = "Noise50Mhz";
            this.Noise50Mhz.Size = new System.Drawing.Size(44, 13);
            this.Noise50Mhz.TabIndex = 20;
            this.Noise50Mhz.Text = "0";
            this.Noise50Mhz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ConfigSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 751);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(319, 790);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(319, 790);
            this.Name = "ConfigSetupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Configuration setup window.";
            this.toolTip.SetToolTip(this, "Configuration setup window, used to activate or deactivate options.");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigSetupForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.ConfigSetupForm_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.MOXSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise144)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Gain430)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Noise430)).EndInit();
            this.panel1.ResumeLayout(false);
            this.AudioSliderPanel.ResumeLayout(false);
            this.AudioSliderPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.SMeterBox.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.CheckBox StartReceivelogCheckBox;
        private System.Windows.Forms.CheckBox StartTransmitLogCheckBox;
        private System.Windows.Forms.CheckBox StartMemoryWindowCheckBox;
        private System.Windows.Forms.CheckBox StartAutoConnectCheckBox;
        private System.Windows.Forms.CheckBox EnableRemoteShutdownCheckBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel AudioSliderPanel;
        private System.Windows.Forms.TrackBar MOXSlider;
        private System.Windows.Forms.Label MOXMinutes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TrackBar TXSlider;
        private System.Windows.Forms.Label TXMinutes;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox StartRemAudioCheckBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TrackBar Gain30;
        private System.Windows.Forms.Label Gain30Mhz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TrackBar Noise30;
        private System.Windows.Forms.Label Noise30Mhz;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TrackBar Gain50;
        private System.Windows.Forms.Label Gain50Mhz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TrackBar Noise50;
        private System.Windows.Forms.Label Noise50Mhz;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TrackBar Gain144;
        private System.Windows.Forms.Label Gain144Mhz;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TrackBar Noise144;
        private System.Windows.Forms.Label Noise144Mhz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TrackBar Gain430;
        private System.Windows.Forms.Label Gain430Mhz;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TrackBar Noise430;
        private System.Windows.Forms.Label Noise430Mhz;
        private System.Windows.Forms.GroupBox SMeterBox;
        private System.Windows.Forms.CheckBox ShutdownRemAudioCheckBox;
        private System.Windows.Forms.CheckBox ShowScriptListCheckBox;
        private System.Windows.Forms.CheckBox ShowUtcTimeCheckBox;
        private System.Windows.Forms.CheckBox ShowLocalTimeCheckBox;
        private System.Windows.Forms.CheckBox ConfigCheckBox6;
        private System.Windows.Forms.CheckBox ConfigCheckBox7;
        private System.Windows.Forms.CheckBox ConfigCheckBox8;
    }
}
