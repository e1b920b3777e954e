/*
 * Edits, saves and triggers five CW text messages and five recorded voice messages by exchanging
 * values and request flags with the shared AppGlobals state, which code elsewhere acts on. Button
 * handlers only set flags such as CWText1Save, Voice1StartRec or MOX_Active and change colours. A
 * recording or playback run goes through StartTimer_Option, which locks the message controls and
 * starts a stopwatch. It ends in StopTimer_Option, reached from a Stop button or from
 * ClockTimer_Tick after 20 seconds or once AppGlobals.Play_Stopped is set. ActiveMessage ties a
 * Stop click to the message number that was started.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'KeyerForm' is unsupported on: 'ios', 'maccatalyst', 'tvos'
    public partial class KeyerForm : Form
    {
        /// <summary>
        /// Native desktop window manager call, used only in OnHandleCreated to set a window
        /// attribute on this form's handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Runs the attribute call after the window handle exists, so the native call always gets a
        /// valid handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            // The base call must come first: it creates the handle that Handle returns and raises
            // the HandleCreated event.
            base.OnHandleCreated(e);
            // A nonzero return is a failure code from the native call, so attribute id 20 is tried
            // only when id 19 was rejected; both are sent the value 1 as a single 4-byte int.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
        }

        /// <summary>
        /// Appended to every saved text, so the stored value always ends in spaces. For example,
        /// "CQ" is stored as "CQ" followed by these spaces, and UpdateTimer_Tick's Trim() gives
        /// back "CQ".
        /// </summary>
        private string Filler = "                                                  ";

        /// <summary>
        /// Last elapsed time read from Watch1 by ClockTimer_Tick and shown in TimerLabel.
        /// </summary>
        TimeSpan PastTime1;
        /// <summary>
        /// Measures the current recording or playback run. StartTimer_Option starts it, and
        /// StopTimer_Option stops and resets it to zero.
        /// </summary>
        System.Diagnostics.Stopwatch Watch1 = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Voice message number 1 to 5 of the running record or play action, or 0 when none is
        /// active. A Stop click with 0 raises no stop flag.
        /// </summary>
        int ActiveMessage;

        public KeyerForm()
        {
            // Must run before any control is touched below, because it creates every control the
            // constructor uses.
            InitializeComponent();

            AppGlobals.Program.InfoFormat("Text/Voice message - Edit/Record/Play selection window is started.");

            // The check boxes only mirror the enabled flags: no handler writes their state back to
            // AppGlobals.
            checkBox1.Checked = AppGlobals.CWText1Enabled;
            checkBox2.Checked = AppGlobals.CWText2Enabled;
            checkBox3.Checked = AppGlobals.CWText3Enabled;
            checkBox4.Checked = AppGlobals.CWText4Enabled;
            checkBox5.Checked = AppGlobals.CWText5Enabled;


            // Each option button's border shows the current global flag: green when on, red when
            // off.
            if (AppGlobals.MOX_On_Off) MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            else MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;

            if (AppGlobals.VOX_On_Off) VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            else VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;

            if (AppGlobals.BKIN_On_Off) BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
            else BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;

            if (AppGlobals.REMAUD_On_Off) REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Green;
            else REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Red;


            // Starting focus goes to the Close button rather than the first text box.
            ActiveControl = CancelButton;
        }

        /// <summary>
        /// Saves the window bounds one last time and stops the stopwatch as the form closes.
        /// </summary>
        private void KeyerForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only normal-state bounds are stored, so a minimized or maximized size never replaces
            // the remembered position. Row 15 of WindowXYWH belongs to this window and holds X, Y,
            // width and height in columns 0 to 3.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[15, 0] = Location.X;
                AppGlobals.WindowXYWH[15, 1] = Location.Y;
                AppGlobals.WindowXYWH[15, 2] = this.Width;
                AppGlobals.WindowXYWH[15, 3] = this.Height;
            }
            Watch1.Stop();
            AppGlobals.Program.InfoFormat("Text/Voice message - Edit/Record/Play selection window is closed.");
        }

        /// <summary>
        /// Keeps row 15 of WindowXYWH current while the window is moved, under the same
        /// normal-state rule as on closing.
        /// </summary>
        private void KeyerForm_LocationChanged(object sender, System.EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[15, 0] = Location.X;
                AppGlobals.WindowXYWH[15, 1] = Location.Y;
                AppGlobals.WindowXYWH[15, 2] = this.Width;
                AppGlobals.WindowXYWH[15, 3] = this.Height;
            }
        }
        /// <summary>
        /// Loads the stored texts into the boxes once, on the first 500 ms tick, trimming the
        /// padding spaces added on save.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            CWText1.Text = AppGlobals.CWText1.Trim();
            CWText2.Text = AppGlobals.CWText2.Trim();
            CWText3.Text = AppGlobals.CWText3.Trim();
            CWText4.Text = AppGlobals.CWText4.Trim();
            CWText5.Text = AppGlobals.CWText5.Trim();

            // Turning itself off means later ticks cannot overwrite what the user is typing.
            UpdateTimer.Enabled = false;
        }

        /// <summary>
        /// Clears only the text boxes. Nothing in AppGlobals changes until one of the Save buttons
        /// is pressed.
        /// </summary>
        private void DeleteAllButton_Click(object sender, EventArgs e)
        {
            CWText1.Text = "";
            CWText2.Text = "";
            CWText3.Text = "";
            CWText4.Text = "";
            CWText5.Text = "";
        }

        /// <summary>
        /// Stores all five boxes, padded with Filler, and raises every save flag so each text is
        /// handed on.
        /// </summary>
        private void SaveAllButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText1 = CWText1.Text + Filler;
            AppGlobals.CWText2 = CWText2.Text + Filler;
            AppGlobals.CWText3 = CWText3.Text + Filler;
            AppGlobals.CWText4 = CWText4.Text + Filler;
            AppGlobals.CWText5 = CWText5.Text + Filler;
            AppGlobals.CWText1Save = true;
            AppGlobals.CWText2Save = true;
            AppGlobals.CWText3Save = true;
            AppGlobals.CWText4Save = true;
            AppGlobals.CWText5Save = true;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each single Save button stores and flags only its own message number; the other four are
        /// left unchanged.
        /// </summary>
        private void Text1SaveButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText1 = CWText1.Text + Filler;
            AppGlobals.CWText1Save = true;
        }
        private void Text2SaveButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText2 = CWText2.Text + Filler;
            AppGlobals.CWText2Save = true;
        }
        private void Text3SaveButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText3 = CWText3.Text + Filler;
            AppGlobals.CWText3Save = true;
        }
        private void Text4SaveButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText4 = CWText4.Text + Filler;
            AppGlobals.CWText4Save = true;
        }
        private void Text5SaveButton_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText5 = CWText5.Text + Filler;
            AppGlobals.CWText5Save = true;
        }

        /// <summary>
        /// Raises the play request for text 1 only. This handler does not check the enabled check
        /// box or whether the text was saved.
        /// </summary>
        private void PlayTextButton1_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText1Play = true;
        }
        private void PlayTextButton2_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText2Play = true;
        }
        private void PlayTextButton3_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText3Play = true;
        }
        private void PlayTextButton4_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText4Play = true;
        }
        private void PlayTextButton5_Click(object sender, EventArgs e)
        {
            AppGlobals.CWText5Play = true;
        }

        /// <summary>
        /// The border is set to the opposite of MOX_On_Off, but the flag itself is not changed
        /// here; MOX_Active is raised for code elsewhere to act on. Two clicks before the flag
        /// changes leave the same colour.
        /// </summary>
        private void MoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.MOX_On_Off) MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            else MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            AppGlobals.MOX_Active = true;
        }
        private void VoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.VOX_On_Off) VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            else VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            AppGlobals.VOX_Active = true;
        }
        private void BKINOnOffButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.BKIN_On_Off) BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;
            else BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
            AppGlobals.BKIN_Active = true;
        }
        private void REMAUDIOOnOffbutton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.REMAUD_On_Off) REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Red;
            else REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Green;
            AppGlobals.REMAUD_Active = true;
        }


        /// <summary>
        /// Each Start Record button stores its number in ActiveMessage, so StopRecButton_Click can
        /// raise the matching stop flag.
        /// </summary>
        private void StartRecButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            AppGlobals.Voice1StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            AppGlobals.Voice2StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            AppGlobals.Voice3StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            AppGlobals.Voice4StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            AppGlobals.Voice5StartRec = true;
            StartTimer_RecOption();
        }


        /// <summary>
        /// Play_Counter is reset to 0 before the play request is raised, so each playback starts
        /// with a fresh count.
        /// </summary>
        private void PlayVoiceButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            AppGlobals.Play_Counter = 0;
            AppGlobals.Voice1StartPlay = true;
            StartTimer_PlayOption();
        }
        private void PlayVoiceButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            AppGlobals.Play_Counter = 0;
            AppGlobals.Voice2StartPlay = true;
            StartTimer_PlayOption();
        }
        private void PlayVoiceButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            AppGlobals.Play_Counter = 0;
            AppGlobals.Voice3StartPlay = true;
            StartTimer_PlayOption();
        }
        private void PlayVoiceButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            AppGlobals.Play_Counter = 0;
            AppGlobals.Voice4StartPlay = true;
            StartTimer_PlayOption();
        }
        private void PlayVoiceButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            AppGlobals.Play_Counter = 0;
            AppGlobals.Voice5StartPlay = true;
            StartTimer_PlayOption();
        }

        /// <summary>
        /// Ends the run and then raises the stop-record flag for ActiveMessage. With ActiveMessage
        /// 0 no case matches and only the controls are reset.
        /// </summary>
        private void StopRecButton_Click(object sender, EventArgs e)
        {
            StopTimer_Option();

            switch (ActiveMessage)
            {
                case 1:
                    AppGlobals.Voice1StopRec = true;
                    break;
                case 2:
                    AppGlobals.Voice2StopRec = true;
                    break;
                case 3:
                    AppGlobals.Voice3StopRec = true;
                    break;
                case 4:
                    AppGlobals.Voice4StopRec = true;
                    break;
                case 5:
                    AppGlobals.Voice5StopRec = true;
                    break;
            }
            // Puts back the white, thin border that StartTimer_RecOption replaced with a green
            // one.
            StopRecButton.FlatAppearance.BorderColor = Color.White;
            StopRecButton.FlatAppearance.BorderSize = 1;
            ActiveMessage = 0;
        }
        /// <summary>
        /// Same sequence as StopRecButton_Click, but it raises the stop-play flag for the active
        /// message.
        /// </summary>
        private void StopPlayButton_Click(object sender, EventArgs e)
        {
            StopTimer_Option();

            switch (ActiveMessage)
            {
                case 1:
                    AppGlobals.Voice1StopPlay = true;
                    break;
                case 2:
                    AppGlobals.Voice2StopPlay = true;
                    break;
                case 3:
                    AppGlobals.Voice3StopPlay = true;
                    break;
                case 4:
                    AppGlobals.Voice4StopPlay = true;
                    break;
                case 5:
                    AppGlobals.Voice5StopPlay = true;
                    break;
            }
            StopPlayButton.FlatAppearance.BorderColor = Color.White;
            StopPlayButton.FlatAppearance.BorderSize = 1;
            ActiveMessage = 0;
        }

        /// <summary>
        /// Stop Play is disabled while recording, so only Stop Recording can end this run; its
        /// green, thicker border marks it as the button to press.
        /// </summary>
        private void StartTimer_RecOption()
        {
            StopPlayButton.Enabled = false;
            StopRecButton.FlatAppearance.BorderColor = Color.Green;
            StopRecButton.FlatAppearance.BorderSize = 2;
            StartTimer_Option();
        }
        /// <summary>
        /// The mirror of StartTimer_RecOption for playback: Stop Recording is disabled and Stop
        /// Playing is highlighted.
        /// </summary>
        private void StartTimer_PlayOption()
        {
            StopRecButton.Enabled = false;
            StopPlayButton.FlatAppearance.BorderColor = Color.Green;
            StopPlayButton.FlatAppearance.BorderSize = 2;
            StartTimer_Option();
        }
        /// <summary>
        /// Shared start of a run: it clears the two play-state flags, starts timing and locks every
        /// message control.
        /// </summary>
        private void StartTimer_Option()
        {
            // Play_Stopped is cleared first because ClockTimer_Tick ends the run as soon as it
            // reads it as true.
            AppGlobals.Play_Stopped = false;
            AppGlobals.Play_Active = false;

            // Watch1 was reset by the last StopTimer_Option, so each run starts counting from
            // zero.
            Watch1.Start();
            ClockTimer.Start();

            PlayVoiceButton1.Enabled = false;
            PlayVoiceButton2.Enabled = false;
            PlayVoiceButton3.Enabled = false;
            PlayVoiceButton4.Enabled = false;
            PlayVoiceButton5.Enabled = false;
            StartRecButton1.Enabled = false;
            StartRecButton2.Enabled = false;
            StartRecButton3.Enabled = false;
            StartRecButton4.Enabled = false;
            StartRecButton5.Enabled = false;
            CWText1.Enabled = false;
            CWText2.Enabled = false;
            CWText3.Enabled = false;
            CWText4.Enabled = false;
            CWText5.Enabled = false;
            Text1SaveButton.Enabled = false;
            Text2SaveButton.Enabled = false;
            Text3SaveButton.Enabled = false;
            Text4SaveButton.Enabled = false;
            Text5SaveButton.Enabled = false;
            PlayTextButton1.Enabled = false;
            PlayTextButton2.Enabled = false;
            PlayTextButton3.Enabled = false;
            PlayTextButton4.Enabled = false;
            PlayTextButton5.Enabled = false;
            DeleteAllButton.Enabled = false;
            SaveAllButton.Enabled = false;

            // The Rem-Audio button is not in this list and stays usable during a run.
            MoxOnOffButton.Enabled = false;
            VoxOnOffButton.Enabled = false;
            BKINOnOffButton.Enabled = false;
        }

        /// <summary>
        /// Reverses StartTimer_Option: it stops and zeroes the stopwatch, stops ticking and
        /// re-enables both Stop buttons and all locked controls.
        /// </summary>
        private void StopTimer_Option()
        {
            Watch1.Stop();
            // Reset sets Elapsed back to zero for the next run; TimerLabel keeps the last value
            // shown.
            Watch1.Reset();
            ClockTimer.Stop();

            StopPlayButton.Enabled = true;
            PlayVoiceButton1.Enabled = true;
            PlayVoiceButton2.Enabled = true;
            PlayVoiceButton3.Enabled = true;
            PlayVoiceButton4.Enabled = true;
            PlayVoiceButton5.Enabled = true;

            StopRecButton.Enabled = true;
            StartRecButton1.Enabled = true;
            StartRecButton2.Enabled = true;
            StartRecButton3.Enabled = true;
            StartRecButton4.Enabled = true;
            StartRecButton5.Enabled = true;
            CWText1.Enabled = true;
            CWText2.Enabled = true;
            CWText3.Enabled = true;
            CWText4.Enabled = true;
            CWText5.Enabled = true;
            Text1SaveButton.Enabled = true;
            Text2SaveButton.Enabled = true;
            Text3SaveButton.Enabled = true;
            Text4SaveButton.Enabled = true;
            Text5SaveButton.Enabled = true;
            PlayTextButton1.Enabled = true;
            PlayTextButton2.Enabled = true;
            PlayTextButton3.Enabled = true;
            PlayTextButton4.Enabled = true;
            PlayTextButton5.Enabled = true;
            DeleteAllButton.Enabled = true;
            SaveAllButton.Enabled = true;

            MoxOnOffButton.Enabled = true;
            VoxOnOffButton.Enabled = true;
            BKINOnOffButton.Enabled = true;

            // Both Stop borders go back to white and thin, whichever one was highlighted.
            StopRecButton.FlatAppearance.BorderColor = Color.White;
            StopRecButton.FlatAppearance.BorderSize = 1;
            StopPlayButton.FlatAppearance.BorderColor = Color.White;
            StopPlayButton.FlatAppearance.BorderSize = 1;
        }


        /// <summary>
        /// Refreshes the elapsed-time label and ends the run at the time limit or when playback
        /// reports it has stopped.
        /// </summary>
        private void ClockTimer_Tick(object sender, System.EventArgs e)
        {
            PastTime1 = Watch1.Elapsed;
            // Shows whole seconds as two digits and tenths from the milliseconds. For example,
            // 7.34 s gives Seconds 7 and Milliseconds 340, so 340 / 100 = 3 and the label reads
            // "Sec 07.3".
            TimerLabel.Text = $"Sec " + PastTime1.Seconds.ToString("D2") + "." + (PastTime1.Milliseconds / 100).ToString();
            // Seconds exceeds 19 at 20.0 s, which ends any run at 20 seconds. This path only calls
            // StopTimer_Option: it raises no stop flag and leaves ActiveMessage set.
            if (PastTime1.Seconds > 19 || AppGlobals.Play_Stopped)
            {
                StopTimer_Option();
            }
        }
        private void TimerLabel_Click(object sender, EventArgs e)
        {

        }
    }
}
