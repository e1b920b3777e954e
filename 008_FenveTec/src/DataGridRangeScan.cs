/*
 * Runs a window of 25 range-scan lines that mirror AppGlobals.RangeScanStorage. Buttons in the
 * grid stage their work as request flags in AppGlobals, and timer handlers do the scanning.
 * ScanfromHere prepares one line and starts ScanTimer, which moves NewFreq from StartFreq toward
 * EndFreq by one step per tick. UpdateTimer polls the ...Done flags to redraw the grid and watches
 * ScanBusyFound to pause the scan through DelayTimer. ScanAllTimer walks the lines marked "On" one
 * at a time, whenever RangeScanRunning is false. ScanAllButton.Enabled doubles as the "not
 * scanning" state that gates learning, clearing, copying and the grid's button labels.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public partial class DataGridRangeScan : Form
    {
        /// <summary>
        /// Startup trigger: the first UpdateTimer tick applies the saved Stay-on-Top choice and
        /// then clears this flag, so that block runs once per window.
        /// </summary>
        private bool Initialize = true;

        // Used to toggle the Dark or Light mode for the Title/Caption.
        [DllImport("DwmApi")] // System.Runtime.InteropServices
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Runs each time a window handle is created. The handle exists once base.OnHandleCreated
        /// returns, so the DWM calls can target it.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Attribute 19 is tried first; a nonzero return means that call failed, and only then
            // is attribute 20 sent with the same value of 1.
            if (DwmSetWindowAttribute(Handle, 19, new[] { 1 }, 4) != 0)
            {
                DwmSetWindowAttribute(Handle, 20, new[] { 1 }, 4);
            }
        }

        /// <summary>
        /// Builds the window from the global settings and leaves it idle, with nothing scanning and
        /// no copy source or destination chosen.
        /// </summary>
        public DataGridRangeScan()
        {
            InitializeComponent();
            AudioSliderPanel.Visible = false;
            SquelchSliderPanel.Visible = false;
            ScanTimeSliderPanel.Visible = false;

            // Setting Checked fires CheckedChanged only when the value differs, and those handlers
            // write the same value back to AppGlobals and log it.
            DebugCheckBox.Checked = false;
            RClearCheckBox.Checked = AppGlobals.RClearFlag;
            RSkipAudioCheckBox.Checked = AppGlobals.RSkipAudioFlag;
            RSkipSquelchCheckBox.Checked = AppGlobals.RSkipSquelchFlag;
            RScanTimeCheckBox.Checked = AppGlobals.RScanTimeFlag;

            // Watch4 is restarted so the "Active" clock in the status strip counts from zero for
            // this window; ClockTimer reads it every second.
            AppGlobals.Watch4.Reset();
            AppGlobals.Watch4.Start();

            AppGlobals.Program.InfoFormat("RangeScan View/Learn/Select window is Started.");
            AppGlobals.RangeScanner.InfoFormat("RangeScan View/Learn/Select window is Started.");

            // Sets both copy indices to -1, so Copy and Move stay disabled until a source row is
            // double-clicked.
            ClearCopySelections();
            // SetupGrid ends in LoadGrid, which sees ScanAllButton enabled at this point and so
            // also fills in the Clear and Scan labels.
            SetupGrid();

            // Nothing scans yet, so the Stop button is disabled and ScanAllTimer will find
            // RangeScanRunning false once Scan All starts it.
            AppGlobals.RangeScanRunning = false;
            AppGlobals.RemoteRangeScanLoad = false;
            StopScanningButton.Enabled = false;
            ActiveControl = CloseButton;
        }

        /// <summary>
        /// Rebuilds the grid from scratch: 25 blank rows, every text cell set to "" and both Learn
        /// buttons labelled, then the stored data is loaded.
        /// </summary>
        private void SetupGrid()
        {
            RangeScanView.Rows.Clear();
            // The designer turns AllowUserToAddRows off, so these are the 25 rows that every 0–24
            // loop in this window indexes, and editing the last one adds no row.
            for (int Row = 0; Row < 25; Row++)
            {
                RangeScanView.Rows.Add();
            }

            // Every cell gets "" rather than null because later code casts cells to string and
            // compares them with "", and that test fails on null.
            for (int Q = 0; Q < 25; Q++)
            {
                C1.DataGridView.Rows[Q].Cells[0].Value = "";
                C2.DataGridView.Rows[Q].Cells[1].Value = "";
                C3.DataGridView.Rows[Q].Cells[2].Value = "";
                C4.DataGridView.Rows[Q].Cells[3].Value = "";
                C5.DataGridView.Rows[Q].Cells[4].Value = "";
                C6.DataGridView.Rows[Q].Cells[5].Value = "";
                C7.DataGridView.Rows[Q].Cells[6].Value = "Learn";
                C8.DataGridView.Rows[Q].Cells[7].Value = "Learn";
                C9.DataGridView.Rows[Q].Cells[8].Value = "";
                C10.DataGridView.Rows[Q].Cells[9].Value = "";
                C11.DataGridView.Rows[Q].Cells[10].Value = "";
            }

            LoadGrid();
        }

        /// <summary>
        /// Copies each storage line into its row. Start, end, mode and step are written only when
        /// stored, so a cell keeps its old text when the stored value is empty; callers that erase
        /// a line blank those cells themselves.
        /// </summary>
        private void LoadGrid()
        {
            for (int K = 0; K < 25; K++)
            {
                // Column 0 holds the one-based ID as an int, while storage and grid rows stay
                // zero-based; row 0 shows ID 1.
                RangeScanView.Rows[K].Cells[0].Value = K + 1;

                if (!AppGlobals.RangeScanStorage[K, 1].Equals(""))
                {
                    // Characters 2–10 of the stored frequency are shown as three digits, a dot and
                    // six digits. Characters 014074000 appear as "014.074000", and ScanfromHere
                    // parses the same nine characters as the integer 14074000.
                    RangeScanView.Rows[K].Cells[1].Value = (AppGlobals.RangeScanStorage[K, 1].Substring(2, 3) + "." + AppGlobals.RangeScanStorage[K, 1].Substring(5, 6));
                }

                if (!AppGlobals.RangeScanStorage[K, 52].Equals(""))
                {
                    RangeScanView.Rows[K].Cells[2].Value = (AppGlobals.RangeScanStorage[K, 52].Substring(2, 3) + "." + AppGlobals.RangeScanStorage[K, 52].Substring(5, 6));
                }

                // The mode cell shows the second column of the first of 13 ModeSelect2D entries
                // whose key matches character 3 of the stored mode string. With no match the cell
                // keeps its previous text.
                for (int G = 0; G < 13; G++)
                {
                    if (!AppGlobals.RangeScanStorage[K, 3].Equals("") && AppGlobals.RangeScanStorage[K, 3].Substring(3, 1).Equals(AppGlobals.ModeSelect2D[G, 0]))
                    {
                        RangeScanView.Rows[K].Cells[3].Value = AppGlobals.ModeSelect2D[G, 1];
                    }
                }

                // Column 10 and the name in column 4 are written even when empty, so these two
                // always follow storage.
                RangeScanView.Rows[K].Cells[10].Value = AppGlobals.RangeScanStorage[K, 51];
                RangeScanView.Rows[K].Cells[4].Value = AppGlobals.RangeScanStorage[K, 54];

                if (!AppGlobals.RangeScanStorage[K, 53].Equals(""))
                {
                    RangeScanView.Rows[K].Cells[5].Value = AppGlobals.RangeScanStorage[K, 53];
                }

                // The Clear and Scan labels are refreshed only while not scanning, so the "Locked"
                // labels set by DisableStuffWhenScanning survive redraws during a scan.
                if (ScanAllButton.Enabled == true)
                {
                    if ((string)RangeScanView.Rows[K].Cells[1].Value == "")
                    {
                        RangeScanView.Rows[K].Cells[8].Value = "";
                    }
                    else
                    {
                        RangeScanView.Rows[K].Cells[8].Value = "Clear";
                    }

                    if ((string)RangeScanView.Rows[K].Cells[2].Value == "")
                    {
                        RangeScanView.Rows[K].Cells[9].Value = "";
                    }
                    else
                    {
                        RangeScanView.Rows[K].Cells[9].Value = "Scan";
                    }
                }
            }
        }

        /// <summary>
        /// Saves the window rectangle, resets all shared range-scan state and request flags, and
        /// stores the checkbox choices so the next window starts from them.
        /// </summary>
        private void DataGridRangeScan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The rectangle is saved only for a normal window, so a minimized or maximized state
            // does not overwrite the stored position and size in slot 11.
            if (WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[11, 0] = Location.X;
                AppGlobals.WindowXYWH[11, 1] = Location.Y;
                AppGlobals.WindowXYWH[11, 2] = Width;
                AppGlobals.WindowXYWH[11, 3] = Height;
            }

            AppGlobals.Program.InfoFormat("RangeScan View/Learn/Select window is Closed.");
            AppGlobals.RangeScanner.InfoFormat("RangeScan View/Learn/Select window is Closed.");
            // RangeScanStatus 0 marks the window as closed; the handlers in this window use 1 for
            // scanning and 2 for stopped or finished.
            AppGlobals.ScanStopped = true;

            AppGlobals.RangeScanStatus = 0;
            AppGlobals.RemoteRangeScanLoad = false;
            AppGlobals.RemoteRangeScanLearnLong = false;
            AppGlobals.RemoteRangeScanLearnShort = false;
            AppGlobals.RemoteRangeScanSaveName = false;
            AppGlobals.RemoteRangeScanClear = false;
            AppGlobals.RemoteRangeScanScan = false;
            AppGlobals.RangeScanLock = false;

            // The checkbox handlers already keep these globals in step; this copies the final
            // state once more on close.
            AppGlobals.RClearFlag = RClearCheckBox.Checked;
            AppGlobals.RSkipAudioFlag = RSkipAudioCheckBox.Checked;
            AppGlobals.RSkipSquelchFlag = RSkipSquelchCheckBox.Checked;
            AppGlobals.RScanTimeFlag = RScanTimeCheckBox.Checked;

            // Both stopwatches are stopped and zeroed, so a later window starts its Active time
            // and busy delay from zero.
            AppGlobals.Watch4.Stop();
            AppGlobals.Watch4.Reset();

            AppGlobals.WatchDelay4.Stop();
            AppGlobals.WatchDelay4.Reset();
        }

        /// <summary>
        /// The location is recorded only while RangeScanLock is set; the close handler clears that
        /// lock.
        /// </summary>
        private void DataGridRangeScan_LocationChanged(object sender, EventArgs e)
        {
            if (AppGlobals.RangeScanLock == true)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    AppGlobals.WindowXYWH[11, 0] = Location.X;
                    AppGlobals.WindowXYWH[11, 1] = Location.Y;
                    AppGlobals.WindowXYWH[11, 2] = Width;
                    AppGlobals.WindowXYWH[11, 3] = Height;
                }
            }
        }

        /// <summary>
        /// Stops every scan timer at once, whatever mode is running, and returns the window to its
        /// editable state; the radio is left on the last frequency sent.
        /// </summary>
        private void StopScanningButton_Click(object sender, EventArgs e)
        {
            ScanAllTimer.Stop();
            DelayTimer.Stop();
            ScanTimer.Stop();

            StatusLabel.Text = "Range scanning was stopped on request.";
            AppGlobals.Program.InfoFormat(StatusLabel.Text);
            AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text);
            ScanAllButton.Enabled = true;
            StopScanningButton.Enabled = false;

            // Status 2 together with green text marks a stopped scan, the same state that
            // ScanTimer_Tick sets when a single line ends on its own.
            AppGlobals.RangeScanStatus = 2;
            StatusLabel.ForeColor = System.Drawing.Color.Green;
            EnableStuffAfterScanning();
            // LoadGrid runs after EnableStuffAfterScanning because it fills the Clear and Scan
            // labels only while ScanAllButton is enabled.
            LoadGrid();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A double-click picks the copy source. CellClick fires for the first click too, so this
        /// handler clears any destination that click set. A header double-click passes -1, which
        /// the copy checks treat as no source.
        /// </summary>
        private void RangeScanView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RangeCopyRowIndex is the row that MoveSelection empties after copying; it is set
            // together with RangeCopyFromIndex.
            AppGlobals.RangeCopyRowIndex = e.RowIndex;
            AppGlobals.RangeCopyFromIndex = e.RowIndex;
            AppGlobals.RemoteRangeScanIndex = e.RowIndex;
            SourceTextBox.Text = (e.RowIndex + 1).ToString("D2");
            CopyToButton.Enabled = false;
            MoveToButton.Enabled = false;
            AppGlobals.RangeCopyToIndex = -1;
            DestinationTextBox.Text = "00";
        }

        /// <summary>
        /// A single click sets the copy destination when a source exists, then runs the grid button
        /// of the clicked column. Columns 6–9 act only while not scanning.
        /// </summary>
        private void RangeScanView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView View = (DataGridView)sender;

            // Every click, on any cell, also moves RemoteRangeScanIndex, the line the request
            // flags refer to; Scan passes it to ScanfromHere.
            AppGlobals.RemoteRangeScanIndex = e.RowIndex;

            // A destination is taken only after a source was double-clicked. A header click gives
            // -1 here, which leaves Copy and Move disabled.
            if (AppGlobals.RangeCopyFromIndex >= 0)
            {
                AppGlobals.RangeCopyToIndex = AppGlobals.RemoteRangeScanIndex;
                DestinationTextBox.Text = (AppGlobals.RemoteRangeScanIndex + 1).ToString("D2");

                if (AppGlobals.RangeCopyFromIndex >= 0)
                {
                    if (AppGlobals.RangeCopyToIndex >= 0)
                    {
                        CopyToButton.Enabled = true;
                        MoveToButton.Enabled = true;
                    }
                }
            }

            // Only button columns 6–10 take actions; clicks on text or combo cells just update the
            // index and the copy destination above.
            if (View.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                if (e.RowIndex > -1 && e.RowIndex < 25)  // Table rows / entries   0 ro 24
                {
                    switch (e.ColumnIndex)
                    {
                        // Learn Start
                        case 6:
                            // allow this action only when Scan is disabled.
                            if (ScanAllButton.Enabled == true)
                            {
                                // The step (cell 5) and name (cell 4) typed by the user are saved
                                // before the learn request is raised.
                                AppGlobals.RangeScanStorage[e.RowIndex, 53] = (string)RangeScanView.Rows[e.RowIndex].Cells[5].Value;
                                AppGlobals.RangeScanStorage[e.RowIndex, 54] = (string)RangeScanView.Rows[e.RowIndex].Cells[4].Value;
                                // An empty Start cell requests a full learn (LearnLong); otherwise
                                // only the name and step are saved (SaveName). The two flags are
                                // set as a pair.
                                if ((string)RangeScanView.Rows[e.RowIndex].Cells[1].Value == "")
                                {
                                    AppGlobals.RemoteRangeScanLearnLong = true;
                                    AppGlobals.RemoteRangeScanSaveName = false;
                                }
                                else
                                {
                                    AppGlobals.RemoteRangeScanLearnLong = false;
                                    AppGlobals.RemoteRangeScanSaveName = true;
                                }
                            }

                            break;

                        // Learn End
                        case 7:
                            // allow this action only when Scan is disabled.
                            if (ScanAllButton.Enabled == true)
                            {
                                // End can be learned only once a Start exists; otherwise the user
                                // gets a message box and no flag changes.
                                if (!AppGlobals.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))
                                {
                                    AppGlobals.RangeScanStorage[e.RowIndex, 53] = (string)RangeScanView.Rows[e.RowIndex].Cells[5].Value;
                                    AppGlobals.RangeScanStorage[e.RowIndex, 54] = (string)RangeScanView.Rows[e.RowIndex].Cells[4].Value;
                                    if ((string)RangeScanView.Rows[e.RowIndex].Cells[2].Value == "")
                                    {
                                        AppGlobals.RemoteRangeScanLearnShort = true;
                                        AppGlobals.RemoteRangeScanSaveName = false;
                                    }
                                    else
                                    {
                                        AppGlobals.RemoteRangeScanLearnShort = false;
                                        AppGlobals.RemoteRangeScanSaveName = true;
                                    }
                                }
                                else
                                {
                                    // The message text and button captions are staged in
                                    // AppGlobals before ShowMessageForm opens the dialog. Icon 0
                                    // and default button 3 pair with the single "Ok" button in
                                    // slot 3.
                                    AppGlobals.B1Text = "";
                                    AppGlobals.B2Text = "";
                                    AppGlobals.B3Text = "Ok";
                                    AppGlobals.HeaderText = "General info.";
                                    AppGlobals.MessageText = "\r\n\r\n  Please \"Learn\" the Start Frequency and Mode first!";
                                    AppGlobals.WhatIconUsed = 0;
                                    AppGlobals.ButtonDefault = 3;
                                    AppGlobals.ButtonResult = ShowMessageForm();
                                }
                            }

                            break;

                        // Clear a selection
                        case 8:
                            // allow this action only when Scan is disabled.
                            if (ScanAllButton.Enabled == true)
                            {
                                if (!AppGlobals.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))
                                {
                                    // With the confirmation box checked, the line is deleted only
                                    // if the answer is 2, the "Yes" button; Cancel or closing the
                                    // dialog keeps it.
                                    if (RClearCheckBox.Checked == true)
                                    {
                                        AppGlobals.B1Text = "";
                                        AppGlobals.B2Text = "Yes";
                                        AppGlobals.B3Text = "Cancel";
                                        AppGlobals.HeaderText = "Delete the selected Scanline.";
                                        AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Delete this Scanline!";
                                        AppGlobals.WhatIconUsed = 2;
                                        AppGlobals.ButtonDefault = 3;
                                        AppGlobals.ButtonResult = ShowMessageForm();
                                        if (AppGlobals.ButtonResult == 2)
                                        {
                                            DeleteSelection(e.RowIndex);
                                        }
                                    }
                                    else
                                    {
                                        DeleteSelection(e.RowIndex);
                                    }
                                }
                            }

                            break;

                        // Scan
                        case 9:
                            // allow this action only when Scan is disabled.
                            if (ScanAllButton.Enabled == true)
                            {
                                if (!AppGlobals.RangeScanStorage[e.RowIndex, 1].Trim().Equals(""))
                                {
                                    // Scan starts a single-line scan: RangeScanSingleLine makes
                                    // ScanTimer_Tick unlock the window when the range ends.
                                    C9.DataGridView.Rows[e.RowIndex].Cells[8].Value = "Clear";
                                    AppGlobals.RangeScanSingleLine = true;
                                    ScanAllButton.Enabled = false;
                                    StopScanningButton.Enabled = true;

                                    AppGlobals.RangeScanStatus = 1;
                                    StatusLabel.ForeColor = System.Drawing.Color.Blue;

                                    // DisableStuffWhenScanning sets every row's buttons to
                                    // "Locked", so "Active" is written after ScanfromHere to mark
                                    // only this row.
                                    DisableStuffWhenScanning();
                                    // Passing true lets a line marked "On" loop forever. Scan All
                                    // passes false, so each line runs only once per visit.
                                    ScanfromHere(AppGlobals.RemoteRangeScanIndex, true);
                                    C10.DataGridView.Rows[e.RowIndex].Cells[9].Value = "Active";
                                }
                            }

                            break;

                        // Keep continue scan on enable/disable
                        case 10:
                            // Toggles the line's "On" mark. A line with no start frequency is
                            // always forced off. Unlike columns 6–9, this works while scanning.
                            if ((string)RangeScanView.Rows[e.RowIndex].Cells[1].Value == "")
                            {
                                AppGlobals.RangeScanStorage[e.RowIndex, 51] = "";
                            }
                            else if (AppGlobals.RangeScanStorage[e.RowIndex, 51].Equals("On"))
                            {
                                // Clearing RangeScanForever here makes a running continuous scan
                                // stop at the end of its current pass instead of wrapping back to
                                // StartFreq.
                                AppGlobals.RangeScanStorage[e.RowIndex, 51] = "";
                                AppGlobals.RangeScanForever = false;
                            }
                            else
                            {
                                AppGlobals.RangeScanStorage[e.RowIndex, 51] = "On";
                            }

                            // RemoteRangeScanScan is raised with its Done flag cleared, the same
                            // pair that ScanTimer_Tick uses for each step.
                            AppGlobals.RemoteRangeScanScan = true;
                            AppGlobals.RemoteRangeScanScanDone = false;
                            break;
                    }
                }
            }

            // Redraws after every click so the stored values and button labels show the state the
            // case above left.
            LoadGrid();
        }

        /// <summary>
        /// Erases one line: all 55 storage slots (0–54) and the grid cells 1–5. The cells are
        /// blanked here because LoadGrid skips empty start, end, mode and step values.
        /// </summary>
        private void DeleteSelection(int Index)
        {
            for (int Row = 0; Row < 55; Row++)
            {
                AppGlobals.RangeScanStorage[Index, Row] = "";
            }

            RangeScanView.Rows[Index].Cells[1].Value = "";
            RangeScanView.Rows[Index].Cells[2].Value = "";
            RangeScanView.Rows[Index].Cells[3].Value = "";
            RangeScanView.Rows[Index].Cells[4].Value = "";
            RangeScanView.Rows[Index].Cells[5].Value = "";
            // The clear request is raised with its Done flag reset; when UpdateTimer later sees
            // RemoteRangeScanClearDone it redraws the grid.
            AppGlobals.RemoteRangeScanClear = true;
            AppGlobals.RemoteRangeScanClearDone = false;
        }

        /// <summary>
        /// Prepares one line for scanning: marks it current and running, requests its memory load,
        /// fills StartFreq, EndFreq and StepFreq, and starts ScanTimer only if the range is usable.
        /// </summary>
        private void ScanfromHere(int SelectedLine, bool Continuesly)
        {
            // CurrentLineUsed is read by ScanTimer_Tick to keep the row selected and by
            // UpdateTimer to look up the mode for the busy pause.
            AppGlobals.CurrentLineUsed = SelectedLine;
            // RangeScanRunning is set before any check so ScanAllTimer_Tick does nothing until
            // this line ends or is refused.
            AppGlobals.RangeScanRunning = true;

            // start from the first selection and loop back to the first and keep going for ever.
            if (AppGlobals.RangeScanStorage[SelectedLine, 51].Equals("On") & (Continuesly == true))
            {
                // Looping needs both the "On" mark and a caller that asks for it; Scan All always
                // passes false.
                AppGlobals.RangeScanForever = true;
            }
            else
            {
                AppGlobals.RangeScanForever = false;
            }

            // directly load memory from range scan datasett
            AppGlobals.RemoteRangeScanIndex = SelectedLine;
            // The load request is raised before scanning, with its Done flag reset; UpdateTimer
            // redraws the grid once RemoteRangeScanLoadDone turns true.
            AppGlobals.RemoteRangeScanLoad = true;
            AppGlobals.RemoteRangeScanLoadDone = false;

            // When either end is empty, EndFreq is set to StartFreq, so the range check below
            // starts no scan.
            if (!AppGlobals.RangeScanStorage[SelectedLine, 1].Equals("") && !AppGlobals.RangeScanStorage[SelectedLine, 52].Equals(""))
            {
                // Both limits come from characters 2–10 of the stored strings; characters
                // 014074000 parse to 14074000.
                AppGlobals.StartFreq = int.Parse(AppGlobals.RangeScanStorage[SelectedLine, 1].Substring(2, 9));  // convert to integer
                AppGlobals.EndFreq = int.Parse(AppGlobals.RangeScanStorage[SelectedLine, 52].Substring(2, 9));  // convert to integer
            }
            else
            {
                AppGlobals.EndFreq = AppGlobals.StartFreq;
            }

            // When no step is stored, StepFreq keeps whatever value an earlier line left in it.
            if (!AppGlobals.RangeScanStorage[SelectedLine, 53].Equals(""))
            {
                // convert incorrect values to double
                switch (AppGlobals.RangeScanStorage[SelectedLine, 53])
                {
                    // Steps with a decimal point are matched as literal strings, so they skip
                    // double.Parse, whose reading of "12.5" depends on the current culture's
                    // decimal separator.
                    case "12.5":
                        {
                            AppGlobals.StepFreq = 12.5;
                            break;
                        }
                    case "6.25":
                        {
                            AppGlobals.StepFreq = 6.25;
                            break;
                        }
                    case "0.5":
                        {
                            AppGlobals.StepFreq = 0.5;
                            break;
                        }
                    case "0.25":
                        {
                            AppGlobals.StepFreq = 0.25;
                            break;
                        }
                    case "0.1":
                        {
                            AppGlobals.StepFreq = 0.1;
                            break;
                        }
                    default:
                        {
                            // The whole-number steps left over ("1", "2", "3", "4", "5", "10",
                            // "15", "20", "25") parse the same in any culture.
                            AppGlobals.StepFreq = double.Parse(AppGlobals.RangeScanStorage[SelectedLine, 53]);  // convert from string to double
                            break;
                        }
                }
            }

            // The scan starts only when StartFreq plus StepFreq is still below EndFreq. With an
            // empty end, EndFreq equals StartFreq, so any step of zero or more fails this test.
            if (AppGlobals.StartFreq + AppGlobals.StepFreq < AppGlobals.EndFreq)
            {
                // RangeScanFirstScan makes the first ScanTimer tick send StartFreq itself before
                // any step is added.
                AppGlobals.NewFreq = AppGlobals.StartFreq;
                AppGlobals.RangeScanFirstScan = true;
                StatusLabel.Text = "Loading and Scanning this range (" + (string)RangeScanView.Rows[SelectedLine].Cells[1].Value + " - " + (string)RangeScanView.Rows[SelectedLine].Cells[2].Value + ") is scheduled.";
                AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text);
                // ScanTimer ticks every 330 ms, so each step stays on one frequency for about a
                // third of a second unless DelayTimer holds the scan.
                ScanTimer.Start();
            }
            else
            {
                // not a correct line/ID
                StatusLabel.Text = "Scan is not Started, frequency range is not correct.";
                // A refused range leaves ScanTimer off and clears RangeScanForever. Scan All goes on
                // with the next "On" line.
                AppGlobals.Program.InfoFormat(StatusLabel.Text);
                AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text);
                AppGlobals.RangeScanForever = false;
                AppGlobals.RangeScanRunning = false;
            }
        }

        /// <summary>
        /// Starts the Scan All loop from row 0 with nothing running; ScanAllTimer then starts each
        /// "On" line in turn.
        /// </summary>
        private void ScanAllButton_Click(object sender, EventArgs e)
        {
            AppGlobals.RangeScanSingleLine = false;
            ScanAllButton.Enabled = false;
            StopScanningButton.Enabled = true;

            AppGlobals.RangeScanStatus = 1;
            StatusLabel.ForeColor = System.Drawing.Color.Blue;

            DisableStuffWhenScanning();
            // RangeScanAllLoop is the next row that ScanAllTimer_Tick will look at.
            AppGlobals.RangeScanAllLoop = 0;
            // RangeScanRunning is set false so the first ScanAllTimer tick starts a line at once.
            AppGlobals.RangeScanRunning = false;
            ScanAllTimer.Start();
        }

        /// <summary>
        /// Undoes DisableStuffWhenScanning: columns 4–9 become editable and silver again, and the
        /// button labels follow each row's stored data.
        /// </summary>
        private void EnableStuffAfterScanning()
        {
            // Allow copy and move action
            ClearCopySelections();
            // RangeCopyToIndex goes back to 0, but RangeCopyFromIndex stays -1 from
            // ClearCopySelections, so Copy and Move still need a fresh double-click.
            AppGlobals.RangeCopyToIndex = 0;
            SourceTextBox.Enabled = true;
            DestinationTextBox.Enabled = true;

            // Enabling buttons for ID
            AppGlobals.RangeCopyToIndex = 0;

            // Columns 4–9 are the name, step, and the Learn Start, Learn End, Clear and Scan
            // buttons; column 10 (Keep Scanning) is left as it was.
            RangeScanView.Columns[4].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[4].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[4].ReadOnly = false;

            RangeScanView.Columns[5].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[5].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[5].ReadOnly = false;

            RangeScanView.Columns[6].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[6].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[6].ReadOnly = false;

            RangeScanView.Columns[7].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[7].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[7].ReadOnly = false;

            RangeScanView.Columns[8].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[8].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[8].ReadOnly = false;

            RangeScanView.Columns[9].DefaultCellStyle.BackColor = System.Drawing.Color.Silver;
            RangeScanView.Columns[9].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            RangeScanView.Columns[9].ReadOnly = false;

            // A row shows Clear only with a start frequency and Scan only with an end frequency;
            // rows without them show blank buttons.
            for (int Row = 0; Row < 25; Row++)
            {
                C7.DataGridView.Rows[Row].Cells[6].Value = "Learn";
                C8.DataGridView.Rows[Row].Cells[7].Value = "Learn";
                if ((string)RangeScanView.Rows[Row].Cells[1].Value == "")
                {
                    RangeScanView.Rows[Row].Cells[8].Value = "";
                }
                else
                {
                    RangeScanView.Rows[Row].Cells[8].Value = "Clear";
                }

                if ((string)RangeScanView.Rows[Row].Cells[2].Value == "")
                {
                    RangeScanView.Rows[Row].Cells[9].Value = "";
                }
                else
                {
                    RangeScanView.Rows[Row].Cells[9].Value = "Scan";
                }
            }
        }

        /// <summary>
        /// Locks the grid for a scan: copy selections are dropped, the source and destination boxes
        /// are disabled, and columns 4–9 turn dark, read-only and "Locked".
        /// </summary>
        private void DisableStuffWhenScanning()
        {
            // Disallow copy and move action
            ClearCopySelections();
            SourceTextBox.Enabled = false;
            DestinationTextBox.Enabled = false;

            // Disabling buttons for ID
            RangeScanView.Columns[4].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[4].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[4].ReadOnly = true;

            RangeScanView.Columns[5].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[5].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[5].ReadOnly = true;

            RangeScanView.Columns[6].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[6].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[6].ReadOnly = true;

            RangeScanView.Columns[7].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[7].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[7].ReadOnly = true;

            RangeScanView.Columns[8].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[8].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[8].ReadOnly = true;

            RangeScanView.Columns[9].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            RangeScanView.Columns[9].DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            RangeScanView.Columns[9].ReadOnly = true;

            // The "Locked" labels are only visual. The click cases 6–9 test ScanAllButton.Enabled,
            // and Keep Scanning in column 10 stays usable.
            for (int Row = 0; Row < 25; Row++)
            {
                C7.DataGridView.Rows[Row].Cells[6].Value = "Locked";
                C8.DataGridView.Rows[Row].Cells[7].Value = "Locked";
                C9.DataGridView.Rows[Row].Cells[8].Value = "Locked";
                C10.DataGridView.Rows[Row].Cells[9].Value = "Locked";
            }
        }

        /// <summary>
        /// Runs the Scan All cycle on the default 100 ms timer interval. It acts only while no line
        /// is running, starts the current row if it is "On", then moves to the next "On" row.
        /// </summary>
        private void ScanAllTimer_Tick(object sender, EventArgs e)
        {
            if (AppGlobals.RangeScanRunning == false)
            {
                // Selects the row being considered, so the user can see the loop walk through the
                // grid.
                RangeScanView.CurrentCell = RangeScanView[0, AppGlobals.RangeScanAllLoop];
                if (AppGlobals.RangeScanStorage[AppGlobals.RangeScanAllLoop, 51].Equals("On"))
                {
                    ScanfromHere(AppGlobals.RangeScanAllLoop, false);
                    if (DebugCheckBox.Checked == true) { AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text); }
                }

                // Example with rows 2 and 5 "On": from 0, row 0 is skipped and the search sets 2;
                // row 2 starts and the search sets 5; after row 5 the index goes up by one per
                // idle tick up to 25, wraps to 0, and the cycle repeats.
                AppGlobals.RangeScanAllLoop++;

                // The search stops at the first "On" row; without the break the index would land
                // on the last "On" row and skip those in between.
                for (int X = AppGlobals.RangeScanAllLoop; X < 25; X++)
                {
                    if (AppGlobals.RangeScanStorage[X, 51].Equals("On"))
                    {
                        AppGlobals.RangeScanAllLoop = X;
                        break;  // break out of area this was important.
                    }
                }

                // Past row 24 the loop restarts at row 0, so Scan All keeps cycling until Stop is
                // pressed, even when no row is "On".
                if (AppGlobals.RangeScanAllLoop > 24)
                {
                   AppGlobals.RangeScanAllLoop = 0;
                }
            }
        }

        /// <summary>
        /// Steps the current line each 330 ms tick: it sends the next frequency while NewFreq is
        /// below EndFreq, then either wraps to StartFreq (forever) or ends the line.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            if (AppGlobals.NewFreq < AppGlobals.EndFreq)
            {
                // The first tick of a pass sends StartFreq unchanged. Each later tick adds the
                // step, with kHz turned into whole units: 12.5 gives 12500, and 0.1 gives 100.
                if (AppGlobals.RangeScanFirstScan == true)
                {
                    AppGlobals.RangeScanFirstScan = false;
                    AppGlobals.RangeScanFirstFreq = true;
                    AppGlobals.RemoteRangeScanScan = true;
                    DelayTimer.Stop();
                    AppGlobals.RemoteRangeScanScanDone = false;
                }
                else
                {
                    // Example: start 1000000, end 1025000, step 12.5 sends 1000000, 1012500 and
                    // 1025000; on the fourth tick NewFreq is no longer below EndFreq and the line
                    // ends.
                    AppGlobals.NewFreq = AppGlobals.NewFreq + (int)(AppGlobals.StepFreq * 1000);
                    AppGlobals.RemoteRangeScanScan = true;
                    DelayTimer.Stop();
                    AppGlobals.RemoteRangeScanScanDone = false;
                }

                // Keeps the scanned row selected and shows the frequency being sent.
                RangeScanView.CurrentCell = RangeScanView[0, AppGlobals.CurrentLineUsed];
                StatusLabel.Text = AppGlobals.FreqStr(AppGlobals.NewFreq);
            }
            else
            {
                // In forever mode the timer keeps running; the next tick sees RangeScanFirstScan
                // and sends StartFreq again.
                if (AppGlobals.RangeScanForever == true)
                {
                    AppGlobals.NewFreq = AppGlobals.StartFreq;
                    AppGlobals.RangeScanFirstScan = true;
                }
                else
                {
                    // Ending a line clears RangeScanRunning, which lets ScanAllTimer_Tick start
                    // the next "On" line.
                    ScanTimer.Stop();
                    DelayTimer.Stop();
                    AppGlobals.RangeScanRunning = false;
                    StatusLabel.Text = "Scanning this range has ended.";
                    // Only a single-line scan unlocks the window here. During Scan All the buttons
                    // stay locked until Stop is pressed.
                    if (AppGlobals.RangeScanSingleLine == true)
                    {
                        ScanAllButton.Enabled = true;
                        StopScanningButton.Enabled = false;

                        AppGlobals.RangeScanStatus = 2;
                        StatusLabel.ForeColor = System.Drawing.Color.Green;

                        EnableStuffAfterScanning();
                    }
                    if (DebugCheckBox.Checked == true) { AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text); }
                }
            }
        }

        /// <summary>
        /// Holds the scan while a busy signal lasts. Once the busy flag drops, or the allowed
        /// seconds pass, the stopwatch is reset and ScanTimer restarts.
        /// </summary>
        private void DelayTimer_Tick(object sender, EventArgs e)
        {
            // RangeScanFlag is set by UpdateTimer when the pause begins and cleared below when the
            // time runs out, so the else branch runs on the next tick even if the signal is still
            // busy.
            if (AppGlobals.ScanBusyFound && AppGlobals.RangeScanFlag == true)
            {
                AppGlobals.PastTimeDelay4 = AppGlobals.WatchDelay4.Elapsed;
                // The elapsed time is shown with one decimal digit taken from the milliseconds:
                // 3.457 s shows as "3.4".
                StatusLabel.Text = AppGlobals.FreqStr(AppGlobals.NewFreq) + " - RX-LED on - Stopped scanning for "
                + AppGlobals.PastTimeDelay4.Seconds + "." + AppGlobals.PastTimeDelay4.Milliseconds.ToString("D3").Substring(0, 1) + " from " + (ScanDelay + 1) + " seconds delay.";
                if (DebugCheckBox.Checked == true) { AppGlobals.RangeScanner.InfoFormat(StatusLabel.Text); }

                // With the checkbox on, the limit is the slider value minus one; the slider's
                // range of 5–25 gives a threshold of 4–24. Without it the threshold is 8.
                if (RScanTimeCheckBox.Checked == true)
                {
                    ScanDelay = AppGlobals.RScanTimeLevel - 1;
                }
                else
                {
                    ScanDelay = 8;
                }

                // Seconds is the TimeSpan component, which is enough for thresholds under 60. With
                // the slider at 10, the threshold is 9 and the hold ends once 10 whole seconds
                // have passed.
                if (AppGlobals.PastTimeDelay4.Seconds > ScanDelay)
                {
                    AppGlobals.RangeScanFlag = false;
                }
            }
            else
            {
                // ScanTimer is restarted but DelayTimer keeps ticking; ScanTimer_Tick stops
                // DelayTimer on its next step.
                AppGlobals.WatchDelay4.Stop();
                AppGlobals.WatchDelay4.Reset();
                ScanTimer.Start();
            }
        }

        /// <summary>
        /// Last busy-hold threshold worked out by DelayTimer_Tick; it starts at 0.
        /// </summary>
        private int ScanDelay;

        /// <summary>
        /// Polls shared flags on the default 100 ms interval. It redraws the grid for each finished
        /// request, starts a busy pause while scanning, and on the first tick applies the
        /// Stay-on-Top choice.
        /// </summary>
        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            // Check busy status during scanning.
            if (AppGlobals.RemoteRangeScanLoadDone == true)
            {
                // Each Done flag is cleared before the redraw, so one finished request leads to
                // one LoadGrid call.
                AppGlobals.RemoteRangeScanLoadDone = false;
                LoadGrid();
            }

            if (AppGlobals.RemoteRangeScanLearnLongDone == true)
            {
                AppGlobals.RemoteRangeScanLearnLongDone = false;
                LoadGrid();
            }

            if (AppGlobals.RemoteRangeScanLearnShortDone == true)
            {
                AppGlobals.RemoteRangeScanLearnShortDone = false;
                LoadGrid();
            }

            if (AppGlobals.RemoteRangeScanSaveNameDone == true)
            {
                AppGlobals.RemoteRangeScanSaveNameDone = false;
                LoadGrid();
            }

            if (AppGlobals.RemoteRangeScanClearDone == true)
            {
                AppGlobals.RemoteRangeScanClearDone = false;
                LoadGrid();
            }

            // A finished frequency step needs no redraw; the flag is only reset.
            if (AppGlobals.RemoteRangeScanScanDone == true)
            {
                AppGlobals.RemoteRangeScanScanDone = false;
            }

            // Regards this rule:
            // Stop scanning when Squelch and S-meter indicates a station, selection is by mode and stopped.
            if (AppGlobals.ScanBusyFound == true && ScanAllButton.Enabled == false)
            {
                // Start DelayTimer preventor of continous scan
                string Modetext = AppGlobals.RangeScanStorage[AppGlobals.CurrentLineUsed, 3];
                // Only these three mode strings pause on a busy signal; rows in any other mode
                // keep stepping. The row is the line being scanned (CurrentLineUsed, set by
                // ScanfromHere).
                if (Modetext == "MD04;" || Modetext == "MD0B;" || Modetext == "MD0E;")
                {
                    // The pause starts only when DelayTimer is not already running, so a signal
                    // that stays busy does not restart the stopwatch on every tick.
                    if (DelayTimer.Enabled == false)
                    {
                        ScanTimer.Stop();
                        DelayTimer.Start();
                        AppGlobals.WatchDelay4.Reset();
                        AppGlobals.WatchDelay4.Start();
                        AppGlobals.RangeScanFlag = true;
                    }
                }
            }
            /////////////////////////////////////////////////////////////

            if (Initialize == true)
            {
                // "0" means background. Any other value keeps the window on top, as the designer
                // left it.
                if (AppGlobals.TopOrBackRangeScan.Equals("0"))
                {
                    KeepOnTopButton.Text = "Stay on Top is \"OFF\"";
                    TopMost = false;
                }
                else
                {
                    KeepOnTopButton.Text = "Stay on Top is \"ON\"";
                    TopMost = true;
                }

                // Sets off the startup trigger.
                Initialize = false;
            }
        }

        /// <summary>
        /// Shows how long the window has been open, from Watch4, once a second; only the hours,
        /// minutes and seconds parts are shown.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            AppGlobals.PastTime4 = AppGlobals.Watch4.Elapsed;

            StatusActiveLabel.Text = "Active: "
            + string.Format("{0:00}:{1:00}:{2:00}", AppGlobals.PastTime4.Hours, AppGlobals.PastTime4.Minutes, AppGlobals.PastTime4.Seconds);
        }

        /// <summary>
        /// Activates the window whenever the pointer enters the grid, so clicks and tooltips work
        /// without an extra focus click.
        /// </summary>
        private void RangeScanView_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        private void DataGridRangeScan_MouseEnter(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// Switches between "0" and "1" in TopOrBackRangeScan and applies the matching TopMost. The
        /// stored string keeps the choice for later windows.
        /// </summary>
        private void KeepOnTopButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.TopOrBackRangeScan.Equals("0"))
            {
                KeepOnTopButton.Text = "Stay on Top is \"ON\"";
                AppGlobals.TopOrBackRangeScan = "1";
                TopMost = true;
            }
            else
            {
                KeepOnTopButton.Text = "Stay on Top is \"OFF\"";
                AppGlobals.TopOrBackRangeScan = "0";
                TopMost = false;
            }
        }

        /// <summary>
        /// While not scanning, hovering the name or step cell of a row with a stored name shows
        /// that name and step in the status strip; the text stays until something else replaces it.
        /// </summary>
        private void RangeScanView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (e.RowIndex > -1 && e.RowIndex < 25)
                {
                    if (ScanAllButton.Enabled == true)
                    {
                        if (e.ColumnIndex == 4 || e.ColumnIndex == 5)  // if the name column is visited save it.
                        {
                            StatusLabel.ForeColor = System.Drawing.Color.Green;
                            if (!AppGlobals.RangeScanStorage[e.RowIndex, 54].Equals(""))
                            {
                                StatusLabel.Text = "RangeScan Channel " + (e.RowIndex + 1) + " name is \"" + AppGlobals.RangeScanStorage[e.RowIndex, 54] + "\" and Step Size is " + AppGlobals.RangeScanStorage[e.RowIndex, 53] + " Khz.";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the source line onto the destination. If the destination already has a start
        /// frequency, the copy happens only after the user answers "Yes" (result 2).
        /// </summary>
        private void CopyToButton_Click(object sender, EventArgs e)
        {
            // Both indices must be set; -1 means not chosen, so a click without a prior
            // double-click copies nothing.
            if (AppGlobals.RangeCopyFromIndex > -1 && AppGlobals.RangeCopyToIndex > -1)
            {
                if (!AppGlobals.RangeScanStorage[AppGlobals.RangeCopyToIndex, 1].Trim().Equals(""))
                {
                    AppGlobals.B1Text = "";
                    AppGlobals.B2Text = "Yes";
                    AppGlobals.B3Text = "Cancel";
                    AppGlobals.HeaderText = "Copy to an existing Scanline.";
                    AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Copy will overide the destination Scanline!";
                    AppGlobals.WhatIconUsed = 2;
                    AppGlobals.ButtonDefault = 3;
                    AppGlobals.ButtonResult = ShowMessageForm();
                    if (AppGlobals.ButtonResult == 2)
                    {
                        CopySelection();
                    }
                }
                else
                {
                    CopySelection();
                }
            }
        }

        private void MoveToButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.RangeCopyFromIndex > -1 && AppGlobals.RangeCopyToIndex > -1)
            {
                if (!AppGlobals.RangeScanStorage[AppGlobals.RangeCopyToIndex, 1].Trim().Equals(""))
                {
                    AppGlobals.B1Text = "";
                    AppGlobals.B2Text = "Yes";
                    AppGlobals.B3Text = "Cancel";
                    AppGlobals.HeaderText = "Move to an existing Scanline.";
                    AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Move will overide the destination Scanline!";
                    AppGlobals.WhatIconUsed = 2;
                    AppGlobals.ButtonDefault = 3;
                    AppGlobals.ButtonResult = ShowMessageForm();
                    if (AppGlobals.ButtonResult == 2)
                    {
                        MoveSelection();
                    }
                }
                else
                {
                    MoveSelection();
                }
            }
        }

        /// <summary>
        /// Copies storage slots 1–54; slot 0 of the destination is left as it was. Afterwards the
        /// selections are cleared and the grid is redrawn.
        /// </summary>
        private void CopySelection() // Copy
        {
            for (int Row = 1; Row < 55; Row++)
            {
                AppGlobals.RangeScanStorage[AppGlobals.RangeCopyToIndex, Row] = AppGlobals.RangeScanStorage[AppGlobals.RangeCopyFromIndex, Row];
            }
            ClearCopySelections();
            LoadGrid();
        }

        /// <summary>
        /// Copies slots 1–54 like CopySelection, then empties the source line and raises a clear
        /// request for it.
        /// </summary>
        private void MoveSelection()  // Move
        {
            for (int Row = 1; Row < 55; Row++)
            {
                AppGlobals.RangeScanStorage[AppGlobals.RangeCopyToIndex, Row] = AppGlobals.RangeScanStorage[AppGlobals.RangeCopyFromIndex, Row];
            }

            // The source is emptied through RangeCopyRowIndex, which the double-click set to the
            // same row as RangeCopyFromIndex.
            for (int Row = 1; Row < 55; Row++)
            {
                AppGlobals.RangeScanStorage[AppGlobals.RangeCopyRowIndex, Row] = "";
            }

            // The source cells are blanked here because LoadGrid leaves empty start, end, mode and
            // step values untouched.
            RangeScanView.Rows[AppGlobals.RangeCopyRowIndex].Cells[1].Value = "";
            RangeScanView.Rows[AppGlobals.RangeCopyRowIndex].Cells[2].Value = "";
            RangeScanView.Rows[AppGlobals.RangeCopyRowIndex].Cells[3].Value = "";
            RangeScanView.Rows[AppGlobals.RangeCopyRowIndex].Cells[4].Value = "";
            RangeScanView.Rows[AppGlobals.RangeCopyRowIndex].Cells[5].Value = "";
            AppGlobals.RemoteRangeScanClear = true;
            AppGlobals.RemoteRangeScanClearDone = false;
            ClearCopySelections();
            LoadGrid();
        }

        /// <summary>
        /// Resets both copy indices to -1 and the boxes to "00"; -1 is the "not chosen" value that
        /// CellClick and the Copy and Move handlers test.
        /// </summary>
        private void ClearCopySelections()
        {
            CopyToButton.Enabled = false;
            MoveToButton.Enabled = false;
            SourceTextBox.Text = "00";
            DestinationTextBox.Text = "00";
            AppGlobals.RangeCopyToIndex = -1;
            AppGlobals.RangeCopyFromIndex = -1;
        }

        /// <summary>
        /// Shows MessageForm as a modal dialog and disposes it. The answer is read from
        /// AppGlobals.ButtonResult, not from the dialog, so callers fill the caption and button
        /// globals first.
        /// </summary>
        private int ShowMessageForm()
        {
            MessageForm X = new MessageForm();
            X.ShowDialog();
            X.Dispose();

            return AppGlobals.ButtonResult;
        }

        /// <summary>
        /// Keeps the global flag equal to the checkbox at every change and logs the new value.
        /// </summary>
        private void RSkipAudioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.RSkipAudioFlag = RSkipAudioCheckBox.Checked;
            AppGlobals.RangeScanner.InfoFormat("Range SkipAudio flag is now set to " + AppGlobals.RSkipAudioFlag);
        }

        /// <summary>
        /// A right-click opens the audio slider and hides the other two, so only one slider panel
        /// is visible at a time.
        /// </summary>
        private void RSkipAudioCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                SquelchSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;
                AudioSliderPanel.Location = new System.Drawing.Point(570, 485);
                AudioSliderPanel.Visible = true;
                // The divider becomes a percentage: 0.3 gives 30. TrackBar throws
                // ArgumentOutOfRangeException for values outside its 10–100 range, so the divider
                // must stay within 0.10–1.00.
                AudioLevelBar.Value = (int)Math.Round(AppGlobals.RSkipAudioLevelDivider * 100);
                AudioPercentageLabel.Text = AudioLevelBar.Value + "%";
            }
        }

        /// <summary>
        /// Writes the slider back as a fraction: 45 gives 0.45. This also runs when the right-click
        /// handler sets Value.
        /// </summary>
        private void AudioLevelBar_ValueChanged(object sender, EventArgs e)
        {
            AppGlobals.RSkipAudioLevelDivider = (double)AudioLevelBar.Value / 100;
            AudioPercentageLabel.Text = AudioLevelBar.Value + "%";
        }

        /// <summary>
        /// Hides the audio slider and logs the final value. The grid and form mouse handlers call
        /// it with null arguments.
        /// </summary>
        private void AudioLevelBar_MouseLeave(object sender, EventArgs e)
        {
            AudioSliderPanel.Visible = false;
            AppGlobals.RangeScanner.InfoFormat("Audio Level is changed to " + AudioLevelBar.Value + "%");
        }

        private void RSkipSquelchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.RSkipSquelchFlag = RSkipSquelchCheckBox.Checked;
            AppGlobals.RangeScanner.InfoFormat("Range channel SkipSquelch flag is now set to " + AppGlobals.RSkipSquelchFlag);
        }

        /// <summary>
        /// Opens the squelch slider at its own position, hiding the other two. RSkipSquelchLevel
        /// must lie in the bar's 0–100 range.
        /// </summary>
        private void RSkipSquelchCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;
                SquelchSliderPanel.Location = new System.Drawing.Point(550, 485);
                SquelchSliderPanel.Visible = true;
                SquelchLevelBar.Value = AppGlobals.RSkipSquelchLevel;
                SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
            }
        }

        /// <summary>
        /// Stores the squelch level as the raw slider value, with no scaling, unlike the audio
        /// percentage.
        /// </summary>
        private void SquelchLevelBar_ValueChanged(object sender, EventArgs e)
        {
            AppGlobals.RSkipSquelchLevel = SquelchLevelBar.Value;
            SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
        }

        private void SquelchLevelBar_MouseLeave(object sender, EventArgs e)
        {
            SquelchSliderPanel.Visible = false;
            AppGlobals.RangeScanner.InfoFormat("Squelch Level is changed to " + SquelchLevelBar.Value);
        }

        private void RScanTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.RScanTimeFlag = RScanTimeCheckBox.Checked;
            AppGlobals.RangeScanner.InfoFormat("Range channel User ScanTime Delay flag is now set to " + AppGlobals.RScanTimeFlag);
        }

        /// <summary>
        /// Opens the scan-time slider, hiding the other two. RScanTimeLevel must lie in the bar's
        /// 5–25 range, or setting Value throws.
        /// </summary>
        private void RScanTimeCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                SquelchSliderPanel.Visible = false;
                ScanTimeSliderPanel.Location = new System.Drawing.Point(530, 485);
                ScanTimeSliderPanel.Visible = true;
                ScanTimeBar.Value = AppGlobals.RScanTimeLevel;
                ScanTimeLabel.Text = ScanTimeBar.Value + " Sec.";
            }
        }

        /// <summary>
        /// The stored seconds are what DelayTimer_Tick uses, minus one, as its busy-hold threshold
        /// when the scan-time checkbox is on.
        /// </summary>
        private void ScanTimeBar_ValueChanged(object sender, EventArgs e)
        {
            AppGlobals.RScanTimeLevel = ScanTimeBar.Value;
            ScanTimeLabel.Text = ScanTimeBar.Value + " Sec.";
        }

        private void ScanTimeBar_MouseLeave(object sender, EventArgs e)
        {
            ScanTimeSliderPanel.Visible = false;
            AppGlobals.RangeScanner.InfoFormat("User Scan delay is changed to " + ScanTimeBar.Value);
        }

        /// <summary>
        /// Moving over the grid closes any open slider panel through its MouseLeave handler, which
        /// also logs the value.
        /// </summary>
        private void RangeScanView_MouseMove(object sender, MouseEventArgs e)
        {
            if (AudioSliderPanel.Visible == true) { AudioLevelBar_MouseLeave(null, null); }
            if (SquelchSliderPanel.Visible == true) { SquelchLevelBar_MouseLeave(null, null); }
            if (ScanTimeSliderPanel.Visible == true) { ScanTimeBar_MouseLeave(null, null); }
        }

        /// <summary>
        /// Leaving the form closes any open slider the same way, so a panel does not stay open when
        /// the pointer leaves the window.
        /// </summary>
        private void DataGridRangeScan_MouseLeave(object sender, EventArgs e)
        {
            if (AudioSliderPanel.Visible == true) { AudioLevelBar_MouseLeave(null, null); }
            if (SquelchSliderPanel.Visible == true) { SquelchLevelBar_MouseLeave(null, null); }
            if (ScanTimeSliderPanel.Visible == true) { ScanTimeBar_MouseLeave(null, null); }
        }
    }
}
