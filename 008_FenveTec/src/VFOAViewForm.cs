/*
 * A topmost, fixed-size window shows VFO A's frequency as nine digit images. On each tick, a
 * WinForms timer reads shared AppGlobals state: it colors the panel from BandAFit, redraws the
 * digits when FrequencyA changes, and closes the form once VFOAViewClose is set. Moving or closing
 * the form stores its bounds in row 12 of AppGlobals.WindowXYWH, and closing also clears
 * VFOAViewLock. Hovering over the form or any of the nine digit boxes activates it.
 */
namespace FenveTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using FenveTec.Properties;
    using FenveTec_Remote;

    public class VFOAViewForm : Form
    {
        public int L1Freq;
        /// <summary>
        /// Holds the last frequency drawn. It starts at 0, so the first redraw happens only when
        /// FrequencyA differs from 0. Until then the designer images stay.
        /// </summary>
        public int L1Prev;

        /// <summary>
        /// Nine-character, zero-padded text of the frequency. DrawFrequency reads positions 0 to 8.
        /// </summary>
        public string L1Text = "000000000";
        private IContainer components;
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

        public VFOAViewForm()
        {
            this.InitializeComponent();
        }

        [DllImport("DwmApi", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Dark mode Windows Title Bar
            // DWMWA_USE_IMMERSIVE_DARK_MODE (Dark mode)

            if (DwmSetWindowAttribute(this.Handle, 19, new[] { 1 }, 4) != 0)
            {
                // A nonzero HRESULT from attribute 19 means that call failed, so the same value is
                // retried with attribute 20.
                DwmSetWindowAttribute(this.Handle, 20, new[] { 1 }, 4);
            }
        }

        private void VFOAViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save the window location, only if it is in default.
            if (this.WindowState == FormWindowState.Normal)
            {
                // Row 12 holds X, Y, width and height in columns 0 to 3. Minimized or maximized
                // bounds are never stored.
                AppGlobals.WindowXYWH[12, 0] = this.Location.X;
                AppGlobals.WindowXYWH[12, 1] = this.Location.Y;
                AppGlobals.WindowXYWH[12, 2] = this.Width;
                AppGlobals.WindowXYWH[12, 3] = this.Height;
            }

            // This is cleared on every close, whether the user or the timer closed the form.
            AppGlobals.VFOAViewLock = false;
        }

        private void VFOAViewForm_LocationChanged(object sender, EventArgs e)
        {
            // Save the window location, only if it is in default.
            if (this.WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[12, 0] = this.Location.X;
                AppGlobals.WindowXYWH[12, 1] = this.Location.Y;
                AppGlobals.WindowXYWH[12, 2] = this.Width;
                AppGlobals.WindowXYWH[12, 3] = this.Height;
            }
        }

        /// <summary>
        /// Runs every 100 ms, the default WinForms timer interval. Each tick updates the color,
        /// then the digits, then checks for close.
        /// </summary>
        private void CloseWindowTimer_Tick(object sender, EventArgs e)
        {
            if (AppGlobals.BandAFit)
            {
                this.panel1.BackColor = Color.FromArgb(0, 0, 0);
            }
            else
            {
                this.panel1.BackColor = Color.FromArgb(255, 192, 128);
            }

            if (this.L1Prev != AppGlobals.FrequencyA)
            {
                this.L1Prev = AppGlobals.FrequencyA;
                // For example, 7074000 becomes "007074000". A value with more than nine digits
                // gives a longer string, of which only the first nine characters are drawn.
                this.L1Text = AppGlobals.FrequencyA.ToString("D9");
                // Keeps FrequencyAEdit equal to the value now on screen.
                AppGlobals.FrequencyAEdit = this.L1Prev;
                this.DrawFrequency();
            }

            if (AppGlobals.VFOAViewClose)
            {
                // Close raises FormClosing, which saves the bounds and clears VFOAViewLock.
                this.Close();
            }
        }

        private void DrawFrequency()
        {
            // P1 sits leftmost at x 4 and P9 rightmost at x 833, so the characters of L1Text map
            // left to right.
            this.P1.Image = FindPicture(this.L1Text.Substring(0, 1));
            this.P2.Image = FindPicture(this.L1Text.Substring(1, 1));
            this.P3.Image = FindPicture(this.L1Text.Substring(2, 1));
            this.P4.Image = FindPicture(this.L1Text.Substring(3, 1));
            this.P5.Image = FindPicture(this.L1Text.Substring(4, 1));
            this.P6.Image = FindPicture(this.L1Text.Substring(5, 1));
            this.P7.Image = FindPicture(this.L1Text.Substring(6, 1));
            this.P8.Image = FindPicture(this.L1Text.Substring(7, 1));
            this.P9.Image = FindPicture(this.L1Text.Substring(8, 1));
        }

        /// <summary>
        /// Maps a one-character string to its digit image. Any other string, such as "-" from a
        /// negative value, gets Courier_punt.
        /// </summary>
        public static Image FindPicture(string Part)
        {
            switch (Part)
            {
                case "0":
                    return Resources.Courier_0;

                case "1":
                    return Resources.Courier_1;

                case "2":
                    return Resources.Courier_2;

                case "3":
                    return Resources.Courier_3;

                case "4":
                    return Resources.Courier_4;

                case "5":
                    return Resources.Courier_5;

                case "6":
                    return Resources.Courier_6;

                case "7":
                    return Resources.Courier_7;

                case "8":
                    return Resources.Courier_8;

                case "9":
                    return Resources.Courier_9;

                default:
                    return Resources.Courier_punt;
            }
        }

        private void VFOAViewForm_MouseHover(object sender, EventArgs e)
        {
            // Activate brings this topmost window to the foreground and gives it focus when the
            // pointer rests on it.
            this.Activate();
        }

        private void P1_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P2_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P3_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P4_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P5_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P6_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P7_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P8_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void P9_MouseHover(object sender, EventArgs e)
        {
            this.Activate();
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // components owns CloseWindowTimer, so disposing it also stops the polling.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// pictureBox1 at x 306 and pictureBox2 at x 618 place the punt image between P3 and P4 and
        /// between P6 and P7, so the digits are grouped in threes. Equal minimum and maximum sizes,
        /// plus FixedDialog, keep the window at 955 by 200. A Manual start position means the form
        /// opens at whatever Location is set, rather than where Windows would place it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof(VFOAViewForm));
            this.panel1 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.P9 = new PictureBox();
            this.P8 = new PictureBox();
            this.P7 = new PictureBox();
            this.P6 = new PictureBox();
            this.P2 = new PictureBox();
            this.P3 = new PictureBox();
            this.P4 = new PictureBox();
            this.P5 = new PictureBox();
            this.P1 = new PictureBox();
            this.CloseWindowTimer = new Timer(this.components);
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.P9).BeginInit();
            ((ISupportInitialize)this.P8).BeginInit();
            ((ISupportInitialize)this.P7).BeginInit();
            ((ISupportInitialize)this.P6).BeginInit();
            ((ISupportInitialize)this.P2).BeginInit();
            ((ISupportInitialize)this.P3).BeginInit();
            ((ISupportInitialize)this.P4).BeginInit();
            ((ISupportInitialize)this.P5).BeginInit();
            ((ISupportInitialize)this.P1).BeginInit();
            this.SuspendLayout();

            //
            // panel1
            //
            this.panel1.BackColor = Color.Black;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.P9);
            this.panel1.Controls.Add(this.P8);
            this.panel1.Controls.Add(this.P7);
            this.panel1.Controls.Add(this.P6);
            this.panel1.Controls.Add(this.P2);
            this.panel1.Controls.Add(this.P3);
            this.panel1.Controls.Add(this.P4);
            this.panel1.Controls.Add(this.P5);
            this.panel1.Controls.Add(this.P1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(939, 161);
            this.panel1.TabIndex = 2;
            //
            // pictureBox2
            //
            this.pictureBox2.Image = Resources.Courier_punt;
            this.pictureBox2.Location = new Point(618, 142);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(15, 15);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            //
            // pictureBox1
            //
            this.pictureBox1.Image = Resources.Courier_punt;
            this.pictureBox1.Location = new Point(306, 142);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(15, 15);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            //
            // P9
            //
            this.P9.Image = (Image)resources.GetObject("P9.Image");
            this.P9.Location = new Point(833, 8);
            this.P9.Name = "P9";
            this.P9.Size = new Size(100, 140);
            this.P9.TabIndex = 10;
            this.P9.TabStop = false;
            this.P9.MouseHover += this.P9_MouseHover;
            //
            // P8
            //
            this.P8.Image = (Image)resources.GetObject("P8.Image");
            this.P8.Location = new Point(731, 8);
            this.P8.Name = "P8";
            this.P8.Size = new Size(100, 140);
            this.P8.TabIndex = 9;
            this.P8.TabStop = false;
            this.P8.MouseHover += this.P8_MouseHover;
            //
            // P7
            //
            this.P7.Image = (Image)resources.GetObject("P7.Image");
            this.P7.Location = new Point(629, 8);
            this.P7.Name = "P7";
            this.P7.Size = new Size(100, 140);
            this.P7.TabIndex = 8;
            this.P7.TabStop = false;
            this.P7.MouseHover += this.P7_MouseHover;
            //
            // P6
            //
            this.P6.Image = (Image)resources.GetObject("P6.Image");
            this.P6.Location = new Point(521, 8);
            this.P6.Name = "P6";
            this.P6.Size = new Size(100, 140);
            this.P6.TabIndex = 7;
            this.P6.TabStop = false;
            this.P6.MouseHover += this.P6_MouseHover;
            //
            // P2
            //
            this.P2.Image = (Image)resources.GetObject("P2.Image");
            this.P2.Location = new Point(106, 8);
            this.P2.Name = "P2";
            this.P2.Size = new Size(100, 140);
            this.P2.TabIndex = 6;
            this.P2.TabStop = false;
            this.P2.MouseHover += this.P2_MouseHover;
            //
            // P3
            //
            this.P3.Image = (Image)resources.GetObject("P3.Image");
            this.P3.Location = new Point(208, 8);
            this.P3.Name = "P3";
            this.P3.Size = new Size(100, 140);
            this.P3.TabIndex = 5;
            this.P3.TabStop = false;
            this.P3.MouseHover += this.P3_MouseHover;
            //
            // P4
            //
            this.P4.Image = (Image)resources.GetObject("P4.Image");
            this.P4.Location = new Point(317, 8);
            this.P4.Name = "P4";
            this.P4.Size = new Size(100, 140);
            this.P4.TabIndex = 4;
            this.P4.TabStop = false;
            this.P4.MouseHover += this.P4_MouseHover;
            //
            // P5
            //
            this.P5.Image = (Image)resources.GetObject("P5.Image");
            this.P5.Location = new Point(419, 8);
            this.P5.Name = "P5";
            this.P5.Size = new Size(100, 140);
            this.P5.TabIndex = 3;
            this.P5.TabStop = false;
            this.P5.MouseHover += this.P5_MouseHover;
            //
            // P1
            //
            this.P1.Image = (Image)resources.GetObject("P1.Image");
            this.P1.Location = new Point(4, 8);
            this.P1.Name = "P1";
            this.P1.Size = new Size(100, 140);
            this.P1.TabIndex = 2;
            this.P1.TabStop = false;
            this.P1.MouseHover += this.P1_MouseHover;
            //
            // CloseWindowTimer
            //
            this.CloseWindowTimer.Enabled = true;
            this.CloseWindowTimer.Tick += this.CloseWindowTimer_Tick;
            //
            // VFOAViewForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(939, 161);
            this.Controls.Add(this.panel1);
            this.ForeColor = Color.DarkBlue;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(955, 200);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(955, 200);
            this.Name = "VFOAViewForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "VFO-A view window";
            this.TopMost = true;
            this.FormClosing += this.VFOAViewForm_FormClosing;
            this.LocationChanged += this.VFOAViewForm_LocationChanged;
            this.MouseHover += this.VFOAViewForm_MouseHover;
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.P9).EndInit();
            ((ISupportInitialize)this.P8).EndInit();
            ((ISupportInitialize)this.P7).EndInit();
            ((ISupportInitialize)this.P6).EndInit();
            ((ISupportInitialize)this.P2).EndInit();
            ((ISupportInitialize)this.P3).EndInit();
            ((ISupportInitialize)this.P4).EndInit();
            ((ISupportInitialize)this.P5).EndInit();
            ((ISupportInitialize)this.P1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
