/*
 * Shows fifty tone buttons, numbered 0 to 49, and hands the user's pick back through
 * AppGlobals.NewCTCSSIndex before closing itself; Cancel writes 50 instead. UpdateButtons labels
 * each button from AppGlobals.CtcssTable by the two digits in its name and outlines the one equal
 * to AppGlobals.CurCTCSSIndex. It runs once in the constructor and again on each tick of the 500
 * ms UpdateTimer, so the highlight follows later changes to the current index. Position and size
 * are copied into row 6 of AppGlobals.WindowXYWH whenever the form moves or closes in the Normal
 * state.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FenveTec_Remote;
using static FenveTec_Remote.AppGlobals;

namespace FenveTec
{
    public partial class CTCSSSelectForm : System.Windows.Forms.Form
    {
        [DllImport("DwmApi")] // System.Runtime.InteropServices
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A nonzero return is a failed HRESULT, so attribute 19 is tried first and attribute
            // 20 only if that call fails; the result of the second call is ignored.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
        }
        private void CTCSSSelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a Normal window is recorded, so a minimized or maximized form never overwrites
            // the saved bounds with its minimized or maximized values.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[6, 0] = Location.X;
                AppGlobals.WindowXYWH[6, 1] = Location.Y;
                AppGlobals.WindowXYWH[6, 2] = Width;
                AppGlobals.WindowXYWH[6, 3] = Height;
            }
            // Closing by the title bar or Alt+F4 also ends here but writes nothing to
            // NewCTCSSIndex, which keeps whatever value it held before.
            AppGlobals.Program.InfoFormat("CTCSS Select Window is Closed.");
        }
        public CTCSSSelectForm()
        {
            InitializeComponent();
            // Labels and highlights are filled in before the form is first shown, rather than half
            // a second later on the first timer tick.
            UpdateButtons();
            // Focus starts on Cancel, so pressing Enter or Space at once does not pick a tone.
            ActiveControl = CancelButton;
        }
        private void CTCSSSelectForm_LocationChanged(object sender, EventArgs e)
        {
            // Same bookkeeping as on closing, so the stored bounds stay current even if the
            // process ends without a FormClosing event.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[6, 0] = Location.X;
                AppGlobals.WindowXYWH[6, 1] = Location.Y;
                AppGlobals.WindowXYWH[6, 2] = Width;
                AppGlobals.WindowXYWH[6, 3] = Height;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {

            // 50 is one past the highest value any tone button writes (49), which keeps a cancel
            // distinct from every tone choice.
            AppGlobals.NewCTCSSIndex = 50;
            Close();
        }

        /// <summary>
        /// Each tone handler writes the index matching the two digits of its button's name and
        /// closes the form; the designer wires button B00 here.
        /// </summary>
        private void B00_Click(object sender, EventArgs e)
        {

            // Index 0 is the value UpdateButtons reads from the name "B00", so the label on the
            // button and the value written always agree.
            AppGlobals.NewCTCSSIndex = 0;
            Close();
        }

        private void B01_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 1;
            Close();
        }

        private void B02_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 2;
            Close();
        }

        private void B03_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 3;
            Close();
        }

        private void B04_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 4;
            Close();
        }

        private void B05_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 5;
            Close();
        }

        private void B06_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 6;
            Close();
        }

        private void B07_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 7;
            Close();
        }

        private void B08_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 8;
            Close();
        }

        private void B09_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 9;
            Close();
        }
        /// <summary>
        /// From here on handlers carry three-digit names: button B10 is wired to B010_Click, B11 to
        /// B011_Click, and so on up to B49.
        /// </summary>
        private void B010_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 10;
            Close();
        }

        private void B011_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 11;
            Close();
        }

        private void B012_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 12;
            Close();
        }

        private void B013_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 13;
            Close();
        }

        private void B014_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 14;
            Close();
        }

        private void B015_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 15;
            Close();
        }

        private void B016_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 16;
            Close();
        }

        private void B017_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 17;
            Close();
        }

        private void B018_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 18;
            Close();
        }

        private void B019_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 19;
            Close();
        }

        private void B020_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 20;
            Close();
        }

        private void B021_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 21;
            Close();
        }

        private void B022_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 22;
            Close();
        }

        private void B023_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 23;
            Close();
        }

        private void B024_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 24;
            Close();
        }

        private void B025_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 25;
            Close();
        }

        private void B026_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 26;
            Close();
        }

        private void B027_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 27;
            Close();
        }

        private void B028_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 28;
            Close();
        }

        private void B029_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 29;
            Close();
        }
        private void B030_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 30;
            Close();
        }

        private void B031_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 31;
            Close();
        }

        private void B032_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 32;
            Close();
        }

        private void B033_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 33;
            Close();
        }

        private void B034_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 34;
            Close();
        }

        private void B035_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 35;
            Close();
        }

        private void B036_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 36;
            Close();
        }

        private void B037_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 37;
            Close();
        }

        private void B038_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 38;
            Close();
        }

        private void B039_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 39;
            Close();
        }

        private void B040_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 40;
            Close();
        }

        private void B041_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 41;
            Close();
        }

        private void B042_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 42;
            Close();
        }

        private void B043_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 43;
            Close();
        }

        private void B044_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 44;
            Close();
        }

        private void B045_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 45;
            Close();
        }

        private void B046_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 46;
            Close();
        }

        private void B047_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 47;
            Close();
        }

        private void B048_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 48;
            Close();
        }

        /// <summary>
        /// Last tone handler; 49 is the highest index a button can return, matching the highest row
        /// UpdateButtons reads from CtcssTable.
        /// </summary>
        private void B049_Click(object sender, EventArgs e)
        {

            AppGlobals.NewCTCSSIndex = 49;
            Close();
        }
        private void UpdateButtons()
        {
            // P1 holds only the fifty tone buttons, which the direct cast to Button below relies
            // on; adding any other control type to P1 would throw InvalidCastException here.
            for (int i = 0; i < P1.Controls.Count; i += 1)
            {
                Button ToneButton = (Button)P1.Controls[i];
                // Every name in P1 starts with "B", so this test passes for all fifty controls as
                // they stand.
                if (ToneButton.Name.Substring(0, 1).Equals("B"))
                {
                    try
                    {
                        // Characters 1 and 2 of the name give the index: "B23" yields Substring(1,
                        // 2) = "23", so Pos0 = 23. The shared AppGlobals.Pos0 field is overwritten
                        // each pass, so its value after this loop is the index of the last control
                        // in P1.
                        AppGlobals.Pos0 = int.Parse(ToneButton.Name.Substring(1, 2));
                        {
                            // Column 1 of the table row becomes the label, for example row 23
                            // gives CtcssTable[23, 1] followed by " Hz".
                            ToneButton.Text = AppGlobals.CtcssTable[AppGlobals.Pos0, 1] + " Hz";
                            // Exactly one button can match, since each name parses to a distinct
                            // number from 0 to 49; if CurCTCSSIndex is outside that range, no
                            // button is highlighted.
                            if (AppGlobals.Pos0 == AppGlobals.CurCTCSSIndex)
                            {
                                ToneButton.FlatAppearance.BorderColor = Color.Green;
                                ToneButton.FlatAppearance.BorderSize = 3;
                            }
                            else
                            {
                                // Resetting the border on every other button clears the highlight
                                // from a previously current tone when the index changes between
                                // ticks.
                                ToneButton.FlatAppearance.BorderColor = Color.White;
                                ToneButton.FlatAppearance.BorderSize = 1;
                            }
                        }
                    }
                    catch (FormatException)
                    {
                        // Only a non-numeric name is caught; an index beyond the bounds of
                        // CtcssTable would raise IndexOutOfRangeException, which is not handled
                        // here.
                        AppGlobals.Program.InfoFormat("Error Button name converting to Integer");
                    }
                }
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Runs every 500 ms while the form is open, because the designer enables UpdateTimer
            // from the start.
            UpdateButtons();
        }
    }
}
