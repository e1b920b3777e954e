/*
 * Shows one block of stored memory channels from Gl.MemStorage in a grid. The user can load, save,
 * clear, copy, move and mark channels for scanning, and a normal or fast scan steps through the
 * marked ones. Row i always shows channel LocalIndex + i; a block is 50 channels, or 250 when it
 * starts at 751. The form does no radio work itself: it raises request flags such as
 * Gl.RemoteMemoryLoad with the matching Done flag cleared, and UpdateTmer_Tick polls the Done
 * flags, which this file never sets true, to rebuild the grid through LoadGrid. Scanning is a
 * timer loop: ScanActive or FastScanActive request a channel, the tick handler decides whether to
 * hold it while Gl.ScanBusyFound stays set, and ScanTimerEnds or FastScanTimerEnds advance
 * Gl.ScanPointer, wrapping inside the block.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenveTec_Remote;

namespace FenveTec
{
    public partial class DataGridMemoryScan : Form
    {
        /// <summary>
        /// First channel number of the shown block. Grid row Index holds channel LocalIndex +
        /// Index, and both scans wrap between LocalIndex and LocalIndex + RowsUsed - 1.
        /// </summary>
        private int LocalIndex;
        /// <summary>
        /// Block start taken from the constructor argument or a context menu handler, one of 1, 51,
        /// ... 751; SetupGrid copies it into LocalIndex.
        /// </summary>
        private int StartIndex;
        /// <summary>
        /// Number of grid rows and channels in the block: 250 when the block starts at 751, else
        /// 50. Every row loop in this form runs from 0 to RowsUsed - 1.
        /// </summary>
        private int RowsUsed;
        /// <summary>
        /// Hold limit in whole seconds for a busy channel. The scan leaves the channel once the
        /// elapsed seconds exceed it, so 8 means leaving after 9 seconds. It starts at 0 and is
        /// assigned inside the tick handlers.
        /// </summary>
        private int ScanDelay;
        /// <summary>
        /// True until the first UpdateTmer_Tick has applied the stored Stay on Top setting.
        /// </summary>
        private bool Initialize = true;

        /// <summary>
        /// RecievedIndex is the first channel of the block to show. It should be one of the starts
        /// that SetupGrid's title switch knows, or the title gets no band name; 751 selects the
        /// 250-row block.
        /// </summary>
        public DataGridMemoryScan(int RecievedIndex)
        {
            // Remote
            InitializeComponent();

            // AudioSlider
            AudioSliderPanel.Visible = false;

            // SquelchSlider
            SquelchSliderPanel.Visible = false;
            
            // Delay TimeSlider
            ScanTimeSliderPanel.Visible = false;

            // Set Debug option OFF
            DebugCheckBox.Checked = false;

            // Set MClear option from Actual setting
            MClearCheckBox.Checked = Gl.MClearFlag;
            // The skip and scan-time options are copied from Gl as well. FormClosing and the
            // CheckedChanged handlers write them back, so the next window opens with the last
            // choices.
            MSkipAudioCheckBox.Checked = Gl.MSkipAudioFlag;
            MSkipSquelchCheckBox.Checked = Gl.MSkipSquelchFlag;
            MScanTimeCheckBox.Checked = Gl.MScanTimeFlag;

            // ActiveTime
            Gl.Watch2.Reset(); Gl.Watch2.Start();

            // Both logs get the open message. Later status texts go only to Gl.MemoryScanner, and
            // only when the Debug box is checked.
            Gl.Program.InfoFormat("Memory View/Reload/Learn/Select window is Started.");
            Gl.MemoryScanner.InfoFormat("Memory View/Reload/Learn/Select window is Started.");

            // Save Recived Index data
            StartIndex = RecievedIndex;
            // This value does not last. StopScanningButton_Click, run at the end of SetupGrid,
            // sets Gl.RemoteMemoryIndex to Gl.ScanPointer and raises Gl.RemoteMemoryLoad. The
            // constructor's last step withdraws that load request again.
            Gl.RemoteMemoryIndex = StartIndex;

            // Setup DataGrid and start update DataGrid
            SetupGrid();

            // Activate close Button
            ActiveControl = CloseButton;

            // Reset flag used in Remote
            Gl.RemoteMemoryLoad = false;
        }

        /// <summary>
        /// Rebuilds the grid for the block in StartIndex. It marks the scan as stopped, creates
        /// RowsUsed rows, sets the title from the band table, fills placeholder values and loads
        /// the channel data. It then runs StopScanningButton_Click to unlock the columns and set
        /// the button texts. Called during a scan, it ends that scan, because the scan loop only
        /// continues while Gl.ScanStopped is false.
        /// </summary>
        private void SetupGrid()
        {
            StatusLabel.Text = "Use a Right mouse click on the data grid to change the Data-Block.";
            MemoryView.Rows.Clear();
            // The grid has no new-row entry (AllowUserToAddRows is off), so Clear leaves no row.
            while (MemoryView.Rows.Count > 1)
            {
                MemoryView.Rows.RemoveAt(1);
            }
            // Set before LoadGrid so that SetScanButtons can enable both scan buttons when the new
            // block has marked rows. The buttons disabled just below are re-enabled only that way.
            Gl.ScanStopped = true;
            // In this form MemoryScanStatus is 2 while stopped, 1 while scanning and 0 after the
            // window closes.
            Gl.MemoryScanStatus = 2;
            StopScanningButton.Enabled = false;
            FastScanSelectedButton.Enabled = false;
            ScanSelectedButton.Enabled = false;
            CloseButton.Enabled = true;
            // LocalIndex follows StartIndex only here, so every row-to-channel mapping changes
            // together when the block is switched.
            LocalIndex = StartIndex;

            // Check Block size and row use
            if (StartIndex == 751)
            {
                // The block from 751 covers channels 751 to 1000, so Gl.MemStorage is indexed up
                // to 1000. Every other block has 50 channels, e.g. 51 to 100.
                RowsUsed = 250;
            }
            else
            {
                RowsUsed = 50;
            }

            // Create x rows to keep data-block in grid
            for (int Index = 0; Index < RowsUsed; Index++)
            {
                // The designer turns AllowUserToAddRows off, so the grid holds just these
                // RowsUsed rows, e.g. 50 indexed 0 to 49, and editing the last one adds no row.
                MemoryView.Rows.Add();
            }
            // The title always gets the row count, e.g. (50x). The switch then appends the band
            // name from row (StartIndex - 1) / 50 of Gl.BandSelect6D, so start 101 uses row 2. Any
            // other StartIndex leaves the title without a band name.
            this.Text = "Scan Memory Channels - \"Select/Load/Learn/Clear/Scan\", this Data-block is created for (" + RowsUsed.ToString() + "x) ";
            switch (StartIndex)
            {
                case 1:
                    this.Text = this.Text + Gl.BandSelect6D[0, 1] + " Frequencies.";
                    break;
                case 51:
                    this.Text = this.Text + Gl.BandSelect6D[1, 1] + " Frequencies.";
                    break;
                case 101:
                    this.Text = this.Text + Gl.BandSelect6D[2, 1] + " Frequencies.";
                    break;
                case 151:
                    this.Text = this.Text + Gl.BandSelect6D[3, 1] + " Frequencies.";
                    break;
                case 201:
                    this.Text = this.Text + Gl.BandSelect6D[4, 1] + " Frequencies.";
                    break;
                case 251:
                    this.Text = this.Text + Gl.BandSelect6D[5, 1] + " Frequencies.";
                    break;
                case 301:
                    this.Text = this.Text + Gl.BandSelect6D[6, 1] + " Frequencies.";
                    break;
                case 351:
                    this.Text = this.Text + Gl.BandSelect6D[7, 1] + " Frequencies.";
                    break;
                case 401:
                    this.Text = this.Text + Gl.BandSelect6D[8, 1] + " Frequencies.";
                    break;
                case 451:
                    this.Text = this.Text + Gl.BandSelect6D[9, 1] + " Frequencies.";
                    break;
                case 501:
                    this.Text = this.Text + Gl.BandSelect6D[10, 1] + " Frequencies.";
                    break;
                case 551:
                    this.Text = this.Text + Gl.BandSelect6D[11, 1] + " Frequencies.";
                    break;
                case 601:
                    this.Text = this.Text + Gl.BandSelect6D[12, 1] + " (Airplane) Frequencies.";
                    break;
                case 651:
                    this.Text = this.Text + Gl.BandSelect6D[13, 1] + " Frequencies.";
                    break;
                case 701:
                    this.Text = this.Text + Gl.BandSelect6D[14, 1] + " Frequencies.";
                    break;
                case 751:
                    // Only the first two characters of this band name are used, followed by /TX.
                    this.Text = this.Text + Gl.BandSelect6D[15, 1].Substring(0, 2) + "/TX Frequencies.";
                    break;
            }

            // Fill rows for the first time with "empty" data block
            for (int Index = 0; Index < (RowsUsed); Index++)
            {
                // Gives every cell a string value before LoadGrid fills the rows that hold data.
                // Column 7 gets its button text Learn here and keeps it until a scan locks the
                // grid.
                C1.DataGridView.Rows[Index].Cells[0].Value = "";
                C2RX.DataGridView.Rows[Index].Cells[1].Value = "";
                C2SH.DataGridView.Rows[Index].Cells[2].Value = "";
                C2TX.DataGridView.Rows[Index].Cells[3].Value = "";
                C3.DataGridView.Rows[Index].Cells[4].Value = "";
                C4.DataGridView.Rows[Index].Cells[5].Value = "";
                C5.DataGridView.Rows[Index].Cells[6].Value = "";
                C6.DataGridView.Rows[Index].Cells[7].Value = "Learn";
                C7.DataGridView.Rows[Index].Cells[8].Value = "";
                C8.DataGridView.Rows[Index].Cells[9].Value = "";
            }

            // Reset index 
            Gl.RemoteMemoryIndex = StartIndex;

            // Load data
            LoadGrid();

            // because we have an active load data command inside
            StopScanningButton_Click(null, null);
        }
        
        /// <summary>
        /// Fills each row from Gl.MemStorage[LocalIndex + Index, ...]: the channel number, RX
        /// frequency, shift or split text, TX frequency, mode name, the name from storage column 52
        /// and the scan mark from column 51. It also rewrites the TX entry, storage column 2, of
        /// simplex and shifted channels. A row with an empty RX entry gets only the number, name,
        /// mark and matching mode written; its other cells keep their earlier contents.
        /// </summary>
        private void LoadGrid()
        {
            // Cleared first and set again by any row marked On, so after the loop the flag
            // describes only this block.
            Gl.RemoteMemoryScanReady = false;
            for (int Index = 0; Index < (RowsUsed); Index++)
            {
                // The channel number is stored as an int, e.g. 51 + 3 = 54 for the fourth row of
                // the second block.
                MemoryView.Rows[Index].Cells[0].Value = LocalIndex + Index;

                // Load memory frequency
                if (!Gl.MemStorage[LocalIndex + Index, 1].Equals(""))
                {
                    // Read out full frequencies from the memory channel RX part of the cell so that we can correct the value
                    try
                    {
                        // Each entry is read as a two-character prefix followed by nine frequency
                        // digits. An entry whose digits after the prefix are 145500000 gives
                        // 145500000, and the band key is the first two of those digits, here 14.
                        Gl.ShiftFreqBand = int.Parse(Gl.MemStorage[LocalIndex + Index, 1].Substring(2, 2));     // VFO Band (2-3)
                        Gl.VFOAFrequency = int.Parse(Gl.MemStorage[LocalIndex + Index, 1].Substring(2, 9));     // Frequency RX
                        Gl.VFOBFrequency = int.Parse(Gl.MemStorage[LocalIndex + Index, 2].Substring(2, 9));     // Frequency TX
                    }
                    catch (FormatException)
                    {
                        // Only the conversion error is logged; the row is still shown below.
                        Gl.Program.InfoFormat("Error converting VFO Frequency from number to value (loadgrid).");
                    }

                    // Shows the nine digits as MHz with six decimals: characters 2 to 4, a dot,
                    // then characters 5 to 10. For example 145500000 becomes 145.500000.
                    MemoryView.Rows[Index].Cells[1].Value = Gl.MemStorage[LocalIndex + Index, 1].Substring(2, 3) + "." + Gl.MemStorage[LocalIndex + Index, 1].Substring(5, 6);    // RX value

                    // Load shift into grid
                    if (Gl.MemStorage[LocalIndex + Index, 19].Equals("FT0;"))
                    {
                        // Simplex is written first. It stays unless an up or down entry in storage
                        // column 34 meets one of the four band keys below, which replaces the
                        // text. The TX correction after this block runs only when the text is
                        // still Simplex.
                        MemoryView.Rows[Index].Cells[2].Value = "[Simplex]";
                        // Shift UP Simplex
                        if (Gl.MemStorage[LocalIndex + Index, 34].Equals("OS01;"))
                        {
                            // Each band key has its own shift in Hz, shown in MHz. A shift of
                            // 600000 is shown as +0.6 MHz and added to the RX frequency. The TX
                            // entry is then rewritten as FB plus nine digits, even when no key
                            // matched; it then holds the RX frequency.
                            if (Gl.ShiftFreqBand == 2) { Gl.VFOAFrequency += Gl.Shift080; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  +" + (Gl.Shift080 / 1000000d).ToString() + " MHz"; }    // 80M
                            if (Gl.ShiftFreqBand == 5) { Gl.VFOAFrequency += Gl.Shift081; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  +" + (Gl.Shift081 / 1000000d).ToString() + " MHz"; }     // 10M
                            if (Gl.ShiftFreqBand == 14) { Gl.VFOAFrequency += Gl.Shift082; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  +" + (Gl.Shift082 / 1000000d).ToString() + " MHz"; }     // 2M
                            if (Gl.ShiftFreqBand == 43) { Gl.VFOAFrequency += Gl.Shift083; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  +" + (Gl.Shift083 / 1000000d).ToString() + " MHz"; }    // 70CM

                            // Write correction
                            Gl.MemStorage[LocalIndex + Index, 2] = "FB" + Gl.VFOAFrequency.ToString("d9") + ";";

                            // Load Corrected value view
                            MemoryView.Rows[Index].Cells[3].Value = Gl.MemStorage[LocalIndex + Index, 2].Substring(2, 3) + "." + Gl.MemStorage[LocalIndex + Index, 2].Substring(5, 6);
                        }

                        //  Shift DOWN Simplex
                        if (Gl.MemStorage[LocalIndex + Index, 34].Equals("OS02;"))
                        {
                            // Shift down mirrors the up case. RX 145600000 with a 600000 shift
                            // stores TX as FB145000000; and shows -0.6 MHz.
                            if (Gl.ShiftFreqBand == 2) { Gl.VFOAFrequency -= Gl.Shift080; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  -" + (Gl.Shift080 / 1000000d).ToString() + " MHz"; }   //80M
                            if (Gl.ShiftFreqBand == 5) { Gl.VFOAFrequency -= Gl.Shift081; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  -" + (Gl.Shift081 / 1000000d).ToString() + " MHz"; }    //10M
                            if (Gl.ShiftFreqBand == 14) { Gl.VFOAFrequency -= Gl.Shift082; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  -" + (Gl.Shift082 / 1000000d).ToString() + " MHz"; }    //2M
                            if (Gl.ShiftFreqBand == 43) { Gl.VFOAFrequency -= Gl.Shift083; MemoryView.Rows[Index].Cells[2].Value = "[Shift]  -" + (Gl.Shift083 / 1000000d).ToString() + " MHz"; }   //70CM

                            // Write correction
                            Gl.MemStorage[LocalIndex + Index, 2] = "FB" + Gl.VFOAFrequency.ToString("d9") + ";";

                            // Load Corrected value view
                            MemoryView.Rows[Index].Cells[3].Value = Gl.MemStorage[LocalIndex + Index, 2].Substring(2, 3) + "." + Gl.MemStorage[LocalIndex + Index, 2].Substring(5, 6);
                        }
                    }

                    // Shift SPLIT
                    if (Gl.MemStorage[LocalIndex + Index, 19].Equals("FT1;"))
                    {
                        // In split mode the stored TX entry is used as it is, and the offset is
                        // VFOB minus VFOA; 145000000 and 145600000 give +0.6 MHz. When TX is lower
                        // the difference is already negative, so ToString supplies the minus sign
                        // and no sign is added.
                        if ((Gl.VFOAFrequency < Gl.VFOBFrequency))
                        {
                            MemoryView.Rows[Index].Cells[2].Value = "[Split]  +" + ((Gl.VFOBFrequency - Gl.VFOAFrequency) / 1000000d).ToString() + " MHz";
                        }
                        else
                        {
                            MemoryView.Rows[Index].Cells[2].Value = "[Split]  " + ((Gl.VFOBFrequency - Gl.VFOAFrequency) / 1000000d).ToString() + " MHz";
                        }
                        // Load Corrected value view
                        MemoryView.Rows[Index].Cells[3].Value = Gl.MemStorage[LocalIndex + Index, 2].Substring(2, 3) + "." + Gl.MemStorage[LocalIndex + Index, 2].Substring(5, 6);
                    }
                }

                // Shift SIMPLEX - Correct TX frequency
                if ((String)MemoryView.Rows[Index].Cells[2].Value == "[Simplex]")
                {
                    // Correct TX value
                    Gl.MemStorage[LocalIndex + Index, 2] = "FB" + Gl.MemStorage[LocalIndex + Index, 1].Substring(2); // change TX to RX

                    // Load corrected TX frequency calculated from RX frequency
                    MemoryView.Rows[Index].Cells[3].Value = Gl.MemStorage[LocalIndex + Index, 2].Substring(2, 3) + "." + Gl.MemStorage[LocalIndex + Index, 2].Substring(5, 6);
                }

                // Load Mode data grid
                for (int yy = 0; yy < 13; yy++)
                {
                    // Matches the fourth character of the mode entry against column 0 of all 13
                    // rows of Gl.ModeSelect2D and shows the column 1 text; an entry MD04; is
                    // matched on 4. When several rows match, the last one wins, and with no match
                    // the cell keeps its earlier text.
                    if ((!Gl.MemStorage[LocalIndex + Index, 3].Equals("")) && Gl.MemStorage[LocalIndex + Index, 3].Substring(3, 1).Equals(Gl.ModeSelect2D[yy, 0])) { MemoryView.Rows[Index].Cells[4].Value = Gl.ModeSelect2D[yy, 1]; }
                }

                // Load Memory name/descripton
                MemoryView.Rows[Index].Cells[5].Value = Gl.MemStorage[LocalIndex + Index, 52];
                // Storage column 51 holds the scan mark: On puts the channel into the scan, and
                // any other value leaves it out.
                MemoryView.Rows[Index].Cells[9].Value = Gl.MemStorage[LocalIndex + Index, 51];

                // Set scan ready
                if ((String)MemoryView.Rows[Index].Cells[9].Value == "On")
                {
                    Gl.RemoteMemoryScanReady = true;
                }
            }

            // Set scan button
            if (Gl.RemoteMemoryScanReady)
            {
                // Called only when some row is "On". A block with no marked rows gets both scan
                // buttons disabled below.
                SetScanButtons();
            }
            else
            {
                // No marked row means no scan can start. ScanActive and FastScanActive still check
                // AnyScanMarked, because the Scan column can clear marks while a scan runs.
                ScanSelectedButton.Enabled = false;
                FastScanSelectedButton.Enabled = false;
            }
        }

        // Closing winowd
        private void DataGridMemory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save location and size
            if (this.WindowState == FormWindowState.Normal)
            {
                // Position and size go to row 9 of Gl.WindowXYWH only in the Normal state, so a
                // minimized or maximized window keeps the last normal bounds.
                Gl.WindowXYWH[9, 0] = this.Location.X;
                Gl.WindowXYWH[9, 1] = this.Location.Y;
                Gl.WindowXYWH[9, 2] = this.Width;
                Gl.WindowXYWH[9, 3] = this.Height;
            }
            
            Gl.Program.InfoFormat("Memory View/Reload/Learn/Select window is Closed.");
            Gl.MemoryScanner.InfoFormat("Memory View/Reload/Learn/Select window is Closed.");

            StatusLabel.ForeColor = System.Drawing.Color.Green;
            // With ScanStopped set, the scan loop ends at its next step. The load, save and clear
            // requests are withdrawn as the window closes.
            Gl.ScanStopped = true;
            Gl.RemoteMemoryLoad = false;
            Gl.RemoteMemorySave = false;
            Gl.RemoteMemoryClear = false;

            // Written back so that the next window starts with these checkbox states; see the
            // constructor.
            Gl.MClearFlag = MClearCheckBox.Checked;
            Gl.MSkipAudioFlag = MSkipAudioCheckBox.Checked;
            Gl.MSkipSquelchFlag = MSkipSquelchCheckBox.Checked;
            Gl.MScanTimeFlag = MScanTimeCheckBox.Checked;

            // stop the time count reset everything
            Gl.Watch2.Stop();
            // Reset returns Watch2 to zero, so the Active time shown by ClockTimer_Tick counts
            // again from the next opening.
            Gl.Watch2.Reset();

            // Memory Channel containers
            Gl.MemoryLock = false;
            // MemoryLock is cleared as well, which stops LocationChanged from saving bounds after
            // this point.
            Gl.MemoryScanStatus = 0;
        }

        // Movement window
        private void DataGridMemory_LocationChanged(object sender, EventArgs e)
        {
            // Save new location
            if (Gl.MemoryLock)
            {
                // Bounds are saved on each move only while Gl.MemoryLock is set. This file only
                // ever clears that flag, in FormClosing.
                if (this.WindowState == FormWindowState.Normal)
                {
                    Gl.WindowXYWH[9, 0] = this.Location.X;
                    Gl.WindowXYWH[9, 1] = this.Location.Y;
                    Gl.WindowXYWH[9, 2] = this.Width;
                    Gl.WindowXYWH[9, 3] = this.Height;
                }
            }
        }

        // Memory window is kept small so that multiple are possible - Close for start menus
        private void CloseButton_Click(object sender, EventArgs e)
        {
            // go back the main program
            Close();
        }

        // Buttons on the grid - Scanning possible from any position
        private void ScanSelectedButton_Click(object sender, EventArgs e)
        {
            // Clear Copy/Move references
            ClearCopySelections();

            // Change button and text box positions
            SourceTextBox.Enabled = false;
            // The source and destination boxes, the fast scan button and Close stay disabled
            // during the scan; StopScanningButton_Click enables them again.
            DestinationTextBox.Enabled = false;
            StopScanningButton.Enabled = true;
            FastScanSelectedButton.Enabled = false;
            CloseButton.Enabled = false;

            // Change cell backgrounds and enbable state
            MemoryView.Columns[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            // Columns 5 to 8 turn read-only with a button-face background, and the three button
            // columns read Locked below. The Load, Learn and Clear cases in MemoryView_CellClick
            // also check Gl.ScanStopped, so those buttons do nothing during a scan.
            MemoryView.Columns[5].ReadOnly = true;

            MemoryView.Columns[6].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[6].ReadOnly = true;

            MemoryView.Columns[7].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[7].ReadOnly = true;

            MemoryView.Columns[8].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[8].ReadOnly = true;

            // Change button texts
            for (int Index = 0; Index < (RowsUsed); Index++)
            {
                C5.DataGridView.Rows[Index].Cells[6].Value = "Locked";
                C6.DataGridView.Rows[Index].Cells[7].Value = "Locked";
                C7.DataGridView.Rows[Index].Cells[8].Value = "Locked";
            }

            // start scanning from beginning of the data-block
            Gl.ScanPointer = LocalIndex;

            // start scanning
            Gl.ScanStopped = false;
            // ScanStopped must be false before ScanActive runs, because ScanActive recurses, and
            // ScanTimerEnds advances, only while it is false.
            Gl.MemoryScanStatus = 1;
            StatusLabel.ForeColor = System.Drawing.Color.Blue;

            // start scanning memory frequencies
            ScanActive();
        }

        /// <summary>
        /// Same preparation as ScanSelectedButton_Click, except that the normal scan button is
        /// disabled instead of the fast one. FastScanActive then starts the fast loop at the first
        /// channel of the block.
        /// </summary>
        private void FastScanSelectedButton_Click(object sender, EventArgs e)
        {
            // Clear Copy/Move references
            ClearCopySelections();

            // Change button and text box positions
            SourceTextBox.Enabled = false;
            DestinationTextBox.Enabled = false;
            StopScanningButton.Enabled = true;
            ScanSelectedButton.Enabled = false;
            CloseButton.Enabled = false;

            // Change cell backgrounds and enbable state
            MemoryView.Columns[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[5].ReadOnly = true;

            MemoryView.Columns[6].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[6].ReadOnly = true;

            MemoryView.Columns[7].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[7].ReadOnly = true;

            MemoryView.Columns[8].DefaultCellStyle.BackColor = System.Drawing.SystemColors.ButtonFace;
            MemoryView.Columns[8].ReadOnly = true;

            // Change button texts
            for (int Index = 0; Index < (RowsUsed); Index++)
            {
                C5.DataGridView.Rows[Index].Cells[6].Value = "Locked";
                C6.DataGridView.Rows[Index].Cells[7].Value = "Locked";
                C7.DataGridView.Rows[Index].Cells[8].Value = "Locked";
            }

            // start scanning from beginning of the data-block
            Gl.ScanPointer = LocalIndex;

            // start scanning
            Gl.ScanStopped = false;
            Gl.MemoryScanStatus = 1;
            StatusLabel.ForeColor = System.Drawing.Color.Blue;

            // start scanning memory frequencies
            FastScanActive();
        }

        /// <summary>
        /// Stops both timers, unlocks columns 5 to 8 and resets the button texts. It then requests,
        /// through Gl.RemoteMemoryLoad, a load of the channel at Gl.ScanPointer. SetupGrid, the
        /// Clear case, CopyToButton_Click and MoveButton_Click also call it to restore this idle
        /// layout, so each of them issues that load request too.
        /// </summary>
        private void StopScanningButton_Click(object sender, EventArgs e)
        {
            // stop the scanner
            ScanTimer.Stop();
            FastScanTimer.Stop();

            // Change cell backgrounds
            MemoryView.Columns[5].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            MemoryView.Columns[5].ReadOnly = false;

            MemoryView.Columns[6].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            MemoryView.Columns[6].ReadOnly = false;

            MemoryView.Columns[7].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            MemoryView.Columns[7].ReadOnly = false;

            MemoryView.Columns[8].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            MemoryView.Columns[8].ReadOnly = false;

            // Change button texts
            for (int Index = 0; Index < (RowsUsed); Index++)
            {
                // Rows with a blank RX cell get no Load or Clear text, so only channels with a
                // frequency show those buttons. Learn is shown on every row.
                if ((String)MemoryView.Rows[Index].Cells[1].Value == "")
                {
                    C5.DataGridView.Rows[Index].Cells[6].Value = "";
                    C7.DataGridView.Rows[Index].Cells[8].Value = "";
                }
                else
                {
                    C5.DataGridView.Rows[Index].Cells[6].Value = "Load";
                    C7.DataGridView.Rows[Index].Cells[8].Value = "Clear";
                }
                C6.DataGridView.Rows[Index].Cells[7].Value = "Learn";
            }

            // restore settings
            StatusLabel.Text = "End Scan - Reloaded all settings from Scan memory line: " + Gl.ScanPointer.ToString();
            if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);
            Gl.ScanStopped = true;
            Gl.MemoryScanStatus = 2;
            StatusLabel.ForeColor = System.Drawing.Color.Green;

            // After a block switch Gl.ScanPointer may still point into the previous block, because
            // only the two scan buttons set it to LocalIndex.
            Gl.RemoteMemoryIndex = Gl.ScanPointer;
            Gl.RemoteMemoryLoad = true;
            Gl.RemoteMemoryLoadDone = false;

            // Reset
            CopyToButton.Enabled = false;
            MoveToButton.Enabled = false;
            SourceTextBox.Enabled = true;
            DestinationTextBox.Enabled = true;
            // Only the destination is reset. Gl.RemoteCopyFromIndex and SourceTextBox keep a
            // source picked by double-click.
            DestinationTextBox.Text = "000";
            Gl.RemoteCopyToIndex = 0;
            CloseButton.Enabled = true;
            StopScanningButton.Enabled = false;
        }

        // Buttons on the grid
        private void MemoryView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignore the column header row
            if (e.RowIndex < 0) return;

            // Double-click picks the copy or move source: channel LocalIndex + row, shown with
            // three digits (7 becomes 007). The grid row is kept for MoveSelection.
            Gl.RemoteMemoryIndex = (LocalIndex + e.RowIndex);

            // Copy/Move selection
            Gl.RemoteCopyFromIndex = Gl.RemoteMemoryIndex;
            SourceTextBox.Text = Gl.RemoteMemoryIndex.ToString("d3");

            // Save row for source
            Gl.RemoteCopyRowIndex = e.RowIndex;
        }

        /// <summary>
        /// A single click records the clicked channel and sets the copy or move destination when a
        /// source exists. In button columns 6 to 9 it then runs Load, Learn (saving), Clear or the
        /// scan-mark toggle.
        /// </summary>
        private void MemoryView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var DGV = (DataGridView)sender;

            // Records current Data-block position
            Gl.RemoteMemoryIndex = (LocalIndex + e.RowIndex);

            // Copy/Move selection
            if (Gl.RemoteCopyFromIndex > 0)
            {
                // A destination is taken only once a source exists. Zero stands for no selection,
                // and block channels start at 1.
                Gl.RemoteCopyToIndex = Gl.RemoteMemoryIndex;
                DestinationTextBox.Text = Gl.RemoteMemoryIndex.ToString("d3");
                if ((Gl.RemoteCopyFromIndex > 0) && (Gl.RemoteCopyToIndex > 0))
                {
                    CopyToButton.Enabled = true;
                    MoveToButton.Enabled = true;
                }
            }

            // The button check comes after the selection step, so a click on a button cell also
            // moves the copy destination.
            if (DGV.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    case 6: // Load

                        // Only working if scanning is not active
                        if ((Gl.ScanStopped == true) && !(Gl.MemStorage[Gl.RemoteMemoryIndex, 1].Trim().Equals("")))
                        {
                            // restore settings
                            StatusLabel.Text = "Manual - Reloaded all settings from Scan memory line: " + Gl.RemoteMemoryIndex.ToString();
                            if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);
                            // A load is requested only while no scan runs and only for a channel
                            // whose RX entry is not blank after Trim. UpdateTmer_Tick reloads the
                            // grid once Gl.RemoteMemoryLoadDone is set.
                            Gl.RemoteMemoryLoad = true;
                            Gl.RemoteMemoryLoadDone = false;
                        }
                        break;

                    case 7: // Save

                        // Only working if scanning is not active
                        if (Gl.ScanStopped == true)
                        {
                            // Change load text
                            C5.DataGridView.Rows[e.RowIndex].Cells[6].Value = "Load";
                            // Save writes the grid's name and scan mark into storage columns 52
                            // and 51 at once. When the RX cell is empty, a full save is requested
                            // without asking.
                            C7.DataGridView.Rows[e.RowIndex].Cells[8].Value = "Clear";

                            // Save Name into memory channel
                            Gl.MemStorage[Gl.RemoteMemoryIndex, 52] = MemoryView.Rows[e.RowIndex].Cells[5].Value.ToString();
                            Gl.MemStorage[Gl.RemoteMemoryIndex, 51] = MemoryView.Rows[e.RowIndex].Cells[9].Value.ToString();

                            // Check if Frequency is empty
                            if ((String)MemoryView.Rows[e.RowIndex].Cells[1].Value == "")
                            {
                                // Save as usual
                                Gl.RemoteMemorySave = true;
                                Gl.RemoteMemorySaveName = false;
                            }
                            else
                            {
                                // Use the messageform
                                Gl.B1Text = "Save Name";
                                Gl.B2Text = "Save All";
                                Gl.B3Text = "Cancel";
                                Gl.HeaderText = "Save the Name/Description, or Reload all data.";
                                Gl.MessageText = "\r\n[Save Name]\r\nWill Save the new/changed Name/Description.\r\n\r\n[Save All]\r\nStarts to Reload all settings to this Memory Channel.";

                                // ShowMessageForm reads the button, header and message texts set
                                // just above. Results 1 and 2 are handled below, and any other
                                // result leaves both save flags as they were.
                                Gl.WhatIconUsed = 0;
                                Gl.ButtonDefault = 1;
                                Gl.ButtonResult = ShowMessageForm();

                                // Save name
                                if (Gl.ButtonResult == 1)
                                {
                                    Gl.RemoteMemorySave = false;
                                    Gl.RemoteMemorySaveName = true;
                                }

                                // Save All
                                if (Gl.ButtonResult == 2)
                                {
                                    Gl.RemoteMemorySave = true;
                                    Gl.RemoteMemorySaveName = false;
                                }
                            }
                        }
                        break;

                    case 8: // Clear

                        // Only working if scanning is not active and the frequecy is valid
                        if ((Gl.ScanStopped == true) && !((String)MemoryView.Rows[e.RowIndex].Cells[1].Value == ""))
                        {
                            // Use the messageform
                            if (MClearCheckBox.Checked)
                            {
                                // With the confirm option on, only result 2 from the dialog leads
                                // to the delete.
                                Gl.B1Text = "";
                                Gl.B2Text = "Yes";
                                Gl.B3Text = "Cancel";
                                Gl.HeaderText = "Delete the selected Memory Channel.";
                                Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Delete this Memory Channel!";

                                Gl.WhatIconUsed = 2;
                                Gl.ButtonDefault = 3;
                                Gl.ButtonResult = ShowMessageForm();

                                if (Gl.ButtonResult == 2)
                                {
                                    DeleteSelection(e.RowIndex);
                                }
                            }
                            else
                            {
                                // With the confirm option off, the channel is deleted without
                                // asking.
                                DeleteSelection(e.RowIndex);
                            }
                        }
                        // Display scan mode
                        StopScanningButton_Click(null, null);
                        break;

                    case 9: // Scan

                        // Empty memory channel don't have this
                        if ((String)MemoryView.Rows[e.RowIndex].Cells[1].Value == "")
                        {
                            // A row without an RX frequency cannot be marked, so its mark is
                            // cleared. Otherwise On toggles to empty and back, and
                            // Gl.RemoteMemoryScan is raised with its Done flag cleared. This case
                            // does not check Gl.ScanStopped, so marks can change during a scan.
                            Gl.MemStorage[Gl.RemoteMemoryIndex, 51] = "";
                        }
                        else
                        {
                            // change the On value
                            if (Gl.MemStorage[Gl.RemoteMemoryIndex, 51].Equals("On"))
                            {
                                Gl.MemStorage[Gl.RemoteMemoryIndex, 51] = "";
                            }
                            else
                            {
                                Gl.MemStorage[Gl.RemoteMemoryIndex, 51] = "On";
                            }
                        }
                        
                        // Save 
                        Gl.RemoteMemoryScan = true;
                        Gl.RemoteMemoryScanDone = false;
                        break;
                }
            }
        }

        // Deletes the active row
        private void DeleteSelection(int Index)
        {
            // Clears storage columns 1 to 52 of Gl.RemoteMemoryIndex, which the calling CellClick
            // set to the clicked row's channel; column 0 is left as it is. Index is the grid row
            // and is used only for the five display cells.
            for (int aa = 1; aa < 1 + 52; aa++)
            {
                Gl.MemStorage[Gl.RemoteMemoryIndex, aa] = "";
            }

            // Clear Memory Name/Station
            MemoryView.Rows[Index].Cells[1].Value = "";
            MemoryView.Rows[Index].Cells[2].Value = "";
            MemoryView.Rows[Index].Cells[3].Value = "";
            MemoryView.Rows[Index].Cells[4].Value = "";
            MemoryView.Rows[Index].Cells[5].Value = "";

            // Save changes
            Gl.RemoteMemoryClear = true;
            // The grid is reloaded by UpdateTmer_Tick once Gl.RemoteMemoryClearDone is set.
            Gl.RemoteMemoryClearDone = false;
        }

        // Update DataGrid display timer fires
        private void UpdateTmer_Tick(object sender, EventArgs e)
        {
            // update the memory table
            if (Gl.RemoteMemoryLoadDone)
            {
                // Each Done flag is cleared before LoadGrid, so one completion gives one reload.
                // Several flags set together give several reloads in the same tick.
                Gl.RemoteMemoryLoadDone = false;
                // Reload the grid
                LoadGrid();
            }
            // Memory Save
            if (Gl.RemoteMemorySaveDone)
            {
                Gl.RemoteMemorySaveDone = false;
                // Reload the grid
                LoadGrid();
            }
            // Memory Save Name
            if (Gl.RemoteMemorySaveNameDone)
            {
                Gl.RemoteMemorySaveNameDone = false;
                LoadGrid();
            }
            // Memory Clear
            if (Gl.RemoteMemoryClearDone)
            {
                Gl.RemoteMemoryClearDone = false;
                // Reload the grid
                LoadGrid();
            }
            // Memory Scan
            if (Gl.RemoteMemoryScanDone)
            {
                Gl.RemoteMemoryScanDone = false;
                // Reload the grid
                LoadGrid();
            }

            // Apply the stored Stay on Top setting once
            if (Initialize)
            {
                // A value of "0" in Gl.TopOrBackMemoryScan means off and any other value means on.
                // It is applied on the first tick only.
                if (Gl.TopOrBackMemoryScan.Equals("0")) { KeepOnTopButton.Text = "Stay on Top is \"OFF\""; this.TopMost = false; }
                else { KeepOnTopButton.Text = "Stay on Top is \"ON\""; this.TopMost = true; }
                Initialize = false;
            }
        }

        // FullScan Buttons
        private void SetScanButtons()
        {
            // Set scan button
            if (Gl.ScanStopped == true)
            {
                // Enables the scan buttons only while no scan runs. The scan loop calls this for
                // each channel it requests, which keeps both buttons disabled during a scan.
                ScanSelectedButton.Enabled = true;
                FastScanSelectedButton.Enabled = true;
            }
            else
            {
                ScanSelectedButton.Enabled = false;
                FastScanSelectedButton.Enabled = false;
            }
        }

        // Scan active memory channels
        private void ScanActive()
        {
            // Check if active and ready to be scanned
            if (Gl.MemStorage[Gl.ScanPointer, 51].Equals("On"))
            {
                // Send frequency to radio

                // restore settings
                StatusLabel.Text = "FullScan - Reload all settings from Scan memory Line: " + Gl.ScanPointer.ToString();
                if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);
                // Requests a full settings load of this channel. ScanTimer then gives the channel
                // time before ScanTimer_Tick checks Gl.ScanBusyFound.
                Gl.RemoteMemoryIndex = Gl.ScanPointer;
                Gl.RemoteMemoryLoad = true;
                Gl.RemoteMemoryLoadDone = false;

                // Highlight current scan row
                MemoryView.CurrentCell = MemoryView[0, Gl.ScanPointer - LocalIndex];

                // Update scan buttons
                SetScanButtons();

                // Wait for a reply
                ScanTimer.Start();
            }
            else
            {
                // Skip this one, it is not active
                Gl.ScanPointer += 1;
                // Wraps around the block: with start 51 and 50 rows, the pointer goes from 100
                // back to 51.
                if (Gl.ScanPointer > (LocalIndex + (RowsUsed - 1)))
                {
                    Gl.ScanPointer = LocalIndex;
                }
                if (!Gl.ScanStopped)
                {
                    // Moves to the next channel at once by recursion. AnyScanMarked stops the scan
                    // when no row is marked, instead of looping; with a mark present, the
                    // recursion takes at most RowsUsed - 1 steps before it reaches that mark.
                    if (AnyScanMarked()) ScanActive();
                    else StopScanningButton_Click(null, null);
                }
            }
        }

        // True when at least one row of the shown block is marked "On"
        private bool AnyScanMarked()
        {
            for (int Index = 0; Index < RowsUsed; Index++)
            {
                // Reads storage directly, so a mark toggled in the Scan column counts at once,
                // before the grid reloads.
                if (Gl.MemStorage[LocalIndex + Index, 51].Equals("On")) return true;
            }
            return false;
        }

        // Scan timer
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick does not repeat while it decides. It is started again only
            // while the channel is held.
            ScanTimer.Stop();
            if (Gl.ScanBusyFound)
            {
                // Check pointer location to LED status
                string TypeCheck = Gl.MemStorage[Gl.ScanPointer, 3];
                // Holding applies only to channels whose mode entry is one of these three values.
                // Any other mode moves on at once, even while busy.
                if (TypeCheck == "MD04;" || TypeCheck == "MD0B;" || TypeCheck == "MD0E;")
                {
                    // WatchDelay2 measures how long the current channel has been held;
                    // ScanTimerEnds resets it for the next channel.
                    if (!Gl.WatchDelay2.IsRunning)
                    {
                        // Start watch
                        Gl.WatchDelay2.Start();
                    }
                    // Read time from watch
                    Gl.PastTimeDelay2 = Gl.WatchDelay2.Elapsed;

                    // The time is shown as whole seconds plus the first digit of the milliseconds,
                    // so 2.345 s appears as 2.3.
                    StatusLabel.Text = "FullScan - RX-LED on - Stopped scanning for " + Gl.PastTimeDelay2.Seconds.ToString() + "." + Gl.PastTimeDelay2.Milliseconds.ToString("D3").Substring(0, 1) + " from " + (ScanDelay + 1).ToString() + " seconds delay.";
                    if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);

                    // User select time delay
                    if (MScanTimeCheckBox.Checked) ScanDelay = Gl.MScanTimeLevel - 1;
                    else ScanDelay = 8;

                    // 10 seconds is the same time used normally (9 seconds) reaching here we fire up even earlier

                    // Allow delay timer to reach the scandelay time
                    if (Gl.PastTimeDelay2.Seconds > ScanDelay)
                    {
                        // Seconds is the seconds part of the elapsed time, so the channel is left
                        // once it exceeds ScanDelay. With the default 8 that happens at 9 seconds;
                        // with a user level of 5, ScanDelay is 4 and it happens at 5 seconds.
                        ScanTimerEnds();
                    }
                    else
                    {
                        // Wait for data delay
                        ScanTimer.Start();
                    }
                }
                else
                {
                    ScanTimerEnds();
                }
            }
            else
            {
                ScanTimerEnds();
            }
        }

        // Scan timer ends
        private void ScanTimerEnds()
        {
            // Restart watch
            Gl.WatchDelay2.Stop(); Gl.WatchDelay2.Reset();

            // Skip all not activated memory
            Gl.ScanPointer += 1;
            // Uses the same wrap as ScanActive, which then skips unmarked channels.
            if (Gl.ScanPointer > (LocalIndex + (RowsUsed-1)))
            {
                Gl.ScanPointer = LocalIndex;
            }
            if (!Gl.ScanStopped)
            {
                ScanActive();
            }
        }

        // Fast Scan

        // Scan active memory channels
        private void FastScanActive()
        {
            // Check if active and ready to be scanned
            if (Gl.MemStorage[Gl.ScanPointer, 51].Equals("On"))
            {
                // Fast scanner reson to work :)
                Gl.FastScanFlag = true;

                // Send frequency to radio

                // restore settings
                StatusLabel.Text = "FastScan - Reload only \"Frequency\" and \"Mode\" from Scan memory Line: " + Gl.ScanPointer.ToString();
                if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);
                // The fast request goes through the separate Fast flags; the status text says they
                // load only frequency and mode. FastScanFlag, set above, lets the first busy tick
                // turn this into a full load.
                Gl.FastRemoteMemoryIndex = Gl.ScanPointer;
                Gl.FastRemoteMemoryLoad = true;
                Gl.FastRemoteMemoryLoadDone = false;

                // Highlight current scan row
                MemoryView.CurrentCell = MemoryView[0, Gl.ScanPointer - LocalIndex];

                // Update scan buttons
                SetScanButtons();

                // Add delay time, to allow for busy to be astablished
                FastScanTimer.Interval = 200;
                // The tick checks Gl.ScanBusyFound 200 ms after the request. The interval is set
                // again for every channel because the tick changes it to 1500 or 100.
                FastScanTimer.Start();
            }
            else
            {
                // Skip this one, it is not active
                Gl.ScanPointer += 1;
                if (Gl.ScanPointer > (LocalIndex + (RowsUsed - 1)))
                {
                    Gl.ScanPointer = LocalIndex;
                }
                if (!Gl.ScanStopped)
                {
                    // As in ScanActive, AnyScanMarked bounds the recursion and stops the scan when
                    // nothing is marked.
                    if (AnyScanMarked()) FastScanActive();
                    else StopScanningButton_Click(null, null);
                }
            }
        }

        // FastScan timer
        private void FastScanTimer_Tick(object sender, EventArgs e)
        {
            // Each channel goes through three stages. 200 ms after the fast request the tick
            // checks busy; on the first busy tick it requests a full load and waits 1500 ms. After
            // that it checks every 100 ms and holds the channel like the normal scan.
            FastScanTimer.Stop();
            if (Gl.ScanBusyFound)
            {
                // Check pointer location to LED status
                string TypeCheck = Gl.MemStorage[Gl.ScanPointer, 3];
                // Uses the same three mode values as ScanTimer_Tick. Other modes, or no busy
                // signal, move to the next channel at once.
                if (TypeCheck == "MD04;" || TypeCheck == "MD0B;" || TypeCheck == "MD0E;")
                {
                    // FastScanFlag activate Original scan at next busy detection
                    if (Gl.FastScanFlag)
                    {
                        // restore settings
                        StatusLabel.Text = "FastScan - Reload all settings from Scan memory Line: " + Gl.ScanPointer.ToString();
                        if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);

                        Gl.RemoteMemoryIndex = Gl.ScanPointer;
                        Gl.RemoteMemoryLoad = true;
                        Gl.RemoteMemoryLoadDone = false;
                        FastScanTimer.Interval = 1500;  // delay time in MS = reaccess earlier in fast scan
                        Gl.FastScanFlag = false;        // Reset - Original check done was not OK
                        FastScanTimer.Start();
                        // wait until the data line is read
                    }
                    // Continue fast busy chacker
                    else
                    {
                        // From here the hold is measured by WatchDelay2 and ends under the same
                        // ScanDelay rule as the normal scan.
                        FastScanTimer.Interval = 100;
                        if (!Gl.WatchDelay2.IsRunning)
                        {
                            // Start watch
                            Gl.WatchDelay2.Start();
                        }
                        // Read time from watch
                        Gl.PastTimeDelay2 = Gl.WatchDelay2.Elapsed;

                        StatusLabel.Text = "FastScan - RX-LED on - Stopped scanning for " + Gl.PastTimeDelay2.Seconds.ToString() + "." + Gl.PastTimeDelay2.Milliseconds.ToString("D3").Substring(0, 1) + " from " + (ScanDelay + 1).ToString() + " seconds delay";
                        if (DebugCheckBox.Checked) Gl.MemoryScanner.InfoFormat(StatusLabel.Text);

                        // User select time delay
                        if (MScanTimeCheckBox.Checked) ScanDelay = Gl.MScanTimeLevel - 1;
                        else ScanDelay = 8;

                        // 10 seconds is the same time used normally (9 seconds) reaching here we fire up even earlier

                        // Allow delay timer to reach the scandelay time
                        if (Gl.PastTimeDelay2.Seconds > ScanDelay)
                        {
                            // The channel is left after ScanDelay + 1 whole seconds, 9 by default,
                            // counted from the first 100 ms tick rather than from the full-load
                            // request.
                            FastScanTimerEnds();
                        }
                        else
                        {
                            // Wait for data delay
                            FastScanTimer.Start();
                        }
                    }
                }
                else
                {
                    FastScanTimerEnds();
                }
            }
            else
            {
                FastScanTimerEnds();
            }
        }

        // Scan timer ends
        private void FastScanTimerEnds()
        {
            // Restart watch
            Gl.WatchDelay2.Stop(); Gl.WatchDelay2.Reset();

            // Skip all not activated memory
            Gl.ScanPointer += 1;
            // Advances with the same wrap as ScanTimerEnds but continues through FastScanActive,
            // so FastScanFlag is set again for the next channel.
            if (Gl.ScanPointer > (LocalIndex + (RowsUsed - 1)))
            {
                Gl.ScanPointer = LocalIndex;
            }
            if (!Gl.ScanStopped)
            {
                FastScanActive();
            }
        }

        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            // Read time from watch
            Gl.PastTime2 = Gl.Watch2.Elapsed;
            // Shows Watch2 as hh:mm:ss, e.g. 1 h 2 min 5 s as 01:02:05. Watch2 restarts in the
            // constructor and stops on close.
            StatusActiveLabel.Text = "Active: " + string.Format("{0:00}:{1:00}:{2:00}", Gl.PastTime2.Hours, Gl.PastTime2.Minutes, Gl.PastTime2.Seconds);
        }

        // Context menu strip
        private void B1_Click(object sender, EventArgs e)
        {
            // The context menu handlers B1 to B16 choose block starts 1 to 751 in steps of 50 and
            // rebuild the grid; SetupGrid ends any running scan.
            StartIndex = 1;
            SetupGrid();
        }

        private void B2_Click(object sender, EventArgs e)
        {
            StartIndex = 51;
            SetupGrid();
        }

        private void B3_Click(object sender, EventArgs e)
        {
            StartIndex = 101;
            SetupGrid();
        }

        private void B4_Click(object sender, EventArgs e)
        {
            StartIndex = 151;
            SetupGrid();
        }
        private void B5_Click(object sender, EventArgs e)
        {
            StartIndex = 201;
            SetupGrid();
        }

        private void B6_Click(object sender, EventArgs e)
        {
            StartIndex = 251;
            SetupGrid();
        }

        private void B7_Click(object sender, EventArgs e)
        {
            StartIndex = 301;
            SetupGrid();
        }
        private void B8_Click(object sender, EventArgs e)
        {
            StartIndex = 351;
            SetupGrid();
        }

        private void B9_Click(object sender, EventArgs e)
        {
            StartIndex = 401;
            SetupGrid();
        }

        private void B10_Click(object sender, EventArgs e)
        {
            StartIndex = 451;
            SetupGrid();
        }
        private void B11_Click(object sender, EventArgs e)
        {
            StartIndex = 501;
            SetupGrid();
        }

        private void B12_Click(object sender, EventArgs e)
        {
            StartIndex = 551;
            SetupGrid();
        }

        private void B13_Click(object sender, EventArgs e)
        {
            StartIndex = 601;
            SetupGrid();
        }

        private void B14_Click(object sender, EventArgs e)
        {
            StartIndex = 651;
            SetupGrid();
        }
        private void B15_Click(object sender, EventArgs e)
        {
            StartIndex = 701;
            SetupGrid();
        }

        private void B16_Click(object sender, EventArgs e)
        {
            // 751 is the only start that gives the 250-row block.
            StartIndex = 751;
            SetupGrid();
        }

        /// <summary>
        /// Activates the form whenever the pointer enters the grid, the form or either panel, so it
        /// comes to the front without a click.
        /// </summary>
        private void MemoryView_MouseEnter(object sender, EventArgs e)
        {
            // Acivate window
            Activate();
        }

        private void DataGridMemory_MouseEnter(object sender, EventArgs e)
        {
            // Acivate window
            Activate();
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            // Acivate window
            Activate();
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            // Acivate window
            Activate();
        }

        private void KeepOnTopButton_Click(object sender, EventArgs e)
        {
            // Toggles between "0" (off) and "1" (on). The value stays in Gl.TopOrBackMemoryScan,
            // which UpdateTmer_Tick reads once when the window opens.
            if (Gl.TopOrBackMemoryScan.Equals("0"))
            {
                KeepOnTopButton.Text = "Stay on Top is \"ON\"";
                Gl.TopOrBackMemoryScan = "1";
                this.TopMost = true;
            }
            else
            {
                KeepOnTopButton.Text = "Stay on Top is \"OFF\"";
                Gl.TopOrBackMemoryScan = "0";
                this.TopMost = false;
            }
        }

        /// <summary>
        /// Shows the name of the hovered channel in the status bar only while no scan runs, so scan
        /// status texts stay in place. It uses StartIndex, which equals LocalIndex after SetupGrid;
        /// an empty name leaves the status as it was.
        /// </summary>
        private void MemoryView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Chcek for name columns
            if (e.ColumnIndex == 5)
            {
                // Check scan release
                if (Gl.ScanStopped && !Gl.MemStorage[e.RowIndex + StartIndex, 52].Equals(""))
                {
                    // Copy name to sstatusbar
                    StatusLabel.Text = "Memory Channel " + (e.RowIndex + StartIndex).ToString() + " name is \"" + Gl.MemStorage[e.RowIndex + StartIndex, 52] + "\"";
                }
            }
        }

        // Copy and Move functions
        private void CopyToButton_Click(object sender, EventArgs e)
        {
            // Save Source selection
            if ((Gl.RemoteCopyFromIndex > 0) && (Gl.RemoteCopyToIndex > 0))
            {
                // Ask before overwriting a used destination, else just copy data over
                if (!Gl.MemStorage[Gl.RemoteCopyToIndex, 1].Trim().Equals(""))
                {
                    // A destination whose RX entry is not blank after Trim needs confirmation, and
                    // only result 2, the Yes button, copies.
                    Gl.B1Text = "";
                    Gl.B2Text = "Yes";
                    Gl.B3Text = "Cancel";
                    Gl.HeaderText = "Copy data to an existing Memory Channel.";
                    Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Copy will overide the destination Memory Channel!";

                    Gl.WhatIconUsed = 2;
                    Gl.ButtonDefault = 3;
                    Gl.ButtonResult = ShowMessageForm();
                    if (Gl.ButtonResult == 2)
                    {
                        CopySelection();
                    }
                }
                else
                {
                    // An empty destination is copied to without asking. LoadGrid and
                    // StopScanningButton_Click run afterwards even when nothing was copied, which
                    // redraws the grid and issues the idle-layout load request.
                    CopySelection();
                }
            }

            // Update grid
            LoadGrid();

            // because we have an active load data command inside
            StopScanningButton_Click(null, null);
        }

        private void MoveButton_Click(object sender, EventArgs e)
        {
            // Save Source selection
            if ((Gl.RemoteCopyFromIndex > 0) && (Gl.RemoteCopyToIndex > 0))
            {
                // Ask before overwriting a used destination, else just move data over
                if (!Gl.MemStorage[Gl.RemoteCopyToIndex, 1].Trim().Equals(""))
                {
                    // Same confirmation as CopyToButton_Click, guarding the destination.
                    // MoveSelection then also empties the source.
                    Gl.B1Text = "";
                    Gl.B2Text = "Yes";
                    Gl.B3Text = "Cancel";
                    Gl.HeaderText = "Move data to an existing Memory Channel.";
                    Gl.MessageText = "\r\n  Are you really sure?\r\n\r\n  Move will overide the destination Memory Channel!";

                    Gl.WhatIconUsed = 2;
                    Gl.ButtonDefault = 3;
                    Gl.ButtonResult = ShowMessageForm();
                    if (Gl.ButtonResult == 2)
                    {
                        MoveSelection();
                    }
                }
                else
                {
                    MoveSelection();
                }
            }

            // Update grid
            LoadGrid();

            // because we have an active load data command inside
            StopScanningButton_Click(null, null);
        }

        private void CopySelection()
        {
            //Copy
            for (int aa = 1; aa < 1 + 52; aa++)
            {
                // Copies storage columns 1 to 52 from source to destination, leaving column 0. The
                // selection is cleared afterwards, so another copy needs a new double-click.
                Gl.MemStorage[Gl.RemoteCopyToIndex, aa] = Gl.MemStorage[Gl.RemoteCopyFromIndex, aa];
            }

            // Restet copy flags
            ClearCopySelections();
        }

        private void MoveSelection()
        {
            //Copy
            for (int aa = 1; aa < 1 + 52; aa++)
            {
                // The copy loop must run before the clearing loop below, or blanks would be
                // copied.
                Gl.MemStorage[Gl.RemoteCopyToIndex, aa] = Gl.MemStorage[Gl.RemoteCopyFromIndex, aa];
            }
            //Clear Source
            for (int aa = 1; aa < 1 + 52; aa++)
            {
                Gl.MemStorage[Gl.RemoteCopyFromIndex, aa] = "";
            }

            // Clear Memory Name/Station
            MemoryView.Rows[Gl.RemoteCopyRowIndex].Cells[1].Value = "";
            // Gl.RemoteCopyRowIndex is the grid row saved by the double-click that chose the
            // source.
            MemoryView.Rows[Gl.RemoteCopyRowIndex].Cells[2].Value = "";
            MemoryView.Rows[Gl.RemoteCopyRowIndex].Cells[3].Value = "";
            MemoryView.Rows[Gl.RemoteCopyRowIndex].Cells[4].Value = "";
            MemoryView.Rows[Gl.RemoteCopyRowIndex].Cells[5].Value = "";

            // Save changes
            Gl.RemoteMemoryClear = true;
            // The clear request covers the emptied source. The caller also runs LoadGrid right
            // away, before Gl.RemoteMemoryClearDone triggers another reload.
            Gl.RemoteMemoryClearDone = false;

            // Restet copy flags
            ClearCopySelections();
        }

        private void ClearCopySelections()
        {
            // Zero in both indexes means no selection, which the copy, move and CellClick checks
            // rely on; both text boxes return to 000.
            CopyToButton.Enabled = false;
            MoveToButton.Enabled = false;
            SourceTextBox.Text = "000";
            DestinationTextBox.Text = "000";
            Gl.RemoteCopyToIndex = 0;
            Gl.RemoteCopyFromIndex = 0;
        }

        // Show the message form and return the selected button
        private int ShowMessageForm()
        {
            // The dialog gets its texts from the Gl fields set by the caller. Its result is read
            // from Gl.ButtonResult after the modal ShowDialog returns, and Dispose frees the form
            // because ShowDialog does not.
            MessageForm Message = new MessageForm();
            Message.ShowDialog();
            Message.Dispose();
            return Gl.ButtonResult;
        }

        private void MSkipAudioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A change takes effect in Gl at once and is logged.
            Gl.MSkipAudioFlag = MSkipAudioCheckBox.Checked;
            Gl.MemoryScanner.InfoFormat("Memory channel SkipAudio flag is now set to " + Gl.MSkipAudioFlag.ToString());
        }

        private void MSkipAudioCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Show slider panel
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens this checkbox's slider at a fixed spot and hides the other
                // two, so at most one slider panel is visible at a time.
                SquelchSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;

                AudioSliderPanel.Location = new System.Drawing.Point(563, 470);
                AudioSliderPanel.Visible = true;
                // The divider is shown as a percentage, so 0.35 appears as 35. Setting Value here
                // can raise ValueChanged, which stores 35 / 100 = 0.35 back.
                AudioLevelBar.Value = (int)Math.Round(Gl.MSkipAudioLevelDivider * 100);
                AudioPercentageLabel.Text = AudioLevelBar.Value.ToString() + "%";
            }
        }

        private void AudioLevelBar_ValueChanged(object sender, EventArgs e)
        {
            // AudioLevelBar (Slidebar)
            Gl.MSkipAudioLevelDivider = AudioLevelBar.Value / 100d;
            AudioPercentageLabel.Text = AudioLevelBar.Value.ToString() + "%";
        }

        private void AudioLevelBar_MouseLeave(object sender, EventArgs e)
        {
            // Lock value change
            AudioSliderPanel.Visible = false;
            // Hiding the panel ends editing. ValueChanged has already stored the value, so only
            // the log entry is added here.
            Gl.MemoryScanner.InfoFormat("Audio Level is changed to " + AudioLevelBar.Value.ToString() + "%");
        }

        // Squelch option
        private void MSkipSquelchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Gl.MSkipSquelchFlag = MSkipSquelchCheckBox.Checked;
            Gl.MemoryScanner.InfoFormat("Memory channel SkipSquelch flag is now set to " + Gl.MSkipSquelchFlag.ToString());
        }

        private void MSkipSquelchCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Show slider panel
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                ScanTimeSliderPanel.Visible = false;

                SquelchSliderPanel.Location = new System.Drawing.Point(543, 470);
                SquelchSliderPanel.Visible = true;
                // The squelch level is stored as the bar's integer value, with no scaling.
                SquelchLevelBar.Value = Gl.MSkipSquelchLevel;
                SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
            }
        }

        private void SquelchLevelBar_ValueChanged(object sender, EventArgs e)
        {
            // SquelchLevelBar (Slidebar)
            Gl.MSkipSquelchLevel = SquelchLevelBar.Value;
            SquelchLevelLabel.Text = SquelchLevelBar.Value.ToString();
        }

        private void SquelchLevelBar_MouseLeave(object sender, EventArgs e)
        {
            // Lock value change
            SquelchSliderPanel.Visible = false;
            Gl.MemoryScanner.InfoFormat("Squelch Level is changed to " + SquelchLevelBar.Value.ToString());
        }

        // User scan time use
        private void MScanTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The tick handlers read this checkbox themselves to choose between Gl.MScanTimeLevel
            // and the fixed 8, so a change applies to a running scan.
            Gl.MScanTimeFlag = MScanTimeCheckBox.Checked;
            Gl.MemoryScanner.InfoFormat("Memory channel User ScanTime Delay flag is now set to " + Gl.MScanTimeFlag.ToString());
        }

        private void MScanTimeCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Show slider panel
            if (e.Button == MouseButtons.Right)
            {
                AudioSliderPanel.Visible = false;
                SquelchSliderPanel.Visible = false;

                // Place the SliderPanel
                ScanTimeSliderPanel.Location = new System.Drawing.Point(523, 470);

                // Point levels
                ScanTimeSliderPanel.Visible = true;
                // The scan time is in whole seconds. When the user time box is checked, ScanDelay
                // becomes this level minus 1, so a level of 5 gives a 5-second hold.
                ScanTimeBar.Value = Gl.MScanTimeLevel;
                ScanTimeLabel.Text = ScanTimeBar.Value.ToString() + " Sec.";
            }
        }

        private void ScanTimeBar_ValueChanged(object sender, EventArgs e)
        {
            // ScanTimeBar (Slidebar)
            Gl.MScanTimeLevel = ScanTimeBar.Value;
            ScanTimeLabel.Text = ScanTimeBar.Value.ToString() + " Sec.";
        }

        private void ScanTimeBar_MouseLeave(object sender, EventArgs e)
        {
            // Lock value change
            ScanTimeSliderPanel.Visible = false;
            // Logs the value that ScanTimeBar_ValueChanged has already stored.
            Gl.MemoryScanner.InfoFormat("User Scan delay is changed to " + ScanTimeBar.Value.ToString());
        }

        // Global version
        private void DataGridMemoryScan_MouseLeave(object sender, EventArgs e)
        {
            // Slider lock
            if (AudioSliderPanel.Visible) AudioLevelBar_MouseLeave(null, null);
            // Calls the slider MouseLeave handlers with null arguments, which they do not read, to
            // close any open slider when the pointer leaves the form.
            if (SquelchSliderPanel.Visible) SquelchLevelBar_MouseLeave(null, null);
            if (ScanTimeSliderPanel.Visible) ScanTimeBar_MouseLeave(null, null);
        }

        private void MemoryView_MouseMove(object sender, MouseEventArgs e)
        {
            // Slider lock
            if (AudioSliderPanel.Visible) AudioLevelBar_MouseLeave(null, null);
            // Moving the pointer over the grid closes an open slider in the same way.
            if (SquelchSliderPanel.Visible) SquelchLevelBar_MouseLeave(null, null);
            if (ScanTimeSliderPanel.Visible) ScanTimeBar_MouseLeave(null, null);
        }
    }
}
