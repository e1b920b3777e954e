/*
 * Shows a borderless, topmost red button that blinks between two texts while tuning runs. timer1
 * and timer2 hand over to each other, so only one of them runs at a time. StopTimer runs from
 * construction and ends the cycle through the same path as a click. The caller only constructs and
 * shows the form; the flag or the user closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LoopControl
{
    /// <summary>
    /// "Tuning Active!" popup: shows Text1 for Delay1 ms, then Text2 for Delay2 ms, and again, until
    /// Gl.TuningStop is set or it is clicked. Centred on X, Y (Gl.Info_Center_Pos_X/Y).
    /// </summary>
    public class TuneForm : Form
    {
        public string Message1 = "";
        public string Message2 = "";
        public int Pause1 = 100;
        public int Pause2 = 100;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer StopTimer;
        private Button Button;

        public TuneForm(int X, int Y, string Text1, int Delay1, string Text2, int Delay2)
        {
            InitializeComponent();
            TopMost = true;
            Message1 = Text1;
            Message2 = Text2;
            Pause1 = Delay1;
            Pause2 = Delay2;
            // 12 pixels per character plus 30, the longer text decides so the form keeps its size.
            Width = Math.Max(Message1.Length, Message2.Length) * 12 + 30;
            // Height is the 50 px set in InitializeComponent. For example, with X 400 and Width
            // 198 ("Tuning Active!", 14 characters), Left is 400 - 99 = 301.
            Left = X - Width / 2;
            Top = Y - Height / 2;
            Button.Width = Width;
            Button.Height = Height;
            Button.Text = Message1;
            // Delay1 and Delay2 must be above zero, as Timer.Interval throws on zero or less.
            timer1.Interval = Pause1;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Button.Text = Message2;
            timer2.Interval = Pause2;
            timer2.Start();
            timer1.Stop();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            Button.Text = Message1;
            timer1.Start();
            timer2.Stop();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // All three timers stop before Close so no tick runs on a closing form. StopTimer_Tick
            // calls this method with null arguments, which it never reads.
            timer1.Stop();
            timer2.Stop();
            StopTimer.Stop();
            Close();
        }

        /// <summary>
        /// Polls Gl.TuningStop every 100 ms; set when tuning ends or after 15 s.
        /// </summary>
        private void StopTimer_Tick(object sender, EventArgs e)
        {
            if (Gl.TuningStop)
            {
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
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            StopTimer = new System.Windows.Forms.Timer(components);
            Button = new Button();
            SuspendLayout();
            timer1.Tick += new EventHandler(timer1_Tick);
            timer2.Tick += new EventHandler(timer2_Tick);
            StopTimer.Interval = 100;
            StopTimer.Enabled = true;
            StopTimer.Tick += new EventHandler(StopTimer_Tick);
            Button.BackColor = Color.Red;
            Button.ForeColor = Color.White;
            Button.FlatAppearance.BorderColor = Color.Black;
            Button.FlatAppearance.MouseDownBackColor = Color.Red;
            Button.FlatAppearance.MouseOverBackColor = Color.Red;
            Button.FlatStyle = FlatStyle.Flat;
            Button.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Button.Location = new Point(0, 0);
            Button.Name = "Button";
            Button.Size = new Size(210, 50);
            Button.TabStop = false;
            Button.UseVisualStyleBackColor = false;
            Button.Click += new EventHandler(Button_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(210, 50);
            Controls.Add(Button);
            FormBorderStyle = FormBorderStyle.None;
            Name = "TuneForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ResumeLayout(false);
        }
    }
}
