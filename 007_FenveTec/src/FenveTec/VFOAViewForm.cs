/*
 * A topmost, fixed-size window shows the VFO-A frequency as nine digit images by polling shared
 * state in Gl from a timer. On each tick it recolors the panel from Gl.BandAFit. When
 * Gl.FrequencyA differs from the last value seen, it formats it to nine zero-padded digits, copies
 * it to Gl.FrequencyAEdit and swaps each digit box's image through FindPicture. Bounds are saved
 * into row 12 of Gl.WindowXYWH, and the window closes itself once Gl.VFOAViewClose is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public class VFOAViewForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Timer CloseWindowTimer;
        private PictureBox P9;
        private PictureBox P8;
        private PictureBox P7;
        private PictureBox P6;
        private PictureBox P2;
        private PictureBox P3;
        private PictureBox P4;
        private PictureBox P5;
        private PictureBox P1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;

        public int L1Freq;

        /// <summary>
        /// Starts at 0, so a frequency of 0 on the first tick triggers no redraw and the designer
        /// images stay.
        /// </summary>
        public int L1Prev;

        /// <summary>
        /// DrawFrequency reads indices 0 to 8, so this must hold at least nine characters.
        /// </summary>
        public string L1Text = "000000000";

        public VFOAViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bounds are saved only in Normal state, so minimized or maximized bounds never overwrite
        /// row 12; Gl.VFOAViewLock is cleared in every case.
        /// </summary>
        private void VFOAViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[12, 0] = base.Location.X;
                Gl.WindowXYWH[12, 1] = base.Location.Y;
                Gl.WindowXYWH[12, 2] = Width;
                Gl.WindowXYWH[12, 3] = Height;
            }
            Gl.VFOAViewLock = false;
        }

        /// <summary>
        /// Saving on every move keeps row 12 current even before the window closes.
        /// </summary>
        private void VFOAViewForm_LocationChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[12, 0] = base.Location.X;
                Gl.WindowXYWH[12, 1] = base.Location.Y;
                Gl.WindowXYWH[12, 2] = Width;
                Gl.WindowXYWH[12, 3] = Height;
            }
        }

        private void CloseWindowTimer_Tick(object sender, EventArgs e)
        {
            // Light grey when Gl.BandAFit is true, orange otherwise.
            if (Gl.BandAFit)
                panel1.BackColor = Color.FromArgb(240, 240, 240);
            else
                panel1.BackColor = Color.FromArgb(255, 192, 128);
            // Redrawing only on change avoids reloading nine images every tick.
            if (L1Prev != Gl.FrequencyA)
            {
                L1Prev = Gl.FrequencyA;
                // D9 pads with zeros, e.g. 7074000 becomes "007074000"; a ten-digit value yields
                // ten characters and only the first nine are shown.
                L1Text = Gl.FrequencyA.ToString("D9");
                Gl.FrequencyAEdit = L1Prev;
                DrawFrequency();
            }
            // Other code closes this window by setting the flag, which is checked on the next
            // tick.
            if (Gl.VFOAViewClose)
                Close();
        }

        private void DrawFrequency()
        {
            // P1 sits leftmost (x 3) and P9 rightmost (x 834), so the most significant digit goes
            // to P1.
            P1.Image = FindPicture(L1Text.Substring(0, 1));
            P2.Image = FindPicture(L1Text.Substring(1, 1));
            P3.Image = FindPicture(L1Text.Substring(2, 1));
            P4.Image = FindPicture(L1Text.Substring(3, 1));
            P5.Image = FindPicture(L1Text.Substring(4, 1));
            P6.Image = FindPicture(L1Text.Substring(5, 1));
            P7.Image = FindPicture(L1Text.Substring(6, 1));
            P8.Image = FindPicture(L1Text.Substring(7, 1));
            P9.Image = FindPicture(L1Text.Substring(8, 1));
        }

        /// <summary>
        /// Maps one character to its digit image; any other string, such as "-" or an empty one,
        /// gets Courier_punt.
        /// </summary>
        public static Image FindPicture(string Part)
        {
            switch (Part)
            {
                case "0": return Properties.Resources.Courier_0;
                case "1": return Properties.Resources.Courier_1;
                case "2": return Properties.Resources.Courier_2;
                case "3": return Properties.Resources.Courier_3;
                case "4": return Properties.Resources.Courier_4;
                case "5": return Properties.Resources.Courier_5;
                case "6": return Properties.Resources.Courier_6;
                case "7": return Properties.Resources.Courier_7;
                case "8": return Properties.Resources.Courier_8;
                case "9": return Properties.Resources.Courier_9;
                default: return Properties.Resources.Courier_punt;
            }
        }

        private void VFOAViewForm_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// Hover over a child box does not reach the form's own handler, so each digit box
        /// activates the form itself.
        /// </summary>
        private void P1_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P2_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P3_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P4_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P5_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P6_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P7_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P8_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void P9_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nine 100x140 boxes are laid out with 15x15 point images at x 305 and 619, after the
        /// third and sixth digits. Equal minimum and maximum sizes lock the window size, and
        /// enabling the timer here starts polling at construction.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VFOAViewForm));
            panel1 = new Panel();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            P9 = new PictureBox();
            P8 = new PictureBox();
            P7 = new PictureBox();
            P6 = new PictureBox();
            P2 = new PictureBox();
            P3 = new PictureBox();
            P4 = new PictureBox();
            P5 = new PictureBox();
            P1 = new PictureBox();
            CloseWindowTimer = new Timer(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)P1).BeginInit();
            SuspendLayout();
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(P9);
            panel1.Controls.Add(P8);
            panel1.Controls.Add(P7);
            panel1.Controls.Add(P6);
            panel1.Controls.Add(P2);
            panel1.Controls.Add(P3);
            panel1.Controls.Add(P4);
            panel1.Controls.Add(P5);
            panel1.Controls.Add(P1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(939, 161);
            panel1.TabIndex = 2;
            pictureBox2.Image = Properties.Resources.Courier_punt;
            pictureBox2.Location = new Point(619, 141);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(15, 15);
            pictureBox2.TabIndex = 11;
            pictureBox2.TabStop = false;
            pictureBox1.Image = Properties.Resources.Courier_punt;
            pictureBox1.Location = new Point(305, 141);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(15, 15);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            P9.Image = (Image)resources.GetObject("P9.Image");
            P9.Location = new Point(834, 8);
            P9.Name = "P9";
            P9.Size = new Size(100, 140);
            P9.TabIndex = 10;
            P9.TabStop = false;
            P9.MouseHover += new EventHandler(P9_MouseHover);
            P8.Image = (Image)resources.GetObject("P8.Image");
            P8.Location = new Point(732, 8);
            P8.Name = "P8";
            P8.Size = new Size(100, 140);
            P8.TabIndex = 9;
            P8.TabStop = false;
            P8.MouseHover += new EventHandler(P8_MouseHover);
            P7.Image = (Image)resources.GetObject("P7.Image");
            P7.Location = new Point(630, 8);
            P7.Name = "P7";
            P7.Size = new Size(100, 140);
            P7.TabIndex = 8;
            P7.TabStop = false;
            P7.MouseHover += new EventHandler(P7_MouseHover);
            P6.Image = (Image)resources.GetObject("P6.Image");
            P6.Location = new Point(521, 8);
            P6.Name = "P6";
            P6.Size = new Size(100, 140);
            P6.TabIndex = 7;
            P6.TabStop = false;
            P6.MouseHover += new EventHandler(P6_MouseHover);
            P2.Image = (Image)resources.GetObject("P2.Image");
            P2.Location = new Point(105, 8);
            P2.Name = "P2";
            P2.Size = new Size(100, 140);
            P2.TabIndex = 6;
            P2.TabStop = false;
            P2.MouseHover += new EventHandler(P2_MouseHover);
            P3.Image = (Image)resources.GetObject("P3.Image");
            P3.Location = new Point(207, 8);
            P3.Name = "P3";
            P3.Size = new Size(100, 140);
            P3.TabIndex = 5;
            P3.TabStop = false;
            P3.MouseHover += new EventHandler(P3_MouseHover);
            P4.Image = (Image)resources.GetObject("P4.Image");
            P4.Location = new Point(317, 8);
            P4.Name = "P4";
            P4.Size = new Size(100, 140);
            P4.TabIndex = 4;
            P4.TabStop = false;
            P4.MouseHover += new EventHandler(P4_MouseHover);
            P5.Image = (Image)resources.GetObject("P5.Image");
            P5.Location = new Point(419, 8);
            P5.Name = "P5";
            P5.Size = new Size(100, 140);
            P5.TabIndex = 3;
            P5.TabStop = false;
            P5.MouseHover += new EventHandler(P5_MouseHover);
            P1.Image = (Image)resources.GetObject("P1.Image");
            P1.Location = new Point(3, 8);
            P1.Name = "P1";
            P1.Size = new Size(100, 140);
            P1.TabIndex = 2;
            P1.TabStop = false;
            P1.MouseHover += new EventHandler(P1_MouseHover);
            CloseWindowTimer.Enabled = true;
            CloseWindowTimer.Tick += new EventHandler(CloseWindowTimer_Tick);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(939, 161);
            Controls.Add(panel1);
            ForeColor = Color.DarkBlue;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(955, 200);
            MinimizeBox = false;
            MinimumSize = new Size(955, 200);
            Name = "VFOAViewForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.Manual;
            Text = "VFO-A view window";
            TopMost = true;
            FormClosing += new FormClosingEventHandler(VFOAViewForm_FormClosing);
            LocationChanged += new EventHandler(VFOAViewForm_LocationChanged);
            MouseHover += new EventHandler(VFOAViewForm_MouseHover);
            panel1.ResumeLayout(performLayout: false);
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)P9).EndInit();
            ((System.ComponentModel.ISupportInitialize)P8).EndInit();
            ((System.ComponentModel.ISupportInitialize)P7).EndInit();
            ((System.ComponentModel.ISupportInitialize)P6).EndInit();
            ((System.ComponentModel.ISupportInitialize)P2).EndInit();
            ((System.ComponentModel.ISupportInitialize)P3).EndInit();
            ((System.ComponentModel.ISupportInitialize)P4).EndInit();
            ((System.ComponentModel.ISupportInitialize)P5).EndInit();
            ((System.ComponentModel.ISupportInitialize)P1).EndInit();
            ResumeLayout(false);
        }
    }
}
