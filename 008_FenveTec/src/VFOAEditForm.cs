/*
 * Shows a frequency in hertz as nine digit pictures and lets the user raise or lower any digit by
 * clicking the upper or lower half of its picture. Each step changes AppGlobals.FrequencyAEdit,
 * clamps it to 30000–469999999 Hz and colours the window red, orange or green from two fixed gaps
 * and the band table. Set copies the edited value to AppGlobals.FrequencyA and sets
 * LoadFrequencyA. A timer polls AppGlobals: a changed FrequencyA replaces the edit and redraws,
 * and a set VFOAEditClose closes the form. Window geometry goes to row 20 of WindowXYWH, and
 * closing clears VFOAEditLock.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FenveTec.Properties;
using FenveTec_Remote;

namespace FenveTec
{
    public partial class VFOAEditForm : Form
    {
        [DllImport("DwmApi", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Asks the desktop window manager to set attribute 19 to the 4-byte value 1 once the
        /// window handle exists.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A non-zero return is a failed HRESULT, so attribute 20 is tried only when 19 is
            // refused; the second result is ignored.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
            {
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
            }
        }

        /// <summary>
        /// 1 to 9 mean the upper half of P1 to P9 (step up), 10 to 18 the lower half (step down);
        /// read only by Validate_Frequency.
        /// </summary>
        private int DigitClick;      // The digit clicked, and up or down
        /// <summary>
        /// Last value of AppGlobals.FrequencyA this form has seen; the timer compares against it to
        /// spot changes, and Reset returns the edit to it.
        /// </summary>
        private int L1Prev;
        /// <summary>
        /// Nine-character zero-padded string that DrawFrequency splits into one character per
        /// picture box; fewer than nine characters would make Substring throw.
        /// </summary>
        private string L1Text = "000000000";
        /// <summary>
        /// Written only by CheckBandFit, which also picks the window colour from it.
        /// </summary>
        private bool BandFit;        // In a valid frequency range for Daltezo Radio

        public VFOAEditForm()
        {
            InitializeComponent();
            // FrequencyAEdit is seeded before DrawFrequency and CheckBandFit because CheckBandFit
            // compares FrequencyAEdit, not L1Text, against the bands.
            L1Prev = AppGlobals.FrequencyA;
            L1Text = AppGlobals.FrequencyA.ToString("D9");
            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
            AppGlobals.FrequencyAEdit = L1Prev;
            DrawFrequency();
            CheckBandFit();
            // Gives Save the initial focus.
            ActiveControl = SaveButton;
        }

        // Window handling
        private void VFOAEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Geometry is stored only in the Normal state, so a minimized or maximized window does
            // not overwrite the saved restore position.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[20, 0] = Location.X;
                AppGlobals.WindowXYWH[20, 1] = Location.Y;
                AppGlobals.WindowXYWH[20, 2] = Width;
                AppGlobals.WindowXYWH[20, 3] = Height;
            }
            // Cleared on every close, whether from the title bar or from the timer.
            AppGlobals.VFOAEditLock = false;
        }
        private void VFOAEditForm_LocationChanged(object sender, EventArgs e)
        {
            // Kept current on every move, so the stored position is right even if the form closes
            // in a non-Normal state.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[20, 0] = Location.X;
                AppGlobals.WindowXYWH[20, 1] = Location.Y;
                AppGlobals.WindowXYWH[20, 2] = Width;
                AppGlobals.WindowXYWH[20, 3] = Height;
            }
        }
        private void VFOAEditForm_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        /// <summary>
        /// MouseHover is raised by the control under the pointer, not by the form, so each digit
        /// picture needs its own handler for activation to work over it.
        /// </summary>
        private void P1_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P2_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P3_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P4_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P5_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P6_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P7_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P8_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }
        private void P9_MouseHover(object sender, EventArgs e)
        {
            Activate(); // Always bring input focus to this window for adjusting data
        }

        private void CloseWindowTimer_Tick(object sender, EventArgs e)  //Get variables
        {
            // Polling also catches this form's own Save: once FrequencyA takes the edited value,
            // the next tick adopts it as the new Reset value. Any unsaved edit is discarded when
            // FrequencyA changes.
            if (L1Prev != AppGlobals.FrequencyA)  // FrequencyA changed
            {
                L1Prev = AppGlobals.FrequencyA;
                L1Text = AppGlobals.FrequencyA.ToString("D9");
                toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
                AppGlobals.FrequencyAEdit = L1Prev;
                DrawFrequency();
                CheckBandFit();
            }
            // Lets other code close this window by setting a flag; the flag is not cleared here.
            if (AppGlobals.VFOAEditClose)
            {
                Close();
            }
        }

        // Handle the characters
        private void DrawFrequency()
        {
            // Character i of L1Text goes to picture P(i+1), leftmost picture being the
            // hundreds-of-megahertz digit.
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
        /// Maps one digit character to its image; any other string, such as a minus sign from
        /// formatting a negative number, falls to Wit_punt.
        /// </summary>
        public static Image FindPicture(string Part)
        {
            switch (Part)
            {
                case "0":
                    return Resources.Wit_0;
                case "1":
                    return Resources.Wit_1;
                case "2":
                    return Resources.Wit_2;
                case "3":
                    return Resources.Wit_3;
                case "4":
                    return Resources.Wit_4;
                case "5":
                    return Resources.Wit_5;
                case "6":
                    return Resources.Wit_6;
                case "7":
                    return Resources.Wit_7;
                case "8":
                    return Resources.Wit_8;
                case "9":
                    return Resources.Wit_9;
                default:
                    return Resources.Wit_punt;
            }
        }

        // Adjust and draw frequency
        private void Validate_Frequency()
        {
            // DigitClick 1 to 9 raises the digit shown in P1 to P9 by one, adding 100000000 down to 1
            // Hz; 10 to 18 lowers the same digit. Values outside 1 to 18 change nothing but still
            // clamp, recolour and redraw. A step carries or borrows across digits instead of
            // wrapping one digit: 14599999 plus 1 (P9 upper half) gives 14600000.
            switch (DigitClick)
            {
                case 1:
                    AppGlobals.FrequencyAEdit += 100000000;
                    break;
                case 2:
                    AppGlobals.FrequencyAEdit += 10000000;
                    break;
                case 3:
                    AppGlobals.FrequencyAEdit += 1000000;
                    break;
                case 4:
                    AppGlobals.FrequencyAEdit += 100000;
                    break;
                case 5:
                    AppGlobals.FrequencyAEdit += 10000;
                    break;
                case 6:
                    AppGlobals.FrequencyAEdit += 1000;
                    break;
                case 7:
                    AppGlobals.FrequencyAEdit += 100;
                    break;
                case 8:
                    AppGlobals.FrequencyAEdit += 10;
                    break;
                case 9:
                    AppGlobals.FrequencyAEdit += 1;
                    break;
                case 10:
                    AppGlobals.FrequencyAEdit -= 100000000;
                    break;
                case 11:
                    AppGlobals.FrequencyAEdit -= 10000000;
                    break;
                case 12:
                    AppGlobals.FrequencyAEdit -= 1000000;
                    break;
                case 13:
                    AppGlobals.FrequencyAEdit -= 100000;
                    break;
                case 14:
                    AppGlobals.FrequencyAEdit -= 10000;
                    break;
                case 15:
                    AppGlobals.FrequencyAEdit -= 1000;
                    break;
                case 16:
                    AppGlobals.FrequencyAEdit -= 100;
                    break;
                case 17:
                    AppGlobals.FrequencyAEdit -= 10;
                    break;
                case 18:
                    AppGlobals.FrequencyAEdit -= 1;
                    break;
            }
            // With both clamps, stepping P1 up from 469999999 stays at 469999999 and stepping P5
            // down from 35000 gives 25000, raised to 30000. The clamped value always formats to
            // exactly nine digits.
            if (AppGlobals.FrequencyAEdit > 469999999) // Daltezo too big limit
            {
                AppGlobals.FrequencyAEdit = 469999999;
            }
            if (AppGlobals.FrequencyAEdit < 30000) // Daltezo too low limit
            {
                AppGlobals.FrequencyAEdit = 30000;
            }
            L1Text = AppGlobals.FrequencyAEdit.ToString("D9");

            // Example: 55999999 plus 1 from P9 gives 56000000, which lands here. Red disables Set,
            // and CheckBandFit is skipped so it cannot re-enable it.
            if (AppGlobals.FrequencyAEdit > 55999999 && AppGlobals.FrequencyAEdit < 118000000)  // not defined range
            {
                BackColor = Color.FromArgb(240, 0, 0);
                panel1.BackColor = Color.FromArgb(240, 0, 0);
                SaveButton.Enabled = false;
                Text = "VFO-A Editor window  -  This frequency cannot be set!";
            }
            else if (AppGlobals.FrequencyAEdit > 163999999 && AppGlobals.FrequencyAEdit < 420000000)  // not defined range
            {
                BackColor = Color.FromArgb(240, 0, 0);
                panel1.BackColor = Color.FromArgb(240, 0, 0);
                SaveButton.Enabled = false;
                Text = "VFO-A Editor window  -  This frequency cannot be set!";
            }
            else
            {
                // Outside the two red gaps, CheckBandFit picks green or orange and re-enables Set.
                CheckBandFit();
            }

            // Drawn last so the pictures show the clamped value rather than the raw step result.
            DrawFrequency();
        }

        private void CheckBandFit()
        {
            // Bands are rows 0 to 15 of BandSelect6D, with columns 3 and 4 parsed as inclusive low
            // and high limits in hertz; a non-numeric entry makes int.Parse throw.
            BandFit = false;
            for (int T0 = 0; T0 < 16; T0++)
            {
                // BandLow and BandHigh are global and are left holding the limits of the last row
                // examined.
                AppGlobals.BandLow = int.Parse(AppGlobals.BandSelect6D[T0, 3]);
                AppGlobals.BandHigh = int.Parse(AppGlobals.BandSelect6D[T0, 4]);

                if (AppGlobals.FrequencyAEdit >= AppGlobals.BandLow && AppGlobals.FrequencyAEdit <= AppGlobals.BandHigh)
                {
                    // Set on a match only, so with no matching row CurBandIndex keeps its earlier
                    // value.
                    AppGlobals.CurBandIndex = T0;
                    switch (T0)
                    {
                        case 0:
                            BandFit = true;
                            // Setting T0 to 16 ends the loop after this pass, so the first
                            // matching row among 0 to 14 wins. A match in row 15 leaves BandFit
                            // false and shows orange.
                            T0 = 16;
                            break;
                        case 1:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 2:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 3:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 4:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 5:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 6:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 7:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 8:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 9:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 10:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 11:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 12:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 13:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 14:
                            BandFit = true;
                            T0 = 16;
                            break;
                        case 15:
                            break;
                    }
                }
                // This block runs on every pass, so the final colour and title come from the last
                // row examined: green after a match in rows 0 to 14, orange otherwise. Set always
                // ends up enabled.
                if (BandFit)
                {
                    BackColor = Color.Green;
                    panel1.BackColor = Color.Green;
                    Text = "VFO-A Editor window  -  This frequency is valid!";
                }
                else
                {
                    BackColor = Color.Orange;
                    panel1.BackColor = Color.Orange;
                    Text = "VFO-A Editor window  -  This frequency is valid, but outside the regular band!";
                }
                SaveButton.Enabled = true;
                // Written once per row examined, up to 16 lines per call.
                Console.WriteLine(DateTime.Now.ToString() + " Drawing.");
            }
        }

        // Sending the details to the radio
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // L1Prev is not updated here; the timer does that on its next tick, when it sees
            // FrequencyA has changed.
            AppGlobals.FrequencyA = AppGlobals.FrequencyAEdit;
            // Set to true and never cleared by this form.
            AppGlobals.LoadFrequencyA = true;
            L1Text = AppGlobals.FrequencyAEdit.ToString("D9");
            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
            DrawFrequency();
            CheckBandFit();
        }

        // Reset Manual frequency values and displayed values
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Returns to the value this form last took from FrequencyA, either at opening or after
            // a Save reached the timer.
            AppGlobals.FrequencyAEdit = L1Prev;
            L1Text = AppGlobals.FrequencyAEdit.ToString("D9");
            toolTip.SetToolTip(ResetButton, "Reset the frequency to " + L1Text + " Hz.\r\nCollected when this window was opened or saved.");
            DrawFrequency();
            CheckBandFit();
        }

        // Find charcatercursor position for descipion digits
        private void P1_MouseClick(object sender, MouseEventArgs e)
        {
            // The picture is 140 pixels high, so Y 0 to 69 is the upper half (step up) and 70 and
            // below the lower half (step down).
            if (e.Y < 70)
            {
                DigitClick = 1;
            }
            else
            {
                DigitClick = 10;
            }
            Validate_Frequency();
        }

        private void P2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 2;
            }
            else
            {
                DigitClick = 11;
            }
            Validate_Frequency();
        }

        private void P3_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 3;
            }
            else
            {
                DigitClick = 12;
            }
            Validate_Frequency();
        }

        private void P4_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 4;
            }
            else
            {
                DigitClick = 13;
            }
            Validate_Frequency();
        }

        private void P5_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 5;
            }
            else
            {
                DigitClick = 14;
            }
            Validate_Frequency();
        }

        private void P6_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 6;
            }
            else
            {
                DigitClick = 15;
            }
            Validate_Frequency();
        }

        private void P7_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 7;
            }
            else
            {
                DigitClick = 16;
            }
            Validate_Frequency();
        }

        private void P8_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 8;
            }
            else
            {
                DigitClick = 17;
            }
            Validate_Frequency();
        }

        /// <summary>
        /// Same split for the last digit: steps of plus or minus 1 Hz, with carry or borrow into
        /// the digits to its left.
        /// </summary>
        private void P9_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Y < 70)
            {
                DigitClick = 9;
            }
            else
            {
                DigitClick = 18;
            }
            Validate_Frequency();
        }
    }
}
