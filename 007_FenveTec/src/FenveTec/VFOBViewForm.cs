/*
 * A fixed-size, top-most window that shows Gl.FrequencyB as nine large digit images.
 * CloseWindowTimer polls shared Gl state on every tick: it recolours the panel from Gl.BandBFit,
 * redraws the digits only when the frequency has changed, copies the new value into
 * Gl.FrequencyBEdit, and closes the form once Gl.VFOBViewClose is set. The window's position and
 * size are stored in row 13 of Gl.WindowXYWH whenever it moves or closes, and closing also clears
 * Gl.VFOBViewLock. Hovering over the form or any digit activates the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using FenveTec.Properties;
using FenveTec_Remote;

namespace FenveTec
{
	public class VFOBViewForm : Form
	{
		public int L1Freq;

		/// <summary>
		/// Last frequency drawn. It starts at 0, so if Gl.FrequencyB is 0 on the first tick nothing
		/// is redrawn and the designer images stay in place.
		/// </summary>
		public int L1Prev;

		/// <summary>
		/// Zero-padded frequency text. DrawFrequency reads one character from it for each picture
		/// box.
		/// </summary>
		public string L1Text = "000000000";

		private IContainer components;

		private Panel panel1;

		private Timer CloseWindowTimer;

		private PictureBox pictureBox2;

		private PictureBox pictureBox1;

		private PictureBox P9;

		private PictureBox P8;

		private PictureBox P7;

		private PictureBox P6;

		private PictureBox P2;

		private PictureBox P3;

		private PictureBox P4;

		private PictureBox P5;

		private PictureBox P1;

		public VFOBViewForm()
		{
			InitializeComponent();
		}

		private void VFOBViewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (base.WindowState == FormWindowState.Normal)
			{
				// Bounds are saved only in the Normal state, so the values kept in row 13 always
				// describe a restorable window.
				Gl.WindowXYWH[13, 0] = base.Location.X;
				Gl.WindowXYWH[13, 1] = base.Location.Y;
				Gl.WindowXYWH[13, 2] = base.Width;
				Gl.WindowXYWH[13, 3] = base.Height;
			}
			// Clearing the lock lets other code open this view again.
			Gl.VFOBViewLock = false;
		}

		private void VFOBViewForm_LocationChanged(object sender, EventArgs e)
		{
			if (base.WindowState == FormWindowState.Normal)
			{
				Gl.WindowXYWH[13, 0] = base.Location.X;
				Gl.WindowXYWH[13, 1] = base.Location.Y;
				Gl.WindowXYWH[13, 2] = base.Width;
				Gl.WindowXYWH[13, 3] = base.Height;
			}
		}

		private void CloseWindowTimer_Tick(object sender, EventArgs e)
		{
			if (Gl.BandBFit)
			{
				panel1.BackColor = Color.FromArgb(240, 240, 240);
			}
			else
			{
				panel1.BackColor = Color.FromArgb(255, 192, 128);
			}
			// Redrawing only on a change avoids reloading nine images on every tick.
			if (L1Prev != Gl.FrequencyB)
			{
				L1Prev = Gl.FrequencyB;
				// For example, 7074000 becomes "007074000". A negative value gets a leading "-",
				// which FindPicture draws as Courier_punt. A value with more than nine digits is
				// cut to its first nine characters when drawn.
				L1Text = Gl.FrequencyB.ToString("D9");
				Gl.FrequencyBEdit = L1Prev;
				DrawFrequency();
			}
			if (Gl.VFOBViewClose)
			{
				Close();
			}
		}

		private void DrawFrequency()
		{
			// P1 through P9 run left to right, from x=3 to x=834. The two dot images at x=304 and
			// x=618 split the digits into groups of three.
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
		/// Any string other than "0" to "9" maps to the Courier_punt image.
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

		private void VFOBViewForm_MouseHover(object sender, EventArgs e)
		{
			Activate();
		}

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
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenveTec.VFOBViewForm));
			panel1 = new System.Windows.Forms.Panel();
			pictureBox2 = new System.Windows.Forms.PictureBox();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			P9 = new System.Windows.Forms.PictureBox();
			P8 = new System.Windows.Forms.PictureBox();
			P7 = new System.Windows.Forms.PictureBox();
			P6 = new System.Windows.Forms.PictureBox();
			P2 = new System.Windows.Forms.PictureBox();
			P3 = new System.Windows.Forms.PictureBox();
			P4 = new System.Windows.Forms.PictureBox();
			P5 = new System.Windows.Forms.PictureBox();
			P1 = new System.Windows.Forms.PictureBox();
			CloseWindowTimer = new System.Windows.Forms.Timer(components);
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
			panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(0, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(939, 161);
			panel1.TabIndex = 2;
			pictureBox2.Image = FenveTec.Properties.Resources.Courier_punt;
			pictureBox2.Location = new System.Drawing.Point(618, 141);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(15, 15);
			pictureBox2.TabIndex = 22;
			pictureBox2.TabStop = false;
			pictureBox1.Image = FenveTec.Properties.Resources.Courier_punt;
			pictureBox1.Location = new System.Drawing.Point(304, 141);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(15, 15);
			pictureBox1.TabIndex = 13;
			pictureBox1.TabStop = false;
			P9.Image = (System.Drawing.Image)resources.GetObject("P9.Image");
			P9.Location = new System.Drawing.Point(834, 8);
			P9.Name = "P9";
			P9.Size = new System.Drawing.Size(100, 140);
			P9.TabIndex = 21;
			P9.TabStop = false;
			P9.MouseHover += new System.EventHandler(P9_MouseHover);
			P8.Image = (System.Drawing.Image)resources.GetObject("P8.Image");
			P8.Location = new System.Drawing.Point(732, 8);
			P8.Name = "P8";
			P8.Size = new System.Drawing.Size(100, 140);
			P8.TabIndex = 20;
			P8.TabStop = false;
			P8.MouseHover += new System.EventHandler(P8_MouseHover);
			P7.Image = (System.Drawing.Image)resources.GetObject("P7.Image");
			P7.Location = new System.Drawing.Point(630, 8);
			P7.Name = "P7";
			P7.Size = new System.Drawing.Size(100, 140);
			P7.TabIndex = 19;
			P7.TabStop = false;
			P7.MouseHover += new System.EventHandler(P7_MouseHover);
			P6.Image = (System.Drawing.Image)resources.GetObject("P6.Image");
			P6.Location = new System.Drawing.Point(521, 8);
			P6.Name = "P6";
			P6.Size = new System.Drawing.Size(100, 140);
			P6.TabIndex = 18;
			P6.TabStop = false;
			P6.MouseHover += new System.EventHandler(P6_MouseHover);
			P2.Image = (System.Drawing.Image)resources.GetObject("P2.Image");
			P2.Location = new System.Drawing.Point(105, 8);
			P2.Name = "P2";
			P2.Size = new System.Drawing.Size(100, 140);
			P2.TabIndex = 17;
			P2.TabStop = false;
			P2.MouseHover += new System.EventHandler(P2_MouseHover);
			P3.Image = (System.Drawing.Image)resources.GetObject("P3.Image");
			P3.Location = new System.Drawing.Point(207, 8);
			P3.Name = "P3";
			P3.Size = new System.Drawing.Size(100, 140);
			P3.TabIndex = 16;
			P3.TabStop = false;
			P3.MouseHover += new System.EventHandler(P3_MouseHover);
			P4.Image = (System.Drawing.Image)resources.GetObject("P4.Image");
			P4.Location = new System.Drawing.Point(317, 8);
			P4.Name = "P4";
			P4.Size = new System.Drawing.Size(100, 140);
			P4.TabIndex = 15;
			P4.TabStop = false;
			P4.MouseHover += new System.EventHandler(P4_MouseHover);
			P5.Image = (System.Drawing.Image)resources.GetObject("P5.Image");
			P5.Location = new System.Drawing.Point(419, 8);
			P5.Name = "P5";
			P5.Size = new System.Drawing.Size(100, 140);
			P5.TabIndex = 14;
			P5.TabStop = false;
			P5.MouseHover += new System.EventHandler(P5_MouseHover);
			P1.Image = (System.Drawing.Image)resources.GetObject("P1.Image");
			P1.Location = new System.Drawing.Point(3, 8);
			P1.Name = "P1";
			P1.Size = new System.Drawing.Size(100, 140);
			P1.TabIndex = 12;
			P1.TabStop = false;
			P1.MouseHover += new System.EventHandler(P1_MouseHover);
			CloseWindowTimer.Enabled = true;
			CloseWindowTimer.Tick += new System.EventHandler(CloseWindowTimer_Tick);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.BackColor = System.Drawing.Color.Beige;
			base.ClientSize = new System.Drawing.Size(939, 161);
			base.Controls.Add(panel1);
			base.ForeColor = System.Drawing.Color.DarkBlue;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MaximumSize = new System.Drawing.Size(955, 200);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(955, 200);
			base.Name = "VFOBViewForm";
			base.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			Text = "VFO-B view window";
			base.TopMost = true;
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(VFOBViewForm_FormClosing);
			base.LocationChanged += new System.EventHandler(VFOBViewForm_LocationChanged);
			base.MouseHover += new System.EventHandler(VFOBViewForm_MouseHover);
			panel1.ResumeLayout(false);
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
