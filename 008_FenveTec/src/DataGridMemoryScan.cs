/*
 * Shows one block of the shared AppGlobals.MemStorage table (50 channels, or 250 for the block
 * starting at 751) in a grid, and turns grid clicks into request flags such as RemoteMemoryLoad,
 * RemoteMemorySave, RemoteMemoryClear and RemoteMemoryScan that other code acts on. UpdateTmer
 * polls the matching Done flags and reloads the grid through LoadGrid whenever one is set.
 * SetupGrid builds the rows for the chosen block, LoadGrid fills them from storage, and
 * StopScanningButton_Click restores the idle state of the buttons. Two scan loops step
 * AppGlobals.ScanPointer through rows marked "On": ScanActive with ScanTimer requests full loads,
 * FastScanActive with FastScanTimer first requests frequency-and-mode loads, and both hold on a
 * busy channel before moving on.
 */
namespace FenveTec
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using FenveTec_Remote;

    /// <summary>
    /// A MemStorage row index is the channel number shown in the ID column. The columns this form
    /// reads are 1 (RX frequency string), 2 (TX frequency string), 3 (mode string such as "MD04;"),
    /// 19 ("FT0;" or "FT1;"), 34 ("OS01;" or "OS02;"), 51 (the scan mark "On" or empty) and 52 (the
    /// name). Delete, copy and move all act on columns 1 to 52 together.
    /// </summary>
    public class DataGridMemoryScan : Form
    {
        /// <summary>
        /// Win32 call from dwmapi.dll; a return value of 0 means success, and any other value is a
        /// failure code.
        /// </summary>
        [DllImport("DwmApi")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, int[] attrValue, int attrSize);

        /// <summary>
        /// Runs once the window handle exists, because DwmSetWindowAttribute needs a real HWND. The
        /// base call comes first so the normal HandleCreated event still fires.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Sets attribute 19 to the 4-byte value 1; only if that call reports failure is the
            // same value sent again under attribute 20. A failure of the second call is ignored,
            // so the window still opens either way.
            if (DwmSetWindowAttribute(Handle, 19, new int[] { 1 }, 4) != 0)
                DwmSetWindowAttribute(Handle, 20, new int[] { 1 }, 4);
        }

        // Established for the first time
        private bool Initialize = true;

        private IContainer components;

        /// <summary>
        /// First storage index of the shown block. SetupGrid copies StartIndex into it, so grid row
        /// r always maps to MemStorage row LocalIndex + r; for example, row 4 of the block at 151
        /// is channel 155.
        /// </summary>
        private int LocalIndex;

        /// <summary>
        /// Block start chosen by the constructor argument or a context-menu item; SetupGrid reads
        /// it to size the grid and build the title.
        /// </summary>
        private int StartIndex;

        /// <summary>
        /// Number of grid rows for the current block: 250 for the block at 751, otherwise 50. Every
        /// loop over rows and every wrap-around of ScanPointer uses it.
        /// </summary>
        private int RowsUsed;

        /// <summary>
        /// Hold time on a busy channel, in whole seconds minus one. The scan timers compare elapsed
        /// Seconds against it with "greater than", so a value of 8 releases the channel once 9 full
        /// seconds have passed.
        /// </summary>
        private int ScanDelay;

        private DataGridView MemoryView;

        private Button ScanSelectedButton;

        private Button StopScanningButton;

        private Button CloseButton;

        private Timer UpdateTmer;

        private Timer ScanTimer;

        private Button FastScanSelectedButton;

        private Timer FastScanTimer;

        private StatusStrip StatusStrip;

        private ToolStripStatusLabel StatusLabel;

        private ToolStripStatusLabel StatusActiveLabel;

        private Timer ClockTimer;

        private ToolTip toolTip;

        private ContextMenuStrip ContextMenu;

        /// <summary>
        /// Context-menu items B1 to B16 each select one memory block; their Click handlers set
        /// StartIndex and rebuild the grid.
        /// </summary>
        private ToolStripMenuItem B1;

        private ToolStripMenuItem B2;

        private ToolStripMenuItem B3;

        private ToolStripMenuItem B4;

        private ToolStripMenuItem B5;

        private ToolStripMenuItem B6;

        private ToolStripMenuItem B7;

        private ToolStripMenuItem B8;

        private ToolStripMenuItem B9;

        private ToolStripMenuItem B10;

        private ToolStripMenuItem B11;

        private ToolStripMenuItem B12;

        private ToolStripMenuItem B13;

        private ToolStripMenuItem B14;

        private ToolStripMenuItem B15;

        private ToolStripMenuItem B16;

        private Button KeepOnTopButton;

        private CheckBox DebugCheckBox;

        private Button CopyToButton;

        private TextBox SourceTextBox;

        private TextBox DestinationTextBox;

        private Button MoveToButton;

        private CheckBox MClearCheckBox;

        private CheckBox MSkipAudioCheckBox;

        private Panel AudioSliderPanel;

        private TrackBar AudioLevelBar;

        private Label AudioPercentageLabel;

        private Panel panel1;

        private Panel panel2;

        private PictureBox pictureBox2;

        private PictureBox pictureBox1;

        private Panel SquelchSliderPanel;

        private TrackBar SquelchLevelBar;

        private Label SquelchLevelLabel;

        private CheckBox MSkipSquelchCheckBox;

        private PictureBox pictureBox4;

        private PictureBox pictureBox3;

        /// <summary>
        /// The ten columns are added in the order C1, C2RX, C2SH, C2TX, C3, C4, C5, C6, C7, C8,
        /// giving cell indexes 0 to 9. The code addresses cells by index, so C4 is cell 5 (name),
        /// C5 is cell 6 (Load), C6 is cell 7 (Learn), C7 is cell 8 (Clear) and C8 is cell 9 (Scan).
        /// </summary>
        private DataGridViewTextBoxColumn C1;

        private DataGridViewTextBoxColumn C2RX;

        private DataGridViewTextBoxColumn C2SH;

        private DataGridViewTextBoxColumn C2TX;

        private DataGridViewTextBoxColumn C3;

        private DataGridViewTextBoxColumn C4;

        private DataGridViewButtonColumn C5;

        private DataGridViewButtonColumn C6;

        private DataGridViewButtonColumn C7;

        private DataGridViewButtonColumn C8;

        private Panel ScanTimeSliderPanel;

        private PictureBox pictureBox6;

        private PictureBox pictureBox5;

        private TrackBar ScanTimeBar;

        private Label ScanTimeLabel;

        private CheckBox MScanTimeCheckBox;

        /// <summary>
        /// RecievedIndex is the first channel of the block to open and must be one of the block
        /// starts used by the context menu (1, 51, … 751), because SetupGrid derives the title and
        /// row count from it.
        /// </summary>
        public DataGridMemoryScan(int RecievedIndex)
        {
            this.InitializeComponent();
            this.AudioSliderPanel.Visible = false;
            this.SquelchSliderPanel.Visible = false;
            this.ScanTimeSliderPanel.Visible = false;
            this.DebugCheckBox.Checked = false;
            // Restores the saved checkbox states. CheckedChanged fires only when the value differs
            // from the designer default of false, so a stored true value also writes the flag back
            // and adds a log line.
            this.MClearCheckBox.Checked = AppGlobals.MClearFlag;
            this.MSkipAudioCheckBox.Checked = AppGlobals.MSkipAudioFlag;
            this.MSkipSquelchCheckBox.Checked = AppGlobals.MSkipSquelchFlag;
            this.MScanTimeCheckBox.Checked = AppGlobals.MScanTimeFlag;
            // Watch2 drives the "Active" clock in the status strip; ClockTimer_Tick reads it every
            // second, and FormClosing stops and resets it.
            AppGlobals.Watch2.Reset();
            AppGlobals.Watch2.Start();
            AppGlobals.Program.InfoFormat("Memory View/Reload/Learn/Select window is Started.");
            AppGlobals.MemoryScanner.InfoFormat("Memory View/Reload/Learn/Select window is Started.");
            this.StartIndex = RecievedIndex;
            // RemoteMemoryIndex is set here as well as in SetupGrid, so the shared index points at
            // this block before any grid work starts.
            AppGlobals.RemoteMemoryIndex = this.StartIndex;
            this.SetupGrid();
            // Cancels the load requested during setup, so opening the window uploads no channel.
            AppGlobals.RemoteMemoryLoad = false;
            this.ActiveControl = this.CloseButton;
        }

        /// <summary>
        /// Rebuilds the grid for StartIndex. It stops any scan state, creates RowsUsed empty rows,
        /// sets the title, fills the grid from storage through LoadGrid and ends in the idle button
        /// state. It is called from the constructor and from every B*_Click handler.
        /// </summary>
        private void SetupGrid()
        {
            this.StatusLabel.Text = "Use a Right mouse click on the data grid to change the Data-Block.";
            this.MemoryView.Rows.Clear();

            // The grid has no new-row line (AllowUserToAddRows is off), so Clear leaves no line.
            while (this.MemoryView.Rows.Count > 1)
                this.MemoryView.Rows.RemoveAt(1);

            // Marks the scan as stopped before rows are rebuilt, so any scan step still running
            // sees ScanStopped and does not move on. MemoryScanStatus 2 is the same value
            // StopScanningButton_Click sets, and the scan buttons set 1.
            AppGlobals.ScanStopped = true;
            AppGlobals.MemoryScanStatus = 2;
            this.StopScanningButton.Enabled = false;
            this.FastScanSelectedButton.Enabled = false;
            this.ScanSelectedButton.Enabled = false;
            this.CloseButton.Enabled = true;
            this.LocalIndex = this.StartIndex;

            // The block at 751 holds 250 channels (751 to 1000); every other block holds 50, for
            // example 51 to 100.
            if (this.StartIndex == 751)
                this.RowsUsed = 250;
            else
                this.RowsUsed = 50;

            // RowsUsed rows are added, the rows indexed below; editing the last one adds no row.
            for (var I = 0; I < this.RowsUsed; I++)
                this.MemoryView.Rows.Add();

            this.Text = "Scan Memory Channels - \"Select/Load/Learn/Clear/Scan\", this Data-block is created for (" + this.RowsUsed + "x) ";

            // Each block start maps to row (StartIndex − 1) / 50 of BandSelect6D, for example 301
            // → row 6. Any StartIndex not listed leaves the title ending after "(50x) ".
            switch (this.StartIndex)
            {
                case 1:
                    this.Text += AppGlobals.BandSelect6D[0, 1] + " Frequencies.";
                    break;
                case 51:
                    this.Text += AppGlobals.BandSelect6D[1, 1] + " Frequencies.";
                    break;
                case 101:
                    this.Text += AppGlobals.BandSelect6D[2, 1] + " Frequencies.";
                    break;
                case 151:
                    this.Text += AppGlobals.BandSelect6D[3, 1] + " Frequencies.";
                    break;
                case 201:
                    this.Text += AppGlobals.BandSelect6D[4, 1] + " Frequencies.";
                    break;
                case 251:
                    this.Text += AppGlobals.BandSelect6D[5, 1] + " Frequencies.";
                    break;
                case 301:
                    this.Text += AppGlobals.BandSelect6D[6, 1] + " Frequencies.";
                    break;
                case 351:
                    this.Text += AppGlobals.BandSelect6D[7, 1] + " Frequencies.";
                    break;
                case 401:
                    this.Text += AppGlobals.BandSelect6D[8, 1] + " Frequencies.";
                    break;
                case 451:
                    this.Text += AppGlobals.BandSelect6D[9, 1] + " Frequencies.";
                    break;
                case 501:
                    this.Text += AppGlobals.BandSelect6D[10, 1] + " Frequencies.";
                    break;
                case 551:
                    this.Text += AppGlobals.BandSelect6D[11, 1] + " Frequencies.";
                    break;
                case 601:
                    this.Text += AppGlobals.BandSelect6D[12, 1] + " (Airplane) Frequencies.";
                    break;
                case 651:
                    this.Text += AppGlobals.BandSelect6D[13, 1] + " Frequencies.";
                    break;
                case 701:
                    this.Text += AppGlobals.BandSelect6D[14, 1] + " Frequencies.";
                    break;
                case 751:
                    // Only the first two characters of the last band entry are used, followed by
                    // "/TX".
                    this.Text += AppGlobals.BandSelect6D[15, 1].Substring(0, 2) + "/TX Frequencies.";
                    break;
            }

            // C1.DataGridView and the other column owners are the same MemoryView grid, so this
            // writes cells 0 to 9 of each row by index. The Learn button starts with its label,
            // while Load and Clear stay blank until StopScanningButton_Click sets them from the RX
            // cell.
            for (var Row = 0; Row < this.RowsUsed; Row++)
            {
                this.C1.DataGridView.Rows[Row].Cells[0].Value = "";
                this.C2RX.DataGridView.Rows[Row].Cells[1].Value = "";
                this.C2SH.DataGridView.Rows[Row].Cells[2].Value = "";
                this.C2TX.DataGridView.Rows[Row].Cells[3].Value = "";
                this.C3.DataGridView.Rows[Row].Cells[4].Value = "";
                this.C4.DataGridView.Rows[Row].Cells[5].Value = "";
                this.C5.DataGridView.Rows[Row].Cells[6].Value = "";
                this.C6.DataGridView.Rows[Row].Cells[7].Value = "Learn";
                this.C7.DataGridView.Rows[Row].Cells[8].Value = "";
                this.C8.DataGridView.Rows[Row].Cells[9].Value = "";
            }

            // Reset once more after the rows are built, because LoadGrid and the later stop
            // handler both read or overwrite RemoteMemoryIndex.
            AppGlobals.RemoteMemoryIndex = this.StartIndex;
            this.LoadGrid();
            // Puts the buttons in the idle state. It also requests a load of the ScanPointer
            // channel, which the constructor cancels right after this returns.
            this.StopScanningButton_Click(null, null);
        }
        /// <summary>
        /// Fills every row of the block from MemStorage: ID, RX frequency, shift or split text, TX
        /// frequency, mode name, name and scan mark. It uses the AppGlobals fields ShiftFreqBand,
        /// VFOAFrequency and VFOBFrequency as scratch values, and for shifted channels it rewrites
        /// storage column 2. It ends by enabling the scan buttons only when some row is marked
        /// "On".
        /// </summary>
        private void LoadGrid()
        {
            // Cleared first and set again by any row whose scan cell reads "On", so the flag
            // reflects this block only.
            AppGlobals.RemoteMemoryScanReady = false;

            for (var Row = 0; Row < this.RowsUsed; Row++)
            {
                // The ID column shows the storage index; in block 51, row 0 shows 51 and row 49
                // shows 100.
                this.MemoryView.Rows[Row].Cells[0].Value = this.LocalIndex + Row;

                // Rows with an empty RX string are skipped, so their frequency, shift and TX cells
                // keep whatever they held before, which is "" right after SetupGrid.
                if (!AppGlobals.MemStorage[this.LocalIndex + Row, 1].Equals(""))
                {
                    try
                    {
                        // Each frequency string is a 2-character prefix, 9 digits in Hz and a ";".
                        // For "FA145500000;" the digits are 145500000 and ShiftFreqBand is the
                        // first two digits, 14. A 50 MHz channel gives "05" → 5, and a 433 MHz
                        // channel gives "43".
                        AppGlobals.ShiftFreqBand = int.Parse(AppGlobals.MemStorage[this.LocalIndex + Row, 1].Substring(2, 2));
                        AppGlobals.VFOAFrequency = int.Parse(AppGlobals.MemStorage[this.LocalIndex + Row, 1].Substring(2, 9));
                        // If parsing fails, only a log line is written, and the globals keep the
                        // values of the previous row that parsed; the display steps below still
                        // run.
                        AppGlobals.VFOBFrequency = int.Parse(AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(2, 9));
                    }
                    catch (FormatException)
                    {
                        AppGlobals.Program.InfoFormat("Error converting VFO Frequency from number to value (loadgrid).");
                    }

                    // Shows the 9 digits as MHz with a decimal point after three digits:
                    // "145500000" becomes "145.500000".
                    this.MemoryView.Rows[Row].Cells[1].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 1].Substring(2, 3) + "." + AppGlobals.MemStorage[this.LocalIndex + Row, 1].Substring(5, 6);

                    // "FT0;" marks a channel without split. It is labeled "[Simplex]" unless
                    // column 34 asks for a plus or minus shift, in which case the label is
                    // overwritten.
                    if (AppGlobals.MemStorage[this.LocalIndex + Row, 19].Equals("FT0;"))
                    {
                        this.MemoryView.Rows[Row].Cells[2].Value = "[Simplex]";

                        if (AppGlobals.MemStorage[this.LocalIndex + Row, 34].Equals("OS01;"))
                        {
                            // Only the four ShiftFreqBand values 2, 5, 14 and 43 have a shift
                            // amount (Shift080 to Shift083). For any other band, VFOA is unchanged
                            // and the label stays "[Simplex]", so TX ends up equal to RX.
                            if (AppGlobals.ShiftFreqBand == 2)
                            {
                                AppGlobals.VFOAFrequency += AppGlobals.Shift080;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  +" + (AppGlobals.Shift080 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 5)
                            {
                                AppGlobals.VFOAFrequency += AppGlobals.Shift081;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  +" + (AppGlobals.Shift081 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 14)
                            {
                                AppGlobals.VFOAFrequency += AppGlobals.Shift082;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  +" + (AppGlobals.Shift082 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 43)
                            {
                                AppGlobals.VFOAFrequency += AppGlobals.Shift083;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  +" + (AppGlobals.Shift083 / 1000000d) + " MHz";
                            }

                            // The shifted frequency is written back as storage column 2 in "FB" +
                            // 9-digit form. With RX 145500000 and Shift082 = 600000 this stores
                            // "FB146100000;" and shows "146.100000".
                            AppGlobals.MemStorage[this.LocalIndex + Row, 2] = "FB" + AppGlobals.VFOAFrequency.ToString("d9") + ";";
                            this.MemoryView.Rows[Row].Cells[3].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(2, 3) + "." + AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(5, 6);
                        }

                        // Same as the plus case, but the shift is subtracted: 145500000 − 600000
                        // gives "FB144900000;", and the label reads "[Shift]  -0.6 MHz".
                        if (AppGlobals.MemStorage[this.LocalIndex + Row, 34].Equals("OS02;"))
                        {
                            if (AppGlobals.ShiftFreqBand == 2)
                            {
                                AppGlobals.VFOAFrequency -= AppGlobals.Shift080;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  -" + (AppGlobals.Shift080 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 5)
                            {
                                AppGlobals.VFOAFrequency -= AppGlobals.Shift081;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  -" + (AppGlobals.Shift081 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 14)
                            {
                                AppGlobals.VFOAFrequency -= AppGlobals.Shift082;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  -" + (AppGlobals.Shift082 / 1000000d) + " MHz";
                            }

                            if (AppGlobals.ShiftFreqBand == 43)
                            {
                                AppGlobals.VFOAFrequency -= AppGlobals.Shift083;
                                this.MemoryView.Rows[Row].Cells[2].Value = "[Shift]  -" + (AppGlobals.Shift083 / 1000000d) + " MHz";
                            }

                            AppGlobals.MemStorage[this.LocalIndex + Row, 2] = "FB" + AppGlobals.VFOAFrequency.ToString("d9") + ";";
                            this.MemoryView.Rows[Row].Cells[3].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(2, 3) + "." + AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(5, 6);
                        }
                    }

                    // "FT1;" marks a split channel. The shift cell shows the TX − RX difference,
                    // and TX is shown straight from storage column 2 without being recalculated.
                    if (AppGlobals.MemStorage[this.LocalIndex + Row, 19].Equals("FT1;"))
                    {
                        // A positive difference gets an explicit "+"; a negative one carries its
                        // own minus sign. For A = 14200000 and B = 14250000 the text is "[Split]
                        // +0.05 MHz", and swapping them gives "[Split]  -0.05 MHz".
                        if (AppGlobals.VFOAFrequency < AppGlobals.VFOBFrequency)
                            this.MemoryView.Rows[Row].Cells[2].Value = "[Split]  +" + ((AppGlobals.VFOBFrequency - AppGlobals.VFOAFrequency) / 1000000d) + " MHz";
                        else
                            this.MemoryView.Rows[Row].Cells[2].Value = "[Split]  " + ((AppGlobals.VFOBFrequency - AppGlobals.VFOAFrequency) / 1000000d) + " MHz";

                        this.MemoryView.Rows[Row].Cells[3].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(2, 3) + "." + AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(5, 6);
                    }
                }

                // Still "[Simplex]" here means no shift applied, so storage column 2 is rebuilt as
                // "FB" plus the rest of the RX string, making TX equal to RX. For example,
                // "FA145500000;" gives "FB145500000;".
                if ((string)this.MemoryView.Rows[Row].Cells[2].Value == "[Simplex]")
                {
                    AppGlobals.MemStorage[this.LocalIndex + Row, 2] = "FB" + AppGlobals.MemStorage[this.LocalIndex + Row, 1].Substring(2);
                    this.MemoryView.Rows[Row].Cells[3].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(2, 3) + "." + AppGlobals.MemStorage[this.LocalIndex + Row, 2].Substring(5, 6);
                }

                // The fourth character of the mode string (index 3) is matched against the 13
                // codes in ModeSelect2D; for "MD0B;" that character is "B". If several entries
                // matched, the last one would win, and an empty mode string leaves the cell
                // unchanged.
                for (var I = 0; I < 13; I++)
                {
                    if (!AppGlobals.MemStorage[this.LocalIndex + Row, 3].Equals("")
                        && AppGlobals.MemStorage[this.LocalIndex + Row, 3].Substring(3, 1).Equals(AppGlobals.ModeSelect2D[I, 0]))
                    {
                        this.MemoryView.Rows[Row].Cells[4].Value = AppGlobals.ModeSelect2D[I, 1];
                    }
                }

                // The name (column 52) and scan mark (column 51) are copied into the editable
                // cells, so the save handler in CellClick can write them back.
                this.MemoryView.Rows[Row].Cells[5].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 52];
                this.MemoryView.Rows[Row].Cells[9].Value = AppGlobals.MemStorage[this.LocalIndex + Row, 51];

                // Check and enable scanning
                if ((string)this.MemoryView.Rows[Row].Cells[9].Value == "On")
                    AppGlobals.RemoteMemoryScanReady = true;
            }

            // The scan buttons are enabled only if a marked row exists and no scan is running;
            // SetScanButtons checks ScanStopped.
            if (AppGlobals.RemoteMemoryScanReady)
            {
                this.SetScanButtons();
            }
            else
            {
                this.ScanSelectedButton.Enabled = false;
                this.FastScanSelectedButton.Enabled = false;
            }
        }

        /// <summary>
        /// Saves geometry into slot 9 of WindowXYWH only in the Normal state, so minimized or
        /// maximized bounds are never stored. It then stops scanning, withdraws pending load, save
        /// and clear requests, saves the checkbox states back to AppGlobals, and resets the clock
        /// and status values.
        /// </summary>
        private void DataGridMemory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[9, 0] = this.Location.X;
                AppGlobals.WindowXYWH[9, 1] = this.Location.Y;
                AppGlobals.WindowXYWH[9, 2] = this.Width;
                AppGlobals.WindowXYWH[9, 3] = this.Height;
            }

            AppGlobals.Program.InfoFormat("Memory View/Reload/Learn/Select window is Closed.");
            AppGlobals.MemoryScanner.InfoFormat("Memory View/Reload/Learn/Select window is Closed.");
            // Setting ScanStopped stops the recursive scan from advancing if a pending timer step
            // runs after this point.
            AppGlobals.ScanStopped = true;
            AppGlobals.RemoteMemoryLoad = false;
            AppGlobals.RemoteMemorySave = false;
            AppGlobals.RemoteMemoryClear = false;
            this.StatusLabel.ForeColor = Color.Green;
            AppGlobals.MClearFlag = this.MClearCheckBox.Checked;
            AppGlobals.MSkipAudioFlag = this.MSkipAudioCheckBox.Checked;
            AppGlobals.MSkipSquelchFlag = this.MSkipSquelchCheckBox.Checked;
            AppGlobals.MScanTimeFlag = this.MScanTimeCheckBox.Checked;
            AppGlobals.Watch2.Stop();
            AppGlobals.Watch2.Reset();
            // MemoryLock going false also stops DataGridMemory_LocationChanged from recording
            // positions.
            AppGlobals.MemoryLock = false;
            AppGlobals.MemoryScanStatus = 0;
        }

        /// <summary>
        /// Records the position while the window moves, but only while MemoryLock is set and the
        /// window is in the Normal state.
        /// </summary>
        private void DataGridMemory_LocationChanged(object sender, EventArgs e)
        {
            if (AppGlobals.MemoryLock && this.WindowState == FormWindowState.Normal)
            {
                AppGlobals.WindowXYWH[9, 0] = this.Location.X;
                AppGlobals.WindowXYWH[9, 1] = this.Location.Y;
                AppGlobals.WindowXYWH[9, 2] = this.Width;
                AppGlobals.WindowXYWH[9, 3] = this.Height;
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a full scan. It clears any copy/move selection, locks the name and the
        /// Load/Learn/Clear columns (cells 5 to 8) against editing, and starts at the first row of
        /// the block. The Scan column (cell 9) stays clickable, so marks can still change during a
        /// scan. The scan buttons themselves are disabled by ScanActive through SetScanButtons once
        /// ScanStopped is false.
        /// </summary>
        private void ScanSelectedButton_Click(object sender, EventArgs e)
        {
            this.ClearCopySelections();
            this.SourceTextBox.Enabled = false;
            this.DestinationTextBox.Enabled = false;
            this.StopScanningButton.Enabled = true;
            this.FastScanSelectedButton.Enabled = false;
            this.CloseButton.Enabled = false;
            // Dark style plus ReadOnly is the locked look; StopScanningButton_Click restores
            // Silver/Black and editability for the same four columns.
            this.MemoryView.Columns[5].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[5].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[5].ReadOnly = true;
            this.MemoryView.Columns[6].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[6].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[6].ReadOnly = true;
            this.MemoryView.Columns[7].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[7].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[7].ReadOnly = true;
            this.MemoryView.Columns[8].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[8].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[8].ReadOnly = true;

            // The button labels in columns 6 to 8 become "Locked" so every row shows that Load,
            // Learn and Clear are unavailable during the scan.
            for (var Row = 0; Row < this.RowsUsed; Row++)
            {
                this.C5.DataGridView.Rows[Row].Cells[6].Value = "Locked";
                this.C6.DataGridView.Rows[Row].Cells[7].Value = "Locked";
                this.C7.DataGridView.Rows[Row].Cells[8].Value = "Locked";
            }

            // ScanPointer starts at the first channel of the block. ScanActive advances it to the
            // first marked row if this one is not marked.
            AppGlobals.ScanPointer = this.LocalIndex;
            AppGlobals.ScanStopped = false;
            AppGlobals.MemoryScanStatus = 1;
            this.StatusLabel.ForeColor = Color.Blue;
            // ScanStopped must be false before this call, because ScanActive only keeps stepping
            // while it is false.
            this.ScanActive();
        }

        /// <summary>
        /// Same locking and start-up as ScanSelectedButton_Click, but it runs FastScanActive, which
        /// loads frequency and mode only and uses FastScanTimer.
        /// </summary>
        private void FastScanSelectedButton_Click(object sender, EventArgs e)
        {
            this.ClearCopySelections();
            this.SourceTextBox.Enabled = false;
            this.DestinationTextBox.Enabled = false;
            this.StopScanningButton.Enabled = true;
            this.ScanSelectedButton.Enabled = false;
            this.CloseButton.Enabled = false;
            this.MemoryView.Columns[5].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[5].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[5].ReadOnly = true;
            this.MemoryView.Columns[6].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[6].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[6].ReadOnly = true;
            this.MemoryView.Columns[7].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[7].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[7].ReadOnly = true;
            this.MemoryView.Columns[8].DefaultCellStyle.BackColor = Color.FromArgb(64, 64, 64);
            this.MemoryView.Columns[8].DefaultCellStyle.ForeColor = Color.White;
            this.MemoryView.Columns[8].ReadOnly = true;

            for (var Row = 0; Row < this.RowsUsed; Row++)
            {
                this.C5.DataGridView.Rows[Row].Cells[6].Value = "Locked";
                this.C6.DataGridView.Rows[Row].Cells[7].Value = "Locked";
                this.C7.DataGridView.Rows[Row].Cells[8].Value = "Locked";
            }

            AppGlobals.ScanPointer = this.LocalIndex;
            AppGlobals.ScanStopped = false;
            AppGlobals.MemoryScanStatus = 1;
            this.StatusLabel.ForeColor = Color.Blue;
            this.FastScanActive();
        }

        /// <summary>
        /// Returns the form to idle. It stops both scan timers, unlocks columns 5 to 8, sets the
        /// button labels from each row's RX cell and requests a full load of the channel at
        /// ScanPointer. Every caller (block switch, clear, copy, move) therefore also queues that
        /// load, unless it resets RemoteMemoryLoad afterwards as the constructor does.
        /// </summary>
        private void StopScanningButton_Click(object sender, EventArgs e)
        {
            // Stopping both timers ends the scan loops, because each loop only continues from a
            // timer tick or from its own recursion.
            this.ScanTimer.Stop();
            this.FastScanTimer.Stop();
            this.MemoryView.Columns[5].DefaultCellStyle.BackColor = Color.Silver;
            this.MemoryView.Columns[5].DefaultCellStyle.ForeColor = Color.Black;
            this.MemoryView.Columns[5].ReadOnly = false;
            this.MemoryView.Columns[6].DefaultCellStyle.BackColor = Color.Silver;
            this.MemoryView.Columns[6].DefaultCellStyle.ForeColor = Color.Black;
            this.MemoryView.Columns[6].ReadOnly = false;
            this.MemoryView.Columns[7].DefaultCellStyle.BackColor = Color.Silver;
            this.MemoryView.Columns[7].DefaultCellStyle.ForeColor = Color.Black;
            this.MemoryView.Columns[7].ReadOnly = false;
            this.MemoryView.Columns[8].DefaultCellStyle.BackColor = Color.Silver;
            this.MemoryView.Columns[8].DefaultCellStyle.ForeColor = Color.Black;
            this.MemoryView.Columns[8].ReadOnly = false;

            // Rows with an empty RX cell get blank Load and Clear buttons; CellClick checks the
            // same emptiness before acting on those columns.
            for (var Row = 0; Row < this.RowsUsed; Row++)
            {
                if ((string)this.MemoryView.Rows[Row].Cells[1].Value == "")
                {
                    this.C5.DataGridView.Rows[Row].Cells[6].Value = "";
                    this.C7.DataGridView.Rows[Row].Cells[8].Value = "";
                }
                else
                {
                    this.C5.DataGridView.Rows[Row].Cells[6].Value = "Load";
                    this.C7.DataGridView.Rows[Row].Cells[8].Value = "Clear";
                }

                this.C6.DataGridView.Rows[Row].Cells[7].Value = "Learn";
            }

            this.StatusLabel.Text = "End Scan - Reloaded all settings from Scan memory line: " + AppGlobals.ScanPointer;

            if (this.DebugCheckBox.Checked)
                AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

            AppGlobals.ScanStopped = true;
            AppGlobals.MemoryScanStatus = 2;
            this.StatusLabel.ForeColor = Color.Green;
            // The last scanned channel is requested for loading, so the receiver stays on it after
            // the scan stops.
            AppGlobals.RemoteMemoryIndex = AppGlobals.ScanPointer;
            AppGlobals.RemoteMemoryLoad = true;
            AppGlobals.RemoteMemoryLoadDone = false;
            this.CopyToButton.Enabled = false;
            this.MoveToButton.Enabled = false;
            this.SourceTextBox.Enabled = true;
            this.DestinationTextBox.Enabled = true;
            // The destination is reset, but the source index RemoteCopyFromIndex is kept, so a
            // double-clicked source survives a stop.
            this.DestinationTextBox.Text = "000";
            AppGlobals.RemoteCopyToIndex = 0;
            this.CloseButton.Enabled = true;
            this.StopScanningButton.Enabled = false;
        }

        /// <summary>
        /// A double click picks the copy/move source. WinForms raises CellClick before
        /// CellDoubleClick, so the click handler runs first with the old source.
        /// </summary>
        private void MemoryView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the header row has RowIndex −1 and is ignored.
            if (e.RowIndex < 0) return;
            AppGlobals.RemoteMemoryIndex = this.LocalIndex + e.RowIndex;
            AppGlobals.RemoteCopyFromIndex = AppGlobals.RemoteMemoryIndex;
            this.SourceTextBox.Text = AppGlobals.RemoteMemoryIndex.ToString("d3");
            // The grid row is stored separately from the channel number because MoveSelection
            // blanks the source row's cells by grid index.
            AppGlobals.RemoteCopyRowIndex = e.RowIndex;
        }

        /// <summary>
        /// Every click updates RemoteMemoryIndex to the clicked channel; the button cases below
        /// then act on that index. Once a source has been chosen, any click also becomes the
        /// destination and enables Copy and Move.
        /// </summary>
        private void MemoryView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var senderGrid = (DataGridView)sender;
            AppGlobals.RemoteMemoryIndex = this.LocalIndex + e.RowIndex;

            // An index of 0 means "no source". Storage indexes used by the blocks start at 1, and
            // ClearCopySelections resets both indexes to 0.
            if (AppGlobals.RemoteCopyFromIndex > 0)
            {
                AppGlobals.RemoteCopyToIndex = AppGlobals.RemoteMemoryIndex;
                this.DestinationTextBox.Text = AppGlobals.RemoteMemoryIndex.ToString("d3");

                if (AppGlobals.RemoteCopyFromIndex > 0 && AppGlobals.RemoteCopyToIndex > 0)
                {
                    this.CopyToButton.Enabled = true;
                    this.MoveToButton.Enabled = true;
                }
            }

            // Only clicks on button columns (6 to 9) in real rows reach the switch; clicks on text
            // cells only update the indexes above.
            if (senderGrid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                switch (e.ColumnIndex)
                {
                    // Load from MemoryScanner
                    case 6:
                        // Load only runs while no scan is running and the channel has an RX
                        // string; otherwise the click does nothing.
                        if (AppGlobals.ScanStopped && !AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 1].Trim().Equals(""))
                        {
                            this.StatusLabel.Text = "Manual - Reloaded all settings from Scan memory line: " + AppGlobals.RemoteMemoryIndex;

                            if (this.DebugCheckBox.Checked)
                                AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                            AppGlobals.RemoteMemoryLoad = true;
                            AppGlobals.RemoteMemoryLoadDone = false;
                        }

                        break;
                    // Save/Reload for all settings and/or Save/Rename for Memoryname/Description
                    case 7:
                        // While stopped, this case saves the edited name and scan mark from the
                        // grid into storage. For an empty row it requests a full save (learn). For
                        // a filled row it asks first: result 1 saves only the name, result 2 saves
                        // everything again, and any other result (Cancel) leaves both request
                        // flags unchanged.
                        if (AppGlobals.ScanStopped)
                        {
                            this.C5.DataGridView.Rows[e.RowIndex].Cells[6].Value = "Load";
                            this.C7.DataGridView.Rows[e.RowIndex].Cells[8].Value = "Clear";

                            // Save Editable item's
                            AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 52] = this.MemoryView.Rows[e.RowIndex].Cells[5].Value.ToString();
                            AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 51] = this.MemoryView.Rows[e.RowIndex].Cells[9].Value.ToString();

                            // An empty RX cell means nothing is stored yet, so no question is
                            // asked and the full save is requested at once.
                            if ((string)this.MemoryView.Rows[e.RowIndex].Cells[1].Value == "")
                            {
                                AppGlobals.RemoteMemorySave = true;
                                AppGlobals.RemoteMemorySaveName = false;
                                break;
                            }

                            AppGlobals.B1Text = "Save Name";
                            AppGlobals.B2Text = "Save All";
                            AppGlobals.B3Text = "Cancel";
                            AppGlobals.HeaderText = "Save the Name/Description, or Reload all data.";

                            AppGlobals.MessageText = "\r\n[Save Name]\r\nWill Save the new/changed Name/Description.\r\n\r\n[Save All]\r\nStarts to Reload all settings to this Memory Channel.";

                            AppGlobals.WhatIconUsed = 0;
                            AppGlobals.ButtonDefault = 1;
                            // ButtonDefault 1 makes "Save Name" the default; the result is
                            // compared with the button positions set in B1Text and B2Text.
                            AppGlobals.ButtonResult = this.ShowMessageForm();

                            if (AppGlobals.ButtonResult == 1)
                            {
                                AppGlobals.RemoteMemorySave = false;
                                AppGlobals.RemoteMemorySaveName = true;
                            }

                            if (AppGlobals.ButtonResult == 2)
                            {
                                AppGlobals.RemoteMemorySave = true;
                                AppGlobals.RemoteMemorySaveName = false;
                            }
                        }

                        break;
                    // Clear a Memory Channel from all settings
                    case 8:
                        // Clear only acts on a stored channel while stopped. With MClearCheckBox
                        // checked it asks first, with Cancel as the default (ButtonDefault 3) and
                        // Yes as result 2; unchecked, it deletes at once. The stop handler below
                        // runs in every case, resetting button labels and queuing a load.
                        if (AppGlobals.ScanStopped && !((string)this.MemoryView.Rows[e.RowIndex].Cells[1].Value == ""))
                        {
                            if (this.MClearCheckBox.Checked)
                            {
                                AppGlobals.B1Text = "";
                                AppGlobals.B2Text = "Yes";
                                AppGlobals.B3Text = "Cancel";
                                AppGlobals.HeaderText = "Delete the selected Memory Channel.";

                                AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Delete this Memory Channel!";

                                AppGlobals.WhatIconUsed = 2;
                                AppGlobals.ButtonDefault = 3;
                                AppGlobals.ButtonResult = this.ShowMessageForm();

                                if (AppGlobals.ButtonResult == 2)
                                    this.DeleteSelection(e.RowIndex);
                            }
                            else
                            {
                                this.DeleteSelection(e.RowIndex);
                            }
                        }

                        this.StopScanningButton_Click(null, null);
                        break;
                    // Make a memory channel is Active in a scan
                    case 9:
                        // Toggles the scan mark in storage column 51 between "On" and "". A row
                        // without an RX frequency is always set to "" so an empty channel can
                        // never be scanned. This case is allowed during a scan; ScanActive stops
                        // the scan when no mark remains.
                        if ((string)this.MemoryView.Rows[e.RowIndex].Cells[1].Value == "")
                            AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 51] = "";
                        else if (AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 51].Equals("On"))
                            AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 51] = "";
                        else
                            AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, 51] = "On";

                        // The grid cell is not updated here; it changes when UpdateTmer sees
                        // RemoteMemoryScanDone and reruns LoadGrid.
                        AppGlobals.RemoteMemoryScan = true;
                        AppGlobals.RemoteMemoryScanDone = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Blanks storage columns 1 to 52 of RemoteMemoryIndex, which CellClick set to the clicked
        /// channel just before, and empties cells 1 to 5 of grid row Index. The ID cell is kept,
        /// and StopScanningButton_Click later blanks the Load and Clear labels because the RX cell
        /// is now empty.
        /// </summary>
        private void DeleteSelection(int Index)
        {
            for (var I = 1; I < 53; I++)
                AppGlobals.MemStorage[AppGlobals.RemoteMemoryIndex, I] = "";
            this.MemoryView.Rows[Index].Cells[1].Value = "";
            this.MemoryView.Rows[Index].Cells[2].Value = "";
            this.MemoryView.Rows[Index].Cells[3].Value = "";
            this.MemoryView.Rows[Index].Cells[4].Value = "";
            this.MemoryView.Rows[Index].Cells[5].Value = "";
            // Save from grid
            AppGlobals.RemoteMemoryClear = true;
            // Done is cleared after the request is raised, so UpdateTmer waits for the other side
            // to report the clear before reloading the grid.
            AppGlobals.RemoteMemoryClearDone = false;
        }

        /// <summary>
        /// Runs at the WinForms Timer default of 100 ms, because the designer sets no Interval.
        /// Each Done flag is cleared before LoadGrid runs, so a completed request triggers exactly
        /// one reload; several flags set at once cause several reloads in the same tick.
        /// </summary>
        private void UpdateTmer_Tick(object sender, EventArgs e)
        {
            if (AppGlobals.RemoteMemoryLoadDone)
            {
                AppGlobals.RemoteMemoryLoadDone = false;
                this.LoadGrid();
            }

            if (AppGlobals.RemoteMemorySaveDone)
            {
                AppGlobals.RemoteMemorySaveDone = false;
                this.LoadGrid();
            }

            if (AppGlobals.RemoteMemorySaveNameDone)
            {
                AppGlobals.RemoteMemorySaveNameDone = false;
                this.LoadGrid();
            }

            if (AppGlobals.RemoteMemoryClearDone)
            {
                AppGlobals.RemoteMemoryClearDone = false;
                this.LoadGrid();
            }

            if (AppGlobals.RemoteMemoryScanDone)
            {
                AppGlobals.RemoteMemoryScanDone = false;
                this.LoadGrid();
            }

            // On the first tick only, TopMost is set from the stored choice ("0" means off),
            // replacing the designer's TopMost = true.
            if (this.Initialize)
            {
                if (AppGlobals.TopOrBackMemoryScan.Equals("0"))
                {
                    this.KeepOnTopButton.Text = "Stay on Top is \"OFF\"";
                    this.TopMost = false;
                }
                else
                {
                    this.KeepOnTopButton.Text = "Stay on Top is \"ON\"";
                    this.TopMost = true;
                }

                this.Initialize = false;
            }
        }

        /// <summary>
        /// Enables both scan buttons only while ScanStopped is true. Called during a scan, it
        /// disables them, which is how the scan loops turn them off.
        /// </summary>
        private void SetScanButtons()
        {
            if (AppGlobals.ScanStopped)
            {
                this.ScanSelectedButton.Enabled = true;
                this.FastScanSelectedButton.Enabled = true;
            }
            else
            {
                this.ScanSelectedButton.Enabled = false;
                this.FastScanSelectedButton.Enabled = false;
            }
        }

        /// <summary>
        /// This method steps through the block until it finds a row marked "On", calling itself
        /// once for each unmarked row. A block with no marked row left (unmarked during the scan)
        /// stops the scan. LoadGrid only enables the scan buttons when such a row exists.
        /// </summary>
        private void ScanActive()
        {
            // A marked row triggers one full load and starts ScanTimer, whose tick decides whether
            // to hold or move on. An unmarked row is skipped at once by advancing ScanPointer.
            if (AppGlobals.MemStorage[AppGlobals.ScanPointer, 51].Equals("On"))
            {
                this.StatusLabel.Text = "FullScan - Reload all settings from Scan memory Line: " + AppGlobals.ScanPointer;

                if (this.DebugCheckBox.Checked)
                    AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                AppGlobals.RemoteMemoryIndex = AppGlobals.ScanPointer;
                AppGlobals.RemoteMemoryLoad = true;
                AppGlobals.RemoteMemoryLoadDone = false;
                // The grid row is ScanPointer − LocalIndex, for example channel 157 in block 151
                // is row 6. Setting CurrentCell scrolls the grid to the channel being scanned.
                this.MemoryView.CurrentCell = this.MemoryView[0, AppGlobals.ScanPointer - this.LocalIndex];
                this.SetScanButtons();
                // ScanTimer has no Interval set in the designer, so the first check comes after
                // the 100 ms default.
                this.ScanTimer.Start();
            }
            else
            {
                // Wrap-around: in block 51 the last channel is 51 + 49 = 100, so a pointer of 101
                // goes back to 51.
                AppGlobals.ScanPointer += 1;

                if (AppGlobals.ScanPointer > this.LocalIndex + (this.RowsUsed - 1))
                    AppGlobals.ScanPointer = this.LocalIndex;

                // AnyScanMarked guarantees that a marked row exists, so the recursion reaches it
                // within one lap of at most RowsUsed − 1 calls. With no marks left, the scan stops
                // through the stop handler instead.
                if (!AppGlobals.ScanStopped)
                {
                    if (this.AnyScanMarked())
                        this.ScanActive();
                    else
                        this.StopScanningButton_Click(null, null);
                }
            }
        }

        /// <summary>
        /// True when at least one row of the shown block is marked "On".
        /// </summary>
        private bool AnyScanMarked()
        {
            // Reads the marks from storage, not from the grid cells, so a mark changed by
            // CellClick counts before the grid is reloaded.
            for (int Row = 0; Row < this.RowsUsed; Row++)
            {
                if (AppGlobals.MemStorage[this.LocalIndex + Row, 51].Equals("On"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Decides after each full load whether to hold the channel. Only a busy signal on a
        /// channel stored with one of three mode strings causes a hold; anything else moves on at
        /// once.
        /// </summary>
        private void ScanTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on every tick and restarted only when the channel is held, so
            // each tick is a single check.
            this.ScanTimer.Stop();

            // ScanBusyFound is read from AppGlobals; this form never sets it.
            if (AppGlobals.ScanBusyFound)
            {
                // Check for MD04 Ssb, MD0B FM, MD0E C4Fm modes, because we dont want to stop on say CW in a SSB windows, as sample.
                if (AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD04;")
                    || AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD0B;")
                    || AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD0E;"))
                {
                    // The hold clock starts on the first busy tick and keeps running across later
                    // ticks; ScanTimerEnds stops and resets it for the next channel.
                    if (!AppGlobals.WatchDelay2.IsRunning)
                        AppGlobals.WatchDelay2.Start();
                    AppGlobals.PastTimeDelay2 = AppGlobals.WatchDelay2.Elapsed;

                    this.StatusLabel.Text  = "FullScan - RX-LED on - Stopped scanning for ";
                    // Shows whole seconds and the first digit of the padded milliseconds: 3 s and
                    // 457 ms reads "3.4". The "from … seconds" part uses ScanDelay as it stood
                    // before the update just below.
                    this.StatusLabel.Text += AppGlobals.PastTimeDelay2.Seconds + "." + AppGlobals.PastTimeDelay2.Milliseconds.ToString("D3").Substring(0, 1);
                    this.StatusLabel.Text += " from " +(this.ScanDelay + 1) + " seconds delay.";

                    if (this.DebugCheckBox.Checked)
                        AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                    // With the user delay on, ScanDelay is MScanTimeLevel − 1 (ScanTimeBar allows
                    // 5 to 25). Otherwise it is 8. Level 10 gives 9, so the channel is released
                    // once 10 whole seconds have elapsed.
                    if (this.MScanTimeCheckBox.Checked)
                        this.ScanDelay = AppGlobals.MScanTimeLevel - 1;
                    else
                        this.ScanDelay = 8;

                    // Seconds is the whole-second part of the elapsed time. Until it passes
                    // ScanDelay the timer is restarted and checks again after 100 ms.
                    if (AppGlobals.PastTimeDelay2.Seconds > this.ScanDelay)
                        this.ScanTimerEnds();
                    else
                        this.ScanTimer.Start();
                }
                else
                {
                    this.ScanTimerEnds();
                }
            }
            else
            {
                this.ScanTimerEnds();
            }
        }

        /// <summary>
        /// Leaves the current channel: it resets the hold clock so the next busy channel starts
        /// from zero, advances ScanPointer with the same wrap as ScanActive, and continues the scan
        /// unless it was stopped.
        /// </summary>
        private void ScanTimerEnds()
        {
            AppGlobals.WatchDelay2.Stop();
            AppGlobals.WatchDelay2.Reset();
            AppGlobals.ScanPointer += 1;

            if (AppGlobals.ScanPointer > this.LocalIndex + (this.RowsUsed - 1))
                AppGlobals.ScanPointer = this.LocalIndex;

            if (!AppGlobals.ScanStopped)
                this.ScanActive();
        }

        /// <summary>
        /// Fast scan sends only a frequency-and-mode load for each marked row and checks for a busy
        /// signal after 200 ms. It uses the same recursion, wrap-around and stop as ScanActive.
        /// </summary>
        private void FastScanActive()
        {
            if (AppGlobals.MemStorage[AppGlobals.ScanPointer, 51].Equals("On"))
            {
                // FastScanFlag marks the first check after this frequency-and-mode load.
                // FastScanTimer_Tick uses it to request one full load before starting the hold
                // count.
                AppGlobals.FastScanFlag = true;
                this.StatusLabel.Text = "FastScan - Reload only \"Frequency\" and \"Mode\" from Scan memory Line: " + AppGlobals.ScanPointer;

                if (this.DebugCheckBox.Checked)
                    AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                AppGlobals.FastRemoteMemoryIndex = AppGlobals.ScanPointer;
                AppGlobals.FastRemoteMemoryLoad = true;
                AppGlobals.FastRemoteMemoryLoadDone = false;
                this.MemoryView.CurrentCell = this.MemoryView[0, AppGlobals.ScanPointer - this.LocalIndex];
                this.SetScanButtons();
                // The interval is set again here because FastScanTimer_Tick changes it to 1500 or
                // 100 ms while holding a channel.
                this.FastScanTimer.Interval = 200;
                this.FastScanTimer.Start();
            }
            else
            {
                AppGlobals.ScanPointer += 1;

                if (AppGlobals.ScanPointer > this.LocalIndex + (this.RowsUsed - 1))
                    AppGlobals.ScanPointer = this.LocalIndex;

                if (!AppGlobals.ScanStopped)
                {
                    if (this.AnyScanMarked())
                        this.FastScanActive();
                    else
                        this.StopScanningButton_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Holds a busy channel in two stages. On the first busy tick it requests a full load and
        /// waits 1500 ms. On later busy ticks it checks every 100 ms until the hold time passes.
        /// For example, with ScanDelay 8 a busy channel is held for about 0.2 + 1.5 + 9 seconds,
        /// since the hold clock starts only at the second stage.
        /// </summary>
        private void FastScanTimer_Tick(object sender, EventArgs e)
        {
            // Stopped on entry, so each tick is a single check; only the branches that hold the
            // channel start it again.
            this.FastScanTimer.Stop();

            if (AppGlobals.ScanBusyFound)
            {
                // Check for MD04 Ssb, MD0B FM, MD0E C4Fm modes, because we dont want to stop on say CW in a SSB windows, as sample.
                if (AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD04;")
                    || AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD0B;")
                    || AppGlobals.MemStorage[AppGlobals.ScanPointer, 3].Equals("MD0E;"))
                {
                    // First busy tick after a fast load: the full settings of the channel are
                    // requested before any hold time is counted.
                    if (AppGlobals.FastScanFlag)
                    { 
                        this.StatusLabel.Text = "FastScan - Reload all settings from Scan memory Line: " + AppGlobals.ScanPointer;

                        if (this.DebugCheckBox.Checked)
                            AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                        AppGlobals.RemoteMemoryIndex = AppGlobals.ScanPointer;
                        AppGlobals.RemoteMemoryLoad = true;
                        AppGlobals.RemoteMemoryLoadDone = false;
                        // The longer wait gives the full load time to complete before the busy
                        // check repeats; the flag is cleared so the next tick enters the counting
                        // branch.
                        this.FastScanTimer.Interval = 1500;
                        AppGlobals.FastScanFlag = false;
                        this.FastScanTimer.Start();
                    }
                    else
                    {
                        // After a little delay, start scan again.
                        this.FastScanTimer.Interval = 100;
                        // The hold clock starts at the first counting tick, not when the signal
                        // was first found, so the 1.5 s wait is added on top of the hold time.
                        if (!AppGlobals.WatchDelay2.IsRunning)
                            AppGlobals.WatchDelay2.Start(); 
                        AppGlobals.PastTimeDelay2 = AppGlobals.WatchDelay2.Elapsed;

                        this.StatusLabel.Text  = "FastScan - RX-LED on - Stopped scanning for ";
                        this.StatusLabel.Text += AppGlobals.PastTimeDelay2.Seconds + "." + AppGlobals.PastTimeDelay2.Milliseconds.ToString("D3").Substring(0, 1);
                        this.StatusLabel.Text += " from " +(this.ScanDelay + 1)+" seconds delay.";

                        if (this.DebugCheckBox.Checked)
                            AppGlobals.MemoryScanner.InfoFormat(this.StatusLabel.Text);

                        if (this.MScanTimeCheckBox.Checked)
                            this.ScanDelay = AppGlobals.MScanTimeLevel - 1;
                        else
                            this.ScanDelay = 8;

                        // Same release test as ScanTimer_Tick: the channel is released once whole
                        // elapsed seconds exceed ScanDelay, otherwise it is checked again after
                        // 100 ms.
                        if (AppGlobals.PastTimeDelay2.Seconds > this.ScanDelay)
                            this.FastScanTimerEnds();
                        else
                            this.FastScanTimer.Start();
                    }
                }
                else
                {
                    this.FastScanTimerEnds();
                }
            }
            else
            {
                this.FastScanTimerEnds();
            }
        }

        /// <summary>
        /// Fast-scan counterpart of ScanTimerEnds: it resets the hold clock, advances ScanPointer
        /// with wrap-around and calls FastScanActive unless the scan was stopped.
        /// </summary>
        private void FastScanTimerEnds()
        {
            AppGlobals.WatchDelay2.Stop();
            AppGlobals.WatchDelay2.Reset();
            AppGlobals.ScanPointer += 1;

            if (AppGlobals.ScanPointer > this.LocalIndex + (this.RowsUsed - 1))
                AppGlobals.ScanPointer = this.LocalIndex;

            if (!AppGlobals.ScanStopped)
                this.FastScanActive();
        }

        /// <summary>
        /// Runs every 1000 ms and shows Watch2's elapsed time as hh:mm:ss.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            AppGlobals.PastTime2 = AppGlobals.Watch2.Elapsed;
            this.StatusActiveLabel.Text = "Active: " + $"{AppGlobals.PastTime2.Hours:00}:{AppGlobals.PastTime2.Minutes:00}:{AppGlobals.PastTime2.Seconds:00}";
        }

        // Context menu for select memory ranges
        private void B1_Click(object sender, EventArgs e)
        {
            // B1 to B15 set StartIndex to 1 + 50 × (n − 1), for example B7 → 301. B16 sets 751,
            // which makes SetupGrid build the 250-row block. Each handler rebuilds the whole grid,
            // which also stops any running scan.
            this.StartIndex = 1;
            this.SetupGrid();
        }

        private void B2_Click(object sender, EventArgs e)
        {
            this.StartIndex = 51;
            this.SetupGrid();
        }

        private void B3_Click(object sender, EventArgs e)
        {
            this.StartIndex = 101;
            this.SetupGrid();
        }

        private void B4_Click(object sender, EventArgs e)
        {
            this.StartIndex = 151;
            this.SetupGrid();
        }

        private void B5_Click(object sender, EventArgs e)
        {
            this.StartIndex = 201;
            this.SetupGrid();
        }

        private void B6_Click(object sender, EventArgs e)
        {
            this.StartIndex = 251;
            this.SetupGrid();
        }

        private void B7_Click(object sender, EventArgs e)
        {
            this.StartIndex = 301;
            this.SetupGrid();
        }

        private void B8_Click(object sender, EventArgs e)
        {
            this.StartIndex = 351;
            this.SetupGrid();
        }

        private void B9_Click(object sender, EventArgs e)
        {
            this.StartIndex = 401;
            this.SetupGrid();
        }

        private void B10_Click(object sender, EventArgs e)
        {
            this.StartIndex = 451;
            this.SetupGrid();
        }

        private void B11_Click(object sender, EventArgs e)
        {
            this.StartIndex = 501;
            this.SetupGrid();
        }

        private void B12_Click(object sender, EventArgs e)
        {
            this.StartIndex = 551;
            this.SetupGrid();
        }

        private void B13_Click(object sender, EventArgs e)
        {
            this.StartIndex = 601;
            this.SetupGrid();
        }

        private void B14_Click(object sender, EventArgs e)
        {
            this.StartIndex = 651;
            this.SetupGrid();
        }

        private void B15_Click(object sender, EventArgs e)
        {
            this.StartIndex = 701;
            this.SetupGrid();
        }

        private void B16_Click(object sender, EventArgs e)
        {
            this.StartIndex = 751;
            this.SetupGrid();
        }

        /// <summary>
        /// Activates the form whenever the mouse enters the grid, the form or either panel, so it
        /// receives input without a click first.
        /// </summary>
        private void MemoryView_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void DataGridMemory_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }

        private void panel2_MouseEnter(object sender, EventArgs e)
        {
            this.Activate();
        }

        /// <summary>
        /// Toggles the stored choice between "0" (not on top) and "1" (on top) and applies it at
        /// once. UpdateTmer_Tick reads the same value on its first tick.
        /// </summary>
        private void KeepOnTopButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.TopOrBackMemoryScan.Equals("0"))
            {
                this.KeepOnTopButton.Text = "Stay on Top is \"ON\"";
                AppGlobals.TopOrBackMemoryScan = "1";
                this.TopMost = true;
            }
            else
            {
                this.KeepOnTopButton.Text = "Stay on Top is \"OFF\"";
                AppGlobals.TopOrBackMemoryScan = "0";
                this.TopMost = false;
            }
        }

        /// <summary>
        /// While stopped, hovering over the name column shows the stored name of that channel in
        /// the status strip. Rows without a name leave the status text unchanged.
        /// </summary>
        private void MemoryView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 5 && AppGlobals.ScanStopped)
            {
                // The channel is e.RowIndex + StartIndex, which equals LocalIndex + e.RowIndex
                // because SetupGrid sets both to the same value.
                if (!AppGlobals.MemStorage[e.RowIndex + this.StartIndex, 52].Equals(""))
                    this.StatusLabel.Text = "Memory Channel " + (e.RowIndex + this.StartIndex) + " name is \"" + AppGlobals.MemStorage[e.RowIndex + this.StartIndex, 52] + "\"";
            }
        }

        /// <summary>
        /// Copies the source channel onto the destination. It asks first only if the destination
        /// already has an RX string (Yes is result 2, Cancel is the default), and copies straight
        /// into an empty one. The grid is reloaded and the idle state restored whether or not
        /// anything was copied.
        /// </summary>
        private void CopyToButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.RemoteCopyFromIndex > 0 && AppGlobals.RemoteCopyToIndex > 0)
            {
                // Only the RX string of the destination decides whether it counts as occupied; a
                // channel with a name but no frequency is overwritten without asking.
                if (!AppGlobals.MemStorage[AppGlobals.RemoteCopyToIndex, 1].Trim().Equals(""))
                {
                    AppGlobals.B1Text = "";
                    AppGlobals.B2Text = "Yes";
                    AppGlobals.B3Text = "Cancel";
                    AppGlobals.HeaderText = "Copy data to an existing Memory Channel.";
                    AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Copy will overide the destination Memory Channel!";
                    AppGlobals.WhatIconUsed = 2;
                    AppGlobals.ButtonDefault = 3;
                    AppGlobals.ButtonResult = this.ShowMessageForm();

                    if (AppGlobals.ButtonResult == 2)
                        this.CopySelection();
                }
                else
                {
                    this.CopySelection();
                }
            }

            // LoadGrid runs before the stop handler, so the button labels that
            // StopScanningButton_Click derives from the RX cells reflect the new contents.
            this.LoadGrid();
            this.StopScanningButton_Click(null, null);
        }

        /// <summary>
        /// Same confirmation rules as CopyToButton_Click, but it runs MoveSelection, which also
        /// empties the source channel.
        /// </summary>
        private void MoveButton_Click(object sender, EventArgs e)
        {
            if (AppGlobals.RemoteCopyFromIndex > 0 && AppGlobals.RemoteCopyToIndex > 0)
            {
                if (!AppGlobals.MemStorage[AppGlobals.RemoteCopyToIndex, 1].Trim().Equals(""))
                {
                    AppGlobals.B1Text = "";
                    AppGlobals.B2Text = "Yes";
                    AppGlobals.B3Text = "Cancel";
                    AppGlobals.HeaderText = "Move data to an existing Memory Channel.";
                    AppGlobals.MessageText = "\r\n  Are you really sure?\r\n\r\n  Move will overide the destination Memory Channel!";
                    AppGlobals.WhatIconUsed = 2;
                    AppGlobals.ButtonDefault = 3;
                    AppGlobals.ButtonResult = this.ShowMessageForm();

                    if (AppGlobals.ButtonResult == 2)
                        this.MoveSelection();
                }
                else
                {
                    this.MoveSelection();
                }
            }

            this.LoadGrid();
            this.StopScanningButton_Click(null, null);
        }

        /// <summary>
        /// Copies storage columns 1 to 52 from source to destination and leaves the source
        /// unchanged. Only the in-memory table changes here; unlike MoveSelection, no clear request
        /// flag is raised.
        /// </summary>
        private void CopySelection()
        {
            for (var I = 1; I < 53; I++)
                AppGlobals.MemStorage[AppGlobals.RemoteCopyToIndex, I] = AppGlobals.MemStorage[AppGlobals.RemoteCopyFromIndex, I];

            this.ClearCopySelections();
        }

        /// <summary>
        /// Copies columns 1 to 52 to the destination first and only then blanks the source, so the
        /// data always exists in at least one place. Source and destination must differ, or the
        /// second loop would empty the copied channel.
        /// </summary>
        private void MoveSelection()
        {
            for (var I = 1; I < 53; I++)
                AppGlobals.MemStorage[AppGlobals.RemoteCopyToIndex, I] = AppGlobals.MemStorage[AppGlobals.RemoteCopyFromIndex, I];

            for (var I = 1; I < 53; I++) 
                AppGlobals.MemStorage[AppGlobals.RemoteCopyFromIndex, I] = "";

            // The source row's cells are blanked by grid row, using the row saved at double-click.
            // That row belongs to the block shown when the source was chosen.
            this.MemoryView.Rows[AppGlobals.RemoteCopyRowIndex].Cells[1].Value = "";
            this.MemoryView.Rows[AppGlobals.RemoteCopyRowIndex].Cells[2].Value = "";
            this.MemoryView.Rows[AppGlobals.RemoteCopyRowIndex].Cells[3].Value = "";
            this.MemoryView.Rows[AppGlobals.RemoteCopyRowIndex].Cells[4].Value = "";
            this.MemoryView.Rows[AppGlobals.RemoteCopyRowIndex].Cells[5].Value = "";
            // Save from grid
            AppGlobals.RemoteMemoryClear = true;
            // A clear request is raised for the emptied source, the same way DeleteSelection does.
            AppGlobals.RemoteMemoryClearDone = false;
            this.ClearCopySelections();
        }

        /// <summary>
        /// Resets the copy/move state to "nothing selected": both indexes back to 0 (the value
        /// every guard treats as unset), both boxes to "000", and Copy and Move disabled until a
        /// new source and destination are picked.
        /// </summary>
        private void ClearCopySelections()
        {
            this.CopyToButton.Enabled = false;
            this.MoveToButton.Enabled = false;
            this.SourceTextBox.Text = "000";
            this.DestinationTextBox.Text = "000";
            AppGlobals.RemoteCopyToIndex = 0;
            AppGlobals.RemoteCopyFromIndex = 0;
        }

        /// <summary>
        /// Callers fill B1Text to B3Text, HeaderText, MessageText, WhatIconUsed and ButtonDefault
        /// before calling. The dialog is modal, so the method returns AppGlobals.ButtonResult only
        /// after it has closed; callers treat 1 and 2 as the first and second button labels they
        /// set.
        /// </summary>
        private int ShowMessageForm()
        {
            var MessageForm = new MessageForm();
            MessageForm.ShowDialog();
            MessageForm.Dispose();
            return AppGlobals.ButtonResult;
        }

        // Skip Audio on noise
        private void MSkipAudioCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is shared through AppGlobals at once, so a change takes effect during a
            // running scan without waiting for the form to close.
            AppGlobals.MSkipAudioFlag = this.MSkipAudioCheckBox.Checked;
            AppGlobals.MemoryScanner.InfoFormat("Memory channel SkipAudio flag is now set to " + AppGlobals.MSkipAudioFlag);
        }

        /// <summary>
        /// A right click opens the audio slider at a fixed spot and hides the other two sliders, so
        /// only one slider is open at a time. A left click only toggles the checkbox.
        /// </summary>
        private void MSkipAudioCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.SquelchSliderPanel.Visible = false;
                this.ScanTimeSliderPanel.Visible = false;
                this.AudioSliderPanel.Location = new Point(563, 470);
                this.AudioSliderPanel.Visible = true;
                // The stored divider is a fraction and the bar is a percentage: 0.3 shows as 30.
                // The bar only accepts 10 to 100, so the divider must lie between 0.1 and 1.0.
                this.AudioLevelBar.Value = (int)Math.Round(AppGlobals.MSkipAudioLevelDivider * 100);
                this.AudioPercentageLabel.Text = this.AudioLevelBar.Value + "%";
            }
        }

        private void AudioLevelBar_ValueChanged(object sender, EventArgs e)
        {
            // Writes the value back as a fraction, for example 45 becomes 0.45. This also runs
            // when MouseDown sets the bar, writing back the same value.
            AppGlobals.MSkipAudioLevelDivider = this.AudioLevelBar.Value / 100d;
            this.AudioPercentageLabel.Text = this.AudioLevelBar.Value + "%";
        }

        /// <summary>
        /// Leaving the bar closes the panel and logs the final value. The form's MouseLeave and the
        /// grid's MouseMove call this too, so the slider closes when the mouse moves elsewhere.
        /// </summary>
        private void AudioLevelBar_MouseLeave(object sender, EventArgs e)
        {
            this.AudioSliderPanel.Visible = false;
            AppGlobals.MemoryScanner.InfoFormat("Audio Level is changed to " + this.AudioLevelBar.Value + "%");
        }

        // Skip squelch not triggered
        private void MSkipSquelchCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.MSkipSquelchFlag = this.MSkipSquelchCheckBox.Checked;
            AppGlobals.MemoryScanner.InfoFormat("Memory channel SkipSquelch flag is now set to " + AppGlobals.MSkipSquelchFlag);
        }

        private void MSkipSquelchCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.AudioSliderPanel.Visible = false;
                this.ScanTimeSliderPanel.Visible = false;
                this.SquelchSliderPanel.Location = new Point(543, 470);
                this.SquelchSliderPanel.Visible = true;
                // The squelch value is used as is, within the bar's range of 0 to 100.
                this.SquelchLevelBar.Value = AppGlobals.MSkipSquelchLevel;
                this.SquelchLevelLabel.Text = this.SquelchLevelBar.Value.ToString();
            }
        }

        private void SquelchLevelBar_ValueChanged(object sender, EventArgs e)
        {
            // Stored straight into AppGlobals.MSkipSquelchLevel on each change, so a running scan
            // picks it up at once.
            AppGlobals.MSkipSquelchLevel = this.SquelchLevelBar.Value;
            this.SquelchLevelLabel.Text = this.SquelchLevelBar.Value.ToString();
        }

        private void SquelchLevelBar_MouseLeave(object sender, EventArgs e)
        {
            this.SquelchSliderPanel.Visible = false;
            AppGlobals.MemoryScanner.InfoFormat("Squelch Level is changed to " + this.SquelchLevelBar.Value);
        }
       
        // User scan time
        private void MScanTimeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            AppGlobals.MScanTimeFlag = this.MScanTimeCheckBox.Checked;
            AppGlobals.MemoryScanner.InfoFormat("Memory channel User ScanTime Delay flag is now set to " + AppGlobals.MScanTimeFlag);
        }

        /// <summary>
        /// A right click opens the scan-time slider and hides the others; the checkbox itself
        /// chooses between this user time and the fixed 8 used by the scan timers.
        /// </summary>
        private void MScanTimeCheckBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.AudioSliderPanel.Visible = false;
                this.SquelchSliderPanel.Visible = false;
                this.ScanTimeSliderPanel.Location = new Point(523, 470);
                this.ScanTimeSliderPanel.Visible = true;
                // The bar accepts 5 to 25 seconds, so MScanTimeLevel must lie in that range when
                // the slider opens.
                this.ScanTimeBar.Value = AppGlobals.MScanTimeLevel;
                this.ScanTimeLabel.Text = this.ScanTimeBar.Value.ToString() + " Sec.";
            }
        }

        private void ScanTimeBar_ValueChanged(object sender, EventArgs e)
        {
            // The scan timers turn this into ScanDelay = level − 1 on each busy tick, so a change
            // applies to a channel already being held.
            AppGlobals.MScanTimeLevel = this.ScanTimeBar.Value;
            this.ScanTimeLabel.Text = this.ScanTimeBar.Value.ToString() + " Sec.";
        }

        private void ScanTimeBar_MouseLeave(object sender, EventArgs e)
        {
            // Closing logs the final delay in seconds; like the other sliders, it is also closed
            // from the form and grid mouse handlers.
            this.ScanTimeSliderPanel.Visible = false;
            AppGlobals.MemoryScanner.InfoFormat("User Scan delay is changed to " + this.ScanTimeBar.Value);
        }

        /// <summary>
        /// When the mouse leaves the form, any open slider is closed through its own MouseLeave
        /// handler, which also writes its log line.
        /// </summary>
        private void DataGridMemoryScan_MouseLeave(object sender, EventArgs e)
        {
            if (this.AudioSliderPanel.Visible)
                this.AudioLevelBar_MouseLeave(null, null);

            if (this.SquelchSliderPanel.Visible)
                this.SquelchLevelBar_MouseLeave(null, null);

            if (this.ScanTimeSliderPanel.Visible)
                this.ScanTimeBar_MouseLeave(null, null);
        }

        /// <summary>
        /// Moving over the grid closes any open slider. The squelch and scan-time panels sit on
        /// panel1 next to the grid, so moving off the panel onto the grid closes them.
        /// </summary>
        private void MemoryView_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.AudioSliderPanel.Visible)
                this.AudioLevelBar_MouseLeave(null, null);

            if (this.SquelchSliderPanel.Visible)
                this.SquelchLevelBar_MouseLeave(null, null);

            if (this.ScanTimeSliderPanel.Visible)
                this.ScanTimeBar_MouseLeave(null, null);
        }

        /// <summary>
        /// Disposes the timers, tooltip and context menu created with the components container,
        /// then lets the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The column order sets the cell indexes used throughout.
        /// AllowUserToAddRows is off, so the grid has exactly RowsUsed rows. UpdateTmer starts
        /// enabled at the 100 ms default, ScanTimer has no interval (100 ms), FastScanTimer uses
        /// 200 ms and ClockTimer 1000 ms. The form starts TopMost until UpdateTmer's first tick
        /// applies the stored choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.MemoryView = new System.Windows.Forms.DataGridView();
            this.C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2RX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2SH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2TX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C5 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C6 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C7 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.C8 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.B1 = new System.Windows.Forms.ToolStripMenuItem();
            this.B2 = new System.Windows.Forms.ToolStripMenuItem();
            this.B3 = new System.Windows.Forms.ToolStripMenuItem();
            this.B4 = new System.Windows.Forms.ToolStripMenuItem();
            this.B5 = new System.Windows.Forms.ToolStripMenuItem();
            this.B6 = new System.Windows.Forms.ToolStripMenuItem();
            this.B7 = new System.Windows.Forms.ToolStripMenuItem();
            this.B8 = new System.Windows.Forms.ToolStripMenuItem();
            this.B9 = new System.Windows.Forms.ToolStripMenuItem();
            this.B10 = new System.Windows.Forms.ToolStripMenuItem();
            this.B11 = new System.Windows.Forms.ToolStripMenuItem();
            this.B12 = new System.Windows.Forms.ToolStripMenuItem();
            this.B13 = new System.Windows.Forms.ToolStripMenuItem();
            this.B14 = new System.Windows.Forms.ToolStripMenuItem();
            this.B15 = new System.Windows.Forms.ToolStripMenuItem();
            this.B16 = new System.Windows.Forms.ToolStripMenuItem();
            this.ScanSelectedButton = new System.Windows.Forms.Button();
            this.StopScanningButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.UpdateTmer = new System.Windows.Forms.Timer(this.components);
            this.ScanTimer = new System.Windows.Forms.Timer(this.components);
            this.FastScanSelectedButton = new System.Windows.Forms.Button();
            this.FastScanTimer = new System.Windows.Forms.Timer(this.components);
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusActiveLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.KeepOnTopButton = new System.Windows.Forms.Button();
            this.DebugCheckBox = new System.Windows.Forms.CheckBox();
            this.CopyToButton = new System.Windows.Forms.Button();
            this.SourceTextBox = new System.Windows.Forms.TextBox();
            this.DestinationTextBox = new System.Windows.Forms.TextBox();
            this.MoveToButton = new System.Windows.Forms.Button();
            this.MClearCheckBox = new System.Windows.Forms.CheckBox();
            this.MSkipAudioCheckBox = new System.Windows.Forms.CheckBox();
            this.AudioLevelBar = new System.Windows.Forms.TrackBar();
            this.SquelchLevelBar = new System.Windows.Forms.TrackBar();
            this.MSkipSquelchCheckBox = new System.Windows.Forms.CheckBox();
            this.ScanTimeBar = new System.Windows.Forms.TrackBar();
            this.MScanTimeCheckBox = new System.Windows.Forms.CheckBox();
            this.AudioSliderPanel = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.AudioPercentageLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ScanTimeSliderPanel = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.ScanTimeLabel = new System.Windows.Forms.Label();
            this.SquelchSliderPanel = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.SquelchLevelLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.MemoryView)).BeginInit();
            this.ContextMenu.SuspendLayout();
            this.StatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioLevelBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SquelchLevelBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanTimeBar)).BeginInit();
            this.AudioSliderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ScanTimeSliderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SquelchSliderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // MemoryView
            // 
            this.MemoryView.AllowUserToAddRows = false;
            this.MemoryView.AllowUserToResizeColumns = false;
            this.MemoryView.AllowUserToResizeRows = false;
            this.MemoryView.BackgroundColor = System.Drawing.Color.Silver;
            this.MemoryView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MemoryView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.MemoryView.ColumnHeadersHeight = 25;
            this.MemoryView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.MemoryView.Columns.AddRange(new DataGridViewColumn[] {
            this.C1,
            this.C2RX,
            this.C2SH,
            this.C2TX,
            this.C3,
            this.C4,
            this.C5,
            this.C6,
            this.C7,
            this.C8});
            this.MemoryView.ContextMenuStrip = this.ContextMenu;
            this.MemoryView.GridColor = System.Drawing.Color.LightGray;
            this.MemoryView.Location = new System.Drawing.Point(11, 11);
            this.MemoryView.MultiSelect = false;
            this.MemoryView.Name = "MemoryView";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.MemoryView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.MemoryView.RowHeadersVisible = false;
            this.MemoryView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.MemoryView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MemoryView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MemoryView.ShowCellErrors = false;
            this.MemoryView.ShowRowErrors = false;
            this.MemoryView.Size = new System.Drawing.Size(839, 576);
            this.MemoryView.TabIndex = 1;
            this.toolTip.SetToolTip(this.MemoryView, "Right click to change Data-block/Frequencies.");
            this.MemoryView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MemoryView_CellClick);
            this.MemoryView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.MemoryView_CellDoubleClick);
            this.MemoryView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MemoryView_CellMouseMove);
            this.MemoryView.MouseEnter += new System.EventHandler(this.MemoryView_MouseEnter);
            this.MemoryView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MemoryView_MouseMove);
            // 
            // C1
            // 
            this.C1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C1.DefaultCellStyle = dataGridViewCellStyle3;
            this.C1.HeaderText = "ID";
            this.C1.Name = "C1";
            this.C1.ReadOnly = true;
            this.C1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C1.ToolTipText = "Memory channel ID.";
            this.C1.Width = 40;
            // 
            // C2RX
            // 
            this.C2RX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C2RX.DefaultCellStyle = dataGridViewCellStyle4;
            this.C2RX.HeaderText = "RX Freq.";
            this.C2RX.Name = "C2RX";
            this.C2RX.ReadOnly = true;
            this.C2RX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C2RX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C2RX.ToolTipText = "Saved receiving frequency.";
            this.C2RX.Width = 70;
            // 
            // C2SH
            // 
            this.C2SH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C2SH.DefaultCellStyle = dataGridViewCellStyle5;
            this.C2SH.HeaderText = "Shift Type";
            this.C2SH.Name = "C2SH";
            this.C2SH.ReadOnly = true;
            this.C2SH.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C2SH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C2SH.ToolTipText = "Current frequency Shift value and Shift mode indication.";
            this.C2SH.Width = 107;
            // 
            // C2TX
            // 
            this.C2TX.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C2TX.DefaultCellStyle = dataGridViewCellStyle6;
            this.C2TX.HeaderText = "TX Freq.";
            this.C2TX.Name = "C2TX";
            this.C2TX.ReadOnly = true;
            this.C2TX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C2TX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C2TX.ToolTipText = "Saved/Calculated Transmiting frequency.";
            this.C2TX.Width = 70;
            // 
            // C3
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C3.DefaultCellStyle = dataGridViewCellStyle7;
            this.C3.HeaderText = "Mode";
            this.C3.Name = "C3";
            this.C3.ReadOnly = true;
            this.C3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C3.ToolTipText = "Saved Modulation mode used.";
            this.C3.Width = 70;
            // 
            // C4
            // 
            this.C4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.C4.DefaultCellStyle = dataGridViewCellStyle8;
            this.C4.DividerWidth = 2;
            this.C4.HeaderText = "Name / Description";
            this.C4.MaxInputLength = 100;
            this.C4.Name = "C4";
            this.C4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.C4.ToolTipText = "Saved Name/Description wich is editable.";
            this.C4.Width = 261;
            // 
            // C5
            // 
            this.C5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.C5.DefaultCellStyle = dataGridViewCellStyle9;
            this.C5.DividerWidth = 2;
            this.C5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C5.HeaderText = "Load";
            this.C5.Name = "C5";
            this.C5.ReadOnly = true;
            this.C5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C5.Text = "";
            this.C5.ToolTipText = "Activate/Load saved settings to the receiver.";
            this.C5.Width = 51;
            // 
            // C6
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.C6.DefaultCellStyle = dataGridViewCellStyle10;
            this.C6.DividerWidth = 2;
            this.C6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C6.HeaderText = "Learn";
            this.C6.Name = "C6";
            this.C6.ReadOnly = true;
            this.C6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C6.Text = "";
            this.C6.ToolTipText = "Collect and save all current settings for this frequency.";
            this.C6.Width = 51;
            // 
            // C7
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.C7.DefaultCellStyle = dataGridViewCellStyle11;
            this.C7.DividerWidth = 2;
            this.C7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C7.HeaderText = "Clear";
            this.C7.Name = "C7";
            this.C7.ReadOnly = true;
            this.C7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C7.Text = "";
            this.C7.ToolTipText = "Clear all settings for this memory ID.";
            this.C7.Width = 51;
            // 
            // C8
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.C8.DefaultCellStyle = dataGridViewCellStyle12;
            this.C8.DividerWidth = 2;
            this.C8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.C8.HeaderText = "Scan";
            this.C8.Name = "C8";
            this.C8.ReadOnly = true;
            this.C8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.C8.ToolTipText = "Select if the frequency is used during scan.";
            this.C8.Width = 49;
            // 
            // ContextMenu
            // 
            this.ContextMenu.AllowMerge = false;
            this.ContextMenu.AutoSize = false;
            this.ContextMenu.BackColor = System.Drawing.Color.DimGray;
            this.ContextMenu.Items.AddRange(new ToolStripItem[] {
            this.B1,
            this.B2,
            this.B3,
            this.B4,
            this.B5,
            this.B6,
            this.B7,
            this.B8,
            this.B9,
            this.B10,
            this.B11,
            this.B12,
            this.B13,
            this.B14,
            this.B15,
            this.B16});
            this.ContextMenu.Name = "ContextMenu";
            this.ContextMenu.ShowImageMargin = false;
            this.ContextMenu.Size = new System.Drawing.Size(85, 356);
            this.toolTip.SetToolTip(this.ContextMenu, "Open Tables");
            // 
            // B1
            // 
            this.B1.AutoSize = false;
            this.B1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B1.ForeColor = System.Drawing.Color.White;
            this.B1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B1.Name = "B1";
            this.B1.ShowShortcutKeys = false;
            this.B1.Size = new System.Drawing.Size(120, 22);
            this.B1.Text = "MW";
            this.B1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.B1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.B1.ToolTipText = "50 Memory Channels.";
            this.B1.Click += new System.EventHandler(this.B1_Click);
            // 
            // B2
            // 
            this.B2.AutoSize = false;
            this.B2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B2.ForeColor = System.Drawing.Color.White;
            this.B2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B2.Name = "B2";
            this.B2.ShowShortcutKeys = false;
            this.B2.Size = new System.Drawing.Size(120, 22);
            this.B2.Text = "1.8 Mhz";
            this.B2.ToolTipText = "50 Memory Channels.";
            this.B2.Click += new System.EventHandler(this.B2_Click);
            // 
            // B3
            // 
            this.B3.AutoSize = false;
            this.B3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B3.ForeColor = System.Drawing.Color.White;
            this.B3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B3.Name = "B3";
            this.B3.ShowShortcutKeys = false;
            this.B3.Size = new System.Drawing.Size(120, 22);
            this.B3.Text = "3.5 Mhz";
            this.B3.ToolTipText = "50 Memory Channels.";
            this.B3.Click += new System.EventHandler(this.B3_Click);
            // 
            // B4
            // 
            this.B4.AutoSize = false;
            this.B4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B4.ForeColor = System.Drawing.Color.White;
            this.B4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B4.Name = "B4";
            this.B4.ShowShortcutKeys = false;
            this.B4.Size = new System.Drawing.Size(120, 22);
            this.B4.Text = "5.0 Mhz";
            this.B4.ToolTipText = "50 Memory Channels.";
            this.B4.Click += new System.EventHandler(this.B4_Click);
            // 
            // B5
            // 
            this.B5.AutoSize = false;
            this.B5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B5.ForeColor = System.Drawing.Color.White;
            this.B5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B5.Name = "B5";
            this.B5.ShowShortcutKeys = false;
            this.B5.Size = new System.Drawing.Size(120, 22);
            this.B5.Text = "7.0 Mhz";
            this.B5.ToolTipText = "50 Memory Channels.";
            this.B5.Click += new System.EventHandler(this.B5_Click);
            // 
            // B6
            // 
            this.B6.AutoSize = false;
            this.B6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B6.ForeColor = System.Drawing.Color.White;
            this.B6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B6.Name = "B6";
            this.B6.ShowShortcutKeys = false;
            this.B6.Size = new System.Drawing.Size(120, 22);
            this.B6.Text = "10.0 Mhz";
            this.B6.ToolTipText = "50 Memory Channels.";
            this.B6.Click += new System.EventHandler(this.B6_Click);
            // 
            // B7
            // 
            this.B7.AutoSize = false;
            this.B7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B7.ForeColor = System.Drawing.Color.White;
            this.B7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B7.Name = "B7";
            this.B7.ShowShortcutKeys = false;
            this.B7.Size = new System.Drawing.Size(120, 22);
            this.B7.Text = "14.0 Mhz";
            this.B7.ToolTipText = "50 Memory Channels.";
            this.B7.Click += new System.EventHandler(this.B7_Click);
            // 
            // B8
            // 
            this.B8.AutoSize = false;
            this.B8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B8.ForeColor = System.Drawing.Color.White;
            this.B8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B8.Name = "B8";
            this.B8.ShowShortcutKeys = false;
            this.B8.Size = new System.Drawing.Size(120, 22);
            this.B8.Text = "18.0 Mhz";
            this.B8.ToolTipText = "50 Memory Channels.";
            this.B8.Click += new System.EventHandler(this.B8_Click);
            // 
            // B9
            // 
            this.B9.AutoSize = false;
            this.B9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B9.ForeColor = System.Drawing.Color.White;
            this.B9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B9.Name = "B9";
            this.B9.ShowShortcutKeys = false;
            this.B9.Size = new System.Drawing.Size(120, 22);
            this.B9.Text = "21.0 Mhz";
            this.B9.ToolTipText = "50 Memory Channels.";
            this.B9.Click += new System.EventHandler(this.B9_Click);
            // 
            // B10
            // 
            this.B10.AutoSize = false;
            this.B10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B10.ForeColor = System.Drawing.Color.White;
            this.B10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B10.Name = "B10";
            this.B10.ShowShortcutKeys = false;
            this.B10.Size = new System.Drawing.Size(120, 22);
            this.B10.Text = "24.5 Mhz";
            this.B10.ToolTipText = "50 Memory Channels.";
            this.B10.Click += new System.EventHandler(this.B10_Click);
            // 
            // B11
            // 
            this.B11.AutoSize = false;
            this.B11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B11.ForeColor = System.Drawing.Color.White;
            this.B11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B11.Name = "B11";
            this.B11.ShowShortcutKeys = false;
            this.B11.Size = new System.Drawing.Size(120, 22);
            this.B11.Text = "28.0 Mhz";
            this.B11.ToolTipText = "50 Memory Channels.";
            this.B11.Click += new System.EventHandler(this.B11_Click);
            // 
            // B12
            // 
            this.B12.AutoSize = false;
            this.B12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B12.ForeColor = System.Drawing.Color.White;
            this.B12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B12.Name = "B12";
            this.B12.ShowShortcutKeys = false;
            this.B12.Size = new System.Drawing.Size(120, 22);
            this.B12.Text = "50.0 Mhz";
            this.B12.ToolTipText = "50 Memory Channels.";
            this.B12.Click += new System.EventHandler(this.B12_Click);
            // 
            // B13
            // 
            this.B13.AutoSize = false;
            this.B13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B13.ForeColor = System.Drawing.Color.White;
            this.B13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B13.Name = "B13";
            this.B13.ShowShortcutKeys = false;
            this.B13.Size = new System.Drawing.Size(120, 22);
            this.B13.Text = "AIR";
            this.B13.ToolTipText = "50 Memory Channels.";
            this.B13.Click += new System.EventHandler(this.B13_Click);
            // 
            // B14
            // 
            this.B14.AutoSize = false;
            this.B14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B14.ForeColor = System.Drawing.Color.White;
            this.B14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B14.Name = "B14";
            this.B14.ShowShortcutKeys = false;
            this.B14.Size = new System.Drawing.Size(120, 22);
            this.B14.Text = "144 Mhz";
            this.B14.ToolTipText = "50 Memory Channels.";
            this.B14.Click += new System.EventHandler(this.B14_Click);
            // 
            // B15
            // 
            this.B15.AutoSize = false;
            this.B15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B15.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B15.ForeColor = System.Drawing.Color.White;
            this.B15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B15.Name = "B15";
            this.B15.ShowShortcutKeys = false;
            this.B15.Size = new System.Drawing.Size(120, 22);
            this.B15.Text = "430 Mhz";
            this.B15.ToolTipText = "50 Memory Channels.";
            this.B15.Click += new System.EventHandler(this.B15_Click);
            // 
            // B16
            // 
            this.B16.AutoSize = false;
            this.B16.AutoToolTip = true;
            this.B16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.B16.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.B16.ForeColor = System.Drawing.Color.White;
            this.B16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.B16.Name = "B16";
            this.B16.ShowShortcutKeys = false;
            this.B16.Size = new System.Drawing.Size(120, 22);
            this.B16.Text = "RX or TX (all)";
            this.B16.ToolTipText = "250 Memory Channels for RX only, or TX.";
            this.B16.Click += new System.EventHandler(this.B16_Click);
            // 
            // ScanSelectedButton
            // 
            this.ScanSelectedButton.BackColor = System.Drawing.Color.DimGray;
            this.ScanSelectedButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ScanSelectedButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.ScanSelectedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ScanSelectedButton.ForeColor = System.Drawing.Color.White;
            this.ScanSelectedButton.Location = new System.Drawing.Point(10, 9);
            this.ScanSelectedButton.Name = "ScanSelectedButton";
            this.ScanSelectedButton.Size = new System.Drawing.Size(92, 28);
            this.ScanSelectedButton.TabIndex = 2;
            this.ScanSelectedButton.Text = "Full Scan";
            this.toolTip.SetToolTip(this.ScanSelectedButton, "Fully Loads/Scans all selected frequencies.");
            this.ScanSelectedButton.UseVisualStyleBackColor = false;
            this.ScanSelectedButton.Click += new System.EventHandler(this.ScanSelectedButton_Click);
            // 
            // StopScanningButton
            // 
            this.StopScanningButton.BackColor = System.Drawing.Color.DimGray;
            this.StopScanningButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.StopScanningButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.StopScanningButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.StopScanningButton.ForeColor = System.Drawing.Color.White;
            this.StopScanningButton.Location = new System.Drawing.Point(209, 9);
            this.StopScanningButton.Name = "StopScanningButton";
            this.StopScanningButton.Size = new System.Drawing.Size(92, 28);
            this.StopScanningButton.TabIndex = 3;
            this.StopScanningButton.Text = "Stop Scanning";
            this.toolTip.SetToolTip(this.StopScanningButton, "Stops Scanning and set the Transciever to the last active frequency.");
            this.StopScanningButton.UseVisualStyleBackColor = false;
            this.StopScanningButton.Click += new System.EventHandler(this.StopScanningButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.DimGray;
            this.CloseButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CloseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.CloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CloseButton.ForeColor = System.Drawing.Color.White;
            this.CloseButton.Location = new System.Drawing.Point(789, 9);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(63, 28);
            this.CloseButton.TabIndex = 4;
            this.CloseButton.Text = "Close";
            this.toolTip.SetToolTip(this.CloseButton, "Close this window, but it could be restarted automaticly.");
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // UpdateTmer
            // 
            this.UpdateTmer.Enabled = true;
            this.UpdateTmer.Tick += new System.EventHandler(this.UpdateTmer_Tick);
            // 
            // ScanTimer
            // 
            this.ScanTimer.Tick += new System.EventHandler(this.ScanTimer_Tick);
            // 
            // FastScanSelectedButton
            // 
            this.FastScanSelectedButton.BackColor = System.Drawing.Color.DimGray;
            this.FastScanSelectedButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.FastScanSelectedButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.FastScanSelectedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FastScanSelectedButton.ForeColor = System.Drawing.Color.White;
            this.FastScanSelectedButton.Location = new System.Drawing.Point(110, 9);
            this.FastScanSelectedButton.Name = "FastScanSelectedButton";
            this.FastScanSelectedButton.Size = new System.Drawing.Size(92, 28);
            this.FastScanSelectedButton.TabIndex = 5;
            this.FastScanSelectedButton.Text = "Fast Scan";
            this.toolTip.SetToolTip(this.FastScanSelectedButton, "Start Fast scan, Partially Scans all selected frequencies.");
            this.FastScanSelectedButton.UseVisualStyleBackColor = false;
            this.FastScanSelectedButton.Click += new System.EventHandler(this.FastScanSelectedButton_Click);
            // 
            // FastScanTimer
            // 
            this.FastScanTimer.Interval = 200;
            this.FastScanTimer.Tick += new System.EventHandler(this.FastScanTimer_Tick);
            // 
            // StatusStrip
            // 
            this.StatusStrip.BackColor = System.Drawing.Color.Silver;
            this.StatusStrip.Items.AddRange(new ToolStripItem[] {
            this.StatusActiveLabel,
            this.StatusLabel});
            this.StatusStrip.Location = new System.Drawing.Point(0, 650);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.ShowItemToolTips = true;
            this.StatusStrip.Size = new System.Drawing.Size(864, 24);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.TabIndex = 6;
            this.StatusStrip.Text = "statusStrip1";
            // 
            // StatusActiveLabel
            // 
            this.StatusActiveLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusActiveLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.StatusActiveLabel.ForeColor = System.Drawing.Color.Black;
            this.StatusActiveLabel.LinkColor = System.Drawing.Color.White;
            this.StatusActiveLabel.Name = "StatusActiveLabel";
            this.StatusActiveLabel.Size = new System.Drawing.Size(92, 19);
            this.StatusActiveLabel.Text = "Active: 00:00:00";
            this.StatusActiveLabel.ToolTipText = "Time this window active.";
            // 
            // StatusLabel
            // 
            this.StatusLabel.ActiveLinkColor = System.Drawing.Color.Blue;
            this.StatusLabel.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.Blue;
            this.StatusLabel.LinkColor = System.Drawing.Color.White;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(757, 19);
            this.StatusLabel.Spring = true;
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // ClockTimer
            // 
            this.ClockTimer.Enabled = true;
            this.ClockTimer.Interval = 1000;
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // KeepOnTopButton
            // 
            this.KeepOnTopButton.BackColor = System.Drawing.Color.DimGray;
            this.KeepOnTopButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.KeepOnTopButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.KeepOnTopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KeepOnTopButton.ForeColor = System.Drawing.Color.White;
            this.KeepOnTopButton.Location = new System.Drawing.Point(660, 9);
            this.KeepOnTopButton.Name = "KeepOnTopButton";
            this.KeepOnTopButton.Size = new System.Drawing.Size(122, 28);
            this.KeepOnTopButton.TabIndex = 7;
            this.KeepOnTopButton.Text = "Stay on Top is xxx";
            this.toolTip.SetToolTip(this.KeepOnTopButton, "Switch between Window \"On Top\" or \"Background\" mode.");
            this.KeepOnTopButton.UseVisualStyleBackColor = false;
            this.KeepOnTopButton.Click += new System.EventHandler(this.KeepOnTopButton_Click);
            // 
            // DebugCheckBox
            // 
            this.DebugCheckBox.AutoSize = true;
            this.DebugCheckBox.Location = new System.Drawing.Point(635, 16);
            this.DebugCheckBox.Name = "DebugCheckBox";
            this.DebugCheckBox.Size = new System.Drawing.Size(15, 14);
            this.DebugCheckBox.TabIndex = 8;
            this.DebugCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.DebugCheckBox, "Show more debug information inside the \"FenveTec_MemoryScanner.log\" file.");
            this.DebugCheckBox.UseVisualStyleBackColor = true;
            // 
            // CopyToButton
            // 
            this.CopyToButton.BackColor = System.Drawing.Color.DimGray;
            this.CopyToButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CopyToButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.CopyToButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CopyToButton.ForeColor = System.Drawing.Color.White;
            this.CopyToButton.Location = new System.Drawing.Point(374, 9);
            this.CopyToButton.Name = "CopyToButton";
            this.CopyToButton.Size = new System.Drawing.Size(45, 28);
            this.CopyToButton.TabIndex = 9;
            this.CopyToButton.Text = "Copy";
            this.toolTip.SetToolTip(this.CopyToButton, "Copy Source data to Destination location.");
            this.CopyToButton.UseVisualStyleBackColor = false;
            this.CopyToButton.Click += new System.EventHandler(this.CopyToButton_Click);
            // 
            // SourceTextBox
            // 
            this.SourceTextBox.BackColor = System.Drawing.Color.LightGray;
            this.SourceTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SourceTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceTextBox.Location = new System.Drawing.Point(336, 13);
            this.SourceTextBox.MaxLength = 3;
            this.SourceTextBox.Name = "SourceTextBox";
            this.SourceTextBox.ReadOnly = true;
            this.SourceTextBox.ShortcutsEnabled = false;
            this.SourceTextBox.Size = new System.Drawing.Size(33, 21);
            this.SourceTextBox.TabIndex = 10;
            this.SourceTextBox.TabStop = false;
            this.SourceTextBox.Text = "000";
            this.SourceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.SourceTextBox, "Double click the Source row to Start the copy process.\r\nThis step needs to be fin" +
        "ished, before you can select the destination row.");
            this.SourceTextBox.WordWrap = false;
            // 
            // DestinationTextBox
            // 
            this.DestinationTextBox.BackColor = System.Drawing.Color.LightGray;
            this.DestinationTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DestinationTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DestinationTextBox.Location = new System.Drawing.Point(473, 13);
            this.DestinationTextBox.MaxLength = 3;
            this.DestinationTextBox.Name = "DestinationTextBox";
            this.DestinationTextBox.ReadOnly = true;
            this.DestinationTextBox.ShortcutsEnabled = false;
            this.DestinationTextBox.Size = new System.Drawing.Size(33, 21);
            this.DestinationTextBox.TabIndex = 11;
            this.DestinationTextBox.TabStop = false;
            this.DestinationTextBox.Text = "000";
            this.DestinationTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.DestinationTextBox, "Single click the Destination row to enable the Copy Button.\r\nRemember, this will " +
        "only work if the Source is already selected.");
            this.DestinationTextBox.WordWrap = false;
            // 
            // MoveToButton
            // 
            this.MoveToButton.BackColor = System.Drawing.Color.DimGray;
            this.MoveToButton.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.MoveToButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.MoveToButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MoveToButton.ForeColor = System.Drawing.Color.White;
            this.MoveToButton.Location = new System.Drawing.Point(423, 9);
            this.MoveToButton.Name = "MoveToButton";
            this.MoveToButton.Size = new System.Drawing.Size(45, 28);
            this.MoveToButton.TabIndex = 12;
            this.MoveToButton.Text = "Move";
            this.toolTip.SetToolTip(this.MoveToButton, "Move Source data to Destination location.");
            this.MoveToButton.UseVisualStyleBackColor = false;
            this.MoveToButton.Click += new System.EventHandler(this.MoveButton_Click);
            // 
            // MClearCheckBox
            // 
            this.MClearCheckBox.AutoSize = true;
            this.MClearCheckBox.Location = new System.Drawing.Point(610, 16);
            this.MClearCheckBox.Name = "MClearCheckBox";
            this.MClearCheckBox.Size = new System.Drawing.Size(15, 14);
            this.MClearCheckBox.TabIndex = 13;
            this.MClearCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.MClearCheckBox, "Enable Clear confirmation question.");
            this.MClearCheckBox.UseVisualStyleBackColor = true;
            // 
            // MSkipAudioCheckBox
            // 
            this.MSkipAudioCheckBox.AutoSize = true;
            this.MSkipAudioCheckBox.Location = new System.Drawing.Point(587, 16);
            this.MSkipAudioCheckBox.Name = "MSkipAudioCheckBox";
            this.MSkipAudioCheckBox.Size = new System.Drawing.Size(15, 14);
            this.MSkipAudioCheckBox.TabIndex = 14;
            this.MSkipAudioCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.MSkipAudioCheckBox, "Set to ON/Enable to stop at noise. \r\nSet it OFF to ignore pure noise.\r\nUse a Right-m" +
        "ouse click to adjust level percentage.\r\nCheckbox fills to green color on activat" +
        "ion.\r\n");
            this.MSkipAudioCheckBox.UseVisualStyleBackColor = true;
            this.MSkipAudioCheckBox.CheckedChanged += new System.EventHandler(this.MSkipAudioCheckBox_CheckedChanged);
            this.MSkipAudioCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MSkipAudioCheckBox_MouseDown);
            // 
            // AudioLevelBar
            // 
            this.AudioLevelBar.BackColor = System.Drawing.Color.Black;
            this.AudioLevelBar.Location = new System.Drawing.Point(4, 19);
            this.AudioLevelBar.Maximum = 100;
            this.AudioLevelBar.Minimum = 10;
            this.AudioLevelBar.Name = "AudioLevelBar";
            this.AudioLevelBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.AudioLevelBar.Size = new System.Drawing.Size(45, 104);
            this.AudioLevelBar.TabIndex = 19;
            this.AudioLevelBar.TabStop = false;
            this.AudioLevelBar.TickFrequency = 10;
            this.AudioLevelBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.AudioLevelBar, "Audio Level is a precentage of the saved value.");
            this.AudioLevelBar.Value = 30;
            this.AudioLevelBar.ValueChanged += new System.EventHandler(this.AudioLevelBar_ValueChanged);
            this.AudioLevelBar.MouseLeave += new System.EventHandler(this.AudioLevelBar_MouseLeave);
            // 
            // SquelchLevelBar
            // 
            this.SquelchLevelBar.BackColor = System.Drawing.Color.Black;
            this.SquelchLevelBar.Location = new System.Drawing.Point(4, 19);
            this.SquelchLevelBar.Maximum = 100;
            this.SquelchLevelBar.Name = "SquelchLevelBar";
            this.SquelchLevelBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.SquelchLevelBar.Size = new System.Drawing.Size(45, 104);
            this.SquelchLevelBar.TabIndex = 19;
            this.SquelchLevelBar.TabStop = false;
            this.SquelchLevelBar.TickFrequency = 10;
            this.SquelchLevelBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.SquelchLevelBar, "Squelch Level is a value used, instead of the of the saved value.");
            this.SquelchLevelBar.Value = 5;
            this.SquelchLevelBar.ValueChanged += new System.EventHandler(this.SquelchLevelBar_ValueChanged);
            this.SquelchLevelBar.MouseLeave += new System.EventHandler(this.SquelchLevelBar_MouseLeave);
            // 
            // MSkipSquelchCheckBox
            // 
            this.MSkipSquelchCheckBox.AutoSize = true;
            this.MSkipSquelchCheckBox.Location = new System.Drawing.Point(564, 16);
            this.MSkipSquelchCheckBox.Name = "MSkipSquelchCheckBox";
            this.MSkipSquelchCheckBox.Size = new System.Drawing.Size(15, 14);
            this.MSkipSquelchCheckBox.TabIndex = 15;
            this.MSkipSquelchCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.MSkipSquelchCheckBox, "Set to ON/Enable to stop at squelch only. \r\nSet it OFF to disable squelch testing.\r" +
        "\nUse a Right-mouse click to adjust level of squelch value.\r\nCheckbox fills to gre" +
        "en color on activation.");
            this.MSkipSquelchCheckBox.UseVisualStyleBackColor = true;
            this.MSkipSquelchCheckBox.CheckedChanged += new System.EventHandler(this.MSkipSquelchCheckBox_CheckedChanged);
            this.MSkipSquelchCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MSkipSquelchCheckBox_MouseDown);
            // 
            // ScanTimeBar
            // 
            this.ScanTimeBar.BackColor = System.Drawing.Color.Black;
            this.ScanTimeBar.Location = new System.Drawing.Point(4, 19);
            this.ScanTimeBar.Maximum = 25;
            this.ScanTimeBar.Minimum = 5;
            this.ScanTimeBar.Name = "ScanTimeBar";
            this.ScanTimeBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ScanTimeBar.Size = new System.Drawing.Size(45, 104);
            this.ScanTimeBar.TabIndex = 19;
            this.ScanTimeBar.TabStop = false;
            this.ScanTimeBar.TickFrequency = 5;
            this.ScanTimeBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip.SetToolTip(this.ScanTimeBar, "Scan Time is a value in seconds, used to delay scanning when a station is found.");
            this.ScanTimeBar.Value = 10;
            this.ScanTimeBar.ValueChanged += new System.EventHandler(this.ScanTimeBar_ValueChanged);
            this.ScanTimeBar.MouseLeave += new System.EventHandler(this.ScanTimeBar_MouseLeave);
            // 
            // MScanTimeCheckBox
            // 
            this.MScanTimeCheckBox.AutoSize = true;
            this.MScanTimeCheckBox.Location = new System.Drawing.Point(541, 16);
            this.MScanTimeCheckBox.Name = "MScanTimeCheckBox";
            this.MScanTimeCheckBox.Size = new System.Drawing.Size(15, 14);
            this.MScanTimeCheckBox.TabIndex = 26;
            this.MScanTimeCheckBox.TabStop = false;
            this.toolTip.SetToolTip(this.MScanTimeCheckBox, "Set to ON for user adjustable scan delay, OFF if the Squelch runs in background, " +
        "or is disabled.\r\nLeft click to change setting, Right click to adjust the user delay timer.\r\nCheckbox fills to green color on activation.");
            this.MScanTimeCheckBox.UseVisualStyleBackColor = true;
            this.MScanTimeCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MScanTimeCheckBox_MouseDown);
            this.MScanTimeCheckBox.CheckedChanged += new System.EventHandler(this.MScanTimeCheckBox_CheckedChanged);
            // 
            // AudioSliderPanel
            // 
            this.AudioSliderPanel.BackColor = System.Drawing.Color.Black;
            this.AudioSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AudioSliderPanel.Controls.Add(this.pictureBox2);
            this.AudioSliderPanel.Controls.Add(this.pictureBox1);
            this.AudioSliderPanel.Controls.Add(this.AudioLevelBar);
            this.AudioSliderPanel.Controls.Add(this.AudioPercentageLabel);
            this.AudioSliderPanel.Location = new System.Drawing.Point(604, 470);
            this.AudioSliderPanel.Name = "AudioSliderPanel";
            this.AudioSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.AudioSliderPanel.TabIndex = 21;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::FenveTec.Properties.Resources.GridVR;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Location = new System.Drawing.Point(35, 28);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(10, 84);
            this.pictureBox2.TabIndex = 22;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::FenveTec.Properties.Resources.GridVL;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Location = new System.Drawing.Point(6, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(10, 84);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // AudioPercentageLabel
            // 
            this.AudioPercentageLabel.ForeColor = System.Drawing.Color.White;
            this.AudioPercentageLabel.Location = new System.Drawing.Point(4, 3);
            this.AudioPercentageLabel.Name = "AudioPercentageLabel";
            this.AudioPercentageLabel.Size = new System.Drawing.Size(44, 13);
            this.AudioPercentageLabel.TabIndex = 20;
            this.AudioPercentageLabel.Text = "100%";
            this.AudioPercentageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ScanTimeSliderPanel);
            this.panel1.Controls.Add(this.SquelchSliderPanel);
            this.panel1.Controls.Add(this.MemoryView);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(864, 604);
            this.panel1.TabIndex = 22;
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // ScanTimeSliderPanel
            // 
            this.ScanTimeSliderPanel.BackColor = System.Drawing.Color.Black;
            this.ScanTimeSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScanTimeSliderPanel.Controls.Add(this.pictureBox6);
            this.ScanTimeSliderPanel.Controls.Add(this.pictureBox5);
            this.ScanTimeSliderPanel.Controls.Add(this.ScanTimeBar);
            this.ScanTimeSliderPanel.Controls.Add(this.ScanTimeLabel);
            this.ScanTimeSliderPanel.Location = new System.Drawing.Point(494, 469);
            this.ScanTimeSliderPanel.Name = "ScanTimeSliderPanel";
            this.ScanTimeSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.ScanTimeSliderPanel.TabIndex = 25;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::FenveTec.Properties.Resources.GridVR;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox6.Location = new System.Drawing.Point(35, 27);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(10, 84);
            this.pictureBox6.TabIndex = 24;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::FenveTec.Properties.Resources.GridVL;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox5.Location = new System.Drawing.Point(6, 27);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(10, 84);
            this.pictureBox5.TabIndex = 23;
            this.pictureBox5.TabStop = false;
            // 
            // ScanTimeLabel
            // 
            this.ScanTimeLabel.Location = new System.Drawing.Point(4, 3);
            this.ScanTimeLabel.Name = "ScanTimeLabel";
            this.ScanTimeLabel.Size = new System.Drawing.Size(44, 13);
            this.ScanTimeLabel.TabIndex = 20;
            this.ScanTimeLabel.Text = "10 Sec.";
            this.ScanTimeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SquelchSliderPanel
            // 
            this.SquelchSliderPanel.BackColor = System.Drawing.Color.Black;
            this.SquelchSliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SquelchSliderPanel.Controls.Add(this.pictureBox4);
            this.SquelchSliderPanel.Controls.Add(this.pictureBox3);
            this.SquelchSliderPanel.Controls.Add(this.SquelchLevelBar);
            this.SquelchSliderPanel.Controls.Add(this.SquelchLevelLabel);
            this.SquelchSliderPanel.Location = new System.Drawing.Point(549, 469);
            this.SquelchSliderPanel.Name = "SquelchSliderPanel";
            this.SquelchSliderPanel.Size = new System.Drawing.Size(53, 127);
            this.SquelchSliderPanel.TabIndex = 24;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::FenveTec.Properties.Resources.GridVR;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox4.Location = new System.Drawing.Point(35, 28);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(10, 84);
            this.pictureBox4.TabIndex = 23;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::FenveTec.Properties.Resources.GridVL;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Location = new System.Drawing.Point(6, 28);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(10, 84);
            this.pictureBox3.TabIndex = 22;
            this.pictureBox3.TabStop = false;
            // 
            // SquelchLevelLabel
            // 
            this.SquelchLevelLabel.Location = new System.Drawing.Point(4, 3);
            this.SquelchLevelLabel.Name = "SquelchLevelLabel";
            this.SquelchLevelLabel.Size = new System.Drawing.Size(44, 13);
            this.SquelchLevelLabel.TabIndex = 20;
            this.SquelchLevelLabel.Text = "100";
            this.SquelchLevelLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.MScanTimeCheckBox);
            this.panel2.Controls.Add(this.MSkipSquelchCheckBox);
            this.panel2.Controls.Add(this.KeepOnTopButton);
            this.panel2.Controls.Add(this.ScanSelectedButton);
            this.panel2.Controls.Add(this.StopScanningButton);
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Controls.Add(this.MSkipAudioCheckBox);
            this.panel2.Controls.Add(this.FastScanSelectedButton);
            this.panel2.Controls.Add(this.MClearCheckBox);
            this.panel2.Controls.Add(this.DebugCheckBox);
            this.panel2.Controls.Add(this.MoveToButton);
            this.panel2.Controls.Add(this.CopyToButton);
            this.panel2.Controls.Add(this.DestinationTextBox);
            this.panel2.Controls.Add(this.SourceTextBox);
            this.panel2.Location = new System.Drawing.Point(0, 603);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(864, 46);
            this.panel2.TabIndex = 23;
            this.panel2.MouseEnter += new System.EventHandler(this.panel2_MouseEnter);
            // 
            // DataGridMemoryScan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 674);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.AudioSliderPanel);
            this.Controls.Add(this.StatusStrip);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(880, 713);
            this.MinimumSize = new System.Drawing.Size(880, 713);
            this.Name = "DataGridMemoryScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Scan Memory Channels - Select/Load/Learn/Clear/Scan window";
            this.toolTip.SetToolTip(this, "Window for stored frequencies.\r\nUse a Right mouse click for changing the data-b" +
        "lock.");
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataGridMemory_FormClosing);
            this.LocationChanged += new System.EventHandler(this.DataGridMemory_LocationChanged);
            this.MouseEnter += new System.EventHandler(this.DataGridMemory_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.DataGridMemoryScan_MouseLeave);
            ((System.ComponentModel.ISupportInitialize)(this.MemoryView)).EndInit();
            this.ContextMenu.ResumeLayout(false);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioLevelBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SquelchLevelBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScanTimeBar)).EndInit();
            this.AudioSliderPanel.ResumeLayout(false);
            this.AudioSliderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ScanTimeSliderPanel.ResumeLayout(false);
            this.ScanTimeSliderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.SquelchSliderPanel.ResumeLayout(false);
            this.SquelchSliderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
