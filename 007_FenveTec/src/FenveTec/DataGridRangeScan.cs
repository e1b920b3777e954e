using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    // All routines & functions to manually Learn/Save, Select, Clear and Scan the Range/Scan Memory function.
    public partial class DataGridRangeScan : Form
    {
        /// <summary>
        /// Pause length of the last DelayTimer tick: the wait in seconds minus one.
        /// </summary>
        int ScanDelay;
        /// <summary>
        /// True until the first UpdateTimer tick has applied the stay-on-top setting.
        /// </summary>
        private bool Initialize = true;

        // Standard routines to Initialize and Close
        public DataGridRangeScan()
        {
            InitializeComponent();
            AudioSliderPanel.Visible = false;
            SquelchSliderPanel.Visible = false;
            ScanTimeSliderPanel.Visible = false;
            DebugCheckBox.Checked = false;
            // For the audio, squelch and scan-time boxes, a changed Checked raises CheckedChanged,
            // which writes the same value back to Gl and logs it.
            RClearCheckBox.Checked = Gl.RClearFlag;
            RSkipAudioCheckBox.Checked = Gl.RSkipAudioFlag;
            RSkipSquelchCheckBox.Checked = Gl.RSkipSquelchFlag;
            RScanTimeCheckBox.Checked = Gl.RScanTimeFlag;
            // Watch4 feeds the Active clock in ClockTimer_Tick.
            Gl.Watch4.Reset(); Gl.Watch4.Start(); Gl.Program.InfoFormat("RangeScan View/Learn/Select window is Started.");
            Gl.RangeScanner.InfoFormat("RangeScan View/Learn/Select window is Started.");
            ClearCopySelections();
            SetupGrid();
            Gl.RangeScanRunning = false;
            Gl.RemoteRangeScanLoad = false;
            StopScanningButton.Enabled = false;
            ActiveControl = CloseButton;  // Make sure the focus is NOT on the send text box!
        }

        // Build the grid with all 25 lines and fill it with the stored data.
        private void SetupGrid()
        {
            RangeScanView.Rows.Clear();
            // The designer turns AllowUserToAddRows off, so these are the 25 rows that the loops
            // below reach as rows 0 to 24, and editing the last one adds no row.
            for (int i = 0; i < 25; i++)
            {
                RangeScanView.Rows.Add();
            }
            for (int i = 0; i < 25; i++)
            {
                C1.DataGridView.Rows[i].Cells[0].Value = "";
                C2.DataGridView.Rows[i].Cells[1].Value = "";
                C3.DataGridView.Rows[i].Cells[2].Value = "";
                C4.DataGridView.Rows[i].Cells[3].Value = "";
                C5.DataGridView.Rows[i].Cells[4].Value = "";
                C6.DataGridView.Rows[i].Cells[5].Value = "";
                C7.DataGridView.Rows[i].Cells[6].Value = "Learn";
                C8.DataGridView.Rows[i].Cells[7].Value = "Learn";
                C9.DataGridView.Rows[i].Cells[8].Value = "";
                C10.DataGridView.Rows[i].Cells[9].Value = "";
                C11.DataGridView.Rows[i].Cells[10].Value = "";
            }
            LoadGrid();
        }

        // Show the stored Range-Scanlines inside the grid.
        private void LoadGrid()
        {
            for (int i = 0; i < 25; i++)
            {
                RangeScanView.Rows[i].Cells[0].Value = i + 1;
                // Cells 1, 2, 3 and 5 are written only when storage holds a value and are never
                // blanked here, so code that empties a line must clear those grid cells itself, as
                // DeleteSelection and MoveSelection do.
                if (!Gl.RangeScanStorage[i, 1].Equals(""))    // Start frequency.
                {
                    // The stored start holds nine digits after a two-character prefix; digits
                    // 014250000 show as "014.250000", and ScanfromHere parses the same nine digits
                    // as 14250000.
                    RangeScanView.Rows[i].Cells[1].Value = Gl.RangeScanStorage[i, 1].Substring(2, 3) + "." + Gl.RangeScanStorage[i, 1].Substring(5, 6);
                }
                if (!Gl.RangeScanStorage[i, 52].Equals(""))   // End frequency.
                {
                    RangeScanView.Rows[i].Cells[2].Value = Gl.RangeScanStorage[i, 52].Substring(2, 3) + "." + Gl.RangeScanStorage[i, 52].Substring(5, 6);
                }
                for (int m = 0; m < 13; m++)                  // Translate the mode.
                {
                    // The mode code is the character at index 3 of the stored command, e.g. the
                    // "4" of "MD04;"; the empty test must come first, or Substring throws on an
                    // empty string.
                    if (!Gl.RangeScanStorage[i, 3].Equals("") && Gl.RangeScanStorage[i, 3].Substring(3, 1).Equals(Gl.ModeSelect2D[m, 0]))
                    {
                        RangeScanView.Rows[i].Cells[3].Value = Gl.ModeSelect2D[m, 1];
                    }
                }
                RangeScanView.Rows[i].Cells[10].Value = Gl.RangeScanStorage[i, 51];   // Keep scanning flag.
                RangeScanView.Rows[i].Cells[4].Value = Gl.RangeScanStorage[i, 54];    // General info name.
                if (!Gl.RangeScanStorage[i, 53].Equals(""))                            // Step size.
                {
                    RangeScanView.Rows[i].Cells[5].Value = Gl.RangeScanStorage[i, 53];
                }
                // While a scan runs, ScanAllButton is disabled and the Clear and Scan cells keep
                // their "Locked" or "Active" text. Only when idle are they relabelled: Clear needs
                // a start, Scan needs an end.
                if (ScanAllButton.Enabled)
                {
                    if ((string)RangeScanView.Rows[i].Cells[1].Value == "") { RangeScanView.Rows[i].Cells[8].Value = ""; } else { RangeScanView.Rows[i].Cells[8].Value = "Clear"; }
                    if ((string)RangeScanView.Rows[i].Cells[2].Value == "") { RangeScanView.Rows[i].Cells[9].Value = ""; } else { RangeScanView.Rows[i].Cells[9].Value = "Scan"; }
                }
            }
        }

        // When this windows is closed.
        private void DataGridRangeScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)   // Do not save when minimized or using maximized.
            {
                Gl.WindowXYWH[11, 0] = Location.X;       // Store current active Location-X   of Range-Scan/View window.
                Gl.WindowXYWH[11, 1] = Location.Y;       // Store current active Location-Y.
                Gl.WindowXYWH[11, 2] = Width;            // Store current active size-Width   of Range-Scan/View window.
                Gl.WindowXYWH[11, 3] = Height;           // Store current active size-Height.
            }
            Gl.Program.InfoFormat("RangeScan View/Learn/Select window is Closed.");
            Gl.RangeScanner.InfoFormat("RangeScan View/Learn/Select window is Closed.");
            // Clears every request flag this window may have raised, so none stays pending after
            // it closes.
            Gl.ScanStopped = true; Gl.RangeScanStatus = 0;
            Gl.RemoteRangeScanLoad = false;
            Gl.RemoteRangeScanLearnLong = false; Gl.RemoteRangeScanLearnShort = false; Gl.RemoteRangeScanSaveName = false;
            Gl.RemoteRangeScanClear = false;
            Gl.RemoteRangeScanScan = false;
            Gl.RangeScanLock = false;
            // Saved so the next window's constructor restores the checkboxes.
            Gl.RClearFlag = RClearCheckBox.Checked;
            Gl.RSkipAudioFlag = RSkipAudioCheckBox.Checked;
            Gl.RSkipSquelchFlag = RSkipSquelchCheckBox.Checked;
            Gl.RScanTimeFlag = RScanTimeCheckBox.Checked;
            Gl.Watch4.Stop(); Gl.Watch4.Reset(); Gl.WatchDelay4.Stop(); Gl.WatchDelay4.Reset();   // Active Timer, stop and reset.
        }
        // IF  Gl.RangeScanLock is true, Then any moving of the RangeScanView Winsow is saved and restored when it's started.
        private void DataGridRangeScan_LocationChanged(object sender, EventArgs e)
        {
            if (Gl.RangeScanLock)  // IF The Range-Scan/View window is linked and locked......
            {
                if (WindowState == FormWindowState.Normal)   // Do not save when minimized or using maximized.
                {
                    Gl.WindowXYWH[11, 0] = Location.X;       // Store current active Location-X   of Range-Scan/View window.
                    Gl.WindowXYWH[11, 1] = Location.Y;       // Store current active Location-Y.
                    Gl.WindowXYWH[11, 2] = Width;            // Store current active size-Width   of Range-Scan/View window.
                    Gl.WindowXYWH[11, 3] = Height;           // Store current active size-Height.
                }
            }
        }
        // Stop the range scanning asap.
        private void StopScanningButton_Click(object sender, EventArgs e)
        {
            ScanAllTimer.Stop();
            DelayTimer.Stop();
            ScanTimer.Stop();
            StatusLabel.Text = "Range scanning was stopped on request.";
            Gl.Program.InfoFormat(StatusLabel.Text);                // log to first file
            Gl.RangeScanner.InfoFormat(StatusLabel.Text);           // log to special file
            // Enabling ScanAllButton marks the window idle; LoadGrid below and the click handlers
            // test it, so it must come before LoadGrid.
            ScanAllButton.Enabled = true;
            StopScanningButton.Enabled = false;
            Gl.RangeScanStatus = 2;
            StatusLabel.ForeColor = Color.Green;
            EnableStuffAfterScanning();
            LoadGrid();
        }
        // Close this winodws, Restart wil be automaticly done.
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Action to do when double mouse click is found - Range Scan View/Learn/Select window
        private void RangeScanView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RangeCopyRowIndex is the row MoveSelection clears. With the destination reset to -1,
            // a following single click is needed before Copy and Move are enabled.
            Gl.RangeCopyRowIndex = e.RowIndex;                      // Coppy Row Index.
            Gl.RangeCopyFromIndex = e.RowIndex;                     // Coppy From Index.
            Gl.RemoteRangeScanIndex = e.RowIndex;
            SourceTextBox.Text = (e.RowIndex + 1).ToString("D2");   // Source
            CopyToButton.Enabled = false;                           // Disable Copy
            MoveToButton.Enabled = false;                           // Disable Move
            Gl.RangeCopyToIndex = -1;
            DestinationTextBox.Text = "00";                         // Destination
        }
        // Action to do when a mouse Click is found - Range Scan View/Learn/Select window
        private void RangeScanView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var grid = (DataGridView)sender;
            Gl.RemoteRangeScanIndex = e.RowIndex;
            // Once a source is set, any single click picks the destination, including a click on
            // the source row itself.
            if (Gl.RangeCopyFromIndex >= 0)                      // Check for copy - destination selection.
            {
                Gl.RangeCopyToIndex = Gl.RemoteRangeScanIndex;
                DestinationTextBox.Text = (Gl.RemoteRangeScanIndex + 1).ToString("D2");
                if (Gl.RangeCopyFromIndex >= 0 && Gl.RangeCopyToIndex >=0) // Ok both are selected.
                {
                    CopyToButton.Enabled = true;                      // Enable it.
                    MoveToButton.Enabled = true;                      // Enable it.
                }
            }
            if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0 && e.RowIndex > -1 && e.RowIndex < 25)  // Only on Row/Column 25.
            {  // Note -1 is the same as Gl.RangeCopyFromIndex .... what a coincidence.
                switch (e.ColumnIndex)
                {
                    case 6:  // Menu's choice 7 "Learn Start"
                        if (ScanAllButton.Enabled)
                        {
                            // Step and name are moved from the grid into storage before the learn
                            // request, so they are saved together with the learned start.
                            Gl.RangeScanStorage[e.RowIndex, 53] = (string)RangeScanView.Rows[e.RowIndex].Cells[5].Value;    // Step size
                            Gl.RangeScanStorage[e.RowIndex, 54] = (string)RangeScanView.Rows[e.RowIndex].Cells[4].Value;    // General info name.
                            if ((string)RangeScanView.Rows[e.RowIndex].Cells[1].Value == "")                             // Search the current displaying list.
                            {   // No start freq. yet, so ask for it.
                                // UpdateTimer_Tick reloads the grid when the matching Done flag is
                                // set.
                                Gl.RemoteRangeScanLearnLong = true;
                                Gl.RemoteRangeScanSaveName = false;
                            }
                            else
                            {   // ok, There is allready a starting freq. , just ad the end freq.
                                Gl.RemoteRangeScanLearnLong = false;
                                Gl.RemoteRangeScanSaveName = true;
                            }
                        }
                        break;
                    case 7:  // Menu's choice 8 "Learn End"
                        if (ScanAllButton.Enabled)
                        {
                            // An end is learned only after a start exists; storage, not the grid,
                            // is checked here.
                            if (!Gl.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))  // if Start is present then save end freq.
                            {
                                Gl.RangeScanStorage[e.RowIndex, 53] = (string)RangeScanView.Rows[e.RowIndex].Cells[5].Value;    // Step size
                                Gl.RangeScanStorage[e.RowIndex, 54] = (string)RangeScanView.Rows[e.RowIndex].Cells[4].Value;    // General info name.
                                if ((string)RangeScanView.Rows[e.RowIndex].Cells[2].Value == "")                             // Search the current displaying list.
                                {   // No End freq. yet, so save/learn it
                                    Gl.RemoteRangeScanLearnShort = true;
                                    Gl.RemoteRangeScanSaveName = false;
                                }
                                else
                                {   // ok, There is allready a endfreq. , just ad the end freq.
                                    Gl.RemoteRangeScanLearnShort = false;
                                    Gl.RemoteRangeScanSaveName = true;
                                }
                            }
                            else  // Advise first to Learn start frequency first.
                            {
                                Gl.B1Text = ""; Gl.B2Text = ""; Gl.B3Text = "Ok"; Gl.HeaderText = "General info."; Gl.MessageText = "\r\n\r\n  Please " + char.ConvertFromUtf32(34) + "Learn" + char.ConvertFromUtf32(34) + " the Start Frequency and Mode first!"; Gl.WhatIconUsed = 0; Gl.ButtonDefault = 3;
                                Gl.ButtonResult = ShowMessageForm();
                            }
                        }
                        break;
                    case 8: // Menu's choice 9 "Clear Line"
                        if (ScanAllButton.Enabled)
                        {
                            if (!Gl.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))  // Check if there is realy a Start/End freq. 
                            {
                                if (RClearCheckBox.Checked)
                                {
                                    Gl.B1Text = ""; Gl.B2Text = "Yes"; Gl.B3Text = "Cancel"; Gl.HeaderText = "Delete the selected Scanline."; Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Delete this Scanline!"; Gl.WhatIconUsed = 2; Gl.ButtonDefault = 3;
                                    Gl.ButtonResult = ShowMessageForm();
                                    // Result 2 is the button labelled "Yes" in B2Text; the default
                                    // is button 3, Cancel.
                                    if (Gl.ButtonResult == 2) DeleteSelection(e.RowIndex);
                                }
                                else
                                {
                                    DeleteSelection(e.RowIndex);
                                }
                            }
                        }
                        break;
                    case 9: // Menu's choice 10 "Scan Manual"
                        if (ScanAllButton.Enabled)
                        {
                            if (!Gl.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))  // Check if there is realy a Start/End freq. 
                            {
                                C9.DataGridView.Rows[e.RowIndex].Cells[8].Value = "Clear";
                                Gl.RangeScanSingleLine = true;        // Scan manual, but just only ONE line.
                                ScanAllButton.Enabled = false;
                                StopScanningButton.Enabled = true;
                                Gl.RangeScanStatus = 1;
                                StatusLabel.ForeColor = Color.Blue;
                                DisableStuffWhenScanning();
                                // True lets an "On" line repeat until stopped.
                                ScanfromHere(Gl.RemoteRangeScanIndex, true); // Scan from this poin (selected Scanline)
                                // Set after DisableStuffWhenScanning, which marks every Scan cell
                                // "Locked"; LoadGrid leaves it alone while scanning.
                                C10.DataGridView.Rows[e.RowIndex].Cells[9].Value = "Active";
                            }
                        }
                        break;
                    case 10: // Menu's choice 11 "Keep Scanning"
                        if (ScanAllButton.Enabled)
                        {
                            // A line without a start can never be flagged; clicking it always
                            // clears the flag.
                            if ((string)RangeScanView.Rows[e.RowIndex].Cells[1].Value == "")  // Not valid start freq. so no Scan.
                            {
                                Gl.RangeScanStorage[e.RowIndex, 51] = "";
                            }
                            else  // Valid start freq. so we can scan.
                            {
                                if (Gl.RangeScanStorage[e.RowIndex, 51].Equals("On"))
                                {
                                    Gl.RangeScanStorage[e.RowIndex, 51] = "";
                                    // Turning the flag off also ends forever mode.
                                    Gl.RangeScanForever = false;
                                }
                                else
                                {
                                    Gl.RangeScanStorage[e.RowIndex, 51] = "On";
                                }
                            }
                            Gl.RemoteRangeScanScan = true;
                            Gl.RemoteRangeScanScanDone = false;
                        }
                        break;
                }
            }
            LoadGrid();
        }

        // Clear an entire Range-Scanline.
        private void DeleteSelection(int Index)
        {
            // Index 0 to 54 covers every field, including 0, which copy and move skip.
            for (int i = 0; i < 55; i++)
            {
                Gl.RangeScanStorage[Index, i] = "";
            }
            // LoadGrid does not blank empty fields, so the cells are cleared here; the ID in cell
            // 0 stays.
            RangeScanView.Rows[Index].Cells[1].Value = "";
            RangeScanView.Rows[Index].Cells[2].Value = "";
            RangeScanView.Rows[Index].Cells[3].Value = "";
            RangeScanView.Rows[Index].Cells[4].Value = "";
            RangeScanView.Rows[Index].Cells[5].Value = "";
            Gl.RemoteRangeScanClear = true;
            Gl.RemoteRangeScanClearDone = false;
        }

        // Load the selected Range-Scanline and start scanning it.
        private void ScanfromHere(int SelectedLine, bool Continuesly)
        {
            Gl.CurrentLineUsed = SelectedLine;
            // ScanAllTimer loads no further line while this is true; ScanTimer_Tick clears it when
            // the range ends.
            Gl.RangeScanRunning = true;
            // Forever repetition needs both the line's "On" flag and a manual start; the scan-all
            // loop passes false, so each line runs once per pass.
            if (Gl.RangeScanStorage[SelectedLine, 51].Equals("On") && Continuesly)
            {
                Gl.RangeScanForever = true;
            }
            else
            {
                Gl.RangeScanForever = false;
            }
            Gl.RemoteRangeScanIndex = SelectedLine;
            Gl.RemoteRangeScanLoad = true;
            Gl.RemoteRangeScanLoadDone = false;
            // Start and end are read only when both are stored; otherwise EndFreq is set to
            // StartFreq, so the range check below does not start a scan.
            if (!Gl.RangeScanStorage[SelectedLine, 1].Equals("") && !Gl.RangeScanStorage[SelectedLine, 52].Equals(""))
            {
                Gl.StartFreq = int.Parse(Gl.RangeScanStorage[SelectedLine, 1].Substring(2, 9));
                Gl.EndFreq = int.Parse(Gl.RangeScanStorage[SelectedLine, 52].Substring(2, 9));
            }
            else
            {
                Gl.EndFreq = Gl.StartFreq;
            }
            // An empty step leaves StepFreq at the value of the previous scan.
            if (!Gl.RangeScanStorage[SelectedLine, 53].Equals(""))
            {
                // These cases cover every step item with a decimal point, so the default branch
                // only parses whole numbers and never depends on the culture's decimal separator.
                switch (Gl.RangeScanStorage[SelectedLine, 53])
                {
                    case "12.5": Gl.StepFreq = 12.5; break;
                    case "6.25": Gl.StepFreq = 6.25; break;
                    case "0.5": Gl.StepFreq = 0.5; break;
                    case "0.25": Gl.StepFreq = 0.25; break;
                    case "0.1": Gl.StepFreq = 0.1; break;
                    default: Gl.StepFreq = double.Parse(Gl.RangeScanStorage[SelectedLine, 53]); break;
                }
            }
            if (Gl.StartFreq + Gl.StepFreq < Gl.EndFreq)
            {
                Gl.NewFreq = Gl.StartFreq;
                Gl.RangeScanFirstScan = true;
                StatusLabel.Text = "Loading and Scanning this range (" + (string)RangeScanView.Rows[SelectedLine].Cells[1].Value + " - " + (string)RangeScanView.Rows[SelectedLine].Cells[2].Value + ") is scheduled.";
                Gl.RangeScanner.InfoFormat(StatusLabel.Text);
                ScanTimer.Start();
            }
            else
            {
                StatusLabel.Text = "Scan is not Started, frequency range is not correct.";
                Gl.Program.InfoFormat(StatusLabel.Text);
                Gl.RangeScanner.InfoFormat(StatusLabel.Text);
                Gl.RangeScanForever = false;
                // Scan All goes on with the next "On" line.
                Gl.RangeScanRunning = false;
            }
        }

        // Start scanning all lines that have the Continuous selection set.
        private void ScanAllButton_Click(object sender, EventArgs e)
        {
            Gl.RangeScanSingleLine = false;
            ScanAllButton.Enabled = false;
            StopScanningButton.Enabled = true;
            Gl.RangeScanStatus = 1;
            StatusLabel.ForeColor = Color.Blue;
            DisableStuffWhenScanning();
            Gl.RangeScanAllLoop = 0;
            // Cleared so the first ScanAllTimer tick loads a line at once, starting from row 0.
            Gl.RangeScanRunning = false;
            ScanAllTimer.Start();
        }

        // Enable all stuff on the grid.
        private void EnableStuffAfterScanning()
        {
            ClearCopySelections();
            Gl.RangeCopyToIndex = 0;
            SourceTextBox.Enabled = true;
            DestinationTextBox.Enabled = true;
            Gl.RangeCopyToIndex = 0;
            RangeScanView.Columns[4].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[4].ReadOnly = false;
            RangeScanView.Columns[5].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[5].ReadOnly = false;
            RangeScanView.Columns[6].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[6].ReadOnly = false;
            RangeScanView.Columns[7].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[7].ReadOnly = false;
            RangeScanView.Columns[8].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[8].ReadOnly = false;
            RangeScanView.Columns[9].DefaultCellStyle.BackColor = SystemColors.Window;
            RangeScanView.Columns[9].ReadOnly = false;
            for (int i = 0; i < 25; i++)
            {
                C7.DataGridView.Rows[i].Cells[6].Value = "Learn";
                C8.DataGridView.Rows[i].Cells[7].Value = "Learn";
                if ((string)RangeScanView.Rows[i].Cells[1].Value == "") { RangeScanView.Rows[i].Cells[8].Value = ""; } else { RangeScanView.Rows[i].Cells[8].Value = "Clear"; }  // Search the current displaying list for Empty cell.
                if ((string)RangeScanView.Rows[i].Cells[2].Value == "") { RangeScanView.Rows[i].Cells[9].Value = ""; } else { RangeScanView.Rows[i].Cells[9].Value = "Scan"; }  // Search the current displaying list for Empty cell.
            }
        }

        // Disable all stuff on the grid.
        private void DisableStuffWhenScanning()
        {
            ClearCopySelections();
            SourceTextBox.Enabled = false;
            DestinationTextBox.Enabled = false;
            RangeScanView.Columns[4].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[4].ReadOnly = true;
            RangeScanView.Columns[5].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[5].ReadOnly = true;
            RangeScanView.Columns[6].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[6].ReadOnly = true;
            RangeScanView.Columns[7].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[7].ReadOnly = true;
            RangeScanView.Columns[8].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[8].ReadOnly = true;
            RangeScanView.Columns[9].DefaultCellStyle.BackColor = SystemColors.ButtonFace;
            RangeScanView.Columns[9].ReadOnly = true;
            for (int i = 0; i < 25; i++)
            {
                C7.DataGridView.Rows[i].Cells[6].Value = "Locked";
                C8.DataGridView.Rows[i].Cells[7].Value = "Locked";
                C9.DataGridView.Rows[i].Cells[8].Value = "Locked";
                C10.DataGridView.Rows[i].Cells[9].Value = "Locked";
            }
        }

        // User scanning Range-Line/ID content of the memory list. Each start/stop per Line/ID.
        private void ScanAllTimer_Tick(object sender, EventArgs e)
        {
            // Acts only between lines. Only StopScanningButton stops ScanAllTimer, so the loop
            // never ends by itself. When no "On" line follows, the index walks on one row per tick
            // until it wraps past 24 to 0.
            if (!Gl.RangeScanRunning)
            {
                RangeScanView.CurrentCell = RangeScanView[0, Gl.RangeScanAllLoop];
                if (Gl.RangeScanStorage[Gl.RangeScanAllLoop, 51].Equals("On"))
                {
                    ScanfromHere(Gl.RangeScanAllLoop, false);  // False = Stop each line if End is reached.
                    if (DebugCheckBox.Checked) Gl.RangeScanner.InfoFormat(StatusLabel.Text);        // log only to safe file
                }
                Gl.RangeScanAllLoop += 1;
                for (int i = Gl.RangeScanAllLoop; i < 25; i++)
                {   // Search for the next line with a scan-enabele flag.
                    if (Gl.RangeScanStorage[i, 51].Equals("On")) { Gl.RangeScanAllLoop = i; break; }
                }
                // Wrapping to 0 skips the search, so row 0 is examined on the next tick whether or
                // not it is flagged.
                if (Gl.RangeScanAllLoop > 24) Gl.RangeScanAllLoop = 0;  // Start over again.
            }
        }

        // Continue range scanning - Remote the scanning box flag until found, by timer DelayTimer().
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            if (Gl.NewFreq < Gl.EndFreq)
            {
                // The first tick after a start or wrap sends StartFreq unchanged, and stepping
                // begins on the next tick. ScanTimer ticks every 330 ms with one step each, so 70
                // steps of 5 kHz take about 23 s.
                if (Gl.RangeScanFirstScan)
                {
                    Gl.RangeScanFirstScan = false;        // Set to false for next scan.
                    Gl.RangeScanFirstFreq = true;         // Now remote in the active tick timer to prevent finding 1 buzzer on first scan.
                    Gl.RemoteRangeScanScan = true;
                    // DelayTimer_Tick restarts ScanTimer without stopping itself; the pause timer
                    // is stopped here on the next step.
                    DelayTimer.Stop();
                    Gl.RemoteRangeScanScanDone = false;
                }
                else
                {
                    // Step size is in kHz and frequencies in Hz: 12.5 gives 12500, 0.25 gives 250.
                    // The end test runs before stepping, so the last frequency sent can pass
                    // EndFreq by less than one step: start 14000000, end 14010000, step 3 sends
                    // 14003000, 14006000, 14009000, then 14012000.
                    Gl.NewFreq += (int)(Gl.StepFreq * 1000);
                    Gl.RemoteRangeScanScan = true;
                    DelayTimer.Stop();
                    Gl.RemoteRangeScanScanDone = false; 
                }
                RangeScanView.CurrentCell = RangeScanView[0, Gl.CurrentLineUsed];   // Update Load text.
                StatusLabel.Text = Gl.FreqStr(Gl.NewFreq);
            }
            else
            {
                if (Gl.RangeScanForever)
                {
                    // Wrap to the start; the first-scan flag makes the next tick send StartFreq
                    // without stepping.
                    Gl.NewFreq = Gl.StartFreq;
                    Gl.RangeScanFirstScan = true;            // Now remote in the active tick timer.
                }
                else  // Stop scan-timer
                {
                    ScanTimer.Stop();
                    DelayTimer.Stop();
                    // Clearing this lets ScanAllTimer load the next "On" line. In scan-all mode
                    // the buttons stay locked; only a single-line scan unlocks them here.
                    Gl.RangeScanRunning = false;
                    StatusLabel.Text = "Scanning this range has ended.";
                    if (Gl.RangeScanSingleLine)
                    {
                        ScanAllButton.Enabled = true;
                        StopScanningButton.Enabled = false;
                        Gl.RangeScanStatus = 2;
                        StatusLabel.ForeColor = Color.Green;
                        EnableStuffAfterScanning();
                    }
                    if (DebugCheckBox.Checked) Gl.RangeScanner.InfoFormat(StatusLabel.Text);        // log only to safe file
                }
            }
        }

        // Range Scanning, this timer checks if there is busy active. Busy = BUSY-LED - RXV = RX-LED
        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            // The pause lasts while busy is reported and RangeScanFlag is set; once either turns
            // false, the next tick takes the else branch.
            if ((Gl.ScanBusyFound && Gl.RangeScanFlag))
            {
                Gl.PastTimeDelay4 = Gl.WatchDelay4.Elapsed;
                // Shows tenths: 1456 ms elapsed gives Seconds 1 and Milliseconds "456", shown as
                // "1.4".
                StatusLabel.Text = Gl.FreqStr(Gl.NewFreq) + " - RX-LED on - Stopped scanning for " + Gl.PastTimeDelay4.Seconds + "." + Gl.PastTimeDelay4.Milliseconds.ToString("D3").Substring(0, 1) +
                    " from " + (ScanDelay + 1) + " seconds delay.";
                if (DebugCheckBox.Checked) Gl.RangeScanner.InfoFormat(StatusLabel.Text);            // log only to safe file
                // The pause ends once the elapsed whole seconds exceed ScanDelay. Level 10 gives
                // ScanDelay 9 and resumes at 10 s; with the box unchecked it resumes at 9 s.
                // TimeSpan.Seconds runs only 0 to 59, which the 5 to 25 slider stays below.
                if (RScanTimeCheckBox.Checked) ScanDelay = Gl.RScanTimeLevel - 1; else ScanDelay = 8;
                if (Gl.PastTimeDelay4.Seconds > ScanDelay)
                {
                    Gl.RangeScanFlag = false;
                }
            }
            else
            {
                // ScanTimer resumes at the next step; this timer keeps running until
                // ScanTimer_Tick stops it.
                Gl.WatchDelay4.Stop(); Gl.WatchDelay4.Reset();   // Upps, the RX-LED (och BUSY-LED) dissapeared away!
                ScanTimer.Start();                              // Return to scanning mode.
            }
        }

        // Range scanning View/Learn/Select window 
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Each request raised in this window sets its Done flag false; this timer, at its
            // default 100 ms, reloads the grid once that flag is true again.
            if (Gl.RemoteRangeScanLoadDone)
            {
                Gl.RemoteRangeScanLoadDone = false;
                LoadGrid();
            }
            if (Gl.RemoteRangeScanLearnLongDone)
            {
                Gl.RemoteRangeScanLearnLongDone = false;
                LoadGrid();
            }
            if (Gl.RemoteRangeScanLearnShortDone)
            {
                Gl.RemoteRangeScanLearnShortDone = false;
                LoadGrid();
            }
            if (Gl.RemoteRangeScanSaveNameDone)
            {
                Gl.RemoteRangeScanSaveNameDone = false;
                LoadGrid();
            }
            if (Gl.RemoteRangeScanClearDone)
            {
                Gl.RemoteRangeScanClearDone = false;
                LoadGrid();
            }
            // The scan Done flag is only acknowledged; no reload is needed.
            if (Gl.RemoteRangeScanScanDone)
            {
                Gl.RemoteRangeScanScanDone = false;
            }
            if (Gl.ScanBusyFound && !ScanAllButton.Enabled) // Check if busy found && the "Stop scanning" button has been activated.
            {
                // The mode comes from the row in Gl.CurrentLineUsed, which ScanfromHere sets.
                string MemoryValue = Gl.RangeScanStorage[Gl.CurrentLineUsed, 3];
                if (MemoryValue == "MD04;" || MemoryValue == "MD0B;" || MemoryValue == "MD0E;")  // Only FM, FMn or FNN-R is allowed to listen after squelch opens.
                {  // When timer is running, any new busy sound found will give a higher count, can be used to reject wrong detections.
                    if (!DelayTimer.Enabled)
                    {
                        ScanTimer.Stop();
                        DelayTimer.Start();
                        Gl.WatchDelay4.Reset(); Gl.WatchDelay4.Start();
                        Gl.RangeScanFlag = true;
                    }
                }
            }
            // Runs once, on the first tick, to apply the stored stay-on-top setting.
            if (Initialize)
            {
                if (Gl.TopOrBackRangeScan.Equals("0")) { KeepOnTopButton.Text = "Stay on Top is " + char.ConvertFromUtf32(34) + "OFF" + char.ConvertFromUtf32(34); TopMost = false; }
                else { KeepOnTopButton.Text = "Stay on Top is " + char.ConvertFromUtf32(34) + "ON" + char.ConvertFromUtf32(34); TopMost = true; }
                Initialize = false;
            }
        }

        // Active clock update timer
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            Gl.PastTime4 = Gl.Watch4.Elapsed;
            // TimeSpan.Hours runs 0 to 23, so the clock wraps after a full day.
            StatusActiveLabel.Text = "Active: " + string.Format("{0:00}:{1:00}:{2:00}", Gl.PastTime4.Hours, Gl.PastTime4.Minutes, Gl.PastTime4.Seconds);
        }

        // Support forms to keep focus on the active window.
        private void RangeScanView_MouseEnter(object sender, EventArgs e) { this.Activate(); }
        private void DataGridRangeScan_MouseEnter(object sender, EventArgs e) { this.Activate(); }

        // Keep Window on top of screen or in the background
        private void KeepOnTopButton_Click(object sender, EventArgs e)
        {
            // "0" means off; any other value is treated as on.
            if (Gl.TopOrBackRangeScan.Equals("0"))
            {   // Set to be always ontop
                KeepOnTopButton.Text = "Stay on Top is " + char.ConvertFromUtf32(34) + "ON" + char.ConvertFromUtf32(34);
                Gl.TopOrBackRangeScan = "1";
                this.TopMost = true;
            }
            else
            {   // Set to be in background.
                KeepOnTopButton.Text = "Stay on Top is " + char.ConvertFromUtf32(34) + "OFF" + char.ConvertFromUtf32(34);
                Gl.TopOrBackRangeScan = "0";
                this.TopMost = false;
            }
        }

        // Change mousepointer, when hovering over a range scan settings cell.
        private void RangeScanView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only while idle, so scan status text is not overwritten.
            if (e.RowIndex > -1 && e.RowIndex < 25 && ScanAllButton.Enabled)
            {
                if (e.ColumnIndex == 4 || e.ColumnIndex == 5) // Info 4 of 5.
                {
                    StatusLabel.ForeColor = Color.Green;
                    // Shown only when a name is stored; otherwise the previous status text stays.
                    if (!Gl.RangeScanStorage[e.RowIndex, 54].Equals(""))
                    { StatusLabel.Text = "RangeScan Channel " + (e.RowIndex + 1) + " name is " + char.ConvertFromUtf32(34) + Gl.RangeScanStorage[e.RowIndex, 54] + char.ConvertFromUtf32(34) + " and Step Size is " + Gl.RangeScanStorage[e.RowIndex, 53] + " Khz."; }
                }
            }
        }

        // This button will move all stored variables from the source channel to the destination, the source will be unchanged.
        private void CopyToButton_Click(object sender, EventArgs e)
        {
            if (Gl.RangeCopyFromIndex > -1 && Gl.RangeCopyToIndex > -1)  // Both source and destination are selected.
            {
                // Confirmation is asked only when the destination has a start frequency; a result
                // of 2 is the "Yes" button in B2Text.
                if (!Gl.RangeScanStorage[Gl.RangeCopyToIndex, 1].Trim().Equals(""))  // SearchArray[index-to-copy , 2] not empty, then ask if it's ok to copy.
                {
                    Gl.B1Text = ""; Gl.B2Text = "Yes"; Gl.B3Text = "Cancel"; Gl.HeaderText = "Copy to an existing Scanline."; Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Copy will overide the destination Scanline!"; Gl.WhatIconUsed = 2; Gl.ButtonDefault = 3;
                    Gl.ButtonResult = ShowMessageForm();
                    if (Gl.ButtonResult == 2) CopySelection();
                }
                else // Empty, so just copy.
                {
                    CopySelection();
                }
            }
        }
        // This button will move all stored variables from the source channel to the destination, the source will be cleared/erased.
        private void MoveToButton_Click(object sender, EventArgs e)
        {
            if (Gl.RangeCopyFromIndex > -1 && Gl.RangeCopyToIndex > -1)  // Both source and destination are selected.
            {
                if (!Gl.RangeScanStorage[Gl.RangeCopyToIndex, 1].Trim().Equals(""))  // SearchArray[index-to-copy , 2] not empty, then ask if it's ok to copy.
                {
                    Gl.B1Text = ""; Gl.B2Text = "Yes"; Gl.B3Text = "Cancel"; Gl.HeaderText = "Move to an existing Scanline."; Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Move will overide the destination Scanline!"; Gl.WhatIconUsed = 2; Gl.ButtonDefault = 3;
                    Gl.ButtonResult = ShowMessageForm();
                    if (Gl.ButtonResult == 2) MoveSelection();
                }
                else // Empty, so just move.
                {
                    MoveSelection();
                }
            }
        }
        // Copy an entire Range-Scanline
        private void CopySelection()
        {
            // Starts at 1, so storage index 0 is left as is by copy and move; only DeleteSelection
            // clears it. Every other destination field is overwritten, including the "On" flag in
            // 51.
            for (int i = 1; i < 55; i++)
            {
                Gl.RangeScanStorage[Gl.RangeCopyToIndex, i] = Gl.RangeScanStorage[Gl.RangeCopyFromIndex, i];
            }
            ClearCopySelections();
            LoadGrid();
        }
        // Move an entire Range-Scanline
        private void MoveSelection()
        {
            for (int i = 1; i < 55; i++)  // Copy all
            {
                Gl.RangeScanStorage[Gl.RangeCopyToIndex, i] = Gl.RangeScanStorage[Gl.RangeCopyFromIndex, i];
            }
            // Must follow the copy. RangeCopyRowIndex and RangeCopyFromIndex come from the same
            // double click; when destination and source are the same row, the copy changes nothing
            // and this clear empties the row.
            for (int i = 1; i < 55; i++)  // Clear the original.
            {
                Gl.RangeScanStorage[Gl.RangeCopyRowIndex, i] = "";
            }
            // LoadGrid does not blank empty fields, so the source row's cells are cleared here.
            RangeScanView.Rows[Gl.RangeCopyRowIndex].Cells[1].Value = "";
            RangeScanView.Rows[Gl.RangeCopyRowIndex].Cells[2].Value = "";
            RangeScanView.Rows[Gl.RangeCopyRowIndex].Cells[3].Value = "";
            RangeScanView.Rows[Gl.RangeCopyRowIndex].Cells[4].Value = "";
            RangeScanView.Rows[Gl.RangeCopyRowIndex].Cells[5].Value = "";
            Gl.RemoteRangeScanClear = true;
            Gl.RemoteRangeScanClearDone = false;
            ClearCopySelections();
            LoadGrid();
        }
        
        // Empty copy/move selections.
        private void ClearCopySelections()
        {
            CopyToButton.Enabled = false;
            MoveToButton.Enabled = false;
            SourceTextBox.Text = "00";
            DestinationTextBox.Text = "00";
            Gl.RangeCopyToIndex = -1;
            Gl.RangeCopyFromIndex = -1;
        }

        // Show the message box.
        private int ShowMessageForm()
        {
            // The value returned is Gl.ButtonResult as it stands after the dialog closes; the
            // DialogResult in val is not used.
            using (var form = new MessageForm())  // https://msdn.microsoft.com/en-us/library/yh598w02.aspx
            {
                var val = form.ShowDialog();
                form.Dispose();
                return (Gl.ButtonResult);
            }
        }

        // Skip Range audio flag is changed and log to on file
        private void RSkipAudioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Gl.RSkipAudioFlag = RSkipAudioCheckBox.Checked;
            Gl.RangeScanner.InfoFormat("Range SkipAudio flag is now set to " + Gl.RSkipAudioFlag);
        }
        // When the right mouse button is pressed, just show the slider. Also move slider to last setted position.
        private void RSkipAudioCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SquelchSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;
                AudioSliderPanel.Location = new Point(570, 485);
                AudioSliderPanel.Visible = true;
                // TrackBar.Value throws outside its 10 to 100 range, so RSkipAudioLevelDivider
                // must lie between 0.10 and 1.00. The product is rounded, as 0.29 * 100 is
                // 28.999...
                AudioLevelBar.Value = (int)Math.Round(Gl.RSkipAudioLevelDivider * 100);
                AudioPercentageLabel.Text = AudioLevelBar.Value.ToString() + "%";
            }
        }
        // New setting for audio divider when slider changes.
        private void AudioLevelBar_ValueChanged(object sender, EventArgs e)
        {
            // Bar 10 to 100 gives a divider of 0.10 to 1.00.
            Gl.RSkipAudioLevelDivider = AudioLevelBar.Value / 100.0;
            AudioPercentageLabel.Text = AudioLevelBar.Value.ToString() + "%";
        }
        // When the mouse pointer leaves the region, just remove the slider control.
        private void AudioLevelBar_MouseLeave(object sender, EventArgs e)
        {
            AudioSliderPanel.Visible = false;
            Gl.RangeScanner.InfoFormat("Audio Level is changed to " + AudioLevelBar.Value.ToString() + "%");
        }

        // Skip Range SQUELCH flag is changed and log to on file
        private void RSkipSquelchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Gl.RSkipSquelchFlag = RSkipSquelchCheckBox.Checked;
            Gl.RangeScanner.InfoFormat("Range channel SkipSquelch flag is now set to " + Gl.RSkipSquelchFlag);
        }
        // When the right mouse button is pressed, just show the slider. Also move slider to last setted position.
        private void RSkipSquelchCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;
                SquelchSliderPanel.Location = new Point(550, 485);
                SquelchSliderPanel.Visible = true;
                // Must lie within the bar's 0 to 100 range, or TrackBar.Value throws.
                SquelchLevelBar.Value = Gl.RSkipSquelchLevel;
                SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
            }
        }
        // New setting for squelch level when slider changes.
        private void SquelchLevelBar_ValueChanged(object sender, EventArgs e)
        {
            Gl.RSkipSquelchLevel = SquelchLevelBar.Value;
            SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
        }
        // When the mouse pointer leaves the region, just remove the slider control.
        private void SquelchLevelBar_MouseLeave(object sender, EventArgs e)
        {
            SquelchSliderPanel.Visible = false;
            Gl.RangeScanner.InfoFormat("Squelch Level is changed to " + SquelchLevelBar.Value.ToString());
        }

        // Scan Time Delay on or off.
        private void RScanTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Gl.RScanTimeFlag = RScanTimeCheckBox.Checked;
            Gl.RangeScanner.InfoFormat("Range channel User ScanTime Delay flag is now set to " + Gl.RScanTimeFlag);
        }
        // When the right mouse button is pressed, just show the slider. Also move slider to last setted position.
        private void RScanTimeCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                SquelchSliderPanel.Visible = false;
                ScanTimeSliderPanel.Location = new Point(530, 485);
                ScanTimeSliderPanel.Visible = true;
                // Must lie within 5 to 25, or TrackBar.Value throws.
                ScanTimeBar.Value = Gl.RScanTimeLevel;
                ScanTimeLabel.Text = ScanTimeBar.Value.ToString() + " Sec.";
            }
        }
        // User Scan Time possible range 5-25 sec.
        private void ScanTimeBar_ValueChanged(object sender, EventArgs e)
        {
            Gl.RScanTimeLevel = ScanTimeBar.Value;
            ScanTimeLabel.Text = ScanTimeBar.Value.ToString() + " Sec.";
        }
        // When the mouse pointer leaves the region, just remove the slider control.
        private void ScanTimeBar_MouseLeave(object sender, EventArgs e)
        {
            ScanTimeSliderPanel.Visible = false;
            Gl.RangeScanner.InfoFormat("User Scan delay is changed to " + ScanTimeBar.Value.ToString());
        }

        // Teminating ALL sliders here because of key mouse movements.
        private void RangeScanView_MouseMove(object sender, MouseEventArgs e)
        {
            // The slider panels lie over the grid, so moving over the grid means the pointer has
            // left a slider. The handlers use neither argument, so null is passed.
            if (AudioSliderPanel.Visible) AudioLevelBar_MouseLeave(null, null); 
            if (SquelchSliderPanel.Visible) SquelchLevelBar_MouseLeave(null, null); 
            if (ScanTimeSliderPanel.Visible) ScanTimeBar_MouseLeave(null, null);
        }

        // When the mouse leaves the window, any open slider is closed and its level logged.
        private void DataGridRangeScan_MouseLeave(object sender, EventArgs e)
        {
            if (AudioSliderPanel.Visible) AudioLevelBar_MouseLeave(null, null);
            if (SquelchSliderPanel.Visible) SquelchLevelBar_MouseLeave(null, null);
            if (ScanTimeSliderPanel.Visible) ScanTimeBar_MouseLeave(null, null);
        }

    }
}
