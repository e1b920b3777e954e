/*
 * Shows a fixed-size dialog of sixteen band buttons labelled from column 1 of
 * AppGlobals.BandSelect6D, with the current band (AppGlobals.CurBandIndex) outlined in green.
 * Clicking a band stores its index 0–15 in AppGlobals.NewBandIndex and closes the form; Cancel
 * stores 16. The constructor reads each button's number from its name, so it must run after
 * InitializeComponent has built and named them. Moving or closing the form records its bounds in
 * row 4 of AppGlobals.WindowXYWH.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;
using log4net;
using System.Runtime.InteropServices;


namespace FenveTec
{
    public class BandSelectForm : Form
    {
        private IContainer components;
        private Button CancelButton;
        private Button B00;
        private Button B01;
        private Button B02;
        private Button B03;
        private Button B04;
        private Button B05;
        private Button B06;
        private Button B07;
        private Button B08;
        private Button B09;
        private Button B11;
        private Button B10;
        private Button B12;
        private Button B13;
        private Button B14;
        private Button B15;
        /// <summary>
        /// Holds only the sixteen band buttons; the constructor casts every child to Button, so any
        /// other control added here would throw.
        /// </summary>
        private Panel P1;
        private Panel panel1;

        [DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);
        
        /// <summary>
        /// Tries attribute 19 first and, only if that call returns a nonzero result, retries with
        /// attribute 20, each time passing the value 1 as a four-byte int.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
        }
        
        public BandSelectForm()
        {
            InitializeComponent();

            // P1 adds the buttons in an interleaved order, but each button's index comes from its
            // name rather than its position, so the order does not matter.
            for (int idx = 0; idx < P1.Controls.Count; idx++)
            {
                Button BandButton = (Button)P1.Controls[idx];
                if (BandButton.Name.Substring(0, 1).Equals("B"))
                {
                    try
                    {
                        // "B07" parses to 7. Pos0 is a shared global overwritten on every pass, so
                        // afterwards it holds the last parsed index, 8 for B08.
                        AppGlobals.Pos0 = int.Parse(BandButton.Name.Substring(1, 2));
                        BandButton.Text = AppGlobals.BandSelect6D[AppGlobals.Pos0, 1];
                        if (AppGlobals.Pos0 == AppGlobals.CurBandIndex)
                        {
                            BandButton.FlatAppearance.BorderColor = Color.Green;
                            BandButton.FlatAppearance.BorderSize = 3;
                        }
                        else
                        {
                            BandButton.FlatAppearance.BorderColor = Color.White;
                            BandButton.FlatAppearance.BorderSize = 1; ;
                        }
                    }
                    catch (FormatException)
                    {
                        // A name whose second and third characters aren't digits lands here; that
                        // button keeps an empty label and its white border.
                        AppGlobals.Program.InfoFormat("Error Button name converting to Integer");
                    }
                }
            }
            // Focus starts on Cancel, so pressing Enter at once cancels rather than choosing a
            // band.
            ActiveControl = CancelButton;
        }

        private void BandSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Bounds are saved only in the normal state, so minimized or maximized bounds never
            // overwrite row 4.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[4, 0] = Location.X;
                AppGlobals.WindowXYWH[4, 1] = Location.Y;
                AppGlobals.WindowXYWH[4, 2] = this.Width;
                AppGlobals.WindowXYWH[4, 3] = this.Height;
            }
            AppGlobals.Program.InfoFormat("Band Select Window is Closed.");
        }

        /// <summary>
        /// Repeats the save done on closing, so the stored bounds stay current while the form
        /// moves.
        /// </summary>
        private void BandSelectForm_LocationChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[4, 0] = Location.X;
                AppGlobals.WindowXYWH[4, 1] = Location.Y;
                AppGlobals.WindowXYWH[4, 2] = this.Width;
                AppGlobals.WindowXYWH[4, 3] = this.Height;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // 16 lies just past the band range 0–15, which keeps a cancel distinct from every band
            // choice.
            AppGlobals.NewBandIndex = 16;
            Close();
        }

        /// <summary>
        /// Each band handler stores the number written in its button's name, the same index the
        /// constructor used to choose that button's label, then closes.
        /// </summary>
        private void B00_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 0;
            Close();
        }

        private void B01_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 1;
            Close();
        }

        private void B02_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 2;
            Close();
        }

        private void B03_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 3;
            Close();
        }

        private void B04_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 4;
            Close();
        }

        private void B05_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 5;
            Close();
        }

        private void B06_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 6;
            Close();
        }

        private void B07_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 7;
            Close();
        }

        private void B08_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 8;
            Close();
        }

        private void B09_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 9;
            Close();
        }

        private void B010_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 10;
            Close();
        }

        private void B011_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 11;
            Close();
        }

        private void B012_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 12;
            Close();
        }

        private void B013_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 13;
            Close();
        }

        private void B014_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 14;
            Close();
        }

        private void B015_Click(object sender, EventArgs e)
        {
            AppGlobals.NewBandIndex = 15;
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

        /// <summary>
        /// Buttons are 74 by 26 at x = 7; callers space their tops 31 apart from 8, so button n
        /// sits at 8 + 31n, e.g. B15 at 473. The white border set here is overridden by the
        /// constructor for the current band.
        /// </summary>
        private static void SetupBandButton(Button button, string name, int top, int tabIndex, EventHandler onClick)
        {
            button.BackColor = Color.DimGray;
            button.FlatAppearance.BorderColor = Color.White;
            button.FlatAppearance.MouseOverBackColor = Color.DarkGray;
            button.FlatStyle = FlatStyle.Flat;
            button.Location = new Point(7, top);
            button.Margin = new Padding(0);
            button.Name = name;
            button.Size = new Size(74, 26);
            button.TabIndex = tabIndex;
            button.UseVisualStyleBackColor = false;
            button.Click += onClick;
        }

        /// <summary>
        /// Builds P1 with the band buttons above panel1, which is docked to the bottom and holds
        /// Cancel. Equal minimum and maximum sizes keep the form from being resized, and Manual
        /// start position opens it at whatever Location is assigned before it is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.CancelButton = new Button();
            this.B00 = new Button();
            this.B01 = new Button();
            this.B02 = new Button();
            this.B03 = new Button();
            this.B04 = new Button();
            this.B05 = new Button();
            this.B06 = new Button();
            this.B07 = new Button();
            this.B08 = new Button();
            this.B09 = new Button();
            this.B11 = new Button();
            this.B10 = new Button();
            this.B12 = new Button();
            this.B13 = new Button();
            this.B14 = new Button();
            this.B15 = new Button();
            this.P1 = new Panel();
            this.panel1 = new Panel();
            this.P1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = Color.DimGray;
            this.CancelButton.DialogResult = DialogResult.Cancel;
            this.CancelButton.FlatAppearance.MouseOverBackColor = Color.DarkGray;
            this.CancelButton.FlatStyle = FlatStyle.Flat;
            this.CancelButton.Location = new Point(7, 9);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new Size(74, 29);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // band buttons
            // 
            SetupBandButton(this.B00, "B00", 8, 3, new EventHandler(this.B00_Click));
            SetupBandButton(this.B01, "B01", 39, 4, new EventHandler(this.B01_Click));
            SetupBandButton(this.B02, "B02", 70, 5, new EventHandler(this.B02_Click));
            SetupBandButton(this.B03, "B03", 101, 6, new EventHandler(this.B03_Click));
            SetupBandButton(this.B04, "B04", 132, 7, new EventHandler(this.B04_Click));
            SetupBandButton(this.B05, "B05", 163, 8, new EventHandler(this.B05_Click));
            SetupBandButton(this.B06, "B06", 194, 9, new EventHandler(this.B06_Click));
            SetupBandButton(this.B07, "B07", 225, 10, new EventHandler(this.B07_Click));
            SetupBandButton(this.B08, "B08", 256, 11, new EventHandler(this.B08_Click));
            SetupBandButton(this.B09, "B09", 287, 12, new EventHandler(this.B09_Click));
            SetupBandButton(this.B11, "B11", 349, 13, new EventHandler(this.B011_Click));
            SetupBandButton(this.B10, "B10", 318, 14, new EventHandler(this.B010_Click));
            SetupBandButton(this.B12, "B12", 380, 15, new EventHandler(this.B012_Click));
            SetupBandButton(this.B13, "B13", 411, 16, new EventHandler(this.B013_Click));
            SetupBandButton(this.B14, "B14", 442, 17, new EventHandler(this.B014_Click));
            SetupBandButton(this.B15, "B15", 473, 18, new EventHandler(this.B015_Click));
            // 
            // P1
            // 
            this.P1.BackColor = Color.Black;
            this.P1.BorderStyle = BorderStyle.FixedSingle;
            this.P1.Controls.Add(this.B00);
            this.P1.Controls.Add(this.B15);
            this.P1.Controls.Add(this.B01);
            this.P1.Controls.Add(this.B14);
            this.P1.Controls.Add(this.B02);
            this.P1.Controls.Add(this.B13);
            this.P1.Controls.Add(this.B03);
            this.P1.Controls.Add(this.B12);
            this.P1.Controls.Add(this.B04);
            this.P1.Controls.Add(this.B10);
            this.P1.Controls.Add(this.B05);
            this.P1.Controls.Add(this.B11);
            this.P1.Controls.Add(this.B06);
            this.P1.Controls.Add(this.B09);
            this.P1.Controls.Add(this.B07);
            this.P1.Controls.Add(this.B08);
            this.P1.Location = new Point(0, 0);
            this.P1.Margin = new Padding(0);
            this.P1.Name = "P1";
            this.P1.Size = new Size(90, 509);
            this.P1.TabIndex = 19;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Gray;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.ForeColor = Color.White;
            this.panel1.Location = new Point(0, 508);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(90, 48);
            this.panel1.TabIndex = 20;
            // 
            // BandSelectForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(90, 556);
            this.ControlBox = false;
            this.Controls.Add(this.P1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximumSize = new Size(106, 595);
            this.MinimumSize = new Size(106, 595);
            this.Name = "BandSelectForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Band Select";
            this.FormClosing += new FormClosingEventHandler(this.BandSelectForm_FormClosing);
            this.LocationChanged += new EventHandler(this.BandSelectForm_LocationChanged);
            this.P1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
