namespace FenveTec
{
    partial class DataGridRangeScan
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridRangeScan));
            this.RangeScanView = new System.Windows.Forms.DataGridView();
            this.C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.C7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C8 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C9 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C11 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CloseButton = new System.Windows.Forms.Button();
            this.UpdateTmer = new System.Windows.Forms.Timer(this.components);
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusActiveLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KeepOnTopButton = new System.Windows.Forms.Button();
            this.StopScanningButton = new System.Windows.Forms.Button();
            this.ScanAllButton = new System.Windows.Forms.Button();
            this.DebugCheckBox = new System.Windows.Forms.CheckBox();
            this.MoveToButton = new System.Windows.Forms.Button();
            this.DestinationTextBox = new System.Windows.Forms.TextBox();
            this.SourceTextBox = new System.Windows.Forms.TextBox();
            this.CopyToButton = new System.Windows.Forms.Button();
            this.RClearCheckBox = new System.Windows.Forms.CheckBox();
            this.RSkipAudioCheckBox = new System.Windows.Forms.CheckBox();
            this.AudioLevelBar = new System.Windows.Forms.TrackBar();
            this.SquelchLevelBar = new System.Windows.Forms.TrackBar();
            this.RSkipSquelchCheckBox = new System.Windows.Forms.CheckBox();
            this.ScanTimeBar = new System.Windows.Forms.TrackBar();
            this.RScanTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.ScanTimer = new System.Windows.Forms.Timer(this.components);
            this.DelayTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanAllTimer = new System.Windows.Forms.Timer(this.components);
            this.AudioSliderPanel = new System.Windows.Forms.Panel();
            this.AudioPercentageLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ScanTimeSliderPanel = new System.Windows.Forms.Panel();
            this.ScanTimeLabel = new System.Windows.Forms.Label();
            this.SquelchSliderPanel = new System.Windows.Forms.Panel();
            this.SquelchLevelLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.RangeScanView)).BeginInit();
            this.StatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioLevelBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SquelchLevelBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanTimeBar)).BeginInit();
            this.AudioSliderPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ScanTimeSliderPanel.SuspendLayout();
            this.SquelchSliderPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RangeScanView
            // 
            this.RangeScanView.AllowUserToAddRows = false;
            this.RangeScanView.AllowUserToResizeColumns = false;
            this.RangeScanView.AllowUserToResizeRows = false;
            this.RangeScanView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.RangeScanView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.RangeScanView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.RangeScanView.ColumnHeadersHeight = 40;
            this.RangeScanView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.RangeScanView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C1,
            this.C2,
            this.C3,
            this.C4,
            this.C5,
            this.C6,
            this.C7,
            this.C8,
            this.C9,
            this.C10,
            this.C11});
            this.RangeScanView.GridColor = System.Drawing.Color.Silver;
            this.RangeScanView.Location = new System.Drawing.Point(13, 13);
            this.RangeScanView.MultiSelect = false;
            this.RangeScanView.Name = "RangeScanView";
            this.RangeScanView.RowHeadersVisible = false;
            this.RangeScanView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.RangeScanView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.RangeScanView.ShowCellErrors = false;
            this.RangeScanView.ShowRowErrors = false;
            this.RangeScanView.Size = new System.Drawing.Size(833, 591);
            this.RangeScanView.TabIndex = 1;
            this.toolTip.SetToolTip(this.RangeScanView, "Right click to change Data-block/Frequencies.");
            this.RangeScanView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RangeScanView_CellClick);
            this.RangeScanView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.RangeScanView_CellDoubleClick);
            this.RangeScanView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.RangeScanView_CellMouseMove);
            this.RangeScanView.MouseEnter += new System.EventHandler(this.RangeScanView_MouseEnter);
            this.RangeScanView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RangeScanView_MouseMove);
            // 
            // C1
            // 
            this.C1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C1.DefaultCellStyle = dataGridViewCellStyle2;
            this.C1.HeaderText = "ID";
            this.C1.Name = "C1";
            this.C1.ReadOnly = true;
            this.C1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C1.ToolTipText = "Memory channel ID.";
            this.C1.Width = 40;
            // 
            // C2
            // 
            this.C2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.C2.DefaultCellStyle = dataGridViewCellStyle3;
            this.C2.HeaderText = "Start Frequency";
            this.C2.Name = "C2";
            this.C2.ReadOnly = true;
            this.C2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C2.ToolTipText = "Saved Start Frequency.";
            this.C2.Width = 70;
            // 
            // C3
            // 
            this.C3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.C3.DefaultCellStyle = dataGridViewCellStyle4;
            this.C3.HeaderText = "End Frequency";
            this.C3.Name = "C3";
            this.C3.ReadOnly = true;
            this.C3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C3.ToolTipText = "Saved End Frequency.";
            this.C3.Width = 70;
            // 
            // C4
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C4.DefaultCellStyle = dataGridViewCellStyle5;
            this.C4.HeaderText = "Mode";
            this.C4.Name = "C4";
            this.C4.ReadOnly = true;
            this.C4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C4.ToolTipText = "Saved Modulation mode used.";
            this.C4.Width = 70;
            // 
            // C5
            // 
            this.C5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C5.DefaultCellStyle = dataGridViewCellStyle6;
            this.C5.HeaderText = "General Info / Name";
            this.C5.MaxInputLength = 100;
            this.C5.Name = "C5";
            this.C5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C5.ToolTipText = "Saved Name/Description wich is editable.";
            this.C5.Width = 263;
            // 
            // C6
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C6.DefaultCellStyle = dataGridViewCellStyle7;
            this.C6.DividerWidth = 2;
            this.C6.DropDownWidth = 40;
            this.C6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C6.HeaderText = "Scan Step Size in Khz";
            this.C6.Items.AddRange(new object[] {
            "0.1",
            "0.25",
            "0.5",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6.25",
            "10",
            "12.5",
            "15",
            "20",
            "25"});
            this.C6.MaxDropDownItems = 14;
            this.C6.Name = "C6";
            this.C6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C6.ToolTipText = "Select the Step Size for scanning (Khz).";
            this.C6.Width = 68;
            // 
            // C7
            // 
            this.C7.DividerWidth = 2;
            this.C7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C7.HeaderText = "Learn Start";
            this.C7.Name = "C7";
            this.C7.ReadOnly = true;
            this.C7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C7.Text = "";
            this.C7.ToolTipText = "Collect and save all current settings for this Start frequency.";
            this.C7.Width = 50;
            // 
            // C8
            // 
            this.C8.DividerWidth = 2;
            this.C8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C8.HeaderText = "Learn End";
            this.C8.Name = "C8";
            this.C8.ReadOnly = true;
            this.C8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C8.Text = "";
            this.C8.ToolTipText = "Collect/Load End frequency.";
            this.C8.Width = 50;
            // 
            // C9
            // 
            this.C9.DividerWidth = 2;
            this.C9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C9.HeaderText = "Clear Line";
            this.C9.Name = "C9";
            this.C9.ReadOnly = true;
            this.C9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C9.Text = "";
            this.C9.ToolTipText = "Clear all settings for this memory Line/ID.";
            this.C9.Width = 50;
            // 
            // C10
            // 
            this.C10.DividerWidth = 2;
            this.C10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C10.HeaderText = "Scan Manual";
            this.C10.Name = "C10";
            this.C10.ReadOnly = true;
            this.C10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C10.Text = "";
            this.C10.ToolTipText = "Start Manual Scanning. ";
            this.C10.Width = 50;
            // 
            // C11
            // 
            this.C11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C11.HeaderText = "Keep Scanning";
            this.C11.Name = "C11";
            this.C11.ReadOnly = true;
            this.C11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C11.ToolTipText = "Enable or disable Continuous scanning on this Range/Scanline.";
            this.C11.Width = 50;
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(783, 8);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(63, 30);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = "Close";
            this.toolTip.SetToolTip(this.CloseButton, "Close this window, but it could be restarted automaticly.");
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // UpdateTmer
            // 
            this.UpdateTmer.Enabled = true;
            this.UpdateTmer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // StatusStrip
            // 
            this.StatusStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusActiveLabel,
            this.StatusLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 664);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.ShowItemToolTips = true;
            this.StatusStrip.Size = new System.Drawing.Size(860, 24);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.TabIndex = 6;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // StatusActiveLabel
            // 
            this.StatusActiveLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatusActiveLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusActiveLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.StatusActiveLabel.Name = "StatusActiveLabel";
            this.StatusActiveLabel.Size = new System.Drawing.Size(92, 19);
            this.StatusActiveLabel.Text = "Active: 00:00:00";
            this.StatusActiveLabel.ToolTipText = "Time this window active.";
            // 
            // StatusLabel
            // 
            this.StatusLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.StatusLabel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.Blue;
            this.StatusLabel.LinkColor = System.Drawing.Color.Black;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(753, 19);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // KeepOnTopButton
            // 
            this.KeepOnTopButton.Location = new System.Drawing.Point(654, 8);
            this.KeepOnTopButton.Name = "KeepOnTopButton";
            this.KeepOnTopButton.Size = new System.Drawing.Size(122, 30);
            this.KeepOnTopButton.TabIndex = 7;
            this.KeepOnTopButton.Text = "Stay on Top is xxx";
            this.toolTip.SetToolTip(this.KeepOnTopButton, "Switch between Window \"On Top\" or \"Background\" mode.");
            this.KeepOnTopButton.UseVisualStyleBackColor = true;
            this.KeepOnTopButton.Click += new System.EventHandler(this.KeepOnTopButton_Click);
            // 
            // StopScanningButton
            // 
            this.StopScanningButton.Location = new System.Drawing.Point(197, 8);
            this.StopScanningButton.Name = "StopScanningButton";
            this.StopScanningButton.Size = new System.Drawing.Size(91, 30);
            this.StopScanningButton.TabIndex = 8;
            this.StopScanningButton.Text = "Stop Scanning";
            this.toolTip.SetToolTip(this.StopScanningButton, "Stops Scanning and leaves the transciever at the last active frequency.");
            this.StopScanningButton.UseVisualStyleBackColor = true;
            this.StopScanningButton.Click += new System.EventHandler(this.StopScanningButton_Click);
            // 
            // ScanAllButton
            // 
            this.ScanAllButton.Location = new System.Drawing.Point(11, 8);
            this.ScanAllButton.Name = "ScanAllButton";
            this.ScanAllButton.Size = new System.Drawing.Size(180, 30);
            this.ScanAllButton.TabIndex = 9;
            this.ScanAllButton.Text = "Scan all Lines defined Continuous";
            this.toolTip.SetToolTip(this.ScanAllButton, "Start Scanning every line that has the Continuous selection set to \"ON\".\r\nThis time \"ON\" is not used to scan forever, but only each defined range per line.");
            this.ScanAllButton.UseVisualStyleBackColor = true;
            this.ScanAllButton.Click += new System.EventHandler(this.ScanAllButton_Click);
            // 
            // DebugCheckBox
            // 
            this.DebugCheckBox.AutoSize = true;
            this.DebugCheckBox.Location = new System.Drawing.Point(631, 17);
            this.DebugCheckBox.Name = "DebugCheckBox";
            this.DebugCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DebugCheckBox.TabIndex = 10;
            this.DebugCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.DebugCheckBox, "Show more debug information inside the \"FenveTec_RangeScanner.log\" file.");
            this.DebugCheckBox.UseVisualStyleBackColor = true;
            // 
            // MoveToButton
            // 
            this.MoveToButton.Location = new System.Drawing.Point(402, 9);
            this.MoveToButton.Name = "MoveToButton";
            this.MoveToButton.Size = new System.Drawing.Size(45, 28);
            this.MoveToButton.TabIndex = 16;
            this.MoveToButton.Text = "Move";
            this.toolTip.SetToolTip(this.MoveToButton, "Move Source data to Destination location.");
            this.MoveToButton.UseVisualStyleBackColor = true;
            this.MoveToButton.Click += new System.EventHandler(this.MoveToButton_Click);
            // 
            // DestinationTextBox
            // 
            this.DestinationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DestinationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DestinationTextBox.Location = new System.Drawing.Point(451, 13);
            this.DestinationTextBox.MaxLength = 3;
            this.DestinationTextBox.Name = "DestinationTextBox";
            this.DestinationTextBox.ReadOnly = true;
            this.DestinationTextBox.ShortcutsEnabled = false;
            this.DestinationTextBox.Size = new System.Drawing.Size(33, 21);
            this.DestinationTextBox.TabIndex = 15;
            this.DestinationTextBox.TabStop = false;
            this.DestinationTextBox.Text = "00";
            this.DestinationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.DestinationTextBox, "Single click the Destination row to enable the Copy button.\r\nRemember, this will only work if the Source is already selected.\r\n");
            this.DestinationTextBox.WordWrap = false;
            // 
            // SourceTextBox
            // 
            this.SourceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SourceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceTextBox.Location = new System.Drawing.Point(317, 13);
            this.SourceTextBox.MaxLength = 3;
            this.SourceTextBox.Name = "SourceTextBox";
            this.SourceTextBox.ReadOnly = true;
            this.SourceTextBox.ShortcutsEnabled = false;
            this.SourceTextBox.Size = new System.Drawing.Size(33, 21);
            this.SourceTextBox.TabIndex = 14;
            this.SourceTextBox.TabStop = false;
            this.SourceTextBox.Text = "00";
            this.SourceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.SourceTextBox, "Double click the Source row to Start the copy process.\r\nThis step needs to be finished, before you can select the destination row.");
            this.SourceTextBox.WordWrap = false;
            // 
            // CopyToButton
            // 
            this.CopyToButton.Location = new System.Drawing.Point(354, 9);
            this.CopyToButton.Name = "CopyToButton";
            this.CopyToButton.Size = new System.Drawing.Size(45, 28);
            this.CopyToButton.TabIndex = 13;
            this.CopyToButton.Text = "Copy";
            this.toolTip.SetToolTip(this.CopyToButton, "Copy Source data to Destination location.");
            this.CopyToButton.UseVisualStyleBackColor = true;
            this.CopyToButton.Click += new System.EventHandler(this.CopyToButton_Click);
            // 
            // RClearCheckBox
            // 
            this.RClearCheckBox.AutoSize = true;
            this.RClearCheckBox.Location = new System.Drawing.Point(610, 17);
            this.RClearCheckBox.Name = "RClearCheckBox";
            this.RClearCheckBox.Size = new System.Drawing.Size(15, 14);
            this.RClearCheckBox.TabIndex = 17;
            this.RClearCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.RClearCheckBox, "Enable Clear confirmation question.");
            this.RClearCheckBox.UseVisualStyleBackColor = true;
            // 
            // RSkipAudioCheckBox
            // 
            this.RSkipAudioCheckBox.AutoSize = true;
            this.RSkipAudioCheckBox.Location = new System.Drawing.Point(589, 17);
            this.RSkipAudioCheckBox.Name = "RSkipAudioCheckBox";
            this.RSkipAudioCheckBox.Size = new System.Drawing.Size(15, 14);
            this.RSkipAudioCheckBox.TabIndex = 18;
            this.RSkipAudioCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.RSkipAudioCheckBox, resources.GetString("RSkipAudioCheckBox.ToolTip"));
            this.RSkipAudioCheckBox.UseVisualStyleBackColor = true;
            this.RSkipAudioCheckBox.CheckedChanged += new System.EventHandler(this.RSkipAudioCheckBox_CheckedChanged);
            this.RSkipAudioCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RSkipAudioCheckBox_MouseDown);
            // 
            // AudioLevelBar
            // 
            this.AudioLevelBar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AudioLevelBar.Location = new System.Drawing.Point(4, 19);
            this.AudioLevelBar.Maximum = 100;
            this.AudioLevelBar.Minimum = 10;
            this.AudioLevelBar.Name = "AudioLevelBar";
            this.AudioLevelBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.AudioLevelBar.Size = new System.Drawing.Size(45, 104);
            this.AudioLevelBar.TabIndex = 19;
            this.AudioLevelBar.TabStop = false;
            this.AudioLevelBar.TickFrequency = 10;
            this.AudioLevelBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.AudioLevelBar, "Audio Level is a precentage of the saved value.");
            this.AudioLevelBar.Value = 30;
            this.AudioLevelBar.ValueChanged += new System.EventHandler(this.AudioLevelBar_ValueChanged);
            this.AudioLevelBar.MouseLeave += new System.EventHandler(this.AudioLevelBar_MouseLeave);
            // 
            // SquelchLevelBar
            // 
            this.SquelchLevelBar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SquelchLevelBar.Location = new System.Drawing.Point(4, 19);
            this.SquelchLevelBar.Maximum = 100;
            this.SquelchLevelBar.Name = "SquelchLevelBar";
            this.SquelchLevelBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.SquelchLevelBar.Size = new System.Drawing.Size(45, 104);
            this.SquelchLevelBar.TabIndex = 19;
            this.SquelchLevelBar.TabStop = false;
            this.SquelchLevelBar.TickFrequency = 10;
            this.SquelchLevelBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.SquelchLevelBar, "Squelch Level is a value used, instead of the of the saved value.");
            this.SquelchLevelBar.Value = 5;
            this.SquelchLevelBar.ValueChanged += new System.EventHandler(this.SquelchLevelBar_ValueChanged);
            this.SquelchLevelBar.MouseLeave += new System.EventHandler(this.SquelchLevelBar_MouseLeave);
            // 
            // RSkipSquelchCheckBox
            // 
            this.RSkipSquelchCheckBox.AutoSize = true;
            this.RSkipSquelchCheckBox.Location = new System.Drawing.Point(568, 17);
            this.RSkipSquelchCheckBox.Name = "RSkipSquelchCheckBox";
            this.RSkipSquelchCheckBox.Size = new System.Drawing.Size(15, 14);
            this.RSkipSquelchCheckBox.TabIndex = 19;
            this.RSkipSquelchCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.RSkipSquelchCheckBox, resources.GetString("RSkipSquelchCheckBox.ToolTip"));
            this.RSkipSquelchCheckBox.UseVisualStyleBackColor = true;
            this.RSkipSquelchCheckBox.CheckedChanged += new System.EventHandler(this.RSkipSquelchCheckBox_CheckedChanged);
            this.RSkipSquelchCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RSkipSquelchCheckBox_MouseDown);
            // 
            // ScanTimeBar
            // 
            this.ScanTimeBar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ScanTimeBar.Location = new System.Drawing.Point(4, 19);
            this.ScanTimeBar.Maximum = 25;
            this.ScanTimeBar.Minimum = 5;
            this.ScanTimeBar.Name = "ScanTimeBar";
            this.ScanTimeBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScanTimeBar.Size = new System.Drawing.Size(45, 104);
            this.ScanTimeBar.TabIndex = 19;
            this.ScanTimeBar.TabStop = false;
            this.ScanTimeBar.TickFrequency = 5;
            this.ScanTimeBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.ScanTimeBar, "Scan Time is a value in seconds, used to delay scanning when a station is found.");
            this.ScanTimeBar.Value = 10;
            this.ScanTimeBar.ValueChanged += new System.EventHandler(this.ScanTimeBar_ValueChanged);
            this.ScanTimeBar.MouseLeave += new System.EventHandler(this.ScanTimeBar_MouseLeave);
            // 
            // RScanTimeCheckBox
            // 
            this.RScanTimeCheckBox.AutoSize = true;
            this.RScanTimeCheckBox.Location = new System.Drawing.Point(544, 17);
            this.RScanTimeCheckBox.Name = "RScanTimeCheckBox";
            this.RScanTimeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.RScanTimeCheckBox.TabIndex = 25;
            this.RScanTimeCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.RScanTimeCheckBox, resources.GetString("RScanTimeCheckBox.ToolTip"));
            this.RScanTimeCheckBox.UseVisualStyleBackColor = true;
            this.RScanTimeCheckBox.CheckedChanged += new System.EventHandler(this.RScanTimeCheckBox_CheckedChanged);
            this.RScanTimeCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RScanTimeCheckBox_MouseDown);
            // 
            // ScanTimer
            // 
            this.ScanTimer.Interval = 330;
            this.ScanTimer.Tick += new System.EventHandler(this.ScanTimer_Tick);
            // 
            // DelayTimer
            // 
            this.DelayTimer.Tick += new System.EventHandler(this.DelayTimer_Tick);
            // 
            // ScanAllTimer
            // 
            this.ScanAllTimer.Tick += new System.EventHandler(this.ScanAllTimer_Tick);
            // 
            // AudioSliderPanel
            // 
            this.AudioSliderPanel.BackColor = System.Drawing.SystemColors.Control;
            this.AudioSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AudioSliderPanel.Controls.Add(this.AudioLevelBar);
            this.AudioSliderPanel.Controls.Add(this.AudioPercentageLabel);
            this.AudioSliderPanel.Location = new System.Drawing.Point(607, 481);
            this.AudioSliderPanel.Name = "AudioSliderPanel";
            this.AudioSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.AudioSliderPanel.TabIndex = 20;
            // 
            // AudioPercentageLabel
            // 
            this.AudioPercentageLabel.BackColor = System.Drawing.SystemColors.Control;
            this.AudioPercentageLabel.Location = new System.Drawing.Point(4, 3);
            this.AudioPercentageLabel.Name = "AudioPercentageLabel";
            this.AudioPercentageLabel.Size = new System.Drawing.Size(44, 13);
            this.AudioPercentageLabel.TabIndex = 20;
            this.AudioPercentageLabel.Text = "100%";
            this.AudioPercentageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ScanTimeSliderPanel);
            this.panel1.Controls.Add(this.SquelchSliderPanel);
            this.panel1.Controls.Add(this.AudioSliderPanel);
            this.panel1.Controls.Add(this.RangeScanView);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(860, 619);
            this.panel1.TabIndex = 21;
            // 
            // ScanTimeSliderPanel
            // 
            this.ScanTimeSliderPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ScanTimeSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScanTimeSliderPanel.Controls.Add(this.ScanTimeBar);
            this.ScanTimeSliderPanel.Controls.Add(this.ScanTimeLabel);
            this.ScanTimeSliderPanel.Location = new System.Drawing.Point(499, 481);
            this.ScanTimeSliderPanel.Name = "ScanTimeSliderPanel";
            this.ScanTimeSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.ScanTimeSliderPanel.TabIndex = 24;
            // 
            // ScanTimeLabel
            // 
            this.ScanTimeLabel.Location = new System.Drawing.Point(4, 3);
            this.ScanTimeLabel.Name = "ScanTimeLabel";
            this.ScanTimeLabel.Size = new System.Drawing.Size(44, 13);
            this.ScanTimeLabel.TabIndex = 20;
            this.ScanTimeLabel.Text = "10 Sec.";
            this.ScanTimeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SquelchSliderPanel
            // 
            this.SquelchSliderPanel.BackColor = System.Drawing.SystemColors.Control;
            this.SquelchSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SquelchSliderPanel.Controls.Add(this.SquelchLevelBar);
            this.SquelchSliderPanel.Controls.Add(this.SquelchLevelLabel);
            this.SquelchSliderPanel.Location = new System.Drawing.Point(553, 481);
            this.SquelchSliderPanel.Name = "SquelchSliderPanel";
            this.SquelchSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.SquelchSliderPanel.TabIndex = 23;
            // 
            // SquelchLevelLabel
            // 
            this.SquelchLevelLabel.Location = new System.Drawing.Point(4, 3);
            this.SquelchLevelLabel.Name = "SquelchLevelLabel";
            this.SquelchLevelLabel.Size = new System.Drawing.Size(44, 13);
            this.SquelchLevelLabel.TabIndex = 20;
            this.SquelchLevelLabel.Text = "100%";
            this.SquelchLevelLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.RScanTimeCheckBox);
            this.panel2.Controls.Add(this.RSkipSquelchCheckBox);
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Controls.Add(this.KeepOnTopButton);
            this.panel2.Controls.Add(this.RSkipAudioCheckBox);
            this.panel2.Controls.Add(this.StopScanningButton);
            this.panel2.Controls.Add(this.RClearCheckBox);
            this.panel2.Controls.Add(this.ScanAllButton);
            this.panel2.Controls.Add(this.MoveToButton);
            this.panel2.Controls.Add(this.DebugCheckBox);
            this.panel2.Controls.Add(this.DestinationTextBox);
            this.panel2.Controls.Add(this.CopyToButton);
            this.panel2.Controls.Add(this.SourceTextBox);
            this.panel2.Location = new System.Drawing.Point(0, 618);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(860, 46);
            this.panel2.TabIndex = 22;
            // 
            // DataGridRangeScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 688);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(876, 727);
            this.MinimumSize = new System.Drawing.Size(876, 727);
            this.Name = "DataGridRangeScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Scanning Frequency Range  - Learn/Select/Save/Clear/Scan window";
            this.toolTip.SetToolTip(this, "Window for stored frequencies.\r\nUse a Right mouse click for changing the data-block.");
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridRangeScan_FormClosing);
            this.LocationChanged += new System.EventHandler(this.DataGridRangeScan_LocationChanged);
            this.MouseEnter += new System.EventHandler(this.DataGridRangeScan_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.DataGridRangeScan_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.RangeScanView)).EndInit();
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioLevelBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SquelchLevelBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanTimeBar)).EndInit();
            this.AudioSliderPanel.ResumeLayout(false);
            this.AudioSliderPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ScanTimeSliderPanel.ResumeLayout(false);
            this.ScanTimeSliderPanel.PerformLayout();
            this.SquelchSliderPanel.ResumeLayout(false);
            this.SquelchSliderPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView RangeScanView;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Timer UpdateTmer;
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusActiveLabel;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button KeepOnTopButton;
        private System.Windows.Forms.Timer ScanTimer;
        private System.Windows.Forms.Timer DelayTimer;
        private System.Windows.Forms.Button StopScanningButton;
        private System.Windows.Forms.Button ScanAllButton;
        private System.Windows.Forms.Timer ScanAllTimer;
        private System.Windows.Forms.CheckBox DebugCheckBox;
        private System.Windows.Forms.Button MoveToButton;
        private System.Windows.Forms.TextBox DestinationTextBox;
        private System.Windows.Forms.TextBox SourceTextBox;
        private System.Windows.Forms.Button CopyToButton;
        private System.Windows.Forms.CheckBox RClearCheckBox;
        private System.Windows.Forms.CheckBox RSkipAudioCheckBox;
        private System.Windows.Forms.TrackBar AudioLevelBar;
        private System.Windows.Forms.Panel AudioSliderPanel;
        private System.Windows.Forms.Label AudioPercentageLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel SquelchSliderPanel;
        private System.Windows.Forms.TrackBar SquelchLevelBar;
        private System.Windows.Forms.Label SquelchLevelLabel;
        private System.Windows.Forms.CheckBox RSkipSquelchCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C3;
        private System.Windows.Forms.DataGridViewTextBoxColumn C4;
        private System.Windows.Forms.DataGridViewTextBoxColumn C5;
        private System.Windows.Forms.DataGridViewComboBoxColumn C6;
        private System.Windows.Forms.DataGridViewButtonColumn C7;
        private System.Windows.Forms.DataGridViewButtonColumn C8;
        private System.Windows.Forms.DataGridViewButtonColumn C9;
        private System.Windows.Forms.DataGridViewButtonColumn C10;
        private System.Windows.Forms.DataGridViewButtonColumn C11;
        private System.Windows.Forms.Panel ScanTimeSliderPanel;
        private System.Windows.Forms.TrackBar ScanTimeBar;
        private System.Windows.Forms.Label ScanTimeLabel;
        private System.Windows.Forms.CheckBox RScanTimeCheckBox;
    }
}
