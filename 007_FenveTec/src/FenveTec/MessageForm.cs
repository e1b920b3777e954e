/*
 * Builds a three-button question box whose whole content comes from AppGlobals, read once in the
 * constructor. The caller fills those values before creating the form and reads
 * AppGlobals.ButtonResult after it closes. Each button click writes its number and closes the
 * form. Nothing else in the form writes ButtonResult, so it keeps its earlier value until a button
 * is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    /// <summary>
    /// Modal question box of the program. The caller sets HeaderText (caption), MessageText, the
    /// button captions B1Text..B3Text (an empty caption hides that button), WhatIconUsed (0 info,
    /// 1 question, 2 warning) and ButtonDefault (1..3, the Enter button); the pressed button is
    /// stored in ButtonResult as 1, 2 or 3.
    /// </summary>
    public class MessageForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox IconBox;
        private Label MessageLabel;
        private Button B1;
        private Button B2;
        private Button B3;

        public MessageForm()
        {
            InitializeComponent();

            Text = AppGlobals.HeaderText;
            MessageLabel.Text = AppGlobals.MessageText;

            B1.Text = AppGlobals.B1Text;
            B2.Text = AppGlobals.B2Text;
            B3.Text = AppGlobals.B3Text;
            // A hidden button keeps its fixed slot. With B1 hidden, B2 and B3 stay at x 175 and
            // 290, and the row starts with a gap.
            B1.Visible = !string.IsNullOrEmpty(AppGlobals.B1Text);
            B2.Visible = !string.IsNullOrEmpty(AppGlobals.B2Text);
            B3.Visible = !string.IsNullOrEmpty(AppGlobals.B3Text);

            // Any WhatIconUsed other than 1 or 2, including 0, shows the information icon.
            switch (AppGlobals.WhatIconUsed)
            {
                case 1:
                    IconBox.Image = SystemIcons.Question.ToBitmap();
                    break;
                case 2:
                    IconBox.Image = SystemIcons.Warning.ToBitmap();
                    break;
                default:
                    IconBox.Image = SystemIcons.Information.ToBitmap();
                    break;
            }

            // Any ButtonDefault other than 1 or 2 picks B3, even when an empty caption hides B3.
            switch (AppGlobals.ButtonDefault)
            {
                case 1:
                    AcceptButton = B1;
                    ActiveControl = B1;
                    break;
                case 2:
                    AcceptButton = B2;
                    ActiveControl = B2;
                    break;
                default:
                    AcceptButton = B3;
                    ActiveControl = B3;
                    break;
            }
        }

        private void B1_Click(object sender, EventArgs e)
        {
            AppGlobals.ButtonResult = 1;
            Close();
        }

        private void B2_Click(object sender, EventArgs e)
        {
            AppGlobals.ButtonResult = 2;
            Close();
        }

        private void B3_Click(object sender, EventArgs e)
        {
            AppGlobals.ButtonResult = 3;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode None keeps these pixel positions and sizes unscaled by the Segoe UI font.
        /// </summary>
        private void InitializeComponent()
        {
            this.IconBox = new System.Windows.Forms.PictureBox();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.B1 = new System.Windows.Forms.Button();
            this.B2 = new System.Windows.Forms.Button();
            this.B3 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // IconBox
            // 
            this.IconBox.Location = new System.Drawing.Point(16, 20);
            this.IconBox.Name = "IconBox";
            this.IconBox.Size = new System.Drawing.Size(32, 32);
            this.IconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.IconBox.TabStop = false;
            // 
            // MessageLabel
            // 
            this.MessageLabel.Location = new System.Drawing.Point(60, 10);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.Size = new System.Drawing.Size(330, 100);
            // 
            // B1
            // 
            this.B1.Location = new System.Drawing.Point(60, 120);
            this.B1.Name = "B1";
            this.B1.Size = new System.Drawing.Size(100, 28);
            this.B1.TabIndex = 0;
            this.B1.UseVisualStyleBackColor = true;
            this.B1.Click += new System.EventHandler(this.B1_Click);
            // 
            // B2
            // 
            this.B2.Location = new System.Drawing.Point(175, 120);
            this.B2.Name = "B2";
            this.B2.Size = new System.Drawing.Size(100, 28);
            this.B2.TabIndex = 1;
            this.B2.UseVisualStyleBackColor = true;
            this.B2.Click += new System.EventHandler(this.B2_Click);
            // 
            // B3
            // 
            this.B3.Location = new System.Drawing.Point(290, 120);
            this.B3.Name = "B3";
            this.B3.Size = new System.Drawing.Size(100, 28);
            this.B3.TabIndex = 2;
            this.B3.UseVisualStyleBackColor = true;
            this.B3.Click += new System.EventHandler(this.B3_Click);
            // 
            // MessageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(410, 162);
            this.ControlBox = false;
            this.Controls.Add(this.IconBox);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.B1);
            this.Controls.Add(this.B2);
            this.Controls.Add(this.B3);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.IconBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
