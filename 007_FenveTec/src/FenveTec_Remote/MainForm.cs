/*
 * Handles part of the main window: two menu commands that close the other open windows and rewrite
 * the saved positions in Gl.WindowXYWH, switching controls and timers off and on, the closing
 * sequence, mouse-hover activation, the P0, P1 and P2 serial settings dialogs, and the FastTimer
 * tick. State is shared through static Gl fields. The tick reads request flags such as
 * RemoteMemoryLoad or FrequencyLoad, clears each one, does the work and then sets the matching
 * Done flag. Frequency changes leave as command strings through P0WriteToSerial. The serial
 * dialogs take their location and size from rows 1, 18 and 19 of Gl.WindowXYWH, the same table the
 * two window commands rewrite.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Diagnostics;
using System.Globalization;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using static System.FormattableString;

namespace FenveTec_Remote
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Diagnostics.CodeAnalysis;
    using FenveTec;

    public partial class MainForm : Form
    {
        #region Event-Handling ToolStrip Methods
        /// <summary>
        /// Asks twice, then closes the other open windows and places the main window and the stored
        /// points of rows 1 to 21 relative to the screen centre held in Gl.Screen_Center_X and
        /// Gl.Screen_Center_Y. Only the main window moves at once. For the other rows only X and Y
        /// are written, so their stored widths and heights keep their old values.
        /// </summary>
        private void Reset_All_Windows_Click(object sender, EventArgs e)
        {
            int i = 0;
            Form[] allSubForms = null;

            // The message form takes its texts and settings from these Gl fields, so all of them
            // must be set before ShowMessageForm is called.
            Gl.B1Text = "";
            Gl.B2Text = "Yes";
            Gl.B3Text = "Cancel";
            Gl.HeaderText = "Center all windows in this Application!!";
            Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Center all Window Locations!";
            Gl.WhatIconUsed = 1;
            Gl.ButtonDefault = 3;
            Gl.ButtonResult = ShowMessageForm();
            // Only a result of 2 continues; B2Text labels that choice "Yes". Any other result
            // leaves every window and every stored position unchanged.
            if (Gl.ButtonResult == 2)
            {
                // The second prompt reuses every setting from the first; only MessageText changes.
                Gl.MessageText = "\r\n  Last chance, are you really sure?\r\n\r\n  Center all Window Locations!";
                Gl.ButtonResult = ShowMessageForm();
                if (Gl.ButtonResult == 2)
                {
                    // The open forms are copied into an array first, because closing a form
                    // removes it from Application.OpenForms, and changing that collection during a
                    // foreach over it would throw.
                    var subFormArraySize = Application.OpenForms.Count;

                    allSubForms = new Form[subFormArraySize];

                    if (subFormArraySize > 0)
                    {
                        foreach (Form frm in Application.OpenForms)
                        {
                            allSubForms[i++] = frm;
                        }
                    }

                    // j starts at 1, so the first copied form is never closed here, and any form
                    // named "MainForm" is skipped as well; i holds the number of forms copied.
                    for (int j = 1; j < i; j++)
                    {
                        if (!allSubForms[j].Name.Equals("MainForm")) allSubForms[j].Close();
                    }

                    // Row 0 is the main window, with X equal to the centre minus half the width,
                    // using integer division. Example: a Screen_Center_X of 960 and an AppWidth of
                    // 1000 give 960 - 500 = 460.
                    Gl.WindowXYWH[0, 0] = Gl.Screen_Center_X - AppWidth / 2;
                    Gl.WindowXYWH[0, 1] = Gl.Screen_Center_Y - AppHeight / 2;
                    Gl.WindowXYWH[0, 2] = AppWidth;
                    Gl.WindowXYWH[0, 3] = AppHeight;
                    // The main window stays open, so it is moved and resized from row 0 right
                    // away.
                    Left = Gl.WindowXYWH[0, 0];
                    Top = Gl.WindowXYWH[0, 1];
                    Width = Gl.WindowXYWH[0, 2];
                    Height = Gl.WindowXYWH[0, 3];

                    // Each remaining row gets a fixed offset from the centre. Row 1 is read by the
                    // P0 serial dialog for its location, so with a centre X of 960 that dialog
                    // opens at X = 960 - 258 = 702.
                    Gl.WindowXYWH[1, 0] = Gl.Screen_Center_X - 258;
                    Gl.WindowXYWH[1, 1] = Gl.Screen_Center_Y - 165;

                    Gl.WindowXYWH[2, 0] = Gl.Screen_Center_X - 165;
                    // Rows 2 and 3 get the same point, with their top at the same height as the
                    // top of the main window.
                    Gl.WindowXYWH[2, 1] = Gl.Screen_Center_Y - AppHeight / 2;
                    Gl.WindowXYWH[3, 0] = Gl.Screen_Center_X - 165;
                    Gl.WindowXYWH[3, 1] = Gl.Screen_Center_Y - AppHeight / 2;

                    Gl.WindowXYWH[4, 0] = Gl.Screen_Center_X - 53;
                    Gl.WindowXYWH[4, 1] = Gl.Screen_Center_Y - 297;
                    Gl.WindowXYWH[5, 0] = Gl.Screen_Center_X - 670;
                    Gl.WindowXYWH[5, 1] = Gl.Screen_Center_Y - 387;

                    Gl.WindowXYWH[6, 0] = Gl.Screen_Center_X - 176;
                    Gl.WindowXYWH[6, 1] = Gl.Screen_Center_Y - 209;
                    Gl.WindowXYWH[7, 0] = Gl.Screen_Center_X - 166;
                    Gl.WindowXYWH[7, 1] = Gl.Screen_Center_Y - 273;
                    Gl.WindowXYWH[8, 0] = Gl.Screen_Center_X - 212;
                    Gl.WindowXYWH[8, 1] = Gl.Screen_Center_Y - 403;
                    Gl.WindowXYWH[9, 0] = Gl.Screen_Center_X - 440;
                    Gl.WindowXYWH[9, 1] = Gl.Screen_Center_Y - 356;

                    Gl.WindowXYWH[10, 0] = Gl.Screen_Center_X - 238;
                    Gl.WindowXYWH[10, 1] = Gl.Screen_Center_Y - 234;
                    Gl.WindowXYWH[11, 0] = Gl.Screen_Center_X - 438;
                    Gl.WindowXYWH[11, 1] = Gl.Screen_Center_Y - 363;

                    Gl.WindowXYWH[12, 0] = Gl.Screen_Center_X - 477;
                    Gl.WindowXYWH[12, 1] = Gl.Screen_Center_Y - 100;
                    Gl.WindowXYWH[13, 0] = Gl.Screen_Center_X - 477;
                    Gl.WindowXYWH[13, 1] = Gl.Screen_Center_Y - 100;
                    Gl.WindowXYWH[14, 0] = Gl.Screen_Center_X - 210;
                    Gl.WindowXYWH[14, 1] = Gl.Screen_Center_Y - 249;
                    Gl.WindowXYWH[15, 0] = Gl.Screen_Center_X - 415;
                    Gl.WindowXYWH[15, 1] = Gl.Screen_Center_Y - 125;
                    Gl.WindowXYWH[16, 0] = Gl.Screen_Center_X - 159;
                    Gl.WindowXYWH[16, 1] = Gl.Screen_Center_Y - 395;

                    Gl.WindowXYWH[17, 0] = Gl.Screen_Center_X - 292;
                    Gl.WindowXYWH[17, 1] = Gl.Screen_Center_Y - 214;
                    Gl.WindowXYWH[18, 0] = Gl.Screen_Center_X - 129;
                    Gl.WindowXYWH[18, 1] = Gl.Screen_Center_Y - 180;
                    Gl.WindowXYWH[19, 0] = Gl.Screen_Center_X - 129;
                    Gl.WindowXYWH[19, 1] = Gl.Screen_Center_Y - 180;
                    Gl.WindowXYWH[20, 0] = Gl.Screen_Center_X - 477;
                    Gl.WindowXYWH[20, 1] = Gl.Screen_Center_Y - 100;
                    Gl.WindowXYWH[21, 0] = Gl.Screen_Center_X - 477;
                    Gl.WindowXYWH[21, 1] = Gl.Screen_Center_Y - 100;
                }
            }
        }

        /// <summary>
        /// Works like Reset_All_Windows_Click with one confirmation instead of two, but writes
        /// fixed screen coordinates rather than centre-relative ones. Rows 2 and 3 also get a width
        /// of 330 and the application height.
        /// </summary>
        private void Preset_All_Windows_Click(object sender, EventArgs e)
        {
            int i = 0;
            Form[] allSubForms = null;
            Gl.B1Text = "";
            Gl.B2Text = "Yes";
            Gl.B3Text = "Cancel";
            Gl.HeaderText = "Preset all windows in this Application!!";
            Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Preset all Window Locations!";
            Gl.WhatIconUsed = 1;
            Gl.ButtonDefault = 3;
            Gl.ButtonResult = ShowMessageForm();
            if (Gl.ButtonResult == 2)
            {
                // The forms are copied and then closed from index 1 onward, as in the centre
                // command, so Application.OpenForms does not change while it is being enumerated.
                var subFormArraySize = Application.OpenForms.Count;

                allSubForms = new Form[subFormArraySize];

                if (subFormArraySize > 0)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        allSubForms[i++] = frm;
                    }
                }

                for (int j = 1; j < i; j++)
                {
                    if (!allSubForms[j].Name.Equals("MainForm")) allSubForms[j].Close();
                }

                // The main window goes to the fixed point 16,30 with the application size, and is
                // applied immediately.
                Gl.WindowXYWH[0, 0] = 16;
                Gl.WindowXYWH[0, 1] = 30;
                Gl.WindowXYWH[0, 2] = AppWidth;
                Gl.WindowXYWH[0, 3] = AppHeight;
                Left = Gl.WindowXYWH[0, 0];
                Top = Gl.WindowXYWH[0, 1];
                Width = Gl.WindowXYWH[0, 2];
                Height = Gl.WindowXYWH[0, 3];

                // Row 1 is where the P0 serial dialog opens.
                Gl.WindowXYWH[1, 0] = 739;
                Gl.WindowXYWH[1, 1] = 284;

                // Rows 2 and 3 sit side by side at the top. Row 2 ends at 1256 + 330 = 1586, past
                // row 3's X of 1575, so the two overlap by 11 pixels.
                Gl.WindowXYWH[2, 0] = 1256;
                Gl.WindowXYWH[2, 1] = 30;
                Gl.WindowXYWH[2, 2] = 330;
                Gl.WindowXYWH[2, 3] = AppHeight;
                Gl.WindowXYWH[3, 0] = 1575;
                Gl.WindowXYWH[3, 1] = 30;
                Gl.WindowXYWH[3, 2] = 330;
                Gl.WindowXYWH[3, 3] = AppHeight;

                Gl.WindowXYWH[4, 0] = 257;
                Gl.WindowXYWH[4, 1] = 100;
                Gl.WindowXYWH[5, 0] = 150;
                Gl.WindowXYWH[5, 1] = 80;

                Gl.WindowXYWH[6, 0] = 801;
                Gl.WindowXYWH[6, 1] = 444;
                Gl.WindowXYWH[7, 0] = 863;
                Gl.WindowXYWH[7, 1] = 316;
                Gl.WindowXYWH[8, 0] = 250;
                Gl.WindowXYWH[8, 1] = 100;
                Gl.WindowXYWH[9, 0] = 1018;
                Gl.WindowXYWH[9, 1] = 68;

                Gl.WindowXYWH[10, 0] = 385;
                Gl.WindowXYWH[10, 1] = 330;
                Gl.WindowXYWH[11, 0] = 1018;
                Gl.WindowXYWH[11, 1] = 68;

                Gl.WindowXYWH[12, 0] = 890;
                Gl.WindowXYWH[12, 1] = 230;
                Gl.WindowXYWH[13, 0] = 890;
                Gl.WindowXYWH[13, 1] = 425;
                Gl.WindowXYWH[14, 0] = 853;
                Gl.WindowXYWH[14, 1] = 179;
                Gl.WindowXYWH[15, 0] = 800;
                Gl.WindowXYWH[15, 1] = 300;
                Gl.WindowXYWH[16, 0] = 100;
                Gl.WindowXYWH[16, 1] = 90;

                Gl.WindowXYWH[17, 0] = 268;
                Gl.WindowXYWH[17, 1] = 167;
                // Rows 18 and 19 are read by the P1 and P2 serial dialogs. Both sit at Y 240, with
                // 436 - 170 = 266 pixels between their left edges.
                Gl.WindowXYWH[18, 0] = 170;
                Gl.WindowXYWH[18, 1] = 240;
                Gl.WindowXYWH[19, 0] = 436;
                Gl.WindowXYWH[19, 1] = 240;
                Gl.WindowXYWH[20, 0] = 890;
                Gl.WindowXYWH[20, 1] = 36;
                Gl.WindowXYWH[21, 0] = 890;
                Gl.WindowXYWH[21, 1] = 620;
            }
        }
        #endregion

        #region Screen Activity
        /// <summary>
        /// Turns off the control groups, panels and buttons and stops FastTimer and UpdateTimer, so
        /// no request flags are serviced and no frequency commands are sent while a modal dialog or
        /// the closing sequence runs. ClockTimer is left enabled.
        /// </summary>
        private void DisableScreenActivity()
        {
            ClockTimer.Enabled = true;
            FastTimer.Enabled = false;
            UpdateTimer.Enabled = false;
            GroupBoxUtility.Enabled = false;
            GroupBoxScan.Enabled = false;
            GroupFreqSetup.Enabled = false;
            GroupBoxActions.Enabled = false;
            GroupBoxBandMode.Enabled = false;
            ClarifierPanel.Enabled = false;
            RepeaterShiftPanel.Enabled = false;
            CTCSSDCSPanel.Enabled = false;
            SliderBox.Enabled = false;
            RangeScanButton.Enabled = false;
            TuneExternalButton.Enabled = false;
            OffExitbutton.Enabled = false;
            PauseCATButton.Enabled = false;
        }

        /// <summary>
        /// Undoes DisableScreenActivity by setting the same controls and timers back to enabled.
        /// Both lists must name the same members, or something stays disabled after a dialog
        /// closes.
        /// </summary>
        private void EnableScreenActivity()
        {
            ClockTimer.Enabled = true;
            FastTimer.Enabled = true;
            UpdateTimer.Enabled = true;
            GroupBoxUtility.Enabled = true;
            GroupBoxScan.Enabled = true;
            GroupFreqSetup.Enabled = true;
            GroupBoxActions.Enabled = true;
            GroupBoxBandMode.Enabled = true;
            ClarifierPanel.Enabled = true;
            RepeaterShiftPanel.Enabled = true;
            CTCSSDCSPanel.Enabled = true;
            SliderBox.Enabled = true;
            RangeScanButton.Enabled = true;
            TuneExternalButton.Enabled = true;
            OffExitbutton.Enabled = true;
            PauseCATButton.Enabled = true;
        }
        #endregion

        #region Event-Handling MainForm Close
        /// <summary>
        /// Runs while the main window closes. It stops the P1 and P2 timers, signals the audio side
        /// through the shared-memory writers, turns transmit off and closes the serial ports, stops
        /// the timers, saves the settings, shows a wait dialog and logs the traffic counters.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            P1Delaytimer.Stop();
            P1Tuningtimer.Stop();
            P2Delaytimer.Stop();
            P2Tuningtimer.Stop();

            // AudioShutdown and RemAudioShutdown are strings compared with "1". Any other value,
            // including an empty one, leaves the shared-memory writers unstarted.
            if (Gl.AudioShutdown.Equals("1"))
            {
                Gl.AppShutdown = true;
                IPCWrite.Start();   // Start Write to Share Memory
            }
            if (Gl.RemAudioShutdown.Equals("1"))
            {
                Gl.RemAudioShut = true;
                RXLEDWrite.Start();   // Start Write to Share Memory
                TXLEDWrite.Start();   // Start Write to Share Memory
            }

            if (P1SerialPort.IsOpen)
            {
                // The active flag is cleared before the port closes. Close is then tried up to 10
                // times, each attempt followed by a 20 ms pause, and no more are made once IsOpen
                // is false. Dispose runs whether or not the port reports closed.
                Gl.P1SerialActive = false;
                for (int i = 0; i < 10; i++)
                {
                    if (P1SerialPort.IsOpen)
                    {
                        P1SerialPort.Close();
                        Thread.Sleep(20);
                    }
                }
                P1SerialPort.Dispose();
            }

            if (P2SerialPort.IsOpen)
            {
                Gl.P2SerialActive = false;
                for (int i = 0; i < 10; i++)
                {
                    if (P2SerialPort.IsOpen)
                    {
                        P2SerialPort.Close();
                        Thread.Sleep(20);
                    }
                }
                P2SerialPort.Dispose();
            }

            // Runs only when the P0 port is open and Gl.DaltezoRunning is set. Transmit and MOX
            // are switched off, with their flags cleared, and StopDataScan is called before the
            // port closes, so these commands are written while the port is still open.
            if (P0SerialPort.IsOpen && Gl.DaltezoRunning)
            {
                Gl.TXActive = false;
                P0WriteToSerial("TX0;");
                Gl.MOX_On_Off = false;
                P0WriteToSerial("MX0;");
                P0WriteToSerial("FS0;AI0;");
                StopDataScan();
                Gl.P0SerialStarted = false;
                for (int i = 0; i < 10; i++)
                {
                    if (P0SerialPort.IsOpen)
                    {
                        P0SerialPort.Close();
                        Thread.Sleep(20);
                    }
                }
                P0SerialPort.Dispose();
            }

            // In UDP or TCP mode the same TX-off sequence is sent through P0WriteToSerial, unless
            // the block above has already sent it.
            else if (Gl.UDPUsed || Gl.TCPIPUsed)
            {
                if (Gl.DaltezoRunning)
                {
                    Gl.TXActive = false;
                    P0WriteToSerial("TX0;");
                    Gl.MOX_On_Off = false;
                    P0WriteToSerial("MX0;");
                    P0WriteToSerial("FS0;AI0;");
                    StopDataScan();
                }
            }

            // DisableScreenActivity leaves ClockTimer enabled, so it is stopped explicitly below
            // along with the other timers.
            DisableScreenActivity();
            FastTimer.Stop();
            ClockTimer.Stop();
            TextVoiceTimer.Stop();
            UpdateTimer.Stop();
            FreqUpDownTimer.Stop();

            // Settings are written before the wait dialog, and ShowDialog blocks until that dialog
            // closes. PatienceStop is cleared before the dialog is created.
            WriteToIni(false);
            Gl.PatienceStop = false;
            Gl.Patience = new WaitForm("Disconnect and shutting Down!", 800, "Saving all data.", 800, "Have a good one, and 73.", 1500);
            Gl.Patience.ShowDialog();
            Gl.Patience.Dispose();

            // The counters are logged after the wait dialog returns, so they include any traffic
            // during the shutdown commands above.
            Gl.Program.InfoFormat(@"------------------------------------------");
            Gl.Program.InfoFormat(@"CAT-TCP RX Failures       : " + Cat_TCP_RX_FailCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-TCP RX Packages Recv  : " + Cat_TCP_RX_CommandCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-TCP TX Failures       : " + Cat_TCP_TX_FailCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-TCP TX Packages Send  : " + Cat_TCP_TX_CommandCnt.ToString());
            Gl.Program.InfoFormat(@"------------------------------------------");
            Gl.Program.InfoFormat(@"CAT-UDP RX Failures       : " + Cat_UDP_RX_FailCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-UDP RX Packages Recv  : " + Cat_UDP_RX_CommandCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-UDP TX Failures       : " + Cat_UDP_TX_FailCnt.ToString());
            Gl.Program.InfoFormat(@"CAT-UDP TX Packages Send  : " + Cat_UDP_TX_CommandCnt.ToString());
            Gl.Program.InfoFormat(@"------------------------------------------");
            Gl.Program.InfoFormat(@"RX Led activations        : " + Gl.RXLED_Req.ToString());
            Gl.Program.InfoFormat(@"RX Led failed activations : " + Gl.RXLED_Fail.ToString());
            Gl.Program.InfoFormat(@"TX Led activations        : " + Gl.TXLED_Req.ToString());
            Gl.Program.InfoFormat(@"TX Led failed activations : " + Gl.TXLED_Fail.ToString());
            Gl.Program.InfoFormat(@"------------------------------------------");
            Gl.Program.InfoFormat(@"FenveTec_Remote application is now Stopped - " + StatusActiveLabel.Text + ".");
            // Watch1 is stopped as the very last step of closing.
            Gl.Watch1.Stop();
        }
        #endregion

        #region Event-Handling Gereral Mouse Hovers
        /// <summary>
        /// Each hover or enter handler calls Form.Activate, so the main window comes to the front
        /// and takes focus when the pointer moves over it or its controls.
        /// </summary>
        private void MainForm_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void BackgroundPanel_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void GroupBoxActions_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void GroupBoxScan_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void GroupBoxControl_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void GroupBoxUtility_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void SliderBox_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void GeneralTextBox_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void label7_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void SMeterLeft_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void SMeterRight_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void FrequencyBar_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// MouseDown only raises a flag; FastTimer_Tick reads the bar value on each tick while that
        /// flag is set.
        /// </summary>
        private void FrequencyBar_MouseDown(object sender, MouseEventArgs e)
        {
            Gl.FrequencyBarMouseDown = true;
        }

        private void FrequencyBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse puts the bar back to its neutral value of 10. The next tick sees
            // 10 and clears FrequencyBarMouseDown.
            FrequencyBar.Value = 10;
        }

        private void VFOB1_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void VFOA1_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void label6_MouseHover(object sender, EventArgs e)
        {
            Activate();
        }

        private void menuStrip_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }
        #endregion

        #region Event-Handling P0 Serial Settings
        /// <summary>
        /// Closes the P0 port and stops the CAT listener, disables the screen, and shows
        /// P0SerialControl modally at row 1 of WindowXYWH. Afterwards it enables the screen again
        /// and saves the settings. A ManualStart of true turns auto-connect off by setting
        /// AutoConnectP0 to "0".
        /// </summary>
        private void P0SerialportSettingsStart(bool ManualStart)
        {
            if (ManualStart)
            {
                Gl.AutoConnectP0 = "0";
            }

            if (P0SerialPort.IsOpen) P0SerialPort.Close();
            // CancelAsync only requests a stop, so the worker can still be running when the dialog
            // opens.
            if (ReceiveCAT.IsBusy) ReceiveCAT.CancelAsync();
            Gl.P0SerialStarted = Gl.NetworkStarted = false;

            DisableScreenActivity();

            // P0SerialLock stays true exactly for as long as the dialog is open.
            Gl.P0SerialLock = true;
            var temp = new P0SerialControl(P0SerialPort)
            {
                Location = new Point(Gl.WindowXYWH[1, 0], Gl.WindowXYWH[1, 1]),
                Width = Gl.WindowXYWH[1, 2],
                Height = Gl.WindowXYWH[1, 3],
            };
            temp.ShowDialog();
            temp.Dispose();
            Gl.P0SerialLock = false;
            EnableScreenActivity();
            WriteToIni(false);
            if (Gl.Restart)
            {
                // The culture is cut to its first two characters, so "de-DE" becomes "de" and only
                // the language part is kept.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name.Substring(0, 2));      // Change Language
                // The other windows close first, through their own closing, so the main window that
                // follows can open them again.
                foreach (Form Window in new System.Collections.ArrayList(Application.OpenForms)) if (Window != this) Window.Close();
                // The return skips restarting the CAT listener, because the window is closing.
                Close();
                return;
            }
            // In UDP or TCP mode the listener starts again, and only if it is not busy. With a
            // serial link it stays stopped here.
            if (Gl.UDPUsed || Gl.TCPIPUsed)
            {
                if (!ReceiveCAT.IsBusy)
                {
                    ReceiveCAT.RunWorkerAsync();
                    Gl.Program.InfoFormat(@"CAT Listner is now activated.");
                }
            }
        }
        #endregion
               
        #region Event-Handling P1 Serial Settings
        /// <summary>
        /// Clears the P1 active and started flags and sets AutoConnectP1 to "0" before closing the
        /// port, then opens the settings dialog.
        /// </summary>
        private void setupSerialportP1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gl.P1SerialActive = false;
            Gl.P1SerialStarted = false;

            Gl.AutoConnectP1 = "0";


            if (P1SerialPort.IsOpen) P1SerialPort.Close();
            P1SerialportSettingsStart();
        }

        /// <summary>
        /// Unlike the P0 dialog, this one leaves the timers and controls running. P1SerialLock is
        /// held only while the dialog at row 18 is open, and the settings are saved afterwards.
        /// </summary>
        private void P1SerialportSettingsStart()
        {
            Gl.P1SerialLock = true;

            var temp = new P1SerialControl(P1SerialPort)
            {
                Location = new Point(Gl.WindowXYWH[18, 0], Gl.WindowXYWH[18, 1]),
                Width = Gl.WindowXYWH[18, 2],
                Height = Gl.WindowXYWH[18, 3],
            };
            temp.ShowDialog();
            temp.Dispose();
            Gl.P1SerialLock = false;
            WriteToIni(false);
        }
        #endregion

        #region Event-Handling P2 Serial Settings
        /// <summary>
        /// Same steps as the P1 menu item, applied to the P2 flags and port.
        /// </summary>
        private void setupSerialportP2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gl.P2SerialActive = false;
            Gl.P2SerialStarted = false;

            Gl.AutoConnectP2 = "0";

            if (P2SerialPort.IsOpen) P2SerialPort.Close();
            P2SerialportSettingsStart();
        }

        /// <summary>
        /// Shows the P2 dialog at row 19 with P2SerialLock held, then saves the settings.
        /// </summary>
        private void P2SerialportSettingsStart()
        {
            Gl.P2SerialLock = true;

            var temp = new P2SerialControl(P2SerialPort)
            {
                Location = new Point(Gl.WindowXYWH[19, 0], Gl.WindowXYWH[19, 1]),
                Width = Gl.WindowXYWH[19, 2],
                Height = Gl.WindowXYWH[19, 3],
            };
            temp.ShowDialog();
            temp.Dispose();
            Gl.P2SerialLock = false;
            WriteToIni(false);
        }
        #endregion

        #region Event-Handling Fast System Timer
        /// <summary>
        /// Each block clears its request flag before doing the work and sets the Done flag after
        /// it. A request is therefore handled once, and a flag raised again during the work is
        /// picked up on a later tick. Frequency and pause handling follow, and then the direct VFO
        /// loads.
        /// </summary>
        private void FastTimer_Tick(object sender, EventArgs e)
        {
            if (Gl.RemoteMemoryLoad)
            {
                Gl.RemoteMemoryLoad = false;
                // The TX and MOX buttons are disabled while UploadSettings runs and are enabled
                // again once the memory has been loaded.
                TXButton.Enabled = false;
                MoxOnOffButton.Enabled = false;
                UploadSettings(Gl.RemoteMemoryIndex);
                Gl.RemoteMemoryLoadDone = true;
                MoxOnOffButton.Enabled = true;
                TXButton.Enabled = true;
            }

            if (Gl.FastRemoteMemoryLoad)
            {
                Gl.FastRemoteMemoryLoad = false;
                FastUploadSettings(Gl.FastRemoteMemoryIndex);
                Gl.FastRemoteMemoryLoadDone = true;
            }

            if (Gl.RemoteMemorySave)
            {
                Gl.RemoteMemorySave = false;
                DownloadSettings(Gl.RemoteMemoryIndex);
                WriteToIni(false);
                Gl.RemoteMemorySaveDone = true;
            }

            // The name, clear and scan requests do nothing here beyond WriteToIni(false) before
            // their Done flag is set.
            if (Gl.RemoteMemorySaveName)
            {
                Gl.RemoteMemorySaveName = false;
                WriteToIni(false);
                Gl.RemoteMemorySaveNameDone = true;
            }

            if (Gl.RemoteMemoryClear)
            {
                Gl.RemoteMemoryClear = false;
                WriteToIni(false);
                Gl.RemoteMemoryClearDone = true;
            }

            if (Gl.RemoteMemoryScan)
            {
                Gl.RemoteMemoryScan = false;
                WriteToIni(false);
                Gl.RemoteMemoryScanDone = true; ;
            }

            // All range-scan requests use Gl.RemoteRangeScanIndex. The long-learn request calls
            // RangeScanLearnStart and the short-learn request calls RangeScanLearnEnd, each
            // followed by a save.
            if (Gl.RemoteRangeScanLoad)
            {
                Gl.RemoteRangeScanLoad = false;
                RangeScanUploadSettings(Gl.RemoteRangeScanIndex);
                Gl.RemoteRangeScanLoadDone = true;
            }

            if (Gl.RemoteRangeScanLearnLong)
            {
                Gl.RemoteRangeScanLearnLong = false;
                RangeScanLearnStart(Gl.RemoteRangeScanIndex);
                WriteToIni(false);
                Gl.RemoteRangeScanLearnLongDone = true;
            }

            if (Gl.RemoteRangeScanLearnShort)
            {
                Gl.RemoteRangeScanLearnShort = false;
                RangeScanLearnEnd(Gl.RemoteRangeScanIndex);
                WriteToIni(false);
                Gl.RemoteRangeScanLearnShortDone = true;
            }

            if (Gl.RemoteRangeScanSaveName)
            {
                Gl.RemoteRangeScanSaveName = false;
                WriteToIni(false);
                Gl.RemoteRangeScanSaveNameDone = true;
            }

            if (Gl.RemoteRangeScanClear)
            {
                Gl.RemoteRangeScanClear = false;
                WriteToIni(false);
                Gl.RemoteRangeScanClearDone = true;
            }

            if (Gl.RemoteRangeScanScan)
            {
                Gl.RemoteRangeScanScan = false;
                RangeScanScanning();
                Gl.RemoteRangeScanScanDone = true;
            }
            #region Event-Frequency Changed
            // FrequencyLock is set to true here and never cleared in this method. While it stays
            // true, later FrequencyLoad requests are not sent.
            if (Gl.FrequencyLoad && !Gl.FrequencyLock)
            {
                Gl.FrequencyLock = true;
                Gl.FrequencyLoad = false;
                // "d9" pads the frequency in Hz to nine digits, e.g. 14074000 becomes "014074000".
                // The trailing "FA;" brings the set VFO-A back into MFrequencyVFOA, which the
                // SoftWheel shows again.
                P0WriteToSerial("FA" + Gl.FrequencyVFOA.ToString("d9") + ";FA;");
            }
            #endregion

            #region Event-Pause Changed
            // PauseLock marks a pending pause change, and the first block clears it, so at most
            // one of these two branches runs per tick. A PauseChange of false stops the manual
            // pause; true sends "SC0;SC;" and starts it.
            if (!Gl.PauseChange && Gl.PauseLock)
            {
                Gl.PauseLock = false;
                StopManualInfoPause();
            }

            if (Gl.PauseChange && Gl.PauseLock)
            {
                Gl.PauseLock = false;
                P0WriteToSerial("SC0;SC;");
                StartManualInfoPause();
            }
            #endregion
            #region Event-FrequencyBar Changed
            // The bar works like a spring-return knob centred on 10. Its distance from 10, times
            // MFrequencyStep, is subtracted from or added to MFrequencyVFOA. Example: a value of 7
            // with a step of 100 gives 3 × 100 = 300, so 14074000 becomes 14073700.
            if (Gl.FrequencyBarMouseDown)
            {
                if (FrequencyBar.Value < 10) // Change Frequency.
                {
                    // "SC0;SC;FA;" goes out on every tick while the bar is off centre, including
                    // ticks on which the delay holds the frequency change back.
                    P0WriteToSerial("SC0;SC;FA;");
                    // With DelayCheckBox checked the frequency changes only when the counter is
                    // above 5. Starting from 0, the counter rises over six ticks, and the seventh
                    // tick moves the frequency and resets the counter to 0.
                    if (DelayCheckBox.Checked)
                    {
                        if (Gl.MFrequencyLoadCnt > 5)
                        {
                            Gl.MFrequencyLoadCnt = 0;
                            Gl.FrequencyBarRealStep = 10 - FrequencyBar.Value;
                            Gl.MFrequencyVFOA = Gl.MFrequencyVFOA - Gl.MFrequencyStep * Gl.FrequencyBarRealStep;

                            // The frequency is held at no less than 30000 Hz, so a large downward
                            // step stops there.
                            if (Gl.MFrequencyVFOA < 30000) Gl.MFrequencyVFOA = 30000;
                            P0WriteToSerial("FA" + Gl.MFrequencyVFOA.ToString("d9") + ";FA;");
                        }
                        else
                        {
                            Gl.MFrequencyLoadCnt++;
                        }
                    }
                    else
                    {
                        Gl.FrequencyBarRealStep = 10 - FrequencyBar.Value;
                        Gl.MFrequencyVFOA = Gl.MFrequencyVFOA - Gl.MFrequencyStep * Gl.FrequencyBarRealStep;

                        if (Gl.MFrequencyVFOA < 30000) Gl.MFrequencyVFOA = 30000;
                        P0WriteToSerial("FA" + Gl.MFrequencyVFOA.ToString("d9") + ";FA;");
                    }
                }

                if (FrequencyBar.Value > 10) // Change Frequency.
                {
                    P0WriteToSerial("SC0;SC;FA;");
                    if (DelayCheckBox.Checked)
                    {
                        // The same MFrequencyLoadCnt is used for both directions, so the delay
                        // count carries over when the bar swings from one side to the other.
                        if (Gl.MFrequencyLoadCnt > 5)
                        {

                            Gl.MFrequencyLoadCnt = 0;
                            Gl.FrequencyBarRealStep = FrequencyBar.Value - 10;
                            Gl.MFrequencyVFOA = Gl.MFrequencyVFOA + Gl.MFrequencyStep * Gl.FrequencyBarRealStep;

                            // The frequency is capped at 450000000 Hz. With a value of 13 and a
                            // step of 1000, 449999000 + 3000 = 450002000, which is cut back to
                            // 450000000.
                            if (Gl.MFrequencyVFOA > 450000000) Gl.MFrequencyVFOA = 450000000;
                            P0WriteToSerial("FA" + Gl.MFrequencyVFOA.ToString("d9") + ";FA;");
                        }
                        else
                        {
                            Gl.MFrequencyLoadCnt++;
                        }
                    }
                    else
                    {
                        Gl.FrequencyBarRealStep = FrequencyBar.Value - 10;
                        Gl.MFrequencyVFOA = Gl.MFrequencyVFOA + Gl.MFrequencyStep * Gl.FrequencyBarRealStep;

                        if (Gl.MFrequencyVFOA > 450000000) Gl.MFrequencyVFOA = 450000000;
                        P0WriteToSerial("FA" + Gl.MFrequencyVFOA.ToString("d9") + ";FA;");

                    }
                }

                // Once the bar is back at 10, the flag is cleared and the bar is not read again
                // until the next MouseDown.
                if (FrequencyBar.Value == 10) Gl.FrequencyBarMouseDown = false;
            }
            #endregion

            #region Event-LoadFrequency Changed
            // Direct loads of VFO A and VFO B from FrequencyA and FrequencyB, padded to nine
            // digits and followed by a read-back command. Each flag is cleared after its command
            // has been sent.
            if (Gl.LoadFrequencyA)
            {
                P0WriteToSerial("FA" + Gl.FrequencyA.ToString("d9") + ";FA;");
                Gl.LoadFrequencyA = false;
            }

            if (Gl.LoadFrequencyB)
            {
                P0WriteToSerial("FB" + Gl.FrequencyB.ToString("d9") + ";FB;");
                Gl.LoadFrequencyB = false;
            }

            #endregion
        }
        #endregion
    }
}
