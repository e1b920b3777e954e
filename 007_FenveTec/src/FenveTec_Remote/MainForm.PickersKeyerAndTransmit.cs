using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using FenveTec;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// True while the MOX or TX countdown runs; it starts when MOX or transmit goes on.
        /// </summary>
        private bool MOXCountDownActive = false;
        private bool TXCountDownActive = false;

        #region Event-Handling Band, CTCSS and DCS selection windows
        /// <summary>
        /// BandSelectForm sets NewBandIndex to the chosen row of BandSelect6D (0..15), or 16 for
        /// Cancel. The chosen band is set on the radio as its band button sets it.
        /// </summary>
        private void bandSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gl.NewBandIndex = 16;

            var temp = PlaceWindow(new BandSelectForm(), 4);
            temp.ShowDialog();
            temp.Dispose();

            if (Gl.NewBandIndex < 16)
            {
                // Band button n sends row n-1.
                Button[] BandButtons = { Band1, Band2, Band3, Band4, Band5, Band6, Band7, Band8, Band9, Band10, Band11, Band12, Band13, Band14, Band15, Band16 };
                MouseEventHandler[] BandMouseDown = { Band1_MouseDown, Band2_MouseDown, Band3_MouseDown, Band4_MouseDown, Band5_MouseDown, Band6_MouseDown, Band7_MouseDown, Band8_MouseDown,
                    Band9_MouseDown, Band10_MouseDown, Band11_MouseDown, Band12_MouseDown, Band13_MouseDown, Band14_MouseDown, Band15_MouseDown, Band16_MouseDown };

                BandMouseDown[Gl.NewBandIndex](BandButtons[Gl.NewBandIndex], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                // The picker opens on this band next time.
                Gl.CurBandIndex = Gl.NewBandIndex;
            }
        }

        /// <summary>
        /// CTCSSSelectForm sets NewCTCSSIndex to the chosen tone (0..49), or 50 for Cancel. The
        /// tone's three-digit index of CtcssTable is sent, e.g. "CN00012;" for 100.0 Hz.
        /// </summary>
        private void ctcssSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A close by the title bar's X leaves the index as set here, so it counts as Cancel.
            Gl.NewCTCSSIndex = 50;

            var temp = PlaceWindow(new CTCSSSelectForm(), 6);
            temp.ShowDialog();
            temp.Dispose();

            if (Gl.NewCTCSSIndex < 50)
            {
                P0WriteToSerial("CN00" + Gl.CtcssTable[Gl.NewCTCSSIndex, 0] + ";");

                // The picker opens on this tone next time.
                Gl.CurCTCSSIndex = Gl.NewCTCSSIndex;
            }
        }

        /// <summary>
        /// DCSSelectForm sets NewDCSIndex to the chosen code (0..103), or 104 for Cancel. The
        /// code's three-digit index of DcsTable is sent, e.g. "CN01103;" for code 754.
        /// </summary>
        private void dcsSelectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Gl.NewDCSIndex = 104;

            var temp = PlaceWindow(new DCSSelectForm(), 7);
            temp.ShowDialog();
            temp.Dispose();

            if (Gl.NewDCSIndex < 104)
            {
                P0WriteToSerial("CN01" + Gl.DcsTable[Gl.NewDCSIndex, 0] + ";");

                // The picker opens on this code next time.
                Gl.CurDCSIndex = Gl.NewDCSIndex;
            }
        }
        #endregion

        #region Event-Handling Clarifier and Repeater shift panels (numeric input)
        /// <summary>
        /// Opens InputForm on the text Start, with the ranges already set in Gl. Returns true when
        /// the value was accepted with another text: InputForm puts the start text back in Gl.T1
        /// on any close other than Accept.
        /// </summary>
        private bool AskInput(string Start)
        {
            Gl.T1 = Start;

            var temp = new InputForm();
            temp.ShowDialog();
            temp.Dispose();

            return !Gl.T1.Equals(Start);
        }

        /// <summary>
        /// Sets the digit ranges of InputForm: position 1 from First to its top, the others 0..9.
        /// </summary>
        private static void InputDigitRanges(int FirstHigh, int LastHigh)
        {
            Gl.D1L = 0; Gl.D1H = FirstHigh;
            Gl.D2L = 0; Gl.D2H = 9;
            Gl.D3L = 0; Gl.D3H = 9;
            Gl.D4L = 0; Gl.D4H = 9;
            Gl.D5L = 0; Gl.D5H = 9;
            Gl.D6L = 0; Gl.D6H = 9;
            Gl.D7L = 0; Gl.D7H = 9;
            Gl.D8L = 0; Gl.D8H = 9;
            Gl.D9L = 0; Gl.D9H = 9;

            // The last position of DT holds the step: 0 for 10 kHz steps given in kHz.
            switch (Gl.DT)
            {
                case 4: Gl.D4H = LastHigh; break;
                case 5: Gl.D5H = LastHigh; break;
            }
        }

        /// <summary>
        /// The clarifier offset, -9999..+9999 Hz, asked with its sign. Accepted, the radio's
        /// clarifier is cleared and moved up (RU) or down (RD) by that many Hz.
        /// </summary>
        private void ClarValueButton_Click(object sender, EventArgs e)
        {
            Gl.Plusmin = true;
            Gl.DT = 5;
            InputDigitRanges(9, 9);
            Gl.T1Min = -9999;
            Gl.T1Max = 9999;
            Gl.DigitRange = "-9999 .. +9999 Hz";
            Gl.DigitInfo = "Clarifier offset, sign first.";

            if (AskInput((Gl.ClarSetValue < 0 ? "-" : "+") + Math.Abs(Gl.ClarSetValue).ToString("d4")))
            {
                Gl.ClarSetValue = int.Parse(Gl.T1);

                if (Gl.ClarSetValue < 0) P0WriteToSerial("RC;RD" + Math.Abs(Gl.ClarSetValue).ToString("d4") + ";");
                else P0WriteToSerial("RC;RU" + Gl.ClarSetValue.ToString("d4") + ";");

                ClarValueButton.Text = (Gl.ClarSetValue < 0 ? "-" : "+") + Math.Abs(Gl.ClarSetValue).ToString("d4") + " Hz";
            }
        }

        /// <summary>
        /// RX clarifier on/off (RT1/RT0); the border is green while it is on.
        /// </summary>
        private void ClarRXButton_Click(object sender, EventArgs e)
        {
            Gl.RXClar = Gl.RXClar == 0 ? 1 : 0;
            P0WriteToSerial("RT" + Gl.RXClar.ToString() + ";");
            ClarRXButton.FlatAppearance.BorderColor = Gl.RXClar == 1 ? Color.Green : Color.Black;
        }

        /// <summary>
        /// TX clarifier on/off (XT1/XT0); the border is green while it is on.
        /// </summary>
        private void ClarTXButton_Click(object sender, EventArgs e)
        {
            Gl.TXClar = Gl.TXClar == 0 ? 1 : 0;
            P0WriteToSerial("XT" + Gl.TXClar.ToString() + ";");
            ClarTXButton.FlatAppearance.BorderColor = Gl.TXClar == 1 ? Color.Green : Color.Black;
        }

        /// <summary>
        /// The FM repeater shift of the band VFO-A is in (28, 50, 144 or 430 MHz: menu 080 to
        /// 083), in kHz with the digits and range of its ExtendedMenuTable row, e.g. "0600" for
        /// 600 kHz on 144 MHz. Accepted, it is sent as "EX0820600;" and kept in Shift082 in Hz,
        /// as the memory view reads it. Outside these bands there is no shift to set.
        /// </summary>
        private void ShiftValueButton_Click(object sender, EventArgs e)
        {
            // BandSelect6D rows of the 28, 50, 144 and 430 MHz bands, for menu 080 to 083.
            int[] ShiftBandRows = { 10, 11, 13, 14 };
            int[] Shifts = { Gl.Shift080, Gl.Shift081, Gl.Shift082, Gl.Shift083 };
            int Band = -1;

            for (int i = 0; i < 4; i++)
            {
                if (Gl.FrequencyA >= int.Parse(Gl.BandSelect6D[ShiftBandRows[i], 3]) && Gl.FrequencyA <= int.Parse(Gl.BandSelect6D[ShiftBandRows[i], 4])) Band = i;
            }
            if (Band < 0)
            {
                Gl.Program.InfoFormat("No repeater shift for " + Gl.FrequencyA.ToString() + " Hz.");
                return;
            }

            // Row 79 is menu "080". Column 3 reads e.g. "0000 - 4000 (10 kHz/Step)".
            int Row = 79 + Band;
            Gl.ShiftFreqBand = 80 + Band;
            Gl.Plusmin = false;
            Gl.DT = int.Parse(Gl.ExtendedMenuTable[Row, 1]);
            Gl.T1Min = 0;
            Gl.T1Max = int.Parse(Gl.ExtendedMenuTable[Row, 3].Split(' ')[2]);
            InputDigitRanges(int.Parse(Gl.T1Max.ToString("d" + Gl.DT.ToString()).Substring(0, 1)), 0);
            Gl.DigitRange = Gl.ExtendedMenuTable[Row, 3];
            Gl.DigitInfo = Gl.ExtendedMenuTable[Row, 2] + " (kHz)";

            if (AskInput((Shifts[Band] / 1000).ToString("d" + Gl.DT.ToString())))
            {
                string Value = int.Parse(Gl.T1).ToString("d" + Gl.DT.ToString());
                P0WriteToSerial("EX" + Gl.ExtendedMenuTable[Row, 0] + Value + ";");

                switch (Band)
                {
                    case 0: Gl.Shift080 = int.Parse(Value) * 1000; break;
                    case 1: Gl.Shift081 = int.Parse(Value) * 1000; break;
                    case 2: Gl.Shift082 = int.Parse(Value) * 1000; break;
                    case 3: Gl.Shift083 = int.Parse(Value) * 1000; break;
                }

                ShiftValueButton.Text = Value + " kHz";
            }
        }
        #endregion

        #region Event-Handling KeyerForm requests (CW text and voice memories)
        /// <summary>
        /// Serves KeyerForm's requests every 100 ms. A saved CW text goes to keyer memory n
        /// (menu 018..022 set to TEXT, then KM); Play text sends KY n. A voice slot records
        /// (LM0n), plays (PB0n) or stops (LM00/PB00) the radio's voice memory n; a recording or
        /// play ends by itself after 20 s, the radio's limit, and Play_Stopped tells KeyerForm.
        /// </summary>
        private void TextVoiceTimer_Tick(object sender, EventArgs e)
        {
            if (Gl.CWText1Save) { Gl.CWText1Save = false; Gl.EX018Str = CWTextSave(1, Gl.CWText1); Gl.CWText1Enabled = true; }
            if (Gl.CWText2Save) { Gl.CWText2Save = false; Gl.EX019Str = CWTextSave(2, Gl.CWText2); Gl.CWText2Enabled = true; }
            if (Gl.CWText3Save) { Gl.CWText3Save = false; Gl.EX020Str = CWTextSave(3, Gl.CWText3); Gl.CWText3Enabled = true; }
            if (Gl.CWText4Save) { Gl.CWText4Save = false; Gl.EX021Str = CWTextSave(4, Gl.CWText4); Gl.CWText4Enabled = true; }
            if (Gl.CWText5Save) { Gl.CWText5Save = false; Gl.EX022Str = CWTextSave(5, Gl.CWText5); Gl.CWText5Enabled = true; }

            if (Gl.CWText1Play) { Gl.CWText1Play = false; P0WriteToSerial("KY1;"); }
            if (Gl.CWText2Play) { Gl.CWText2Play = false; P0WriteToSerial("KY2;"); }
            if (Gl.CWText3Play) { Gl.CWText3Play = false; P0WriteToSerial("KY3;"); }
            if (Gl.CWText4Play) { Gl.CWText4Play = false; P0WriteToSerial("KY4;"); }
            if (Gl.CWText5Play) { Gl.CWText5Play = false; P0WriteToSerial("KY5;"); }

            if (Gl.Voice1StartRec) { Gl.Voice1StartRec = false; VoiceStart("LM01;", true); }
            if (Gl.Voice2StartRec) { Gl.Voice2StartRec = false; VoiceStart("LM02;", true); }
            if (Gl.Voice3StartRec) { Gl.Voice3StartRec = false; VoiceStart("LM03;", true); }
            if (Gl.Voice4StartRec) { Gl.Voice4StartRec = false; VoiceStart("LM04;", true); }
            if (Gl.Voice5StartRec) { Gl.Voice5StartRec = false; VoiceStart("LM05;", true); }

            if (Gl.Voice1StartPlay) { Gl.Voice1StartPlay = false; VoiceStart("PB01;", false); }
            if (Gl.Voice2StartPlay) { Gl.Voice2StartPlay = false; VoiceStart("PB02;", false); }
            if (Gl.Voice3StartPlay) { Gl.Voice3StartPlay = false; VoiceStart("PB03;", false); }
            if (Gl.Voice4StartPlay) { Gl.Voice4StartPlay = false; VoiceStart("PB04;", false); }
            if (Gl.Voice5StartPlay) { Gl.Voice5StartPlay = false; VoiceStart("PB05;", false); }

            if (Gl.Voice1StopRec || Gl.Voice2StopRec || Gl.Voice3StopRec || Gl.Voice4StopRec || Gl.Voice5StopRec)
            {
                Gl.Voice1StopRec = Gl.Voice2StopRec = Gl.Voice3StopRec = Gl.Voice4StopRec = Gl.Voice5StopRec = false;
                VoiceStop();
            }

            if (Gl.Voice1StopPlay || Gl.Voice2StopPlay || Gl.Voice3StopPlay || Gl.Voice4StopPlay || Gl.Voice5StopPlay)
            {
                Gl.Voice1StopPlay = Gl.Voice2StopPlay = Gl.Voice3StopPlay = Gl.Voice4StopPlay = Gl.Voice5StopPlay = false;
                VoiceStop();
            }

            // Play_Counter counts the ticks of a recording or play: 200 ticks are the 20 s limit.
            if (Gl.Rec_Active || Gl.Play_Active)
            {
                Gl.Play_Counter++;
                if (Gl.Play_Counter >= 200) VoiceStop();
            }
        }

        /// <summary>
        /// Keyer memory n is set to TEXT ("0" of menu 017+n) and gets the text, cut to the 50
        /// characters the memory holds (KeyerForm pads it with spaces). Returns the menu value.
        /// </summary>
        private string CWTextSave(int Memory, string Text)
        {
            string MenuValue = "0";
            P0WriteToSerial("EX" + Gl.ExtendedMenuTable[16 + Memory, 0] + MenuValue + ";" + "KM" + Memory.ToString() + Text.Substring(0, 50) + ";");
            return MenuValue;
        }

        private void VoiceStart(string CatCommand, bool Record)
        {
            P0WriteToSerial(CatCommand);
            Gl.Play_Counter = 0;
            Gl.Rec_Active = Record;
            Gl.Play_Active = !Record;
            Gl.Play_Stopped = false;
        }

        /// <summary>
        /// Stops the recording or play that runs, and tells KeyerForm it ended.
        /// </summary>
        private void VoiceStop()
        {
            if (Gl.Rec_Active) P0WriteToSerial("LM00;");
            if (Gl.Play_Active) P0WriteToSerial("PB00;");
            Gl.Rec_Active = false;
            Gl.Play_Active = false;
            Gl.Play_Stopped = true;
        }
        #endregion

        #region Event-Handling Transmit, MOX and their time-outs (ConfigSetupForm)
        /// <summary>
        /// Transmit on or off; the radio's answer to "TX;" sets TXActive.
        /// </summary>
        private void TXButton_Click(object sender, EventArgs e)
        {
            // One command a message: SerialServer's TX watchdog looks for "TX1;" and "TX0;" alone.
            // The info polling asks "TX;".
            if (Gl.TXActive) P0WriteToSerial("TX0;");
            else P0WriteToSerial("TX1;");
        }

        /// <summary>
        /// The MOX switch, as KeyerForm's MOX button: a toggle request for MOX_Active.
        /// </summary>
        private void MoxOnOffButton_Click(object sender, EventArgs e)
        {
            Gl.MOX_Active = true;
        }

        /// <summary>
        /// Runs every second. MOXTimeoutValue and TXTimeoutValue are minutes (0 = no limit): the
        /// countdown starts when MOX or transmit goes on, and at zero MOX is switched off or
        /// "TX0;" sent. The TX and MOX borders are green while they are on.
        /// </summary>
        private void TransmitTimeouts()
        {
            if (Gl.MOX_On_Off && Gl.MOXTimeoutValue > 0)
            {
                if (!MOXCountDownActive)
                {
                    MOXCountDownActive = true;
                    Gl.MOXCountDownTime = DateTime.Now.AddMinutes(Gl.MOXTimeoutValue);
                }
                Gl.MOXCountDownSpan = Gl.MOXCountDownTime - DateTime.Now;
                if (Gl.MOXCountDownSpan <= TimeSpan.Zero && !Gl.MOX_Active)
                {
                    Gl.Program.InfoFormat("MOX timeout, MOX is switched off.");
                    Gl.MOX_Active = true;
                }
            }
            else
            {
                MOXCountDownActive = false;
            }

            if (Gl.TXActive && Gl.TXTimeoutValue > 0)
            {
                if (!TXCountDownActive)
                {
                    TXCountDownActive = true;
                    Gl.TXCountDownTime = DateTime.Now.AddMinutes(Gl.TXTimeoutValue);
                }
                Gl.TXCountDownSpan = Gl.TXCountDownTime - DateTime.Now;
                if (Gl.TXCountDownSpan <= TimeSpan.Zero)
                {
                    Gl.Program.InfoFormat("TX timeout, transmit is switched off.");
                    P0WriteToSerial("TX0;TX;");
                }
            }
            else
            {
                TXCountDownActive = false;
            }

            TXButton.FlatAppearance.BorderColor = Gl.TXActive ? Color.Green : Color.Black;
            MoxOnOffButton.FlatAppearance.BorderColor = Gl.MOX_On_Off ? Color.Green : Color.Black;
        }

        /// <summary>
        /// The status line's date and time: local, UTC or both, as ConfigSetupForm's options say.
        /// </summary>
        private string ClockText()
        {
            string Clock = "";
            if (Gl.ShowLocalTime.Equals("1")) Clock = "Local " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (Gl.ShowUtcTime.Equals("1")) Clock = (Clock + "  UTC " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss")).Trim();
            return Clock;
        }
        #endregion

        #region Auto Start/Open options (ConfigSetupForm), at start
        /// <summary>
        /// Opens the received commands viewer and the memory window, and starts RemoteAudio.exe
        /// from this program's folder, when the settings say so.
        /// </summary>
        private void AutoOpenForms()
        {
            if (Gl.AutoRecieve.Equals("1")) recieveToolStripMenuItem_Click(null, null);
            if (Gl.AutoMemory.Equals("1")) OpenMemoryView(1);
            if (Gl.AutoRemAudio.Equals("1")) Process.Start(Gl.AppPath + "RemoteAudio.exe");
        }
        #endregion
    }
}
