using System.Drawing;

namespace LoopControl
{
    /// <summary>
    /// Globals shared by LoopControl and the ButtonForm bar. Values that the ini file holds start
    /// with their defaults here; ReadFromIni overwrites them.
    /// </summary>
    public static class Gl
    {
        // Screen and window geometry
        public static int Screen_Width;
        public static int Screen_Height;
        public static int Screen_Center_X;
        public static int Screen_Center_Y;

        public static int Window_Center_X;
        public static int Window_Center_Y;

        // Centre of the info popups (TuneForm, WaitForm): the screen or this window, see ShowCenter.
        public static int Info_Center_Pos_X;
        public static int Info_Center_Pos_Y;

        // Row 0: main window left, top, width, height. Row 1: button bar left, top.
        public static int[,] WindowXYWH = new int[2, 4];

        // Button bar
        public static bool ButtonFormLock = false;
        public static bool ButtonFormClose = false;
        public static bool ButtonMove = false;
        public static int BPosX;
        public static int BPosY;
        public static int BPosXOffset;
        public static int BPosYOffset;

        // Band buttons: 0 none, 1..9 = 80, 60, 40, 30, 20, 17, 15, 12, 10 m.
        public static int ButtonLastActive = 0;
        public static bool ButtonActive = false;
        public static bool ButtonChanged = false;

        public static bool AutoTuningActive = false;
        public static bool AutoTuningOnHold = false;

        // true = FT8 (WSJT-X/JTDX), false = VarAC
        public static bool FT8orVarAC = true;

        // Band tables in kHz: FT8 dial frequencies, VarAC calling frequencies, and the working set.
        public static string FT8x80 = "3573";
        public static string FT8x60 = "5357";
        public static string FT8x40 = "7074";
        public static string FT8x30 = "10136";
        public static string FT8x20 = "14074";
        public static string FT8x17 = "18100";
        public static string FT8x15 = "21074";
        public static string FT8x12 = "24915";
        public static string FT8x10 = "28074";

        public static string VarACx80 = "3595";
        public static string VarACx60 = "5357";
        public static string VarACx40 = "7105";
        public static string VarACx30 = "10133";
        public static string VarACx20 = "14105";
        public static string VarACx17 = "18107";
        public static string VarACx15 = "21097";
        public static string VarACx12 = "24927";
        public static string VarACx10 = "28147";

        public static string FTx80 = FT8x80;
        public static string FTx60 = FT8x60;
        public static string FTx40 = FT8x40;
        public static string FTx30 = FT8x30;
        public static string FTx20 = FT8x20;
        public static string FTx17 = FT8x17;
        public static string FTx15 = FT8x15;
        public static string FTx12 = FT8x12;
        public static string FTx10 = FT8x10;

        // Last frequency set on the loop, in kHz, shown on the bar.
        public static string ReportFreqStr = "0";

        // Id of the program heard over UDP, or "Not active" / "Not connected".
        public static string SoftwareID = "Not active";

        // Colours
        public static Color MyColor;
        public static Color ROColor = Color.FromArgb(0, 200, 0);
        public static Color BarTuningColor = Color.Green;

        // Tuning monitor
        public static string BarTuningText = " 0 00:00:00.000 ";
        public static bool TuningActive = false;
        public static bool TuningBusy = false;
        public static bool TuningStop = false;
        public static TuneForm Tuning = null;

        public static WaitForm Patience = null;
        public static bool PatienceStop = false;

        // Re-tune steps
        public static bool ReTuneStep1 = false;
        public static bool ReTuneStep2 = false;
        public static bool ReTuneLock = false;

        // Transmit state reported by WSJT-X/JTDX
        public static bool TxEnabled = false;
        public static bool TxRunning = false;

        // UDP address and port that WSJT-X/JTDX sends to (unicast or multicast).
        public static string RWM1_IP = "127.0.0.1";
        public static int RW1_Port = 2237;
    }
}
