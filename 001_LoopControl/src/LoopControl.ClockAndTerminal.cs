/*
 * Refreshes the main form on a timer and handles the two serial terminal panes and the
 * loop-frequency controls. ClockTimer_Tick is the hub: on each tick it updates labels, runs the
 * motor test and the heartbeat watchdog, and acts on re-tune flags in Gl by calling
 * SetLoopFrequency and StopTramsmit. The radio-button handlers set P1EOL and P2EOL, which the
 * KeyPress handlers use to pick the line terminator before writing to a port. In set-loop mode,
 * port 2 input goes to SetLoopFrequency instead, which stores FrequencyTune for the re-tune steps.
 * The loop-mode checkboxes show the 100 kHz step buttons, which build a frequency command from
 * RangePos in the port 1 box and send it on release.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.IO.Ports;
using System.Net.Sockets;
using System.Timers;


namespace LoopControl
{
    public partial class LoopControl : Form
    {
        /// <summary>
        /// Runs the form's periodic housekeeping on each tick: the clock and uptime labels, the
        /// motor test cycle, the traffic counters, the mode labels, the heartbeat watchdog, the
        /// two-step re-tune and finally the button refresh calls. Everything here reads shared
        /// fields set by the handlers below, so a flag changed there takes effect on the next tick.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            StatusDateTime.Text = DateTime.Now.ToString() + " ";

            // Days is shown as its own field because the Hours part of a TimeSpan wraps at 24.
            PastTime1 = Watch1.Elapsed;
            StatusActiveLabel.Text = "Active: " + String.Format("{0:0} {1:00}:{2:00}:{3:00} ",
                PastTime1.Days,
                PastTime1.Hours,
                PastTime1.Minutes,
                PastTime1.Seconds);

            // The motor test swings the loop between its band limits using the Seconds part of
            // Watch3, which runs 0 to 59 and repeats each minute: second 0 sends the maximum and
            // second 30 the minimum. MotorOpen and MotorClose act as one-shot latches, so several
            // ticks that fall inside the same second send only one command; each latch is cleared
            // by the opposite step.
            if (MotorLoop == true)
            {
                PastTime3 = Watch3.Elapsed;

                if (PastTime3.Seconds == 0 && MotorOpen == false)
                {
                    MotorOpen = true;
                    MotorClose = false;

                    // Gl.ButtonLastActive picks the loop: 9 uses the 29700/6700 pair and 1 uses
                    // the 14400/3600 pair. Any other value flips the latches but sends nothing and
                    // keeps the previous MotorStr.
                    if (Gl.ButtonLastActive == 9)
                    {
                        MotorStr = "- (triggered Baby-Loop to Max, 29700KHz - Open position!)";
                        SetLoopFrequency("29700");
                    }
                    if (Gl.ButtonLastActive == 1)
                    {
                        MotorStr = "- (triggered Midi-Loop to Max, 14400KHz - Open position!)";
                        SetLoopFrequency("14400");
                    }
                }

                if (PastTime3.Seconds == 30 && MotorClose == false)
                {
                    MotorOpen = false;
                    MotorClose = true;

                    if (Gl.ButtonLastActive == 9)
                    {
                        MotorStr = "- (triggered Baby-Loop to Min, 6700KHz - Closed position!)";
                        SetLoopFrequency("6700");
                    }
                    if (Gl.ButtonLastActive == 1)
                    {
                        MotorStr = "- (triggered Midi-Loop to Min, 3600KHz - Closed position!)";
                        SetLoopFrequency("3600");
                    }
                }
                // The status line is rebuilt on every tick, so the elapsed test time counts up
                // while MotorStr repeats the last triggered step.
                StatusInfo.Text = "Motor test is active: " +
                    String.Format("{0:00}:{1:00}:{2:00} " + MotorStr,
                    PastTime3.Hours,
                    PastTime3.Minutes,
                    PastTime3.Seconds);
            }
            else
            {
                // Leaving motor mode clears both latches, so a later test starts with the open
                // step at second 0. The message appears only on the first tick after leaving,
                // because Reset stops Watch3 and IsRunning is false afterwards.
                MotorOpen = false;
                MotorClose = false;
                if (Watch3.IsRunning == true)
                {
                    StatusInfo.Text = "Loop frequency mode is changed!";
                }
                Watch3.Reset();
            }
            

            // The four line counters are only copied to their labels here.
            P1RXCommands.Text = P1RXLineCnt.ToString();
            P1TXCommands.Text = P1TXLineCnt.ToString();
            P2RXCommands.Text = P2RXLineCnt.ToString();
            P2TXCommands.Text = P2TXLineCnt.ToString();

            // DataOrTuninglabel shows in any of the three loop modes; CycleStatusLabel shows only
            // in set-loop mode.
            if (BabyLoopMode == true || MidiLoopMode == true || SetLoopMode == true)
            {
                DataOrTuninglabel.Visible = true;
            }
            else
            {
                DataOrTuninglabel.Visible = false;
            }

            if (SetLoopMode == true)
            {
                CycleStatusLabel.Visible = true;
            }
            else
            {
                CycleStatusLabel.Visible = false;
            }

            // The checkbox mirrors Gl.AutoTuningActive on every tick, so the global, not the
            // checkbox, decides its state; a click on it is reverted on the next tick unless the
            // global changes too.
            if (Gl.AutoTuningActive == true)
            {
                AutoFreqCheckBox.Checked = true;
            }
            else
            {
                AutoFreqCheckBox.Checked = false;
            }

            

            // The heartbeat watchdog works only while UDP1 is running and the set-loop box is
            // checked. It reads the Seconds part of Watch4 (0 to 59) and treats 20 or more as a
            // lost heartbeat.
            if (UDP1_Ended == false)
            {
                if (P2SetLoopFrequencycheckBox.Checked == true)
                {
                    PastTime4 = Watch4.Elapsed;
                    // At 20 seconds the link is declared lost. MessageRelease locks the menu
                    // actions, SoftwareID is set to the "Not connected" marker that the else
                    // branch tests, and the UDP setup handler is rerun and counted. A modal wait
                    // form is then shown, and ShowDialog blocks this handler until that form
                    // closes.
                    if (PastTime4.Seconds > 19)
                    {
                        MessageRelease = false;

                        StatusInfo.Text = "No HeartBeat Signal received!";
                        ConnectLabel.Text = "Not connected";
                        ConnectLabel.BackColor = Color.Red;
                        Gl.SoftwareID = "Not connected";
                        RestartCounter++;
                        initUDPMenuItem_Click(null, null);
                        RestartUDPlabel.Text = RestartCounter.ToString();
                        Program.InfoFormat("Reinitializing UDP1 Network with heartbeat messages.");
                        Gl.PatienceStop = false;
                        Gl.Patience = new WaitForm(Gl.Info_Center_Pos_X, Gl.Info_Center_Pos_Y,
                        "Reinitializing Network", 1500, "Reinitializing Network", 1500, "Finished", 1000);
                        Gl.Patience.ShowDialog();
                        Gl.Patience.Dispose();
                    }
                    else
                    {
                        // Shows the seconds count plus one, so Seconds 0 reads "1/15" and 16 reads
                        // "17/15". From 15 to 19 the label darkens from light to deep red,
                        // lowering the green and blue channels by 20 per second; for example, 16
                        // gives (255, 80, 80). Below 15 the label stays green.
                        HBLabel.Text = (PastTime4.Seconds + 1).ToString() + "/15 ";
                        switch (PastTime4.Seconds)
                        {
                            case 15:
                                HBLabel.BackColor = Color.FromArgb(255, 100, 100);
                                break;
                            case 16:
                                HBLabel.BackColor = Color.FromArgb(255, 80, 80);
                                break;
                            case 17:
                                HBLabel.BackColor = Color.FromArgb(255, 60, 60);
                                break;
                            case 18:
                                HBLabel.BackColor = Color.FromArgb(255, 40, 40);
                                break;
                            case 19:
                                HBLabel.BackColor = Color.FromArgb(255, 20, 20);
                                break;
                            case 20:
                                HBLabel.BackColor = Color.FromArgb(255, 0, 0);
                                break;
                            default:
                                HBLabel.BackColor = Color.Green;
                                break;
                        }
                        // The "Not connected" text written by the timeout branch overrides the
                        // colours until SoftwareID holds another value. After that, the ID is
                        // shown on a green label.
                        if (Gl.SoftwareID.Equals("Not connected"))
                        {
                            ConnectLabel.BackColor = Color.Red;
                            HBLabel.BackColor = Color.Red;
                            HBLabel.Text = "0/15 ";
                        }
                        else
                        {
                            ConnectLabel.BackColor = Color.Green;
                            ConnectLabel.Text = Gl.SoftwareID + " ";
                        }
                    }
                }

                // Clear and Stop TX stay disabled while MessageRelease is false, and the timeout
                // above forces it to false.
                if (MessageRelease == true)
                {
                    ClearMenuItem.Enabled = true;
                    StopTXMenuItem.Enabled = true;
                }
                else
                {
                    ClearMenuItem.Enabled = false;
                    StopTXMenuItem.Enabled = false;
                }
            }

            // Re-tune step one runs once per lock: this handler never clears ReTuneLock, so later
            // ticks skip the step while ReTuneStep1 stays true. It stops transmission, keeps
            // FrequencyTune as TuningBase and sets the loop half a percent higher. With integer
            // arithmetic, 7050 gives 7050 + 7050 / 200 = 7050 + 35 = 7085.
            if (Gl.ReTuneStep1 == true && Gl.ReTuneLock == false)
            {
                Gl.ReTuneLock = true;
                ButtonIsChanged();
                StopTramsmit();
                TuningBase = FrequencyTune;
                SoftFreqStr = (TuningBase + TuningBase / 200).ToString();
                SetLoopFrequency(SoftFreqStr);
            }

            // Step two has no latch. While ReTuneStep2 is true, every tick sends the stop burst
            // and sets the loop back to TuningBase, so step one must have stored TuningBase first.
            if (Gl.ReTuneStep2 == true)
            {
                StopTramsmit();
                SoftFreqStr = TuningBase.ToString();
                SetLoopFrequency(SoftFreqStr);
            }

            if (Gl.ButtonChanged == true)
            {
                ButtonIsChanged();
            }

            // These three refresh calls run at the end of every tick, after the mode and frequency
            // changes above.
            AutoFreqSetButtons();
            ActivateButton();
            SetButtonColor();
        }
        /// <summary>
        /// Sends the stop datagram to the UDP1 reader endpoint, but only while UDP1 is running and
        /// transmission is enabled or running. UDP does not confirm delivery, and sending the
        /// datagram three times gives the receiver three chances to get it. Any exception is caught
        /// and logged, so a failed send does not propagate into the tick or the re-tune step that
        /// called it.
        /// </summary>
        private void StopTramsmit()
        {
            if (UDP1_Ended == false)
            {
                if (Gl.TxEnabled == true || Gl.TxRunning == true)
                {
                    try
                    {
                        // Sending Stop Message.
                        UDP1_Send.Send(UDP1_Send_Bytes_8, UDP1_Send_Bytes_8.Length, UDP1_ReadL_EP);
                        UDP1_Send.Send(UDP1_Send_Bytes_8, UDP1_Send_Bytes_8.Length, UDP1_ReadL_EP);
                        UDP1_Send.Send(UDP1_Send_Bytes_8, UDP1_Send_Bytes_8.Length, UDP1_ReadL_EP);
                        Program.InfoFormat("Re-Tune: Sending Stop message 8 to IP: " + Gl.RWM1_IP
                        + " on port " + Gl.RW1_Port + ".");
                    }
                    catch (Exception)
                    {
                        Program.InfoFormat("Re-Tune: Sending Stop message 8 to IP: " + Gl.RWM1_IP
                        + " on port " + Gl.RW1_Port + " failed.");
                    }
                }
            }
        }
        private void P1SendTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            P1SendTextBox.Clear();
        }

        private void P1RecvTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            P1RecvTextBox.Clear();
        }

        /// <summary>
        /// Return sends the typed line to port 1, but only while P1SerialActive is set; other keys
        /// are left to the text box. The terminator chosen by P1EOL is appended unless the text
        /// already ends with it, so "FA007050000" in mode 4 goes out as "FA007050000;" while "ID;"
        /// is left unchanged. The log line is written before the terminator is added, and a P1EOL
        /// outside 1 to 5 sends the text as typed.
        /// </summary>
        private void P1SendTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (P1SerialActive == true)
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    // The length is taken before any append, so the suffix checks below look at
                    // the end of the user's own text.
                    P1TmpInt = P1SendTextBox.Text.Length;

                    switch (P1EOL)
                    {
                        case 1:
                            Program.InfoFormat("P1->Tx: " +
                                P1SendTextBox.Text + "[CR/LF]");
                            // A text of zero or one character cannot already end in CR/LF, so it
                            // gets the pair without a check. The second test covers longer texts
                            // and relies on P1TmpInt still holding the old length.
                            if (P1TmpInt < 2)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000d" + "\x000a";
                            }
                            if (P1TmpInt > 1 &&
                                P1SendTextBox.Text.Substring(P1TmpInt - 2, 2).Equals("\x000d" + "\x000a") == false)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000d" + "\x000a";
                            }
                            break;
                        case 2:
                            Program.InfoFormat("P1->Tx: " +
                                P1SendTextBox.Text + "[LF]");
                            if (P1TmpInt == 0)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000a";
                            }
                            if (P1TmpInt > 0 &&
                                P1SendTextBox.Text.Substring(P1TmpInt - 1, 1).Equals("\x000a") == false)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000a";
                            }
                            break;
                        case 3:
                            Program.InfoFormat("P1->Tx: " +
                               P1SendTextBox.Text + "[CR]");
                            if (P1TmpInt == 0)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000d";
                            }
                            if (P1TmpInt > 0 &&
                                P1SendTextBox.Text.Substring(P1TmpInt - 1, 1).Equals("\x000d") == false)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + "\x000d";
                            }
                            break;
                        case 4:
                            Program.InfoFormat("P1->Tx: " +
                               P1SendTextBox.Text + "[;]");
                            if (P1TmpInt == 0)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + ";";
                            }
                            if (P1TmpInt > 0 &&
                                P1SendTextBox.Text.Substring(P1TmpInt - 1, 1).Equals(";") == false)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + ";";
                            }
                            break;
                        // Mode 5 appends whatever P1EOLtextBox holds, trimmed, and checks one
                        // trailing character of the text against it.
                        case 5:
                            Program.InfoFormat("P1->Tx: " +
                               P1SendTextBox.Text + "[" + P1EOLtextBox.Text.Trim() + "]");
                            if (P1TmpInt == 0)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + P1EOLtextBox.Text.Trim();
                            }
                            if (P1TmpInt > 0 &&
                                P1SendTextBox.Text.Substring(P1TmpInt - 1, 1).Equals(P1EOLtextBox.Text.Trim()) == false)
                            {
                                P1SendTextBox.Text = P1SendTextBox.Text + P1EOLtextBox.Text.Trim();
                            }
                            break;
                    }
                    // The box is cleared after the write, so each Return sends one line.
                    P1WriteToSerial(P1SendTextBox.Text);
                    P1SendTextBox.Text = "";
                }
            }
        }

        private void P2SendTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            P2SendTextBox.Clear();
        }

        private void P2RecvTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            P2RecvTextBox.Clear();
        }

        /// <summary>
        /// Works like the port 1 handler, with one difference: in set-loop mode, Return does not
        /// write to the port but passes the text to SetLoopFrequency as a kHz value.
        /// </summary>
        private void P2SendTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (P2SerialActive == true)
            {
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    P2TmpInt = P2SendTextBox.Text.Length;

                    switch (P2EOL)
                    {
                        case 1:
                            Program.InfoFormat("P2->Tx: " +
                                P2SendTextBox.Text + "[CR/LF]");
                            if (P2TmpInt < 2)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000d" + "\x000a";
                            }
                            if (P2TmpInt > 1 &&
                                P2SendTextBox.Text.Substring(P2TmpInt - 2, 2).Equals("\x000d" + "\x000a") == false)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000d" + "\x000a";
                            }
                            break;
                        case 2:
                            Program.InfoFormat("P2->Tx: " +
                                P2SendTextBox.Text + "[LF]");
                            if (P2TmpInt == 0)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000a";
                            }
                            if (P2TmpInt > 0 &&
                                P2SendTextBox.Text.Substring(P2TmpInt - 1, 1).Equals("\x000a") == false)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000a";
                            }
                            break;
                        case 3:
                            Program.InfoFormat("P2->Tx: " +
                               P2SendTextBox.Text + "[CR]");
                            if (P2TmpInt == 0)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000d";
                            }
                            if (P2TmpInt > 0 &&
                                P2SendTextBox.Text.Substring(P2TmpInt - 1, 1).Equals("\x000d") == false)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + "\x000d";
                            }
                            break;
                        // In set-loop mode, case 4 only logs the value with "000;" appended (kHz
                        // padded to hertz, so "7050" logs as "7050000;"). It leaves the text
                        // without a ';', so SetLoopFrequency gets the bare digits. The other cases
                        // append their terminators even in set-loop mode.
                        case 4:
                            if (SetLoopMode == true)
                            {
                                Program.InfoFormat("Set Loop Tuner Frequency: " +
                                P2SendTextBox.Text + "000;");
                            }
                            else
                            {
                                Program.InfoFormat("P2->Tx: " +
                                   P2SendTextBox.Text + ";");
                                if (P2TmpInt == 0)
                                {
                                    P2SendTextBox.Text = P2SendTextBox.Text + ";";
                                }
                                if (P2TmpInt > 0 &&
                                    P2SendTextBox.Text.Substring(P2TmpInt - 1, 1).Equals(";") == false)
                                {
                                    P2SendTextBox.Text = P2SendTextBox.Text + ";";
                                }
                            }
                            break;
                        case 5:
                            Program.InfoFormat("P2->Tx: " +
                               P2SendTextBox.Text + "[" + P2EOLtextBox.Text.Trim() + "]");
                            if (P2TmpInt == 0)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + P2EOLtextBox.Text.Trim();
                            }
                            if (P2TmpInt > 0 &&
                                P2SendTextBox.Text.Substring(P2TmpInt - 1, 1).Equals(P2EOLtextBox.Text.Trim()) == false)
                            {
                                P2SendTextBox.Text = P2SendTextBox.Text + P2EOLtextBox.Text.Trim();
                            }
                            break;
                    }
                    // In set-loop mode the text is not cleared, because SetLoopFrequency writes
                    // the requested frequency back into the box.
                    if (SetLoopMode == true)
                    {
                        SetLoopFrequency(P2SendTextBox.Text);
                    }
                    else
                    {
                        P2WriteToSerial(P2SendTextBox.Text);
                        P2SendTextBox.Text = "";
                    }

                }

            }

        }

        /// <summary>
        /// Checks a frequency in kHz and stores it for the loop tuner. Only strings of 4 or 5
        /// characters are parsed; a rejected length or parse leaves FrequencyA at 0, so the range
        /// message is shown as well. With P2OffSetcheckBox checked outside the motor test, 2 is
        /// added before the range check: "7050" becomes FrequencyA 7052, FrequencyTune 7050 and
        /// Gl.ReportFreqStr "7052".
        /// </summary>
        private void SetLoopFrequency(string FtxFrequency)
        {
            FrequencyA = 0;
            if (FtxFrequency.Length > 3 && FtxFrequency.Length < 6)
            {
                try
                {
                    // Int32.Parse accepts a leading sign and surrounding spaces, so text such as
                    // "-700" gets through this step and is left to the range check. Five
                    // characters cannot overflow an Int32, so only FormatException needs handling.
                    FrequencyA = Int32.Parse(FtxFrequency);
                    if (P2OffSetcheckBox.Checked == true && MotorLoop == false)
                    {
                        FrequencyA += 2;
                    }
                }
                catch (FormatException)
                {
                    MessageBox.Show("Error converting typed Frequency to a value.");
                }
            }
            else
            {
                MessageBox.Show("Frequency Lenght is probably incorrect!" + "\r\n" + 
                "\r\n" + "Or invalid Characters/Letters are used!");
            }

            // The accepted range is 3500 to 29800 inclusive, tested after the offset, so "29799"
            // with the offset (29801) is rejected. Only an accepted value updates FrequencyTune,
            // which the re-tune sequence reads, and resets SetCounter; a rejected value leaves
            // both unchanged.
            if (FrequencyA > 3499 && FrequencyA < 29801)
            {
                if (P2OffSetcheckBox.Checked == true && MotorLoop == false)
                {
                    // The box and FrequencyTune keep the value without the offset (7052 - 2 =
                    // 7050), so a second Return or a re-tune bases on the requested frequency.
                    P2SendTextBox.Text = FtxFrequency;
                    FrequencyTune = FrequencyA - 2;
                }
                else
                {
                    P2SendTextBox.Text = FtxFrequency;
                    FrequencyTune = FrequencyA;
                }
                
                SetCounter = 0;
            }
            else
            {
                MessageBox.Show("Range must be between 3500 and 29800 Khz.");
            }
            // Without the offset the box is rewritten even for a rejected value; with the offset,
            // a rejected value leaves the box as it was.
            if (P2OffSetcheckBox.Checked == false)
            {
                P2SendTextBox.Text = FtxFrequency;
            }
            // Reports the value including any offset, or 0 when the length or parse was rejected;
            // an out-of-range number is reported as parsed.
            Gl.ReportFreqStr = FrequencyA.ToString();
            
        }

        /// <summary>
        /// The five port 1 buttons map to the P1EOL codes used by the KeyPress switch: 1 CR/LF, 2
        /// LF, 3 CR, 4 ';' and 5 the custom text box.
        /// </summary>
        private void P11radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P1EOL = 1;
        }

        private void P12radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P1EOL = 2;
        }

        private void P13radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P1EOL = 3;
        }

        private void P14radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P1EOL = 4;
        }

        private void P15radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P1EOL = 5;
        }

        /// <summary>
        /// The port 2 buttons use the same codes for P2EOL.
        /// </summary>
        private void P21radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P2EOL = 1;
        }

        private void P22radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P2EOL = 2;
        }

        private void P23radioButton_MouseClick(object sender, MouseEventArgs e)
        {

            P2EOL = 3;
        }

        private void P24radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P2EOL = 4;
        }

        private void P25radioButton_MouseClick(object sender, MouseEventArgs e)
        {
            P2EOL = 5;
        }

        /// <summary>
        /// Switches Baby-Loop mode for both ports together, reading the box's current state as the
        /// request: checked means switch off. Either way, it first clears MidiLoopMode, unchecks
        /// and locks the reroute and Midi-Loop boxes, selects the ';' options and disables the
        /// other terminator buttons. Switching off then unlocks those controls and hides the step
        /// buttons; switching on shows the step buttons and checks both Baby-Loop boxes.
        /// </summary>
        private void P1BabyLoopcheckBox_Click(object sender, EventArgs e)
        {
            MidiLoopMode = false;
            
            P11radioButton.Enabled = false; P12radioButton.Enabled = false;
            // Only Checked is set on the ';' buttons. P1EOL and P2EOL are assigned in the
            // MouseClick handlers above, which a programmatic check does not raise.
            P13radioButton.Enabled = false; P14radioButton.Checked = true; 
            P15radioButton.Enabled = false; P21radioButton.Enabled = false;
            P22radioButton.Enabled = false; P23radioButton.Enabled = false;
            P24radioButton.Checked = true; P25radioButton.Enabled = false;
            
            P1RerouteToP2checkBox.Checked = false; P1RerouteToP2checkBox.Enabled = false;
            P1MidiLoopcheckBox.Checked = false; P1MidiLoopcheckBox.Enabled = false;
            P2RerouteToP1checkBox.Checked = false; P2RerouteToP1checkBox.Enabled = false;
            P2MidiLoopcheckBox.Checked = false; P2MidiLoopcheckBox.Enabled = false;
            
            if (P1BabyLoopcheckBox.Checked == true) // Request Off
            {
                Up100Khz.Visible = false;
                Down100Khz.Visible = false;
                P1BabyLoopcheckBox.Checked = false;
                P2BabyLoopcheckBox.Checked = false;
                // The ';' buttons were never disabled, so only the other eight terminator buttons
                // are re-enabled.
                P1RerouteToP2checkBox.Enabled = true; P2RerouteToP1checkBox.Enabled = true;
                P1MidiLoopcheckBox.Enabled = true; P2MidiLoopcheckBox.Enabled = true;
                P11radioButton.Enabled = true; P12radioButton.Enabled = true; P13radioButton.Enabled = true;
                P15radioButton.Enabled = true; P21radioButton.Enabled = true; P22radioButton.Enabled = true;
                P23radioButton.Enabled = true; P25radioButton.Enabled = true;
                StatusInfo.Text = "";
                BabyLoopMode = false;
            }
            else // Request On
            {
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;
                P1BabyLoopcheckBox.Checked = true;
                P2BabyLoopcheckBox.Checked = true;
                StatusInfo.Text = "Baby-Loop mode is active!";
                BabyLoopMode = true;
            }
        }

        /// <summary>
        /// Does the same switching, started from the port 2 box. The step buttons are shown first
        /// and hidden again when switching off, so the end state matches the port 1 handler.
        /// </summary>
        private void P2BabyLoopcheckBox_Click(object sender, EventArgs e)
        {
            MidiLoopMode = false;
            Up100Khz.Visible = true;
            Down100Khz.Visible = true;
            P11radioButton.Enabled = false; P12radioButton.Enabled = false;
            P13radioButton.Enabled = false; P14radioButton.Checked = true;
            P15radioButton.Enabled = false; P21radioButton.Enabled = false;
            P22radioButton.Enabled = false; P23radioButton.Enabled = false;
            P24radioButton.Checked = true; P25radioButton.Enabled = false;

            P1RerouteToP2checkBox.Checked = false; P1RerouteToP2checkBox.Enabled = false;
            P1MidiLoopcheckBox.Checked = false; P1MidiLoopcheckBox.Enabled = false;
            P2RerouteToP1checkBox.Checked = false; P2RerouteToP1checkBox.Enabled = false;
            P2MidiLoopcheckBox.Checked = false; P2MidiLoopcheckBox.Enabled = false;

            if (P2BabyLoopcheckBox.Checked == true) // Request Off
            {
                Up100Khz.Visible = false;
                Down100Khz.Visible = false;
                P2BabyLoopcheckBox.Checked = false;
                P1BabyLoopcheckBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = true; P1RerouteToP2checkBox.Enabled = true;
                P2MidiLoopcheckBox.Enabled = true; P1MidiLoopcheckBox.Enabled = true;
                P11radioButton.Enabled = true; P12radioButton.Enabled = true; P13radioButton.Enabled = true;
                P15radioButton.Enabled = true; P21radioButton.Enabled = true; P22radioButton.Enabled = true;
                P23radioButton.Enabled = true; P25radioButton.Enabled = true;
                StatusInfo.Text = "";
                BabyLoopMode = false;
            }
            else // Request On
            {
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;
                P2BabyLoopcheckBox.Checked = true;
                P1BabyLoopcheckBox.Checked = true;
                StatusInfo.Text = "Baby-Loop mode is active!";
                BabyLoopMode = true;
            }
        }

        /// <summary>
        /// Midi-Loop version of the switch: it clears BabyLoopMode and locks the Baby-Loop and
        /// reroute boxes instead. Since each loop handler clears the other mode, these handlers
        /// never leave both modes on.
        /// </summary>
        private void P1MidiLoopcheckBox_Click(object sender, EventArgs e)
        {
            BabyLoopMode = false;
            Up100Khz.Visible = true;
            Down100Khz.Visible = true;
            P11radioButton.Enabled = false; P12radioButton.Enabled = false;
            P13radioButton.Enabled = false; P14radioButton.Checked = true;
            P15radioButton.Enabled = false; P21radioButton.Enabled = false;
            P22radioButton.Enabled = false; P23radioButton.Enabled = false;
            P24radioButton.Checked = true; P25radioButton.Enabled = false;

            P1RerouteToP2checkBox.Checked = false; P1RerouteToP2checkBox.Enabled = false;
            P1BabyLoopcheckBox.Checked = false; P1BabyLoopcheckBox.Enabled = false;
            P2RerouteToP1checkBox.Checked = false; P2RerouteToP1checkBox.Enabled = false;
            P2BabyLoopcheckBox.Checked = false; P2BabyLoopcheckBox.Enabled = false;

            if (P1MidiLoopcheckBox.Checked == true) // Request Off
            {
                Up100Khz.Visible = false;
                Down100Khz.Visible = false;
                P1MidiLoopcheckBox.Checked = false;
                P2MidiLoopcheckBox.Checked = false;
                P1RerouteToP2checkBox.Enabled = true; P2RerouteToP1checkBox.Enabled = true;
                P1BabyLoopcheckBox.Enabled = true; P2BabyLoopcheckBox.Enabled = true;
                P11radioButton.Enabled = true; P12radioButton.Enabled = true; P13radioButton.Enabled = true;
                P15radioButton.Enabled = true; P21radioButton.Enabled = true; P22radioButton.Enabled = true;
                P23radioButton.Enabled = true; P25radioButton.Enabled = true;
                StatusInfo.Text = "";
                MidiLoopMode = false;
            }
            else // Request On
            {
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;
                P1MidiLoopcheckBox.Checked = true;
                P2MidiLoopcheckBox.Checked = true;
                StatusInfo.Text = "Midi-Loop mode is active!";
                MidiLoopMode = true;
            }
        }

        /// <summary>
        /// Port 2 version of the Midi-Loop switch, mirroring both boxes the same way.
        /// </summary>
        private void P2MidiLoopcheckBox_Click(object sender, EventArgs e)
        {
            BabyLoopMode = false;
            Up100Khz.Visible = true;
            Down100Khz.Visible = true;
            P11radioButton.Enabled = false; P12radioButton.Enabled = false;
            P13radioButton.Enabled = false; P14radioButton.Checked = true;
            P15radioButton.Enabled = false; P21radioButton.Enabled = false;
            P22radioButton.Enabled = false; P23radioButton.Enabled = false;
            P24radioButton.Checked = true; P25radioButton.Enabled = false;

            P1RerouteToP2checkBox.Checked = false; P1RerouteToP2checkBox.Enabled = false;
            P1BabyLoopcheckBox.Checked = false; P1BabyLoopcheckBox.Enabled = false;
            P2RerouteToP1checkBox.Checked = false; P2RerouteToP1checkBox.Enabled = false;
            P2BabyLoopcheckBox.Checked = false; P2BabyLoopcheckBox.Enabled = false;

            if (P2MidiLoopcheckBox.Checked == true) // Request Off
            {
                Up100Khz.Visible = false;
                Down100Khz.Visible = false;
                P2MidiLoopcheckBox.Checked = false;
                P1MidiLoopcheckBox.Checked = false;
                P2RerouteToP1checkBox.Enabled = true; P1RerouteToP2checkBox.Enabled = true;
                P2BabyLoopcheckBox.Enabled = true; P1BabyLoopcheckBox.Enabled = true;
                P11radioButton.Enabled = true; P12radioButton.Enabled = true; P13radioButton.Enabled = true;
                P15radioButton.Enabled = true; P21radioButton.Enabled = true; P22radioButton.Enabled = true;
                P23radioButton.Enabled = true; P25radioButton.Enabled = true;
                StatusInfo.Text = "";
                MidiLoopMode = false;
            }
            else // Request On
            {
                Up100Khz.Visible = true;
                Down100Khz.Visible = true;
                P2MidiLoopcheckBox.Checked = true;
                P1MidiLoopcheckBox.Checked = true; 
                StatusInfo.Text = "Midi-Loop mode is active!";
                MidiLoopMode = true;
            }
        }

        /// <summary>
        /// Steps RangePos down by 100000 (100 kHz in hertz) and clamps it at the loop's lower edge:
        /// 6600000 for Baby-Loop and 3500000 for Midi-Loop. The result is only placed in the port 1
        /// send box as "FA" plus nine zero-padded digits plus ';', so 7000000 gives "FA007000000;".
        /// It is written to the port on mouse up. With neither mode checked, RangePos is unchanged
        /// and the box is simply rewritten.
        /// </summary>
        private void Down100Khz_Click(object sender, EventArgs e)
        {

            if (P1BabyLoopcheckBox.Checked == true || P2BabyLoopcheckBox.Checked == true)
            {
                RangePos = RangePos - 100000;
                if (RangePos < 6600000)
                {
                    RangePos = 6600000;
                }
            }
            if (P1MidiLoopcheckBox.Checked == true || P2MidiLoopcheckBox.Checked == true)
            {
                RangePos = RangePos - 100000;
                if (RangePos < 3500000)
                {
                    RangePos = 3500000;
                }
            }
            P1SendTextBox.Text = "FA" + RangePos.ToString("d9") + ";";
        }

        /// <summary>
        /// Pressing the button starts the auto-repeat. The first repeat comes after 300 ms, and
        /// DownTimer_Tick then shortens the interval to 100 ms.
        /// </summary>
        private void Down100Khz_MouseDown(object sender, MouseEventArgs e)
        {
            DownTimer.Interval = 300;
            DownTimer.Start();
        }

        /// <summary>
        /// Releasing the button sends the stepped command once, stops the repeat and restores the
        /// 300 ms first delay. Holding the button therefore moves through many steps but writes
        /// only the final value.
        /// </summary>
        private void Down100Khz_MouseUp(object sender, MouseEventArgs e)
        {
            if (P1SerialActive == true)
            {
                P1WriteToSerial(P1SendTextBox.Text);
            }
            DownTimer.Stop();
            DownTimer.Interval = 300;
        }

        /// <summary>
        /// Every repeat reuses the click handler, so clamping and formatting stay in one place.
        /// </summary>
        private void DownTimer_Tick(object sender, EventArgs e)
        {
            DownTimer.Interval = 100;
            Down100Khz_Click(null, null);
        }

        /// <summary>
        /// A RangePos below 3500000, such as 0 before any step, is first raised to 3400000 so that
        /// the step lands exactly on 3500000. The upper caps are 29800000 for Baby-Loop and
        /// 14500000 for Midi-Loop.
        /// </summary>
        private void Up100Khz_Click(object sender, EventArgs e)
        {
            if (P1BabyLoopcheckBox.Checked == true || P2BabyLoopcheckBox.Checked == true)
            {
                if (RangePos < 3500000)
                {
                    RangePos = 3400000;
                }
                RangePos = RangePos + 100000;
                if (RangePos > 29800000)
                {
                    RangePos = 29800000;
                }
            }
            if (P1MidiLoopcheckBox.Checked == true || P2MidiLoopcheckBox.Checked == true)
            {
                if (RangePos < 3500000)
                {
                    RangePos = 3400000;
                }
                RangePos = RangePos + 100000;
                if (RangePos > 14500000)
                {
                    RangePos = 14500000;
                }
            }
            P1SendTextBox.Text = "FA" + RangePos.ToString("d9") + ";";
        }

        private void Up100Khz_MouseDown(object sender, MouseEventArgs e)
        {
            UpTimer.Interval = 300;
            UpTimer.Start();
        }

        /// <summary>
        /// Release handling matches the down button: the timer stops, the 300 ms delay is restored
        /// and the final command is written once if port 1 is active.
        /// </summary>
        private void Up100Khz_MouseUp(object sender, MouseEventArgs e)
        {
            UpTimer.Interval = 300;
            UpTimer.Stop();
            if (P1SerialActive == true)
            {
                P1WriteToSerial(P1SendTextBox.Text);
            }
        }

        /// <summary>
        /// The first tick switches to the 100 ms repeat rate and then steps like a click.
        /// </summary>
        private void UpTimer_Tick(object sender, EventArgs e)
        {
            UpTimer.Interval = 100;
            Up100Khz_Click(null, null);
        }
    }
}
