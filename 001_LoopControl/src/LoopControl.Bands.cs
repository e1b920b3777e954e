/*
 * Switches the main window between normal port use and a loop frequency mode, and drives the nine
 * band buttons that send a preset frequency through SetLoopFrequency. Update_FT8_or_VarAC copies
 * either the FT8 or the VarAC preset set into the shared working values Gl.FTx80 to Gl.FTx10,
 * which the band buttons, SetButtonColor and ActivateButton then read or overwrite. The band
 * handlers and ActivateButton record the chosen band as an index 1 to 9 in Gl.ButtonLastActive,
 * and SetButtonColor turns that index back into one highlighted button. Much state is shared
 * through the Gl fields, so each handler reads or writes flags that the others depend on.
 */
using System;
using System.Windows.Forms;
using System.Drawing; //for custom colors of controls



//Main window code
namespace LoopControl
{
    public partial class LoopControl : Form      //class name must be same as filename to be found by form designer!
    {
        //Right buttons
        private void P2SetLoopFrequencycheckBox_Click(object sender, EventArgs e)
        {
            // The handler reads the box's current Checked value and then sets the opposite value
            // itself, so an unchecked box means the user is turning loop frequency mode on.
            if (!P2SetLoopFrequencycheckBox.Checked)
            {
                // Offset and auto-connect are shown in turn: offset only while loop mode is on,
                // auto-connect only while it is off.
                P2OffSetcheckBox.Visible = true;
                P2AutoConnectcheckBox.Visible = false;

                // Checked is set here by code and not by the click itself; the off branch clears
                // it again.
                P2SetLoopFrequencycheckBox.Checked = true;
                P2SetLoopFrequencycheckBox.Enabled = true;

                RUDPMenuItem.Text = "Stop all UDP connections";
                UDP1_Ended = true;                       //to be able to (re)start UDP thread
                UDP1_Running = false;
                InitializeUDP();                         //if an interface is chosen and waiting it will Start operating!

                // Only one pop-up button window may exist; Gl.ButtonFormLock is the shared marker
                // for it, and the window opens only if the extra buttons box is already ticked.
                if (!Gl.ButtonFormLock & ExtraButtonsCheckBox.Checked)
                {                                        //Popup Button window
                    //this = never set!!! So when closed no reference!
                    ButtonForm MyForm = new ButtonForm { Location = new System.Drawing.Point(Gl.WindowXYWH[1, 0], Gl.WindowXYWH[1, 1]), Width = 1000, Height = 35 };     //auto pop-up buttons
                    // The lock is set before Show so a second path (ExtraButtonsCheckBox_Click)
                    // sees it and does not open another window.
                    Gl.ButtonFormLock = true;
                    MyForm.Show();
                }

                // The text boxes shrink from 500 to 275 and the group from 520 to 295, so the
                // group stays 20 wider than its boxes, the same margin as in the off branch.
                P2RecvTextBox.Width = 275;                      //more space for the message text
                groupBoxP24.Width = 295;
                P2SendTextBox.Width = 275;

                groupBoxP25.Visible = true;                     //the extra controls
                RUDPMenuItem.Visible = true;
                ClearMenuItem.Visible = true;
                StopTXMenuItem.Visible = true;
                initUDPMenuItem.Visible = true;

                BabyLoopMode = false;
                MidiLoopMode = false;

                Up100Khz.Visible = false;
                Down100Khz.Visible = false;

                // Port selection is fixed to P24 while loop mode runs; the off branch enables
                // these radio buttons again.
                P21radioButton.Enabled = false;                 //iso manual selection
                P22radioButton.Enabled = false;
                P23radioButton.Enabled = false;
                P24radioButton.Checked = true;
                P25radioButton.Enabled = false;
                P2EOLtextBox.Enabled = false;


                // Rerouting, Baby loop and Midi loop options of both ports are cleared and locked
                // so they cannot run alongside loop frequency mode.
                P1RerouteToP2checkBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = false;
                P1BabyLoopcheckBox.Checked = false;
                P1BabyLoopcheckBox.Enabled = false;
                P1MidiLoopcheckBox.Checked = false;
                P1MidiLoopcheckBox.Enabled = false;

                // The connect handler is called directly with null sender and arguments, so it
                // must not use either of them.
                P2Connect_Button_Click(null, null);             //P2 things
                P2RerouteToP1checkBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = false;
                P2BabyLoopcheckBox.Checked = false;
                P2BabyLoopcheckBox.Enabled = false;
                P2MidiLoopcheckBox.Checked = false;
                P2MidiLoopcheckBox.Enabled = false;
                P2OffSetcheckBox.Enabled = true;

                RestartUDPlabel.Visible = true;                 //not available for unknown modes
                ConnectLabel.Visible = true;
                HBLabel.Visible = true;

                // Applies the FT8 or VarAC preset set and the matching controls before the buttons
                // are recolored below.
                Update_FT8_or_VarAC();

                StatusInfo.Text = "Loop frequency mode is active!";
                // Gl.SoftwareID is reset on entry; it shows "Not active" instead when
                // Update_FT8_or_VarAC takes the VarAC branch.
                Gl.SoftwareID = "Not connected";                //in unknown mode we are not connected, if vac or FT8 are available there is a function

                // SetLoopMode is raised only after all controls are set up, and the off branch
                // lowers it last as well.
                SetLoopMode = true;
                ButtonIsChanged();                              //fix button color issue
                // Watch4 is reset between the two color calls, and ActivateButton may at once
                // apply a pending auto-tuned frequency held in SoftFreqStr.
                Watch4.Reset();
                ActivateButton();                               //fix button color issue
            }
            else
            {
                // Leaving loop mode stops UDP before any control is touched.
                DisableUDP();
                // No reference to the pop-up form is kept, so closing it goes through the shared
                // Gl.ButtonFormClose flag; the text boxes, disconnect and button colors that
                // follow run only when that window was open.
                if (Gl.ButtonFormLock)
                {
                    Gl.ButtonFormClose = true;                      //close the button window
                    Gl.ButtonFormLock = false;
                    P2RecvTextBox.Clear();
                    P2SendTextBox.Clear();
                    // Called directly with null arguments, like the connect handler above.
                    P2Disconnect_Button_Click(null, null);          //press disconnect button if it was not already pressed
                    P2ConnectButton.Enabled = true;                 //un-gray the connect button
                    P2ConnectButton.FlatAppearance.BorderColor = Color.Green;
                    P2DisconnectButton.Enabled = false;             //gray the disconnect button
                    P2DisconnectButton.FlatAppearance.BorderColor = Color.Red;
                }

                P2OffSetcheckBox.Visible = false;
                P2AutoConnectcheckBox.Visible = true;

                RUDPMenuItem.Visible = false;
                ClearMenuItem.Visible = false;
                StopTXMenuItem.Visible = false;
                initUDPMenuItem.Visible = false;

                // Back to the normal 500 wide text boxes inside a 520 wide group.
                P2SendTextBox.Width = 500;                  //normal size for the message text
                P2RecvTextBox.Width = 500;
                groupBoxP24.Width = 520;

                groupBoxP25.Visible = false;                //hide the extra controls
                MotorLoop = false;
                BabyLoopMode = false;
                MidiLoopMode = false;

                Up100Khz.Visible = false;
                Down100Khz.Visible = false;

                // Enables manual port selection again, including P14radioButton, which the on
                // branch does not touch.
                P21radioButton.Enabled = true;           //enable again for manual selection
                P22radioButton.Enabled = true;
                P23radioButton.Enabled = true;
                P14radioButton.Enabled = true;
                P24radioButton.Checked = true;
                P25radioButton.Enabled = true;
                P2EOLtextBox.Enabled = true;


                P1RerouteToP2checkBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = true;
                P1BabyLoopcheckBox.Checked = false;
                P1BabyLoopcheckBox.Enabled = true;
                P1MidiLoopcheckBox.Checked = false;
                P1MidiLoopcheckBox.Enabled = true;

                P2RerouteToP1checkBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = true;
                P2BabyLoopcheckBox.Checked = false;
                P2BabyLoopcheckBox.Enabled = true;
                P2MidiLoopcheckBox.Checked = false;
                P2MidiLoopcheckBox.Enabled = true;
                // Both branches end with the box in the state that matches the mode just entered.
                P2SetLoopFrequencycheckBox.Checked = false;
                P2SetLoopFrequencycheckBox.Enabled = true;
                P2OffSetcheckBox.Enabled = false;

                RestartUDPlabel.Visible = false;                 //not available for unknown modes
                ConnectLabel.Visible = false;
                HBLabel.Visible = false;
                // Clearing RestartCounter lets a later restart count start again from zero.
                RestartCounter = 0;                             //reset restart counter for eventual early Restart

                StatusInfo.Text = "";
                SetLoopMode = false;
                Watch4.Reset();                                  //clear the heartbeat loss timer
                Watch4.Stop();                                   //clear the heartbeat loss timer
            }
        }

