namespace FenveTec
{
    partial class CTCSSSelectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button B00;
        private System.Windows.Forms.Button B01;
        private System.Windows.Forms.Button B02;
        private System.Windows.Forms.Button B03;
        private System.Windows.Forms.Button B04;
        private System.Windows.Forms.Button B05;
        private System.Windows.Forms.Button B06;
        private System.Windows.Forms.Button B07;
        private System.Windows.Forms.Button B08;
        private System.Windows.Forms.Button B09;
        private System.Windows.Forms.Button B11;
        private System.Windows.Forms.Button B10;
        private System.Windows.Forms.Button B12;
        private System.Windows.Forms.Button B13;
        private System.Windows.Forms.Button B14;
        private System.Windows.Forms.Button B15;
        private System.Windows.Forms.Panel P1;
        private System.Windows.Forms.Button B16;
        private System.Windows.Forms.Button B31;
        private System.Windows.Forms.Button B17;
        private System.Windows.Forms.Button B30;
        private System.Windows.Forms.Button B18;
        private System.Windows.Forms.Button B29;
        private System.Windows.Forms.Button B19;
        private System.Windows.Forms.Button B28;
        private System.Windows.Forms.Button B20;
        private System.Windows.Forms.Button B26;
        private System.Windows.Forms.Button B21;
        private System.Windows.Forms.Button B27;
        private System.Windows.Forms.Button B22;
        private System.Windows.Forms.Button B25;
        private System.Windows.Forms.Button B23;
        private System.Windows.Forms.Button B24;
        private System.Windows.Forms.Button B39;
        private System.Windows.Forms.Button B38;
        private System.Windows.Forms.Button B36;
        private System.Windows.Forms.Button B37;
        private System.Windows.Forms.Button B32;
        private System.Windows.Forms.Button B35;
        private System.Windows.Forms.Button B33;
        private System.Windows.Forms.Button B34;
        private System.Windows.Forms.Button B49;
        private System.Windows.Forms.Button B48;
        private System.Windows.Forms.Button B46;
        private System.Windows.Forms.Button B47;
        private System.Windows.Forms.Button B42;
        private System.Windows.Forms.Button B45;
        private System.Windows.Forms.Button B43;
        private System.Windows.Forms.Button B44;
        private System.Windows.Forms.Button B41;
        private System.Windows.Forms.Button B40;
        private System.Windows.Forms.Timer UpdateTimer;
        private System.Windows.Forms.Panel panel1;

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
            this.B00 = new System.Windows.Forms.Button();
            this.B01 = new System.Windows.Forms.Button();
            this.B02 = new System.Windows.Forms.Button();
            this.B03 = new System.Windows.Forms.Button();
            this.B04 = new System.Windows.Forms.Button();
            this.B05 = new System.Windows.Forms.Button();
            this.B06 = new System.Windows.Forms.Button();
            this.B07 = new System.Windows.Forms.Button();
            this.B08 = new System.Windows.Forms.Button();
            this.B09 = new System.Windows.Forms.Button();
            this.B11 = new System.Windows.Forms.Button();
            this.B10 = new System.Windows.Forms.Button();
            this.B12 = new System.Windows.Forms.Button();
            this.B13 = new System.Windows.Forms.Button();
            this.B14 = new System.Windows.Forms.Button();
            this.B15 = new System.Windows.Forms.Button();
            this.P1 = new System.Windows.Forms.Panel();
            this.B49 = new System.Windows.Forms.Button();
            this.B48 = new System.Windows.Forms.Button();
            this.B46 = new System.Windows.Forms.Button();
            this.B47 = new System.Windows.Forms.Button();
            this.B42 = new System.Windows.Forms.Button();
            this.B45 = new System.Windows.Forms.Button();
            this.B43 = new System.Windows.Forms.Button();
            this.B44 = new System.Windows.Forms.Button();
            this.B41 = new System.Windows.Forms.Button();
            this.B40 = new System.Windows.Forms.Button();
            this.B39 = new System.Windows.Forms.Button();
            this.B38 = new System.Windows.Forms.Button();
            this.B36 = new System.Windows.Forms.Button();
            this.B37 = new System.Windows.Forms.Button();
            this.B32 = new System.Windows.Forms.Button();
            this.B35 = new System.Windows.Forms.Button();
            this.B33 = new System.Windows.Forms.Button();
            this.B34 = new System.Windows.Forms.Button();
            this.B16 = new System.Windows.Forms.Button();
            this.B31 = new System.Windows.Forms.Button();
            this.B17 = new System.Windows.Forms.Button();
            this.B30 = new System.Windows.Forms.Button();
            this.B18 = new System.Windows.Forms.Button();
            this.B29 = new System.Windows.Forms.Button();
            this.B19 = new System.Windows.Forms.Button();
            this.B28 = new System.Windows.Forms.Button();
            this.B20 = new System.Windows.Forms.Button();
            this.B26 = new System.Windows.Forms.Button();
            this.B21 = new System.Windows.Forms.Button();
            this.B27 = new System.Windows.Forms.Button();
            this.B22 = new System.Windows.Forms.Button();
            this.B25 = new System.Windows.Forms.Button();
            this.B23 = new System.Windows.Forms.Button();
            this.B24 = new System.Windows.Forms.Button();
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.P1.SuspendLayout();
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
            this.CancelButton.Location = new System.Drawing.Point(132, 9);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 28);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // B00
            // 
            this.B00.BackColor = System.Drawing.Color.DimGray;
            this.B00.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B00.ForeColor = System.Drawing.Color.White;
            this.B00.Location = new System.Drawing.Point(5, 8);
            this.B00.Margin = new System.Windows.Forms.Padding(0);
            this.B00.Name = "B00";
            this.B00.Size = new System.Drawing.Size(60, 26);
            this.B00.TabIndex = 3;
            this.B00.UseVisualStyleBackColor = false;
            this.B00.Click += new System.EventHandler(this.B00_Click);
            // 
            // B01
            // 
            this.B01.BackColor = System.Drawing.Color.DimGray;
            this.B01.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B01.ForeColor = System.Drawing.Color.White;
            this.B01.Location = new System.Drawing.Point(5, 40);
            this.B01.Margin = new System.Windows.Forms.Padding(0);
            this.B01.Name = "B01";
            this.B01.Size = new System.Drawing.Size(60, 26);
            this.B01.TabIndex = 4;
            this.B01.UseVisualStyleBackColor = false;
            this.B01.Click += new System.EventHandler(this.B01_Click);
            // 
            // B02
            // 
            this.B02.BackColor = System.Drawing.Color.DimGray;
            this.B02.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B02.ForeColor = System.Drawing.Color.White;
            this.B02.Location = new System.Drawing.Point(5, 72);
            this.B02.Margin = new System.Windows.Forms.Padding(0);
            this.B02.Name = "B02";
            this.B02.Size = new System.Drawing.Size(60, 26);
            this.B02.TabIndex = 5;
            this.B02.UseVisualStyleBackColor = false;
            this.B02.Click += new System.EventHandler(this.B02_Click);
            // 
            // B03
            // 
            this.B03.BackColor = System.Drawing.Color.DimGray;
            this.B03.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B03.ForeColor = System.Drawing.Color.White;
            this.B03.Location = new System.Drawing.Point(5, 104);
            this.B03.Margin = new System.Windows.Forms.Padding(0);
            this.B03.Name = "B03";
            this.B03.Size = new System.Drawing.Size(60, 26);
            this.B03.TabIndex = 6;
            this.B03.UseVisualStyleBackColor = false;
            this.B03.Click += new System.EventHandler(this.B03_Click);
            // 
            // B04
            // 
            this.B04.BackColor = System.Drawing.Color.DimGray;
            this.B04.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B04.ForeColor = System.Drawing.Color.White;
            this.B04.Location = new System.Drawing.Point(5, 136);
            this.B04.Margin = new System.Windows.Forms.Padding(0);
            this.B04.Name = "B04";
            this.B04.Size = new System.Drawing.Size(60, 26);
            this.B04.TabIndex = 7;
            this.B04.UseVisualStyleBackColor = false;
            this.B04.Click += new System.EventHandler(this.B04_Click);
            // 
            // B05
            // 
            this.B05.BackColor = System.Drawing.Color.DimGray;
            this.B05.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B05.ForeColor = System.Drawing.Color.White;
            this.B05.Location = new System.Drawing.Point(5, 168);
            this.B05.Margin = new System.Windows.Forms.Padding(0);
            this.B05.Name = "B05";
            this.B05.Size = new System.Drawing.Size(60, 26);
            this.B05.TabIndex = 8;
            this.B05.UseVisualStyleBackColor = false;
            this.B05.Click += new System.EventHandler(this.B05_Click);
            // 
            // B06
            // 
            this.B06.BackColor = System.Drawing.Color.DimGray;
            this.B06.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B06.ForeColor = System.Drawing.Color.White;
            this.B06.Location = new System.Drawing.Point(5, 200);
            this.B06.Margin = new System.Windows.Forms.Padding(0);
            this.B06.Name = "B06";
            this.B06.Size = new System.Drawing.Size(60, 26);
            this.B06.TabIndex = 9;
            this.B06.UseVisualStyleBackColor = false;
            this.B06.Click += new System.EventHandler(this.B06_Click);
            // 
            // B07
            // 
            this.B07.BackColor = System.Drawing.Color.DimGray;
            this.B07.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B07.ForeColor = System.Drawing.Color.White;
            this.B07.Location = new System.Drawing.Point(5, 232);
            this.B07.Margin = new System.Windows.Forms.Padding(0);
            this.B07.Name = "B07";
            this.B07.Size = new System.Drawing.Size(60, 26);
            this.B07.TabIndex = 10;
            this.B07.UseVisualStyleBackColor = false;
            this.B07.Click += new System.EventHandler(this.B07_Click);
            // 
            // B08
            // 
            this.B08.BackColor = System.Drawing.Color.DimGray;
            this.B08.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B08.ForeColor = System.Drawing.Color.White;
            this.B08.Location = new System.Drawing.Point(5, 264);
            this.B08.Margin = new System.Windows.Forms.Padding(0);
            this.B08.Name = "B08";
            this.B08.Size = new System.Drawing.Size(60, 26);
            this.B08.TabIndex = 11;
            this.B08.UseVisualStyleBackColor = false;
            this.B08.Click += new System.EventHandler(this.B08_Click);
            // 
            // B09
            // 
            this.B09.BackColor = System.Drawing.Color.DimGray;
            this.B09.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B09.ForeColor = System.Drawing.Color.White;
            this.B09.Location = new System.Drawing.Point(5, 296);
            this.B09.Margin = new System.Windows.Forms.Padding(0);
            this.B09.Name = "B09";
            this.B09.Size = new System.Drawing.Size(60, 26);
            this.B09.TabIndex = 12;
            this.B09.UseVisualStyleBackColor = false;
            this.B09.Click += new System.EventHandler(this.B09_Click);
            // 
            // B11
            // 
            this.B11.BackColor = System.Drawing.Color.DimGray;
            this.B11.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B11.ForeColor = System.Drawing.Color.White;
            this.B11.Location = new System.Drawing.Point(71, 40);
            this.B11.Margin = new System.Windows.Forms.Padding(0);
            this.B11.Name = "B11";
            this.B11.Size = new System.Drawing.Size(60, 26);
            this.B11.TabIndex = 13;
            this.B11.UseVisualStyleBackColor = false;
            this.B11.Click += new System.EventHandler(this.B011_Click);
            // 
            // B10
            // 
            this.B10.BackColor = System.Drawing.Color.DimGray;
            this.B10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B10.ForeColor = System.Drawing.Color.White;
            this.B10.Location = new System.Drawing.Point(71, 8);
            this.B10.Margin = new System.Windows.Forms.Padding(0);
            this.B10.Name = "B10";
            this.B10.Size = new System.Drawing.Size(60, 26);
            this.B10.TabIndex = 14;
            this.B10.UseVisualStyleBackColor = false;
            this.B10.Click += new System.EventHandler(this.B010_Click);
            // 
            // B12
            // 
            this.B12.BackColor = System.Drawing.Color.DimGray;
            this.B12.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B12.ForeColor = System.Drawing.Color.White;
            this.B12.Location = new System.Drawing.Point(71, 72);
            this.B12.Margin = new System.Windows.Forms.Padding(0);
            this.B12.Name = "B12";
            this.B12.Size = new System.Drawing.Size(60, 26);
            this.B12.TabIndex = 15;
            this.B12.UseVisualStyleBackColor = false;
            this.B12.Click += new System.EventHandler(this.B012_Click);
            // 
            // B13
            // 
            this.B13.BackColor = System.Drawing.Color.DimGray;
            this.B13.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B13.ForeColor = System.Drawing.Color.White;
            this.B13.Location = new System.Drawing.Point(71, 104);
            this.B13.Margin = new System.Windows.Forms.Padding(0);
            this.B13.Name = "B13";
            this.B13.Size = new System.Drawing.Size(60, 26);
            this.B13.TabIndex = 16;
            this.B13.UseVisualStyleBackColor = false;
            this.B13.Click += new System.EventHandler(this.B013_Click);
            // 
            // B14
            // 
            this.B14.BackColor = System.Drawing.Color.DimGray;
            this.B14.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B14.ForeColor = System.Drawing.Color.White;
            this.B14.Location = new System.Drawing.Point(71, 136);
            this.B14.Margin = new System.Windows.Forms.Padding(0);
            this.B14.Name = "B14";
            this.B14.Size = new System.Drawing.Size(60, 26);
            this.B14.TabIndex = 17;
            this.B14.UseVisualStyleBackColor = false;
            this.B14.Click += new System.EventHandler(this.B014_Click);
            // 
            // B15
            // 
            this.B15.BackColor = System.Drawing.Color.DimGray;
            this.B15.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B15.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B15.ForeColor = System.Drawing.Color.White;
            this.B15.Location = new System.Drawing.Point(71, 168);
            this.B15.Margin = new System.Windows.Forms.Padding(0);
            this.B15.Name = "B15";
            this.B15.Size = new System.Drawing.Size(60, 26);
            this.B15.TabIndex = 18;
            this.B15.UseVisualStyleBackColor = false;
            this.B15.Click += new System.EventHandler(this.B015_Click);
            // 
            // P1
            // 
            this.P1.AutoScroll = true;
            this.P1.BackColor = System.Drawing.Color.Black;
            this.P1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.P1.Controls.Add(this.B49);
            this.P1.Controls.Add(this.B48);
            this.P1.Controls.Add(this.B46);
            this.P1.Controls.Add(this.B47);
            this.P1.Controls.Add(this.B42);
            this.P1.Controls.Add(this.B45);
            this.P1.Controls.Add(this.B43);
            this.P1.Controls.Add(this.B44);
            this.P1.Controls.Add(this.B41);
            this.P1.Controls.Add(this.B40);
            this.P1.Controls.Add(this.B39);
            this.P1.Controls.Add(this.B38);
            this.P1.Controls.Add(this.B36);
            this.P1.Controls.Add(this.B37);
            this.P1.Controls.Add(this.B32);
            this.P1.Controls.Add(this.B35);
            this.P1.Controls.Add(this.B33);
            this.P1.Controls.Add(this.B34);
            this.P1.Controls.Add(this.B16);
            this.P1.Controls.Add(this.B31);
            this.P1.Controls.Add(this.B17);
            this.P1.Controls.Add(this.B30);
            this.P1.Controls.Add(this.B18);
            this.P1.Controls.Add(this.B29);
            this.P1.Controls.Add(this.B19);
            this.P1.Controls.Add(this.B28);
            this.P1.Controls.Add(this.B20);
            this.P1.Controls.Add(this.B26);
            this.P1.Controls.Add(this.B21);
            this.P1.Controls.Add(this.B27);
            this.P1.Controls.Add(this.B22);
            this.P1.Controls.Add(this.B25);
            this.P1.Controls.Add(this.B23);
            this.P1.Controls.Add(this.B24);
            this.P1.Controls.Add(this.B00);
            this.P1.Controls.Add(this.B15);
            this.P1.Controls.Add(this.B01);
            this.P1.Controls.Add(this.B14);
            this.P1.Controls.Add(this.B02);
            this.P1.Controls.Add(this.B13);
            this.P1.Controls.Add(this.B03);
            this.P1.Controls.Add(this.B12);
            this.P1.Controls.Add(this.B04);
            this.P1.Controls.Add(this.B10);
            this.P1.Controls.Add(this.B05);
            this.P1.Controls.Add(this.B11);
            this.P1.Controls.Add(this.B06);
            this.P1.Controls.Add(this.B09);
            this.P1.Controls.Add(this.B07);
            this.P1.Controls.Add(this.B08);
            this.P1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P1.ForeColor = System.Drawing.Color.White;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(337, 379);
            this.P1.TabIndex = 19;
            // 
            // B49
            // 
            this.B49.BackColor = System.Drawing.Color.DimGray;
            this.B49.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B49.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B49.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B49.ForeColor = System.Drawing.Color.White;
            this.B49.Location = new System.Drawing.Point(269, 296);
            this.B49.Margin = new System.Windows.Forms.Padding(0);
            this.B49.Name = "B49";
            this.B49.Size = new System.Drawing.Size(60, 26);
            this.B49.TabIndex = 52;
            this.B49.UseVisualStyleBackColor = false;
            this.B49.Click += new System.EventHandler(this.B049_Click);
            // 
            // B48
            // 
            this.B48.BackColor = System.Drawing.Color.DimGray;
            this.B48.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B48.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B48.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B48.ForeColor = System.Drawing.Color.White;
            this.B48.Location = new System.Drawing.Point(269, 264);
            this.B48.Margin = new System.Windows.Forms.Padding(0);
            this.B48.Name = "B48";
            this.B48.Size = new System.Drawing.Size(60, 26);
            this.B48.TabIndex = 51;
            this.B48.UseVisualStyleBackColor = false;
            this.B48.Click += new System.EventHandler(this.B048_Click);
            // 
            // B46
            // 
            this.B46.BackColor = System.Drawing.Color.DimGray;
            this.B46.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B46.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B46.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B46.ForeColor = System.Drawing.Color.White;
            this.B46.Location = new System.Drawing.Point(269, 200);
            this.B46.Margin = new System.Windows.Forms.Padding(0);
            this.B46.Name = "B46";
            this.B46.Size = new System.Drawing.Size(60, 26);
            this.B46.TabIndex = 50;
            this.B46.UseVisualStyleBackColor = false;
            this.B46.Click += new System.EventHandler(this.B046_Click);
            // 
            // B47
            // 
            this.B47.BackColor = System.Drawing.Color.DimGray;
            this.B47.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B47.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B47.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B47.ForeColor = System.Drawing.Color.White;
            this.B47.Location = new System.Drawing.Point(269, 232);
            this.B47.Margin = new System.Windows.Forms.Padding(0);
            this.B47.Name = "B47";
            this.B47.Size = new System.Drawing.Size(60, 26);
            this.B47.TabIndex = 49;
            this.B47.UseVisualStyleBackColor = false;
            this.B47.Click += new System.EventHandler(this.B047_Click);
            // 
            // B42
            // 
            this.B42.BackColor = System.Drawing.Color.DimGray;
            this.B42.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B42.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B42.ForeColor = System.Drawing.Color.White;
            this.B42.Location = new System.Drawing.Point(269, 72);
            this.B42.Margin = new System.Windows.Forms.Padding(0);
            this.B42.Name = "B42";
            this.B42.Size = new System.Drawing.Size(60, 26);
            this.B42.TabIndex = 45;
            this.B42.UseVisualStyleBackColor = false;
            this.B42.Click += new System.EventHandler(this.B042_Click);
            // 
            // B45
            // 
            this.B45.BackColor = System.Drawing.Color.DimGray;
            this.B45.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B45.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B45.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B45.ForeColor = System.Drawing.Color.White;
            this.B45.Location = new System.Drawing.Point(269, 168);
            this.B45.Margin = new System.Windows.Forms.Padding(0);
            this.B45.Name = "B45";
            this.B45.Size = new System.Drawing.Size(60, 26);
            this.B45.TabIndex = 48;
            this.B45.UseVisualStyleBackColor = false;
            this.B45.Click += new System.EventHandler(this.B045_Click);
            // 
            // B43
            // 
            this.B43.BackColor = System.Drawing.Color.DimGray;
            this.B43.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B43.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B43.ForeColor = System.Drawing.Color.White;
            this.B43.Location = new System.Drawing.Point(269, 104);
            this.B43.Margin = new System.Windows.Forms.Padding(0);
            this.B43.Name = "B43";
            this.B43.Size = new System.Drawing.Size(60, 26);
            this.B43.TabIndex = 46;
            this.B43.UseVisualStyleBackColor = false;
            this.B43.Click += new System.EventHandler(this.B043_Click);
            // 
            // B44
            // 
            this.B44.BackColor = System.Drawing.Color.DimGray;
            this.B44.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B44.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B44.ForeColor = System.Drawing.Color.White;
            this.B44.Location = new System.Drawing.Point(269, 136);
            this.B44.Margin = new System.Windows.Forms.Padding(0);
            this.B44.Name = "B44";
            this.B44.Size = new System.Drawing.Size(60, 26);
            this.B44.TabIndex = 47;
            this.B44.UseVisualStyleBackColor = false;
            this.B44.Click += new System.EventHandler(this.B044_Click);
            // 
            // B41
            // 
            this.B41.BackColor = System.Drawing.Color.DimGray;
            this.B41.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B41.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B41.ForeColor = System.Drawing.Color.White;
            this.B41.Location = new System.Drawing.Point(269, 40);
            this.B41.Margin = new System.Windows.Forms.Padding(0);
            this.B41.Name = "B41";
            this.B41.Size = new System.Drawing.Size(60, 26);
            this.B41.TabIndex = 44;
            this.B41.UseVisualStyleBackColor = false;
            this.B41.Click += new System.EventHandler(this.B041_Click);
            // 
            // B40
            // 
            this.B40.BackColor = System.Drawing.Color.DimGray;
            this.B40.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B40.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B40.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B40.ForeColor = System.Drawing.Color.White;
            this.B40.Location = new System.Drawing.Point(269, 8);
            this.B40.Margin = new System.Windows.Forms.Padding(0);
            this.B40.Name = "B40";
            this.B40.Size = new System.Drawing.Size(60, 26);
            this.B40.TabIndex = 43;
            this.B40.UseVisualStyleBackColor = false;
            this.B40.Click += new System.EventHandler(this.B040_Click);
            // 
            // B39
            // 
            this.B39.BackColor = System.Drawing.Color.DimGray;
            this.B39.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B39.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B39.ForeColor = System.Drawing.Color.White;
            this.B39.Location = new System.Drawing.Point(203, 296);
            this.B39.Margin = new System.Windows.Forms.Padding(0);
            this.B39.Name = "B39";
            this.B39.Size = new System.Drawing.Size(60, 26);
            this.B39.TabIndex = 42;
            this.B39.UseVisualStyleBackColor = false;
            this.B39.Click += new System.EventHandler(this.B039_Click);
            // 
            // B38
            // 
            this.B38.BackColor = System.Drawing.Color.DimGray;
            this.B38.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B38.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B38.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B38.ForeColor = System.Drawing.Color.White;
            this.B38.Location = new System.Drawing.Point(203, 264);
            this.B38.Margin = new System.Windows.Forms.Padding(0);
            this.B38.Name = "B38";
            this.B38.Size = new System.Drawing.Size(60, 26);
            this.B38.TabIndex = 41;
            this.B38.UseVisualStyleBackColor = false;
            this.B38.Click += new System.EventHandler(this.B038_Click);
            // 
            // B36
            // 
            this.B36.BackColor = System.Drawing.Color.DimGray;
            this.B36.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B36.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B36.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B36.ForeColor = System.Drawing.Color.White;
            this.B36.Location = new System.Drawing.Point(203, 200);
            this.B36.Margin = new System.Windows.Forms.Padding(0);
            this.B36.Name = "B36";
            this.B36.Size = new System.Drawing.Size(60, 26);
            this.B36.TabIndex = 40;
            this.B36.UseVisualStyleBackColor = false;
            this.B36.Click += new System.EventHandler(this.B036_Click);
            // 
            // B37
            // 
            this.B37.BackColor = System.Drawing.Color.DimGray;
            this.B37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B37.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B37.ForeColor = System.Drawing.Color.White;
            this.B37.Location = new System.Drawing.Point(203, 232);
            this.B37.Margin = new System.Windows.Forms.Padding(0);
            this.B37.Name = "B37";
            this.B37.Size = new System.Drawing.Size(60, 26);
            this.B37.TabIndex = 39;
            this.B37.UseVisualStyleBackColor = false;
            this.B37.Click += new System.EventHandler(this.B037_Click);
            // 
            // B32
            // 
            this.B32.BackColor = System.Drawing.Color.DimGray;
            this.B32.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B32.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B32.ForeColor = System.Drawing.Color.White;
            this.B32.Location = new System.Drawing.Point(203, 72);
            this.B32.Margin = new System.Windows.Forms.Padding(0);
            this.B32.Name = "B32";
            this.B32.Size = new System.Drawing.Size(60, 26);
            this.B32.TabIndex = 35;
            this.B32.UseVisualStyleBackColor = false;
            this.B32.Click += new System.EventHandler(this.B032_Click);
            // 
            // B35
            // 
            this.B35.BackColor = System.Drawing.Color.DimGray;
            this.B35.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B35.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B35.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B35.ForeColor = System.Drawing.Color.White;
            this.B35.Location = new System.Drawing.Point(203, 168);
            this.B35.Margin = new System.Windows.Forms.Padding(0);
            this.B35.Name = "B35";
            this.B35.Size = new System.Drawing.Size(60, 26);
            this.B35.TabIndex = 38;
            this.B35.UseVisualStyleBackColor = false;
            this.B35.Click += new System.EventHandler(this.B035_Click);
            // 
            // B33
            // 
            this.B33.BackColor = System.Drawing.Color.DimGray;
            this.B33.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B33.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B33.ForeColor = System.Drawing.Color.White;
            this.B33.Location = new System.Drawing.Point(203, 104);
            this.B33.Margin = new System.Windows.Forms.Padding(0);
            this.B33.Name = "B33";
            this.B33.Size = new System.Drawing.Size(60, 26);
            this.B33.TabIndex = 36;
            this.B33.UseVisualStyleBackColor = false;
            this.B33.Click += new System.EventHandler(this.B033_Click);
            // 
            // B34
            // 
            this.B34.BackColor = System.Drawing.Color.DimGray;
            this.B34.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B34.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B34.ForeColor = System.Drawing.Color.White;
            this.B34.Location = new System.Drawing.Point(203, 136);
            this.B34.Margin = new System.Windows.Forms.Padding(0);
            this.B34.Name = "B34";
            this.B34.Size = new System.Drawing.Size(60, 26);
            this.B34.TabIndex = 37;
            this.B34.UseVisualStyleBackColor = false;
            this.B34.Click += new System.EventHandler(this.B034_Click);
            // 
            // B16
            // 
            this.B16.BackColor = System.Drawing.Color.DimGray;
            this.B16.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B16.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B16.ForeColor = System.Drawing.Color.White;
            this.B16.Location = new System.Drawing.Point(71, 200);
            this.B16.Margin = new System.Windows.Forms.Padding(0);
            this.B16.Name = "B16";
            this.B16.Size = new System.Drawing.Size(60, 26);
            this.B16.TabIndex = 19;
            this.B16.UseVisualStyleBackColor = false;
            this.B16.Click += new System.EventHandler(this.B016_Click);
            // 
            // B31
            // 
            this.B31.BackColor = System.Drawing.Color.DimGray;
            this.B31.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B31.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B31.ForeColor = System.Drawing.Color.White;
            this.B31.Location = new System.Drawing.Point(203, 40);
            this.B31.Margin = new System.Windows.Forms.Padding(0);
            this.B31.Name = "B31";
            this.B31.Size = new System.Drawing.Size(60, 26);
            this.B31.TabIndex = 34;
            this.B31.UseVisualStyleBackColor = false;
            this.B31.Click += new System.EventHandler(this.B031_Click);
            // 
            // B17
            // 
            this.B17.BackColor = System.Drawing.Color.DimGray;
            this.B17.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B17.ForeColor = System.Drawing.Color.White;
            this.B17.Location = new System.Drawing.Point(71, 232);
            this.B17.Margin = new System.Windows.Forms.Padding(0);
            this.B17.Name = "B17";
            this.B17.Size = new System.Drawing.Size(60, 26);
            this.B17.TabIndex = 20;
            this.B17.UseVisualStyleBackColor = false;
            this.B17.Click += new System.EventHandler(this.B017_Click);
            // 
            // B30
            // 
            this.B30.BackColor = System.Drawing.Color.DimGray;
            this.B30.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B30.ForeColor = System.Drawing.Color.White;
            this.B30.Location = new System.Drawing.Point(203, 8);
            this.B30.Margin = new System.Windows.Forms.Padding(0);
            this.B30.Name = "B30";
            this.B30.Size = new System.Drawing.Size(60, 26);
            this.B30.TabIndex = 33;
            this.B30.UseVisualStyleBackColor = false;
            this.B30.Click += new System.EventHandler(this.B030_Click);
            // 
            // B18
            // 
            this.B18.BackColor = System.Drawing.Color.DimGray;
            this.B18.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B18.ForeColor = System.Drawing.Color.White;
            this.B18.Location = new System.Drawing.Point(71, 264);
            this.B18.Margin = new System.Windows.Forms.Padding(0);
            this.B18.Name = "B18";
            this.B18.Size = new System.Drawing.Size(60, 26);
            this.B18.TabIndex = 21;
            this.B18.UseVisualStyleBackColor = false;
            this.B18.Click += new System.EventHandler(this.B018_Click);
            // 
            // B29
            // 
            this.B29.BackColor = System.Drawing.Color.DimGray;
            this.B29.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B29.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B29.ForeColor = System.Drawing.Color.White;
            this.B29.Location = new System.Drawing.Point(137, 296);
            this.B29.Margin = new System.Windows.Forms.Padding(0);
            this.B29.Name = "B29";
            this.B29.Size = new System.Drawing.Size(60, 26);
            this.B29.TabIndex = 32;
            this.B29.UseVisualStyleBackColor = false;
            this.B29.Click += new System.EventHandler(this.B029_Click);
            // 
            // B19
            // 
            this.B19.BackColor = System.Drawing.Color.DimGray;
            this.B19.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B19.ForeColor = System.Drawing.Color.White;
            this.B19.Location = new System.Drawing.Point(71, 296);
            this.B19.Margin = new System.Windows.Forms.Padding(0);
            this.B19.Name = "B19";
            this.B19.Size = new System.Drawing.Size(60, 26);
            this.B19.TabIndex = 22;
            this.B19.UseVisualStyleBackColor = false;
            this.B19.Click += new System.EventHandler(this.B019_Click);
            // 
            // B28
            // 
            this.B28.BackColor = System.Drawing.Color.DimGray;
            this.B28.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B28.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B28.ForeColor = System.Drawing.Color.White;
            this.B28.Location = new System.Drawing.Point(137, 264);
            this.B28.Margin = new System.Windows.Forms.Padding(0);
            this.B28.Name = "B28";
            this.B28.Size = new System.Drawing.Size(60, 26);
            this.B28.TabIndex = 31;
            this.B28.UseVisualStyleBackColor = false;
            this.B28.Click += new System.EventHandler(this.B028_Click);
            // 
            // B20
            // 
            this.B20.BackColor = System.Drawing.Color.DimGray;
            this.B20.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B20.ForeColor = System.Drawing.Color.White;
            this.B20.Location = new System.Drawing.Point(137, 8);
            this.B20.Margin = new System.Windows.Forms.Padding(0);
            this.B20.Name = "B20";
            this.B20.Size = new System.Drawing.Size(60, 26);
            this.B20.TabIndex = 23;
            this.B20.UseVisualStyleBackColor = false;
            this.B20.Click += new System.EventHandler(this.B020_Click);
            // 
            // B26
            // 
            this.B26.BackColor = System.Drawing.Color.DimGray;
            this.B26.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B26.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B26.ForeColor = System.Drawing.Color.White;
            this.B26.Location = new System.Drawing.Point(137, 200);
            this.B26.Margin = new System.Windows.Forms.Padding(0);
            this.B26.Name = "B26";
            this.B26.Size = new System.Drawing.Size(60, 26);
            this.B26.TabIndex = 30;
            this.B26.UseVisualStyleBackColor = false;
            this.B26.Click += new System.EventHandler(this.B026_Click);
            // 
            // B21
            // 
            this.B21.BackColor = System.Drawing.Color.DimGray;
            this.B21.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B21.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B21.ForeColor = System.Drawing.Color.White;
            this.B21.Location = new System.Drawing.Point(137, 40);
            this.B21.Margin = new System.Windows.Forms.Padding(0);
            this.B21.Name = "B21";
            this.B21.Size = new System.Drawing.Size(60, 26);
            this.B21.TabIndex = 24;
            this.B21.UseVisualStyleBackColor = false;
            this.B21.Click += new System.EventHandler(this.B021_Click);
            // 
            // B27
            // 
            this.B27.BackColor = System.Drawing.Color.DimGray;
            this.B27.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B27.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B27.ForeColor = System.Drawing.Color.White;
            this.B27.Location = new System.Drawing.Point(137, 232);
            this.B27.Margin = new System.Windows.Forms.Padding(0);
            this.B27.Name = "B27";
            this.B27.Size = new System.Drawing.Size(60, 26);
            this.B27.TabIndex = 29;
            this.B27.UseVisualStyleBackColor = false;
            this.B27.Click += new System.EventHandler(this.B027_Click);
            // 
            // B22
            // 
            this.B22.BackColor = System.Drawing.Color.DimGray;
            this.B22.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B22.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B22.ForeColor = System.Drawing.Color.White;
            this.B22.Location = new System.Drawing.Point(137, 72);
            this.B22.Margin = new System.Windows.Forms.Padding(0);
            this.B22.Name = "B22";
            this.B22.Size = new System.Drawing.Size(60, 26);
            this.B22.TabIndex = 25;
            this.B22.UseVisualStyleBackColor = false;
            this.B22.Click += new System.EventHandler(this.B022_Click);
            // 
            // B25
            // 
            this.B25.BackColor = System.Drawing.Color.DimGray;
            this.B25.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B25.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B25.ForeColor = System.Drawing.Color.White;
            this.B25.Location = new System.Drawing.Point(137, 168);
            this.B25.Margin = new System.Windows.Forms.Padding(0);
            this.B25.Name = "B25";
            this.B25.Size = new System.Drawing.Size(60, 26);
            this.B25.TabIndex = 28;
            this.B25.UseVisualStyleBackColor = false;
            this.B25.Click += new System.EventHandler(this.B025_Click);
            // 
            // B23
            // 
            this.B23.BackColor = System.Drawing.Color.DimGray;
            this.B23.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B23.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B23.ForeColor = System.Drawing.Color.White;
            this.B23.Location = new System.Drawing.Point(137, 104);
            this.B23.Margin = new System.Windows.Forms.Padding(0);
            this.B23.Name = "B23";
            this.B23.Size = new System.Drawing.Size(60, 26);
            this.B23.TabIndex = 26;
            this.B23.UseVisualStyleBackColor = false;
            this.B23.Click += new System.EventHandler(this.B023_Click);
            // 
            // B24
            // 
            this.B24.BackColor = System.Drawing.Color.DimGray;
            this.B24.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.B24.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.B24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B24.ForeColor = System.Drawing.Color.White;
            this.B24.Location = new System.Drawing.Point(137, 136);
            this.B24.Margin = new System.Windows.Forms.Padding(0);
            this.B24.Name = "B24";
            this.B24.Size = new System.Drawing.Size(60, 26);
            this.B24.TabIndex = 27;
            this.B24.UseVisualStyleBackColor = false;
            this.B24.Click += new System.EventHandler(this.B024_Click);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Enabled = true;
            this.UpdateTimer.Interval = 500;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 48);
            this.panel1.TabIndex = 20;
            // 
            // CTCSSSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 379);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(353, 418);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(353, 418);
            this.Name = "CTCSSSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CTCSS Select";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CTCSSSelectForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.CTCSSSelectForm_LocationChanged);
            this.P1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
