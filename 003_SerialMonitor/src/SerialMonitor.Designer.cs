using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SerialMonitor
{
    partial class SerialMonitor
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusActiveLabel;
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.ToolStripStatusLabel StatusDateTime;
        private System.Windows.Forms.Timer CheckTimer;
        private System.Windows.Forms.Panel RestartPanel;
        private System.Windows.Forms.Label RestartTime;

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

        /// <summary>
        /// Required method for Designer support - do not alter the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.RestartTime = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusActiveLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.RestartPanel = new System.Windows.Forms.Panel();
            this.statusStrip.SuspendLayout();
            this.RestartPanel.SuspendLayout();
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
            // RestartTime
            // 
            this.RestartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RestartTime.ForeColor = System.Drawing.Color.Blue;
            this.RestartTime.Location = new System.Drawing.Point(3, 4);
            this.RestartTime.Name = "RestartTime";
            this.RestartTime.Size = new System.Drawing.Size(515, 29);
            this.RestartTime.TabIndex = 0;
            this.RestartTime.Text = "Checking if SerialServer.exe is running.";
            this.RestartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip.SetToolTip(this.RestartTime, "General info about the SerialServer, is the process running or not?\r\nIf the Serial" +
        "Server is not running, then this program will try to restart it.");
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusDateTime,
            this.StatusActiveLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 39);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(524, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 200;
            // 
            // StatusDateTime
            // 
            this.StatusDateTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.StatusDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.StatusDateTime.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.StatusDateTime.Name = "StatusDateTime";
            this.StatusDateTime.Size = new System.Drawing.Size(87, 21);
            this.StatusDateTime.Text = "Date and Time";
            this.StatusDateTime.ToolTipText = "Current Local Date and Time";
            // 
            // StatusActiveLabel
            // 
            this.StatusActiveLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
            this.StatusActiveLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.StatusActiveLabel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.StatusActiveLabel.Name = "StatusActiveLabel";
            this.StatusActiveLabel.Size = new System.Drawing.Size(101, 21);
            this.StatusActiveLabel.Text = "Active: 0 00:00:00";
            this.StatusActiveLabel.ToolTipText = "Time this window is active, legende (Days HH:MM:SS).";
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 500;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // CheckTimer
            // 
            this.CheckTimer.Enabled = true;
            this.CheckTimer.Interval = 30000;
            this.CheckTimer.Tick += new System.EventHandler(this.CheckTimer_Tick);
            // 
            // RestartPanel
            // 
            this.RestartPanel.BackColor = System.Drawing.Color.Yellow;
            this.RestartPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RestartPanel.Controls.Add(this.RestartTime);
            this.RestartPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RestartPanel.Location = new System.Drawing.Point(0, 0);
            this.RestartPanel.Name = "RestartPanel";
            this.RestartPanel.Size = new System.Drawing.Size(524, 39);
            this.RestartPanel.TabIndex = 205;
            // 
            // SerialMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 61);
            this.Controls.Add(this.RestartPanel);
            this.Controls.Add(this.statusStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SerialMonitor";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialMonitor_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.RestartPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
