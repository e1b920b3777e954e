/*
 * A borderless, top-most box that shows three messages in turn, each for its own delay, and then
 * closes. The constructor shows Message1 and starts timer1. Each timer tick shows the next
 * message, starts the next timer and stops its own, and timer3 finally closes the form. On each
 * step the width is recomputed from the message length and the box is recentred on
 * Gl.Screen_Center_X. Clicking the button, or StopTimer finding Gl.PatienceStop set, stops all
 * three timers and closes the form early.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using FenveTec_Remote;

namespace FenveTec
{
	public class WaitForm : Form
	{
		public string Message1 = "";

		public string Message2 = "";

		public string Message3 = "";

		public int Pause1 = 100;

		public int Pause2 = 100;

		public int Pause3 = 100;

		private IContainer components;

		private Timer timer3;

		private Timer timer1;

		private Timer timer2;

		private Button Button;

		private Timer StopTimer;

		public WaitForm(string Text1, int Delay1, string Text2, int Delay2, string Text3, int Delay3)
		{
			InitializeComponent();
			TopMost = true;
			Message1 = Text1;
			Message2 = Text2;
			Message3 = Text3;
			Pause1 = Delay1;
			Pause2 = Delay2;
			Pause3 = Delay3;
			TopMost = true;
			Button.Text = "";
			// About 12 px per character plus a 30 px margin. For example, 10 characters gives a
			// width of 150, and Left becomes the centre minus 75.
			base.Width = Message1.Length * 12 + 30;
			base.Left = Gl.Screen_Center_X - base.Width / 2;
			Button.Width = base.Width;
			Button.Height = base.Height;
			Button.Text = Message1;
			// Timer.Interval rejects values below 1, so a Delay1 of zero or less throws here.
			timer1.Interval = Pause1;
			timer1.Enabled = true;
			timer1.Start();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			TopMost = true;
			Button.Text = "";
			base.Width = Message2.Length * 12 + 30;
			base.Left = Gl.Screen_Center_X - base.Width / 2;
			Button.Width = base.Width;
			Button.Height = base.Height;
			Button.Text = Message2;
			timer2.Interval = Pause2;
			timer2.Enabled = true;
			timer2.Start();
			// Stopping timer1 keeps it from firing again and restarting the second step.
			timer1.Stop();
		}

		private void timer2_Tick(object sender, EventArgs e)
		{
			TopMost = true;
			Button.Text = "";
			base.Width = Message3.Length * 12 + 30;
			base.Left = Gl.Screen_Center_X - base.Width / 2;
			Button.Width = base.Width;
			Button.Height = base.Height;
			Button.Text = Message3;
			timer3.Interval = Pause3;
			timer3.Enabled = true;
			timer3.Start();
			timer2.Stop();
		}

		private void timer3_Tick(object sender, EventArgs e)
		{
			TopMost = true;
			timer3.Stop();
			Close();
		}

		private void Button_Click(object sender, EventArgs e)
		{
			timer1.Stop();
			timer2.Stop();
			timer3.Stop();
			Close();
		}

		private void StopTimer_Tick(object sender, EventArgs e)
		{
			if (Gl.PatienceStop)
			{
				// Nulls are passed because Button_Click ignores its arguments.
				Button_Click(null, null);
			}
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
			timer3 = new System.Windows.Forms.Timer(components);
			timer1 = new System.Windows.Forms.Timer(components);
			timer2 = new System.Windows.Forms.Timer(components);
			Button = new System.Windows.Forms.Button();
			StopTimer = new System.Windows.Forms.Timer(components);
			SuspendLayout();
			timer3.Interval = 1000;
			timer3.Tick += new System.EventHandler(timer3_Tick);
			timer1.Interval = 1000;
			timer1.Tick += new System.EventHandler(timer1_Tick);
			timer2.Interval = 1000;
			timer2.Tick += new System.EventHandler(timer2_Tick);
			Button.BackColor = System.Drawing.Color.Gold;
			Button.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			Button.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gold;
			Button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gold;
			Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			Button.Location = new System.Drawing.Point(0, 0);
			Button.Name = "Button";
			Button.Size = new System.Drawing.Size(210, 50);
			Button.TabIndex = 0;
			Button.TabStop = false;
			Button.Text = "  ";
			Button.UseVisualStyleBackColor = false;
			Button.Click += new System.EventHandler(Button_Click);
			StopTimer.Enabled = true;
			StopTimer.Tick += new System.EventHandler(StopTimer_Tick);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(210, 50);
			base.Controls.Add(Button);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "WaitForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			ResumeLayout(false);
		}
	}
}
