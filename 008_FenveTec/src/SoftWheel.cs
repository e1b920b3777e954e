/*
 * Turns mouse drags around a knob image, press-and-hold buttons and a step-size list into changes
 * of the shared frequency FrequencyVFOA, clamped to 30000..450000000 and shown as three
 * dot-separated groups of three digits. Each edit clears FrequencyLock and sets FrequencyLoad.
 * While the user is not editing, GetFreqTimer copies MFrequencyVFOA back into FrequencyVFOA every
 * 500 ms. That timer is stopped for the length of a knob drag or a frequency-button hold so it
 * cannot overwrite the edited value. ButtonUpDownTimer replays the click handlers while a button
 * is held, and UpdateTimer re-raises the load flag every 150 ms during a drag.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;

using FenveTec_Remote;
using static FenveTec_Remote.AppGlobals;
using FenveTec;
using FenveTec.Properties;

namespace FenveTec
{
    /// <summary>The soft wheel window, allows the user to select an angle from zero to 359 degrees and then moves by the frequency step size.</summary>
    public partial class SoftWheel : Form
    {
        //---------------------------------------------------------------------------------------------
        /// <summary>Counters for clockwise and counter-clockwise wheel movement.</summary>
        public int RightCnt;
        /// <summary>
        /// Both counters are cleared together whenever either one produces a step, so each step
        /// needs WheelSpeedValue + 1 counted angle changes in one direction.
        /// </summary>
        public int LeftCnt;
        //---------------------------------------------------------------------------------------------
        /// <summary>Conversion factor from radians to degrees.</summary>
        private const double Rad2Deg = 57.29577951308232;
        //---------------------------------------------------------------------------------------------
        /// <summary>Sets a window attribute through the desktop window manager.</summary>
        [DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);
        //---------------------------------------------------------------------------------------------
        /// <summary>Requests a dark title bar from the desktop window manager.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Tries window attribute 19 first with the value 1 as one 4-byte int. Only when that
            // call returns a nonzero result does it try attribute 20 with the same value.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
            {
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
            }
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Center of the wheel picture.</summary>
        public int CenterPos = 178;
        //---------------------------------------------------------------------------------------------
        /// <summary>Image for the Wheel</summary>
        private readonly Image WheelImage = new Bitmap(Resources.WheelKnob);
        //---------------------------------------------------------------------------------------------
        /// <summary>SoftWheel window constructor</summary>
        public SoftWheel()
        {
            // Controls are created here, so every later line that touches a label, combo box or
            // timer must come after this call.
            InitializeComponent();
            TopMost = true;
            Program.InfoFormat("SoftWheel window is Started.");
            // WheelSpeedValue is kept in 0..29 and shown as 1..30. For example, a stored 2 is
            // displayed as "Speed = 3".
            SpeedIndicator.Text = "Speed = " + (WheelSpeedValue + 1);
            // Captures the frequency at window creation so ResetButton_Click can return to it.
            FrequencyVFOAStart = FrequencyVFOA;
            // Assumes FrequencyStr already holds at least nine characters, or Substring throws.
            // For example, "014074000" is shown as "014.074.000".
            FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
            InitalFrequency.Text = "Initial Frequency " + FrequencyText.Text;
            StepComboBox.Items.Clear();
            // StepSelect2D is read as 16 rows: column 0 holds the label shown in the list and
            // column 1 the step value as text.
            for (int xx = 0; xx < 16; xx++)
            {
                StepComboBox.Items.Add(StepSelect2D[xx, 0]);
            }
            StepComboBox.Text = StepSelect2D[FrequencyStepIndex, 0];
            // If the text does not parse, the error is logged and FrequencyStep keeps its previous
            // value.
            try { FrequencyStep = int.Parse(StepSelect2D[FrequencyStepIndex, 1]); }
            catch (FormatException) { Program.InfoFormat("Error converting Step Index text to value."); }
            // The timer is left stopped here. It only runs between a button's MouseDown and
            // MouseUp, and those handlers set its interval.
            ButtonUpDownTimer.Enabled = true;
            ButtonUpDownTimer.Interval = 330;
            ButtonUpDownTimer.Stop();
        }
        //---------------------------------------------------------------------------------------------
        private void SoftWheel_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Geometry is stored only in the Normal state, so minimized or maximized bounds are
            // never saved as the window's position.
            if (WindowState == FormWindowState.Normal)
            {
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 0] = Location.X;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 1] = Location.Y;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 2] = Width;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 3] = Height;
            }
            Program.InfoFormat("SoftWheel window is Closed.");
            // Releases both shared locks so other code is no longer held off by this window.
            SoftWheelLock = false;
            FrequencyLock = false;
        }
        //---------------------------------------------------------------------------------------------
        private void SoftWheel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form, which runs the designer Dispose override and releases the timers
            // and tooltip held in components.
            Dispose();
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Used to store current window Left, top, width and height.</summary>
        private void SoftWheel_LocationChanged(object sender, EventArgs e)
        {
            // Keeps the stored position current on every move, the same way FormClosing does.
            if (WindowState == FormWindowState.Normal)
            {
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 0] = Location.X;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 1] = Location.Y;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 2] = Width;
                WindowXYWH[(int)AppGlobals.Window.SoftWheel, 3] = Height;
            }
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>User change frequency step size with the combo box.</summary>
        private void StepComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the shown text against every label without breaking out of the loop, so a
            // duplicate label would leave the last matching row selected. When nothing matches,
            // the index and step stay as they were.
            for (int step = 0; step < 16; step++)
            {
                if (StepComboBox.Text == StepSelect2D[step, 0])
                {
                    try
                    {
                        FrequencyStepIndex = step;
                        FrequencyStep = int.Parse(StepSelect2D[step, 1]);
                    }
                    catch (FormatException) { Program.InfoFormat("Error converting Step Size text to value."); }
                }
            }
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Update the frequency after a delay</summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Fires every 150 ms while a drag is in progress, so the dragged frequency is
            // requested repeatedly instead of only when the mouse is released.
            FrequencyLock = false;
            FrequencyLoad = true;
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Switch back to Start frequency</summary>
        private void ResetButton_Click(object sender, EventArgs e)
        {
            // Redraws the knob at angle 0 from the unrotated WheelImage.
            Picture.Image = RotateImage(WheelImage, new PointF(CenterPos, CenterPos), 0);
            // Restores the frequency captured in the constructor, then formats and loads it like
            // any other edit.
            FrequencyVFOA = FrequencyVFOAStart;
            FrequencyStr = FrequencyVFOA.ToString("d9");
            FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
            UpdateTimer.Stop();
            FrequencyLock = false;
            FrequencyLoad = true;
        }
        //---------------------------------------------------------------------------------------------
        // Move frequency UP by single Mouse-click
        private void UpButton_Click(object sender, EventArgs e)
        {
            // Called both by the Click event and by FreqUpDownTimer_Tick with null arguments, so
            // it must not use sender or e.
            FrequencyVFOA += FrequencyStep;
            // Clamps the result to 30000..450000000. The upper bound has exactly nine digits, so
            // the "d9" text below always splits into three groups of three.
            if (FrequencyVFOA < 30000)
            {
                FrequencyVFOA = 30000;
            }
            if (FrequencyVFOA > 450000000)
            {
                FrequencyVFOA = 450000000;
            }
            // "d9" pads with leading zeros. For example, 30000 becomes "000030000" and is shown as
            // "000.030.000".
            FrequencyStr = FrequencyVFOA.ToString("d9");
            FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
            FrequencyLock = false;
            FrequencyLoad = true;
        }
        //---------------------------------------------------------------------------------------------
        private void UpButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Sets the shared flags PauseLock and PauseChange for the length of the press. MouseUp
            // clears PauseChange again.
            PauseLock = true;
            PauseChange = true;
            // As in a drag, GetFreqTimer_Tick would overwrite the stepped FrequencyVFOA with
            // MFrequencyVFOA before it is sent. The MouseUp handlers restart it.
            GetFreqTimer.Stop();
            // A 330 ms interval means a held button adds about three steps per second, on top of
            // the single step from the Click event that fires on release.
            ButtonUpDownTimer.Interval = 330;
            ButtonUpDownTimer.Start();
            WheelFreqUpButtonMouseDown = true;
        }
        //---------------------------------------------------------------------------------------------
        private void UpButton_MouseUp(object sender, MouseEventArgs e)
        {
            PauseLock = true;
            PauseChange = false;
            WheelFreqUpButtonMouseDown = false;
            ButtonUpDownTimer.Stop();
            // Restarts frequency polling only after the repeat timer is stopped, so the last
            // stepped value is not overwritten by a tick that arrives while the button is still
            // held.
            GetFreqTimer.Start();
        }
        //---------------------------------------------------------------------------------------------
        // Move frequency DOWN by single Mouse-click
        private void DownButton_Click(object sender, EventArgs e)
        {
            // Mirror of UpButton_Click that subtracts one step, with the same clamp and
            // formatting. It is also called with null arguments from the repeat timer.
            FrequencyVFOA -= FrequencyStep;
            if (FrequencyVFOA < 30000)
            {
                FrequencyVFOA = 30000;
            }
            if (FrequencyVFOA > 450000000)
            {
                FrequencyVFOA = 450000000;
            }
            FrequencyStr = FrequencyVFOA.ToString("d9");
            FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
            FrequencyLock = false;
            FrequencyLoad = true;
        }
        //---------------------------------------------------------------------------------------------
        private void DownButton_MouseDown(object sender, MouseEventArgs e)
        {
            PauseLock = true;
            PauseChange = true;
            // Stops polling so the held-button steps are not replaced by MFrequencyVFOA, as in
            // UpButton_MouseDown.
            GetFreqTimer.Stop();
            ButtonUpDownTimer.Interval = 330;
            ButtonUpDownTimer.Start();
            WheelFreqDownButtonMouseDown = true;
        }
        //---------------------------------------------------------------------------------------------
        private void DownButton_MouseUp(object sender, MouseEventArgs e)
        {
            PauseLock = true;
            PauseChange = false;
            WheelFreqDownButtonMouseDown = false;
            // Stops the repeats and resumes polling. PauseLock stays true and only PauseChange is
            // cleared.
            ButtonUpDownTimer.Stop();
            GetFreqTimer.Start();
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Used for Up down buttons.</summary>
        private void FreqUpDownTimer_Tick(object sender, EventArgs e)
        {
            // One timer serves all four buttons. Each tick fires the handler of every button whose
            // held flag is set.
            if (WheelFreqUpButtonMouseDown) { UpButton_Click(null, null); }
            if (WheelFreqDownButtonMouseDown) { DownButton_Click(null, null); }
            if (WheelSpeedUpButtonMouseDown) { SpeedUpButton_Click(null, null); }
            if (WheelSpeedDownButtonMouseDown) { SpeedDownButton_Click(null, null); }
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Change character to Speed Up</summary>
        private void SpeedUpButton_Click(object sender, EventArgs e)
        {
            // A lower WheelSpeedValue means fewer counted angle changes per step. The value stops
            // at 0, which is shown as 1.
            WheelSpeedValue--;
            if (WheelSpeedValue < 0)
            {
                WheelSpeedValue = 0;
            }
            SpeedIndicator.Text = "Speed = " + (WheelSpeedValue + 1);
        }
        //---------------------------------------------------------------------------------------------
        private void SpeedUpButton_MouseDown(object sender, MouseEventArgs e)
        {
            // The speed buttons repeat faster, every 160 ms. They leave GetFreqTimer running
            // because they do not change the frequency.
            ButtonUpDownTimer.Interval = 160;
            ButtonUpDownTimer.Start();
            WheelSpeedUpButtonMouseDown = true;
        }
        //---------------------------------------------------------------------------------------------
        private void SpeedUpButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag before stopping the timer keeps a pending tick from repeating this
            // button.
            WheelSpeedUpButtonMouseDown = false;
            ButtonUpDownTimer.Stop();
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Change character to Speed Down</summary>
        private void SpeedDownButton_Click(object sender, EventArgs e)
        {
            // A higher WheelSpeedValue requires more counted angle changes per step. The value
            // stops at 29, which is shown as 30.
            WheelSpeedValue++;
            if (WheelSpeedValue > 29)
            {
                WheelSpeedValue = 29;
            }
            SpeedIndicator.Text = "Speed = " + (WheelSpeedValue + 1);
        }
        //---------------------------------------------------------------------------------------------
        private void SpeedDownButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses the same 160 ms repeat as SpeedUpButton_MouseDown.
            ButtonUpDownTimer.Interval = 160;
            ButtonUpDownTimer.Start();
            WheelSpeedDownButtonMouseDown = true;
        }
        //---------------------------------------------------------------------------------------------
        private void SpeedDownButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the repeat started in SpeedDownButton_MouseDown.
            WheelSpeedDownButtonMouseDown = false;
            ButtonUpDownTimer.Stop();
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Used to calculate an angle when using mouse.</summary>
        public void Picture_MouseMove(object sender, MouseEventArgs e)
        {
            // Mouse button pressed and dragging within the picture window  mouse over PIC
            if (e.Button == MouseButtons.Left)
            {
                // Polling pauses while the left button drags, and Picture_MouseUp restarts it.
                GetFreqTimer.Stop();

                // CenterPos 178 is half of the 356-pixel picture. Atan2 gives -180..180 degrees,
                // so the angle ranges over 90..450: directly above the center gives 90+270=360,
                // left gives 270, below gives 180, and right gives 450 or about 90. Clockwise
                // movement on screen raises the value, except where it passes the right-hand side.
                Current_Angle = (float)(Math.Round(Math.Atan2((CenterPos - e.Y), (CenterPos - e.X)) * Rad2Deg) + 270);
                // Only change if there is a new angle
                if (Previous_Angle != Current_Angle)
                {
                    // Starts the periodic load on the first new angle of a drag. Picture_MouseUp
                    // stops it.
                    if (!UpdateTimer.Enabled) { UpdateTimer.Start(); }

                    // Values above 360 have 359 subtracted before display. For example, 450 is
                    // shown as "091".
                    if (Current_Angle > 360) { Temp1Str = ((int)Current_Angle - 359).ToString("d3"); } else { Temp1Str = ((int)Current_Angle).ToString("d3"); }
                    WheelAngle.Text = "Angle " + Temp1Str;
                    // The window title shows the active state during a drag, and Picture_MouseUp
                    // resets it.
                    Text = "SoftWheel is active, updates every ±" + (WheelSpeedValue + 1) + " degrees.";

                    // move in the counter-clockwise direction
                    if (Previous_Angle > Current_Angle) { LeftCnt++; }
                    // With WheelSpeedValue 2, the third counted counter-clockwise change lowers
                    // the frequency by one step and clears both counters. Counts are not cleared
                    // on a change of direction alone.
                    if (LeftCnt > WheelSpeedValue)
                    {
                        Previous_Angle = Current_Angle;
                        FrequencyVFOA -= FrequencyStep;
                        LeftCnt = 0;
                        RightCnt = 0;
                    }

                    // move in the clockwise Direction
                    if (Current_Angle > Previous_Angle) { RightCnt++; }
                    // Same rule for clockwise changes. Because both counters were cleared above,
                    // at most one of the two steps can fire for a given move.
                    if (RightCnt > WheelSpeedValue)
                    {
                        Previous_Angle = Current_Angle;
                        FrequencyVFOA += FrequencyStep;
                        RightCnt = 0;
                        LeftCnt = 0;
                    }
                    // Always records the angle so the next move is compared with this one, whether
                    // or not a step fired.
                    Previous_Angle = Current_Angle;

                    // Each move rotates the pristine WheelImage to the absolute angle, so
                    // rotations never accumulate. The previous bitmap is disposed after it has
                    // been replaced in the control.
                    Image oldImage = Picture.Image;
                    Picture.Image = RotateImage(WheelImage, new PointF(CenterPos, CenterPos), Current_Angle);
                    oldImage?.Dispose();

                    // Uses the same 30000..450000000 clamp as the button handlers, applied after
                    // any step.
                    if (FrequencyVFOA < 30000)
                    {
                        FrequencyVFOA = 30000;
                    }
                    if (FrequencyVFOA > 450000000)
                    {
                        FrequencyVFOA = 450000000;
                    }
                    // Updates only the display here. The actual load request comes from
                    // UpdateTimer ticks and the final request in Picture_MouseUp.
                    FrequencyStr = FrequencyVFOA.ToString("d9");
                    FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
                }
            }
        }
        //---------------------------------------------------------------------------------------------
        private void Picture_MouseDown(object sender, MouseEventArgs e)
        {
            // Sets the same shared pause flags as the frequency buttons' MouseDown handlers.
            PauseLock = true;
            PauseChange = true;
        }
        //---------------------------------------------------------------------------------------------
        private void Picture_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the drag by restarting polling, stopping the periodic load and requesting one
            // final load of the last dragged value.
            PauseLock = true;
            PauseChange = false;

            GetFreqTimer.Start();

            Text = "SoftWheel window is now inactive.";
            UpdateTimer.Stop();
            FrequencyLock = false;
            FrequencyLoad = true;
        }
        //---------------------------------------------------------------------------------------------
        private void Picture_MouseEnter(object sender, EventArgs e)
        {
            // Make sure the form has focus, key events will now be processed
            Activate();
        }
        //---------------------------------------------------------------------------------------------
        private void SoftWheel_MouseEnter(object sender, EventArgs e)
        {
            // Make sure the form has focus, key events will now be processed
            Activate();
        }
        //---------------------------------------------------------------------------------------------
        /// <summary>Used to rotate the image</summary>
        public Bitmap RotateImage(Image image, PointF offset, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            // Creates a new bitmap the size of the source, so corners that rotate outside it are
            // clipped. The caller owns the returned bitmap.
            var rotatedBmp = new Bitmap(image.Width, image.Height);
            rotatedBmp.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            Graphics g = Graphics.FromImage(rotatedBmp);
            // Translating to the offset, rotating and translating back turns the drawing about the
            // offset point instead of the top-left corner. A positive angle turns clockwise on
            // screen.
            g.TranslateTransform(offset.X, offset.Y);
            g.RotateTransform(angle);
            g.TranslateTransform(-offset.X, -offset.Y);
            g.DrawImage(image, new PointF(0, 0));
            return rotatedBmp;
        }
        //---------------------------------------------------------------------------------------------
        private void GetFreqTimer_Tick(object sender, EventArgs e)
        {
            // Replaces any local value with MFrequencyVFOA every 500 ms, which is why drags and
            // frequency-button holds stop this timer first.
            FrequencyVFOA = MFrequencyVFOA;
            FrequencyStr = MFrequencyVFOA.ToString("d9");
            FrequencyText.Text = FrequencyStr.Substring(0, 3) + "." + FrequencyStr.Substring(3, 3) + "." + FrequencyStr.Substring(6, 3);
        }
    }
}
