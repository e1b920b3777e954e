/*
 * Builds a borderless one-row band-selector bar and keeps it in step with the fields of Gl, which
 * it both reads and writes. GeneralTimer polls Gl and repaints the labels, the Auto mode box and
 * the nine band buttons. A band click stores the button's index in Gl.ButtonLastActive and raises
 * Gl.ButtonChanged. ButtonTimer and ReTuneTimer turn short-lived flags back off after a fixed
 * delay. The two green side buttons let the user drag the window, and its position is written to
 * Gl.WindowXYWH row 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace LoopControl
{
    public partial class ButtonForm : Form
    {
        /// <summary>
        /// Sequential layout gives two consecutive 32-bit ints, the shape GetCursorPos writes into
        /// through the out parameter.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int PX;
            public int PY;
            /// <summary>
            /// The implicit conversion lets GetCursorPosition return the Win32 struct directly as a
            /// System.Drawing.Point.
            /// </summary>
            public static implicit operator Point(POINT point)
            {
                return new Point(point.PX, point.PY);
            }
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint);

        /// <summary>
        /// Counts GeneralTimer ticks so the Auto mode box's Enabled state is refreshed only on
        /// every fifth tick, not on every one.
        /// </summary>
        public int Cnt0;

        /// <summary>
        /// Pointer position inside BackPanel when a drag starts, kept as the grab offset.
        /// </summary>
        public Point Panelpoint = new System.Drawing.Point();

        /// <summary>
        /// Scratch buffer for the band tooltip prefix; SetButtonColor rebuilds it on every call.
        /// </summary>
        public string TmpStr = "";

        public ButtonForm()
        {
            // SetButtonColor must run after InitializeComponent because it touches the
            // designer-created buttons. Running it here paints the buttons before GeneralTimer's
            // first tick.
            InitializeComponent();
            SetButtonColor();
            ActiveControl = BackPanel;
            BackPanel.BackColor = Color.LightSteelBlue;
            AutoFreqCheckBox.BackColor = Color.LightSteelBlue;
        }

        private void ButtonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Normal window position is saved, so a minimized or maximized state never
            // overwrites the stored X and Y.
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[1, 0] = Location.X;
                Gl.WindowXYWH[1, 1] = Location.Y;
            }
            // Clearing this flag on close is how code outside the form can tell that the bar is no
            // longer open.
            Gl.ButtonFormLock = false;
            return;
        }


        private void ButtonForm_LocationChanged(object sender, EventArgs e)
        {
            // Runs on every move, including each step of a drag, so Gl.WindowXYWH always holds the
            // latest Normal-state position.
            if (WindowState == FormWindowState.Normal)
            {
                Gl.WindowXYWH[1, 0] = Location.X;
                Gl.WindowXYWH[1, 1] = Location.Y;
                return;
            }
        }


        private void Move_MouseDown(object sender, MouseEventArgs e)
        {
            // BackPanel sits at (0,0) in a form with no border, so this offset is also the
            // pointer's offset from the form's top-left corner. Both MoveL and MoveR share this
            // handler.
            Panelpoint = BackPanel.PointToClient(Control.MousePosition);
            Gl.BPosXOffset = Panelpoint.X;
            Gl.BPosYOffset = Panelpoint.Y;
            Gl.ButtonMove = true;
            // The orange panel and checkbox show the user that a drag is in progress; Move_MouseUp
            // turns them back to LightSteelBlue.
            BackPanel.BackColor = Color.Orange;
            AutoFreqCheckBox.BackColor = Color.Orange;
            return;
        }

        private void Move_MouseMove(object sender, MouseEventArgs e)
        {
            if (Gl.ButtonMove == true)
            {

                // Refreshes Gl.BPosX and Gl.BPosY with the cursor's screen position. The returned
                // Point is not needed here.
                GetCursorPosition();
                // Subtracting the grab offset keeps the grabbed spot under the cursor. For
                // example, grabbing at panel point (8,12) with the cursor at screen (500,300)
                // gives Left 492 and Top 288.
                Left = Gl.BPosX - Gl.BPosXOffset;
                Top = Gl.BPosY - Gl.BPosYOffset;
                return;
            }
        }
        private void Move_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag flag stops Move_MouseMove from moving the window on later pointer
            // moves.
            Gl.ButtonMove = false;
            BackPanel.BackColor = Color.LightSteelBlue;
            AutoFreqCheckBox.BackColor = Color.LightSteelBlue;
            return;
        }

        /// <summary>
        /// Reads the cursor in screen coordinates through user32 and stores them in Gl.BPosX and
        /// Gl.BPosY as well as returning them.
        /// </summary>
        public static Point GetCursorPosition()
        {
            POINT lpPoint;
            GetCursorPos(out lpPoint);

            Gl.BPosX = lpPoint.PX;
            Gl.BPosY = lpPoint.PY;
            return lpPoint;
        }

        /// <summary>
        /// GeneralTimer starts at the designer's 20 ms interval, so the first refresh comes
        /// quickly; every later tick runs every 150 ms.
        /// </summary>
        private void GeneralTimer_Tick(object sender, EventArgs e)
        {

            // Cnt0 climbs 0,1,2,3,4. At 4 this block runs, sets Cnt0 to -1, and the increment
            // below brings it back to 0, so the block runs once every five ticks, about every 750
            // ms.
            if (Cnt0 > 3)
            {
                if (Gl.AutoTuningOnHold == true)
                {
                    AutoFreqCheckBox.Enabled = false;
                }
                else
                {
                    AutoFreqCheckBox.Enabled = true;
                }
                Cnt0 = -1;
            }
            Cnt0++;
            // AutoFreqSetButtons must run before SetButtonColor. It resets every border to red or
            // green, and SetButtonColor then gives the highlighted button its own auto-mode
            // colours; in the other order the highlight would be wiped out.
            AutoFreqSetButtons();
            SetButtonColor();

            // Gl.AutoTuningActive is what the checkbox shows, so a change made elsewhere appears
            // here. The button styling above still used the previous Checked value, so it lags by
            // one tick.
            if (Gl.AutoTuningActive == true)
            {
                AutoFreqCheckBox.Checked = true;
            }
            else
            {
                AutoFreqCheckBox.Checked = false;
            }
            if (Gl.ButtonFormClose == true)
            {
                // The flag is cleared before Close so the request is used only once. Close raises
                // FormClosing, which saves the position and clears Gl.ButtonFormLock.
                Gl.ButtonFormClose = false;
                Close();
            }

            TuningTextBusy.Text = Gl.BarTuningText.Trim();
            TuningTextBusy.BackColor = Gl.BarTuningColor;
            LastSetFrequency.Text = Gl.ReportFreqStr + " Khz";
            // Switches from the initial 20 ms interval to 150 ms for every tick after the first.
            GeneralTimer.Interval = 150;

            IDLabel.Text = Gl.SoftwareID;
            // Shows red for "Not connected" and green for any other value of Gl.SoftwareID.
            if (Gl.SoftwareID.Equals("Not connected"))
            {
                IDLabel.BackColor = Color.Red;
            }
            else
            {
                IDLabel.BackColor = Color.Green;
            }
            if (Gl.SoftwareID.Equals("Not active"))
            {
                IDLabel.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// AutoCheck is false in the designer, so the click does not flip the box by itself. This
        /// handler flips Checked and Gl.AutoTuningActive together so the next tick's sync agrees
        /// with the click.
        /// </summary>
        private void AutoFreqCheckBox_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == true)
            {
                AutoFreqCheckBox.Checked = false;
                Gl.AutoTuningActive = false;
            }
            else
            {
                AutoFreqCheckBox.Checked = true;
                Gl.AutoTuningActive = true;
            }
            AutoFreqSetButtons();
        }
        /// <summary>
        /// In auto mode all band buttons get red borders, and the hover colour equals the normal
        /// background so they don't look clickable. In manual mode they get green borders and a
        /// light blue hover colour.
        /// </summary>
        private void AutoFreqSetButtons()
        {
            if (AutoFreqCheckBox.Checked == true)
            {
                FT8_80_button.FlatAppearance.BorderColor = Color.Red;
                FT8_60_button.FlatAppearance.BorderColor = Color.Red;
                FT8_40_button.FlatAppearance.BorderColor = Color.Red;
                FT8_30_button.FlatAppearance.BorderColor = Color.Red;
                FT8_20_button.FlatAppearance.BorderColor = Color.Red;
                FT8_17_button.FlatAppearance.BorderColor = Color.Red;
                FT8_15_button.FlatAppearance.BorderColor = Color.Red;
                FT8_12_button.FlatAppearance.BorderColor = Color.Red;
                FT8_10_button.FlatAppearance.BorderColor = Color.Red;
                FT8_80_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_60_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_40_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_30_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_20_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_17_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_15_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_12_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
                FT8_10_button.FlatAppearance.MouseOverBackColor = SystemColors.ButtonFace;
            }
            else
            {
                FT8_80_button.FlatAppearance.BorderColor = Color.Green;
                FT8_60_button.FlatAppearance.BorderColor = Color.Green;
                FT8_40_button.FlatAppearance.BorderColor = Color.Green;
                FT8_30_button.FlatAppearance.BorderColor = Color.Green;
                FT8_20_button.FlatAppearance.BorderColor = Color.Green;
                FT8_17_button.FlatAppearance.BorderColor = Color.Green;
                FT8_15_button.FlatAppearance.BorderColor = Color.Green;
                FT8_12_button.FlatAppearance.BorderColor = Color.Green;
                FT8_10_button.FlatAppearance.BorderColor = Color.Green;
                FT8_80_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_60_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_40_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_30_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_20_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_17_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_15_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_12_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
                FT8_10_button.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            }

        }

        /// <summary>
        /// A retune starts only when neither step flag is set, so clicks during a cycle in progress
        /// are ignored. The button stays red and disabled until ReTuneTimer finishes the cycle.
        /// </summary>
        private void FT8_RT_button_Click(object sender, EventArgs e)
        {
            if ((Gl.ReTuneStep1 == false) && (Gl.ReTuneStep2 == false))
            {
                FT8_RT_button.ForeColor = Color.White;
                FT8_RT_button.BackColor = Color.Red;
                FT8_RT_button.Enabled = false;
                // Raises step 1 and clears Gl.ReTuneLock; whatever reads these flags is not in
                // this class.
                Gl.ReTuneStep1 = true;
                Gl.ReTuneLock = false;
                ReTuneTimer.Start();
            }
            ActiveControl = BackPanel;
        }
        /// <summary>
        /// ReTuneTimer fires every 6000 ms. The first tick finds only Step1, so it moves the flags
        /// to Step2. The second tick finds Step2, restores the button and stops the timer. That
        /// makes about 12 s unless other code changes the flags.
        /// </summary>
        private void ReTuneTimer_Tick(object sender, EventArgs e)
        {
            // Step2 is checked before Step1 on purpose. Otherwise the Step1 to Step2 change would
            // be undone in the same tick, and the cycle would end after 6 s.
            if (Gl.ReTuneStep2 == true)
            {
                Gl.ReTuneStep2 = false;
                FT8_RT_button.BackColor = SystemColors.ButtonFace;
                FT8_RT_button.ForeColor = SystemColors.ControlText;
                ReTuneTimer.Stop();
                FT8_RT_button.Enabled = true;
            }
            if (Gl.ReTuneStep1 == true)
            {
                FT8_RT_button.Enabled = false;
                Gl.ReTuneStep1 = false;
                Gl.ReTuneStep2 = true;
            }
            return;
        }

        /// <summary>
        /// The band handlers store indexes 1 to 9 for 80, 60, 40, 30, 20, 17, 15, 12 and 10 m;
        /// SetButtonColor's switch relies on this mapping. Clicks are ignored in Auto mode, and
        /// focus goes back to the panel in every case.
        /// </summary>
        private void FT8_80_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 1;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_60_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 2;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_40_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 3;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_30_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 4;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_20_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 5;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_17_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 6;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_15_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 7;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_12_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 8;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }

        private void FT8_10_button_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked == false)
            {
                Gl.ButtonLastActive = 9;
                AfterButtonSelect();
            }
            ActiveControl = BackPanel;
        }
        /// <summary>
        /// Marks a manual selection: Gl.ButtonChanged tells other code that the band changed, and
        /// Gl.ButtonActive paints the chosen button red until ButtonTimer clears it 5000 ms later.
        /// </summary>
        private void AfterButtonSelect()
        {
            Gl.ButtonActive = true;
            ButtonTimer.Start();
            Gl.ButtonChanged = true;
        }
        /// <summary>
        /// Repaints all nine band buttons on every GeneralTimer tick. It first resets every button
        /// to plain, then highlights the one named by Gl.ButtonLastActive with Gl.MyColor, white
        /// bold text and, in auto mode, a black border.
        /// </summary>
        private void SetButtonColor()
        {
            // Gl.ROColor is orange while transmit is enabled or running, and bright green
            // otherwise. It is shown only in auto mode.
            if (Gl.TxEnabled || Gl.TxRunning)
            {
                Gl.ROColor = Color.FromArgb(255, 128, 0); //Orange
            }
            else
            {
                Gl.ROColor = Color.FromArgb(0, 200, 0);
            }

            // Colour priority for the highlighted button: red while tuning or within 5 s of a
            // manual pick, else Gl.ROColor in auto mode, else dark green.
            if (Gl.TuningActive || Gl.ButtonActive)
            {
                Gl.MyColor = Color.FromArgb(255, 0, 0); //Red
            }
            else
            {
                Gl.MyColor = Color.FromArgb(0, 128, 0); //Dark green
                if (Gl.AutoTuningActive == true)
                {
                    Gl.MyColor = Gl.ROColor;
                }
            }

            FT8_80_button.BackColor = SystemColors.ButtonFace;
            FT8_60_button.BackColor = SystemColors.ButtonFace;
            FT8_40_button.BackColor = SystemColors.ButtonFace;
            FT8_30_button.BackColor = SystemColors.ButtonFace;
            FT8_20_button.BackColor = SystemColors.ButtonFace;
            FT8_17_button.BackColor = SystemColors.ButtonFace;
            FT8_15_button.BackColor = SystemColors.ButtonFace;
            FT8_12_button.BackColor = SystemColors.ButtonFace;
            FT8_10_button.BackColor = SystemColors.ButtonFace;

            FT8_80_button.ForeColor = SystemColors.ControlText;
            FT8_60_button.ForeColor = SystemColors.ControlText;
            FT8_40_button.ForeColor = SystemColors.ControlText;
            FT8_30_button.ForeColor = SystemColors.ControlText;
            FT8_20_button.ForeColor = SystemColors.ControlText;
            FT8_17_button.ForeColor = SystemColors.ControlText;
            FT8_15_button.ForeColor = SystemColors.ControlText;
            FT8_12_button.ForeColor = SystemColors.ControlText;
            FT8_10_button.ForeColor = SystemColors.ControlText;


            FT8_80_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_60_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_40_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_30_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_20_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_17_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_15_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_12_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_10_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);

            // The tooltip prefix gets an extra line in auto mode, explaining why clicks do
            // nothing.
            if (AutoFreqCheckBox.Checked == true)
            {
                TmpStr = "In Auto mode this button is Disabled." + Environment.NewLine;
            }
            else
            {
                TmpStr = "";
            }

            if (Gl.FT8orVarAC == true)
            {
                TmpStr += "Default FT8 frequency";
            }
            else
            {
                TmpStr += "Default VarAC frequency";
            }
            // For example, in manual FT8 mode the 40m tooltip reads "Default FT8 frequency - 40m -
            // " followed by Gl.FTx40 and " Khz (Both Units)."
            toolTip.SetToolTip(FT8_80_button, TmpStr + " - 80m - " + Gl.FTx80 + " Khz (Midi Loop).");
            toolTip.SetToolTip(FT8_60_button, TmpStr + " - 60m - " + Gl.FTx60 + " Khz (Midi Loop).");
            toolTip.SetToolTip(FT8_40_button, TmpStr + " - 40m - " + Gl.FTx40 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_30_button, TmpStr + " - 30m - " + Gl.FTx30 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_20_button, TmpStr + " - 20m - " + Gl.FTx20 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_17_button, TmpStr + " - 17m - " + Gl.FTx17 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_15_button, TmpStr + " - 15m - " + Gl.FTx15 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_12_button, TmpStr + " - 12m - " + Gl.FTx12 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_10_button, TmpStr + " - 10m - " + Gl.FTx10 + " Khz (Baby Loop).");


            // Any Gl.ButtonLastActive outside 1 to 9, such as 0, matches no case and leaves every
            // button plain.
            switch (Gl.ButtonLastActive)
            {
                case 1:
                    FT8_80_button.BackColor = Gl.MyColor;
                    FT8_80_button.ForeColor = Color.White;
                    FT8_80_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        // In auto mode the hover colour matches the fill, so hovering over the
                        // highlighted button does not change how it looks.
                        FT8_80_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_80_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 2:
                    FT8_60_button.BackColor = Gl.MyColor;
                    FT8_60_button.ForeColor = Color.White;
                    FT8_60_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_60_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_60_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 3:
                    FT8_40_button.BackColor = Gl.MyColor;
                    FT8_40_button.ForeColor = Color.White;
                    FT8_40_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_40_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_40_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 4:
                    FT8_30_button.BackColor = Gl.MyColor;
                    FT8_30_button.ForeColor = Color.White;
                    FT8_30_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_30_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_30_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 5:
                    FT8_20_button.BackColor = Gl.MyColor;
                    FT8_20_button.ForeColor = Color.White;
                    FT8_20_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_20_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_20_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 6:
                    FT8_17_button.BackColor = Gl.MyColor;
                    FT8_17_button.ForeColor = Color.White;
                    FT8_17_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_17_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_17_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 7:
                    FT8_15_button.BackColor = Gl.MyColor;
                    FT8_15_button.ForeColor = Color.White;
                    FT8_15_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_15_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_15_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 8:
                    FT8_12_button.BackColor = Gl.MyColor;
                    FT8_12_button.ForeColor = Color.White;
                    FT8_12_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_12_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_12_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 9:
                    FT8_10_button.BackColor = Gl.MyColor;
                    FT8_10_button.ForeColor = Color.White;
                    FT8_10_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked == true)
                    {
                        FT8_10_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_10_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
            }
        }

        /// <summary>
        /// ButtonTimer runs once per selection. It clears the flag that forces the red highlight,
        /// and stops itself so it does not fire again.
        /// </summary>
        private void ButtonTimer_Tick(object sender, EventArgs e)
        {
            Gl.ButtonActive = false;
            ButtonTimer.Stop();
        }
    }
}
