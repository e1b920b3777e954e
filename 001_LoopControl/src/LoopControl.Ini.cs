/*
 * Stores LoopControl's settings in LoopControl.ini as a plain run of lines, where each value's
 * meaning comes only from its position. ReadFromIni and WriteToIni must therefore read and write
 * the same items in the same order. ReadFromIni first counts the lines and parses only a file of
 * exactly IniLines lines into the fields, combo boxes, check boxes, radio buttons and Gl.
 * Otherwise it offers to have WriteToIni(true) write defaults, then reads the new file again.
 * ButtonIsChanged turns the band number in Gl.ButtonLastActive into a loop frequency taken from
 * the working Gl.FTx set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LoopControl
{
    public partial class LoopControl : Form
    {
        /// <summary>
        /// Reads LoopControl.ini: one value a line, no keys, in the order WriteToIni writes them. A
        /// missing file, or one without exactly IniLines lines, offers a new default file.
        /// </summary>
        public void ReadFromIni()
        {
            // IniCount and IniFlag are fields that WriteToIni also uses, so both are reset here.
            // IniCount ends as the number of lines counted, or as -1 when the file is missing.
            IniCount = 0;
            IniFlag = false;
            // Check if file exists and holds all lines
            if (!File.Exists(IniFile))
            {
                // -1 marks a missing file, so the prompt below can tell it apart from a file whose
                // line count is wrong.
                IniCount = -1;
                IniFlag = false;
            }
            else
            {
                // A read failure is only reported. IniFlag stays false, so the code falls into the
                // corrupted-file prompt with the count reached so far.
                try
                {
                    using (StreamReader SR = new StreamReader(IniFile))
                    {
                        // This first pass only counts lines. Values are read in a second pass, so
                        // a file of the wrong length changes no setting. A file even one line
                        // short of IniLines leaves IniFlag false.
                        while ((IniTemp = SR.ReadLine()) != null)
                        {
                            IniCount++;
                        }
                        SR.Close();
                        if (IniCount == IniLines)
                        {
                            IniFlag = true;
                        }
                    }
                }
                catch (Exception ex) { Program.InfoFormat("The LoopControl.ini file could not be read(lines): " + ex.Message); }
            }

            // If the user answers No, nothing is read, and every field keeps the value it held
            // before this call.
            if (IniFlag == false)
            {
                // Found missing/corrupted ini file, ask to create a new one, if yes write it
                if (IniCount == -1)
                {
                    Message = "No LoopControl.ini found.\n\n" +
                    "Is it ok to create a new default ini file?";
                    Caption = "No LoopControl.ini found!";
                }
                else
                {
                    Message = "Corrupted LoopControl.ini found.\n" +
                    "Found " + IniCount.ToString() + " out of " + IniLines.ToString() + " Lines." + "\n\n" +
                    "Is it ok to create a new default ini file?";
                    Caption = "Corrupted LoopControl.ini found!";
                }
                if (MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // WriteToIni pads the file out to IniLines lines, so the recursive ReadFromIni
                    // finds a complete file and loads the defaults. WriteToIni has no try, so a
                    // write failure leaves this method as an exception.
                    WriteToIni(true);
                    MessageBox.Show("New LoopControl.ini is saved.", "New LoopControl.ini", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ReadFromIni();
                }
            }
            else
            {
                // Correct ini file is found, read values
                try
                {
                    using (StreamReader SR = new StreamReader(IniFile))
                    {
                        // The first 14 lines are the seven serial settings of port 1, then the
                        // seven of port 2. They are kept as text in the fields and then copied
                        // into the combo boxes.
                        P1SerialPortName = SR.ReadLine();
                        P1SerialBoudRate = SR.ReadLine();
                        P1SerialDataBits = SR.ReadLine();
                        P1SerialStopBits = SR.ReadLine();
                        P1SerialParity = SR.ReadLine();
                        P1SerialHandshake = SR.ReadLine();
                        P1SerialDtrEnable = SR.ReadLine();
                        P2SerialPortName = SR.ReadLine();
                        P2SerialBoudRate = SR.ReadLine();
                        P2SerialDataBits = SR.ReadLine();
                        P2SerialStopBits = SR.ReadLine();
                        P2SerialParity = SR.ReadLine();
                        P2SerialHandshake = SR.ReadLine();
                        P2SerialDtrEnable = SR.ReadLine();

                        P1COMPort_cmbBox.Text = P1SerialPortName;
                        P1BaudRate_cmbBox.Text = P1SerialBoudRate;
                        P1DataBits_cmbBox.Text = P1SerialDataBits;
                        P1StopBits_cmbBox.Text = P1SerialStopBits;
                        P1Parity_cmbBox.Text = P1SerialParity;
                        P1HandShake_cmbBox.Text = P1SerialHandshake;
                        P1DTROnOff_cmbBox.Text = P1SerialDtrEnable;
                        P2COMPort_cmbBox.Text = P2SerialPortName;
                        P2BaudRate_cmbBox.Text = P2SerialBoudRate;
                        P2DataBits_cmbBox.Text = P2SerialDataBits;
                        P2StopBits_cmbBox.Text = P2SerialStopBits;
                        P2Parity_cmbBox.Text = P2SerialParity;
                        P2HandShake_cmbBox.Text = P2SerialHandshake;
                        P2DTROnOff_cmbBox.Text = P2SerialDtrEnable;

                        // Option boxes, "1" is checked
                        P1RerouteToP2checkBox.Checked = SR.ReadLine().Equals("1");
                        // Any text other than "1" reads as unchecked, which matches the "1"/"0"
                        // that WriteToIni writes.
                        P1AutoConnectcheckBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare4checkBox.Checked = SR.ReadLine().Equals("1");
                        P1MidiLoopcheckBox.Checked = SR.ReadLine().Equals("1");
                        P1BabyLoopcheckBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare6checkBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare7checkBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare8checkBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare9checkBox.Checked = SR.ReadLine().Equals("1");
                        P1Spare10checkBox.Checked = SR.ReadLine().Equals("1");
                        P2OffSetcheckBox.Checked = SR.ReadLine().Equals("1");
                        P2SetLoopFrequencycheckBox.Checked = SR.ReadLine().Equals("1");
                        P2MidiLoopcheckBox.Checked = SR.ReadLine().Equals("1");
                        P2BabyLoopcheckBox.Checked = SR.ReadLine().Equals("1");
                        P2RerouteToP1checkBox.Checked = SR.ReadLine().Equals("1");
                        P2AutoConnectcheckBox.Checked = SR.ReadLine().Equals("1");
                        P2Spare6checkBox.Checked = SR.ReadLine().Equals("1");
                        P2Spare7checkBox.Checked = SR.ReadLine().Equals("1");
                        P2Spare8checkBox.Checked = SR.ReadLine().Equals("1");
                        P2Spare9checkBox.Checked = SR.ReadLine().Equals("1");
                        AutoFreqCheckBox.Checked = SR.ReadLine().Equals("1");
                        // Gl.AutoTuningActive is copied from the restored box, so the shared state
                        // matches the saved setting.
                        Gl.AutoTuningActive = AutoFreqCheckBox.Checked;
                        ExtraButtonsCheckBox.Checked = SR.ReadLine().Equals("1");

                        // End of line choice per port (1 CR/LF, 2 LF, 3 CR, 4 ;, 5 custom) and the
                        // custom text
                        P1EOL = Int32.Parse(SR.ReadLine());
                        P1EOLtextBox.Text = SR.ReadLine();
                        P2EOL = Int32.Parse(SR.ReadLine());
                        P2EOLtextBox.Text = SR.ReadLine();
                        // For values 1 to 5 exactly one radio button per port is set checked. Any
                        // other number leaves all five of that port unchecked by these lines.
                        P11radioButton.Checked = (P1EOL == 1);
                        P12radioButton.Checked = (P1EOL == 2);
                        P13radioButton.Checked = (P1EOL == 3);
                        P14radioButton.Checked = (P1EOL == 4);
                        P15radioButton.Checked = (P1EOL == 5);
                        P21radioButton.Checked = (P2EOL == 1);
                        P22radioButton.Checked = (P2EOL == 2);
                        P23radioButton.Checked = (P2EOL == 3);
                        P24radioButton.Checked = (P2EOL == 4);
                        P25radioButton.Checked = (P2EOL == 5);

                        Gl.FT8orVarAC = SR.ReadLine().Equals("1");

                        // Main window left, top, width, height, then the button bar left, top
                        Gl.WindowXYWH[0, 0] = Int32.Parse(SR.ReadLine());
                        Gl.WindowXYWH[0, 1] = Int32.Parse(SR.ReadLine());
                        Gl.WindowXYWH[0, 2] = Int32.Parse(SR.ReadLine());
                        Gl.WindowXYWH[0, 3] = Int32.Parse(SR.ReadLine());
                        Gl.WindowXYWH[1, 0] = Int32.Parse(SR.ReadLine());
                        Gl.WindowXYWH[1, 1] = Int32.Parse(SR.ReadLine());

                        ShowTuning = SR.ReadLine().Equals("1");
                        ShowCenter = SR.ReadLine().Equals("1");
                        Spare1 = SR.ReadLine().Equals("1");
                        Spare2 = SR.ReadLine().Equals("1");
                        Spare3 = SR.ReadLine().Equals("1");

                        // Band tables in kHz, 80 m down to 10 m
                        Gl.FT8x80 = SR.ReadLine();
                        Gl.FT8x60 = SR.ReadLine();
                        Gl.FT8x40 = SR.ReadLine();
                        Gl.FT8x30 = SR.ReadLine();
                        Gl.FT8x20 = SR.ReadLine();
                        Gl.FT8x17 = SR.ReadLine();
                        Gl.FT8x15 = SR.ReadLine();
                        Gl.FT8x12 = SR.ReadLine();
                        Gl.FT8x10 = SR.ReadLine();
                        Gl.VarACx80 = SR.ReadLine();
                        Gl.VarACx60 = SR.ReadLine();
                        Gl.VarACx40 = SR.ReadLine();
                        Gl.VarACx30 = SR.ReadLine();
                        Gl.VarACx20 = SR.ReadLine();
                        Gl.VarACx17 = SR.ReadLine();
                        Gl.VarACx15 = SR.ReadLine();
                        Gl.VarACx12 = SR.ReadLine();
                        Gl.VarACx10 = SR.ReadLine();

                        // 0 means no band; 1 to 9 select 80 m down to 10 m in ButtonIsChanged.
                        Gl.ButtonLastActive = Int32.Parse(SR.ReadLine());

                        // UDP address (unicast or multicast) and port of WSJT-X/JTDX
                        Gl.RWM1_IP = SR.ReadLine();
                        Gl.RW1_Port = Int32.Parse(SR.ReadLine());

                        // Auto and offset choices kept while in VarAC mode
                        AutoBuf = SR.ReadLine().Equals("1");
                        OffsetBuf = SR.ReadLine().Equals("1");
                        // The remaining lines are spare.
                        SR.Close();
                    }
                }
                catch (Exception ex) { Program.InfoFormat("The LoopControl.ini file could not read some Parameters: " + ex.Message); }
            }
            // IniFlag is cleared on every path, including after the recursive call, so the next
            // read always starts again from the line count.
            IniFlag = false;
        }

        /// <summary>
        /// Writes all settings to LoopControl.ini, IniLines lines; ResetFlag first sets the defaults.
        /// </summary>
        public void WriteToIni(bool ResetFlag)
        {
            // Reset all values to default, if selected
            if (ResetFlag == true)
            {
                P1EOL = 1;
                P2EOL = 1;
                P1EOLtextBox.Text = "*";
                P2EOLtextBox.Text = "*";
                ShowTuning = true;
                ShowCenter = false;
                // Centre the window on the screen, the button bar at the top
                this.Width = 1080;
                this.Height = 755;
                this.Left = (Gl.Screen_Width - this.Width) / 2;
                this.Top = (Gl.Screen_Height - this.Height) / 2;
                Gl.WindowXYWH[1, 0] = (Gl.Screen_Width - 1000) / 2;
                Gl.WindowXYWH[1, 1] = 10;
            }

            // The window position is only taken in the normal state
            if (this.WindowState == FormWindowState.Normal)
            {
                // When the window is maximised or minimised, row 0 keeps its earlier values, so a
                // maximised or minimised size is never saved.
                Gl.WindowXYWH[0, 0] = this.Left;
                Gl.WindowXYWH[0, 1] = this.Top;
                Gl.WindowXYWH[0, 2] = this.Width;
                Gl.WindowXYWH[0, 3] = this.Height;
            }

            // Write all data/changes to ini file
            using (StreamWriter SW = new StreamWriter(IniFile, false))
            {
                // The false argument overwrites the whole file. Each line below must keep the
                // position ReadFromIni expects, and nothing here catches an I/O exception.
                SW.WriteLine(P1SerialPortName);
                SW.WriteLine(P1SerialBoudRate);
                SW.WriteLine(P1SerialDataBits);
                SW.WriteLine(P1SerialStopBits);
                SW.WriteLine(P1SerialParity);
                SW.WriteLine(P1SerialHandshake);
                SW.WriteLine(P1SerialDtrEnable);
                SW.WriteLine(P2SerialPortName);
                SW.WriteLine(P2SerialBoudRate);
                SW.WriteLine(P2SerialDataBits);
                SW.WriteLine(P2SerialStopBits);
                SW.WriteLine(P2SerialParity);
                SW.WriteLine(P2SerialHandshake);
                SW.WriteLine(P2SerialDtrEnable);

                // Booleans are stored as "1" or "0".
                SW.WriteLine(P1RerouteToP2checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1AutoConnectcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare4checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1MidiLoopcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P1BabyLoopcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare6checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare7checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare8checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare9checkBox.Checked ? "1" : "0");
                SW.WriteLine(P1Spare10checkBox.Checked ? "1" : "0");
                SW.WriteLine(P2OffSetcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P2SetLoopFrequencycheckBox.Checked ? "1" : "0");
                SW.WriteLine(P2MidiLoopcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P2BabyLoopcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P2RerouteToP1checkBox.Checked ? "1" : "0");
                SW.WriteLine(P2AutoConnectcheckBox.Checked ? "1" : "0");
                SW.WriteLine(P2Spare6checkBox.Checked ? "1" : "0");
                SW.WriteLine(P2Spare7checkBox.Checked ? "1" : "0");
                SW.WriteLine(P2Spare8checkBox.Checked ? "1" : "0");
                SW.WriteLine(P2Spare9checkBox.Checked ? "1" : "0");
                SW.WriteLine(AutoFreqCheckBox.Checked ? "1" : "0");
                SW.WriteLine(ExtraButtonsCheckBox.Checked ? "1" : "0");

                SW.WriteLine(P1EOL);
                SW.WriteLine(P1EOLtextBox.Text);
                SW.WriteLine(P2EOL);
                SW.WriteLine(P2EOLtextBox.Text);

                SW.WriteLine(Gl.FT8orVarAC ? "1" : "0");

                SW.WriteLine(Gl.WindowXYWH[0, 0]);
                SW.WriteLine(Gl.WindowXYWH[0, 1]);
                SW.WriteLine(Gl.WindowXYWH[0, 2]);
                SW.WriteLine(Gl.WindowXYWH[0, 3]);
                SW.WriteLine(Gl.WindowXYWH[1, 0]);
                SW.WriteLine(Gl.WindowXYWH[1, 1]);

                SW.WriteLine(ShowTuning ? "1" : "0");
                SW.WriteLine(ShowCenter ? "1" : "0");
                SW.WriteLine(Spare1 ? "1" : "0");
                SW.WriteLine(Spare2 ? "1" : "0");
                SW.WriteLine(Spare3 ? "1" : "0");

                SW.WriteLine(Gl.FT8x80);
                SW.WriteLine(Gl.FT8x60);
                SW.WriteLine(Gl.FT8x40);
                SW.WriteLine(Gl.FT8x30);
                SW.WriteLine(Gl.FT8x20);
                SW.WriteLine(Gl.FT8x17);
                SW.WriteLine(Gl.FT8x15);
                SW.WriteLine(Gl.FT8x12);
                SW.WriteLine(Gl.FT8x10);
                SW.WriteLine(Gl.VarACx80);
                SW.WriteLine(Gl.VarACx60);
                SW.WriteLine(Gl.VarACx40);
                SW.WriteLine(Gl.VarACx30);
                SW.WriteLine(Gl.VarACx20);
                SW.WriteLine(Gl.VarACx17);
                SW.WriteLine(Gl.VarACx15);
                SW.WriteLine(Gl.VarACx12);
                SW.WriteLine(Gl.VarACx10);

                SW.WriteLine(Gl.ButtonLastActive);

                SW.WriteLine(Gl.RWM1_IP);
                SW.WriteLine(Gl.RW1_Port);

                SW.WriteLine(AutoBuf ? "1" : "0");
                SW.WriteLine(OffsetBuf ? "1" : "0");

                // Spare lines up to IniLines
                for (IniCount = 76; IniCount <= IniLines; IniCount++)
                {
                    // Counting from 76 to IniLines inclusive adds IniLines - 75 zero lines, so the
                    // file ends with exactly IniLines lines, the count that ReadFromIni demands.
                    // The loop leaves the IniCount field at IniLines + 1.
                    SW.WriteLine("0");
                }

                SW.Flush();
                SW.Close();
            }
        }

        /// <summary>
        /// Applies the band in Gl.ButtonLastActive (set by the button bar, the ini or auto tuning):
        /// in loop-frequency mode the loop goes to that band's frequency, which ends a motor test.
        /// Clears Gl.ButtonChanged and refreshes the button colours.
        /// </summary>
        private void ButtonIsChanged()
        {
            // The flag is cleared before anything else, whether or not a frequency is sent.
            Gl.ButtonChanged = false;
            if (SetLoopMode == true)
            {
                MotorLoop = false;
                // Values come from the working FTx set, not directly from the FT8 or VarAC tables.
                // 0, or any number outside 1 to 9, sends no frequency. Example: 5 sends Gl.FTx20,
                // which starts as "14074".
                switch (Gl.ButtonLastActive)
                {
                    case 1: SetLoopFrequency(Gl.FTx80); break;
                    case 2: SetLoopFrequency(Gl.FTx60); break;
                    case 3: SetLoopFrequency(Gl.FTx40); break;
                    case 4: SetLoopFrequency(Gl.FTx30); break;
                    case 5: SetLoopFrequency(Gl.FTx20); break;
                    case 6: SetLoopFrequency(Gl.FTx17); break;
                    case 7: SetLoopFrequency(Gl.FTx15); break;
                    case 8: SetLoopFrequency(Gl.FTx12); break;
                    case 9: SetLoopFrequency(Gl.FTx10); break;
                }
            }
            // Runs even when SetLoopMode is off, so the colours follow Gl.ButtonLastActive either
            // way.
            SetButtonColor();
        }
    }
}
