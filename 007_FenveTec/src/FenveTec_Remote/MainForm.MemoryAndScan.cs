using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Threading;
using FenveTec;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The CAT queries whose answers make a memory row: slot of MemStorage and the query. The
        /// radio answers each with the set command that puts it back ("FA;" gives "FA145500000;"),
        /// so a stored row is sent back as it is. Slot 1 RX (VFO-A), 2 TX (VFO-B), 3 mode, 19 split
        /// (FT0 simplex, FT1 split), 34 repeater shift (OS00 off, OS01 plus, OS02 minus).
        /// </summary>
        private static readonly object[,] MemoryRowQueries = new object[,]
        {
            {1, "FA;", "FA"},
            {2, "FB;", "FB"},
            {3, "MD0;", "MD"},
            {19, "FT;", "FT"},
            {34, "OS0;", "OS"}
        };

        /// <summary>
        /// The CAT queries whose answers make one memory channel of the radio in MemChannels.
        /// </summary>
        private static readonly string[] MemoryChannelQueries = new string[] { "FA;", "MD0;", "OS0;", "CT0;" };

        #region Memory grid requests (served by FastTimer)
        /// <summary>
        /// Puts memory row Index on the radio: every CAT set command the row holds, in slot order,
        /// as one write. BY; follows, so the scan sees the busy state of the new channel.
        /// </summary>
        private void UploadSettings(int Index)
        {
            string CatCommands = "";

            for (int Slot = 1; Slot < 51; Slot++)
            {
                if (!string.IsNullOrEmpty(Gl.MemStorage[Index, Slot]))
                {
                    CatCommands += Gl.MemStorage[Index, Slot];
                }
            }

            if (CatCommands.Length > 0)
            {
                P0WriteToSerial(CatCommands + "BY;");
            }
        }

        /// <summary>
        /// Fast scan: only the mode and the RX frequency of memory row Index, then BY;.
        /// </summary>
        private void FastUploadSettings(int Index)
        {
            if (!string.IsNullOrEmpty(Gl.MemStorage[Index, 1]))
            {
                P0WriteToSerial(Gl.MemStorage[Index, 3] + Gl.MemStorage[Index, 1] + "BY;");
            }
        }

        /// <summary>
        /// Learn: reads the radio's current settings into memory row Index. The name (slot 52) and
        /// the scan mark (slot 51) are written by the grid itself.
        /// </summary>
        private void DownloadSettings(int Index)
        {
            for (int Row = 0; Row < MemoryRowQueries.GetLength(0); Row++)
            {
                Gl.MemStorage[Index, (int)MemoryRowQueries[Row, 0]] = WriteToReadFromSerial((string)MemoryRowQueries[Row, 1], 10, 5, 10,
                    (string)MemoryRowQueries[Row, 2]);
            }
        }
        #endregion

        #region Range scan requests (served by FastTimer)
        /// <summary>
        /// Loads range line Index on the radio: its mode and its start frequency.
        /// </summary>
        private void RangeScanUploadSettings(int Index)
        {
            P0WriteToSerial(Gl.RangeScanStorage[Index, 3] + Gl.RangeScanStorage[Index, 1]);
        }

        /// <summary>
        /// Learn Start: the radio's current frequency and mode become the start of range line Index.
        /// </summary>
        private void RangeScanLearnStart(int Index)
        {
            Gl.RangeScanStorage[Index, 1] = WriteToReadFromSerial("FA;", 10, 5, 10, "FA");
            Gl.RangeScanStorage[Index, 3] = WriteToReadFromSerial("MD0;", 10, 5, 10, "MD");
        }

        /// <summary>
        /// Learn End: the radio's current frequency and mode become the end of range line Index.
        /// </summary>
        private void RangeScanLearnEnd(int Index)
        {
            Gl.RangeScanStorage[Index, 52] = WriteToReadFromSerial("FA;", 10, 5, 10, "FA");
            Gl.RangeScanStorage[Index, 3] = WriteToReadFromSerial("MD0;", 10, 5, 10, "MD");
        }

        /// <summary>
        /// The next step of a running range scan: NewFreq on VFO-A, then BY; so the range grid
        /// sees whether this frequency is busy. The grid's "Keep scanning" toggle raises the same
        /// request; with no scan running nothing is sent.
        /// </summary>
        private void RangeScanScanning()
        {
            if (Gl.RangeScanRunning)
            {
                P0WriteToSerial("FA" + Gl.NewFreq.ToString("d9") + ";BY;");
            }
        }
        #endregion

        #region Info polling and pauses
        /// <summary>
        /// Stops the info polling (UpdateTimer).
        /// </summary>
        private void StopDataScan()
        {
            UpdateTimer.Stop();
        }

        /// <summary>
        /// Starts the info polling (UpdateTimer).
        /// </summary>
        private void StartDataScan()
        {
            UpdateTimer.Start();
        }

        /// <summary>
        /// Pauses the info polling while the SoftWheel is held, so the polled VFO-A does not move
        /// the wheel back. ManualPrevious keeps whether the polling ran.
        /// </summary>
        private void StartManualInfoPause()
        {
            if (!Gl.ManualInfo)
            {
                Gl.ManualInfo = true;
                PauseCATButton.FlatAppearance.BorderColor = Color.Green;
                Gl.ManualPrevious = UpdateTimer.Enabled;
                StopDataScan();
            }
        }

        /// <summary>
        /// Ends the manual pause; the polling runs again if it ran before.
        /// </summary>
        private void StopManualInfoPause()
        {
            if (Gl.ManualInfo)
            {
                Gl.ManualInfo = false;
                PauseCATButton.FlatAppearance.BorderColor = Color.Black;

                if (Gl.ManualPrevious)
                {
                    StartDataScan();
                }
            }
        }

        /// <summary>
        /// Ends an automatic pause of the info polling; the polling runs again if it ran before.
        /// </summary>
        private void StopAutoInfoPause()
        {
            if (Gl.AutoInfo)
            {
                Gl.AutoInfo = false;

                if (Gl.AutoPrevious)
                {
                    StartDataScan();
                }
            }
        }
        #endregion

        #region Scan, CAT pause, exit and VFO/Memory
        /// <summary>
        /// Starts the radio's own scan up (SC1) or down (SC2), and asks for the scan state again.
        /// </summary>
        private void ScanUpButton_Click(object sender, EventArgs e)
        {
            P0WriteToSerial("SC1;SC;");
        }

        private void ScanDownButton_Click(object sender, EventArgs e)
        {
            P0WriteToSerial("SC2;SC;");
        }

        /// <summary>
        /// Pauses the info polling (the manual pause), and resumes it at the next click. A green
        /// border marks the pause.
        /// </summary>
        private void PauseCATButton_Click(object sender, EventArgs e)
        {
            if (Gl.ManualInfo) StopManualInfoPause();
            else StartManualInfoPause();
        }

        /// <summary>
        /// Closes the program, as the window's close button does.
        /// </summary>
        private void OffExitbutton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stops the radio's own scan (SC0) when the radio reported it running, and asks for the
        /// scan state again.
        /// </summary>
        private void ScanOffButton_Click(object sender, EventArgs e)
        {
            if (Gl.SC_Active[0] != 0)
            {
                P0WriteToSerial("SC0;SC;");
            }
        }

        /// <summary>
        /// Switches the radio between VFO and memory mode (VM). A green border marks memory mode.
        /// </summary>
        private void VMButton_Click(object sender, EventArgs e)
        {
            P0WriteToSerial("VM;");

            if (VMButton.FlatAppearance.BorderColor == Color.Green)
            {
                VMButton.FlatAppearance.BorderColor = Color.Black;
            }
            else
            {
                VMButton.FlatAppearance.BorderColor = Color.Green;
            }
        }
        #endregion

        #region Read and write all memories and menu items
        /// <summary>
        /// Reads every memory channel of the radio into MemChannels: each channel is recalled (MC)
        /// and its frequency, mode, shift and tone mode are read. The radio goes back to
        /// ActiveMemory afterwards (RestoreDataActivity).
        /// </summary>
        private void ReadallMemories_Click(object sender, EventArgs e)
        {
            if (Gl.P0SerialStarted || Gl.NetworkStarted)
            {
                DisableDataActivity(1);
                Refresh();

                for (int Channel = 1; Channel < Gl.MemChannels.Length; Channel++)
                {
                    P0WriteToSerial("MC" + Channel.ToString("d3") + ";");
                    Gl.MemChannels[Channel] = "";

                    foreach (string Query in MemoryChannelQueries)
                    {
                        Gl.MemChannels[Channel] += WriteToReadFromSerial(Query, 10, 5, 10, Query.Substring(0, 2));
                    }
                }

                RestoreDataActivity(1);
            }
        }

        /// <summary>
        /// Writes MemChannels back to the radio: each channel read before is recalled (MC) and
        /// gets its settings again.
        /// </summary>
        private void WriteallMemoryFields_Click(object sender, EventArgs e)
        {
            if (Gl.P0SerialStarted || Gl.NetworkStarted)
            {
                DisableDataActivity(2);
                Refresh();

                for (int Channel = 1; Channel < Gl.MemChannels.Length; Channel++)
                {
                    if (!string.IsNullOrEmpty(Gl.MemChannels[Channel]))
                    {
                        P0WriteToSerial("MC" + Channel.ToString("d3") + ";" + Gl.MemChannels[Channel]);
                    }
                }

                RestoreDataActivity(2);
            }
        }

        /// <summary>
        /// Reads the radio's menu items EX001 to EX153 into ConBackup (indexed by menu number).
        /// </summary>
        private void ReadMenuItems_Click(object sender, EventArgs e)
        {
            if (Gl.P0SerialStarted || Gl.NetworkStarted)
            {
                DisableDataActivity(1);
                Refresh();

                for (int Item = 1; Item < Gl.ConBackup.Length; Item++)
                {
                    Gl.ConBackup[Item] = WriteToReadFromSerial("EX" + Item.ToString("d3") + ";", 10, 5, 10, "EX" + Item.ToString("d3"));
                }

                RestoreDataActivity(1);
            }
        }

        /// <summary>
        /// Writes the menu items kept in ConBackup back to the radio.
        /// </summary>
        private void WriteMenuItems_Click(object sender, EventArgs e)
        {
            if (Gl.P0SerialStarted || Gl.NetworkStarted)
            {
                DisableDataActivity(2);
                Refresh();

                for (int Item = 1; Item < Gl.ConBackup.Length; Item++)
                {
                    if (!string.IsNullOrEmpty(Gl.ConBackup[Item]))
                    {
                        P0WriteToSerial(Gl.ConBackup[Item]);
                    }
                }

                RestoreDataActivity(2);
            }
        }

        /// <summary>
        /// A memory or range-scan grid has closed: the buttons its opening disabled work again.
        /// </summary>
        private void ScanGrid_FormClosed(object sender, FormClosedEventArgs e)
        {
            WriteallMemoryFields.Enabled = true;                       // enable Write Memory Field Button.

            ReadallMemories.Enabled = true;                            // enable Read All Memories.

            WriteMenuItems.Enabled = true;                             // enable Write Menu items.

            ReadMenuItems.Enabled = true;                              // enable Read Menu items.

            ScanUpButton.Enabled = true;                               // enable Up-Scan.

            ScanDownButton.Enabled = true;                             // enable Down-Scan.

            RangeScanButton.Enabled = true;                            // enable Range Scan button.

            MemoryUpdateButton.Enabled = true;                         // enable Memory Update button from Memory Grid.

            RunScriptButton.Enabled = true;                            // enable Script button.
        }
        #endregion
    }
}
