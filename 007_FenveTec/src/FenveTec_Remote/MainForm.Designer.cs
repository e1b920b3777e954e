namespace FenveTec_Remote
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FastTimer = new System.Windows.Forms.Timer(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.TextVoiceTimer = new System.Windows.Forms.Timer(this.components);
            this.FreqUpDownTimer = new System.Windows.Forms.Timer(this.components);
            this.P1Delaytimer = new System.Windows.Forms.Timer(this.components);
            this.P1Tuningtimer = new System.Windows.Forms.Timer(this.components);
            this.P2Delaytimer = new System.Windows.Forms.Timer(this.components);
            this.P2Tuningtimer = new System.Windows.Forms.Timer(this.components);
            this.IPCWrite = new System.Windows.Forms.Timer(this.components);
            this.RXLEDWrite = new System.Windows.Forms.Timer(this.components);
            this.TXLEDWrite = new System.Windows.Forms.Timer(this.components);
            this.IPCRead = new System.Windows.Forms.Timer(this.components);
            this.P0SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.P1SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.P2SerialPort = new System.IO.Ports.SerialPort(this.components);
            this.ReceiveCAT = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupSerialportP1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupSerialportP2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.softWheelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vfoAViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vfoAEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vfoBViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vfoBEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bandSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctcssSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dcsSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recieveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rangeScanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Reset_All_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.Preset_All_Windows = new System.Windows.Forms.ToolStripMenuItem();
            this.memoryMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadMenuItems = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteMenuItems = new System.Windows.Forms.ToolStripMenuItem();
            this.BackgroundPanel = new System.Windows.Forms.Panel();
            this.GroupFreqSetup = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.VFOA1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.VFOB1 = new System.Windows.Forms.Label();
            this.SMeterLeft = new System.Windows.Forms.ProgressBar();
            this.SMeterRight = new System.Windows.Forms.ProgressBar();
            this.FrequencyBar = new System.Windows.Forms.TrackBar();
            this.GroupBoxBandMode = new System.Windows.Forms.GroupBox();
            this.Band1 = new System.Windows.Forms.Button();
            this.Band2 = new System.Windows.Forms.Button();
            this.Band3 = new System.Windows.Forms.Button();
            this.Band4 = new System.Windows.Forms.Button();
            this.Band5 = new System.Windows.Forms.Button();
            this.Band6 = new System.Windows.Forms.Button();
            this.Band7 = new System.Windows.Forms.Button();
            this.Band8 = new System.Windows.Forms.Button();
            this.Band9 = new System.Windows.Forms.Button();
            this.Band10 = new System.Windows.Forms.Button();
            this.Band11 = new System.Windows.Forms.Button();
            this.Band12 = new System.Windows.Forms.Button();
            this.Band13 = new System.Windows.Forms.Button();
            this.Band14 = new System.Windows.Forms.Button();
            this.Band15 = new System.Windows.Forms.Button();
            this.Band16 = new System.Windows.Forms.Button();
            this.Mode1 = new System.Windows.Forms.Button();
            this.Mode2 = new System.Windows.Forms.Button();
            this.Mode3 = new System.Windows.Forms.Button();
            this.Mode4 = new System.Windows.Forms.Button();
            this.Mode5 = new System.Windows.Forms.Button();
            this.Mode6 = new System.Windows.Forms.Button();
            this.Mode7 = new System.Windows.Forms.Button();
            this.Mode8 = new System.Windows.Forms.Button();
            this.Mode9 = new System.Windows.Forms.Button();
            this.Mode10 = new System.Windows.Forms.Button();
            this.Mode11 = new System.Windows.Forms.Button();
            this.Mode12 = new System.Windows.Forms.Button();
            this.Mode13 = new System.Windows.Forms.Button();
            this.Mode14 = new System.Windows.Forms.Button();
            this.SliderBox = new System.Windows.Forms.GroupBox();
            this.TBar1 = new System.Windows.Forms.TrackBar();
            this.AGV = new System.Windows.Forms.Label();
            this.TBar2 = new System.Windows.Forms.TrackBar();
            this.BP01V = new System.Windows.Forms.Label();
            this.TBar3 = new System.Windows.Forms.TrackBar();
            this.CO01V = new System.Windows.Forms.Label();
            this.TBar4 = new System.Windows.Forms.TrackBar();
            this.CO03V = new System.Windows.Forms.Label();
            this.GroupBoxActions = new System.Windows.Forms.GroupBox();
            this.TXButton = new System.Windows.Forms.Button();
            this.MoxOnOffButton = new System.Windows.Forms.Button();
            this.VMButton = new System.Windows.Forms.Button();
            this.TuneExternalButton = new System.Windows.Forms.Button();
            this.PauseCATButton = new System.Windows.Forms.Button();
            this.OffExitbutton = new System.Windows.Forms.Button();
            this.WaitButton = new System.Windows.Forms.Button();
            this.ScanOffButton = new System.Windows.Forms.Button();
            this.GroupBoxScan = new System.Windows.Forms.GroupBox();
            this.ScanUpButton = new System.Windows.Forms.Button();
            this.ScanDownButton = new System.Windows.Forms.Button();
            this.RangeScanButton = new System.Windows.Forms.Button();
            this.MemoryUpdateButton = new System.Windows.Forms.Button();
            this.GroupBoxUtility = new System.Windows.Forms.GroupBox();
            this.RunScriptButton = new System.Windows.Forms.Button();
            this.WriteallMemoryFields = new System.Windows.Forms.Button();
            this.ReadallMemories = new System.Windows.Forms.Button();
            this.DelayCheckBox = new System.Windows.Forms.CheckBox();
            this.DebugCheckBox = new System.Windows.Forms.CheckBox();
            this.GroupBoxControl = new System.Windows.Forms.GroupBox();
            this.ClarifierPanel = new System.Windows.Forms.Panel();
            this.ClarifierLabel = new System.Windows.Forms.Label();
            this.ClarRXButton = new System.Windows.Forms.Button();
            this.ClarTXButton = new System.Windows.Forms.Button();
            this.ClarValueButton = new System.Windows.Forms.Button();
            this.RepeaterShiftPanel = new System.Windows.Forms.Panel();
            this.RepeaterShiftLabel = new System.Windows.Forms.Label();
            this.ShiftValueButton = new System.Windows.Forms.Button();
            this.CTCSSDCSPanel = new System.Windows.Forms.Panel();
            this.CTCSSDCSLabel = new System.Windows.Forms.Label();
            this.GeneralTextBox = new System.Windows.Forms.TextBox();
            this.StatusActiveLabel = new System.Windows.Forms.Label();
            this.ClockLabel = new System.Windows.Forms.Label();
            this.BackgroundPanel.SuspendLayout();
            this.GroupFreqSetup.SuspendLayout();
            this.GroupBoxBandMode.SuspendLayout();
            this.SliderBox.SuspendLayout();
            this.GroupBoxActions.SuspendLayout();
            this.GroupBoxScan.SuspendLayout();
            this.GroupBoxUtility.SuspendLayout();
            this.GroupBoxControl.SuspendLayout();
            this.ClarifierPanel.SuspendLayout();
            this.RepeaterShiftPanel.SuspendLayout();
            this.CTCSSDCSPanel.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar4)).BeginInit();
            this.SuspendLayout();
            // 
            // FastTimer
            // 
            this.FastTimer.Enabled = true;
            this.FastTimer.Interval = 100;
            this.FastTimer.Tick += new System.EventHandler(this.FastTimer_Tick);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // TextVoiceTimer
            // 
            this.TextVoiceTimer.Enabled = true;
            this.TextVoiceTimer.Interval = 100;
            this.TextVoiceTimer.Tick += new System.EventHandler(this.TextVoiceTimer_Tick);
            // 
            // IPCWrite
            // 
            this.IPCWrite.Interval = 100;
            this.IPCWrite.Tick += new System.EventHandler(this.IPCWrite_Tick);
            // 
            // RXLEDWrite
            // 
            this.RXLEDWrite.Interval = 100;
            this.RXLEDWrite.Tick += new System.EventHandler(this.RXLEDWrite_Tick);
            // 
            // TXLEDWrite
            // 
            this.TXLEDWrite.Interval = 100;
            this.TXLEDWrite.Tick += new System.EventHandler(this.TXLEDWrite_Tick);
            // 
            // IPCRead
            // 
            this.IPCRead.Enabled = true;
            this.IPCRead.Interval = 50;
            this.IPCRead.Tick += new System.EventHandler(this.IPCRead_Tick);
            // 
            // P0SerialPort
            // 
            this.P0SerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.P0SerialPort_DataReceived);
            // 
            // ReceiveCAT
            // 
            this.ReceiveCAT.WorkerReportsProgress = true;
            this.ReceiveCAT.WorkerSupportsCancellation = true;
            this.ReceiveCAT.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReceiveCAT_DoWork);
            this.ReceiveCAT.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ReceiveCAT_ProgressChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem,
            this.windowsToolStripMenuItem,
            this.memoryMenuToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1214, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.MouseEnter += new System.EventHandler(this.menuStrip_MouseEnter);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionSetupToolStripMenuItem,
            this.setupSerialportP1ToolStripMenuItem,
            this.setupSerialportP2ToolStripMenuItem,
            this.configSetupToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // connectionSetupToolStripMenuItem
            // 
            this.connectionSetupToolStripMenuItem.Name = "connectionSetupToolStripMenuItem";
            this.connectionSetupToolStripMenuItem.Text = "Connection (P0)...";
            this.connectionSetupToolStripMenuItem.Click += new System.EventHandler(this.connectionSetupToolStripMenuItem_Click);
            // 
            // setupSerialportP1ToolStripMenuItem
            // 
            this.setupSerialportP1ToolStripMenuItem.Name = "setupSerialportP1ToolStripMenuItem";
            this.setupSerialportP1ToolStripMenuItem.Text = "Serial port P1...";
            this.setupSerialportP1ToolStripMenuItem.Click += new System.EventHandler(this.setupSerialportP1ToolStripMenuItem_Click);
            // 
            // setupSerialportP2ToolStripMenuItem
            // 
            this.setupSerialportP2ToolStripMenuItem.Name = "setupSerialportP2ToolStripMenuItem";
            this.setupSerialportP2ToolStripMenuItem.Text = "Serial port P2...";
            this.setupSerialportP2ToolStripMenuItem.Click += new System.EventHandler(this.setupSerialportP2ToolStripMenuItem_Click);
            // 
            // configSetupToolStripMenuItem
            // 
            this.configSetupToolStripMenuItem.Name = "configSetupToolStripMenuItem";
            this.configSetupToolStripMenuItem.Text = "Configuration...";
            this.configSetupToolStripMenuItem.Click += new System.EventHandler(this.configSetupToolStripMenuItem_Click);
            // 
            // windowsToolStripMenuItem
            // 
            this.windowsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.keyerToolStripMenuItem,
            this.softWheelToolStripMenuItem,
            this.vfoAViewToolStripMenuItem,
            this.vfoAEditToolStripMenuItem,
            this.vfoBViewToolStripMenuItem,
            this.vfoBEditToolStripMenuItem,
            this.bandSelectToolStripMenuItem,
            this.ctcssSelectToolStripMenuItem,
            this.dcsSelectToolStripMenuItem,
            this.inputToolStripMenuItem,
            this.recieveToolStripMenuItem,
            this.memoryToolStripMenuItem,
            this.rangeScanToolStripMenuItem,
            this.toolStripSeparator1,
            this.Reset_All_Windows,
            this.Preset_All_Windows});
            this.windowsToolStripMenuItem.Name = "windowsToolStripMenuItem";
            this.windowsToolStripMenuItem.Text = "Windows";
            // 
            // keyerToolStripMenuItem
            // 
            this.keyerToolStripMenuItem.Name = "keyerToolStripMenuItem";
            this.keyerToolStripMenuItem.Text = "Keyer";
            this.keyerToolStripMenuItem.Click += new System.EventHandler(this.keyerToolStripMenuItem_Click);
            // 
            // softWheelToolStripMenuItem
            // 
            this.softWheelToolStripMenuItem.Name = "softWheelToolStripMenuItem";
            this.softWheelToolStripMenuItem.Text = "SoftWheel";
            this.softWheelToolStripMenuItem.Click += new System.EventHandler(this.softWheelToolStripMenuItem_Click);
            // 
            // vfoAViewToolStripMenuItem
            // 
            this.vfoAViewToolStripMenuItem.Name = "vfoAViewToolStripMenuItem";
            this.vfoAViewToolStripMenuItem.Text = "VFO-A view";
            this.vfoAViewToolStripMenuItem.Click += new System.EventHandler(this.vfoAViewToolStripMenuItem_Click);
            // 
            // vfoAEditToolStripMenuItem
            // 
            this.vfoAEditToolStripMenuItem.Name = "vfoAEditToolStripMenuItem";
            this.vfoAEditToolStripMenuItem.Text = "VFO-A edit";
            this.vfoAEditToolStripMenuItem.Click += new System.EventHandler(this.vfoAEditToolStripMenuItem_Click);
            // 
            // vfoBViewToolStripMenuItem
            // 
            this.vfoBViewToolStripMenuItem.Name = "vfoBViewToolStripMenuItem";
            this.vfoBViewToolStripMenuItem.Text = "VFO-B view";
            this.vfoBViewToolStripMenuItem.Click += new System.EventHandler(this.vfoBViewToolStripMenuItem_Click);
            // 
            // vfoBEditToolStripMenuItem
            // 
            this.vfoBEditToolStripMenuItem.Name = "vfoBEditToolStripMenuItem";
            this.vfoBEditToolStripMenuItem.Text = "VFO-B edit";
            this.vfoBEditToolStripMenuItem.Click += new System.EventHandler(this.vfoBEditToolStripMenuItem_Click);
            // 
            // bandSelectToolStripMenuItem
            // 
            this.bandSelectToolStripMenuItem.Name = "bandSelectToolStripMenuItem";
            this.bandSelectToolStripMenuItem.Text = "Band select...";
            this.bandSelectToolStripMenuItem.Click += new System.EventHandler(this.bandSelectToolStripMenuItem_Click);
            // 
            // ctcssSelectToolStripMenuItem
            // 
            this.ctcssSelectToolStripMenuItem.Name = "ctcssSelectToolStripMenuItem";
            this.ctcssSelectToolStripMenuItem.Text = "CTCSS tone select...";
            this.ctcssSelectToolStripMenuItem.Click += new System.EventHandler(this.ctcssSelectToolStripMenuItem_Click);
            // 
            // dcsSelectToolStripMenuItem
            // 
            this.dcsSelectToolStripMenuItem.Name = "dcsSelectToolStripMenuItem";
            this.dcsSelectToolStripMenuItem.Text = "DCS code select...";
            this.dcsSelectToolStripMenuItem.Click += new System.EventHandler(this.dcsSelectToolStripMenuItem_Click);
            // 
            // inputToolStripMenuItem
            // 
            this.inputToolStripMenuItem.Name = "inputToolStripMenuItem";
            this.inputToolStripMenuItem.Text = "Numeric input...";
            this.inputToolStripMenuItem.Click += new System.EventHandler(this.inputToolStripMenuItem_Click);
            // 
            // recieveToolStripMenuItem
            // 
            this.recieveToolStripMenuItem.Name = "recieveToolStripMenuItem";
            this.recieveToolStripMenuItem.Text = "Received commands";
            this.recieveToolStripMenuItem.Click += new System.EventHandler(this.recieveToolStripMenuItem_Click);
            // 
            // memoryToolStripMenuItem
            // 
            this.memoryToolStripMenuItem.Name = "memoryToolStripMenuItem";
            this.memoryToolStripMenuItem.Text = "Memory channels";
            this.memoryToolStripMenuItem.Click += new System.EventHandler(this.memoryToolStripMenuItem_Click);
            // 
            // rangeScanToolStripMenuItem
            // 
            this.rangeScanToolStripMenuItem.Name = "rangeScanToolStripMenuItem";
            this.rangeScanToolStripMenuItem.Text = "Range scan";
            this.rangeScanToolStripMenuItem.Click += new System.EventHandler(this.RangeScanButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Reset_All_Windows
            // 
            this.Reset_All_Windows.Name = "Reset_All_Windows";
            this.Reset_All_Windows.Text = "Reset all windows";
            this.Reset_All_Windows.Click += new System.EventHandler(this.Reset_All_Windows_Click);
            // 
            // Preset_All_Windows
            // 
            this.Preset_All_Windows.Name = "Preset_All_Windows";
            this.Preset_All_Windows.Text = "Preset all windows";
            this.Preset_All_Windows.Click += new System.EventHandler(this.Preset_All_Windows_Click);
            // 
            // memoryMenuToolStripMenuItem
            // 
            this.memoryMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadMenuItems,
            this.WriteMenuItems});
            this.memoryMenuToolStripMenuItem.Name = "memoryMenuToolStripMenuItem";
            this.memoryMenuToolStripMenuItem.Text = "Memory";
            // 
            // ReadMenuItems
            // 
            this.ReadMenuItems.Name = "ReadMenuItems";
            this.ReadMenuItems.Text = "Read menu items";
            this.ReadMenuItems.Click += new System.EventHandler(this.ReadMenuItems_Click);
            // 
            // WriteMenuItems
            // 
            this.WriteMenuItems.Name = "WriteMenuItems";
            this.WriteMenuItems.Text = "Write menu items";
            this.WriteMenuItems.Click += new System.EventHandler(this.WriteMenuItems_Click);
            // 
            // BackgroundPanel
            // 
            this.BackgroundPanel.Location = new System.Drawing.Point(0, 24);
            this.BackgroundPanel.Name = "BackgroundPanel";
            this.BackgroundPanel.Size = new System.Drawing.Size(1214, 497);
            this.BackgroundPanel.TabIndex = 1;
            this.BackgroundPanel.MouseEnter += new System.EventHandler(this.BackgroundPanel_MouseEnter);
            // 
            // GroupFreqSetup
            // 
            this.GroupFreqSetup.Location = new System.Drawing.Point(8, 4);
            this.GroupFreqSetup.Name = "GroupFreqSetup";
            this.GroupFreqSetup.Size = new System.Drawing.Size(600, 150);
            this.GroupFreqSetup.Text = "Frequency";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 20);
            this.label6.Text = "VFO-A";
            this.label6.MouseHover += new System.EventHandler(this.label6_MouseHover);
            // 
            // VFOA1
            // 
            this.VFOA1.Location = new System.Drawing.Point(75, 18);
            this.VFOA1.Name = "VFOA1";
            this.VFOA1.Size = new System.Drawing.Size(260, 36);
            this.VFOA1.Text = "000.000.000";
            this.VFOA1.MouseHover += new System.EventHandler(this.VFOA1_MouseHover);
            this.VFOA1.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "VFO-B";
            this.label7.MouseHover += new System.EventHandler(this.label7_MouseHover);
            // 
            // VFOB1
            // 
            this.VFOB1.Location = new System.Drawing.Point(75, 60);
            this.VFOB1.Name = "VFOB1";
            this.VFOB1.Size = new System.Drawing.Size(260, 36);
            this.VFOB1.Text = "000.000.000";
            this.VFOB1.MouseHover += new System.EventHandler(this.VFOB1_MouseHover);
            this.VFOB1.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            // 
            // SMeterLeft
            // 
            this.SMeterLeft.Location = new System.Drawing.Point(350, 24);
            this.SMeterLeft.Name = "SMeterLeft";
            this.SMeterLeft.Size = new System.Drawing.Size(235, 22);
            this.SMeterLeft.Maximum = 255;
            this.SMeterLeft.MouseHover += new System.EventHandler(this.SMeterLeft_MouseHover);
            // 
            // SMeterRight
            // 
            this.SMeterRight.Location = new System.Drawing.Point(350, 64);
            this.SMeterRight.Name = "SMeterRight";
            this.SMeterRight.Size = new System.Drawing.Size(235, 22);
            this.SMeterRight.Maximum = 255;
            this.SMeterRight.MouseHover += new System.EventHandler(this.SMeterRight_MouseHover);
            // 
            // FrequencyBar
            // 
            this.FrequencyBar.Location = new System.Drawing.Point(10, 100);
            this.FrequencyBar.Name = "FrequencyBar";
            this.FrequencyBar.Size = new System.Drawing.Size(580, 45);
            this.FrequencyBar.Maximum = 20;
            this.FrequencyBar.Value = 10;
            this.FrequencyBar.MouseHover += new System.EventHandler(this.FrequencyBar_MouseHover);
            this.FrequencyBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrequencyBar_MouseDown);
            this.FrequencyBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FrequencyBar_MouseUp);
            // 
            // GroupBoxBandMode
            // 
            this.GroupBoxBandMode.Location = new System.Drawing.Point(8, 158);
            this.GroupBoxBandMode.Name = "GroupBoxBandMode";
            this.GroupBoxBandMode.Size = new System.Drawing.Size(600, 190);
            this.GroupBoxBandMode.Text = "Band / Mode";
            // 
            // Band1
            // 
            this.Band1.Location = new System.Drawing.Point(10, 20);
            this.Band1.Name = "Band1";
            this.Band1.Size = new System.Drawing.Size(70, 32);
            this.Band1.Text = "MW";
            this.Band1.TabIndex = 0;
            this.Band1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band1_MouseDown);
            // 
            // Band2
            // 
            this.Band2.Location = new System.Drawing.Point(83, 20);
            this.Band2.Name = "Band2";
            this.Band2.Size = new System.Drawing.Size(70, 32);
            this.Band2.Text = "1.8 MHz";
            this.Band2.TabIndex = 1;
            this.Band2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band2_MouseDown);
            // 
            // Band3
            // 
            this.Band3.Location = new System.Drawing.Point(156, 20);
            this.Band3.Name = "Band3";
            this.Band3.Size = new System.Drawing.Size(70, 32);
            this.Band3.Text = "3.5 MHz";
            this.Band3.TabIndex = 2;
            this.Band3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band3_MouseDown);
            // 
            // Band4
            // 
            this.Band4.Location = new System.Drawing.Point(229, 20);
            this.Band4.Name = "Band4";
            this.Band4.Size = new System.Drawing.Size(70, 32);
            this.Band4.Text = "5.0 MHz";
            this.Band4.TabIndex = 3;
            this.Band4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band4_MouseDown);
            // 
            // Band5
            // 
            this.Band5.Location = new System.Drawing.Point(302, 20);
            this.Band5.Name = "Band5";
            this.Band5.Size = new System.Drawing.Size(70, 32);
            this.Band5.Text = "7.0 MHz";
            this.Band5.TabIndex = 4;
            this.Band5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band5_MouseDown);
            // 
            // Band6
            // 
            this.Band6.Location = new System.Drawing.Point(375, 20);
            this.Band6.Name = "Band6";
            this.Band6.Size = new System.Drawing.Size(70, 32);
            this.Band6.Text = "10.0 MHz";
            this.Band6.TabIndex = 5;
            this.Band6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band6_MouseDown);
            // 
            // Band7
            // 
            this.Band7.Location = new System.Drawing.Point(448, 20);
            this.Band7.Name = "Band7";
            this.Band7.Size = new System.Drawing.Size(70, 32);
            this.Band7.Text = "14.0 MHz";
            this.Band7.TabIndex = 6;
            this.Band7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band7_MouseDown);
            // 
            // Band8
            // 
            this.Band8.Location = new System.Drawing.Point(521, 20);
            this.Band8.Name = "Band8";
            this.Band8.Size = new System.Drawing.Size(70, 32);
            this.Band8.Text = "18.0 MHz";
            this.Band8.TabIndex = 7;
            this.Band8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band8_MouseDown);
            // 
            // Band9
            // 
            this.Band9.Location = new System.Drawing.Point(10, 56);
            this.Band9.Name = "Band9";
            this.Band9.Size = new System.Drawing.Size(70, 32);
            this.Band9.Text = "21.0 MHz";
            this.Band9.TabIndex = 8;
            this.Band9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band9_MouseDown);
            // 
            // Band10
            // 
            this.Band10.Location = new System.Drawing.Point(83, 56);
            this.Band10.Name = "Band10";
            this.Band10.Size = new System.Drawing.Size(70, 32);
            this.Band10.Text = "24.5 MHz";
            this.Band10.TabIndex = 9;
            this.Band10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band10_MouseDown);
            // 
            // Band11
            // 
            this.Band11.Location = new System.Drawing.Point(156, 56);
            this.Band11.Name = "Band11";
            this.Band11.Size = new System.Drawing.Size(70, 32);
            this.Band11.Text = "28.0 MHz";
            this.Band11.TabIndex = 10;
            this.Band11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band11_MouseDown);
            // 
            // Band12
            // 
            this.Band12.Location = new System.Drawing.Point(229, 56);
            this.Band12.Name = "Band12";
            this.Band12.Size = new System.Drawing.Size(70, 32);
            this.Band12.Text = "50.0 MHz";
            this.Band12.TabIndex = 11;
            this.Band12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band12_MouseDown);
            // 
            // Band13
            // 
            this.Band13.Location = new System.Drawing.Point(302, 56);
            this.Band13.Name = "Band13";
            this.Band13.Size = new System.Drawing.Size(70, 32);
            this.Band13.Text = "AIR";
            this.Band13.TabIndex = 12;
            this.Band13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band13_MouseDown);
            // 
            // Band14
            // 
            this.Band14.Location = new System.Drawing.Point(375, 56);
            this.Band14.Name = "Band14";
            this.Band14.Size = new System.Drawing.Size(70, 32);
            this.Band14.Text = "144 MHz";
            this.Band14.TabIndex = 13;
            this.Band14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band14_MouseDown);
            // 
            // Band15
            // 
            this.Band15.Location = new System.Drawing.Point(448, 56);
            this.Band15.Name = "Band15";
            this.Band15.Size = new System.Drawing.Size(70, 32);
            this.Band15.Text = "430 MHz";
            this.Band15.TabIndex = 14;
            this.Band15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band15_MouseDown);
            // 
            // Band16
            // 
            this.Band16.Location = new System.Drawing.Point(521, 56);
            this.Band16.Name = "Band16";
            this.Band16.Size = new System.Drawing.Size(70, 32);
            this.Band16.Text = "RX only";
            this.Band16.TabIndex = 15;
            this.Band16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Band16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Band16_MouseDown);
            // 
            // Mode1
            // 
            this.Mode1.Location = new System.Drawing.Point(10, 100);
            this.Mode1.Name = "Mode1";
            this.Mode1.Size = new System.Drawing.Size(80, 34);
            this.Mode1.Text = "LSB";
            this.Mode1.TabIndex = 16;
            this.Mode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode1.Click += new System.EventHandler(this.Mode1_Click);
            // 
            // Mode2
            // 
            this.Mode2.Location = new System.Drawing.Point(93, 100);
            this.Mode2.Name = "Mode2";
            this.Mode2.Size = new System.Drawing.Size(80, 34);
            this.Mode2.Text = "USB";
            this.Mode2.TabIndex = 17;
            this.Mode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode2.Click += new System.EventHandler(this.Mode2_Click);
            // 
            // Mode3
            // 
            this.Mode3.Location = new System.Drawing.Point(176, 100);
            this.Mode3.Name = "Mode3";
            this.Mode3.Size = new System.Drawing.Size(80, 34);
            this.Mode3.Text = "FM";
            this.Mode3.TabIndex = 18;
            this.Mode3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode3.Click += new System.EventHandler(this.Mode3_Click);
            // 
            // Mode4
            // 
            this.Mode4.Location = new System.Drawing.Point(259, 100);
            this.Mode4.Name = "Mode4";
            this.Mode4.Size = new System.Drawing.Size(80, 34);
            this.Mode4.Text = "FM-N";
            this.Mode4.TabIndex = 19;
            this.Mode4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode4.Click += new System.EventHandler(this.Mode4_Click);
            // 
            // Mode5
            // 
            this.Mode5.Location = new System.Drawing.Point(342, 100);
            this.Mode5.Name = "Mode5";
            this.Mode5.Size = new System.Drawing.Size(80, 34);
            this.Mode5.Text = "AM";
            this.Mode5.TabIndex = 20;
            this.Mode5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode5.Click += new System.EventHandler(this.Mode5_Click);
            // 
            // Mode6
            // 
            this.Mode6.Location = new System.Drawing.Point(425, 100);
            this.Mode6.Name = "Mode6";
            this.Mode6.Size = new System.Drawing.Size(80, 34);
            this.Mode6.Text = "AM-N";
            this.Mode6.TabIndex = 21;
            this.Mode6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode6.Click += new System.EventHandler(this.Mode6_Click);
            // 
            // Mode7
            // 
            this.Mode7.Location = new System.Drawing.Point(508, 100);
            this.Mode7.Name = "Mode7";
            this.Mode7.Size = new System.Drawing.Size(80, 34);
            this.Mode7.Text = "RTTY-LSB";
            this.Mode7.TabIndex = 22;
            this.Mode7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode7.Click += new System.EventHandler(this.Mode7_Click);
            // 
            // Mode8
            // 
            this.Mode8.Location = new System.Drawing.Point(10, 140);
            this.Mode8.Name = "Mode8";
            this.Mode8.Size = new System.Drawing.Size(80, 34);
            this.Mode8.Text = "RTTY-USB";
            this.Mode8.TabIndex = 23;
            this.Mode8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode8.Click += new System.EventHandler(this.Mode8_Click);
            // 
            // Mode9
            // 
            this.Mode9.Location = new System.Drawing.Point(93, 140);
            this.Mode9.Name = "Mode9";
            this.Mode9.Size = new System.Drawing.Size(80, 34);
            this.Mode9.Text = "DATA-LSB";
            this.Mode9.TabIndex = 24;
            this.Mode9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode9.Click += new System.EventHandler(this.Mode9_Click);
            // 
            // Mode10
            // 
            this.Mode10.Location = new System.Drawing.Point(176, 140);
            this.Mode10.Name = "Mode10";
            this.Mode10.Size = new System.Drawing.Size(80, 34);
            this.Mode10.Text = "DATA-USB";
            this.Mode10.TabIndex = 25;
            this.Mode10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode10.Click += new System.EventHandler(this.Mode10_Click);
            // 
            // Mode11
            // 
            this.Mode11.Location = new System.Drawing.Point(259, 140);
            this.Mode11.Name = "Mode11";
            this.Mode11.Size = new System.Drawing.Size(80, 34);
            this.Mode11.Text = "DATA-FM";
            this.Mode11.TabIndex = 26;
            this.Mode11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode11.Click += new System.EventHandler(this.Mode11_Click);
            // 
            // Mode12
            // 
            this.Mode12.Location = new System.Drawing.Point(342, 140);
            this.Mode12.Name = "Mode12";
            this.Mode12.Size = new System.Drawing.Size(80, 34);
            this.Mode12.Text = "C4FM";
            this.Mode12.TabIndex = 27;
            this.Mode12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode12.Click += new System.EventHandler(this.Mode12_Click);
            // 
            // Mode13
            // 
            this.Mode13.Location = new System.Drawing.Point(425, 140);
            this.Mode13.Name = "Mode13";
            this.Mode13.Size = new System.Drawing.Size(80, 34);
            this.Mode13.Text = "CW-L";
            this.Mode13.TabIndex = 28;
            this.Mode13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode13.Click += new System.EventHandler(this.Mode13_Click);
            // 
            // Mode14
            // 
            this.Mode14.Location = new System.Drawing.Point(508, 140);
            this.Mode14.Name = "Mode14";
            this.Mode14.Size = new System.Drawing.Size(80, 34);
            this.Mode14.Text = "CW-U";
            this.Mode14.TabIndex = 29;
            this.Mode14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Mode14.Click += new System.EventHandler(this.Mode14_Click);
            // 
            // SliderBox
            // 
            this.SliderBox.Location = new System.Drawing.Point(616, 4);
            this.SliderBox.Name = "SliderBox";
            this.SliderBox.Size = new System.Drawing.Size(290, 230);
            this.SliderBox.Text = "Sliders";
            this.SliderBox.MouseHover += new System.EventHandler(this.SliderBox_MouseHover);
            // 
            // TBar1
            // 
            this.TBar1.Location = new System.Drawing.Point(10, 20);
            this.TBar1.Name = "TBar1";
            this.TBar1.Size = new System.Drawing.Size(200, 45);
            this.TBar1.TabIndex = 0;
            this.TBar1.Maximum = 255;
            this.TBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBar1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBar1_KeyDown);
            this.TBar1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBar1_KeyUp);
            this.TBar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TBar1_MouseDown);
            this.TBar1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TBar1_MouseMove);
            this.TBar1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TBar1_MouseUp);
            // 
            // AGV
            // 
            this.AGV.Location = new System.Drawing.Point(215, 25);
            this.AGV.Name = "AGV";
            this.AGV.Size = new System.Drawing.Size(70, 20);
            this.AGV.Text = "0";
            // 
            // TBar2
            // 
            this.TBar2.Location = new System.Drawing.Point(10, 72);
            this.TBar2.Name = "TBar2";
            this.TBar2.Size = new System.Drawing.Size(200, 45);
            this.TBar2.TabIndex = 1;
            this.TBar2.Maximum = 320;
            this.TBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBar2_KeyDown);
            this.TBar2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBar2_KeyUp);
            this.TBar2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TBar2_MouseDown);
            this.TBar2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TBar2_MouseMove);
            this.TBar2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TBar2_MouseUp);
            // 
            // BP01V
            // 
            this.BP01V.Location = new System.Drawing.Point(215, 77);
            this.BP01V.Name = "BP01V";
            this.BP01V.Size = new System.Drawing.Size(70, 20);
            this.BP01V.Text = "0 Hz";
            // 
            // TBar3
            // 
            this.TBar3.Location = new System.Drawing.Point(10, 124);
            this.TBar3.Name = "TBar3";
            this.TBar3.Size = new System.Drawing.Size(200, 45);
            this.TBar3.TabIndex = 2;
            this.TBar3.Maximum = 3200;
            this.TBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBar3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBar3_KeyDown);
            this.TBar3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBar3_KeyUp);
            this.TBar3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TBar3_MouseDown);
            this.TBar3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TBar3_MouseMove);
            this.TBar3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TBar3_MouseUp);
            // 
            // CO01V
            // 
            this.CO01V.Location = new System.Drawing.Point(215, 129);
            this.CO01V.Name = "CO01V";
            this.CO01V.Size = new System.Drawing.Size(70, 20);
            this.CO01V.Text = "0 Hz";
            // 
            // TBar4
            // 
            this.TBar4.Location = new System.Drawing.Point(10, 176);
            this.TBar4.Name = "TBar4";
            this.TBar4.Size = new System.Drawing.Size(200, 45);
            this.TBar4.TabIndex = 3;
            this.TBar4.Maximum = 50;
            this.TBar4.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TBar4.Value = 25;
            this.TBar4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TBar4_KeyDown);
            this.TBar4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TBar4_KeyUp);
            this.TBar4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TBar4_MouseDown);
            this.TBar4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TBar4_MouseMove);
            this.TBar4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TBar4_MouseUp);
            // 
            // CO03V
            // 
            this.CO03V.Location = new System.Drawing.Point(215, 181);
            this.CO03V.Name = "CO03V";
            this.CO03V.Size = new System.Drawing.Size(70, 20);
            this.CO03V.Text = "0 Hz";
            // 
            // GroupBoxActions
            // 
            this.GroupBoxActions.Location = new System.Drawing.Point(914, 4);
            this.GroupBoxActions.Name = "GroupBoxActions";
            this.GroupBoxActions.Size = new System.Drawing.Size(292, 150);
            this.GroupBoxActions.Text = "Actions";
            this.GroupBoxActions.MouseHover += new System.EventHandler(this.GroupBoxActions_MouseHover);
            // 
            // TXButton
            // 
            this.TXButton.Location = new System.Drawing.Point(10, 20);
            this.TXButton.Name = "TXButton";
            this.TXButton.Size = new System.Drawing.Size(88, 34);
            this.TXButton.Text = "TX";
            this.TXButton.TabIndex = 0;
            this.TXButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TXButton.Click += new System.EventHandler(this.TXButton_Click);
            // 
            // MoxOnOffButton
            // 
            this.MoxOnOffButton.Location = new System.Drawing.Point(102, 20);
            this.MoxOnOffButton.Name = "MoxOnOffButton";
            this.MoxOnOffButton.Size = new System.Drawing.Size(88, 34);
            this.MoxOnOffButton.Text = "MOX";
            this.MoxOnOffButton.TabIndex = 1;
            this.MoxOnOffButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoxOnOffButton.Click += new System.EventHandler(this.MoxOnOffButton_Click);
            // 
            // VMButton
            // 
            this.VMButton.Location = new System.Drawing.Point(194, 20);
            this.VMButton.Name = "VMButton";
            this.VMButton.Size = new System.Drawing.Size(88, 34);
            this.VMButton.Text = "V/M";
            this.VMButton.TabIndex = 2;
            this.VMButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VMButton.Click += new System.EventHandler(this.VMButton_Click);
            // 
            // TuneExternalButton
            // 
            this.TuneExternalButton.Location = new System.Drawing.Point(10, 60);
            this.TuneExternalButton.Name = "TuneExternalButton";
            this.TuneExternalButton.Size = new System.Drawing.Size(88, 34);
            this.TuneExternalButton.Text = "Tune";
            this.TuneExternalButton.TabIndex = 3;
            this.TuneExternalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // 
            // PauseCATButton
            // 
            this.PauseCATButton.Location = new System.Drawing.Point(102, 60);
            this.PauseCATButton.Name = "PauseCATButton";
            this.PauseCATButton.Size = new System.Drawing.Size(88, 34);
            this.PauseCATButton.Text = "Pause CAT";
            this.PauseCATButton.TabIndex = 4;
            this.PauseCATButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PauseCATButton.Click += new System.EventHandler(this.PauseCATButton_Click);
            // 
            // OffExitbutton
            // 
            this.OffExitbutton.Location = new System.Drawing.Point(194, 60);
            this.OffExitbutton.Name = "OffExitbutton";
            this.OffExitbutton.Size = new System.Drawing.Size(88, 34);
            this.OffExitbutton.Text = "Off / Exit";
            this.OffExitbutton.TabIndex = 5;
            this.OffExitbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OffExitbutton.Click += new System.EventHandler(this.OffExitbutton_Click);
            // 
            // WaitButton
            // 
            this.WaitButton.Location = new System.Drawing.Point(10, 100);
            this.WaitButton.Name = "WaitButton";
            this.WaitButton.Size = new System.Drawing.Size(88, 34);
            this.WaitButton.Text = "Wait...";
            this.WaitButton.TabIndex = 6;
            this.WaitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.WaitButton.Visible = false;
            // 
            // ScanOffButton
            // 
            this.ScanOffButton.Location = new System.Drawing.Point(102, 100);
            this.ScanOffButton.Name = "ScanOffButton";
            this.ScanOffButton.Size = new System.Drawing.Size(88, 34);
            this.ScanOffButton.Text = "Scan Off";
            this.ScanOffButton.TabIndex = 7;
            this.ScanOffButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScanOffButton.Click += new System.EventHandler(this.ScanOffButton_Click);
            // 
            // GroupBoxScan
            // 
            this.GroupBoxScan.Location = new System.Drawing.Point(914, 158);
            this.GroupBoxScan.Name = "GroupBoxScan";
            this.GroupBoxScan.Size = new System.Drawing.Size(292, 76);
            this.GroupBoxScan.Text = "Scan";
            this.GroupBoxScan.MouseHover += new System.EventHandler(this.GroupBoxScan_MouseHover);
            // 
            // ScanUpButton
            // 
            this.ScanUpButton.Location = new System.Drawing.Point(8, 22);
            this.ScanUpButton.Name = "ScanUpButton";
            this.ScanUpButton.Size = new System.Drawing.Size(68, 40);
            this.ScanUpButton.Text = "Scan Up";
            this.ScanUpButton.TabIndex = 0;
            this.ScanUpButton.Click += new System.EventHandler(this.ScanUpButton_Click);
            // 
            // ScanDownButton
            // 
            this.ScanDownButton.Location = new System.Drawing.Point(78, 22);
            this.ScanDownButton.Name = "ScanDownButton";
            this.ScanDownButton.Size = new System.Drawing.Size(68, 40);
            this.ScanDownButton.Text = "Scan Down";
            this.ScanDownButton.TabIndex = 1;
            this.ScanDownButton.Click += new System.EventHandler(this.ScanDownButton_Click);
            // 
            // RangeScanButton
            // 
            this.RangeScanButton.Location = new System.Drawing.Point(148, 22);
            this.RangeScanButton.Name = "RangeScanButton";
            this.RangeScanButton.Size = new System.Drawing.Size(68, 40);
            this.RangeScanButton.Text = "Range Scan";
            this.RangeScanButton.TabIndex = 2;
            // 
            // MemoryUpdateButton
            // 
            this.MemoryUpdateButton.Location = new System.Drawing.Point(218, 22);
            this.MemoryUpdateButton.Name = "MemoryUpdateButton";
            this.MemoryUpdateButton.Size = new System.Drawing.Size(68, 40);
            this.MemoryUpdateButton.Text = "Mem Update";
            this.MemoryUpdateButton.TabIndex = 3;
            this.RangeScanButton.Click += new System.EventHandler(this.RangeScanButton_Click);
            // 
            // GroupBoxUtility
            // 
            this.GroupBoxUtility.Location = new System.Drawing.Point(616, 238);
            this.GroupBoxUtility.Name = "GroupBoxUtility";
            this.GroupBoxUtility.Size = new System.Drawing.Size(290, 110);
            this.GroupBoxUtility.Text = "Utility";
            this.GroupBoxUtility.MouseHover += new System.EventHandler(this.GroupBoxUtility_MouseHover);
            // 
            // RunScriptButton
            // 
            this.RunScriptButton.Location = new System.Drawing.Point(8, 22);
            this.RunScriptButton.Name = "RunScriptButton";
            this.RunScriptButton.Size = new System.Drawing.Size(90, 40);
            this.RunScriptButton.Text = "Run Script";
            this.RunScriptButton.TabIndex = 0;
            // 
            // WriteallMemoryFields
            // 
            this.WriteallMemoryFields.Location = new System.Drawing.Point(101, 22);
            this.WriteallMemoryFields.Name = "WriteallMemoryFields";
            this.WriteallMemoryFields.Size = new System.Drawing.Size(90, 40);
            this.WriteallMemoryFields.Text = "Write all Memories";
            this.WriteallMemoryFields.TabIndex = 1;
            this.WriteallMemoryFields.Click += new System.EventHandler(this.WriteallMemoryFields_Click);
            // 
            // ReadallMemories
            // 
            this.ReadallMemories.Location = new System.Drawing.Point(194, 22);
            this.ReadallMemories.Name = "ReadallMemories";
            this.ReadallMemories.Size = new System.Drawing.Size(90, 40);
            this.ReadallMemories.Text = "Read all Memories";
            this.ReadallMemories.TabIndex = 2;
            this.ReadallMemories.Click += new System.EventHandler(this.ReadallMemories_Click);
            // 
            // DelayCheckBox
            // 
            this.DelayCheckBox.Location = new System.Drawing.Point(10, 72);
            this.DelayCheckBox.Name = "DelayCheckBox";
            this.DelayCheckBox.Size = new System.Drawing.Size(120, 24);
            this.DelayCheckBox.Text = "Delay";
            this.DelayCheckBox.TabIndex = 3;
            // 
            // DebugCheckBox
            // 
            this.DebugCheckBox.Location = new System.Drawing.Point(140, 72);
            this.DebugCheckBox.Name = "DebugCheckBox";
            this.DebugCheckBox.Size = new System.Drawing.Size(120, 24);
            this.DebugCheckBox.Text = "Debug";
            this.DebugCheckBox.TabIndex = 4;
            // 
            // GroupBoxControl
            // 
            this.GroupBoxControl.Location = new System.Drawing.Point(914, 238);
            this.GroupBoxControl.Name = "GroupBoxControl";
            this.GroupBoxControl.Size = new System.Drawing.Size(292, 110);
            this.GroupBoxControl.Text = "Control";
            this.GroupBoxControl.MouseHover += new System.EventHandler(this.GroupBoxControl_MouseHover);
            // 
            // ClarifierPanel
            // 
            this.ClarifierPanel.Location = new System.Drawing.Point(8, 22);
            this.ClarifierPanel.Name = "ClarifierPanel";
            this.ClarifierPanel.Size = new System.Drawing.Size(90, 78);
            this.ClarifierPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // ClarifierLabel
            // 
            this.ClarifierLabel.Location = new System.Drawing.Point(2, 2);
            this.ClarifierLabel.Name = "ClarifierLabel";
            this.ClarifierLabel.Size = new System.Drawing.Size(84, 20);
            this.ClarifierLabel.Text = "Clarifier";
            // 
            // ClarRXButton
            // 
            this.ClarRXButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClarRXButton.Location = new System.Drawing.Point(2, 24);
            this.ClarRXButton.Name = "ClarRXButton";
            this.ClarRXButton.Size = new System.Drawing.Size(40, 24);
            this.ClarRXButton.Text = "RX";
            this.ClarRXButton.Click += new System.EventHandler(this.ClarRXButton_Click);
            // 
            // ClarTXButton
            // 
            this.ClarTXButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClarTXButton.Location = new System.Drawing.Point(46, 24);
            this.ClarTXButton.Name = "ClarTXButton";
            this.ClarTXButton.Size = new System.Drawing.Size(40, 24);
            this.ClarTXButton.Text = "TX";
            this.ClarTXButton.Click += new System.EventHandler(this.ClarTXButton_Click);
            // 
            // ClarValueButton
            // 
            this.ClarValueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClarValueButton.Location = new System.Drawing.Point(2, 50);
            this.ClarValueButton.Name = "ClarValueButton";
            this.ClarValueButton.Size = new System.Drawing.Size(84, 24);
            this.ClarValueButton.Text = "+0000 Hz";
            this.ClarValueButton.Click += new System.EventHandler(this.ClarValueButton_Click);
            // 
            // RepeaterShiftPanel
            // 
            this.RepeaterShiftPanel.Location = new System.Drawing.Point(102, 22);
            this.RepeaterShiftPanel.Name = "RepeaterShiftPanel";
            this.RepeaterShiftPanel.Size = new System.Drawing.Size(90, 78);
            this.RepeaterShiftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // RepeaterShiftLabel
            // 
            this.RepeaterShiftLabel.Location = new System.Drawing.Point(2, 2);
            this.RepeaterShiftLabel.Name = "RepeaterShiftLabel";
            this.RepeaterShiftLabel.Size = new System.Drawing.Size(84, 20);
            this.RepeaterShiftLabel.Text = "Repeater shift";
            // 
            // ShiftValueButton
            // 
            this.ShiftValueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ShiftValueButton.Location = new System.Drawing.Point(2, 50);
            this.ShiftValueButton.Name = "ShiftValueButton";
            this.ShiftValueButton.Size = new System.Drawing.Size(84, 24);
            this.ShiftValueButton.Text = "Shift";
            this.ShiftValueButton.Click += new System.EventHandler(this.ShiftValueButton_Click);
            // 
            // CTCSSDCSPanel
            // 
            this.CTCSSDCSPanel.Location = new System.Drawing.Point(196, 22);
            this.CTCSSDCSPanel.Name = "CTCSSDCSPanel";
            this.CTCSSDCSPanel.Size = new System.Drawing.Size(90, 78);
            this.CTCSSDCSPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // CTCSSDCSLabel
            // 
            this.CTCSSDCSLabel.Location = new System.Drawing.Point(2, 2);
            this.CTCSSDCSLabel.Name = "CTCSSDCSLabel";
            this.CTCSSDCSLabel.Size = new System.Drawing.Size(84, 20);
            this.CTCSSDCSLabel.Text = "CTCSS / DCS";
            // 
            // GeneralTextBox
            // 
            this.GeneralTextBox.Location = new System.Drawing.Point(8, 354);
            this.GeneralTextBox.Name = "GeneralTextBox";
            this.GeneralTextBox.Size = new System.Drawing.Size(1198, 100);
            this.GeneralTextBox.TabIndex = 2;
            this.GeneralTextBox.Multiline = true;
            this.GeneralTextBox.ReadOnly = true;
            this.GeneralTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.GeneralTextBox.MouseEnter += new System.EventHandler(this.GeneralTextBox_MouseEnter);
            // 
            // StatusActiveLabel
            // 
            this.StatusActiveLabel.Location = new System.Drawing.Point(8, 462);
            this.StatusActiveLabel.Name = "StatusActiveLabel";
            this.StatusActiveLabel.Size = new System.Drawing.Size(590, 24);
            this.StatusActiveLabel.Text = "";
            // 
            // ClockLabel
            // 
            this.ClockLabel.Location = new System.Drawing.Point(606, 462);
            this.ClockLabel.Name = "ClockLabel";
            this.ClockLabel.Size = new System.Drawing.Size(600, 24);
            this.ClockLabel.Text = "";
            this.ClockLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BackgroundPanel.Controls.Add(this.GroupFreqSetup);
            this.BackgroundPanel.Controls.Add(this.GroupBoxBandMode);
            this.BackgroundPanel.Controls.Add(this.SliderBox);
            this.BackgroundPanel.Controls.Add(this.GroupBoxActions);
            this.BackgroundPanel.Controls.Add(this.GroupBoxScan);
            this.BackgroundPanel.Controls.Add(this.GroupBoxUtility);
            this.BackgroundPanel.Controls.Add(this.GroupBoxControl);
            this.BackgroundPanel.Controls.Add(this.GeneralTextBox);
            this.BackgroundPanel.Controls.Add(this.StatusActiveLabel);
            this.BackgroundPanel.Controls.Add(this.ClockLabel);
            this.GroupFreqSetup.Controls.Add(this.label6);
            this.GroupFreqSetup.Controls.Add(this.VFOA1);
            this.GroupFreqSetup.Controls.Add(this.label7);
            this.GroupFreqSetup.Controls.Add(this.VFOB1);
            this.GroupFreqSetup.Controls.Add(this.SMeterLeft);
            this.GroupFreqSetup.Controls.Add(this.SMeterRight);
            this.GroupFreqSetup.Controls.Add(this.FrequencyBar);
            this.GroupBoxBandMode.Controls.Add(this.Band1);
            this.GroupBoxBandMode.Controls.Add(this.Band2);
            this.GroupBoxBandMode.Controls.Add(this.Band3);
            this.GroupBoxBandMode.Controls.Add(this.Band4);
            this.GroupBoxBandMode.Controls.Add(this.Band5);
            this.GroupBoxBandMode.Controls.Add(this.Band6);
            this.GroupBoxBandMode.Controls.Add(this.Band7);
            this.GroupBoxBandMode.Controls.Add(this.Band8);
            this.GroupBoxBandMode.Controls.Add(this.Band9);
            this.GroupBoxBandMode.Controls.Add(this.Band10);
            this.GroupBoxBandMode.Controls.Add(this.Band11);
            this.GroupBoxBandMode.Controls.Add(this.Band12);
            this.GroupBoxBandMode.Controls.Add(this.Band13);
            this.GroupBoxBandMode.Controls.Add(this.Band14);
            this.GroupBoxBandMode.Controls.Add(this.Band15);
            this.GroupBoxBandMode.Controls.Add(this.Band16);
            this.GroupBoxBandMode.Controls.Add(this.Mode1);
            this.GroupBoxBandMode.Controls.Add(this.Mode2);
            this.GroupBoxBandMode.Controls.Add(this.Mode3);
            this.GroupBoxBandMode.Controls.Add(this.Mode4);
            this.GroupBoxBandMode.Controls.Add(this.Mode5);
            this.GroupBoxBandMode.Controls.Add(this.Mode6);
            this.GroupBoxBandMode.Controls.Add(this.Mode7);
            this.GroupBoxBandMode.Controls.Add(this.Mode8);
            this.GroupBoxBandMode.Controls.Add(this.Mode9);
            this.GroupBoxBandMode.Controls.Add(this.Mode10);
            this.GroupBoxBandMode.Controls.Add(this.Mode11);
            this.GroupBoxBandMode.Controls.Add(this.Mode12);
            this.GroupBoxBandMode.Controls.Add(this.Mode13);
            this.GroupBoxBandMode.Controls.Add(this.Mode14);
            this.SliderBox.Controls.Add(this.TBar1);
            this.SliderBox.Controls.Add(this.AGV);
            this.SliderBox.Controls.Add(this.TBar2);
            this.SliderBox.Controls.Add(this.BP01V);
            this.SliderBox.Controls.Add(this.TBar3);
            this.SliderBox.Controls.Add(this.CO01V);
            this.SliderBox.Controls.Add(this.TBar4);
            this.SliderBox.Controls.Add(this.CO03V);
            this.GroupBoxActions.Controls.Add(this.TXButton);
            this.GroupBoxActions.Controls.Add(this.MoxOnOffButton);
            this.GroupBoxActions.Controls.Add(this.VMButton);
            this.GroupBoxActions.Controls.Add(this.TuneExternalButton);
            this.GroupBoxActions.Controls.Add(this.PauseCATButton);
            this.GroupBoxActions.Controls.Add(this.OffExitbutton);
            this.GroupBoxActions.Controls.Add(this.WaitButton);
            this.GroupBoxActions.Controls.Add(this.ScanOffButton);
            this.GroupBoxScan.Controls.Add(this.ScanUpButton);
            this.GroupBoxScan.Controls.Add(this.ScanDownButton);
            this.GroupBoxScan.Controls.Add(this.RangeScanButton);
            this.GroupBoxScan.Controls.Add(this.MemoryUpdateButton);
            this.GroupBoxUtility.Controls.Add(this.RunScriptButton);
            this.GroupBoxUtility.Controls.Add(this.WriteallMemoryFields);
            this.GroupBoxUtility.Controls.Add(this.ReadallMemories);
            this.GroupBoxUtility.Controls.Add(this.DelayCheckBox);
            this.GroupBoxUtility.Controls.Add(this.DebugCheckBox);
            this.GroupBoxControl.Controls.Add(this.ClarifierPanel);
            this.GroupBoxControl.Controls.Add(this.RepeaterShiftPanel);
            this.GroupBoxControl.Controls.Add(this.CTCSSDCSPanel);
            this.ClarifierPanel.Controls.Add(this.ClarifierLabel);
            this.ClarifierPanel.Controls.Add(this.ClarRXButton);
            this.ClarifierPanel.Controls.Add(this.ClarTXButton);
            this.ClarifierPanel.Controls.Add(this.ClarValueButton);
            this.RepeaterShiftPanel.Controls.Add(this.RepeaterShiftLabel);
            this.RepeaterShiftPanel.Controls.Add(this.ShiftValueButton);
            this.CTCSSDCSPanel.Controls.Add(this.CTCSSDCSLabel);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1214, 521);
            this.Controls.Add(this.BackgroundPanel);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MouseEnter += new System.EventHandler(this.MainForm_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.FrequencyBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBar4)).EndInit();
            this.BackgroundPanel.ResumeLayout(false);
            this.GroupFreqSetup.ResumeLayout(false);
            this.GroupBoxBandMode.ResumeLayout(false);
            this.SliderBox.ResumeLayout(false);
            this.GroupBoxActions.ResumeLayout(false);
            this.GroupBoxScan.ResumeLayout(false);
            this.GroupBoxUtility.ResumeLayout(false);
            this.GroupBoxControl.ResumeLayout(false);
            this.ClarifierPanel.ResumeLayout(false);
            this.RepeaterShiftPanel.ResumeLayout(false);
            this.CTCSSDCSPanel.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer FastTimer;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.Timer TextVoiceTimer;
        private System.Windows.Forms.Timer FreqUpDownTimer;
        private System.Windows.Forms.Timer P1Delaytimer;
        private System.Windows.Forms.Timer P1Tuningtimer;
        private System.Windows.Forms.Timer P2Delaytimer;
        private System.Windows.Forms.Timer P2Tuningtimer;
        private System.Windows.Forms.Timer IPCWrite;
        private System.Windows.Forms.Timer RXLEDWrite;
        private System.Windows.Forms.Timer TXLEDWrite;
        private System.Windows.Forms.Timer IPCRead;
        private System.IO.Ports.SerialPort P0SerialPort;
        private System.IO.Ports.SerialPort P1SerialPort;
        private System.IO.Ports.SerialPort P2SerialPort;
        private System.ComponentModel.BackgroundWorker ReceiveCAT;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectionSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupSerialportP1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupSerialportP2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keyerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem softWheelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vfoAViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vfoAEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vfoBViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vfoBEditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bandSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ctcssSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dcsSelectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recieveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rangeScanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Reset_All_Windows;
        private System.Windows.Forms.ToolStripMenuItem Preset_All_Windows;
        private System.Windows.Forms.ToolStripMenuItem memoryMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReadMenuItems;
        private System.Windows.Forms.ToolStripMenuItem WriteMenuItems;
        private System.Windows.Forms.Panel BackgroundPanel;
        private System.Windows.Forms.GroupBox GroupFreqSetup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label VFOA1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label VFOB1;
        private System.Windows.Forms.ProgressBar SMeterLeft;
        private System.Windows.Forms.ProgressBar SMeterRight;
        private System.Windows.Forms.TrackBar FrequencyBar;
        private System.Windows.Forms.GroupBox GroupBoxBandMode;
        private System.Windows.Forms.Button Band1;
        private System.Windows.Forms.Button Band2;
        private System.Windows.Forms.Button Band3;
        private System.Windows.Forms.Button Band4;
        private System.Windows.Forms.Button Band5;
        private System.Windows.Forms.Button Band6;
        private System.Windows.Forms.Button Band7;
        private System.Windows.Forms.Button Band8;
        private System.Windows.Forms.Button Band9;
        private System.Windows.Forms.Button Band10;
        private System.Windows.Forms.Button Band11;
        private System.Windows.Forms.Button Band12;
        private System.Windows.Forms.Button Band13;
        private System.Windows.Forms.Button Band14;
        private System.Windows.Forms.Button Band15;
        private System.Windows.Forms.Button Band16;
        private System.Windows.Forms.Button Mode1;
        private System.Windows.Forms.Button Mode2;
        private System.Windows.Forms.Button Mode3;
        private System.Windows.Forms.Button Mode4;
        private System.Windows.Forms.Button Mode5;
        private System.Windows.Forms.Button Mode6;
        private System.Windows.Forms.Button Mode7;
        private System.Windows.Forms.Button Mode8;
        private System.Windows.Forms.Button Mode9;
        private System.Windows.Forms.Button Mode10;
        private System.Windows.Forms.Button Mode11;
        private System.Windows.Forms.Button Mode12;
        private System.Windows.Forms.Button Mode13;
        private System.Windows.Forms.Button Mode14;
        private System.Windows.Forms.GroupBox SliderBox;
        private System.Windows.Forms.TrackBar TBar1;
        private System.Windows.Forms.Label AGV;
        private System.Windows.Forms.TrackBar TBar2;
        private System.Windows.Forms.Label BP01V;
        private System.Windows.Forms.TrackBar TBar3;
        private System.Windows.Forms.Label CO01V;
        private System.Windows.Forms.TrackBar TBar4;
        private System.Windows.Forms.Label CO03V;
        private System.Windows.Forms.GroupBox GroupBoxActions;
        private System.Windows.Forms.Button TXButton;
        private System.Windows.Forms.Button MoxOnOffButton;
        private System.Windows.Forms.Button VMButton;
        private System.Windows.Forms.Button TuneExternalButton;
        private System.Windows.Forms.Button PauseCATButton;
        private System.Windows.Forms.Button OffExitbutton;
        private System.Windows.Forms.Button WaitButton;
        private System.Windows.Forms.Button ScanOffButton;
        private System.Windows.Forms.GroupBox GroupBoxScan;
        private System.Windows.Forms.Button ScanUpButton;
        private System.Windows.Forms.Button ScanDownButton;
        private System.Windows.Forms.Button RangeScanButton;
        private System.Windows.Forms.Button MemoryUpdateButton;
        private System.Windows.Forms.GroupBox GroupBoxUtility;
        private System.Windows.Forms.Button RunScriptButton;
        private System.Windows.Forms.Button WriteallMemoryFields;
        private System.Windows.Forms.Button ReadallMemories;
        private System.Windows.Forms.CheckBox DelayCheckBox;
        private System.Windows.Forms.CheckBox DebugCheckBox;
        private System.Windows.Forms.GroupBox GroupBoxControl;
        private System.Windows.Forms.Panel ClarifierPanel;
        private System.Windows.Forms.Label ClarifierLabel;
        private System.Windows.Forms.Button ClarRXButton;
        private System.Windows.Forms.Button ClarTXButton;
        private System.Windows.Forms.Button ClarValueButton;
        private System.Windows.Forms.Panel RepeaterShiftPanel;
        private System.Windows.Forms.Label RepeaterShiftLabel;
        private System.Windows.Forms.Button ShiftValueButton;
        private System.Windows.Forms.Panel CTCSSDCSPanel;
        private System.Windows.Forms.Label CTCSSDCSLabel;
        private System.Windows.Forms.TextBox GeneralTextBox;
        private System.Windows.Forms.Label StatusActiveLabel;
        private System.Windows.Forms.Label ClockLabel;
    }
}
