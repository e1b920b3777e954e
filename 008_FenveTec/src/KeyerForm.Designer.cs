#pragma warning disable CA1416 // This call site is reachable on all platforms. 'KeyerForm' is unsupported on: 'ios', 'maccatalyst', 'tvos'
namespace FenveTec
{
    partial class KeyerForm
    {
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
            this.CancelButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CWText1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CWText2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CWText3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CWText4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CWText5 = new System.Windows.Forms.TextBox();
            this.SaveAllButton = new System.Windows.Forms.Button();
            this.DeleteAllButton = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.PlayTextButton1 = new System.Windows.Forms.Button();
            this.PlayVoiceButton1 = new System.Windows.Forms.Button();
            this.PlayTextButton2 = new System.Windows.Forms.Button();
            this.PlayTextButton3 = new System.Windows.Forms.Button();
            this.PlayTextButton4 = new System.Windows.Forms.Button();
            this.PlayTextButton5 = new System.Windows.Forms.Button();
            this.PlayVoiceButton2 = new System.Windows.Forms.Button();
            this.PlayVoiceButton3 = new System.Windows.Forms.Button();
            this.PlayVoiceButton4 = new System.Windows.Forms.Button();
            this.PlayVoiceButton5 = new System.Windows.Forms.Button();
            this.StartRecButton1 = new System.Windows.Forms.Button();
            this.StartRecButton2 = new System.Windows.Forms.Button();
            this.StartRecButton3 = new System.Windows.Forms.Button();
            this.StartRecButton4 = new System.Windows.Forms.Button();
            this.StartRecButton5 = new System.Windows.Forms.Button();
            this.StopRecButton = new System.Windows.Forms.Button();
            this.VoxOnOffButton = new System.Windows.Forms.Button();
            this.BKINOnOffButton = new System.Windows.Forms.Button();
            this.MoxOnOffButton = new System.Windows.Forms.Button();
            this.StopPlayButton = new System.Windows.Forms.Button();
            this.TimerLabel = new System.Windows.Forms.Label();
            this.REMAUDIOOnOffbutton = new System.Windows.Forms.Button();
            this.Text1SaveButton = new System.Windows.Forms.Button();
            this.Text2SaveButton = new System.Windows.Forms.Button();
            this.Text3SaveButton = new System.Windows.Forms.Button();
            this.Text4SaveButton = new System.Windows.Forms.Button();
            this.Text5SaveButton = new System.Windows.Forms.Button();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.TimerPanel = new System.Windows.Forms.Panel();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.TimerPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.DimGray;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CancelButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelButton.Location = new System.Drawing.Point(749, 10);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(54, 30);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Close";
            this.toolTip.SetToolTip(this.CancelButton, "Close this window without any change.");
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // CWText1
            // 
            this.CWText1.BackColor = System.Drawing.Color.DimGray;
            this.CWText1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CWText1.ForeColor = System.Drawing.Color.White;
            this.CWText1.Location = new System.Drawing.Point(310, 10);
            this.CWText1.MaxLength = 50;
            this.CWText1.Name = "CWText1";
            this.CWText1.ShortcutsEnabled = false;
            this.CWText1.Size = new System.Drawing.Size(324, 20);
            this.CWText1.TabIndex = 3;
            this.toolTip.SetToolTip(this.CWText1, "Enter the text for Text Message 1, but only 50 Characters.");
            this.CWText1.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "CW Text field 1.";
            this.toolTip.SetToolTip(this.label1, "Edit/Enter text and then Save");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "CW Text field 2.";
            this.toolTip.SetToolTip(this.label2, "Edit/Enter text and then Save");
            // 
            // CWText2
            // 
            this.CWText2.BackColor = System.Drawing.Color.DimGray;
            this.CWText2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CWText2.ForeColor = System.Drawing.Color.White;
            this.CWText2.Location = new System.Drawing.Point(310, 39);
            this.CWText2.MaxLength = 50;
            this.CWText2.Name = "CWText2";
            this.CWText2.ShortcutsEnabled = false;
            this.CWText2.Size = new System.Drawing.Size(324, 20);
            this.CWText2.TabIndex = 7;
            this.toolTip.SetToolTip(this.CWText2, "Enter the text for Text Message 2, but only 50 Characters.");
            this.CWText2.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "CW Text field 3.";
            this.toolTip.SetToolTip(this.label3, "Edit/Enter text and then Save");
            // 
            // CWText3
            // 
            this.CWText3.BackColor = System.Drawing.Color.DimGray;
            this.CWText3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CWText3.ForeColor = System.Drawing.Color.White;
            this.CWText3.Location = new System.Drawing.Point(310, 69);
            this.CWText3.MaxLength = 50;
            this.CWText3.Name = "CWText3";
            this.CWText3.ShortcutsEnabled = false;
            this.CWText3.Size = new System.Drawing.Size(324, 20);
            this.CWText3.TabIndex = 11;
            this.toolTip.SetToolTip(this.CWText3, "Enter the text for Text Message 3, but only 50 Characters.");
            this.CWText3.WordWrap = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "CW Text field 4.";
            this.toolTip.SetToolTip(this.label4, "Edit/Enter text and then Save");
            // 
            // CWText4
            // 
            this.CWText4.BackColor = System.Drawing.Color.DimGray;
            this.CWText4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CWText4.ForeColor = System.Drawing.Color.White;
            this.CWText4.Location = new System.Drawing.Point(310, 98);
            this.CWText4.MaxLength = 50;
            this.CWText4.Name = "CWText4";
            this.CWText4.ShortcutsEnabled = false;
            this.CWText4.Size = new System.Drawing.Size(324, 20);
            this.CWText4.TabIndex = 15;
            this.toolTip.SetToolTip(this.CWText4, "Enter the text for Text Message 4, but only 50 Characters.");
            this.CWText4.WordWrap = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "CW Text field 5.";
            this.toolTip.SetToolTip(this.label5, "Edit/Enter text and then Save");
            // 
            // CWText5
            // 
            this.CWText5.BackColor = System.Drawing.Color.DimGray;
            this.CWText5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CWText5.ForeColor = System.Drawing.Color.White;
            this.CWText5.Location = new System.Drawing.Point(310, 127);
            this.CWText5.MaxLength = 50;
            this.CWText5.Name = "CWText5";
            this.CWText5.ShortcutsEnabled = false;
            this.CWText5.Size = new System.Drawing.Size(324, 20);
            this.CWText5.TabIndex = 19;
            this.toolTip.SetToolTip(this.CWText5, "Enter the text for Text Message 5, but only 50 Characters.");
            this.CWText5.WordWrap = false;
            // 
            // SaveAllButton
            // 
            this.SaveAllButton.BackColor = System.Drawing.Color.DimGray;
            this.SaveAllButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SaveAllButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.SaveAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SaveAllButton.Location = new System.Drawing.Point(398, 10);
            this.SaveAllButton.Name = "SaveAllButton";
            this.SaveAllButton.Size = new System.Drawing.Size(104, 30);
            this.SaveAllButton.TabIndex = 23;
            this.SaveAllButton.Text = "Save All CW Text";
            this.toolTip.SetToolTip(this.SaveAllButton, "Save all 5 CW Text fields to the receiver.");
            this.SaveAllButton.UseVisualStyleBackColor = false;
            this.SaveAllButton.Click += new System.EventHandler(this.SaveAllButton_Click);
            // 
            // DeleteAllButton
            // 
            this.DeleteAllButton.BackColor = System.Drawing.Color.DimGray;
            this.DeleteAllButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.DeleteAllButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DeleteAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DeleteAllButton.Location = new System.Drawing.Point(280, 10);
            this.DeleteAllButton.Name = "DeleteAllButton";
            this.DeleteAllButton.Size = new System.Drawing.Size(109, 30);
            this.DeleteAllButton.TabIndex = 24;
            this.DeleteAllButton.Text = "Delete All CW Text";
            this.toolTip.SetToolTip(this.DeleteAllButton, "Delete all 5 CW Text fields.");
            this.DeleteAllButton.UseVisualStyleBackColor = false;
            this.DeleteAllButton.Click += new System.EventHandler(this.DeleteAllButton_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(707, 14);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 25;
            this.toolTip.SetToolTip(this.checkBox1, "Enabled in config.");
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(707, 43);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 26;
            this.toolTip.SetToolTip(this.checkBox2, "Enabled in config.");
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(707, 73);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 27;
            this.toolTip.SetToolTip(this.checkBox3, "Enabled in config.");
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(707, 102);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 28;
            this.toolTip.SetToolTip(this.checkBox4, "Enabled in config.");
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(707, 131);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 29;
            this.toolTip.SetToolTip(this.checkBox5, "Enabled in config.");
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // PlayTextButton1
            // 
            this.PlayTextButton1.BackColor = System.Drawing.Color.DimGray;
            this.PlayTextButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayTextButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayTextButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayTextButton1.Location = new System.Drawing.Point(729, 10);
            this.PlayTextButton1.Name = "PlayTextButton1";
            this.PlayTextButton1.Size = new System.Drawing.Size(75, 23);
            this.PlayTextButton1.TabIndex = 30;
            this.PlayTextButton1.Text = "Play Text-1";
            this.toolTip.SetToolTip(this.PlayTextButton1, "Play the CW-Text1 defined.");
            this.PlayTextButton1.UseVisualStyleBackColor = false;
            this.PlayTextButton1.Click += new System.EventHandler(this.PlayTextButton1_Click);
            // 
            // PlayVoiceButton1
            // 
            this.PlayVoiceButton1.BackColor = System.Drawing.Color.DimGray;
            this.PlayVoiceButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayVoiceButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayVoiceButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayVoiceButton1.Location = new System.Drawing.Point(135, 10);
            this.PlayVoiceButton1.Name = "PlayVoiceButton1";
            this.PlayVoiceButton1.Size = new System.Drawing.Size(80, 23);
            this.PlayVoiceButton1.TabIndex = 31;
            this.PlayVoiceButton1.Text = "Play Voice-1";
            this.toolTip.SetToolTip(this.PlayVoiceButton1, "Play the CW-Voice1 message defined.");
            this.PlayVoiceButton1.UseVisualStyleBackColor = false;
            this.PlayVoiceButton1.Click += new System.EventHandler(this.PlayVoiceButton1_Click);
            // 
            // PlayTextButton2
            // 
            this.PlayTextButton2.BackColor = System.Drawing.Color.DimGray;
            this.PlayTextButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayTextButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayTextButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayTextButton2.Location = new System.Drawing.Point(729, 38);
            this.PlayTextButton2.Name = "PlayTextButton2";
            this.PlayTextButton2.Size = new System.Drawing.Size(75, 23);
            this.PlayTextButton2.TabIndex = 32;
            this.PlayTextButton2.Text = "Play Text-2";
            this.toolTip.SetToolTip(this.PlayTextButton2, "Play the CW-Text2 defined.");
            this.PlayTextButton2.UseVisualStyleBackColor = false;
            this.PlayTextButton2.Click += new System.EventHandler(this.PlayTextButton2_Click);
            // 
            // PlayTextButton3
            // 
            this.PlayTextButton3.BackColor = System.Drawing.Color.DimGray;
            this.PlayTextButton3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayTextButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayTextButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayTextButton3.Location = new System.Drawing.Point(729, 67);
            this.PlayTextButton3.Name = "PlayTextButton3";
            this.PlayTextButton3.Size = new System.Drawing.Size(75, 23);
            this.PlayTextButton3.TabIndex = 33;
            this.PlayTextButton3.Text = "Play Text-3";
            this.toolTip.SetToolTip(this.PlayTextButton3, "Play the CW-Text3 defined.");
            this.PlayTextButton3.UseVisualStyleBackColor = false;
            this.PlayTextButton3.Click += new System.EventHandler(this.PlayTextButton3_Click);
            // 
            // PlayTextButton4
            // 
            this.PlayTextButton4.BackColor = System.Drawing.Color.DimGray;
            this.PlayTextButton4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayTextButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayTextButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayTextButton4.Location = new System.Drawing.Point(729, 96);
            this.PlayTextButton4.Name = "PlayTextButton4";
            this.PlayTextButton4.Size = new System.Drawing.Size(75, 23);
            this.PlayTextButton4.TabIndex = 34;
            this.PlayTextButton4.Text = "Play Text-4";
            this.toolTip.SetToolTip(this.PlayTextButton4, "Play the CW-Text4 defined.");
            this.PlayTextButton4.UseVisualStyleBackColor = false;
            this.PlayTextButton4.Click += new System.EventHandler(this.PlayTextButton4_Click);
            // 
            // PlayTextButton5
            // 
            this.PlayTextButton5.BackColor = System.Drawing.Color.DimGray;
            this.PlayTextButton5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayTextButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayTextButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayTextButton5.Location = new System.Drawing.Point(729, 126);
            this.PlayTextButton5.Name = "PlayTextButton5";
            this.PlayTextButton5.Size = new System.Drawing.Size(75, 23);
            this.PlayTextButton5.TabIndex = 35;
            this.PlayTextButton5.Text = "Play Text-5";
            this.toolTip.SetToolTip(this.PlayTextButton5, "Play the CW-Text5 defined.");
            this.PlayTextButton5.UseVisualStyleBackColor = false;
            this.PlayTextButton5.Click += new System.EventHandler(this.PlayTextButton5_Click);
            // 
            // PlayVoiceButton2
            // 
            this.PlayVoiceButton2.BackColor = System.Drawing.Color.DimGray;
            this.PlayVoiceButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayVoiceButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayVoiceButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayVoiceButton2.Location = new System.Drawing.Point(135, 39);
            this.PlayVoiceButton2.Name = "PlayVoiceButton2";
            this.PlayVoiceButton2.Size = new System.Drawing.Size(80, 23);
            this.PlayVoiceButton2.TabIndex = 36;
            this.PlayVoiceButton2.Text = "Play Voice-2";
            this.toolTip.SetToolTip(this.PlayVoiceButton2, "Play the CW-Voice2 message defined.");
            this.PlayVoiceButton2.UseVisualStyleBackColor = false;
            this.PlayVoiceButton2.Click += new System.EventHandler(this.PlayVoiceButton2_Click);
            // 
            // PlayVoiceButton3
            // 
            this.PlayVoiceButton3.BackColor = System.Drawing.Color.DimGray;
            this.PlayVoiceButton3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayVoiceButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayVoiceButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayVoiceButton3.Location = new System.Drawing.Point(135, 68);
            this.PlayVoiceButton3.Name = "PlayVoiceButton3";
            this.PlayVoiceButton3.Size = new System.Drawing.Size(80, 23);
            this.PlayVoiceButton3.TabIndex = 37;
            this.PlayVoiceButton3.Text = "Play Voice-3";
            this.toolTip.SetToolTip(this.PlayVoiceButton3, "Play the CW-Voice3 message defined.");
            this.PlayVoiceButton3.UseVisualStyleBackColor = false;
            this.PlayVoiceButton3.Click += new System.EventHandler(this.PlayVoiceButton3_Click);
            // 
            // PlayVoiceButton4
            // 
            this.PlayVoiceButton4.BackColor = System.Drawing.Color.DimGray;
            this.PlayVoiceButton4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayVoiceButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayVoiceButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayVoiceButton4.Location = new System.Drawing.Point(135, 97);
            this.PlayVoiceButton4.Name = "PlayVoiceButton4";
            this.PlayVoiceButton4.Size = new System.Drawing.Size(80, 23);
            this.PlayVoiceButton4.TabIndex = 38;
            this.PlayVoiceButton4.Text = "Play Voice-4";
            this.toolTip.SetToolTip(this.PlayVoiceButton4, "Play the CW-Voice4 message defined.");
            this.PlayVoiceButton4.UseVisualStyleBackColor = false;
            this.PlayVoiceButton4.Click += new System.EventHandler(this.PlayVoiceButton4_Click);
            // 
            // PlayVoiceButton5
            // 
            this.PlayVoiceButton5.BackColor = System.Drawing.Color.DimGray;
            this.PlayVoiceButton5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.PlayVoiceButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.PlayVoiceButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PlayVoiceButton5.Location = new System.Drawing.Point(135, 126);
            this.PlayVoiceButton5.Name = "PlayVoiceButton5";
            this.PlayVoiceButton5.Size = new System.Drawing.Size(80, 23);
            this.PlayVoiceButton5.TabIndex = 39;
            this.PlayVoiceButton5.Text = "Play Voice-5";
            this.toolTip.SetToolTip(this.PlayVoiceButton5, "Play the CW-Voice5 message defined.");
            this.PlayVoiceButton5.UseVisualStyleBackColor = false;
            this.PlayVoiceButton5.Click += new System.EventHandler(this.PlayVoiceButton5_Click);
            // 
            // StartRecButton1
            // 
            this.StartRecButton1.BackColor = System.Drawing.Color.DimGray;
            this.StartRecButton1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StartRecButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StartRecButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartRecButton1.Location = new System.Drawing.Point(8, 10);
            this.StartRecButton1.Name = "StartRecButton1";
            this.StartRecButton1.Size = new System.Drawing.Size(120, 23);
            this.StartRecButton1.TabIndex = 42;
            this.StartRecButton1.Text = "Start record Voice-1";
            this.toolTip.SetToolTip(this.StartRecButton1, "Start Recording Voice1 message.");
            this.StartRecButton1.UseVisualStyleBackColor = false;
            this.StartRecButton1.Click += new System.EventHandler(this.StartRecButton1_Click);
            // 
            // StartRecButton2
            // 
            this.StartRecButton2.BackColor = System.Drawing.Color.DimGray;
            this.StartRecButton2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StartRecButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StartRecButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartRecButton2.Location = new System.Drawing.Point(8, 39);
            this.StartRecButton2.Name = "StartRecButton2";
            this.StartRecButton2.Size = new System.Drawing.Size(120, 23);
            this.StartRecButton2.TabIndex = 43;
            this.StartRecButton2.Text = "Start record Voice-2";
            this.toolTip.SetToolTip(this.StartRecButton2, "Start Recording Voice2 message.");
            this.StartRecButton2.UseVisualStyleBackColor = false;
            this.StartRecButton2.Click += new System.EventHandler(this.StartRecButton2_Click);
            // 
            // StartRecButton3
            // 
            this.StartRecButton3.BackColor = System.Drawing.Color.DimGray;
            this.StartRecButton3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StartRecButton3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StartRecButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartRecButton3.Location = new System.Drawing.Point(8, 68);
            this.StartRecButton3.Name = "StartRecButton3";
            this.StartRecButton3.Size = new System.Drawing.Size(120, 23);
            this.StartRecButton3.TabIndex = 44;
            this.StartRecButton3.Text = "Start record Voice-3";
            this.toolTip.SetToolTip(this.StartRecButton3, "Start Recording Voice3 message.");
            this.StartRecButton3.UseVisualStyleBackColor = false;
            this.StartRecButton3.Click += new System.EventHandler(this.StartRecButton3_Click);
            // 
            // StartRecButton4
            // 
            this.StartRecButton4.BackColor = System.Drawing.Color.DimGray;
            this.StartRecButton4.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StartRecButton4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StartRecButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartRecButton4.Location = new System.Drawing.Point(8, 97);
            this.StartRecButton4.Name = "StartRecButton4";
            this.StartRecButton4.Size = new System.Drawing.Size(120, 23);
            this.StartRecButton4.TabIndex = 45;
            this.StartRecButton4.Text = "Start record Voice-4";
            this.toolTip.SetToolTip(this.StartRecButton4, "Start Recording Voice4 message.");
            this.StartRecButton4.UseVisualStyleBackColor = false;
            this.StartRecButton4.Click += new System.EventHandler(this.StartRecButton4_Click);
            // 
            // StartRecButton5
            // 
            this.StartRecButton5.BackColor = System.Drawing.Color.DimGray;
            this.StartRecButton5.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StartRecButton5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StartRecButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StartRecButton5.Location = new System.Drawing.Point(8, 126);
            this.StartRecButton5.Name = "StartRecButton5";
            this.StartRecButton5.Size = new System.Drawing.Size(120, 23);
            this.StartRecButton5.TabIndex = 46;
            this.StartRecButton5.Text = "Start record Voice-5";
            this.toolTip.SetToolTip(this.StartRecButton5, "Start Recording Voice5 message.");
            this.StartRecButton5.UseVisualStyleBackColor = false;
            this.StartRecButton5.Click += new System.EventHandler(this.StartRecButton5_Click);
            // 
            // StopRecButton
            // 
            this.StopRecButton.BackColor = System.Drawing.Color.DimGray;
            this.StopRecButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StopRecButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StopRecButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopRecButton.Location = new System.Drawing.Point(8, 10);
            this.StopRecButton.Name = "StopRecButton";
            this.StopRecButton.Size = new System.Drawing.Size(120, 30);
            this.StopRecButton.TabIndex = 50;
            this.StopRecButton.Text = "Stop Recording";
            this.toolTip.SetToolTip(this.StopRecButton, "Stop Recording the current/selected Voice message.");
            this.StopRecButton.UseVisualStyleBackColor = false;
            this.StopRecButton.Click += new System.EventHandler(this.StopRecButton_Click);
            // 
            // VoxOnOffButton
            // 
            this.VoxOnOffButton.BackColor = System.Drawing.Color.DimGray;
            this.VoxOnOffButton.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.VoxOnOffButton.FlatAppearance.BorderSize = 2;
            this.VoxOnOffButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.VoxOnOffButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VoxOnOffButton.Location = new System.Drawing.Point(562, 10);
            this.VoxOnOffButton.Margin = new System.Windows.Forms.Padding(0);
            this.VoxOnOffButton.Name = "VoxOnOffButton";
            this.VoxOnOffButton.Size = new System.Drawing.Size(45, 30);
            this.VoxOnOffButton.TabIndex = 114;
            this.VoxOnOffButton.TabStop = false;
            this.VoxOnOffButton.Text = "Vox";
            this.toolTip.SetToolTip(this.VoxOnOffButton, "Enable or Disable the VOX option.");
            this.VoxOnOffButton.UseVisualStyleBackColor = false;
            this.VoxOnOffButton.Click += new System.EventHandler(this.VoxOnOffButton_Click);
            // 
            // BKINOnOffButton
            // 
            this.BKINOnOffButton.BackColor = System.Drawing.Color.DimGray;
            this.BKINOnOffButton.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.BKINOnOffButton.FlatAppearance.BorderSize = 2;
            this.BKINOnOffButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.BKINOnOffButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BKINOnOffButton.Location = new System.Drawing.Point(614, 10);
            this.BKINOnOffButton.Margin = new System.Windows.Forms.Padding(0);
            this.BKINOnOffButton.Name = "BKINOnOffButton";
            this.BKINOnOffButton.Size = new System.Drawing.Size(48, 30);
            this.BKINOnOffButton.TabIndex = 113;
            this.BKINOnOffButton.TabStop = false;
            this.BKINOnOffButton.Text = "BK-IN";
            this.toolTip.SetToolTip(this.BKINOnOffButton, "Enable or Disable The BK-IN (break-in) option, used to enable Text and Voice messa" +
        "ges to be transmitted");
            this.BKINOnOffButton.UseVisualStyleBackColor = false;
            this.BKINOnOffButton.Click += new System.EventHandler(this.BKINOnOffButton_Click);
            // 
            // MoxOnOffButton
            // 
            this.MoxOnOffButton.BackColor = System.Drawing.Color.DimGray;
            this.MoxOnOffButton.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.MoxOnOffButton.FlatAppearance.BorderSize = 2;
            this.MoxOnOffButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.MoxOnOffButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoxOnOffButton.Location = new System.Drawing.Point(511, 10);
            this.MoxOnOffButton.Margin = new System.Windows.Forms.Padding(0);
            this.MoxOnOffButton.Name = "MoxOnOffButton";
            this.MoxOnOffButton.Size = new System.Drawing.Size(45, 30);
            this.MoxOnOffButton.TabIndex = 26;
            this.MoxOnOffButton.TabStop = false;
            this.MoxOnOffButton.Text = "MOX";
            this.toolTip.SetToolTip(this.MoxOnOffButton, "Enable or Disable The MOX option, used to activate the PTT switch by Voice.");
            this.MoxOnOffButton.UseVisualStyleBackColor = false;
            this.MoxOnOffButton.Click += new System.EventHandler(this.MoxOnOffButton_Click);
            // 
            // StopPlayButton
            // 
            this.StopPlayButton.BackColor = System.Drawing.Color.DimGray;
            this.StopPlayButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StopPlayButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StopPlayButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopPlayButton.Location = new System.Drawing.Point(135, 10);
            this.StopPlayButton.Name = "StopPlayButton";
            this.StopPlayButton.Size = new System.Drawing.Size(80, 30);
            this.StopPlayButton.TabIndex = 51;
            this.StopPlayButton.Text = "Stop Playing";
            this.toolTip.SetToolTip(this.StopPlayButton, "Stop playing the current Voice message.");
            this.StopPlayButton.UseVisualStyleBackColor = false;
            this.StopPlayButton.Click += new System.EventHandler(this.StopPlayButton_Click);
            // 
            // TimerLabel
            // 
            this.TimerLabel.BackColor = System.Drawing.Color.Gray;
            this.TimerLabel.Location = new System.Drawing.Point(217, 18);
            this.TimerLabel.Name = "TimerLabel";
            this.TimerLabel.Size = new System.Drawing.Size(55, 16);
            this.TimerLabel.TabIndex = 116;
            this.TimerLabel.Text = "Sec 00.0";
            this.TimerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.TimerLabel, "Timer shows the message length in seconds.");
            this.TimerLabel.Click += new System.EventHandler(this.TimerLabel_Click);
            // 
            // REMAUDIOOnOffbutton
            // 
            this.REMAUDIOOnOffbutton.BackColor = System.Drawing.Color.DimGray;
            this.REMAUDIOOnOffbutton.FlatAppearance.BorderColor = System.Drawing.Color.DarkOrange;
            this.REMAUDIOOnOffbutton.FlatAppearance.BorderSize = 2;
            this.REMAUDIOOnOffbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.REMAUDIOOnOffbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.REMAUDIOOnOffbutton.Location = new System.Drawing.Point(669, 10);
            this.REMAUDIOOnOffbutton.Margin = new System.Windows.Forms.Padding(0);
            this.REMAUDIOOnOffbutton.Name = "REMAUDIOOnOffbutton";
            this.REMAUDIOOnOffbutton.Size = new System.Drawing.Size(72, 30);
            this.REMAUDIOOnOffbutton.TabIndex = 117;
            this.REMAUDIOOnOffbutton.TabStop = false;
            this.REMAUDIOOnOffbutton.Text = "Rem-Audio";
            this.toolTip.SetToolTip(this.REMAUDIOOnOffbutton, "Enable or Disable the Remote Audio option on the tranceiver.\r\nUsed to redirect aud" +
        "io (Mic) to the Tranceiver backside (USB).");
            this.REMAUDIOOnOffbutton.UseVisualStyleBackColor = false;
            this.REMAUDIOOnOffbutton.Click += new System.EventHandler(this.REMAUDIOOnOffbutton_Click);
            // 
            // Text1SaveButton
            // 
            this.Text1SaveButton.BackColor = System.Drawing.Color.DimGray;
            this.Text1SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Text1SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Text1SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text1SaveButton.Location = new System.Drawing.Point(644, 9);
            this.Text1SaveButton.Name = "Text1SaveButton";
            this.Text1SaveButton.Size = new System.Drawing.Size(53, 23);
            this.Text1SaveButton.TabIndex = 5;
            this.Text1SaveButton.Text = "Save";
            this.Text1SaveButton.UseVisualStyleBackColor = false;
            this.Text1SaveButton.Click += new System.EventHandler(this.Text1SaveButton_Click);
            // 
            // Text2SaveButton
            // 
            this.Text2SaveButton.BackColor = System.Drawing.Color.DimGray;
            this.Text2SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Text2SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Text2SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text2SaveButton.Location = new System.Drawing.Point(644, 38);
            this.Text2SaveButton.Name = "Text2SaveButton";
            this.Text2SaveButton.Size = new System.Drawing.Size(53, 23);
            this.Text2SaveButton.TabIndex = 9;
            this.Text2SaveButton.Text = "Save";
            this.Text2SaveButton.UseVisualStyleBackColor = false;
            this.Text2SaveButton.Click += new System.EventHandler(this.Text2SaveButton_Click);
            // 
            // Text3SaveButton
            // 
            this.Text3SaveButton.BackColor = System.Drawing.Color.DimGray;
            this.Text3SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Text3SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Text3SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text3SaveButton.Location = new System.Drawing.Point(644, 68);
            this.Text3SaveButton.Name = "Text3SaveButton";
            this.Text3SaveButton.Size = new System.Drawing.Size(53, 23);
            this.Text3SaveButton.TabIndex = 13;
            this.Text3SaveButton.Text = "Save";
            this.Text3SaveButton.UseVisualStyleBackColor = false;
            this.Text3SaveButton.Click += new System.EventHandler(this.Text3SaveButton_Click);
            // 
            // Text4SaveButton
            // 
            this.Text4SaveButton.BackColor = System.Drawing.Color.DimGray;
            this.Text4SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Text4SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Text4SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text4SaveButton.Location = new System.Drawing.Point(644, 97);
            this.Text4SaveButton.Name = "Text4SaveButton";
            this.Text4SaveButton.Size = new System.Drawing.Size(53, 23);
            this.Text4SaveButton.TabIndex = 17;
            this.Text4SaveButton.Text = "Save";
            this.Text4SaveButton.UseVisualStyleBackColor = false;
            this.Text4SaveButton.Click += new System.EventHandler(this.Text4SaveButton_Click);
            // 
            // Text5SaveButton
            // 
            this.Text5SaveButton.BackColor = System.Drawing.Color.DimGray;
            this.Text5SaveButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Text5SaveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.Text5SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Text5SaveButton.Location = new System.Drawing.Point(644, 126);
            this.Text5SaveButton.Name = "Text5SaveButton";
            this.Text5SaveButton.Size = new System.Drawing.Size(53, 23);
            this.Text5SaveButton.TabIndex = 21;
            this.Text5SaveButton.Text = "Save";
            this.Text5SaveButton.UseVisualStyleBackColor = false;
            this.Text5SaveButton.Click += new System.EventHandler(this.Text5SaveButton_Click);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // TimerPanel
            // 
            this.TimerPanel.BackColor = System.Drawing.Color.Gray;
            this.TimerPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimerPanel.Controls.Add(this.REMAUDIOOnOffbutton);
            this.TimerPanel.Controls.Add(this.TimerLabel);
            this.TimerPanel.Controls.Add(this.StopPlayButton);
            this.TimerPanel.Controls.Add(this.VoxOnOffButton);
            this.TimerPanel.Controls.Add(this.StopRecButton);
            this.TimerPanel.Controls.Add(this.BKINOnOffButton);
            this.TimerPanel.Controls.Add(this.MoxOnOffButton);
            this.TimerPanel.Controls.Add(this.DeleteAllButton);
            this.TimerPanel.Controls.Add(this.SaveAllButton);
            this.TimerPanel.Controls.Add(this.CancelButton);
            this.TimerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TimerPanel.ForeColor = System.Drawing.Color.White;
            this.TimerPanel.Location = new System.Drawing.Point(0, 160);
            this.TimerPanel.Name = "TimerPanel";
            this.TimerPanel.Size = new System.Drawing.Size(814, 51);
            this.TimerPanel.TabIndex = 40;
            // 
            // ClockTimer
            // 
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CWText1);
            this.panel1.Controls.Add(this.StartRecButton5);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.StartRecButton4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.StartRecButton3);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.StartRecButton2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.StartRecButton1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.Text1SaveButton);
            this.panel1.Controls.Add(this.PlayVoiceButton5);
            this.panel1.Controls.Add(this.CWText2);
            this.panel1.Controls.Add(this.PlayVoiceButton4);
            this.panel1.Controls.Add(this.Text2SaveButton);
            this.panel1.Controls.Add(this.PlayVoiceButton3);
            this.panel1.Controls.Add(this.CWText3);
            this.panel1.Controls.Add(this.PlayVoiceButton2);
            this.panel1.Controls.Add(this.Text3SaveButton);
            this.panel1.Controls.Add(this.PlayTextButton5);
            this.panel1.Controls.Add(this.CWText4);
            this.panel1.Controls.Add(this.PlayTextButton4);
            this.panel1.Controls.Add(this.Text4SaveButton);
            this.panel1.Controls.Add(this.PlayTextButton3);
            this.panel1.Controls.Add(this.CWText5);
            this.panel1.Controls.Add(this.PlayTextButton2);
            this.panel1.Controls.Add(this.Text5SaveButton);
            this.panel1.Controls.Add(this.PlayVoiceButton1);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.PlayTextButton1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 161);
            this.panel1.TabIndex = 47;
            // 
            // KeyerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 211);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TimerPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(830, 250);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(830, 250);
            this.Name = "KeyerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CW Text/Voice message - Edit/Record/Play selection window.";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyerForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.KeyerForm_LocationChanged);
            this.TimerPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox CWText1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Text1SaveButton;
        private System.Windows.Forms.Button Text2SaveButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox CWText2;
        private System.Windows.Forms.Button Text3SaveButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox CWText3;
        private System.Windows.Forms.Button Text4SaveButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox CWText4;
        private System.Windows.Forms.Button Text5SaveButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox CWText5;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Button SaveAllButton;
        private System.Windows.Forms.Button DeleteAllButton;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button PlayTextButton1;
        private System.Windows.Forms.Button PlayVoiceButton1;
        private System.Windows.Forms.Button PlayTextButton2;
        private System.Windows.Forms.Button PlayTextButton3;
        private System.Windows.Forms.Button PlayTextButton4;
        private System.Windows.Forms.Button PlayTextButton5;
        private System.Windows.Forms.Button PlayVoiceButton2;
        private System.Windows.Forms.Button PlayVoiceButton3;
        private System.Windows.Forms.Button PlayVoiceButton4;
        private System.Windows.Forms.Button PlayVoiceButton5;
        private System.Windows.Forms.Panel TimerPanel;
        private System.Windows.Forms.Button StartRecButton1;
        private System.Windows.Forms.Button StartRecButton2;
        private System.Windows.Forms.Button StartRecButton3;
        private System.Windows.Forms.Button StartRecButton4;
        private System.Windows.Forms.Button StartRecButton5;
        private System.Windows.Forms.Button StopRecButton;
        private System.Windows.Forms.Button MoxOnOffButton;
        private System.Windows.Forms.Button BKINOnOffButton;
        private System.Windows.Forms.Button VoxOnOffButton;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.Label TimerLabel;
        private System.Windows.Forms.Button StopPlayButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button REMAUDIOOnOffbutton;
    }
}
