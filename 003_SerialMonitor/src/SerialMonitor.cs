/*
 * Acts as a watchdog for SerialServer.exe: every 30 seconds it looks for a process whose name
 * contains "SerialServer", and if none is found it counts down two minutes and then launches
 * SerialServer.exe from the program's own folder. CheckTimer_Tick sets the shared ProcessOn flag
 * and starts or clears Watch2. ClockTimer_Tick runs every half second; it updates the clock and
 * the uptime from Watch1, and while ProcessOn is false it shows the countdown and performs the
 * restart.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using log4net;

namespace SerialMonitor
{
    public partial class SerialMonitor : Form
    {
        private readonly log4net.ILog Program = log4net.LogManager.GetLogger("SerialTCPIPLogger");
        /// <summary>
        /// Watch1 measures how long the window has been open; Watch2 measures how long the server
        /// has been found missing.
        /// </summary>
        static Stopwatch Watch1 = new Stopwatch();
        static Stopwatch Watch2 = new Stopwatch();
        static TimeSpan PastTime1, PastTime2;
        static int SecondCnt = 0, MinuteCnt = 0;
        string AppName = "Serial restart Monitor - ";
        string Version = "Beta 1.20260505 - ";
        string Copyright = "© 2025-2026 R.Example (N0CALL)";
        string AppPath = "";
        /// <summary>
        /// Starts true, so no countdown appears before the first check, 30 seconds after startup.
        /// </summary>
        bool ProcessOn = true;

        public SerialMonitor()
        {
            InitializeComponent();
            RestartTime.Text = "Checking if SerialServer.exe is running.";
            Program.InfoFormat("Serial Monitor Application Started.");
            Watch1.Start();
            AppPath = AppDomain.CurrentDomain.BaseDirectory;
            this.Text = AppName + Version + Copyright;
        }

        private void SerialMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            Program.InfoFormat("Serial Monitor Application Stopped.");
            Watch1.Stop();
            Watch1.Stop();
        }

        // Shutdown the Serial Monitor
        private void ShutdownButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Status timer that updates the clock and dates
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            StatusDateTime.Text = DateTime.Now.ToString() + " ";
            PastTime1 = Watch1.Elapsed;
            StatusActiveLabel.Text = "Active: " + String.Format("{0:0} {1:00}:{2:00}:{3:00} ", PastTime1.Days, PastTime1.Hours, PastTime1.Minutes, PastTime1.Seconds);
            if (!ProcessOn)
            {
                // Brings the window up from its minimized start state so the countdown is visible.
                this.WindowState = FormWindowState.Normal;
                PastTime2 = Watch2.Elapsed;
                // Countdown from two minutes: after 20 s missing this gives 1 and 40, shown as
                // "01:40"; at exactly 0 or 60 s the seconds come out as 60 and are carried into
                // the minutes.
                MinuteCnt = 1 - PastTime2.Minutes;
                SecondCnt = 60 - PastTime2.Seconds;
                if (SecondCnt == 60)
                {
                    MinuteCnt++;
                    SecondCnt = 0;
                }
                RestartTime.Text = "SerialServer.exe will be restarted in " + String.Format("{0:00}:{1:00}", MinuteCnt, SecondCnt);
                // Fires once Watch2 passes 120 seconds. If Process.Start throws, ProcessOn and
                // Watch2 are left unchanged, so the attempt repeats on every tick while the minute
                // count is still 2.
                if (PastTime2.Minutes == 2)
                {
                    try
                    {
                        if (File.Exists(AppPath + "SerialServer.exe"))
                        {
                            Program.InfoFormat("Application: " + AppPath + "SerialServer.exe was found and started!");
                            Process.Start(AppPath + "SerialServer.exe"); // Start and load serial server.
                            RestartTime.Text = "SerialServer.exe should be running, checking!";
                        }
                        else
                        {
                            Program.InfoFormat("Application: " + AppPath + "SerialServer.exe was not found!");
                            RestartTime.Text = "Again checking if SerialServer.exe is running.";
                        }
                        // Hides the countdown, and restarting CheckTimer gives the new process a
                        // full 30 seconds before it is checked again.
                        ProcessOn = true;
                        CheckTimer.Stop();
                        CheckTimer.Start();
                        Watch2.Reset();
                    }
                    catch (Exception err)
                    {
                        if (err is System.ComponentModel.Win32Exception)
                        {
                            Program.InfoFormat("SerialServer.exe did not start correctly!");
                        }
                        else if (err is InvalidOperationException)
                        {
                            Program.InfoFormat("SerialServer.exe did was not found!");
                        }
                    }
                }
            }
        }

        // Check is program is running?
        static bool isRunning(string name)
        {
            foreach (Process item in Process.GetProcesses())
            {
                // A case-sensitive substring match, so any process name containing the text counts
                // as running.
                if (item.ProcessName.Contains(name))
                    return true;
            }
            return false;
        }

        // Check serial server active?
        private void CheckTimer_Tick(object sender, EventArgs e)
        {
            ProcessOn = isRunning("SerialServer");
            if (ProcessOn)
            {
                RestartTime.Text = "SerialServer.exe is currently running.";
                Watch2.Reset();
            }
            else
            {
                // Start has no effect on a stopwatch that is already running, so missing time adds
                // up across consecutive failed checks until Reset.
                Watch2.Start();
            }
        }

    }
}