        /// <summary>
        /// Loads the preset set for the current mode into the working Gl.FTx fields and enables or
        /// disables the FT8-only controls. Both ModeSelectButton_Click and
        /// P2SetLoopFrequencycheckBox_Click call it, and it always ends by asking for a button
        /// redraw.
        /// </summary>
        public void Update_FT8_or_VarAC()
        {
            // Gl.FT8orVarAC true means FT8 mode, false means VarAC mode.
            if (Gl.FT8orVarAC)
            {
                AutoFreqCheckBox.Enabled = true;
                P2OffSetcheckBox.Enabled = true;                //ok FT8, OffSet allowed

                RestartUDPlabel.Visible = true;                 //VarAC and FT8 clusters are available
                ConnectLabel.Visible = true;
                HBLabel.Visible = true;
                Gl.AutoTuningOnHold = false;

                groupBoxP25.Text = " Baby/Midi Loop in FT8 Mode";
                // The working FTx values are overwritten with the FT8 presets, so any frequency
                // ActivateButton stored in them is replaced here.
                Gl.FTx80 = Gl.FT8x80;
                Gl.FTx60 = Gl.FT8x60;
                Gl.FTx40 = Gl.FT8x40;
                Gl.FTx30 = Gl.FT8x30;
                Gl.FTx20 = Gl.FT8x20;
                Gl.FTx17 = Gl.FT8x17;
                Gl.FTx15 = Gl.FT8x15;
                Gl.FTx12 = Gl.FT8x12;
                Gl.FTx10 = Gl.FT8x10;
            }
            else
            {
                // The click handlers are reused to untick Auto and Offset; for Auto this also
                // clears Gl.AutoTuningActive. ModeSelectButton_Click saves both boxes before this
                // point so it can restore them later.
                if (AutoFreqCheckBox.Checked) { AutoFreqCheckBox_Click(null, null); }
                if (P2OffSetcheckBox.Checked) { P2OffSetCheckBox_Click(null, null); }
                Gl.SoftwareID = "Not active";

                AutoFreqCheckBox.Enabled = false;
                P2OffSetcheckBox.Enabled = false;               //no OffSet in VarAC

                RestartUDPlabel.Visible = false;                 //VarAC mode chosen
                ConnectLabel.Visible = false;
                HBLabel.Visible = false;
                // Auto tuning is put on hold in VarAC mode and released again in the FT8 branch
                // above.
                Gl.AutoTuningOnHold = true;

                groupBoxP25.Text = " Baby/Midi Loop in VarAC Mode";
                // Same copy as the FT8 branch, but from the VarAC presets.
                Gl.FTx80 = Gl.VarACx80;
                Gl.FTx60 = Gl.VarACx60;
                Gl.FTx40 = Gl.VarACx40;
                Gl.FTx30 = Gl.VarACx30;
                Gl.FTx20 = Gl.VarACx20;
                Gl.FTx17 = Gl.VarACx17;
                Gl.FTx15 = Gl.VarACx15;
                Gl.FTx12 = Gl.VarACx12;
                Gl.FTx10 = Gl.VarACx10;

                // The menu is only switched to its "Start" state when a UDP connection is running.
                if (UDP1_Running)                                //maybe UDP is not active
                {
                    MessageRelease = false;
                    ClearMenuItem.Enabled = false;
                    StopTXMenuItem.Enabled = false;

                    RUDPMenuItem.Text = "Start UDP connections";
                }
            }
            // Redraws the buttons so the new labels and colors show at once.
            ButtonIsChanged();
        }

