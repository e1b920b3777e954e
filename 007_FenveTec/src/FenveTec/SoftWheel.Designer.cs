namespace FenveTec {
	partial class SoftWheel {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
				}
			base.Dispose(disposing);
			}


		private void InitializeComponent () {
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.StepComboBox = new System.Windows.Forms.ComboBox();
			this.WheelAngle = new System.Windows.Forms.Label();
			this.ResetButton = new System.Windows.Forms.Button();
			this.FrequencyText = new System.Windows.Forms.Label();
			this.InitalFrequency = new System.Windows.Forms.Label();
			this.DownButton = new System.Windows.Forms.Button();
			this.UpButton = new System.Windows.Forms.Button();
			this.SpeedUpButton = new System.Windows.Forms.Button();
			this.SpeedDownButton = new System.Windows.Forms.Button();
			this.SpeedIndicator = new System.Windows.Forms.Label();
			this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
			this.ButtonUpDownTimer = new System.Windows.Forms.Timer(this.components);
			this.GetFreqTimer = new System.Windows.Forms.Timer(this.components);
			this.Picture = new System.Windows.Forms.PictureBox();
			this.Dummylabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.Picture)).BeginInit();
			this.SuspendLayout();
			// 
			// toolTip
			// 
			this.toolTip.AutomaticDelay = 100;
			this.toolTip.AutoPopDelay = 10000;
			this.toolTip.InitialDelay = 100;
			this.toolTip.ReshowDelay = 100;
			this.toolTip.ShowAlways = true;
			// 
			// StepComboBox
			// 
			this.StepComboBox.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.StepComboBox.DropDownWidth = 65;
			this.StepComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StepComboBox.FormattingEnabled = true;
			this.StepComboBox.IntegralHeight = false;
			this.StepComboBox.ItemHeight = 15;
			this.StepComboBox.Location = new System.Drawing.Point(319, 2);
			this.StepComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.StepComboBox.MaxDropDownItems = 16;
			this.StepComboBox.Name = "StepComboBox";
			this.StepComboBox.Size = new System.Drawing.Size(84, 23);
			this.StepComboBox.TabIndex = 8;
			this.StepComboBox.TabStop = false;
			this.StepComboBox.Text = "25 Khz";
			this.toolTip.SetToolTip(this.StepComboBox, "Select Step Size");
			this.StepComboBox.SelectedIndexChanged += new System.EventHandler(this.StepComboBox_SelectedIndexChanged);
			// 
			// WheelAngle
			// 
			this.WheelAngle.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.WheelAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.WheelAngle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.WheelAngle.ForeColor = System.Drawing.Color.Black;
			this.WheelAngle.Location = new System.Drawing.Point(0, 433);
			this.WheelAngle.Name = "WheelAngle";
			this.WheelAngle.Size = new System.Drawing.Size(92, 26);
			this.WheelAngle.TabIndex = 20;
			this.WheelAngle.Text = "Angle = 000";
			this.WheelAngle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.WheelAngle, "Wheel Angle inside the window.");
			this.WheelAngle.UseMnemonic = false;
			// 
			// ResetButton
			// 
			this.ResetButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ResetButton.BackgroundImage = global::FenveTec.Properties.Resources.InitButton;
			this.ResetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ResetButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.ResetButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Blue;
			this.ResetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ResetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ResetButton.Location = new System.Drawing.Point(318, 433);
			this.ResetButton.Margin = new System.Windows.Forms.Padding(0);
			this.ResetButton.Name = "ResetButton";
			this.ResetButton.Size = new System.Drawing.Size(87, 26);
			this.ResetButton.TabIndex = 17;
			this.ResetButton.TabStop = false;
			this.ResetButton.Text = "Init - Reset";
			this.toolTip.SetToolTip(this.ResetButton, "Switch back to Start frequency.");
			this.ResetButton.UseVisualStyleBackColor = false;
			this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
			// 
			// FrequencyText
			// 
			this.FrequencyText.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.FrequencyText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FrequencyText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FrequencyText.ForeColor = System.Drawing.Color.Blue;
			this.FrequencyText.Location = new System.Drawing.Point(91, 0);
			this.FrequencyText.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.FrequencyText.Name = "FrequencyText";
			this.FrequencyText.Size = new System.Drawing.Size(227, 27);
			this.FrequencyText.TabIndex = 22;
			this.FrequencyText.Text = "000.000.000";
			this.FrequencyText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.FrequencyText, "Current frequency used.");
			this.FrequencyText.UseMnemonic = false;
			// 
			// InitalFrequency
			// 
			this.InitalFrequency.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.InitalFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InitalFrequency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.InitalFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.InitalFrequency.ForeColor = System.Drawing.Color.Black;
			this.InitalFrequency.Location = new System.Drawing.Point(91, 433);
			this.InitalFrequency.Name = "InitalFrequency";
			this.InitalFrequency.Size = new System.Drawing.Size(228, 26);
			this.InitalFrequency.TabIndex = 23;
			this.InitalFrequency.Text = "Initial Frequency 000.000.000";
			this.InitalFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.InitalFrequency, "Frequency loaded on Start, could be used to reset.");
			this.InitalFrequency.UseMnemonic = false;
			// 
			// DownButton
			// 
			this.DownButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.DownButton.BackgroundImage = global::FenveTec.Properties.Resources.MKeyDown;
			this.DownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.DownButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.DownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.DownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DownButton.Location = new System.Drawing.Point(366, 401);
			this.DownButton.Margin = new System.Windows.Forms.Padding(0);
			this.DownButton.Name = "DownButton";
			this.DownButton.Size = new System.Drawing.Size(37, 30);
			this.DownButton.TabIndex = 19;
			this.DownButton.TabStop = false;
			this.DownButton.Text = "F";
			this.toolTip.SetToolTip(this.DownButton, "Move Frequency Down");
			this.DownButton.UseVisualStyleBackColor = false;
			this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
			this.DownButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DownButton_MouseDown);
			this.DownButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DownButton_MouseUp);
			// 
			// UpButton
			// 
			this.UpButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.UpButton.BackgroundImage = global::FenveTec.Properties.Resources.MKeyUp;
			this.UpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.UpButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.UpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.UpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UpButton.Location = new System.Drawing.Point(366, 29);
			this.UpButton.Margin = new System.Windows.Forms.Padding(0);
			this.UpButton.Name = "UpButton";
			this.UpButton.Size = new System.Drawing.Size(37, 30);
			this.UpButton.TabIndex = 18;
			this.UpButton.TabStop = false;
			this.UpButton.Text = "F";
			this.toolTip.SetToolTip(this.UpButton, "Move Frequency Up");
			this.UpButton.UseVisualStyleBackColor = false;
			this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
			this.UpButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UpButton_MouseDown);
			this.UpButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UpButton_MouseUp);
			// 
			// SpeedUpButton
			// 
			this.SpeedUpButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.SpeedUpButton.BackgroundImage = global::FenveTec.Properties.Resources.MStepUp;
			this.SpeedUpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SpeedUpButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.SpeedUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.SpeedUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SpeedUpButton.Location = new System.Drawing.Point(2, 29);
			this.SpeedUpButton.Margin = new System.Windows.Forms.Padding(0);
			this.SpeedUpButton.Name = "SpeedUpButton";
			this.SpeedUpButton.Size = new System.Drawing.Size(37, 30);
			this.SpeedUpButton.TabIndex = 25;
			this.SpeedUpButton.TabStop = false;
			this.SpeedUpButton.Text = "S";
			this.toolTip.SetToolTip(this.SpeedUpButton, "Increase Frequency Updates (faster Wheel response).");
			this.SpeedUpButton.UseVisualStyleBackColor = false;
			this.SpeedUpButton.Click += new System.EventHandler(this.SpeedUpButton_Click);
			this.SpeedUpButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpeedUpButton_MouseDown);
			this.SpeedUpButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SpeedUpButton_MouseUp);
			// 
			// SpeedDownButton
			// 
			this.SpeedDownButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.SpeedDownButton.BackgroundImage = global::FenveTec.Properties.Resources.MStepDown;
			this.SpeedDownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.SpeedDownButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			this.SpeedDownButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.SpeedDownButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.SpeedDownButton.Location = new System.Drawing.Point(2, 401);
			this.SpeedDownButton.Margin = new System.Windows.Forms.Padding(0);
			this.SpeedDownButton.Name = "SpeedDownButton";
			this.SpeedDownButton.Size = new System.Drawing.Size(37, 30);
			this.SpeedDownButton.TabIndex = 26;
			this.SpeedDownButton.TabStop = false;
			this.SpeedDownButton.Text = "S";
			this.toolTip.SetToolTip(this.SpeedDownButton, "Decrease Frequency Updates (slower Wheel response).");
			this.SpeedDownButton.UseVisualStyleBackColor = false;
			this.SpeedDownButton.Click += new System.EventHandler(this.SpeedDownButton_Click);
			this.SpeedDownButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SpeedDownButton_MouseDown);
			this.SpeedDownButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SpeedDownButton_MouseUp);
			// 
			// SpeedIndicator
			// 
			this.SpeedIndicator.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.SpeedIndicator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SpeedIndicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SpeedIndicator.ForeColor = System.Drawing.Color.Black;
			this.SpeedIndicator.Location = new System.Drawing.Point(0, 0);
			this.SpeedIndicator.Margin = new System.Windows.Forms.Padding(0);
			this.SpeedIndicator.Name = "SpeedIndicator";
			this.SpeedIndicator.Size = new System.Drawing.Size(92, 27);
			this.SpeedIndicator.TabIndex = 27;
			this.SpeedIndicator.Text = "Speed = 0";
			this.SpeedIndicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip.SetToolTip(this.SpeedIndicator, "Current Wheel update speed, 1 is fast and 30 is slow.");
			this.SpeedIndicator.UseMnemonic = false;
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Interval = 150;
			this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
			// 
			// ButtonUpDownTimer
			// 
			this.ButtonUpDownTimer.Interval = 150;
			this.ButtonUpDownTimer.Tick += new System.EventHandler(this.FreqUpDownTimer_Tick);
			// 
			// GetFreqTimer
			// 
			this.GetFreqTimer.Enabled = true;
			this.GetFreqTimer.Interval = 500;
			this.GetFreqTimer.Tick += new System.EventHandler(this.GetFreqTimer_Tick);
			// 
			// Picture
			// 
			this.Picture.BackColor = System.Drawing.Color.Transparent;
			this.Picture.Image = global::FenveTec.Properties.Resources.WheelKnob;
			this.Picture.Location = new System.Drawing.Point(25, 52);
			this.Picture.Name = "Picture";
			this.Picture.Size = new System.Drawing.Size(356, 356);
			this.Picture.TabIndex = 21;
			this.Picture.TabStop = false;
			this.Picture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseDown);
			this.Picture.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
			this.Picture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseMove);
			this.Picture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Picture_MouseUp);
			// 
			// Dummylabel
			// 
			this.Dummylabel.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Dummylabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Dummylabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Dummylabel.ForeColor = System.Drawing.Color.Black;
			this.Dummylabel.Location = new System.Drawing.Point(317, 0);
			this.Dummylabel.Margin = new System.Windows.Forms.Padding(0);
			this.Dummylabel.Name = "Dummylabel";
			this.Dummylabel.Size = new System.Drawing.Size(88, 27);
			this.Dummylabel.TabIndex = 28;
			this.Dummylabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Dummylabel.UseMnemonic = false;
			// 
			// SoftWheel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Gold;
			this.BackgroundImage = global::FenveTec.Properties.Resources.WheelScale;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(405, 459);
			this.Controls.Add(this.SpeedIndicator);
			this.Controls.Add(this.SpeedDownButton);
			this.Controls.Add(this.SpeedUpButton);
			this.Controls.Add(this.InitalFrequency);
			this.Controls.Add(this.FrequencyText);
			this.Controls.Add(this.WheelAngle);
			this.Controls.Add(this.DownButton);
			this.Controls.Add(this.UpButton);
			this.Controls.Add(this.ResetButton);
			this.Controls.Add(this.StepComboBox);
			this.Controls.Add(this.Picture);
			this.Controls.Add(this.Dummylabel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "SoftWheel";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "SoftWheel window is now inactive.";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SoftWheel_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SoftWheel_FormClosed);
			this.LocationChanged += new System.EventHandler(this.SoftWheel_LocationChanged);
			this.MouseEnter += new System.EventHandler(this.SoftWheel_MouseEnter);
			((System.ComponentModel.ISupportInitialize)(this.Picture)).EndInit();
			this.ResumeLayout(false);

			}


		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ComboBox StepComboBox;
		private System.Windows.Forms.Timer UpdateTimer;
		private System.Windows.Forms.Button ResetButton;
		private System.Windows.Forms.Button UpButton;
		private System.Windows.Forms.Button DownButton;
		private System.Windows.Forms.Label WheelAngle;
		private System.Windows.Forms.Timer ButtonUpDownTimer;
		private System.Windows.Forms.PictureBox Picture;
		private System.Windows.Forms.Label FrequencyText;
		private System.Windows.Forms.Label InitalFrequency;
		private System.Windows.Forms.Timer GetFreqTimer;
		private System.Windows.Forms.Button SpeedUpButton;
		private System.Windows.Forms.Button SpeedDownButton;
		private System.Windows.Forms.Label SpeedIndicator;
		private System.Windows.Forms.Label Dummylabel;
		}
	}
