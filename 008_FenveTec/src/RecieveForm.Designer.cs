using FenveTec_Remote;

namespace FenveTec
{
    partial class RecieveForm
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
            components = new System.ComponentModel.Container();
            panel2 = new System.Windows.Forms.Panel();
            Closebutton = new System.Windows.Forms.Button();
            Readbutton = new System.Windows.Forms.Button();
            Savebutton = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            textBox1 = new System.Windows.Forms.TextBox();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            LineTimer = new System.Windows.Forms.Timer(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Gray;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(Closebutton);
            panel2.Controls.Add(Readbutton);
            panel2.Controls.Add(Savebutton);
            panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel2.Location = new System.Drawing.Point(0, 360);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(314, 56);
            panel2.TabIndex = 8;
            panel2.MouseEnter += panel2_MouseEnter;
            // 
            // Closebutton
            // 
            Closebutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Closebutton.BackColor = System.Drawing.Color.DimGray;
            Closebutton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Closebutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            Closebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Closebutton.ForeColor = System.Drawing.Color.White;
            Closebutton.Location = new System.Drawing.Point(208, 13);
            Closebutton.Name = "Closebutton";
            Closebutton.Size = new System.Drawing.Size(95, 28);
            Closebutton.TabIndex = 4;
            Closebutton.Text = "Close";
            toolTip.SetToolTip(Closebutton, "Close this window, but it could be restarted automaticly.");
            Closebutton.UseVisualStyleBackColor = false;
            Closebutton.Click += Closebutton_Click;
            Closebutton.MouseEnter += Closebutton_MouseEnter;
            // 
            // Readbutton
            // 
            Readbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Readbutton.BackColor = System.Drawing.Color.DimGray;
            Readbutton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Readbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            Readbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Readbutton.ForeColor = System.Drawing.Color.White;
            Readbutton.Location = new System.Drawing.Point(109, 13);
            Readbutton.Name = "Readbutton";
            Readbutton.Size = new System.Drawing.Size(95, 28);
            Readbutton.TabIndex = 2;
            Readbutton.Text = "Read from File";
            toolTip.SetToolTip(Readbutton, "Get data from file and insert above.");
            Readbutton.UseVisualStyleBackColor = false;
            Readbutton.Click += Readbutton_Click;
            Readbutton.MouseEnter += Readbutton_MouseEnter;
            // 
            // Savebutton
            // 
            Savebutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Savebutton.BackColor = System.Drawing.Color.DimGray;
            Savebutton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            Savebutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            Savebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Savebutton.ForeColor = System.Drawing.Color.White;
            Savebutton.Location = new System.Drawing.Point(10, 13);
            Savebutton.Name = "Savebutton";
            Savebutton.Size = new System.Drawing.Size(95, 28);
            Savebutton.TabIndex = 1;
            Savebutton.Text = "Save to File";
            toolTip.SetToolTip(Savebutton, "Save all data above to file.");
            Savebutton.UseVisualStyleBackColor = false;
            Savebutton.Click += Savebutton_Click;
            Savebutton.MouseEnter += Savebutton_MouseEnter;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(textBox1);
            panel1.Location = new System.Drawing.Point(9, 8);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(1);
            panel1.Size = new System.Drawing.Size(296, 343);
            panel1.TabIndex = 7;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.DimGray;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            textBox1.Font = new System.Drawing.Font("Courier New", 9F);
            textBox1.ForeColor = System.Drawing.Color.White;
            textBox1.Location = new System.Drawing.Point(1, 1);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            textBox1.Size = new System.Drawing.Size(292, 339);
            textBox1.TabIndex = 0;
            textBox1.TabStop = false;
            toolTip.SetToolTip(textBox1, "Double click to clear/remove all text in this window.");
            textBox1.WordWrap = false;
            textBox1.MouseDoubleClick += textBox1_MouseDoubleClick;
            textBox1.MouseEnter += textBox1_MouseEnter;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // LineTimer
            // 
            LineTimer.Enabled = true;
            LineTimer.Interval = 500;
            LineTimer.Tick += LineTimer_Tick;
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // RecieveForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(314, 416);
            Controls.Add(panel2);
            Controls.Add(panel1);
            MinimumSize = new System.Drawing.Size(330, 455);
            Name = "RecieveForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "Receive";
            FormClosing += ReceiveForm_FormClosing;
            LocationChanged += ReceiveForm_LocationChanged;
            SizeChanged += RecieveForm_SizeChanged;
            MouseEnter += RecieveForm_MouseEnter;
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Closebutton;
        private System.Windows.Forms.Button Readbutton;
        private System.Windows.Forms.Button Savebutton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer LineTimer;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