        /// <summary>
        /// Flips the offset box by hand, like the other boxes in this file; Update_FT8_or_VarAC
        /// calls it with null arguments only when the box is ticked, which always unticks it.
        /// </summary>
        private void P2OffSetCheckBox_Click(object sender, EventArgs e)
        {
            if (!P2OffSetcheckBox.Checked)
            {
                P2OffSetcheckBox.Checked = true;
            }
            else
            {
                P2OffSetcheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Ticks or unticks the extra buttons box and opens or closes the single pop-up button
        /// window to match.
        /// </summary>
        private void ExtraButtonsCheckBox_Click(object sender, EventArgs e)
        {
            if (!ExtraButtonsCheckBox.Checked)
            {
                ExtraButtonsCheckBox.Checked = true;
                // The lock check keeps a second window from opening if loop mode already opened
                // one.
                if (!Gl.ButtonFormLock)
                {                                                               //Popup Button window
                    ButtonForm MyForm = new ButtonForm { Location = new System.Drawing.Point(Gl.WindowXYWH[1, 0], Gl.WindowXYWH[1, 1]), Width = 1000, Height = 35 };     //auto pop-up buttons

                    Gl.ButtonFormLock = true;
                    MyForm.Show();
                }
            }
            else
            {
                ExtraButtonsCheckBox.Checked = false;
                if (Gl.ButtonFormLock)
                {
                    // The window is asked to close through the shared flag, since no reference to
                    // it is kept here.
                    Gl.ButtonFormClose = true;  //close the button window
                    Gl.ButtonFormLock = false;
                }
            }
        }

        /// <summary>
        /// Toggles between FT8 and VarAC mode, saving or restoring the Auto and Offset boxes, and
        /// stops or starts UDP to match. The order matters: the boxes are saved before
        /// Update_FT8_or_VarAC unticks them at the end.
        /// </summary>
        private void ModeSelectButton_Click(object sender, EventArgs e)
        {
            if (Gl.FT8orVarAC)
            {
                Gl.FT8orVarAC = false;
                // AutoBuf and OffsetBuf remember the FT8 settings so they can be restored when the
                // user switches back.
                AutoBuf = AutoFreqCheckBox.Checked;
                OffsetBuf = P2OffSetcheckBox.Checked;

                ModeSelectButton.Text = "Switch to FT8 mode";
                if (UDP1_Running)                                //maybe UDP is not active
                {
                    MessageRelease = false;
                    ClearMenuItem.Enabled = false;
                    StopTXMenuItem.Enabled = false;
                    RUDPMenuItem.Text = "Start UDP connections";
                    //send stop signal
                    DisableUDP();
                }
            }
            else
            {
                Gl.FT8orVarAC = true;
                // Setting Checked directly does not run the click handlers, so Gl.AutoTuningActive
                // is not updated by these two lines.
                AutoFreqCheckBox.Checked = AutoBuf;
                P2OffSetcheckBox.Checked = OffsetBuf;

                ModeSelectButton.Text = "Switch to VarAC mode";
                // Restores the auto-tuning flag that the direct Checked assignment above did not
                // set.
                if (AutoFreqCheckBox.Checked) { Gl.AutoTuningActive = true; }   //not active after toggle FT8/VarAC
                // UDP is restarted only when no connection runs and the previous one has fully
                // ended.
                if (!UDP1_Running & UDP1_Ended)
                {
                    RUDPMenuItem_Click(null, null);              //enable UDP , not enabled in FT8 mode, but if possible
                }
            }
            // ActiveControl takes keyboard focus to the mode button.
            ActiveControl = ModeSelectButton;                   //near link to other function
            // Border and hover colors are set for the restored Auto state before
            // Update_FT8_or_VarAC redraws the buttons.
            AutoFreqSetButtons();
            Update_FT8_or_VarAC();
        }

        /// <summary>
        /// Toggles Auto mode by hand and mirrors the new state into Gl.AutoTuningActive, then
        /// updates the band button borders.
        /// </summary>
        private void AutoFreqCheckBox_Click(object sender, EventArgs e)
        {
            if (AutoFreqCheckBox.Checked)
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
        /// Sets the band buttons' border and hover colors from the Auto box: red borders and no
        /// hover change in Auto mode, green borders and a light blue hover in manual mode.
        /// SetButtonColor can later override the active button's hover and border in Auto mode.
        /// </summary>
        private void AutoFreqSetButtons()
        {
            // In Auto mode the hover color equals the normal face color, so the buttons give no
            // hover feedback.
            if (AutoFreqCheckBox.Checked)                       //gray the buttons in Auto mode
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

                FT8_80_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_60_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_40_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_30_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_20_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_17_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_15_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_12_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
                FT8_10_button.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ButtonFace;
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
        /// Each band button runs the same steps; they differ only in the index stored in
        /// Gl.ButtonLastActive (1 for 80m up to 9 for 10m) and the working frequency sent.
        /// </summary>
        private void FT8_80_button_Click(object sender, EventArgs e)
        {
            // In Auto mode the click is ignored and only focus moves; the frequency then comes
            // from ActivateButton.
            if (!AutoFreqCheckBox.Checked)
            {
                // Clearing MotorLoop ends a running motor test, as the 80m and 10m tooltips say
                // clicking another band button does.
                MotorLoop = false;
                // Index 1 makes SetButtonColor highlight the 80m button.
                Gl.ButtonLastActive = 1;
                // Gl.ButtonActive makes SetButtonColor paint the active button red.
                Gl.ButtonActive = true;
                // ButtonTimer is started before the frequency is sent.
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx80);
            }
            // Focus goes to the group box in both Auto and manual mode.
            ActiveControl = groupBoxP25;
        }

        private void FT8_60_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 2 stands for the 60m button in SetButtonColor.
                Gl.ButtonLastActive = 2;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx60);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_40_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 3 stands for the 40m button.
                Gl.ButtonLastActive = 3;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx40);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_30_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 4 stands for the 30m button.
                Gl.ButtonLastActive = 4;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx30);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_20_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 5 stands for the 20m button.
                Gl.ButtonLastActive = 5;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx20);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_17_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 6 stands for the 17m button.
                Gl.ButtonLastActive = 6;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx17);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_15_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 7 stands for the 15m button.
                Gl.ButtonLastActive = 7;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx15);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_12_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 8 stands for the 12m button.
                Gl.ButtonLastActive = 8;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx12);
            }
            ActiveControl = groupBoxP25;
        }

        private void FT8_10_button_Click(object sender, EventArgs e)
        {
            if (!AutoFreqCheckBox.Checked)
            {
                MotorLoop = false;
                // Index 9 stands for the 10m button.
                Gl.ButtonLastActive = 9;
                Gl.ButtonActive = true;
                ButtonTimer.Start();
                SetLoopFrequency(Gl.FTx10);
            }
            ActiveControl = groupBoxP25;
        }

        /// <summary>
        /// Repaints all nine band buttons: each is reset to plain style, its label and tooltip are
        /// rebuilt from the current FTx value, and then only the button named by
        /// Gl.ButtonLastActive is highlighted in Gl.MyColor.
        /// </summary>
        private void SetButtonColor()    //needed to show active button
        {
            // Red wins while tuning or a button press is active; otherwise green, or Gl.ROColor
            // when auto tuning is on. Example: ButtonActive false, TuningActive false,
            // AutoTuningActive true gives ROColor.
            if (Gl.TuningActive | Gl.ButtonActive) { Gl.MyColor = System.Drawing.Color.FromArgb(255, 0, 0); }      //ok during UDP activity
            else
            {
                Gl.MyColor = System.Drawing.Color.FromArgb(0, 128, 0);       //green when idle
                if (Gl.AutoTuningActive) { Gl.MyColor = Gl.ROColor; }           //but blue for mode change
            }

            //clear previous "active" buttons
            FT8_80_button.BackColor = System.Drawing.SystemColors.ButtonFace;  //for restart correct color
            FT8_60_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_40_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_30_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_20_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_17_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_15_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_12_button.BackColor = System.Drawing.SystemColors.ButtonFace;
            FT8_10_button.BackColor = System.Drawing.SystemColors.ButtonFace;

            // Back and fore colors of all nine buttons are reset first, so a button highlighted
            // earlier does not stay colored when the index changes.
            FT8_80_button.ForeColor = System.Drawing.SystemColors.ControlText;  //for restart correct color
            FT8_60_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_40_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_30_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_20_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_17_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_15_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_12_button.ForeColor = System.Drawing.SystemColors.ControlText;
            FT8_10_button.ForeColor = System.Drawing.SystemColors.ControlText;

            // Labels are rebuilt on every call, so a frequency stored in an FTx field by
            // ActivateButton or by a mode switch shows on the next repaint.
            FT8_80_button.Text = "80m - " + Gl.FTx80 + " Khz (Midi Loop)";
            FT8_60_button.Text = "60m - " + Gl.FTx60 + " Khz (Midi Loop)";
            FT8_40_button.Text = "40m - " + Gl.FTx40 + " Khz (Both Units)";
            FT8_30_button.Text = "30m - " + Gl.FTx30 + " Khz (Both Units)";
            FT8_20_button.Text = "20m - " + Gl.FTx20 + " Khz (Both Units)";
            FT8_17_button.Text = "17m - " + Gl.FTx17 + " Khz (Baby Loop)";
            FT8_15_button.Text = "15m - " + Gl.FTx15 + " Khz (Baby Loop)";
            FT8_12_button.Text = "12m - " + Gl.FTx12 + " Khz (Baby Loop)";
            FT8_10_button.Text = "10m - " + Gl.FTx10 + " Khz (Baby Loop)";

            // All fonts go back to regular; only the active button gets bold in the switch below.
            FT8_80_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);  //for restart correct color
            FT8_60_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_40_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_30_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_20_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_17_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_15_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_12_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            FT8_10_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);

            // TmpStr is a shared field reused as the tooltip prefix. Example: Auto on in FT8 mode
            // gives "In Auto mode this button is Disabled." on one line, then "Default FT8
            // frequency".
            if (AutoFreqCheckBox.Checked) { TmpStr = "In Auto mode this button is Disabled.\r\n"; }
            else { TmpStr = ""; }
            if (Gl.FT8orVarAC) { TmpStr = TmpStr + "Default FT8 frequency"; }
            else { TmpStr = TmpStr + "Default VarAC frequency"; }

            // Only the 80m and 10m tooltips carry the motor test text; the other seven just name
            // band, frequency and loop unit.
            toolTip.SetToolTip(FT8_80_button, TmpStr + " - 80m - " + Gl.FTx80 + " Khz (Midi Loop).\r\n\r\nRight click will start a Motor test for the Midi-Loop only.\r\nIt will move the Motor every 30 seconds to Open or Close.\r\nThe range for this movement is 3600 - 14400 Khz.\r\nClicking any other band button will stop the Motor test.");
            toolTip.SetToolTip(FT8_60_button, TmpStr + " - 60m - " + Gl.FTx60 + " Khz (Midi Loop).");
            toolTip.SetToolTip(FT8_40_button, TmpStr + " - 40m - " + Gl.FTx40 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_30_button, TmpStr + " - 30m - " + Gl.FTx30 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_20_button, TmpStr + " - 20m - " + Gl.FTx20 + " Khz (Both Units).");
            toolTip.SetToolTip(FT8_17_button, TmpStr + " - 17m - " + Gl.FTx17 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_15_button, TmpStr + " - 15m - " + Gl.FTx15 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_12_button, TmpStr + " - 12m - " + Gl.FTx12 + " Khz (Baby Loop).");
            toolTip.SetToolTip(FT8_10_button, TmpStr + " - 10m - " + Gl.FTx10 + " Khz (Baby Loop).\r\n\r\nRight click will start a Motor test for the Baby-Loop only.\r\nIt will move the Motor every 30 seconds to Open or Close.\r\nThe range for this movement is 6700 - 29700 Khz.\r\nClicking any other band button will stop the Motor test.");
            // Only indexes 1 to 9 are highlighted; any other value, such as 0, leaves all nine
            // buttons in plain style.
            switch (Gl.ButtonLastActive)
            {
                case 1:
                    FT8_80_button.BackColor = Gl.MyColor;
                    FT8_80_button.ForeColor = Color.White;
                    FT8_80_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    // In Auto mode the hover color is set to the active color and the border to
                    // black, so the highlight does not vanish under the mouse as the ButtonFace
                    // hover from AutoFreqSetButtons would make it.
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_80_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_80_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 2:
                    FT8_60_button.BackColor = Gl.MyColor;
                    FT8_60_button.ForeColor = Color.White;
                    FT8_60_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_60_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_60_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 3:
                    FT8_40_button.BackColor = Gl.MyColor;
                    FT8_40_button.ForeColor = Color.White;
                    FT8_40_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_40_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_40_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 4:
                    FT8_30_button.BackColor = Gl.MyColor;
                    FT8_30_button.ForeColor = Color.White;
                    FT8_30_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_30_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_30_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 5:
                    FT8_20_button.BackColor = Gl.MyColor;
                    FT8_20_button.ForeColor = Color.White;
                    FT8_20_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_20_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_20_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 6:
                    FT8_17_button.BackColor = Gl.MyColor;
                    FT8_17_button.ForeColor = Color.White;
                    FT8_17_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_17_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_17_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 7:
                    FT8_15_button.BackColor = Gl.MyColor;
                    FT8_15_button.ForeColor = Color.White;
                    FT8_15_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_15_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_15_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 8:
                    FT8_12_button.BackColor = Gl.MyColor;
                    FT8_12_button.ForeColor = Color.White;
                    FT8_12_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_12_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_12_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
                case 9:
                    FT8_10_button.BackColor = Gl.MyColor;
                    FT8_10_button.ForeColor = Color.White;
                    FT8_10_button.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
                    if (AutoFreqCheckBox.Checked)
                    {
                        FT8_10_button.FlatAppearance.MouseOverBackColor = Gl.MyColor;
                        FT8_10_button.FlatAppearance.BorderColor = Color.Black;
                    }
                    break;
            }
        }

        /// <summary>
        /// Applies a frequency from the software, held in SoftFreqStr, when auto tuning is on: it
        /// finds the band the value falls in, sends it, marks that band's button and stores the
        /// value as that band's working frequency.
        /// </summary>
        private void ActivateButton()
        {
            // AutoTuning stuff //////////
            if (Gl.AutoTuningActive && SoftFreqStr.Length > 3 && SoftFreqStr.Length < 6)
            {
                // Only strings of 4 or 5 characters are tried, so a 5-digit kHz value cannot
                // overflow int.Parse.
                try
                {
                    // FrequencyA is a field, so the parsed value stays in it after this method
                    // returns.
                    FrequencyA = int.Parse(SoftFreqStr);

                    // The ranges use strict bounds and do not overlap, so at most one band
                    // matches. Example: "14074" parses to 14074, which is above 13000 and below
                    // 15000, so band 5 (20m) is chosen and Gl.FTx20 becomes "14074".
                    if (FrequencyA > 3000 && FrequencyA < 4000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 1;
                        // The auto-tuned value replaces the 80m working frequency, so the button
                        // label shows it on the next repaint.
                        Gl.FTx80 = SoftFreqStr;
                    }

                    // A value outside every range, such as 4500 or a negative number, matches no
                    // band and nothing is sent.
                    if (FrequencyA > 5000 && FrequencyA < 6000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 2;
                        Gl.FTx60 = SoftFreqStr;
                    }

                    if (FrequencyA > 6500 && FrequencyA < 8000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 3;
                        Gl.FTx40 = SoftFreqStr;
                    }

                    if (FrequencyA > 10000 && FrequencyA < 11000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 4;
                        Gl.FTx30 = SoftFreqStr;
                    }

                    if (FrequencyA > 13000 && FrequencyA < 15000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 5;
                        Gl.FTx20 = SoftFreqStr;
                    }

                    if (FrequencyA > 18000 && FrequencyA < 19000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 6;
                        Gl.FTx17 = SoftFreqStr;
                    }

                    if (FrequencyA > 20000 && FrequencyA < 23000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 7;
                        Gl.FTx15 = SoftFreqStr;
                    }

                    if (FrequencyA > 24000 && FrequencyA < 26000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 8;
                        Gl.FTx12 = SoftFreqStr;
                    }

                    if (FrequencyA > 27000 && FrequencyA < 30000)
                    {
                        SetLoopFrequency(SoftFreqStr);
                        Gl.ButtonLastActive = 9;
                        Gl.FTx10 = SoftFreqStr;
                    }
                }
                catch (FormatException)
                {
                    // A string that is not a number lands here; the steps after the catch still
                    // run.
                    MessageBox.Show("AutoTuning: Error converting typed Frequency to a value.");
                }
                // These steps run for any 4 or 5 character input, even one that matched no band.
                ButtonTimer.Start();
                // Clearing SoftFreqStr keeps the same value from being applied again, since the
                // length check then fails.
                SoftFreqStr = "";
                // Gl.ButtonActive makes SetButtonColor show the button in red.
                Gl.ButtonActive = true; //for Setbuttoncolor function!
                ButtonIsChanged();    //fixes the buttoncolor on Autoactive mode restart Software
            }
        }
    }
}
