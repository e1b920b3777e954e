namespace LoopControl
{
    partial class ButtonForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ButtonForm));
            this.MoveR = new System.Windows.Forms.Button();
            this.FT8_60_button = new System.Windows.Forms.Button();
            this.FT8_10_button = new System.Windows.Forms.Button();
            this.FT8_12_button = new System.Windows.Forms.Button();
            this.FT8_15_button = new System.Windows.Forms.Button();
            this.FT8_17_button = new System.Windows.Forms.Button();
            this.FT8_20_button = new System.Windows.Forms.Button();
            this.FT8_30_button = new System.Windows.Forms.Button();
            this.FT8_40_button = new System.Windows.Forms.Button();
            this.FT8_80_button = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MoveL = new System.Windows.Forms.Button();
            this.AutoFreqCheckBox = new System.Windows.Forms.CheckBox();
            this.LastSetFrequency = new System.Windows.Forms.Label();
            this.TuningTextBusy = new System.Windows.Forms.Label();
            this.IDLabel = new System.Windows.Forms.Label();
            this.FT8_RT_button = new System.Windows.Forms.Button();
            this.GeneralTimer = new System.Windows.Forms.Timer(this.components);
            this.BackPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ButtonTimer = new System.Windows.Forms.Timer(this.components);
            this.ReTuneTimer = new System.Windows.Forms.Timer(this.components);
            this.BackPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MoveR
            // 
            this.MoveR.BackColor = System.Drawing.Color.SeaGreen;
            this.MoveR.Location = new System.Drawing.Point(975, 4);
            this.MoveR.Name = "MoveR";
            this.MoveR.Size = new System.Drawing.Size(15, 25);
            this.MoveR.TabIndex = 18;
            this.toolTip.SetToolTip(this.MoveR, "Hold the left mouse button down, and drag this window");
            this.MoveR.UseVisualStyleBackColor = false;
            this.MoveR.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Move_MouseDown);
            this.MoveR.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Move_MouseMove);
            this.MoveR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Move_MouseUp);
            // 
            // FT8_60_button
            // 
            this.FT8_60_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_60_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_60_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_60_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_60_button.Location = new System.Drawing.Point(352, 4);
            this.FT8_60_button.Name = "FT8_60_button";
            this.FT8_60_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_60_button.TabIndex = 17;
            this.FT8_60_button.Text = "60m";
            this.FT8_60_button.UseVisualStyleBackColor = false;
            this.FT8_60_button.Click += new System.EventHandler(this.FT8_60_button_Click);
            // 
            // FT8_10_button
            // 
            this.FT8_10_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_10_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_10_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_10_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_10_button.Location = new System.Drawing.Point(702, 4);
            this.FT8_10_button.Name = "FT8_10_button";
            this.FT8_10_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_10_button.TabIndex = 16;
            this.FT8_10_button.Text = "10m";
            this.FT8_10_button.UseVisualStyleBackColor = false;
            this.FT8_10_button.Click += new System.EventHandler(this.FT8_10_button_Click);
            // 
            // FT8_12_button
            // 
            this.FT8_12_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_12_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_12_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_12_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_12_button.Location = new System.Drawing.Point(652, 4);
            this.FT8_12_button.Name = "FT8_12_button";
            this.FT8_12_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_12_button.TabIndex = 15;
            this.FT8_12_button.Text = "12m";
            this.FT8_12_button.UseVisualStyleBackColor = false;
            this.FT8_12_button.Click += new System.EventHandler(this.FT8_12_button_Click);
            // 
            // FT8_15_button
            // 
            this.FT8_15_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_15_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_15_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_15_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_15_button.Location = new System.Drawing.Point(602, 4);
            this.FT8_15_button.Name = "FT8_15_button";
            this.FT8_15_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_15_button.TabIndex = 14;
            this.FT8_15_button.Text = "15m";
            this.FT8_15_button.UseVisualStyleBackColor = false;
            this.FT8_15_button.Click += new System.EventHandler(this.FT8_15_button_Click);
            // 
            // FT8_17_button
            // 
            this.FT8_17_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_17_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_17_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_17_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_17_button.Location = new System.Drawing.Point(552, 4);
            this.FT8_17_button.Name = "FT8_17_button";
            this.FT8_17_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_17_button.TabIndex = 13;
            this.FT8_17_button.Text = "17m";
            this.FT8_17_button.UseVisualStyleBackColor = false;
            this.FT8_17_button.Click += new System.EventHandler(this.FT8_17_button_Click);
            // 
            // FT8_20_button
            // 
            this.FT8_20_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_20_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_20_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_20_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_20_button.Location = new System.Drawing.Point(502, 4);
            this.FT8_20_button.Name = "FT8_20_button";
            this.FT8_20_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_20_button.TabIndex = 12;
            this.FT8_20_button.Text = "20m";
            this.FT8_20_button.UseVisualStyleBackColor = false;
            this.FT8_20_button.Click += new System.EventHandler(this.FT8_20_button_Click);
            // 
            // FT8_30_button
            // 
            this.FT8_30_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_30_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_30_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_30_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_30_button.Location = new System.Drawing.Point(452, 4);
            this.FT8_30_button.Name = "FT8_30_button";
            this.FT8_30_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_30_button.TabIndex = 11;
            this.FT8_30_button.Text = "30m";
            this.FT8_30_button.UseVisualStyleBackColor = false;
            this.FT8_30_button.Click += new System.EventHandler(this.FT8_30_button_Click);
            // 
            // FT8_40_button
            // 
            this.FT8_40_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_40_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_40_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_40_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_40_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FT8_40_button.Location = new System.Drawing.Point(402, 4);
            this.FT8_40_button.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.FT8_40_button.Name = "FT8_40_button";
            this.FT8_40_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_40_button.TabIndex = 10;
            this.FT8_40_button.Text = "40m";
            this.FT8_40_button.UseVisualStyleBackColor = false;
            this.FT8_40_button.Click += new System.EventHandler(this.FT8_40_button_Click);
            // 
            // FT8_80_button
            // 
            this.FT8_80_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_80_button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.FT8_80_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_80_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_80_button.Location = new System.Drawing.Point(302, 4);
            this.FT8_80_button.Name = "FT8_80_button";
            this.FT8_80_button.Size = new System.Drawing.Size(45, 25);
            this.FT8_80_button.TabIndex = 9;
            this.FT8_80_button.Text = "80m";
            this.FT8_80_button.UseVisualStyleBackColor = false;
            this.FT8_80_button.Click += new System.EventHandler(this.FT8_80_button_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 25000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // MoveL
            // 
            this.MoveL.BackColor = System.Drawing.Color.SeaGreen;
            this.MoveL.Location = new System.Drawing.Point(6, 4);
            this.MoveL.Name = "MoveL";
            this.MoveL.Size = new System.Drawing.Size(15, 25);
            this.MoveL.TabIndex = 19;
            this.toolTip.SetToolTip(this.MoveL, "Hold the left mouse button down, and drag this window");
            this.MoveL.UseVisualStyleBackColor = false;
            this.MoveL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Move_MouseDown);
            this.MoveL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Move_MouseMove);
            this.MoveL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Move_MouseUp);
            // 
            // AutoFreqCheckBox
            // 
            this.AutoFreqCheckBox.AutoCheck = false;
            this.AutoFreqCheckBox.AutoSize = true;
            this.AutoFreqCheckBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.AutoFreqCheckBox.Location = new System.Drawing.Point(27, 9);
            this.AutoFreqCheckBox.Name = "AutoFreqCheckBox";
            this.AutoFreqCheckBox.Size = new System.Drawing.Size(77, 17);
            this.AutoFreqCheckBox.TabIndex = 20;
            this.AutoFreqCheckBox.Text = "Auto mode";
            this.AutoFreqCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.AutoFreqCheckBox, resources.GetString("AutoFreqCheckBox.ToolTip"));
            this.AutoFreqCheckBox.UseVisualStyleBackColor = false;
            this.AutoFreqCheckBox.Click += new System.EventHandler(this.AutoFreqCheckBox_Click);
            // 
            // LastSetFrequency
            // 
            this.LastSetFrequency.BackColor = System.Drawing.Color.Green;
            this.LastSetFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastSetFrequency.ForeColor = System.Drawing.Color.White;
            this.LastSetFrequency.Location = new System.Drawing.Point(880, 6);
            this.LastSetFrequency.Name = "LastSetFrequency";
            this.LastSetFrequency.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.LastSetFrequency.Size = new System.Drawing.Size(86, 21);
            this.LastSetFrequency.TabIndex = 21;
            this.LastSetFrequency.Text = "0 Khz";
            this.LastSetFrequency.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip.SetToolTip(this.LastSetFrequency, "Currently used/set Baby/Midi Cnt0 Frequency.");
            // 
            // TuningTextBusy
            // 
            this.TuningTextBusy.BackColor = System.Drawing.Color.Green;
            this.TuningTextBusy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TuningTextBusy.ForeColor = System.Drawing.Color.White;
            this.TuningTextBusy.Location = new System.Drawing.Point(757, 6);
            this.TuningTextBusy.Name = "TuningTextBusy";
            this.TuningTextBusy.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.TuningTextBusy.Size = new System.Drawing.Size(112, 21);
            this.TuningTextBusy.TabIndex = 22;
            this.TuningTextBusy.Text = "0 00:00:00.000";
            this.TuningTextBusy.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip.SetToolTip(this.TuningTextBusy, resources.GetString("TuningTextBusy.ToolTip"));
            // 
            // IDLabel
            // 
            this.IDLabel.BackColor = System.Drawing.Color.Green;
            this.IDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IDLabel.ForeColor = System.Drawing.Color.White;
            this.IDLabel.Location = new System.Drawing.Point(2, 2);
            this.IDLabel.Name = "IDLabel";
            this.IDLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.IDLabel.Size = new System.Drawing.Size(108, 21);
            this.IDLabel.TabIndex = 23;
            this.IDLabel.Text = "Not connected";
            this.IDLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip.SetToolTip(this.IDLabel, "Indicates which software is connected, WSJT-X or JTDX.");
            // 
            // FT8_RT_button
            // 
            this.FT8_RT_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.FT8_RT_button.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.FT8_RT_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSkyBlue;
            this.FT8_RT_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FT8_RT_button.Location = new System.Drawing.Point(230, 4);
            this.FT8_RT_button.Name = "FT8_RT_button";
            this.FT8_RT_button.Size = new System.Drawing.Size(61, 25);
            this.FT8_RT_button.TabIndex = 27;
            this.FT8_RT_button.Text = "ReTune";
            this.toolTip.SetToolTip(this.FT8_RT_button, "ReTune the current selected button Frequency.");
            this.FT8_RT_button.UseVisualStyleBackColor = false;
            this.FT8_RT_button.Click += new System.EventHandler(this.FT8_RT_button_Click);
            // 
            // GeneralTimer
            // 
            this.GeneralTimer.Enabled = true;
            this.GeneralTimer.Interval = 20;
            this.GeneralTimer.Tick += new System.EventHandler(this.GeneralTimer_Tick);
            // 
            // BackPanel
            // 
            this.BackPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.BackPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackPanel.Controls.Add(this.FT8_RT_button);
            this.BackPanel.Controls.Add(this.LastSetFrequency);
            this.BackPanel.Controls.Add(this.panel4);
            this.BackPanel.Controls.Add(this.TuningTextBusy);
            this.BackPanel.Controls.Add(this.panel3);
            this.BackPanel.Controls.Add(this.AutoFreqCheckBox);
            this.BackPanel.Controls.Add(this.FT8_80_button);
            this.BackPanel.Controls.Add(this.MoveL);
            this.BackPanel.Controls.Add(this.FT8_17_button);
            this.BackPanel.Controls.Add(this.MoveR);
            this.BackPanel.Controls.Add(this.FT8_20_button);
            this.BackPanel.Controls.Add(this.FT8_60_button);
            this.BackPanel.Controls.Add(this.FT8_15_button);
            this.BackPanel.Controls.Add(this.FT8_30_button);
            this.BackPanel.Controls.Add(this.FT8_10_button);
            this.BackPanel.Controls.Add(this.FT8_12_button);
            this.BackPanel.Controls.Add(this.FT8_40_button);
            this.BackPanel.Controls.Add(this.panel2);
            this.BackPanel.Location = new System.Drawing.Point(0, 0);
            this.BackPanel.MaximumSize = new System.Drawing.Size(1000, 35);
            this.BackPanel.MinimumSize = new System.Drawing.Size(1000, 35);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.Size = new System.Drawing.Size(1000, 35);
            this.BackPanel.TabIndex = 20;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Location = new System.Drawing.Point(878, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(90, 25);
            this.panel4.TabIndex = 26;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Location = new System.Drawing.Point(755, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(116, 25);
            this.panel3.TabIndex = 25;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.IDLabel);
            this.panel2.Location = new System.Drawing.Point(110, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 25);
            this.panel2.TabIndex = 24;
            // 
            // ButtonTimer
            // 
            this.ButtonTimer.Interval = 5000;
            this.ButtonTimer.Tick += new System.EventHandler(this.ButtonTimer_Tick);
            // 
            // ReTuneTimer
            // 
            this.ReTuneTimer.Interval = 6000;
            this.ReTuneTimer.Tick += new System.EventHandler(this.ReTuneTimer_Tick);
            // 
            // ButtonForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1000, 35);
            this.ControlBox = false;
            this.Controls.Add(this.BackPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 35);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 35);
            this.Name = "ButtonForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ready to move.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ButtonForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.ButtonForm_LocationChanged);
            this.BackPanel.ResumeLayout(false);
            this.BackPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer GeneralTimer;
        private System.Windows.Forms.Button FT8_60_button;
        private System.Windows.Forms.Button FT8_10_button;
        private System.Windows.Forms.Button FT8_12_button;
        private System.Windows.Forms.Button FT8_15_button;
        private System.Windows.Forms.Button FT8_17_button;
        private System.Windows.Forms.Button FT8_20_button;
        private System.Windows.Forms.Button FT8_30_button;
        private System.Windows.Forms.Button FT8_40_button;
        private System.Windows.Forms.Button FT8_80_button;
        private System.Windows.Forms.Button MoveR;
        private System.Windows.Forms.Button MoveL;
        private System.Windows.Forms.Panel BackPanel;
        private System.Windows.Forms.CheckBox AutoFreqCheckBox;
        private System.Windows.Forms.Label LastSetFrequency;
        private System.Windows.Forms.Timer ButtonTimer;
        private System.Windows.Forms.Label TuningTextBusy;
        private System.Windows.Forms.Label IDLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button FT8_RT_button;
        private System.Windows.Forms.Timer ReTuneTimer;
    }
}
