using System;
using System.Windows.Forms;
using SharedMemory;
using System.Threading;

namespace FenveTec_Remote
{
    public partial class MainForm : Form
    {
        #region Event-Handling Shared memory with FenveTec_Audio
        /// <summary>
        /// One-shot writer of this side's state to the shared int array "RemoteArray" (1000
        /// slots), which FenveTec_Audio polls every 50 ms. Slots 0-3 hold MOX, BK-IN, VOX and
        /// remote-audio as 1 or 0, slot 4 = 1 asks FenveTec_Audio to close, slots 5 and 6 turn its
        /// TX and RX redirection on (1) or off (0). Slot 8 holds the length of the folder whose
        /// "Audio" subfolder holds the voice files, slots 10 onward one character code each, and
        /// slot 9 is the handshake flag. KeyerForm's switches, a change of the radio's TX state and
        /// the close start it; it stops itself on its first tick.
        /// </summary>
        private void IPCWrite_Tick(object sender, EventArgs e)
        {
            IPCWrite.Stop();
            try
            {
                using (var RemoteArray = new SharedArray<int>("RemoteArray", 1000))
                {
                    if (Gl.MOX_On_Off)
                        RemoteArray[0] = 1;
                    else
                        RemoteArray[0] = 0;

                    if (Gl.BKIN_On_Off)
                        RemoteArray[1] = 1;
                    else
                        RemoteArray[1] = 0;

                    if (Gl.VOX_On_Off)
                        RemoteArray[2] = 1;
                    else
                        RemoteArray[2] = 0;

                    if (Gl.REMAUD_On_Off)
                        RemoteArray[3] = 1;
                    else
                        RemoteArray[3] = 0;

                    // Set by MainForm_FormClosing when the settings say FenveTec_Audio closes with
                    // this program.
                    if (Gl.AppShutdown)
                        RemoteArray[4] = 1;
                    else
                        RemoteArray[4] = 0;

                    // While Rem-Audio is on, the audio goes to the transceiver (TX redirect) while
                    // it transmits and comes from it (RX redirect) while it receives.
                    if (Gl.REMAUD_On_Off && Gl.TXActive)
                        RemoteArray[5] = 1;
                    else
                        RemoteArray[5] = 0;

                    if (Gl.REMAUD_On_Off && !Gl.TXActive)
                        RemoteArray[6] = 1;
                    else
                        RemoteArray[6] = 0;

                    // The folder ends with its separator, as FenveTec_Audio appends "Audio" to it.
                    // It is copied only when its length is under 900, inside the 1000 slots.
                    RemoteArray[8] = Gl.AppPath.Length;

                    if (RemoteArray[8] < 900)
                    {
                        for (int a = 0; a < RemoteArray[8]; a++)
                        {
                            RemoteArray[a + 10] = System.Text.Encoding.ASCII.GetBytes(Gl.AppPath.Substring(a, 1))[0];
                        }
                    }

                    // Slot 9 is set to 9 only after all data slots are filled. FenveTec_Audio
                    // answers 8; the loop polls every 5 ms, at most 20 times, and a write that is
                    // not answered is counted in IPCFail. IPCReq counts every finished write.
                    RemoteArray[9] = 9;

                    Gl.IPCWriteCount = 0;
                    while (RemoteArray[9] == 9 && Gl.IPCWriteCount < 20)
                    {
                        Thread.Sleep(5);
                        Gl.IPCWriteCount++;
                    }

                    if (Gl.IPCWriteCount > 19)
                        Gl.IPCFail++;

                    Gl.IPCReq++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every 50 ms: KeyerForm's switch requests are served, then the shared array
        /// "AudioArray" is read. FenveTec_Audio creates it only for the moment of a write, so
        /// opening it by name throws while there is none, and the empty catch makes the tick a
        /// no-op.
        /// </summary>
        private void IPCRead_Tick(object sender, EventArgs e)
        {
            KeyerSwitchRequests();

            try
            {
                using (var Accessor = new SharedArray<int>("AudioArray"))
                {
                    // A frame is taken only while slot 9 holds 9: FenveTec_Audio's four switches
                    // in slots 0-3 become the states KeyerForm shows. Writing 8 acknowledges it.
                    if (Accessor[9] == 9)
                    {
                        Gl.MOX_On_Off = Accessor[0] == 1;
                        Gl.BKIN_On_Off = Accessor[1] == 1;
                        Gl.VOX_On_Off = Accessor[2] == 1;
                        Gl.REMAUD_On_Off = Accessor[3] == 1;

                        Accessor[9] = 8;
                        Gl.IPCCnt++;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyerForm's MOX, VOX, BK-IN and Rem-Audio buttons only raise a request (its border
        /// already shows the new state). Each request is cleared, the switch toggled, sent to the
        /// transceiver where it has a CAT command, and the new state written to FenveTec_Audio.
        /// </summary>
        private void KeyerSwitchRequests()
        {
            if (Gl.MOX_Active)
            {
                Gl.MOX_Active = false;
                Gl.MOX_On_Off = !Gl.MOX_On_Off;
                if (Gl.MOX_On_Off) P0WriteToSerial("MX1;");
                else P0WriteToSerial("MX0;");
                IPCWrite.Start();
            }

            if (Gl.VOX_Active)
            {
                Gl.VOX_Active = false;
                Gl.VOX_On_Off = !Gl.VOX_On_Off;
                if (Gl.VOX_On_Off) P0WriteToSerial("VX1;");
                else P0WriteToSerial("VX0;");
                IPCWrite.Start();
            }

            if (Gl.BKIN_Active)
            {
                Gl.BKIN_Active = false;
                Gl.BKIN_On_Off = !Gl.BKIN_On_Off;
                if (Gl.BKIN_On_Off) P0WriteToSerial("BI1;");
                else P0WriteToSerial("BI0;");
                IPCWrite.Start();
            }

            if (Gl.REMAUD_Active)
            {
                Gl.REMAUD_Active = false;
                Gl.REMAUD_On_Off = !Gl.REMAUD_On_Off;
                IPCWrite.Start();
            }
        }
        #endregion

        #region Event-Handling Shared memory with RemoteAudio
        /// <summary>
        /// One-shot writer of the shared int array "RXLEDArray", which RemoteAudio polls every 40
        /// ms: slot 0 = 1 while the transceiver is busy (squelch open), slot 1 = 1 asks RemoteAudio
        /// to close, slot 2 = 2 marks new data and RemoteAudio answers 1. A change of the busy
        /// state and the close start it.
        /// </summary>
        private void RXLEDWrite_Tick(object sender, EventArgs e)
        {
            RXLEDWrite.Stop();
            try
            {
                using (var LEDArray = new SharedArray<int>("RXLEDArray", 3))
                {
                    if (Gl.ScanBusyFound)
                        LEDArray[0] = 1;
                    else
                        LEDArray[0] = 0;

                    // Set by MainForm_FormClosing when the settings say RemoteAudio closes with
                    // this program.
                    if (Gl.RemAudioShut)
                        LEDArray[1] = 1;
                    else
                        LEDArray[1] = 0;

                    // Written last; polled every 5 ms, at most 20 times, for RemoteAudio's 1.
                    LEDArray[2] = 2;

                    Gl.RXLEDWriteCount = 0;
                    while (LEDArray[2] == 2 && Gl.RXLEDWriteCount < 20)
                    {
                        Thread.Sleep(5);
                        Gl.RXLEDWriteCount++;
                    }

                    if (Gl.RXLEDWriteCount > 19)
                        Gl.RXLED_Fail++;

                    Gl.RXLED_Req++;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One-shot writer of the shared int array "TXLEDArray": slot 0 = 1 while the transceiver
        /// transmits (RemoteAudio unmutes its input), else 0 (it mutes); slot 2 as in "RXLEDArray".
        /// A change of the TX state and the close start it.
        /// </summary>
        private void TXLEDWrite_Tick(object sender, EventArgs e)
        {
            TXLEDWrite.Stop();
            try
            {
                using (var LEDArray = new SharedArray<int>("TXLEDArray", 3))
                {
                    if (Gl.TXActive)
                        LEDArray[0] = 1;
                    else
                        LEDArray[0] = 0;

                    LEDArray[2] = 2;

                    Gl.TXLEDWriteCount = 0;
                    while (LEDArray[2] == 2 && Gl.TXLEDWriteCount < 20)
                    {
                        Thread.Sleep(5);
                        Gl.TXLEDWriteCount++;
                    }

                    if (Gl.TXLEDWriteCount > 19)
                        Gl.TXLED_Fail++;

                    Gl.TXLED_Req++;
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
