using System.ComponentModel;
using System.Windows.Forms;
using FenveTec.Properties;

namespace FenveTec
{
    partial class VFOAEditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private Timer CloseWindowTimer;
        private Button SaveButton;
        private Button ResetButton;
        private ToolTip toolTip;
        private PictureBox P1;
        private PictureBox P6;
        private PictureBox P5;
        private PictureBox P4;
        private PictureBox P3;
        private PictureBox P2;
        private PictureBox P9;
        private PictureBox P8;
        private PictureBox P7;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel panel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components is null == false))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VFOAEditForm));
            this.CloseWindowTimer = new System.Windows.Forms.Timer(this.components);
            this.SaveButton = new System.Windows.Forms.Button();
            this.ResetButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.P7 = new System.Windows.Forms.PictureBox();
            this.P8 = new System.Windows.Forms.PictureBox();
            this.P9 = new System.Windows.Forms.PictureBox();
            this.P2 = new System.Windows.Forms.PictureBox();
            this.P3 = new System.Windows.Forms.PictureBox();
            this.P4 = new System.Windows.Forms.PictureBox();
            this.P5 = new System.Windows.Forms.PictureBox();
            this.P6 = new System.Windows.Forms.PictureBox();
            this.P1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CloseWindowTimer
            // 
            this.CloseWindowTimer.Enabled = true;
            this.CloseWindowTimer.Tick += new System.EventHandler(this.CloseWindowTimer_Tick);
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SaveButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SaveButton.Location = new System.Drawing.Point(842, 18);
            this.SaveButton.MaximumSize = new System.Drawing.Size(85, 50);
            this.SaveButton.MinimumSize = new System.Drawing.Size(85, 50);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(85, 50);
            this.SaveButton.TabIndex = 5;
            this.SaveButton.Text = "Set";
            this.toolTip.SetToolTip(this.SaveButton, "Send the frequency inside this window to the Tranceiver.");
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ResetButton
            // 
            this.ResetButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ResetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResetButton.Location = new System.Drawing.Point(842, 91);
            this.ResetButton.MaximumSize = new System.Drawing.Size(85, 50);
            this.ResetButton.MinimumSize = new System.Drawing.Size(85, 50);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(85, 50);
            this.ResetButton.TabIndex = 6;
            this.ResetButton.Text = "Reset";
            this.toolTip.SetToolTip(this.ResetButton, "Reset the frequency to the value \r\nCollected when this window was opened or save" +
        "d.");
            this.ResetButton.UseVisualStyleBackColor = false;
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::FenveTec.Properties.Resources.Wit_punt;
            this.pictureBox2.Location = new System.Drawing.Point(548, 138);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FenveTec.Properties.Resources.Wit_punt;
            this.pictureBox1.Location = new System.Drawing.Point(272, 138);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // P7
            // 
            this.P7.BackColor = System.Drawing.Color.Transparent;
            this.P7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P7.Image = ((System.Drawing.Image)(resources.GetObject("P7.Image")));
            this.P7.Location = new System.Drawing.Point(564, 10);
            this.P7.Name = "P7";
            this.P7.Size = new System.Drawing.Size(85, 140);
            this.P7.TabIndex = 15;
            this.P7.TabStop = false;
            this.P7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P7_MouseClick);
            this.P7.MouseHover += new System.EventHandler(this.P7_MouseHover);
            // 
            // P8
            // 
            this.P8.BackColor = System.Drawing.Color.Transparent;
            this.P8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P8.Image = ((System.Drawing.Image)(resources.GetObject("P8.Image")));
            this.P8.Location = new System.Drawing.Point(655, 10);
            this.P8.Name = "P8";
            this.P8.Size = new System.Drawing.Size(85, 140);
            this.P8.TabIndex = 14;
            this.P8.TabStop = false;
            this.P8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P8_MouseClick);
            this.P8.MouseHover += new System.EventHandler(this.P8_MouseHover);
            // 
            // P9
            // 
            this.P9.BackColor = System.Drawing.Color.Transparent;
            this.P9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P9.Image = ((System.Drawing.Image)(resources.GetObject("P9.Image")));
            this.P9.Location = new System.Drawing.Point(746, 10);
            this.P9.Name = "P9";
            this.P9.Size = new System.Drawing.Size(85, 140);
            this.P9.TabIndex = 13;
            this.P9.TabStop = false;
            this.P9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P9_MouseClick);
            this.P9.MouseHover += new System.EventHandler(this.P9_MouseHover);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.Transparent;
            this.P2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P2.Image = ((System.Drawing.Image)(resources.GetObject("P2.Image")));
            this.P2.Location = new System.Drawing.Point(101, 10);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(85, 140);
            this.P2.TabIndex = 12;
            this.P2.TabStop = false;
            this.P2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P2_MouseClick);
            this.P2.MouseHover += new System.EventHandler(this.P2_MouseHover);
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.Transparent;
            this.P3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P3.Image = ((System.Drawing.Image)(resources.GetObject("P3.Image")));
            this.P3.Location = new System.Drawing.Point(192, 10);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(85, 140);
            this.P3.TabIndex = 11;
            this.P3.TabStop = false;
            this.P3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P3_MouseClick);
            this.P3.MouseHover += new System.EventHandler(this.P3_MouseHover);
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.Transparent;
            this.P4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P4.Image = ((System.Drawing.Image)(resources.GetObject("P4.Image")));
            this.P4.Location = new System.Drawing.Point(287, 10);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(85, 140);
            this.P4.TabIndex = 10;
            this.P4.TabStop = false;
            this.P4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P4_MouseClick);
            this.P4.MouseHover += new System.EventHandler(this.P4_MouseHover);
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.Transparent;
            this.P5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P5.Image = ((System.Drawing.Image)(resources.GetObject("P5.Image")));
            this.P5.Location = new System.Drawing.Point(378, 10);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(85, 140);
            this.P5.TabIndex = 9;
            this.P5.TabStop = false;
            this.P5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P5_MouseClick);
            this.P5.MouseHover += new System.EventHandler(this.P5_MouseHover);
            // 
            // P6
            // 
            this.P6.BackColor = System.Drawing.Color.Transparent;
            this.P6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P6.Image = ((System.Drawing.Image)(resources.GetObject("P6.Image")));
            this.P6.Location = new System.Drawing.Point(469, 10);
            this.P6.Name = "P6";
            this.P6.Size = new System.Drawing.Size(85, 140);
            this.P6.TabIndex = 8;
            this.P6.TabStop = false;
            this.P6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P6_MouseClick);
            this.P6.MouseHover += new System.EventHandler(this.P6_MouseHover);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.P1.Image = ((System.Drawing.Image)(resources.GetObject("P1.Image")));
            this.P1.Location = new System.Drawing.Point(10, 10);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(85, 140);
            this.P1.TabIndex = 7;
            this.P1.TabStop = false;
            this.P1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.P1_MouseClick);
            this.P1.MouseHover += new System.EventHandler(this.P1_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Green;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.P5);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.SaveButton);
            this.panel1.Controls.Add(this.P7);
            this.panel1.Controls.Add(this.ResetButton);
            this.panel1.Controls.Add(this.P8);
            this.panel1.Controls.Add(this.P1);
            this.panel1.Controls.Add(this.P9);
            this.panel1.Controls.Add(this.P6);
            this.panel1.Controls.Add(this.P2);
            this.panel1.Controls.Add(this.P4);
            this.panel1.Controls.Add(this.P3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 161);
            this.panel1.TabIndex = 18;
            // 
            // VFOAEditForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Green;
            this.ClientSize = new System.Drawing.Size(939, 161);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(955, 200);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(955, 200);
            this.Name = "VFOAEditForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VFO-A Editor window";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VFOAEditForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.VFOAEditForm_LocationChanged);
            this.MouseHover += new System.EventHandler(this.VFOAEditForm_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.P1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
