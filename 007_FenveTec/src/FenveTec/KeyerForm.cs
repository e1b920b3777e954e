/*
 * Lets the user edit five CW text messages and record or play five voice messages, acting only by
 * writing texts and one-shot request flags into FenveTec_Remote.Gl. The constructor copies the
 * current on/off states from Gl into checkbox states and button borders, and UpdateTimer loads the
 * stored texts into the boxes once, half a second after start. A voice action sets ActiveMessage,
 * raises a start flag and calls StartTimer_Option, which locks most controls and runs Watch1 and
 * ClockTimer. A stop button or ClockTimer's 20-second limit calls StopTimer_Option to unlock them
 * again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FenveTec
{
    /// <summary>
    /// Window for editing, saving and sending five CW text messages, and for recording and playing
    /// five voice messages. It does not talk to the transceiver itself. It only sets request flags
    /// and texts in FenveTec_Remote.Gl for the rest of the program to act on.
    /// </summary>
    public class KeyerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Last elapsed time read from Watch1, kept only for the label text and the stop check in
        /// ClockTimer_Tick.
        /// </summary>
        private TimeSpan PastTime1;
        /// <summary>
        /// Voice slot 1 to 5 that the stop handlers send their request for; 0 after a stop, and the
        /// stop switches then set no flag.
        /// </summary>
        private int ActiveMessage;
        private IContainer components;
        private Button CancelButton;
        private ToolTip toolTip;
        private TextBox CWText1;
        private Label label1;
        private Button Text1SaveButton;
        private Button Text2SaveButton;
        private Label label2;
        private TextBox CWText2;
        private Button Text3SaveButton;
        private Label label3;
        private TextBox CWText3;
        private Button Text4SaveButton;
        private Label label4;
        private TextBox CWText4;
        private Button Text5SaveButton;
        private Label label5;
        private TextBox CWText5;
        /// <summary>
        /// Enabled with a 500 ms interval in InitializeComponent and switched off by its own first
        /// tick, so it fires once.
        /// </summary>
        private System.Windows.Forms.Timer UpdateTimer;
        private Button SaveAllButton;
        private Button DeleteAllButton;
        private CheckBox CWText1Enabled_Cb;
        private CheckBox CWText2Enabled_Cb;
        private CheckBox CWText3Enabled_Cb;
        private CheckBox CWText4Enabled_Cb;
        private CheckBox CWText5Enabled_Cb;
        private Button PlayTextButton1;
        private Button PlayVoiceButton1;
        private Button PlayTextButton2;
        private Button PlayTextButton3;
        private Button PlayTextButton4;
        private Button PlayTextButton5;
        private Button PlayVoiceButton2;
        private Button PlayVoiceButton3;
        private Button PlayVoiceButton4;
        private Button PlayVoiceButton5;
        private Panel TimerPanel;
        private Button StartRecButton1;
        private Button StartRecButton2;
        private Button StartRecButton3;
        private Button StartRecButton4;
        private Button StartRecButton5;
        private Button StopRecButton;
        private Button MoxOnOffButton;
        private Button BKINOnOffButton;
        private Button VoxOnOffButton;
        /// <summary>
        /// Runs at the default WinForms interval of 100 ms, so the label updates about ten times a
        /// second while a voice action runs.
        /// </summary>
        private System.Windows.Forms.Timer ClockTimer;
        private Label TimerLabel;
        private Button StopPlayButton;
        private Panel panel1;
        private Button REMAUDIOOnOffbutton;
        /// <summary>
        /// Fifty spaces appended to every saved text. For example "CQ" is stored as "CQ" plus 50
        /// spaces, 52 characters, and UpdateTimer_Tick trims it back to "CQ".
        /// </summary>
        private string Filler = "                                                  ";
        /// <summary>
        /// Started by StartTimer_Option and stopped and reset by StopTimer_Option, so each
        /// recording or playback is timed from zero.
        /// </summary>
        private Stopwatch Watch1 = new Stopwatch();

        /// <summary>
        /// The checkboxes are set only here, and no handler writes them back to Gl, so they only
        /// show the stored enabled states.
        /// </summary>
        public KeyerForm()
        {
            InitializeComponent();
            FenveTec_Remote.Gl.Program.InfoFormat("Text/Voice message - Edit/Record/Play selection window is started.");

            CWText1Enabled_Cb.Checked = FenveTec_Remote.Gl.CWText1Enabled;
            CWText2Enabled_Cb.Checked = FenveTec_Remote.Gl.CWText2Enabled;
            CWText3Enabled_Cb.Checked = FenveTec_Remote.Gl.CWText3Enabled;
            CWText4Enabled_Cb.Checked = FenveTec_Remote.Gl.CWText4Enabled;
            CWText5Enabled_Cb.Checked = FenveTec_Remote.Gl.CWText5Enabled;

            // Green marks an option that is on and red one that is off, replacing the DarkOrange
            // border set in InitializeComponent.
            if (FenveTec_Remote.Gl.MOX_On_Off == true)
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            else
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            
            if (FenveTec_Remote.Gl.VOX_On_Off== true)
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            else
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            
            if (FenveTec_Remote.Gl.BKIN_On_Off == true)
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            else
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            if (FenveTec_Remote.Gl.REMAUD_On_Off == true)
            {
                REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Green;
            }
            else
            {
                REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Red;
            }
            // Gives initial focus to the Close button rather than to the first text box.
            ActiveControl = CancelButton;
        }

        /// <summary>
        /// Saves the window bounds to row 15 of WindowXYWH as X, Y, width and height, but only in
        /// the Normal state.
        /// </summary>
        private void KeyerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                FenveTec_Remote.Gl.WindowXYWH[15, 0] = Location.X;
                FenveTec_Remote.Gl.WindowXYWH[15, 1] = Location.Y;
                FenveTec_Remote.Gl.WindowXYWH[15, 2] = Width;
                FenveTec_Remote.Gl.WindowXYWH[15, 3] = Height;
            }
            Watch1.Stop();
            FenveTec_Remote.Gl.Program.InfoFormat("Text/Voice message - Edit/Record/Play selection window is closed.");
        }

        private void KeyerForm_LocationChanged(object sender, EventArgs e)
        {//Remember the location of the window at moving.
            // Width and height are saved too, though MinimumSize equals MaximumSize, so they are
            // the same each time.
            if (WindowState == FormWindowState.Normal)
            {
                FenveTec_Remote.Gl.WindowXYWH[15, 0] = Location.X;
                FenveTec_Remote.Gl.WindowXYWH[15, 1] = Location.Y;
                FenveTec_Remote.Gl.WindowXYWH[15, 2] = Width;
                FenveTec_Remote.Gl.WindowXYWH[15, 3] = Height;
            }
        }

        /// <summary>
        /// Stripping the Filler padding here matches the padding the Save handlers add. Trim also
        /// drops leading spaces. Anything typed in the first 500 ms is overwritten.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            CWText1.Text = FenveTec_Remote.Gl.CWText1.Trim();
            CWText2.Text = FenveTec_Remote.Gl.CWText2.Trim();
            CWText3.Text = FenveTec_Remote.Gl.CWText3.Trim();
            CWText4.Text = FenveTec_Remote.Gl.CWText4.Trim();
            CWText5.Text = FenveTec_Remote.Gl.CWText5.Trim();
            // Switching the timer off makes this a one-time load; later changes to the Gl texts
            // are not shown.
            UpdateTimer.Enabled = false;
        }

        /// <summary>
        /// Clears only the boxes; the stored texts in Gl keep their values until a Save button is
        /// pressed.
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
        /// Writes all five padded texts and raises all five save requests, even for boxes the user
        /// did not change.
        /// </summary>
        private void SaveAllButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText1 = CWText1.Text + Filler;
            FenveTec_Remote.Gl.CWText2 = CWText2.Text + Filler;
            FenveTec_Remote.Gl.CWText3 = CWText3.Text + Filler;
            FenveTec_Remote.Gl.CWText4 = CWText4.Text + Filler;
            FenveTec_Remote.Gl.CWText5 = CWText5.Text + Filler;
            FenveTec_Remote.Gl.CWText1Save = true;
            FenveTec_Remote.Gl.CWText2Save = true;
            FenveTec_Remote.Gl.CWText3Save = true;
            FenveTec_Remote.Gl.CWText4Save = true;
            FenveTec_Remote.Gl.CWText5Save = true;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies box 1 into Gl with padding and raises its save request; the other four Save
        /// handlers do the same for their slots.
        /// </summary>
        private void Text1SaveButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText1 = CWText1.Text + Filler;
            FenveTec_Remote.Gl.CWText1Save = true;
        }

        private void Text2SaveButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText2 = CWText2.Text + Filler;
            FenveTec_Remote.Gl.CWText2Save = true;
        }

        private void Text3SaveButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText3 = CWText3.Text + Filler;
            FenveTec_Remote.Gl.CWText3Save = true;
        }

        private void Text4SaveButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText4 = CWText4.Text + Filler;
            FenveTec_Remote.Gl.CWText4Save = true;
        }

        private void Text5SaveButton_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText5 = CWText5.Text + Filler;
            FenveTec_Remote.Gl.CWText5Save = true;
        }

        /// <summary>
        /// Only raises a play request. Edits still in a box reach Gl only through a Save button.
        /// </summary>
        private void PlayTextButton1_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText1Play = true;
        }

        private void PlayTextButton2_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText2Play = true;
        }

        private void PlayTextButton3_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText3Play = true;
        }

        private void PlayTextButton4_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText4Play = true;
        }

        private void PlayTextButton5_Click(object sender, EventArgs e)
        {
            FenveTec_Remote.Gl.CWText5Play = true;
        }

        /// <summary>
        /// The border is set from Gl.MOX_On_Off before the toggle is acted on. For example, with
        /// MOX_On_Off true a click turns the border red and sets MOX_Active; MOX_On_Off itself is
        /// not changed here.
        /// </summary>
        private void MoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (FenveTec_Remote.Gl.MOX_On_Off == true)
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            else
            {
                MoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            FenveTec_Remote.Gl.MOX_Active = true;
        }

        /// <summary>
        /// Same pattern as MOX: the border shows the expected new state and VOX_Active carries the
        /// request.
        /// </summary>
        private void VoxOnOffButton_Click(object sender, EventArgs e)
        {
            if (FenveTec_Remote.Gl.VOX_On_Off == true)
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            else
            {
                VoxOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            FenveTec_Remote.Gl.VOX_Active = true;
        }

        /// <summary>
        /// Same pattern: the border shows the expected new state and BKIN_Active carries the
        /// request.
        /// </summary>
        private void BKINOnOffButton_Click(object sender, EventArgs e)
        {
            if (FenveTec_Remote.Gl.BKIN_On_Off == true)
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Red;
            }
            else
            {
                BKINOnOffButton.FlatAppearance.BorderColor = Color.Green;
            }
            FenveTec_Remote.Gl.BKIN_Active = true;
        }

        /// <summary>
        /// Same pattern. This button stays enabled while a voice action runs, because
        /// StartTimer_Option does not disable it.
        /// </summary>
        private void REMAUDIOOnOffbutton_Click(object sender, EventArgs e)
        {
            if (FenveTec_Remote.Gl.REMAUD_On_Off == true)
            {
                REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Red;
            }
            else
            {
                REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.Green;
            }
            FenveTec_Remote.Gl.REMAUD_Active= true;
        }

        /// <summary>
        /// ActiveMessage is set before the start flag so that a later Stop Recording click sends
        /// its request for this slot.
        /// </summary>
        private void StartRecButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            FenveTec_Remote.Gl.Voice1StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            FenveTec_Remote.Gl.Voice2StartRec = true;
            StartTimer_RecOption();
        }
        private void StartRecButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            FenveTec_Remote.Gl.Voice3StartRec = true;
            StartTimer_RecOption();
        }

        private void StartRecButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            FenveTec_Remote.Gl.Voice4StartRec = true;
            StartTimer_RecOption();
        }

        private void StartRecButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            FenveTec_Remote.Gl.Voice5StartRec = true;
            StartTimer_RecOption();
        }

        /// <summary>
        /// Play_Counter is reset to 0 before the play request is raised; the other four play
        /// handlers follow the same order.
        /// </summary>
        private void PlayVoiceButton1_Click(object sender, EventArgs e)
        {
            ActiveMessage = 1;
            FenveTec_Remote.Gl.Play_Counter = 0;
            FenveTec_Remote.Gl.Voice1StartPlay = true;
            StartTimer_PlayOption();
        }

        private void PlayVoiceButton2_Click(object sender, EventArgs e)
        {
            ActiveMessage = 2;
            FenveTec_Remote.Gl.Play_Counter = 0;
            FenveTec_Remote.Gl.Voice2StartPlay = true;
            StartTimer_PlayOption();
        }

        private void PlayVoiceButton3_Click(object sender, EventArgs e)
        {
            ActiveMessage = 3;
            FenveTec_Remote.Gl.Play_Counter = 0;
            FenveTec_Remote.Gl.Voice3StartPlay = true;
            StartTimer_PlayOption();
        }

        private void PlayVoiceButton4_Click(object sender, EventArgs e)
        {
            ActiveMessage = 4;
            FenveTec_Remote.Gl.Play_Counter = 0;
            FenveTec_Remote.Gl.Voice4StartPlay = true;
            StartTimer_PlayOption();
        }

        private void PlayVoiceButton5_Click(object sender, EventArgs e)
        {
            ActiveMessage = 5;
            FenveTec_Remote.Gl.Play_Counter = 0;
            FenveTec_Remote.Gl.Voice5StartPlay = true;
            StartTimer_PlayOption();
        }

        /// <summary>
        /// Unlocks the controls first, then raises the stop request for the active slot and clears
        /// ActiveMessage.
        /// </summary>
        private void StopRecButton_Click(object sender, EventArgs e)
        {
            StopTimer_Option();

            switch(ActiveMessage)
            {
                case 1: FenveTec_Remote.Gl.Voice1StopRec = true;
                    break;
                case 2: FenveTec_Remote.Gl.Voice2StopRec = true;
                    break;
                case 3: FenveTec_Remote.Gl.Voice3StopRec = true;
                    break;
                case 4: FenveTec_Remote.Gl.Voice4StopRec = true;
                    break;
                case 5: FenveTec_Remote.Gl.Voice5StopRec = true;
                    break;
            }
            StopRecButton.FlatAppearance.BorderSize = 1;
            StopRecButton.FlatAppearance.BorderColor = Color.Black;
            ActiveMessage = 0;
        }

        /// <summary>
        /// Same sequence as StopRecButton_Click, but raises a stop-play request for the active
        /// slot.
        /// </summary>
        private void StopPlayButton_Click(object sender, EventArgs e)
        {
            StopTimer_Option();

            switch (ActiveMessage)
            {
                case 1:
                    FenveTec_Remote.Gl.Voice1StopPlay = true;
                    break;
                case 2:
                    FenveTec_Remote.Gl.Voice2StopPlay = true;
                    break;
                case 3:
                    FenveTec_Remote.Gl.Voice3StopPlay = true;
                    break;
                case 4:
                    FenveTec_Remote.Gl.Voice4StopPlay = true;
                    break;
                case 5:
                    FenveTec_Remote.Gl.Voice5StopPlay = true;
                    break;
            }
            StopPlayButton.FlatAppearance.BorderSize = 1;
            StopPlayButton.FlatAppearance.BorderColor = Color.Black;
            ActiveMessage = 0;
        }

        /// <summary>
        /// Disables Stop Playing so that, of the two stop buttons, only Stop Recording can be
        /// clicked, and marks it with a thick green border.
        /// </summary>
        private void StartTimer_RecOption()
        {
            StopPlayButton.Enabled = false;
            StopRecButton.FlatAppearance.BorderSize = 2;
            StopRecButton.FlatAppearance.BorderColor = Color.Green;
            StartTimer_Option();
        }

        /// <summary>
        /// The counterpart for playback: Stop Recording is disabled and Stop Playing gets the green
        /// border.
        /// </summary>
        private void StartTimer_PlayOption()
        {
            StopRecButton.Enabled = false;
            StopPlayButton.FlatAppearance.BorderSize = 2;
            StopPlayButton.FlatAppearance.BorderColor = Color.Green;
            StartTimer_Option();
        }

        /// <summary>
        /// Clears Play_Stopped first so ClockTimer_Tick does not stop at once on a value left from
        /// an earlier run. Close, Rem-Audio, the checkboxes and the stop button left enabled by the
        /// caller stay usable.
        /// </summary>
        private void StartTimer_Option()
        {
            FenveTec_Remote.Gl.Play_Stopped = false;
            FenveTec_Remote.Gl.Play_Active = false;
            Watch1.Start();
            ClockTimer.Start();
            PlayVoiceButton1.Enabled = false;
            PlayVoiceButton2.Enabled = false;
            PlayVoiceButton3.Enabled = false;
            PlayVoiceButton4.Enabled = false;
            PlayVoiceButton5.Enabled = false;
            StartRecButton1.Enabled= false;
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
            MoxOnOffButton.Enabled = false;
            VoxOnOffButton.Enabled = false;
            BKINOnOffButton.Enabled= false;
        }

        /// <summary>
        /// Restores what StartTimer_Option and its two callers disabled or marked. When reached
        /// from ClockTimer_Tick, no stop request is raised and ActiveMessage keeps its value, so a
        /// later stop click still targets that slot.
        /// </summary>
        private void StopTimer_Option()
        {
            Watch1.Stop();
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
            StopRecButton.FlatAppearance.BorderSize = 1;
            StopRecButton.FlatAppearance.BorderColor = Color.Black;
            StopPlayButton.FlatAppearance.BorderSize = 1;
            StopPlayButton.FlatAppearance.BorderColor = Color.Black;
        }

        /// <summary>
        /// The label shows the Seconds part in two digits and tenths from Milliseconds / 100. For
        /// example, an elapsed time of 12.345 s shows "Past Seconds 12.3". The run ends on the
        /// first tick after Seconds passes 19, that is at 20 s, or when Gl.Play_Stopped is set.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            PastTime1 = Watch1.Elapsed;
            TimerLabel.Text = "Past Seconds " + PastTime1.Seconds.ToString("D2")+"."+ (PastTime1.Milliseconds / 100).ToString();
            if (PastTime1.Seconds > 19 || FenveTec_Remote.Gl.Play_Stopped == true)
            {
                StopTimer_Option();
            }
        }

        private void TimerLabel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container holds the tooltip and both timers, so disposing it stops the
        /// timers; base.Dispose releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two panels. The gold top panel holds five rows, each with record, play-voice,
        /// text box, save, enabled checkbox and play-text controls. The bottom-docked panel holds
        /// the stop buttons, the timer label, the four option toggles, Delete All, Save All and
        /// Close. Equal minimum and maximum sizes fix the window at 830 by 250. StartPosition
        /// Manual opens the form at its Location value. The text boxes accept at most 50 typed
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            CancelButton = new Button();
            toolTip = new ToolTip(components);
            CWText1 = new TextBox();
            label1 = new Label();
            label2 = new Label();
            CWText2 = new TextBox();
            label3 = new Label();
            CWText3 = new TextBox();
            label4 = new Label();
            CWText4 = new TextBox();
            label5 = new Label();
            CWText5 = new TextBox();
            SaveAllButton = new Button();
            DeleteAllButton = new Button();
            CWText1Enabled_Cb = new CheckBox();
            CWText2Enabled_Cb = new CheckBox();
            CWText3Enabled_Cb = new CheckBox();
            CWText4Enabled_Cb = new CheckBox();
            CWText5Enabled_Cb = new CheckBox();
            PlayTextButton1 = new Button();
            PlayVoiceButton1 = new Button();
            PlayTextButton2 = new Button();
            PlayTextButton3 = new Button();
            PlayTextButton4 = new Button();
            PlayTextButton5 = new Button();
            PlayVoiceButton2 = new Button();
            PlayVoiceButton3 = new Button();
            PlayVoiceButton4 = new Button();
            PlayVoiceButton5 = new Button();
            StartRecButton1 = new Button();
            StartRecButton2 = new Button();
            StartRecButton3 = new Button();
            StartRecButton4 = new Button();
            StartRecButton5 = new Button();
            StopRecButton = new Button();
            VoxOnOffButton = new Button();
            BKINOnOffButton = new Button();
            MoxOnOffButton = new Button();
            StopPlayButton = new Button();
            TimerLabel = new Label();
            REMAUDIOOnOffbutton = new Button();
            Text1SaveButton = new Button();
            Text2SaveButton = new Button();
            Text3SaveButton = new Button();
            Text4SaveButton = new Button();
            Text5SaveButton = new Button();
            UpdateTimer = new System.Windows.Forms.Timer(components);
            TimerPanel = new Panel();
            ClockTimer = new System.Windows.Forms.Timer(components);
            panel1 = new Panel();
            TimerPanel.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // CancelButton
            // 
            CancelButton.BackColor = SystemColors.ButtonFace;
            CancelButton.DialogResult = DialogResult.Cancel;
            CancelButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            CancelButton.FlatStyle = FlatStyle.Flat;
            CancelButton.Location = new Point(749, 10);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(54, 30);
            CancelButton.TabIndex = 2;
            CancelButton.Text = "Close";
            toolTip.SetToolTip(CancelButton, "Close this window without any change.");
            CancelButton.UseVisualStyleBackColor = false;
            CancelButton.Click += new EventHandler(CancelButton_Click);
            // 
            // toolTip
            // 
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 100;
            toolTip.ShowAlways = true;
            // 
            // CWText1
            // 
            CWText1.BorderStyle = BorderStyle.FixedSingle;
            CWText1.Location = new Point(310, 10);
            CWText1.MaxLength = 50;
            CWText1.Name = "CWText1";
            CWText1.ShortcutsEnabled = false;
            CWText1.Size = new Size(324, 20);
            CWText1.TabIndex = 3;
            toolTip.SetToolTip(CWText1, "Enter the text for Text Message 1, but only 50 Characters.");
            CWText1.WordWrap = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(224, 13);
            label1.Name = "label1";
            label1.Size = new Size(83, 13);
            label1.TabIndex = 4;
            label1.Text = "CW Text field 1.";
            toolTip.SetToolTip(label1, "Edit/Enter text and then Save");
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(224, 42);
            label2.Name = "label2";
            label2.Size = new Size(83, 13);
            label2.TabIndex = 8;
            label2.Text = "CW Text field 2.";
            toolTip.SetToolTip(label2, "Edit/Enter text and then Save");
            // 
            // CWText2
            // 
            CWText2.BorderStyle = BorderStyle.FixedSingle;
            CWText2.Location = new Point(310, 39);
            CWText2.MaxLength = 50;
            CWText2.Name = "CWText2";
            CWText2.ShortcutsEnabled = false;
            CWText2.Size = new Size(324, 20);
            CWText2.TabIndex = 7;
            toolTip.SetToolTip(CWText2, "Enter the text for Text Message 2, but only 50 Characters.");
            CWText2.WordWrap = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(224, 72);
            label3.Name = "label3";
            label3.Size = new Size(83, 13);
            label3.TabIndex = 12;
            label3.Text = "CW Text field 3.";
            toolTip.SetToolTip(label3, "Edit/Enter text and then Save");
            // 
            // CWText3
            // 
            CWText3.BorderStyle = BorderStyle.FixedSingle;
            CWText3.Location = new Point(310, 69);
            CWText3.MaxLength = 50;
            CWText3.Name = "CWText3";
            CWText3.ShortcutsEnabled = false;
            CWText3.Size = new Size(324, 20);
            CWText3.TabIndex = 11;
            toolTip.SetToolTip(CWText3, "Enter the text for Text Message 3, but only 50 Characters.");
            CWText3.WordWrap = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(224, 101);
            label4.Name = "label4";
            label4.Size = new Size(83, 13);
            label4.TabIndex = 16;
            label4.Text = "CW Text field 4.";
            toolTip.SetToolTip(label4, "Edit/Enter text and then Save");
            // 
            // CWText4
            // 
            CWText4.BorderStyle = BorderStyle.FixedSingle;
            CWText4.Location = new Point(310, 98);
            CWText4.MaxLength = 50;
            CWText4.Name = "CWText4";
            CWText4.ShortcutsEnabled = false;
            CWText4.Size = new Size(324, 20);
            CWText4.TabIndex = 15;
            toolTip.SetToolTip(CWText4, "Enter the text for Text Message 4, but only 50 Characters.");
            CWText4.WordWrap = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(224, 130);
            label5.Name = "label5";
            label5.Size = new Size(83, 13);
            label5.TabIndex = 20;
            label5.Text = "CW Text field 5.";
            toolTip.SetToolTip(label5, "Edit/Enter text and then Save");
            // 
            // CWText5
            // 
            CWText5.BorderStyle = BorderStyle.FixedSingle;
            CWText5.Location = new Point(310, 127);
            CWText5.MaxLength = 50;
            CWText5.Name = "CWText5";
            CWText5.ShortcutsEnabled = false;
            CWText5.Size = new Size(324, 20);
            CWText5.TabIndex = 19;
            toolTip.SetToolTip(CWText5, "Enter the text for Text Message 5, but only 50 Characters.");
            CWText5.WordWrap = false;
            // 
            // SaveAllButton
            // 
            SaveAllButton.BackColor = SystemColors.ButtonFace;
            SaveAllButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            SaveAllButton.FlatStyle = FlatStyle.Flat;
            SaveAllButton.Location = new Point(398, 10);
            SaveAllButton.Name = "SaveAllButton";
            SaveAllButton.Size = new Size(104, 30);
            SaveAllButton.TabIndex = 23;
            SaveAllButton.Text = "Save All CW Text";
            toolTip.SetToolTip(SaveAllButton, "Save all 5 CW Text fields to the receiver.");
            SaveAllButton.UseVisualStyleBackColor = true;
            SaveAllButton.Click += new EventHandler(SaveAllButton_Click);
            // 
            // DeleteAllButton
            // 
            DeleteAllButton.BackColor = SystemColors.ButtonFace;
            DeleteAllButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            DeleteAllButton.FlatStyle = FlatStyle.Flat;
            DeleteAllButton.Location = new Point(280, 10);
            DeleteAllButton.Name = "DeleteAllButton";
            DeleteAllButton.Size = new Size(109, 30);
            DeleteAllButton.TabIndex = 24;
            DeleteAllButton.Text = "Delete All CW Text";
            toolTip.SetToolTip(DeleteAllButton, "Delete all 5 CW Text fields.");
            DeleteAllButton.UseVisualStyleBackColor = true;
            DeleteAllButton.Click += new EventHandler(DeleteAllButton_Click);
            // 
            // CWText1Enabled_Cb
            // 
            CWText1Enabled_Cb.AutoSize = true;
            CWText1Enabled_Cb.Location = new Point(707, 14);
            CWText1Enabled_Cb.Name = "CWText1Enabled_Cb";
            CWText1Enabled_Cb.Size = new Size(15, 14);
            CWText1Enabled_Cb.TabIndex = 25;
            toolTip.SetToolTip(CWText1Enabled_Cb, "Enabled in config.");
            CWText1Enabled_Cb.UseVisualStyleBackColor = true;
            // 
            // CWText2Enabled_Cb
            // 
            CWText2Enabled_Cb.AutoSize = true;
            CWText2Enabled_Cb.Location = new Point(707, 43);
            CWText2Enabled_Cb.Name = "CWText2Enabled_Cb";
            CWText2Enabled_Cb.Size = new Size(15, 14);
            CWText2Enabled_Cb.TabIndex = 26;
            toolTip.SetToolTip(CWText2Enabled_Cb, "Enabled in config.");
            CWText2Enabled_Cb.UseVisualStyleBackColor = true;
            // 
            // CWText3Enabled_Cb
            // 
            CWText3Enabled_Cb.AutoSize = true;
            CWText3Enabled_Cb.Location = new Point(707, 73);
            CWText3Enabled_Cb.Name = "CWText3Enabled_Cb";
            CWText3Enabled_Cb.Size = new Size(15, 14);
            CWText3Enabled_Cb.TabIndex = 27;
            toolTip.SetToolTip(CWText3Enabled_Cb, "Enabled in config.");
            CWText3Enabled_Cb.UseVisualStyleBackColor = true;
            // 
            // CWText4Enabled_Cb
            // 
            CWText4Enabled_Cb.AutoSize = true;
            CWText4Enabled_Cb.Location = new Point(707, 102);
            CWText4Enabled_Cb.Name = "CWText4Enabled_Cb";
            CWText4Enabled_Cb.Size = new Size(15, 14);
            CWText4Enabled_Cb.TabIndex = 28;
            toolTip.SetToolTip(CWText4Enabled_Cb, "Enabled in config.");
            CWText4Enabled_Cb.UseVisualStyleBackColor = true;
            // 
            // CWText5Enabled_Cb
            // 
            CWText5Enabled_Cb.AutoSize = true;
            CWText5Enabled_Cb.Location = new Point(707, 131);
            CWText5Enabled_Cb.Name = "CWText5Enabled_Cb";
            CWText5Enabled_Cb.Size = new Size(15, 14);
            CWText5Enabled_Cb.TabIndex = 29;
            toolTip.SetToolTip(CWText5Enabled_Cb, "Enabled in config.");
            CWText5Enabled_Cb.UseVisualStyleBackColor = true;
            // 
            // PlayTextButton1
            // 
            PlayTextButton1.BackColor = SystemColors.ButtonFace;
            PlayTextButton1.FlatAppearance.BorderColor = Color.Black;
            PlayTextButton1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayTextButton1.FlatStyle = FlatStyle.Flat;
            PlayTextButton1.Location = new Point(729, 10);
            PlayTextButton1.Name = "PlayTextButton1";
            PlayTextButton1.Size = new Size(75, 23);
            PlayTextButton1.TabIndex = 30;
            PlayTextButton1.Text = "Play Text-1";
            toolTip.SetToolTip(PlayTextButton1, "Play the CW-Text1 defined.");
            PlayTextButton1.UseVisualStyleBackColor = false;
            PlayTextButton1.Click += new EventHandler(PlayTextButton1_Click);
            // 
            // PlayVoiceButton1
            // 
            PlayVoiceButton1.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton1.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton1.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton1.Location = new Point(135, 10);
            PlayVoiceButton1.Name = "PlayVoiceButton1";
            PlayVoiceButton1.Size = new Size(80, 23);
            PlayVoiceButton1.TabIndex = 31;
            PlayVoiceButton1.Text = "Play Voice-1";
            toolTip.SetToolTip(PlayVoiceButton1, "Play the CW-Voice1 message defined.");
            PlayVoiceButton1.UseVisualStyleBackColor = false;
            PlayVoiceButton1.Click += new EventHandler(PlayVoiceButton1_Click);
            // 
            // PlayTextButton2
            // 
            PlayTextButton2.BackColor = SystemColors.ButtonFace;
            PlayTextButton2.FlatAppearance.BorderColor = Color.Black;
            PlayTextButton2.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayTextButton2.FlatStyle = FlatStyle.Flat;
            PlayTextButton2.Location = new Point(729, 38);
            PlayTextButton2.Name = "PlayTextButton2";
            PlayTextButton2.Size = new Size(75, 23);
            PlayTextButton2.TabIndex = 32;
            PlayTextButton2.Text = "Play Text-2";
            toolTip.SetToolTip(PlayTextButton2, "Play the CW-MessageText defined.");
            PlayTextButton2.UseVisualStyleBackColor = false;
            PlayTextButton2.Click += new EventHandler(PlayTextButton2_Click);
            // 
            // PlayTextButton3
            // 
            PlayTextButton3.BackColor = SystemColors.ButtonFace;
            PlayTextButton3.FlatAppearance.BorderColor = Color.Black;
            PlayTextButton3.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayTextButton3.FlatStyle = FlatStyle.Flat;
            PlayTextButton3.Location = new Point(729, 67);
            PlayTextButton3.Name = "PlayTextButton3";
            PlayTextButton3.Size = new Size(75, 23);
            PlayTextButton3.TabIndex = 33;
            PlayTextButton3.Text = "Play Text-3";
            toolTip.SetToolTip(PlayTextButton3, "Play the CW-Text3 defined.");
            PlayTextButton3.UseVisualStyleBackColor = false;
            PlayTextButton3.Click += new EventHandler(PlayTextButton3_Click);
            // 
            // PlayTextButton4
            // 
            PlayTextButton4.BackColor = SystemColors.ButtonFace;
            PlayTextButton4.FlatAppearance.BorderColor = Color.Black;
            PlayTextButton4.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayTextButton4.FlatStyle = FlatStyle.Flat;
            PlayTextButton4.Location = new Point(729, 96);
            PlayTextButton4.Name = "PlayTextButton4";
            PlayTextButton4.Size = new Size(75, 23);
            PlayTextButton4.TabIndex = 34;
            PlayTextButton4.Text = "Play Text-4";
            toolTip.SetToolTip(PlayTextButton4, "Play the CW-Text4 defined.");
            PlayTextButton4.UseVisualStyleBackColor = false;
            PlayTextButton4.Click += new EventHandler(PlayTextButton4_Click);
            // 
            // PlayTextButton5
            // 
            PlayTextButton5.BackColor = SystemColors.ButtonFace;
            PlayTextButton5.FlatAppearance.BorderColor = Color.Black;
            PlayTextButton5.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayTextButton5.FlatStyle = FlatStyle.Flat;
            PlayTextButton5.Location = new Point(729, 126);
            PlayTextButton5.Name = "PlayTextButton5";
            PlayTextButton5.Size = new Size(75, 23);
            PlayTextButton5.TabIndex = 35;
            PlayTextButton5.Text = "Play Text-5";
            toolTip.SetToolTip(PlayTextButton5, "Play the CW-Text5 defined.");
            PlayTextButton5.UseVisualStyleBackColor = false;
            PlayTextButton5.Click += new EventHandler(PlayTextButton5_Click);
            // 
            // PlayVoiceButton2
            // 
            PlayVoiceButton2.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton2.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton2.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton2.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton2.Location = new Point(135, 39);
            PlayVoiceButton2.Name = "PlayVoiceButton2";
            PlayVoiceButton2.Size = new Size(80, 23);
            PlayVoiceButton2.TabIndex = 36;
            PlayVoiceButton2.Text = "Play Voice-2";
            toolTip.SetToolTip(PlayVoiceButton2, "Play the CW-Voice2 message defined.");
            PlayVoiceButton2.UseVisualStyleBackColor = false;
            PlayVoiceButton2.Click += new EventHandler(PlayVoiceButton2_Click);
            // 
            // PlayVoiceButton3
            // 
            PlayVoiceButton3.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton3.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton3.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton3.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton3.Location = new Point(135, 68);
            PlayVoiceButton3.Name = "PlayVoiceButton3";
            PlayVoiceButton3.Size = new Size(80, 23);
            PlayVoiceButton3.TabIndex = 37;
            PlayVoiceButton3.Text = "Play Voice-3";
            toolTip.SetToolTip(PlayVoiceButton3, "Play the CW-Voice3 message defined.");
            PlayVoiceButton3.UseVisualStyleBackColor = false;
            PlayVoiceButton3.Click += new EventHandler(PlayVoiceButton3_Click);
            // 
            // PlayVoiceButton4
            // 
            PlayVoiceButton4.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton4.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton4.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton4.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton4.Location = new Point(135, 97);
            PlayVoiceButton4.Name = "PlayVoiceButton4";
            PlayVoiceButton4.Size = new Size(80, 23);
            PlayVoiceButton4.TabIndex = 38;
            PlayVoiceButton4.Text = "Play Voice-4";
            toolTip.SetToolTip(PlayVoiceButton4, "Play the CW-Voice4 message defined.");
            PlayVoiceButton4.UseVisualStyleBackColor = false;
            PlayVoiceButton4.Click += new EventHandler(PlayVoiceButton4_Click);
            // 
            // PlayVoiceButton5
            // 
            PlayVoiceButton5.BackColor = SystemColors.ButtonFace;
            PlayVoiceButton5.FlatAppearance.BorderColor = Color.Black;
            PlayVoiceButton5.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            PlayVoiceButton5.FlatStyle = FlatStyle.Flat;
            PlayVoiceButton5.Location = new Point(135, 126);
            PlayVoiceButton5.Name = "PlayVoiceButton5";
            PlayVoiceButton5.Size = new Size(80, 23);
            PlayVoiceButton5.TabIndex = 39;
            PlayVoiceButton5.Text = "Play Voice-5";
            toolTip.SetToolTip(PlayVoiceButton5, "Play the CW-Voice5 message defined.");
            PlayVoiceButton5.UseVisualStyleBackColor = false;
            PlayVoiceButton5.Click += new EventHandler(PlayVoiceButton5_Click);
            // 
            // StartRecButton1
            // 
            StartRecButton1.BackColor = SystemColors.ButtonFace;
            StartRecButton1.FlatAppearance.BorderColor = Color.Black;
            StartRecButton1.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton1.FlatStyle = FlatStyle.Flat;
            StartRecButton1.Location = new Point(8, 10);
            StartRecButton1.Name = "StartRecButton1";
            StartRecButton1.Size = new Size(120, 23);
            StartRecButton1.TabIndex = 42;
            StartRecButton1.Text = "Start record Voice-1";
            toolTip.SetToolTip(StartRecButton1, "Start Recording Voice1 message.");
            StartRecButton1.UseVisualStyleBackColor = false;
            StartRecButton1.Click += new EventHandler(StartRecButton1_Click);
            // 
            // StartRecButton2
            // 
            StartRecButton2.BackColor = SystemColors.ButtonFace;
            StartRecButton2.FlatAppearance.BorderColor = Color.Black;
            StartRecButton2.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton2.FlatStyle = FlatStyle.Flat;
            StartRecButton2.Location = new Point(8, 39);
            StartRecButton2.Name = "StartRecButton2";
            StartRecButton2.Size = new Size(120, 23);
            StartRecButton2.TabIndex = 43;
            StartRecButton2.Text = "Start record Voice-2";
            toolTip.SetToolTip(StartRecButton2, "Start Recording Voice2 message.");
            StartRecButton2.UseVisualStyleBackColor = false;
            StartRecButton2.Click += new EventHandler(StartRecButton2_Click);
            // 
            // StartRecButton3
            // 
            StartRecButton3.BackColor = SystemColors.ButtonFace;
            StartRecButton3.FlatAppearance.BorderColor = Color.Black;
            StartRecButton3.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton3.FlatStyle = FlatStyle.Flat;
            StartRecButton3.Location = new Point(8, 68);
            StartRecButton3.Name = "StartRecButton3";
            StartRecButton3.Size = new Size(120, 23);
            StartRecButton3.TabIndex = 44;
            StartRecButton3.Text = "Start record Voice-3";
            toolTip.SetToolTip(StartRecButton3, "Start Recording Voice3 message.");
            StartRecButton3.UseVisualStyleBackColor = false;
            StartRecButton3.Click += new EventHandler(StartRecButton3_Click);
            // 
            // StartRecButton4
            // 
            StartRecButton4.BackColor = SystemColors.ButtonFace;
            StartRecButton4.FlatAppearance.BorderColor = Color.Black;
            StartRecButton4.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton4.FlatStyle = FlatStyle.Flat;
            StartRecButton4.Location = new Point(8, 97);
            StartRecButton4.Name = "StartRecButton4";
            StartRecButton4.Size = new Size(120, 23);
            StartRecButton4.TabIndex = 45;
            StartRecButton4.Text = "Start record Voice-4";
            toolTip.SetToolTip(StartRecButton4, "Start Recording Voice4 message.");
            StartRecButton4.UseVisualStyleBackColor = false;
            StartRecButton4.Click += new EventHandler(StartRecButton4_Click);
            // 
            // StartRecButton5
            // 
            StartRecButton5.BackColor = SystemColors.ButtonFace;
            StartRecButton5.FlatAppearance.BorderColor = Color.Black;
            StartRecButton5.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StartRecButton5.FlatStyle = FlatStyle.Flat;
            StartRecButton5.Location = new Point(8, 126);
            StartRecButton5.Name = "StartRecButton5";
            StartRecButton5.Size = new Size(120, 23);
            StartRecButton5.TabIndex = 46;
            StartRecButton5.Text = "Start record Voice-5";
            toolTip.SetToolTip(StartRecButton5, "Start Recording Voice5 message.");
            StartRecButton5.UseVisualStyleBackColor = false;
            StartRecButton5.Click += new EventHandler(StartRecButton5_Click);
            // 
            // StopRecButton
            // 
            StopRecButton.BackColor = SystemColors.ButtonFace;
            StopRecButton.FlatAppearance.BorderColor = Color.Black;
            StopRecButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StopRecButton.FlatStyle = FlatStyle.Flat;
            StopRecButton.Location = new Point(8, 10);
            StopRecButton.Name = "StopRecButton";
            StopRecButton.Size = new Size(120, 30);
            StopRecButton.TabIndex = 50;
            StopRecButton.Text = "Stop Recording";
            toolTip.SetToolTip(StopRecButton, "Stop Recording the current/selected Voice message.");
            StopRecButton.UseVisualStyleBackColor = false;
            StopRecButton.Click += new EventHandler(StopRecButton_Click);
            // 
            // VoxOnOffButton
            // 
            VoxOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            VoxOnOffButton.FlatAppearance.BorderSize = 2;
            VoxOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            VoxOnOffButton.FlatStyle = FlatStyle.Flat;
            VoxOnOffButton.Location = new Point(562, 10);
            VoxOnOffButton.Margin = new Padding(0);
            VoxOnOffButton.Name = "VoxOnOffButton";
            VoxOnOffButton.Size = new Size(45, 30);
            VoxOnOffButton.TabIndex = 114;
            VoxOnOffButton.TabStop = false;
            VoxOnOffButton.Text = "Vox";
            toolTip.SetToolTip(VoxOnOffButton, "Enable or Disable the VOX option.");
            VoxOnOffButton.UseVisualStyleBackColor = true;
            VoxOnOffButton.Click += new EventHandler(VoxOnOffButton_Click);
            // 
            // BKINOnOffButton
            // 
            BKINOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            BKINOnOffButton.FlatAppearance.BorderSize = 2;
            BKINOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            BKINOnOffButton.FlatStyle = FlatStyle.Flat;
            BKINOnOffButton.Location = new Point(614, 10);
            BKINOnOffButton.Margin = new Padding(0);
            BKINOnOffButton.Name = "BKINOnOffButton";
            BKINOnOffButton.Size = new Size(48, 30);
            BKINOnOffButton.TabIndex = 113;
            BKINOnOffButton.TabStop = false;
            BKINOnOffButton.Text = "BK-IN";
            toolTip.SetToolTip(BKINOnOffButton, "Enable or Disable The BK-IN (break-in) option, used to enable Text and Voice messages to be transmitted");
            BKINOnOffButton.UseVisualStyleBackColor = true;
            BKINOnOffButton.Click += new EventHandler(BKINOnOffButton_Click);
            // 
            // MoxOnOffButton
            // 
            MoxOnOffButton.FlatAppearance.BorderColor = Color.DarkOrange;
            MoxOnOffButton.FlatAppearance.BorderSize = 2;
            MoxOnOffButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            MoxOnOffButton.FlatStyle = FlatStyle.Flat;
            MoxOnOffButton.Location = new Point(511, 10);
            MoxOnOffButton.Margin = new Padding(0);
            MoxOnOffButton.Name = "MoxOnOffButton";
            MoxOnOffButton.Size = new Size(45, 30);
            MoxOnOffButton.TabIndex = 26;
            MoxOnOffButton.TabStop = false;
            MoxOnOffButton.Text = "MOX";
            toolTip.SetToolTip(MoxOnOffButton, "Enable or Disable The MOX option, used to activate the PTT switch by Voice.");
            MoxOnOffButton.UseVisualStyleBackColor = true;
            MoxOnOffButton.Click += new EventHandler(MoxOnOffButton_Click);
            // 
            // StopPlayButton
            // 
            StopPlayButton.BackColor = SystemColors.ButtonFace;
            StopPlayButton.FlatAppearance.BorderColor = Color.Black;
            StopPlayButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            StopPlayButton.FlatStyle = FlatStyle.Flat;
            StopPlayButton.Location = new Point(135, 10);
            StopPlayButton.Name = "StopPlayButton";
            StopPlayButton.Size = new Size(80, 30);
            StopPlayButton.TabIndex = 51;
            StopPlayButton.Text = "Stop Playing";
            toolTip.SetToolTip(StopPlayButton, "Stop playing the current Voice message.");
            StopPlayButton.UseVisualStyleBackColor = false;
            StopPlayButton.Click += new EventHandler(StopPlayButton_Click);
            // 
            // TimerLabel
            // 
            TimerLabel.Location = new Point(217, 18);
            TimerLabel.Name = "TimerLabel";
            TimerLabel.Size = new Size(55, 16);
            TimerLabel.TabIndex = 116;
            TimerLabel.Text = "Sec 00.0";
            TimerLabel.TextAlign = ContentAlignment.MiddleCenter;
            toolTip.SetToolTip(TimerLabel, "Timer shows the message length in seconds.");
            TimerLabel.Click += new EventHandler(TimerLabel_Click);
            // 
            // REMAUDIOOnOffbutton
            // 
            REMAUDIOOnOffbutton.FlatAppearance.BorderColor = Color.DarkOrange;
            REMAUDIOOnOffbutton.FlatAppearance.BorderSize = 2;
            REMAUDIOOnOffbutton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            REMAUDIOOnOffbutton.FlatStyle = FlatStyle.Flat;
            REMAUDIOOnOffbutton.Location = new Point(669, 10);
            REMAUDIOOnOffbutton.Margin = new Padding(0);
            REMAUDIOOnOffbutton.Name = "REMAUDIOOnOffbutton";
            REMAUDIOOnOffbutton.Size = new Size(72, 30);
            REMAUDIOOnOffbutton.TabIndex = 117;
            REMAUDIOOnOffbutton.TabStop = false;
            REMAUDIOOnOffbutton.Text = "Rem-Audio";
            toolTip.SetToolTip(REMAUDIOOnOffbutton, "Enable or Disable the Remote Audio option on the tranceiver.\r\nUsed to redirect audio (Mic) to the Tranceiver backside (USB).");
            REMAUDIOOnOffbutton.UseVisualStyleBackColor = true;
            REMAUDIOOnOffbutton.Click += new EventHandler(REMAUDIOOnOffbutton_Click);
            // 
            // Text1SaveButton
            // 
            Text1SaveButton.BackColor = SystemColors.ButtonFace;
            Text1SaveButton.FlatAppearance.BorderColor = Color.Black;
            Text1SaveButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Text1SaveButton.FlatStyle = FlatStyle.Flat;
            Text1SaveButton.Location = new Point(644, 9);
            Text1SaveButton.Name = "Text1SaveButton";
            Text1SaveButton.Size = new Size(53, 23);
            Text1SaveButton.TabIndex = 5;
            Text1SaveButton.Text = "Save";
            Text1SaveButton.UseVisualStyleBackColor = false;
            Text1SaveButton.Click += new EventHandler(Text1SaveButton_Click);
            // 
            // Text2SaveButton
            // 
            Text2SaveButton.BackColor = SystemColors.ButtonFace;
            Text2SaveButton.FlatAppearance.BorderColor = Color.Black;
            Text2SaveButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Text2SaveButton.FlatStyle = FlatStyle.Flat;
            Text2SaveButton.Location = new Point(644, 38);
            Text2SaveButton.Name = "Text2SaveButton";
            Text2SaveButton.Size = new Size(53, 23);
            Text2SaveButton.TabIndex = 9;
            Text2SaveButton.Text = "Save";
            Text2SaveButton.UseVisualStyleBackColor = false;
            Text2SaveButton.Click += new EventHandler(Text2SaveButton_Click);
            // 
            // Text3SaveButton
            // 
            Text3SaveButton.BackColor = SystemColors.ButtonFace;
            Text3SaveButton.FlatAppearance.BorderColor = Color.Black;
            Text3SaveButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Text3SaveButton.FlatStyle = FlatStyle.Flat;
            Text3SaveButton.Location = new Point(644, 68);
            Text3SaveButton.Name = "Text3SaveButton";
            Text3SaveButton.Size = new Size(53, 23);
            Text3SaveButton.TabIndex = 13;
            Text3SaveButton.Text = "Save";
            Text3SaveButton.UseVisualStyleBackColor = false;
            Text3SaveButton.Click += new EventHandler(Text3SaveButton_Click);
            // 
            // Text4SaveButton
            // 
            Text4SaveButton.BackColor = SystemColors.ButtonFace;
            Text4SaveButton.FlatAppearance.BorderColor = Color.Black;
            Text4SaveButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Text4SaveButton.FlatStyle = FlatStyle.Flat;
            Text4SaveButton.Location = new Point(644, 97);
            Text4SaveButton.Name = "Text4SaveButton";
            Text4SaveButton.Size = new Size(53, 23);
            Text4SaveButton.TabIndex = 17;
            Text4SaveButton.Text = "Save";
            Text4SaveButton.UseVisualStyleBackColor = false;
            Text4SaveButton.Click += new EventHandler(Text4SaveButton_Click);
            // 
            // Text5SaveButton
            // 
            Text5SaveButton.BackColor = SystemColors.ButtonFace;
            Text5SaveButton.FlatAppearance.BorderColor = Color.Black;
            Text5SaveButton.FlatAppearance.MouseOverBackColor = Color.LightSkyBlue;
            Text5SaveButton.FlatStyle = FlatStyle.Flat;
            Text5SaveButton.Location = new Point(644, 126);
            Text5SaveButton.Name = "Text5SaveButton";
            Text5SaveButton.Size = new Size(53, 23);
            Text5SaveButton.TabIndex = 21;
            Text5SaveButton.Text = "Save";
            Text5SaveButton.UseVisualStyleBackColor = false;
            Text5SaveButton.Click += new EventHandler(Text5SaveButton_Click);
            // 
            // UpdateTimer
            // 
            UpdateTimer.Enabled = true;
            UpdateTimer.Interval = 500;
            UpdateTimer.Tick += new EventHandler(UpdateTimer_Tick);
            // 
            // TimerPanel
            // 
            TimerPanel.BackColor = SystemColors.ButtonFace;
            TimerPanel.BorderStyle = BorderStyle.FixedSingle;
            TimerPanel.Controls.Add(REMAUDIOOnOffbutton);
            TimerPanel.Controls.Add(TimerLabel);
            TimerPanel.Controls.Add(StopPlayButton);
            TimerPanel.Controls.Add(VoxOnOffButton);
            TimerPanel.Controls.Add(StopRecButton);
            TimerPanel.Controls.Add(BKINOnOffButton);
            TimerPanel.Controls.Add(MoxOnOffButton);
            TimerPanel.Controls.Add(DeleteAllButton);
            TimerPanel.Controls.Add(SaveAllButton);
            TimerPanel.Controls.Add(CancelButton);
            TimerPanel.Dock = DockStyle.Bottom;
            TimerPanel.Location = new Point(0, 160);
            TimerPanel.Name = "TimerPanel";
            TimerPanel.Size = new Size(814, 51);
            TimerPanel.TabIndex = 40;
            // 
            // ClockTimer
            // 
            ClockTimer.Tick += new EventHandler(ClockTimer_Tick);
            // 
            // panel1
            // 
            panel1.BackColor = Color.Gold;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(CWText1);
            panel1.Controls.Add(StartRecButton5);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(StartRecButton4);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(StartRecButton3);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(StartRecButton2);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(StartRecButton1);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(Text1SaveButton);
            panel1.Controls.Add(PlayVoiceButton5);
            panel1.Controls.Add(CWText2);
            panel1.Controls.Add(PlayVoiceButton4);
            panel1.Controls.Add(Text2SaveButton);
            panel1.Controls.Add(PlayVoiceButton3);
            panel1.Controls.Add(CWText3);
            panel1.Controls.Add(PlayVoiceButton2);
            panel1.Controls.Add(Text3SaveButton);
            panel1.Controls.Add(PlayTextButton5);
            panel1.Controls.Add(CWText4);
            panel1.Controls.Add(PlayTextButton4);
            panel1.Controls.Add(Text4SaveButton);
            panel1.Controls.Add(PlayTextButton3);
            panel1.Controls.Add(CWText5);
            panel1.Controls.Add(PlayTextButton2);
            panel1.Controls.Add(Text5SaveButton);
            panel1.Controls.Add(PlayVoiceButton1);
            panel1.Controls.Add(CWText1Enabled_Cb);
            panel1.Controls.Add(PlayTextButton1);
            panel1.Controls.Add(CWText2Enabled_Cb);
            panel1.Controls.Add(CWText5Enabled_Cb);
            panel1.Controls.Add(CWText3Enabled_Cb);
            panel1.Controls.Add(CWText4Enabled_Cb);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(814, 161);
            panel1.TabIndex = 47;
            // 
            // KeyerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(814, 211);
            Controls.Add(panel1);
            Controls.Add(TimerPanel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(830, 250);
            MinimizeBox = false;
            MinimumSize = new Size(830, 250);
            Name = "KeyerForm";
            StartPosition = FormStartPosition.Manual;
            Text = "CW Text/Voice message - Edit/Record/Play selection window.";
            FormClosing += new FormClosingEventHandler(KeyerForm_FormClosing);
            LocationChanged += new EventHandler(KeyerForm_LocationChanged);
            TimerPanel.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
