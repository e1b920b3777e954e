/*
 * Shows a borderless, topmost gold button that steps once through three texts and closes at the
 * end of the third delay; unlike TuneForm it does not repeat. Each step resizes the form to fit
 * its own text, so the centre is kept in CenterX and CenterY and the left edge is worked out again
 * on every step. StopTimer runs from construction and ends the sequence early through the same
 * path as a click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LoopControl
{
    /// <summary>
    /// "Please wait" popup with three timed messages (Text1 for Delay1 ms, Text2 for Delay2 ms,
    /// Text3 for Delay3 ms), then it closes; Gl.PatienceStop or a click closes it early. Centred on
    /// X, Y (Gl.Info_Center_Pos_X/Y).
    /// </summary>
    public class WaitForm : Form
    {
        public string Message1 = "";
        public string Message2 = "";
        public string Message3 = "";
        public int Pause1 = 100;
        public int Pause2 = 100;
        public int Pause3 = 100;
        public int CenterX;
        public int CenterY;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer StopTimer;
        private Button Button;

        public WaitForm(int X, int Y, string Text1, int Delay1, string Text2, int Delay2, string Text3, int Delay3)
        {
            InitializeComponent();
            TopMost = true;
            CenterX = X;
            CenterY = Y;
            Message1 = Text1;
            Message2 = Text2;
            Message3 = Text3;
            Pause1 = Delay1;
            Pause2 = Delay2;
            Pause3 = Delay3;
            ShowMessage(Message1);
            // All three delays must be above zero, as Timer.Interval throws on zero or less.
            // Delay2 and Delay3 only reach a timer when their step comes.
            timer1.Interval = Pause1;
            timer1.Start();
        }

        /// <summary>
        /// 12 pixels per character plus 30, centred on CenterX, CenterY.
        /// </summary>
        private void ShowMessage(string Text)
        {
            // Each text sets its own width: 11 characters give 11 * 12 + 30 = 162 px, so Left is
            // CenterX - 81. Height stays at the 50 px from InitializeComponent.
            Width = Text.Length * 12 + 30;
            Left = CenterX - Width / 2;
            Top = CenterY - Height / 2;
            Button.Width = Width;
            Button.Height = Height;
            Button.Text = Text;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowMessage(Message2);
            timer2.Interval = Pause2;
            timer2.Start();
            timer1.Stop();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            ShowMessage(Message3);
            timer3.Interval = Pause3;
            timer3.Start();
            timer2.Stop();
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            // timer3 is stopped first so the last step cannot fire a second time.
            timer3.Stop();
            Close();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Stops whichever step timer is running, and the poll timer, before closing.
            timer1.Stop();
            timer2.Stop();
            timer3.Stop();
            StopTimer.Stop();
            Close();
        }

        /// <summary>
        /// Polls Gl.PatienceStop every 100 ms and closes early, as a click would.
        /// </summary>
        private void StopTimer_Tick(object sender, EventArgs e)
        {
            if (Gl.PatienceStop)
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

        /// <summary>
        /// The timers are created inside components, so Dispose releases them together with the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timer1 = new System.Windows.Forms.Timer(components);
            timer2 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            StopTimer = new System.Windows.Forms.Timer(components);
            Button = new Button();
            SuspendLayout();
            timer1.Tick += new EventHandler(timer1_Tick);
            timer2.Tick += new EventHandler(timer2_Tick);
            timer3.Tick += new EventHandler(timer3_Tick);
            StopTimer.Interval = 100;
            StopTimer.Enabled = true;
            StopTimer.Tick += new EventHandler(StopTimer_Tick);
            Button.BackColor = Color.Gold;
            Button.FlatAppearance.BorderColor = Color.Black;
            Button.FlatAppearance.MouseDownBackColor = Color.Gold;
            Button.FlatAppearance.MouseOverBackColor = Color.Gold;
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
            Name = "WaitForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ResumeLayout(false);
        }
    }
}
