/*
 * Holds the program's shared state as public static members of AppGlobals. These include named
 * log4net loggers, stopwatches and time fields, file paths, configuration strings, serial and
 * network settings, and request and completion flags for memory and range work. There are also
 * fixed lookup tables for tuning steps, modes, bands, widths, CTCSS tones, DCS codes and extended
 * menu entries. Nothing is per instance, so every reader and writer in the process sees one copy
 * of each value, and static initializers fill the defaults and tables before any member is first
 * used. The one method, FreqStr, turns an integer frequency into a dotted display string and
 * leaves its raw digits in the shared ConvertFreq field.
 */
using System;
using System.Diagnostics;

namespace FenveTec_Remote
{
	partial class AppGlobals
	{
		//
		// These are used by log4net to log different components of this program
		// 
		public readonly static log4net.ILog Program = log4net.LogManager.GetLogger("RemoteProgramLogger");
		/// <summary>
		/// Each logger is fetched by its name string, and that name is the key a log4net
		/// configuration uses to give it levels and appenders. The three serial loggers keep
		/// traffic for P0, P1 and P2 apart. Being readonly static, they are set once during type
		/// initialization and cannot be reassigned later.
		/// </summary>
		public readonly static log4net.ILog SerialP0Port = log4net.LogManager.GetLogger("SerialP0Logger");
		public readonly static log4net.ILog SerialP1Port = log4net.LogManager.GetLogger("SerialP1Logger");
		public readonly static log4net.ILog SerialP2Port = log4net.LogManager.GetLogger("SerialP2Logger");
		/// <summary>
		/// Range scanning and memory scanning each get their own named logger, so their output can
		/// be raised, lowered or routed in the log4net configuration without touching the program
		/// or serial loggers.
		/// </summary>
		public readonly static log4net.ILog RangeScanner = log4net.LogManager.GetLogger("RangeScannerLogger");
		public readonly static log4net.ILog MemoryScanner = log4net.LogManager.GetLogger("MemoryScannerLogger");
		//
		public static Stopwatch Watch1 = new System.Diagnostics.Stopwatch();
		/// <summary>
		/// The Stopwatch constructor leaves each watch stopped with zero elapsed time, so Elapsed
		/// reads zero until some code calls Start or Restart. Unlike the loggers, these fields are
		/// not readonly and can be replaced with a new instance.
		/// </summary>
		public static Stopwatch Watch2 = new System.Diagnostics.Stopwatch();
		public static Stopwatch Watch3 = new System.Diagnostics.Stopwatch();
		public static Stopwatch Watch4 = new System.Diagnostics.Stopwatch();
		public static Stopwatch Watch5 = new System.Diagnostics.Stopwatch();
		public static Stopwatch Watch6 = new System.Diagnostics.Stopwatch();
		public static Stopwatch WatchDelay2 = new System.Diagnostics.Stopwatch();
		public static Stopwatch WatchDelay4 = new System.Diagnostics.Stopwatch();
		/// <summary>
		/// The screen size and center start at 0 until something assigns them, so any layout
		/// arithmetic done before that works with a zero-size screen.
		/// </summary>
		public static int Screen_Width;
		public static int Screen_Height;
		public static int Screen_Center_X;
		public static int Screen_Center_Y;
		/// <summary>
		/// DateTime fields here default to DateTime.MinValue and TimeSpan fields to TimeSpan.Zero
		/// until assigned.
		/// </summary>
		public static DateTime GeneralSTime;
		public static DateTime GeneralETime;
		public static TimeSpan span;
		/// <summary>
		/// The TX and MOX count-down spans and times start at TimeSpan.Zero and DateTime.MinValue.
		/// The matching MOXTimeoutValue and TXTimeoutValue ints further down start at 0.
		/// </summary>
		public static TimeSpan TXCountDownSpan;
		public static TimeSpan MOXCountDownSpan;
		public static DateTime TXCountDownTime;
		public static DateTime MOXCountDownTime;
		/// <summary>
		/// PastTime1 to PastTime6 share the numbering of Watch1 to Watch6, and PastTimeDelay2 and
		/// PastTimeDelay4 share that of WatchDelay2 and WatchDelay4. Each starts at TimeSpan.Zero.
		/// </summary>
		public static TimeSpan PastTime1;
		public static TimeSpan PastTime2;
		public static TimeSpan PastTime3;
		public static TimeSpan PastTime4;
		public static TimeSpan PastTime5;
		public static TimeSpan PastTime6;
		public static TimeSpan PastTimeDelay2;
		public static TimeSpan PastTimeDelay4;
		/// <summary>
		/// AppPath and TmpPath start as empty strings, while every save and load path after them
		/// starts null. Code that joins or tests these paths must allow for both cases.
		/// </summary>
		public static string AppPath = "";
		public static string TmpPath = "";
		/// <summary>
		/// Saving and loading keep separate paths for each kind of file: menu, memory, receive
		/// buffer, transmit buffer, ini and script. The last place used for saving need not match
		/// the last place used for loading.
		/// </summary>
		public static string SaveMenuToFilePath;
		public static string LoadMenuFromFilePath;
		public static string SaveMemoryToFilePath;
		public static string LoadMemoryFromFilePath;
		public static string SaveRcvBufToFilePath;
		public static string LoadRcvBufFromFilePath;
		public static string SaveTrsBufToFilePath;
		public static string LoadTrsBufFromFilePath;
		public static string SaveIniToFilePath;
		public static string LoadIniFromFilePath;
		public static string SaveScriptToFilePath;
		public static string LoadScriptFromFilePath;
		public static string SavePath3;
		public static string LoadPath3;
		public static string SavePath2;
		public static string LoadPath2;
		public static string SavePath1;
		public static string LoadPath1;
		public static string SparePath;
		public static string AudioPath;
		public static string RemotePath;
		/// <summary>
		/// AppShutdown starts false. As a public static bool it can be read or set from any thread
		/// or form.
		/// </summary>
		public static bool AppShutdown = false;
		/// <summary>
		/// AcceptCode through RemAudioShutdown are strings, not bools, so their settings are
		/// whatever text is stored in them. They start null. RemAudioShut is the only real bool in
		/// this group.
		/// </summary>
		public static string AcceptCode;
		public static string AutoConnectP0;
		public static string AutoConnectP1;
		public static string AutoConnectP2;
		public static string AutoRecieve;
		public static string AutoTransmit;
		public static string AutoMemory;
		public static string AudioShutdown;
		public static string AutoRemAudio;
		public static string RemAudioShutdown;
		public static bool RemAudioShut = false;
		/// <summary>
		/// Both timeout values start at 0 and stay there until assigned.
		/// </summary>
		public static int MOXTimeoutValue;
		public static int TXTimeoutValue;
		public static string ShowLocalTime;
		public static string ShowUtcTime;
		public static string ShowScriptList;
		public static string ConfigSpare8;
		public static string ConfigSpare7;
		public static string ConfigSpare6;
		public static string ConfigSpare5;
		public static string ConfigSpare4;
		public static string ConfigSpare3;
		public static string ConfigSpare2;
		public static string ConfigSpare1;
		public static string TopOrBackRangeScan;
		public static string TopOrBackMemoryScan;
		public static bool DaltezoRunning = false;
		public static bool AudioRunning = false;
		public static bool TXActive = false;
		/// <summary>
		/// SkipAudioLevelDouble and SkipAudioLevelInt both start at 0. The M-prefixed and
		/// R-prefixed groups that follow are two separate sets with identical defaults: divider
		/// 0.3, squelch level 25 and scan time level 10. A change to one set does not reach the
		/// other.
		/// </summary>
		public static double SkipAudioLevelDouble = 0;
		public static int SkipAudioLevelInt = 0;
		public static double MSkipAudioLevelDivider = 0.3;
		public static int MSkipSquelchLevel = 25;
		public static int MScanTimeLevel = 10;
		public static double RSkipAudioLevelDivider = 0.3;
		public static int RSkipSquelchLevel = 25;
		public static int RScanTimeLevel = 10;
		/// <summary>
		/// RemoteSound holds the text "0", not a number, so any comparison against it is a string
		/// comparison.
		/// </summary>
		public static string RemoteSound = "0";
		/// <summary>
		/// RXClar, ClarSetValue and TXClar are declared in one statement and all start at 0.
		/// </summary>
		public static int RXClar, ClarSetValue, TXClar;
		/// <summary>
		/// FreqStr overwrites ConvertFreq on every call, so after a call it holds the plain digits
		/// of the last value formatted, not the dotted result.
		/// </summary>
		public static string ConvertFreq = "";
		/// <summary>
		/// The RX and TX line counters for each of the three ports are long, which leaves room far
		/// beyond int's limit of 2,147,483,647 in long-running sessions.
		/// </summary>
		public static long P0RXLineCnt = 0;
		public static long P0TXLineCnt = 0;
		public static long P1RXLineCnt = 0;
		public static long P1TXLineCnt = 0;
		public static long P2RXLineCnt = 0;
		public static long P2TXLineCnt = 0;
		/// <summary>
		/// WindowXYWH is 30 rows by 4 columns with every cell 0 at start. Valid indexes are 0 to 29
		/// for the row and 0 to 3 for the column.
		/// </summary>
		public static int[,] WindowXYWH = new int[30, 4];
		/// <summary>
		/// MemChannels, CTCMemIndex and DCSMemIndex each have 101 slots, indexes 0 to 100. Every
		/// slot starts null, so string work on a slot that was never filled needs a null check
		/// first.
		/// </summary>
		public static string[] MemChannels = new string[101];
		public static string[] CTCMemIndex = new string[101];
		public static string[] DCSMemIndex = new string[101];
		/// <summary>
		/// Serial settings are stored as strings. "One", "None" and "RequestToSend" match member
		/// names of the System.IO.Ports StopBits, Parity and Handshake enums, so Enum.Parse can
		/// turn them into those types. All three ports default to 9600 and 8 data bits, each on its
		/// own COM name.
		/// </summary>
		public static string P0SerialPortName = "COM1";
		public static string P0SerialBoudRate = "9600";
		public static string P0SerialDataBits = "8";
		public static string P0SerialStopBits = "One";
		public static string P0SerialParity = "None";
		/// <summary>
		/// Only P0 defaults to RequestToSend handshaking with DTR "On". P1 and P2 default to "None"
		/// and "Off".
		/// </summary>
		public static string P0SerialHandshake = "RequestToSend";
		public static string P0SerialDtrEnable = "On";
		public static string P1SerialPortName = "COM2";
		public static string P1SerialBoudRate = "9600";
		public static string P1SerialDataBits = "8";
		public static string P1SerialStopBits = "One";
		public static string P1SerialParity = "None";
		public static string P1SerialHandshake = "None";
		public static string P1SerialDtrEnable = "Off";
		public static string P2SerialPortName = "COM3";
		public static string P2SerialBoudRate = "9600";
		public static string P2SerialDataBits = "8";
		public static string P2SerialStopBits = "One";
		public static string P2SerialParity = "None";
		public static string P2SerialHandshake = "None";
		public static string P2SerialDtrEnable = "Off";
		/// <summary>
		/// The network addresses and ports start as empty strings, and the ports are kept as text
		/// rather than numbers.
		/// </summary>
		public static string LocalIP = "";
		public static string LocalPort = "";
		public static string RemoteIP = "";
		public static string RemotePort = "";
		/// <summary>
		/// Every link-in-use flag starts false, so no network or serial link counts as in use until
		/// something sets it.
		/// </summary>
		public static bool UDPUsed = false;
		public static bool TCPIPUsed = false;
		public static bool P0SerialUsed = false;
		public static bool P1SerialUsed = false;
		public static bool P2SerialUsed = false;
		public static bool P1Holding = false;
		public static bool P2Holding = false;
		public static bool P1TuningActive = false;
		public static bool P2TuningActive = false;
		/// <summary>
		/// ScanStopped starts true while every other scan flag in this group starts false, so the
		/// initial state is stopped with nothing found.
		/// </summary>
		public static bool ScanStopped = true;
		public static bool FastScanFlag = false;
		public static bool RangeScanFlag = false;
		public static int ScanPointer = 0;
		public static bool ScanFound = false;
		public static bool FastScanFound = false;
		public static bool RangeScanFound = false;
		public static bool FastRangeScanFound = false;
		public static int FastRangeScanCounter = 0;
		public static int CurrentLineUsed = 0;
		public static bool ScanBusyFound = false;
		/// <summary>
		/// The IPC and LED request, failure and write counters are plain ints starting at 0.
		/// IPCLast starts false.
		/// </summary>
		public static int IPCCnt = 0;
		public static int IPCReq = 0;
		public static int IPCFail = 0;
		public static int IPCWriteCount = 0;
		public static bool IPCLast = false;
		public static int RXLEDWriteCount = 0;
		public static int RXLED_Req = 0;
		public static int RXLED_Fail = 0;
		public static int TXLEDWriteCount = 0;
		public static int TXLED_Req = 0;
		public static int TXLED_Fail = 0;
		/// <summary>
		/// The suffixes of Shift080 to Shift083 are the same numbers as ExtendedMenuTable entries
		/// "080" to "083". All four start at 0.
		/// </summary>
		public static int Shift080 = 0;
		public static int Shift081 = 0;
		public static int Shift082 = 0;
		public static int Shift083 = 0;
		public static int ShiftFreqBand = 0;
		/// <summary>
		/// VFOAFrequency and VFOBFrequency are int, whose limit of 2,147,483,647 is well above the
		/// highest band limit in BandSelect6D, 450000000.
		/// </summary>
		public static int VFOAFrequency = 0;
		public static int VFOBFrequency = 0;
		public static int RemoteMemoryIndex = 0;
		public static int FastRemoteMemoryIndex = 0;
		public static int RemoteCopyToIndex = 0;
		public static int RemoteCopyRowIndex = 0;
		public static int RemoteCopyFromIndex = 0;
		/// <summary>
		/// Each remote memory request flag has a matching Done flag, for load, fast load, save,
		/// save name, clear and scan. All of them, and RemoteMemoryScanReady, start false.
		/// </summary>
		public static bool RemoteMemoryLoad = false;
		public static bool RemoteMemoryLoadDone = false;
		public static bool FastRemoteMemoryLoad = false;
		public static bool FastRemoteMemoryLoadDone = false;
		public static bool RemoteMemorySave = false;
		public static bool RemoteMemorySaveDone = false;
		public static bool RemoteMemorySaveName = false;
		public static bool RemoteMemorySaveNameDone = false;
		public static bool RemoteMemoryClear = false;
		public static bool RemoteMemoryClearDone = false;
		public static bool RemoteMemoryScan = false;
		public static bool RemoteMemoryScanDone = false;
		public static bool RemoteMemoryScanReady = false;
		public static int ModeSelected = 0;
		public static string P1;
		public static string P2;
		public static int Pos;
		/// <summary>
		/// LeftDiff and RightDiff are doubles starting at 0. The string fields after them start
		/// null.
		/// </summary>
		public static double LeftDiff;
		public static double RightDiff;
		public static string TempUp;
		public static string TempDown;
		public static string TempStr;
		public static string Temp0Str;
		public static string Temp1Str;
		public static string VFOLeftStr;
		public static string TextOut;
		/// <summary>
		/// LastPwr and LastMode each sit beside a bool saved flag. The strings start null and the
		/// flags start false.
		/// </summary>
		public static string LastPwr;
		public static bool LastPwrSaved;
		public static string LastMode;
		public static bool LastModeSaved;
		public static bool RemoteTuneUp;
		public static string TimerOut;
		public static string LoopCommand;
		public static bool ActiveMemoryLoad;
		/// <summary>
		/// MClearFlag starts true, unlike the other M-prefixed flags, which start false; RClearFlag
		/// further down follows the same pattern for the R-prefixed flags.
		/// </summary>
		public static bool MClearFlag = true;
		public static bool MSkipAudioFlag = false;
		public static bool MSkipSquelchFlag = false;
		public static bool MScanTimeFlag = false;
		public static int RangeCopyToIndex = 0;
		public static int RangeCopyRowIndex = 0;
		public static int RangeCopyFromIndex = 0;
		/// <summary>
		/// As with the memory flags, each remote range-scan request flag has a matching Done flag,
		/// and all start false along with the first-scan, first-frequency, forever, single-line and
		/// running flags.
		/// </summary>
		public static int RemoteRangeScanIndex = 0;
		public static bool RemoteRangeScanLoad = false;
		public static bool RemoteRangeScanLoadDone = false;
		public static bool RemoteRangeScanLearnLong = false;
		public static bool RemoteRangeScanLearnLongDone = false;
		public static bool RemoteRangeScanLearnShort = false;
		public static bool RemoteRangeScanLearnShortDone = false;
		public static bool RemoteRangeScanSaveName = false;
		public static bool RemoteRangeScanSaveNameDone = false;
		public static bool RemoteRangeScanClear = false;
		public static bool RemoteRangeScanClearDone = false;
		public static bool RemoteRangeScanScan = false;
		public static bool RemoteRangeScanScanDone = false;
		public static bool RangeScanFirstScan = false;
		public static bool RangeScanFirstFreq = false;
		public static bool RangeScanForever = false;
		public static bool RangeScanSingleLine = false;
		public static bool RangeScanRunning = false;
		public static int RangeScanAllLoop = 0;
		/// <summary>
		/// Every cell of these arrays starts null, and their sizes fix the highest valid index.
		/// MemBackup goes up to [117, 24], ConBackup to [153], MemStorage to [1000, 52] and
		/// RangeScanStorage to [24, 54]. ConBackup has one slot more than ExtendedMenuTable has
		/// rows.
		/// </summary>
		public static string[,] MemBackup = new string[118, 25];
		public static string[] ConBackup = new string[154];
		public static string[,] MemStorage = new string[1001, 53];
		public static string[,] RangeScanStorage = new string[25, 55];
		public static bool MenuRestart = false;
		/// <summary>
		/// The network link and each serial port have Started, Active and Stopped flags, and each
		/// serial port also has a Lock flag. All of them start false.
		/// </summary>
		public static bool NetworkStarted = false;
		public static bool NetworkActive = false;
		public static bool NetworkStopped = false;
		public static bool P0SerialStarted = false;
		public static bool P0SerialActive = false;
		public static bool P0SerialStopped = false;
		public static bool P0SerialLock = false;
		public static bool P1SerialStarted = false;
		public static bool P1SerialActive = false;
		public static bool P1SerialStopped = false;
		public static bool P1SerialLock = false;
		public static bool P2SerialStarted = false;
		public static bool P2SerialActive = false;
		public static bool P2SerialStopped = false;
		public static bool P2SerialLock = false;
		/// <summary>
		/// These Lock flags are plain bools that start false, so each one only has meaning through
		/// the code that sets and tests it.
		/// </summary>
		public static bool RemAudioLock = false;
		public static bool RecieveLock = false;
		public static bool TransmitLock = false;
		public static bool MemoryLock = false;
		/// <summary>
		/// MemoryScanStatus and RangeScanStatus start at the same value, 4.
		/// </summary>
		public static int MemoryScanStatus = 4;
		public static bool AutoMemoryLock = false;
		public static bool RangeScanLock = false;
		public static int RangeScanStatus = 4;
		/// <summary>
		/// VFO A and VFO B each have Lock and Close flags for both a view and an edit, and all
		/// start false.
		/// </summary>
		public static bool VFOAViewLock = false;
		public static bool VFOAViewClose = false;
		public static bool VFOBViewLock = false;
		public static bool VFOBViewClose = false;
		public static bool VFOAEditLock = false;
		public static bool VFOAEditClose = false;
		public static bool VFOBEditLock = false;
		public static bool VFOBEditClose = false;
		public static bool SoftWheelLock = false;
		public static bool SoundLock = false;
		public static bool FASkip = false;
		public static bool FBSkip = false;
		public static bool BYSkip = false;
		public static bool BYLast = false;
		/// <summary>
		/// Patience is a FenveTec.WaitForm reference that starts null. It must be assigned before
		/// any member is used through it.
		/// </summary>
		public static FenveTec.WaitForm Patience;
		public static bool PatienceStop = false;
		public static bool SchowConnectOff = false;
		/// <summary>
		/// GUI_Active, TimerStatus and MemoryFound start true. Most other flags in this class start
		/// false.
		/// </summary>
		public static bool GUI_Active = true;
		public static bool TimerStatus = true;
		public static bool MemoryFound = true;
		public static int BlindCount = 0;
		public static int Pos0 = 0;
		public static int Pos1 = 0;
		public static int Pos2 = 0;
		public static int Loop0 = 0;
		public static int Loop1 = 0;
		public static int Loop2 = 0;
		public static int Lines = 0;
		public static int FreqUp = 0;
		public static int FreqDown = 0;
		public static int QuestionCnt = 0;
		public static int cScriptCnt = 0;
		public static int SMeterValue = 0;
		public static int SMeterValueBackup = 0;
		public static bool BandAFit = false;
		public static bool BandBFit = false;
		public static bool RClearFlag = true;
		public static bool RSkipAudioFlag = false;
		public static bool RSkipSquelchFlag = false;
		public static bool RScanTimeFlag = false;
		/// <summary>
		/// BandLow and BandHigh are long, while the band limits in BandSelect6D are nine-digit
		/// strings. Moving a limit from the table into these fields needs a parse, for example
		/// "144000000" becomes 144000000.
		/// </summary>
		public static long BandLow = 0;
		public static long BandHigh = 0;
		/// <summary>
		/// Each of VFO A and VFO B has an edit value, a current value and a load flag. The ints
		/// start at 0 and the flags start false.
		/// </summary>
		public static int FrequencyAEdit = 0;
		public static int FrequencyA = 0;
		public static bool LoadFrequencyA = false;
		public static int FrequencyBEdit = 0;
		public static int FrequencyB = 0;
		public static bool LoadFrequencyB = false;
		public static bool Restart = false;
		public static bool ManualInfo = false;
		public static bool ManualPrevious = false;
		public static bool AutoInfo = false;
		public static bool AutoPrevious = false;
		/// <summary>
		/// Each S-meter band group pairs an int noise value with a double gain value, and all start
		/// at 0. SMeterMode is the exception and starts at 2.
		/// </summary>
		public static int SMeter30MHzAllNoise = 0;
		public static double SMeter30MHzAllGain = 0;
		public static int SMeter50MHzFMNoise = 0;
		public static double SMeter50MHzFMGain = 0;
		public static int SMeter144MHzFMNoise = 0;
		public static double SMeter144MHzFMGain = 0;
		public static int SMeter430MHzFMNoise = 0;
		public static double SMeter430MHzFMGain = 0;
		public static double SMeterReCalc = 0;
		public static int SMeterMode = 2;
		/// <summary>
		/// StartFreq and EndFreq are int but StepFreq is double. In C#, int plus double is a
		/// double, so a stepped value needs an explicit cast to go back into NewFreq.
		/// </summary>
		public static int StartFreq = 0;
		public static double StepFreq = 0;
		public static int EndFreq = 0;
		public static int NewFreq = 0;
		/// <summary>
		/// AMPwrSet is kept as the zero-padded three-character string "005", not as a number.
		/// </summary>
		public static string AMPwrSet = "005";
		/// <summary>
		/// The button and message text fields start empty and the icon and button ints start at 0.
		/// </summary>
		public static string B1Text = "";
		public static string B2Text = "";
		public static string B3Text = "";
		public static string HeaderText = "";
		public static string MessageText = "";
		public static int WhatIconUsed = 0;
		public static int ButtonResult = 0;
		public static int ButtonDefault = 0;
		public static bool UpdateEXValue = false;
		public static bool Plusmin = false;
		public static int DT = 0;
		public static int T1Min = 0;
		public static int T1Max = 0;
		public static int D1L = 0;
		public static int D1H = 0;
		public static int D2L = 0;
		public static int D2H = 0;
		public static int D3L = 0;
		public static int D3H = 0;
		public static int D4L = 0;
		public static int D4H = 0;
		public static int D5L = 0;
		public static int D5H = 0;
		public static int D6L = 0;
		public static int D6H = 0;
		public static int D7L = 0;
		public static int D7H = 0;
		public static int D8L = 0;
		public static int D8H = 0;
		public static int D9L = 0;
		public static int D9H = 0;
		/// <summary>
		/// DigitInfo and DigitRange start as empty strings.
		/// </summary>
		public static string DigitInfo = "";
		public static string DigitRange = "";
		public static string T1 = "";
		public static int TimerLoop1 = 5;
		public static int TimerLoop2 = 10;
		/// <summary>
		/// ActiveMemory starts as the text "MC001;". Like the command-style strings in
		/// BandSelect6D, it ends with a semicolon.
		/// </summary>
		public static string ActiveMemory = "MC001;";
		/// <summary>
		/// UP_Active, AI_Active, FS_Active and SC_Active each hold two ints, so only indexes 0 and
		/// 1 are valid. Both start at 0.
		/// </summary>
		public static int[] UP_Active = new int[2];
		public static int[] AI_Active = new int[2];
		public static int[] FS_Active = new int[2];
		public static int[] SC_Active = new int[2];
		/// <summary>
		/// All nineteen InActiveTBar flags start true.
		/// </summary>
		public static bool InActiveTBar1 = true;
		public static bool InActiveTBar2 = true;
		public static bool InActiveTBar3 = true;
		public static bool InActiveTBar4 = true;
		public static bool InActiveTBar5 = true;
		public static bool InActiveTBar6 = true;
		public static bool InActiveTBar7 = true;
		public static bool InActiveTBar8 = true;
		public static bool InActiveTBar9 = true;
		public static bool InActiveTBar10 = true;
		public static bool InActiveTBar11 = true;
		public static bool InActiveTBar12 = true;
		public static bool InActiveTBar13 = true;
		public static bool InActiveTBar14 = true;
		public static bool InActiveTBar15 = true;
		public static bool InActiveTBar16 = true;
		public static bool InActiveTBar17 = true;
		public static bool InActiveTBar18 = true;
		public static bool InActiveTBar19 = true;
		public static int FM_PathCnt = 0;
		/// <summary>
		/// The M-prefixed frequency fields have the same defaults as the unprefixed ones further
		/// down: step 25000, VFO A 145000000 and step index 10. Setting one set does not change the
		/// other.
		/// </summary>
		public static int MFrequencyStep = 25000;
		public static int MFrequencyVFOA = 145000000;
		public static int MFrequencyStepIndex = 10;
		/// <summary>
		/// The frequency bar, step and load counters start at 0, and every mouse-down, lock, load
		/// and pause flag starts false.
		/// </summary>
		public static int FrequencyBarRealStep = 0;
		public static int MFrequencyLoadCnt = 0;
		public static bool FrequencyBarMouseDown = false;
		public static bool FreqDownButtonMouseDown = false;
		public static bool FreqUpButtonMouseDown = false;
		public static bool FrequencyLock = false;
		public static bool FrequencyLoad = false;
		public static bool PauseChange = false;
		public static bool PauseLock = false;
		/// <summary>
		/// The default 145000000 lies inside the 144 MHz band limits of BandSelect6D, 144000000 to
		/// 146000000, and FreqStr shows it as "145.000.000 MHz". FrequencyVFOAStart starts at the
		/// same value.
		/// </summary>
		public static int FrequencyVFOA = 145000000;
		public static int FrequencyVFOAStart = 145000000;
		public static int FrequencyStep = 25000;
		public static int FrequencyStepIndex = 10;
		public static string FrequencyStr = "";
		/// <summary>
		/// Current_Angle and Previous_Angle are floats starting at 0.0f. WheelSpeedValue starts at
		/// 14, and the wheel button flags start false.
		/// </summary>
		public static float Current_Angle = 0.0f;
		public static float Previous_Angle = 0.0f;
		public static int WheelSpeedValue = 14;
		public static bool WheelFreqDownButtonMouseDown = false;
		public static bool WheelFreqUpButtonMouseDown = false;
		public static bool WheelSpeedDownButtonMouseDown = false;
		public static bool WheelSpeedUpButtonMouseDown = false;
		/// <summary>
		/// StepSelect2D has 16 rows, indexes 0 to 15. Column 0 is the display label and column 1
		/// the same step as a plain number of hertz; for example, row 9 pairs "6.25 Khz" with
		/// "6250". Rows rise from 5 to 25000, so a larger index picks a larger step, and column 1
		/// must be parsed before use in arithmetic.
		/// </summary>
		public static string[,] StepSelect2D = new string[,]
		{
			{"5 Hz", "5"},
			{"10 Hz", "10"},
			{"50 Hz", "50"},
			{"100 Hz", "100"},
			{"250 Hz", "250"},
			{"500 Hz", "500"},
			{"1 Khz", "1000"},
			{"2.5 Khz", "2500"},
			{"5 Khz", "5000"},
			{"6.25 Khz", "6250"},
			{"7.5 Khz", "7500"},
			{"10 Khz", "10000"},
			{"12.5 Khz", "12500"},
			{"15 Khz", "15000"},
			{"20 Khz", "20000"},
			{"25 Khz", "25000"}
		}; 
		/// <summary>
		/// There are five CW text slots, and EX018Str to EX022Str carry the same numbers as the
		/// ExtendedMenuTable rows "018" to "022", named KEYER CW MEMORY 1 to 5. All of these
		/// strings start empty.
		/// </summary>
		public static string CWText1 = "";
		public static string CWText2 = "";
		public static string CWText3 = "";
		public static string CWText4 = "";
		public static string CWText5 = "";
		public static string EX018Str = "";
		public static string EX019Str = "";
		public static string EX020Str = "";
		public static string EX021Str = "";
		public static string EX022Str = "";
		/// <summary>
		/// Each of the five CW text slots has Save, Enabled and Play flags, all starting false.
		/// </summary>
		public static bool CWText1Save = false;
		public static bool CWText2Save = false;
		public static bool CWText3Save = false;
		public static bool CWText4Save = false;
		public static bool CWText5Save = false;
		public static bool CWText1Enabled = false;
		public static bool CWText2Enabled = false;
		public static bool CWText3Enabled = false;
		public static bool CWText4Enabled = false;
		public static bool CWText5Enabled = false;
		public static bool CWText1Play = false;
		public static bool CWText2Play = false;
		public static bool CWText3Play = false;
		public static bool CWText4Play = false;
		public static bool CWText5Play = false;
		/// <summary>
		/// Each of the five voice slots has four flags, for start and stop of recording and of
		/// playing, and all start false.
		/// </summary>
		public static bool Voice1StartRec = false;
		public static bool Voice2StartRec = false;
		public static bool Voice3StartRec = false;
		public static bool Voice4StartRec = false;
		public static bool Voice5StartRec = false;
		public static bool Voice1StopRec = false;
		public static bool Voice2StopRec = false;
		public static bool Voice3StopRec = false;
		public static bool Voice4StopRec = false;
		public static bool Voice5StopRec = false;
		public static bool Voice1StartPlay = false;
		public static bool Voice2StartPlay = false;
		public static bool Voice3StartPlay = false;
		public static bool Voice4StartPlay = false;
		public static bool Voice5StartPlay = false;
		public static bool Voice1StopPlay = false;
		public static bool Voice2StopPlay = false;
		public static bool Voice3StopPlay = false;
		public static bool Voice4StopPlay = false;
		public static bool Voice5StopPlay = false;
		/// <summary>
		/// MOX, VOX, BKIN and REMAUD each have an On_Off flag and an Active flag, all starting
		/// false. The record and play flags and Play_Counter also start false or 0.
		/// </summary>
		public static bool MOX_On_Off = false;
		public static bool VOX_On_Off = false;
		public static bool BKIN_On_Off = false;
		public static bool REMAUD_On_Off = false;
		public static bool MOX_Active = false;
		public static bool VOX_Active = false;
		public static bool BKIN_Active = false;
		public static bool REMAUD_Active = false;
		public static bool Rec_Active = false;
		public static bool Play_Active = false;
		public static bool Play_Stopped = false;
		public static int Play_Counter = 0;
		/// <summary>
		/// ModeSelect2D has 14 rows. Column 0 is a one-character code and column 1 is the mode
		/// name. The codes are distinct but not in row order, covering 1 to 9 and A to E; for
		/// example, row 2 holds "4" for FM. Finding a mode by its code means searching column 0,
		/// not using the code as a row index.
		/// </summary>
		public static string[,] ModeSelect2D = new string[,]
		{
			{"1", "LSB"}, 
			{"2", "USB"}, 
			{"4", "FM"}, 
			{"B", "FM-N"}, 
			{"5", "AM"}, 
			{"D", "AM-N"},
			{"6", "RTTY-LSB"}, 
			{"9", "RTTY-USB"}, 
			{"8", "DATA-LSB"},
			{"C", "DATA-USB"},
			{"A", "DATA-FM"},
			{"E", "C4FM"},
			{"7", "CW-L"},
			{"3", "CW-U"}
		}; 
		/// <summary>
		/// Both band indexes start at 0, which is the "MW" row of BandSelect6D, not the "00" code
		/// row.
		/// </summary>
		public static int CurBandIndex = 0;
		public static int NewBandIndex = 0;
		/// <summary>
		/// BandSelect6D has 16 rows of six strings: a two-digit code, a label, "FA" with nine
		/// digits and ";", a low limit, a high limit, and "MD" with two digits and ";". The codes
		/// are not in row order, since row 0 is "12". In each row the nine digits of column 2 lie
		/// between columns 3 and 4; for example, 007073000 lies between 007000000 and 007200000.
		/// The limits are zero-padded to nine digits, so comparing them as strings gives the same
		/// order as comparing numbers.
		/// </summary>
		public static string[,] BandSelect6D = new string[,]
		{
			{"12", "MW", "FA001007000;", "000531000", "001602000", "MD05;" },
			{"00", "1.8 MHz", "FA001842000;", "001810000", "001880000", "MD01;"},
			{"01", "3.5 MHz", "FA003600000;", "003500000", "003800000", "MD01;"},
			{"02", "5.0 MHz", "FA005360000;", "005351500", "005366500", "MD01;"},
			{"03", "7.0 MHz", "FA007073000;", "007000000", "007200000", "MD01;"},
			{"04", "10.0 MHz", "FA010140000;", "010100000", "010150000", "MD02;"},
			{"05", "14.0 MHz", "FA014112000;", "014000000", "014350000", "MD02;"},
			{"06", "18.0 MHz", "FA018111000;", "018068000", "018168000", "MD02;"},
			{"07", "21.0 MHz", "FA021151000;", "021000000", "021450000", "MD02;"},
			{"08", "24.5 MHz", "FA024929000;", "024890000", "024990000", "MD02;"},
			{"09", "28.0 MHz", "FA028300000;", "028000000", "029700000", "MD02;"},
			{"10", "50.0 MHz", "FA050110000;", "050000000", "052000000", "MD02;"},
			{"14", "AIR", "FA119050000;", "118000000", "135975000", "MD05;"},
			{"15", "144 MHz", "FA145250000;", "144000000", "146000000","MD04;"},
			{"16", "430 MHz", "FA430125000;", "430000000", "440000000","MD04;"},
			{"11", "RX only", "FA430125000;", "000472000", "450000000","MD04;"}
		}; 
		/// <summary>
		/// The row in the last table, "RX only", spans 000472000 to 450000000 and so contains the
		/// ranges of other rows. A search by frequency can therefore match more than one band, and
		/// which one is found first depends on row order.
		/// </summary>
		public static int CurWidthLine = 0;
		public static int CurWidthIndex = 0;
		public static int NewWidthIndex = 0;
		/// <summary>
		/// Width3D has 64 rows. Column 0 is the zero-padded row number "000" to "063", so row n has
		/// key n. Column 2 restarts at "00" at rows 000, 010, 024, 035, 044 and 055, splitting the
		/// table into six groups in which it rises; for example, row 013 holds "2100" and "11".
		/// Column 1 values repeat, such as "1500" at rows 000 and 007, so a lookup by column 1
		/// alone can match several rows.
		/// </summary>
		public static string[,] Width3D = new string[,]
		{
			{"000", "1500", "00"},
			{"001", "200", "01"},
			{"002", "400", "02"},
			{"003", "600", "03"},
			{"004", "850", "04"},
			{"005", "1100", "05"},
			{"006", "1350", "06"},
			{"007", "1500", "07"},
			{"008", "1650", "08"},
			{"009", "1800", "09"},
			{"010", "2400", "00"},
			{"011", "1800", "09"},
			{"012", "1950", "10"},
			{"013", "2100", "11"},
			{"014", "2200", "12"},
			{"015", "2300", "13"},
			{"016", "2400", "14"},
			{"017", "2500", "15"},
			{"018", "2600", "16"},
			{"019", "2700", "17"},
			{"020", "2800", "18"},
			{"021", "2900", "19"},
			{"022", "3000", "20"},
			{"023", "3200", "21"},
			{"024", "500", "00"},
			{"025", "50", "01"},
			{"026", "100", "02"},
			{"027", "150", "03"},
			{"028", "200", "04"},
			{"029", "250", "05"},
			{"030", "300", "06"},
			{"031", "350", "07"},
			{"032", "400", "08"},
			{"033", "450", "09"},
			{"034", "500", "10"},
			{"035", "2400", "00"},
			{"036", "500", "10"},
			{"037", "800", "11"},
			{"038", "1200", "12"},
			{"039", "1400", "13"},
			{"040", "1700", "14"},
			{"041", "2000", "15"},
			{"042", "2400", "16"},
			{"043", "3000", "17"},
			{"044", "300", "00"},
			{"045", "50", "01"},
			{"046", "100", "02"},
			{"047", "150", "03"},
			{"048", "200", "04"},
			{"049", "250", "05"},
			{"050", "300", "06"},
			{"051", "350", "07"},
			{"052", "400", "08"},
			{"053", "450", "09"},
			{"054", "500", "10"},
			{"055", "500", "00"},
			{"056", "500", "10"},
			{"057", "800", "11"},
			{"058", "1200", "12"},
			{"059", "1400", "13"},
			{"060", "1700", "14"},
			{"061", "2000", "15"},
			{"062", "2400", "16"},
			{"063", "3000", "17"},
		}; 
		/// <summary>
		/// CtcssTable has 50 rows. Column 0 is the row number "000" to "049", so parsing it gives
		/// the row index directly. Column 1 is the tone as text with one decimal place, rising from
		/// "67.0" to "254.1".
		/// </summary>
		public static int CurCTCSSIndex = 0;
		public static int NewCTCSSIndex = 0;
		public static string[,] CtcssTable = new string[,]
		{
			{"000", "67.0"},
			{"001", "69.3"},
			{"002", "71.9"},
			{"003", "74.4"},
			{"004", "77.0"},
			{"005", "79.7"},
			{"006", "82.5"},
			{"007", "85.4"},
			{"008", "88.5"},
			{"009", "91.5"},
			{"010", "94.8"},
			{"011", "97.4"},
			{"012", "100.0"},
			{"013", "103.5"},
			{"014", "107.2"},
			{"015", "110.9"},
			{"016", "114.8"},
			{"017", "118.8"},
			{"018", "123.0"},
			{"019", "127.3"},
			{"020", "131.8"},
			{"021", "136.5"},
			{"022", "141.3"},
			{"023", "146.2"},
			{"024", "151.4"},
			{"025", "156.7"},
			{"026", "159.8"},
			{"027", "162.2"},
			{"028", "165.5"},
			{"029", "167.9"},
			{"030", "171.3"},
			{"031", "173.8"},
			{"032", "177.3"},
			{"033", "179.9"},
			{"034", "183.5"},
			{"035", "186.2"},
			{"036", "189.9"},
			{"037", "192.8"},
			{"038", "196.6"},
			{"039", "199.5"},
			{"040", "203.5"},
			{"041", "206.5"},
			{"042", "210.7"},
			{"043", "218.1"},
			{"044", "225.7"},
			{"045", "229.1"},
			{"046", "233.6"},
			{"047", "241.8"},
			{"048", "250.3"},
			{"049", "254.1"}
		}; 
		/// <summary>
		/// DcsTable has 104 rows, "000" to "103", with column 0 again equal to the row number. The
		/// codes in column 1 rise from "023" to "754" and use only the digits 0 to 7. They must
		/// stay strings, because parsing "023" as an int would drop the leading zero to give 23.
		/// </summary>
		public static int CurDCSIndex = 0;
		public static int NewDCSIndex = 0;
		public static string[,] DcsTable = new string[,]
		{
			{"000", "023"},
			{"001", "025"},
			{"002", "026"},
			{"003", "031"},
			{"004", "032"},
			{"005", "036"},
			{"006", "043"},
			{"007", "047"},
			{"008", "051"},
			{"009", "053"},
			{"010", "054"},
			{"011", "065"},
			{"012", "071"},
			{"013", "072"},
			{"014", "073"},
			{"015", "074"},
			{"016", "114"},
			{"017", "115"},
			{"018", "116"},
			{"019", "122"},
			{"020", "125"},
			{"021", "131"},
			{"022", "132"},
			{"023", "134"},
			{"024", "143"},
			{"025", "145"},
			{"026", "152"},
			{"027", "155"},
			{"028", "156"},
			{"029", "162"},
			{"030", "165"},
			{"031", "172"},
			{"032", "174"},
			{"033", "205"},
			{"034", "212"},
			{"035", "223"},
			{"036", "225"},
			{"037", "226"},
			{"038", "243"},
			{"039", "244"},
			{"040", "245"},
			{"041", "246"},
			{"042", "251"},
			{"043", "252"},
			{"044", "255"},
			{"045", "261"},
			{"046", "263"},
			{"047", "265"},
			{"048", "266"},
			{"049", "271"},
			{"050", "274"},
			{"051", "306"},
			{"052", "311"},
			{"053", "315"},
			{"054", "325"},
			{"055", "331"},
			{"056", "332"},
			{"057", "343"},
			{"058", "346"},
			{"059", "351"},
			{"060", "356"},
			{"061", "364"},
			{"062", "365"},
			{"063", "371"},
			{"064", "411"},
			{"065", "412"},
			{"066", "413"},
			{"067", "423"},
			{"068", "431"},
			{"069", "432"},
			{"070", "445"},
			{"071", "446"},
			{"072", "452"},
			{"073", "454"},
			{"074", "455"},
			{"075", "462"},
			{"076", "464"},
			{"077", "465"},
			{"078", "466"},
			{"079", "503"},
			{"080", "506"},
			{"081", "516"},
			{"082", "523"},
			{"083", "526"},
			{"084", "532"},
			{"085", "546"},
			{"086", "565"},
			{"087", "606"},
			{"088", "612"},
			{"089", "624"},
			{"090", "627"},
			{"091", "631"},
			{"092", "632"},
			{"093", "654"},
			{"094", "662"},
			{"095", "664"},
			{"096", "703"},
			{"097", "712"},
			{"098", "723"},
			{"099", "731"},
			{"100", "732"},
			{"101", "734"},
			{"102", "743"},
			{"103", "754"}
		}; 
		/// <summary>
		/// ExtendedMenuTable has 153 rows. Column 0 is the entry number "001" to "153", one more
		/// than the row index, so entry "087" sits at row 86. Where column 1 is a digit, it equals
		/// the length of column 5; for example, "4" goes with "0300" and "5" with "+0000", with
		/// signed values keeping their sign in the count. Column 4 is the display default and
		/// column 5 the raw default, so row "004" shows "SCOPE" but stores "0".
		/// </summary>
		public static string[,] ExtendedMenuTable = new string[,]
		{
			{"001", "4", "AGC FAST DELAY", "20 - 4000 msec (P2=0020 - 4000 20 msec/step)", "0300", "0300"},
			{"002", "4", "AGC MID DELAY", "20 - 4000 msec (P2=0020 - 4000 20 msec/step)", "0700", "0700"},
			{"003", "4", "AGC SLOW DELAY", "20 - 4000 msec (P2=0020 - 4000 20 msec/step)", "3000", "3000"},
			{"004", "1", "HOME FUNCTION", "0:SCOPE  1:FUNCTION", "SCOPE", "0"},
			{"005", "1", "MY CALL INDICATION", "0 - 5 sec", "1", "1"},
			{"006", "1", "DISPLAY COLOR", "0:BLUE  1:GRAY  2:GREEN  3:ORANGE  4:PURPLE  5:RED  6:SKY BLUE", "BLUE", "0"},
			{"007", "1", "DIMMER LED", "0:1  1:2", "2", "1"},
			{"008", "2", "DIMMER TFT", "00 - 15", "08", "08"},
			{"009", "1", "DISPLAY BAR MTR PEAK HOLD", "0:OFF  1:0.5 sec  2:1 sec  3:2 sec", "OFF", "0"},
			{"010", "3", "DVS RX OUT LEVEL", "000 - 100", "050", "050"},
			{"011", "3", "DVS TX OUT LEVEL", "000 - 100", "050", "050"},
			{"012", "1", "KEYER TYP", "0:OFF, 1:BUG  2:ELEKEY-A  3:ELEKEY-B  4:ELEKEY-Y  5:ACS", "ELEKEY-B", "3"},
			{"013", "1", "KEYER DOT DASH", "0:NORMAL  1:REVERSE", "NORMAL", "0"},
			{"014", "2", "KEYER CW WEIGHT", "2.5 - 4.5 (P2=25-45)", "30", "30"},
			{"015", "3", "KEYER BEACON TIME", "000:OFF or 001 - 690", "OFF", "000"},
			{"016", "1", "KEYER NUMBER STYLE", "0:1290  1:AUNO  2:AUNT  3:A2NO  4:A2NT  5:12NO  6:12NT", "1290", "0"},
			{"017", "4", "KEYER CONTEST NUMBER", "0000 - 9999", "0000", "0000"},
			{"018", "1", "KEYER CW MEMORY 1", "0:TEXT 1:MESSAGE", "TEXT", "0"},
			{"019", "1", "KEYER CW MEMORY 2", "0:TEXT 1:MESSAGE", "TEXT", "0"},
			{"020", "1", "KEYER CW MEMORY 3", "0:TEXT 1:MESSAGE", "TEXT", "0"},
			{"021", "1", "KEYER CW MEMORY 4", "0:TEXT 1:MESSAGE", "TEXT", "0"},
			{"022", "1", "KEYER CW MEMORY 5", "0:TEXT 1:MESSAGE", "TEXT", "0"},
			{"023", "1", "NB WIDTH", "0:1 ms  1:3 ms  2:10 ms", "3 ms", "1"},
			{"024", "1", "NB REJECTION", "0:10 dB  1:30 dB  2:50dB", "30dB", "1"},
			{"025", "1", "NB LEVEL", "00 - 10", "05", "05"},
			{"026", "3", "BEEP LEVEL", "000 - 100", "050", "050"},
			{"027", "5", "TIMEZONE", "UTC - 12:00 - +14:00", "+0000", "+0000"},
			{"028", "1", "GPS/232C SELECT", "0:GPS1  1:GPS2  2:RS232C", "GPS1", "0"},
			{"029", "1", "232C RATE", "0:4800 bps  1:9600 bps  2:19200 bps  3:38400 bps", "4800 bps", "0"},
			{"030", "1", "232C TOT", "0:10 msec  1:100 msec  2:1000 msec  3:3000 msec", "10 msec", "0"},
			{"031", "1", "CAT RATE", "0:4800 bps  1:9600 bps  2:19200 bps  3:38400 bps", "4800 bps", "0"},
			{"032", "1", "CAT TIMEOUT", "0:10 msec  1:100 msec  2:1000 msec  3:3000 msec ", "10 msec", "0"},
			{"033", "1", "CAT RTS", "0:DISABLE  1:ENABLE", "ENABLE", "1"},
			{"034", "1", "MEM GROUP", "0:DISABLE  1:ENABLE", "DISABLE", "0"},
			{"035", "3", "QUICK SPLIT FREQ", "-20 - +20 kHz", "+05", "+05"},
			{"036", "2", "TX TOT", "0(OFF) - 30min", "10", "10"},
			{"037", "1", "MIC SCAN", "0:PAUSED  1:ENABLE", "ENABLE", "1"},
			{"038", "1", "SCAN RESUME", "0:PAUSE  1:TIME", "TIME", "1"},
			{"039", "3", "REF FREQ ADJUST", "-25 - +25 kHz", "+00", "+00"},
			{"040", "1", "CLAR MODE SELECT", "0:RX  1:TX  2:TRX", "RX", "0"},
			{"041", "2", "AM LCUT FREQ", "0:OFF  1:100 Hz - 19:1000 Hz", "OFF", "00"},
			{"042", "1", "AM LCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "6 dB/oct", "0"},
			{"043", "2", "AM HCUT FREQ", "00:OFF  01:700 Hz - 67:4000 Hz (50 Hz/steps)", "OFF", "00"},
			{"044", "1", "AM HCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "6 dB/oct", "0"},
			{"045", "1", "AM MIC SEL", "0:MIC  1:REAR", "MIC", "0"},
			{"046", "3", "AM OUT LEVEL", "000 - 100", "050", "050"},
			{"047", "1", "AM PTT SELECT", "0:DAKY  1:RTS  2:DTR", "DAKY", "0"},
			{"048", "1", "AM PORT SELECT", "0:DATA  1:USB", "DATA", "0"},
			{"049", "3", "AM DATA GAIN", "000 - 100", "050", "050"},
			{"050", "2", "CW LCUT FREQ", "00:OFF  01:100 Hz - 19:1000 Hz (50 Hz/Steps)", "250 Hz", "04"},
			{"051", "1", "CW LCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18dB/oct", "1"},
			{"052", "2", "CW HCUT FREQ", "00:OFF  01:700 Hz - 67:4000 Hz (50 Hz/Steps)", "1200 Hz", "11"},
			{"053", "1", "CW HCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18 dB/oct", "1"},
			{"054", "3", "CW OUT LEVEL", "000 - 100", "050", "050"},
			{"055", "1", "CW AUTO MODE", "0:OFF  1:50MHz  2:ON", "OFF", "0"},
			{"056", "1", "CW BK-IN TYPE", "0:SEMI BREAK-IN  1:FULL BREAK-IN", "SEMI BREAK-IN", "0"},
			{"057", "4", "CW BK-IN DELAY", "30 - 3000 msec (10 msec/Steps)", "0200", "0200"},
			{"058", "1", "CW WAVE SHAPE", "0:1 msec  1:2 msec  2:4 msec  3:6 msec", "4 msec", "2"},
			{"059", "1", "CW FREQ DISPLAY", "0:DIRECT FREQ  1:PITCH OFFSET", "PITCH OFFSET", "1"},
			{"060", "1", "CW PC KEYING", "0:OFF  1:DAKY  2:RTS  3:DTR", "OFF", "0"},
			{"061", "1", "CW QSK DELAY TIME", "0:15 msec  1:20 msec  2:25 msec  3:30 msec", "15 msec", "0"},
			{"062", "1", "DATA MODE", "0:PSK  1:OTHER", "PSK", "0"},
			{"063", "1", "PSK TONE", "0:1000  1:1500  2:2000", "1000", "0"},
			{"064", "5", "OTHER DISP (SSB)", "-3000 Hz - 0 - +3000 Hz (10 Hz Steps)", "+0000 Hz", "+0000"},
			{"065", "5", "OTHER SHIFT (SSB)", "-3000 Hz - 0 - +3000 Hz (10 Hz Steps)", "+0000 Hz", "+0000"},
			{"066", "2", "DATA LCUT FREQ", "00:OFF  01:100 Hz - 19:1000 Hz (50 Hz Steps)", "300 Hz", "05"},
			{"067", "1", "DATA LCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18 dB/oct", "1"},
			{"068", "2", "DATA HCUT FREQ", "00:OFF  01:700 Hz - 67:4000 Hz (50 Hz Steps)", "3000 Hz", "47"},
			{"069", "1", "DATA HCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18 dB/oct", "1"},
			{"070", "1", "DATA IN SELECT", "0:MIC  1:REAR", "REAR", "1"},
			{"071", "1", "DATA PTT SELECT", "0:DAKY  1:RTS  2:DTR", "DAKY", "0"},
			{"072", "1", "DATA PORT SELECT", "0:DATA  1:USB", "DATA", "0"},
			{"073", "3", "DATA OUT LEVEL", "000 - 100", "050", "050"},
			{"074", "1", "FM MIC SELECT", "0:MIC  1:REAR", "MIC", "0"},
			{"075", "3", "FM OUT LEVEL", "000 - 100", "050", "050"},
			{"076", "1", "FM PKT PTT SELECT", "0:DAKY  1:RTS  2:DTR", "DAKY", "0"},
			{"077", "1", "FM PKT PORT SELECT", "0:DATA  1:USB", "DATA", "0"},
			{"078", "3", "FM PKT TX GAIN", "000 - 100", "050", "050"},
			{"079", "1", "FM PKT MODE", "0:1200  1:9600", "1200", "0"},
			{"080", "4", "FM RPT SHIFT 28 MHz", "0000 - 1000 (10 kHz/Step)", "0500 kHz", "0500"},
			{"081", "4", "FM RPT SHIFT 50 MHz", "0000 - 4000 (10 kHz/Step)", "1000 kHz", "1000"},
			{"082", "4", "FM RPT SHIFT 144 MHz", "0000 - 4000 (10 kHz/Step)", "0600 kHz", "0600"},
			{"083", "5", "FM RPT SHIFT 430 MHz", "00000 - 10000 (10 kHz/Step)", "07600 kHz", "07600"},
			{"084", "1", "ARS 144MHz", "0:OFF  1:ON", "ON", "1"},
			{"085", "1", "ARS 430MHz", "0:OFF  1:ON", "ON", "1"},
			{"086", "1", "DCS POLARITY", "0:Tn-Rn  1:Tn-Riv  2:Tiv-Rn  3:Tiv-Riv", "Tn-Rn", "0"},
			{"087", "-", "RADIO ID", "Cannot be changed on this radio", "--------", "--------"},
			{"088", "1", "GM DISPLAY", "0:DISTANCE  1:STRENGTH", "DISTANCE", "0"},
			{"089", "1", "DISTANCE", "0:KM  1:MILE", "MILE", "1"},
			{"090", "1", "AMX TX MODE", "0:AUTO  1:MANUAL  2:DN  3:VW  4:ANALOG", "AUTO", "0"},
			{"091", "1", "STANDBY BEEP", "0:OFF  1:ON", "ON", "1"},
			{"092", "2", "RTTY LCUT FREQ", "00:OFF  01:100 Hz - 19:1000 Hz (50 Hz STEPS)", "300 Hz", "05"},
			{"093", "1", "RTTY LCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18 dB/oct", "1"},
			{"094", "2", "RTTY HCUT FREQ", "00:OFF  01:700 Hz - 67:4000 Hz (50 Hz STEPS)", "3000 Hz", "47"},
			{"095", "1", "RTTY HCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "18 dB/oct", "1"},
			{"096", "1", "RTTY SHIFT PORT", "0:SHIFT  1:DTR  2:RTS", "SHIFT", "0"},
			{"097", "1", "RTTY POLARITY-RX", "0:NORMAL  1:REVERSE", "NORMAL", "0"},
			{"098", "1", "RTTY POLARITY-TX", "0:NORMAL  1:REVERSE", "NORMAL", "0"},
			{"099", "3", "RTTY OUT LEVEL", "000 - 100", "050", "050"},
			{"100", "1", "RTTY RTTY SHIFT", "0:170  1:200  2:425  3:850", "170", "0"},
			{"101", "1", "RTTY MARK FREQ", "0:1275  1:2125", "2125", "1"},
			{"102", "2", "SSB LCUT FREQ", "00:OFF  01:100 Hz - 19:1000 Hz (50 Hz Steps)", "100 Hz", "01"},
			{"103", "1", "SSB LCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "6 dB/oct", "0"},
			{"104", "2", "SSB HCUT FREQ", "00:OFF  01:700 Hz - 67:4000 Hz (50 Hz Steps)", "3000 Hz", "47"},
			{"105", "1", "SSB HCUT SLOPE", "0:6 dB/oct  1:18 dB/oct", "6 dB/oct", "0"},
			{"106", "1", "SSB MIC SEL", "0:MIC  1:REAR", "MIC", "0"},
			{"107", "3", "SSB OUT LEVEL", "000 - 100", "050", "050"},
			{"108", "1", "SSB PTT SELECT", "0:DAKY  1:RTS  2:DTR", "DAKY", "0"},
			{"109", "1", "SSB PORT SELECT", "0:DATA  1:USB", "DATA", "0"},
			{"110", "1", "SSB TX BPF", "0:50 - 3000  1:100 - 2900  2:200 - 2800  3:300 - 2700  4:400 - 2600", "300 - 2700", "3"},
			{"111", "1", "APF WIDTH", "0:NARROW  1:MEDIUM  2:WIDE", "MEDIUM", "1"},
			{"112", "3", "CONTOUR LEVEL", "-40 - +20", "-15", "-15"},
			{"113", "2", "CONTOUR WIDTH", "01 - 11", "10", "10"},
			{"114", "1", "IF NOTCH WIDTH", "0:NARROW  1:WIDE", "WIDE", "1"},
			{"115", "1", "SCP DISPLAY MODE", "0:SPECTRUM  1:WATERFALL", "SPECTRUM", "0"},
			{"116", "2", "SCP SPAN FREQ", "03: 50kHz  04:100 kHz  05:200 kHz  06:500 kHz  07:1000 kHz", "100 kHz", "04"},
			{"117", "1", "SPECTRUM COLOR", "0:BLUE  1:GRAY  2:GREEN  3:ORANGE  4:PURPLE  5:RED  6:SKY BLUE", "BLUE", "0"},
			{"118", "1", "WATERFALL COLOR", "0:BLUE  1:GRAY  2:GREEN  3:ORANGE  4:PURPLE  5:RED  6:SKY BLUE  7:MULTI", "MULTI", "7"},
			{"119", "2", "PRMTRC EQ1 FREQ", "00:OFF  01:100 Hz - 07:700 Hz (100 Step)", "OFF", "00"},
			{"120", "3", "PRMTRC EQ1 LEVEL", "-20 - +10", "+05", "+05"},
			{"121", "2", "PRMTRC EQ1 BWTH", "01 - 10", "10", "10"},
			{"122", "2", "PRMTRC EQ2 FREQ", "00:OFF  01:700 Hz - 09:1500 Hz (100 Step)", "OFF", "00"},
			{"123", "3", "PRMTRC EQ2 LEVEL", "-20 - +10", "+05", "+05"},
			{"124", "2", "PRMTRC EQ2 BWTH", "01 - 10", "10", "10"},
			{"125", "2", "PRMTRC EQ3 FREQ", "00:OFF  01:1500 Hz - 18:3200 Hz (100 Step)", "OFF", "00"},
			{"126", "3", "PRMTRC EQ3 LEVEL", "-20 - +10", "+05", "+05"},
			{"127", "2", "PRMTRC EQ3 BWTH", "01 - 10", "10", "10"},
			{"128", "2", "P-PRMTRC EQ1 FREQ", "00:OFF  01:100 Hz - 07:700 Hz (100 Step)", "200 Hz", "02"},
			{"129", "3", "P-PRMTRC EQ1 LEVEL", "-20 - +10", "+00", "+00"},
			{"130", "2", "P-PRMTRC EQ1 BWTH", "01 - 10", "02", "02"},
			{"131", "2", "P-PRMTRC EQ2 FREQ", "00:OFF  01:700 Hz - 9:1500 Hz (100 Step)", "800 Hz", "02"},
			{"132", "3", "P-PRMTRC EQ2 LEVEL", "-20 - +10", "+00", "+00"},
			{"133", "2", "P-PRMTRC EQ2 BWTH", "01 - 10", "01", "01"},
			{"134", "2", "P-PRMTRC EQ3 FREQ", "00:OFF  01:1500 Hz - 18:3200 Hz (100 Step)", "2100 Hz", "07"},
			{"135", "3", "P-PRMTRC EQ3 LEVEL", "-20 - +10", "+00", "+00"},
			{"136", "2", "P-PRMTRC EQ3 BWTH", "01 - 10", "01", "01"},
			{"137", "3", "HF TX MAX POWER", "005 - 100", "100", "100"},
			{"138", "3", "50M TX MAX POWER", "005 - 100", "100", "100"},
			{"139", "3", "144M TX MAX POWER", "005 - 050", "050", "050"},
			{"140", "3", "430M TX MAX POWER", "005 - 050", "050", "050"},
			{"141", "1", "TUNER SELECT", "0:OFF  1:INTERNAL  2:EXTERNAL  3:ATAS  4:LAMP", "INTERNAL", "1"},
			{"142", "1", "VOX SELECT", "0:MIC  1:DATA", "MIC", "0"},
			{"143", "3", "VOX GAIN", "000 - 100", "050", "050"},
			{"144", "4", "VOX DELAY", "0030 - 3000", "0500", "0500"},
			{"145", "3", "ANTIVOX GAIN", "000 - 100", "050", "050"},
			{"146", "3", "DATA VOX GAIN", "000 - 100", "050", "050"},
			{"147", "4", "DATA VOX DELAY", "0030 - 3000", "0100", "0100"},
			{"148", "3", "ANTI DVOX GAIN", "000 - 100", "000", "000"},
			{"149", "1", "TX EMERGENCY FREQ TX", "0:DISABLE  1:ENABLE", "DISABLE", "0"},
			{"150", "1", "PRT/WIRES FREQ", "0:MANUAL  1:PRESET", "MANUAL", "0"},
			{"151", "8", "PREST FREQ", "00030000 - 47000000", "00145250", "00145250"},
			{"152", "1", "SEARCH SETUP", "0:HISTORY  1:ACTIVITY", "HISTORY", "0"},
			{"153", "3", "WIRES DG-ID", "000:AUTO or 001 - 099", "AUTO", "000"}
		};

		/// <summary>
		/// FreqStr chooses a format by how many decimal digits Frequency has, testing thresholds
		/// from 99999999 down to 99. It cuts the digits into groups of three joined by dots and
		/// does not scale the number. Seven to nine digits get " MHz", four to six get " KHz", and
		/// fewer get " Hz", so 7073000 becomes "7.073.000 MHz".
		/// </summary>
		static public string FreqStr(int Frequency)
		{
			// The digits go into the shared static ConvertFreq rather than a local, so any code
			// reading ConvertFreq after a call sees the plain digits of the most recent value
			// formatted.
			ConvertFreq = Frequency.ToString();

			if (Frequency > 99999999)
			{
				// This is the nine-digit case, with the Substring positions fixed at 0, 3 and 6 to
				// cover exactly nine characters: 145000000 splits into "145", "000" and "000",
				// giving "145.000.000 MHz".
				return(ConvertFreq.Substring(0, 3) + "." + ConvertFreq.Substring(3, 3) + "." + ConvertFreq.Substring(6, 3) + " MHz");
			}
			else if (Frequency > 9999999)
			{
				// This is the eight-digit case, which starts with a two-digit group: 14112000
				// gives "14.112.000 MHz".
				return(ConvertFreq.Substring(0, 2) + "." + ConvertFreq.Substring(2, 3) + "." + ConvertFreq.Substring(5, 3) + " MHz");
			}
			else if (Frequency > 999999)
			{
				// This is the seven-digit case, which starts with a single digit: 1842000 gives
				// "1.842.000 MHz".
				return(ConvertFreq.Substring(0, 1) + "." + ConvertFreq.Substring(1, 3) + "." + ConvertFreq.Substring(4, 3) + " MHz");
			}
			else if (Frequency > 99999)
			{
				// Six digits get one dot and " KHz": 531000 gives "531.000 KHz".
				return(ConvertFreq.Substring(0, 3) + "." + ConvertFreq.Substring(3, 3) + " KHz");
			}
			else if (Frequency > 9999)
			{
				// Five digits split two and three: 25000 gives "25.000 KHz".
				return(ConvertFreq.Substring(0, 2) + "." + ConvertFreq.Substring(2, 3) + " KHz");
			}
			else if (Frequency > 999)
			{
				// Four digits split one and three: 7500 gives "7.500 KHz".
				return(ConvertFreq.Substring(0, 1) + "." + ConvertFreq.Substring(1, 3) + " KHz");
			}
			else if (Frequency > 99)
			{
				// With exactly three digits, Substring(0, 3) is the whole string, so 250 gives
				// "250 Hz".
				return(ConvertFreq.Substring(0, 3) + " Hz");
			}
			else
			{
				// Values from 0 to 99 print as they are, so 50 gives "50 Hz". A negative value
				// also lands here because it passes no threshold, and ToString keeps its minus
				// sign, so -5000 gives "-5000 Hz".
				return(ConvertFreq + " Hz");
			}
		}
	}
}
