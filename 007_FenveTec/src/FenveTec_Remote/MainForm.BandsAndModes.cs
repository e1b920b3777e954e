using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Management;
using System.Drawing;
using SharedMemory;
using System.Threading;
using FenveTec;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns every band button to the unselected look, a black border of width 1. Each band's
        /// left-click handler calls it before painting its own button green, so only the newly
        /// chosen band stays highlighted.
        /// </summary>
        private void BandBorderReset()
        {
            // BorderSize is reset along with the colour, so any other width set on a band button
            // is undone here as well.
            Band1.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 1
            Band1.FlatAppearance.BorderSize = 1;

            Band2.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 2
            Band2.FlatAppearance.BorderSize = 1;

            Band3.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 3
            Band3.FlatAppearance.BorderSize = 1;

            Band4.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 4
            Band4.FlatAppearance.BorderSize = 1;

            Band5.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 5
            Band5.FlatAppearance.BorderSize = 1;

            Band6.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 6
            Band6.FlatAppearance.BorderSize = 1;

            Band7.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 7
            Band7.FlatAppearance.BorderSize = 1;

            Band8.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 8
            Band8.FlatAppearance.BorderSize = 1;

            Band9.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 9
            Band9.FlatAppearance.BorderSize = 1;

            Band10.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 10
            Band10.FlatAppearance.BorderSize = 1;

            Band11.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 11
            Band11.FlatAppearance.BorderSize = 1;

            Band12.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 12
            Band12.FlatAppearance.BorderSize = 1;

            Band13.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 13
            Band13.FlatAppearance.BorderSize = 1;

            Band14.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 14
            Band14.FlatAppearance.BorderSize = 1;

            Band15.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 15
            Band15.FlatAppearance.BorderSize = 1;

            Band16.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Band 16
            Band16.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Opens the range-scan grid unless Gl.RangeScanLock is already set. The lock is set here
        /// and this method never clears it.
        /// </summary>
        private void RangeScanButton_Click(object sender, EventArgs e)
        {
            // With the lock set the click does nothing at all: no command is sent and no window is
            // created.
            if (!Gl.RangeScanLock)
            {
                StopManualInfoPause();
                StopAutoInfoPause();

                // Unlike OpenMemoryView, which sends AI0 before its EX reads and AI1 after them,
                // this handler reads no replies and sends AI1 straight away.
                P0WriteToSerial("AI1;AI;");

                // Scanning is switched off before the window is created and once more after
                // Gl.RangeScanLock is set.
                ScanOffButton_Click(null, null);

                var RangeScan = new DataGridRangeScan();

                // Row 11 of Gl.WindowXYWH holds this window's X, Y, width and height, in that
                // column order.
                RangeScan.Location = new System.Drawing.Point(Gl.WindowXYWH[11, 0], Gl.WindowXYWH[11, 1]); //Set Window Start, X, Y
                RangeScan.Width = Gl.WindowXYWH[11, 2];
                RangeScan.Height = Gl.WindowXYWH[11, 3];

                // The handler is attached before Show, so it is in place before the user can close
                // the window.
                RangeScan.FormClosed += ScanGrid_FormClosed;
                RangeScan.Show();

                // OpenMemoryView also checks this lock, so while the range scan is open,
                // right-clicking a band opens no memory view.
                Gl.RangeScanLock = true;

                ScanOffButton_Click(null, null);

                // VMButton_Click is invoked only when VMButton's border is green, the colour this
                // file also uses to mark a selected band or mode.
                if (VMButton.FlatAppearance.BorderColor == Color.Green)
                {
                    VMButton_Click(null, null);
                }

                // RangeScanButton itself stays enabled here; a second click is turned away only by
                // Gl.RangeScanLock.
                WriteallMemoryFields.Enabled = false;                      // disable Write Memory Field Button.

                ReadallMemories.Enabled = false;                           // disable Read All Memories.

                WriteMenuItems.Enabled = false;                            // disable Write Menu items.

                ReadMenuItems.Enabled = false;                             // disable Read Menu items.

                ScanUpButton.Enabled = false;                              // disable Up-Scan.

                ScanDownButton.Enabled = false;                            // disable Down-Scan.

                MemoryUpdateButton.Enabled = false;                        // disable Memory Update button from Memory Grid.

                RunScriptButton.Enabled = false;                           // disable Script button.
            }
        }

        /// <summary>
        /// Opens the memory grid at StartIndex, which the band right-click handlers pass as 50 ×
        /// (band − 1) + 1, so 1 for band 1 and 751 for band 16. It does nothing if a memory view or
        /// range scan is open, or if neither the serial port nor the network has been started.
        /// </summary>
        private void OpenMemoryView(int StartIndex) //Called by Memory Band Buttons.
        {
            if (!Gl.MemoryLock && !Gl.RangeScanLock)
            {
                if (Gl.P0SerialStarted || Gl.NetworkStarted)
                {
                    StopManualInfoPause();
                    StopAutoInfoPause();

                    // AI0 goes out before the four EX reads below and AI1 right after them, so the
                    // reads run with that setting off.
                    P0WriteToSerial("AI0;AI;");

                    ScanOffButton_Click(null, null);

                    try
                    {
                        // Each EX08x query passes the same three numbers and the command name to
                        // WriteToReadFromSerial. The first six characters of the returned string
                        // are dropped, then its last character, and "000" is appended before
                        // parsing: a remainder of "145;" becomes "145000", so Shift080 is 145000.
                        Gl.Temp0Str = WriteToReadFromSerial("EX080;", 10, 5, 10,
                            "EX080").Substring(6);
                        Gl.Shift080 = int.Parse(Gl.Temp0Str.Substring(0, (Gl.Temp0Str.Length - 1)) + "000");
                        Gl.Temp0Str = WriteToReadFromSerial("EX081;", 10, 5, 10,
                            "EX081").Substring(6);
                        Gl.Shift081 = int.Parse(Gl.Temp0Str.Substring(0, (Gl.Temp0Str.Length - 1)) + "000");
                        Gl.Temp0Str = WriteToReadFromSerial("EX082;", 10, 5, 10,
                            "EX082").Substring(6);
                        Gl.Shift082 = int.Parse(Gl.Temp0Str.Substring(0, (Gl.Temp0Str.Length - 1)) + "000");
                        Gl.Temp0Str = WriteToReadFromSerial("EX083;", 10, 5, 10,
                            "EX083").Substring(6);
                        Gl.Shift083 = int.Parse(Gl.Temp0Str.Substring(0, (Gl.Temp0Str.Length - 1)) + "000");
                    }
                    catch (FormatException)
                    {
                        // Only a FormatException is caught here. It is logged and the reads after
                        // the failing one are skipped, so Shift fields already set keep their new
                        // values and later ones keep whatever they held before. The memory view
                        // still opens afterwards.
                        Gl.Program.InfoFormat("Error converting Shift Frequencies to value (OpenmemoryView).");
                    }

                    P0WriteToSerial("AI1;AI;");

                    // StartIndex is used only here, to choose where the grid begins.
                    var memScan = new DataGridMemoryScan(StartIndex);

                    // Row 9 of Gl.WindowXYWH gives this window's X, Y, width and height.
                    memScan.Location = new System.Drawing.Point(Gl.WindowXYWH[9, 0],
                        Gl.WindowXYWH[9, 1]);                   //Set Window Start, X, Y
                    memScan.Width = Gl.WindowXYWH[9, 2];
                    memScan.Height = Gl.WindowXYWH[9, 3];

                    memScan.FormClosed += ScanGrid_FormClosed;
                    memScan.Show();

                    // Once Gl.MemoryLock is set, later calls return at the first check. This
                    // method never clears it.
                    Gl.MemoryLock = true;

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    WriteallMemoryFields.Enabled = false;                      // disable Write Memory Field Button.

                    ReadallMemories.Enabled = false;                           // disable Read All Memories.

                    WriteMenuItems.Enabled = false;                            // disable Write Menu items.

                    ReadMenuItems.Enabled = false;                             // disable Read Menu items.

                    ScanUpButton.Enabled = false;                              // disable Up-Scan.

                    ScanDownButton.Enabled = false;                            // disable Down-Scan.

                    // Unlike the range-scan handler, this one also disables RangeScanButton.
                    // RangeScanButton_Click checks only Gl.RangeScanLock and not Gl.MemoryLock, so
                    // the disabled button is what stops a range scan from opening next to the
                    // memory view.
                    RangeScanButton.Enabled = false;                           // disable Range Scan button.

                    MemoryUpdateButton.Enabled = false;                        // disable Memory Update button from Memory Grid.

                    RunScriptButton.Enabled = false;                           // disable Script button.
                }
            }
        }
        /// <summary>
        /// A left click selects band 1 through row 0 of Gl.BandSelect6D, and a right click opens
        /// the memory view at index 1. Any other mouse button is ignored. Bands 2 to 16 follow the
        /// same steps with row n − 1 and start index 50 × (n − 1) + 1.
        /// </summary>
        private void Band1_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Scanning is switched off, and VMButton is clicked if it is green, before the
                    // band command, the same preparation the grid windows use.
                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    // The reset must come before this band is painted green; in the other order no
                    // band would stay highlighted.
                    BandBorderReset();

                    Band1.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 1

                    // All sixteen band handlers send this fixed string ahead of the band command.
                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    // The command joins column 5 with column 2 twice, in that order: if row 0 held
                    // "X" in column 5 and "Y" in column 2, "XYY" would be sent.
                    P0WriteToSerial(Gl.BandSelect6D[0, 5] + Gl.BandSelect6D[0, 2] + Gl.BandSelect6D[0, 2]);
                    break;

                case MouseButtons.Right:

                    // Band 1's memory block starts at index 1, and each later band starts 50
                    // higher.
                    OpenMemoryView(1);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with BandSelect6D row 1 and memory start index 51.
        /// </summary>
        private void Band2_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band2.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 2

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[1, 5] + Gl.BandSelect6D[1, 2] + Gl.BandSelect6D[1, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(51);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 2 and start index 101.
        /// </summary>
        private void Band3_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band3.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 3

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[2, 5] + Gl.BandSelect6D[2, 2] + Gl.BandSelect6D[2, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(101);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 3 and start index 151.
        /// </summary>
        private void Band4_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band4.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 4

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[3, 5] + Gl.BandSelect6D[3, 2] + Gl.BandSelect6D[3, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(151);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 4 and start index 201.
        /// </summary>
        private void Band5_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band5.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 5

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[4, 5] + Gl.BandSelect6D[4, 2] + Gl.BandSelect6D[4, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(201);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 5 and start index 251.
        /// </summary>
        private void Band6_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band6.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 6

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[5, 5] + Gl.BandSelect6D[5, 2] + Gl.BandSelect6D[5, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(251);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 6 and start index 301.
        /// </summary>
        private void Band7_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band7.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 7

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[6, 5] + Gl.BandSelect6D[6, 2] + Gl.BandSelect6D[6, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(301);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 7 and start index 351.
        /// </summary>
        private void Band8_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band8.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 8

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[7, 5] + Gl.BandSelect6D[7, 2] + Gl.BandSelect6D[7, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(351);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 8 and start index 401.
        /// </summary>
        private void Band9_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band9.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 9

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[8, 5] + Gl.BandSelect6D[8, 2] + Gl.BandSelect6D[8, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(401);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 9 and start index 451.
        /// </summary>
        private void Band10_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band10.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 10

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[9, 5] + Gl.BandSelect6D[9, 2] + Gl.BandSelect6D[9, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(451);
                    break;
            }
        }

        /// <summary>
        /// Same steps as Band1_MouseDown, with row 10 and start index 501.
        /// </summary>
        private void Band11_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band11.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 11

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[10, 5] + Gl.BandSelect6D[10, 2] + Gl.BandSelect6D[10, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(501);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 11 and start index 551.
        /// </summary>
        private void Band12_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band12.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 12

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[11, 5] + Gl.BandSelect6D[11, 2] + Gl.BandSelect6D[11, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(551);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 12 and start index 601.
        /// </summary>
        private void Band13_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band13.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 13

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[12, 5] + Gl.BandSelect6D[12, 2] + Gl.BandSelect6D[12, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(601);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 13 and start index 651.
        /// </summary>
        private void Band14_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band14.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 14

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[13, 5] + Gl.BandSelect6D[13, 2] + Gl.BandSelect6D[13, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(651);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 14 and start index 701.
        /// </summary>
        private void Band15_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band15.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 15

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[14, 5] + Gl.BandSelect6D[14, 2] + Gl.BandSelect6D[14, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(701);
                    break;
            }
        }
        /// <summary>
        /// Same steps as Band1_MouseDown, with row 15, the last BandSelect6D row any band reads,
        /// and start index 751.
        /// </summary>
        private void Band16_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:

                    ScanOffButton_Click(null, null);

                    if (VMButton.FlatAppearance.BorderColor == Color.Green)
                    {
                        VMButton_Click(null, null);
                    }

                    BandBorderReset();

                    Band16.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Band 16

                    P0WriteToSerial("CT00;OS00;CT0;OS;");

                    P0WriteToSerial(Gl.BandSelect6D[15, 5] + Gl.BandSelect6D[15, 2] + Gl.BandSelect6D[15, 2]);
                    break;

                case MouseButtons.Right:

                    OpenMemoryView(751);
                    break;
            }
        }

        /// <summary>
        /// Paints all fourteen mode buttons black with border width 1. Each ModeN_Click calls it
        /// before painting its own button green.
        /// </summary>
        private void ModeBorderReset()
        {
            Mode1.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 1
            Mode1.FlatAppearance.BorderSize = 1;

            Mode2.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 2
            Mode2.FlatAppearance.BorderSize = 1;

            Mode3.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 3
            Mode3.FlatAppearance.BorderSize = 1;

            Mode4.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 4
            Mode4.FlatAppearance.BorderSize = 1;

            Mode5.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 5
            Mode5.FlatAppearance.BorderSize = 1;

            Mode6.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 6
            Mode6.FlatAppearance.BorderSize = 1;

            Mode7.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 7
            Mode7.FlatAppearance.BorderSize = 1;

            Mode8.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 8
            Mode8.FlatAppearance.BorderSize = 1;

            Mode9.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 9
            Mode9.FlatAppearance.BorderSize = 1;

            Mode10.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 10
            Mode10.FlatAppearance.BorderSize = 1;

            Mode11.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 11
            Mode11.FlatAppearance.BorderSize = 1;

            Mode12.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 12
            Mode12.FlatAppearance.BorderSize = 1;

            Mode13.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 13
            Mode13.FlatAppearance.BorderSize = 1;

            Mode14.FlatAppearance.BorderColor = System.Drawing.Color.Black;   // Mode 14
            Mode14.FlatAppearance.BorderSize = 1;
        }

        /// <summary>
        /// Sends "MD0", then row 0, column 0 of Gl.ModeSelect2D, then a semicolon; an entry of "3"
        /// would give "MD03;". Unlike the band handlers, mode clicks neither stop scanning nor
        /// touch VMButton.
        /// </summary>
        private void Mode1_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode1.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 1

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[0, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading ModeSelect2D row 1.
        /// </summary>
        private void Mode2_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode2.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 2

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[1, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 2.
        /// </summary>
        private void Mode3_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode3.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 3

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[2, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 3.
        /// </summary>
        private void Mode4_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode4.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 4

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[3, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 4.
        /// </summary>
        private void Mode5_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode5.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 5

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[4, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 5.
        /// </summary>
        private void Mode6_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode6.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 6

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[5, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 6.
        /// </summary>
        private void Mode7_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode7.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 7

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[6, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 7.
        /// </summary>
        private void Mode8_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode8.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 8

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[7, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 8.
        /// </summary>
        private void Mode9_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode9.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 9

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[8, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 9.
        /// </summary>
        private void Mode10_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode10.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 10

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[9, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 10.
        /// </summary>
        private void Mode11_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode11.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 11

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[10, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 11.
        /// </summary>
        private void Mode12_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode12.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 12

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[11, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 12.
        /// </summary>
        private void Mode13_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode13.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 13

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[12, 0] + ";");
        }

        /// <summary>
        /// Same as Mode1_Click, reading row 13, the last row any mode button uses.
        /// </summary>
        private void Mode14_Click(object sender, EventArgs e)
        {
            ModeBorderReset();

            Mode14.FlatAppearance.BorderColor = System.Drawing.Color.Green;   // Mode 14

            P0WriteToSerial("MD0" + Gl.ModeSelect2D[13, 0] + ";");
        }

        /// <summary>
        /// Prepares for a modal dialog by recording which data flows are on, turning them off and
        /// then showing the dialog ActionTaken selects: 1 shows DownloadForm, 2 UploadForm and 3
        /// UpdateGui(50); any other value shows none. It ends with WaitButton visible and
        /// Gl.GUI_Active false, which RestoreDataActivity reverses.
        /// </summary>
        private void DisableDataActivity(int ActionTaken)
        {
            Gl.ActiveMemoryLoad = true;

            P0WriteToSerial("MC;MC;");                                                              //Force Memory Load.

            P0WriteToSerial("AI;FS;SC;");                                                           //Get Active Receiving Status.

            // UP_Active[0] mirrors UpdateTimer.Enabled as 1 or 0 at this moment, before
            // StopDataScan runs.
            if ((UpdateTimer.Enabled))                                                              //Store UpDate Status.
            {
                Gl.UP_Active[0] = 1;
            }
            else
            {
                Gl.UP_Active[0] = 0;
            }

            // Index 1 of each status array is the snapshot RestoreDataActivity reads. It is taken
            // before StopDataScan and the AI0;FS0;SC0; command, so it records the state from
            // before disabling. The AI, FS and SC [0] values are copied as they stand; this method
            // sets none of them.
            Gl.UP_Active[1] = Gl.UP_Active[0];                                                      //1=UP Timer Enabled, 0=UP Timer Disabled.
            Gl.AI_Active[1] = Gl.AI_Active[0];                                                      //Information flow Status of Radio.
            Gl.FS_Active[1] = Gl.FS_Active[0];
            Gl.SC_Active[1] = Gl.SC_Active[0];

            // The log joins the four [1] digits, so UP 1, AI 1, FS 0 and SC 2 logs "1102",
            // followed by Gl.ActiveMemory.
            if (DebugCheckBox.Checked)
            {
                Gl.Program.InfoFormat("Transceiver Communication Status, Running : " + Gl.UP_Active[1].ToString() +
                Gl.AI_Active[1].ToString() + Gl.FS_Active[1].ToString() + Gl.SC_Active[1].ToString() +
                " - " + Gl.ActiveMemory);
            }

            StopDataScan();

            P0WriteToSerial("AI0;FS0;SC0;");                                                        //Disable FT-991A to double check Active Mode.

            // UpdateTimer.Enabled is read again after StopDataScan, so the second log line shows
            // the timer state after the stop.
            if ((UpdateTimer.Enabled))
            {
                Gl.UP_Active[0] = 1;
            }
            else
            {
                Gl.UP_Active[0] = 0;
            }

            if (DebugCheckBox.Checked)
            {
                // This line logs index 0 of each array, the current values, while the earlier one
                // logged the index 1 snapshot.
                Gl.Program.InfoFormat("Transceiver Communication Status, Disabled: " + Gl.UP_Active[0].ToString() +
                Gl.AI_Active[0].ToString() + Gl.FS_Active[0].ToString() + Gl.SC_Active[0].ToString() +
                " - " + Gl.ActiveMemory);
            }

            // ShowDialog blocks until the dialog closes and the form is disposed right after, so
            // WaitButton and GUI_Active change only once the dialog has gone.
            if (ActionTaken == 1)
            {
                var download_Form = new DownloadForm();

                download_Form.ShowDialog();
                download_Form.Dispose();
            }

            if (ActionTaken == 2)
            {
                var upload_Form = new UploadForm();

                upload_Form.ShowDialog();
                upload_Form.Dispose();
            }

            if (ActionTaken == 3)
            {
                // Code 3 shows UpdateGui(50) here and again in RestoreDataActivity.
                var update_Form = new UpdateGui(50);

                update_Form.ShowDialog();
                update_Form.Dispose();
            }

            WaitButton.Visible = true;

            Gl.GUI_Active = false;
        }

        /// <summary>
        /// Reverses DisableDataActivity using the index 1 snapshot it stored, so it must run after
        /// that method; run first, it would replay whatever the arrays held before. ActionTaken
        /// selects the closing dialog: 1 shows DownloadFinishForm, 2 UploadFinishForm and 3
        /// UpdateGui(50).
        /// </summary>
        private void RestoreDataActivity(int ActionTaken)
        {
            // GUI_Active is set true before any command is re-sent, reversing the last step of
            // DisableDataActivity.
            Gl.GUI_Active = true;

            // Only settings recorded as on are re-sent. A recorded 0 sends nothing, because the
            // disable step already sent AI0;FS0;SC0;.
            if (Gl.AI_Active[1] == 1)
            {
                P0WriteToSerial("AI1;");
            }

            if (Gl.FS_Active[1] == 1)
            {
                P0WriteToSerial("FS1;");
            }

            // SC is the only status with two on values: 1 re-sends SC1; and 2 re-sends SC2;. Any
            // other value sends nothing.
            if (Gl.SC_Active[1] == 1)
            {
                P0WriteToSerial("SC1;");
            }
            if (Gl.SC_Active[1] == 2)
            {
                P0WriteToSerial("SC2;");
            }

            P0WriteToSerial("AI;FS;SC;");   // Confirm Flow Control Restored.

            // The data scan restarts only if the update timer was running when the snapshot was
            // taken.
            if (Gl.UP_Active[1] == 1)
            {
                StartDataScan();
            }

            // UP_Active[0] is refreshed after the possible restart, so the log below shows the
            // current timer state.
            if ((UpdateTimer.Enabled))
            {
                Gl.UP_Active[0] = 1;
            }
            else
            {
                Gl.UP_Active[0] = 0;
            }

            if (DebugCheckBox.Checked)
            {
                Gl.Program.InfoFormat("Transceiver Communication Status, Restored: " + Gl.UP_Active[0].ToString() +
                Gl.AI_Active[0].ToString() + Gl.FS_Active[0].ToString() + Gl.SC_Active[0].ToString() +
                " - " + Gl.ActiveMemory);
            }

            WaitButton.Visible = false;

            // For codes 1 and 2, Gl.ActiveMemory is written to the port as it stands, after the
            // finish dialog closes. Code 3 writes nothing.
            if (ActionTaken == 1)
            {
                var downloadFinish_Form = new DownloadFinishForm();

                downloadFinish_Form.ShowDialog();
                downloadFinish_Form.Dispose();

                P0WriteToSerial(Gl.ActiveMemory);
            }

            if (ActionTaken == 2)
            {
                var uploadFinish_Form = new UploadFinishForm();

                uploadFinish_Form.ShowDialog();
                uploadFinish_Form.Dispose();

                P0WriteToSerial(Gl.ActiveMemory);
            }

            if (ActionTaken == 3)
            {
                var update_Form = new UpdateGui(50);

                update_Form.ShowDialog();
                update_Form.Dispose();
            }
        }

        /// <summary>
        /// Gl.InActiveTBar1 is false from key or mouse press until release, when TBar1_MouseUp sets
        /// it true again and sends the value.
        /// </summary>
        private void TBar1_KeyDown(object sender, KeyEventArgs e)
        {
            Gl.InActiveTBar1 = false;
        }

        /// <summary>
        /// The mouse-up handler is reused with null arguments; it reads only TBar1.Value, so the
        /// nulls are never touched.
        /// </summary>
        private void TBar1_KeyUp(object sender, KeyEventArgs e)
        {
            TBar1_MouseUp(null, null);
        }

        private void TBar1_MouseDown(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar1 = false;
        }
        /// <summary>
        /// While dragging, only the label changes; nothing is sent until release.
        /// </summary>
        private void TBar1_MouseMove(object sender, MouseEventArgs e)
        {
            AGV.Text = TBar1.Value.ToString();
        }

        private void TBar1_MouseUp(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar1 = true;

            // "d3" pads to three digits: value 7 sends "AG0007;" and value 120 sends "AG0120;".
            P0WriteToSerial("AG0" + TBar1.Value.ToString("d3") + ";");

            AGV.Text = TBar1.Value.ToString();
        }
        private void TBar2_KeyDown(object sender, KeyEventArgs e)
        {
            Gl.InActiveTBar2 = false;
        }

        /// <summary>
        /// Same reuse as TBar1: the mouse-up handler reads only TBar2.Value and ignores its
        /// arguments.
        /// </summary>
        private void TBar2_KeyUp(object sender, KeyEventArgs e)
        {
            TBar2_MouseUp(null, null);
        }

        private void TBar2_MouseDown(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar2 = false;
        }

        private void TBar2_MouseMove(object sender, MouseEventArgs e)
        {
            // The label shows ten times the slider value, so 12 shows "120 Hz".
            BP01V.Text = (TBar2.Value * 10).ToString() + " Hz";
        }

        private void TBar2_MouseUp(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar2 = true;

            // The raw slider value is sent, not the Hz shown: 12 sends "BP01012;".
            P0WriteToSerial("BP01" + TBar2.Value.ToString("d3") + ";");

            BP01V.Text = (TBar2.Value * 10).ToString() + " Hz";
        }
        private void TBar3_KeyDown(object sender, KeyEventArgs e)
        {
            Gl.InActiveTBar3 = false;
        }

        /// <summary>
        /// Same reuse as TBar1; only TBar3.Value is read.
        /// </summary>
        private void TBar3_KeyUp(object sender, KeyEventArgs e)
        {
            TBar3_MouseUp(null, null);
        }

        private void TBar3_MouseDown(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar3 = false;
        }

        private void TBar3_MouseMove(object sender, MouseEventArgs e)
        {
            // Here the label shows the raw slider value in Hz, with no scaling.
            CO01V.Text = TBar3.Value.ToString() + " Hz";
        }

        private void TBar3_MouseUp(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar3 = true;

            // "d4" pads to four digits: 700 sends "CO010700;".
            P0WriteToSerial("CO01" + TBar3.Value.ToString("d4") + ";");

            CO01V.Text = TBar3.Value.ToString() + " Hz";
        }

        private void TBar4_KeyDown(object sender, KeyEventArgs e)
        {
            Gl.InActiveTBar4 = false;
        }

        /// <summary>
        /// Same reuse as TBar1; only TBar4.Value is read.
        /// </summary>
        private void TBar4_KeyUp(object sender, KeyEventArgs e)
        {
            TBar4_MouseUp(null, null);
        }

        private void TBar4_MouseDown(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar4 = false;
        }

        private void TBar4_MouseMove(object sender, MouseEventArgs e)
        {

            // Value v is labelled as 10v − 250 Hz: 0 shows "-250 Hz", 25 shows "0 Hz" and 30 shows
            // "50 Hz".
            CO03V.Text = ((TBar4.Value * 10) - 250).ToString() + " Hz";
        }

        private void TBar4_MouseUp(object sender, MouseEventArgs e)
        {
            Gl.InActiveTBar4 = true;

            // The slider value 0..50 is sent padded to four digits, so 30 sends "CO030030;".
            P0WriteToSerial("CO03" + TBar4.Value.ToString("d4") + ";");

            // This uses the same formula as the mouse-move handler, so the label after release
            // matches the one shown while dragging.
            CO03V.Text = ((TBar4.Value * 10) - 250).ToString() + " Hz";
        }
    }
}
