using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net.Util;
using log4net.Layout.Pattern;
using log4net;
using FenveTec_Remote;

namespace FenveTec
{
    /// <summary>
    /// Borderless notice shown while MainForm pauses the radio's data flow, before all memories or
    /// menu items are read from the radio; it closes itself after one second.
    /// </summary>
    public class DownloadForm : Form
    {
        private IContainer components;
        private Timer AutoCloseTimer;
        private Button Button;

        public DownloadForm()
        {
            InitializeComponent();
            // Kept above other windows so the borderless notice stays visible for its one-second
            // life.
            TopMost = true;
        }

        /// <summary>
        /// The timer is enabled in InitializeComponent, so the 1000 ms countdown starts at
        /// construction, not when the form is shown.
        /// </summary>
        private void AutoCloseTimer_Tick(object sender, EventArgs e)
        {
            Close();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoCloseTimer = new Timer(this.components);
            this.Button = new Button();
            this.SuspendLayout();
            // 
            // AutoCloseTimer
            // 
            this.AutoCloseTimer.Enabled = true;
            this.AutoCloseTimer.Interval = 1000;
            this.AutoCloseTimer.Tick += new EventHandler(this.AutoCloseTimer_Tick);
            // 
            // Button
            // 
            this.Button.BackColor = Color.Silver;
            this.Button.FlatAppearance.BorderColor = Color.Black;
            this.Button.FlatAppearance.MouseDownBackColor = Color.Silver;
            this.Button.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.Button.FlatStyle = FlatStyle.Flat;
            this.Button.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Button.Location = new Point(0, 0);
            this.Button.Name = "Button";
            this.Button.Size = new Size(270, 50);
            this.Button.TabIndex = 0;
            this.Button.TabStop = false;
            this.Button.Text = "Start Downloading";
            this.Button.UseVisualStyleBackColor = false;
            this.Button.Click += new EventHandler(this.Button_Click);
            // 
            // DownloadForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(270, 50);
            this.Controls.Add(this.Button);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "DownloadForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "StartForm";
            this.ResumeLayout(false);
        }
    }
}
