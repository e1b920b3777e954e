/*
 * Shows an invisible, borderless, zero-size, minimized form that closes itself on the first tick
 * of its timer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public class UpdateGui : Form
    {
        private IContainer components;


        private System.Windows.Forms.Timer CloseTimer;

        public UpdateGui(int delay)
        {
            InitializeComponent();
            // The caller's delay in milliseconds replaces the 200 ms set in InitializeComponent.
            CloseTimer.Interval = delay;
        }

        private void CloseTimer_Tick(object sender, EventArgs e)
        {
            this.Close();
        }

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
            components = new System.ComponentModel.Container();
            CloseTimer = new System.Windows.Forms.Timer(components);
            SuspendLayout();
            // 
            // CloseTimer
            // 
            CloseTimer.Enabled = true;
            CloseTimer.Interval = 200;
            CloseTimer.Tick += CloseTimer_Tick;
            // 
            // UpdateGui
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(0, 0);
            ControlBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateGui";
            Opacity = 0D;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
            ResumeLayout(false);
        }
    }
}
