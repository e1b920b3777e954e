/*
 * Tests the SerialMonitor form's watch over a server process by calling its check and clock timer
 * handlers directly. One test fakes the server with a renamed copy of /bin/sleep, kills it and
 * reads the restart countdown. The other moves the static Watch2 stopwatch forward so the
 * countdown ends and the monitor starts SerialServer.exe itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class SerialMonitorTests
    {
        // The 30 s check finds a process whose name holds "SerialServer"; once none runs the
        // two-minute countdown is shown on the next clock tick.
        [Fact]
        public void CheckSeesServerThenCountsDownWhenItIsGone()
        {
            var dir = Path.Combine(Path.GetTempPath(), "smtest" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            var fake = Path.Combine(dir, "SerialServer");
            // A copy of sleep under this name runs as a process whose name holds SerialServer; 30
            // s is longer than the checks take.
            File.Copy("/bin/sleep", fake, true);
            var server = Process.Start(fake, "30");
            using (var form = new SerialMonitor.SerialMonitor())
            {
                var label = Priv.Get<Label>(form, "RestartTime");
                Assert.Equal("Checking if SerialServer.exe is running.", label.Text);
                Priv.Click(form, "CheckTimer_Tick");
                Assert.Equal("SerialServer.exe is currently running.", label.Text);

                server.Kill();
                server.WaitForExit();
                Priv.Click(form, "CheckTimer_Tick");
                Priv.Click(form, "ClockTimer_Tick");
                // Either 02:00 or 01:5x is accepted, since a second may pass before the tick.
                Assert.Matches(@"^SerialServer\.exe will be restarted in 0(2:00|1:5\d)$", label.Text);
                Assert.StartsWith("Active: 0 00:00:", Priv.Get<ToolStripStatusLabel>(form, "StatusActiveLabel").Text);

                // Found again a minute into the countdown, and gone again: the countdown starts over.
                SerialServerTests.SetElapsed(Priv.Get<Stopwatch>(typeof(SerialMonitor.SerialMonitor), "Watch2"), TimeSpan.FromMinutes(1));
                server = Process.Start(fake, "30");
                Priv.Click(form, "CheckTimer_Tick");
                Assert.Equal("SerialServer.exe is currently running.", label.Text);
                server.Kill();
                server.WaitForExit();
                Priv.Click(form, "CheckTimer_Tick");
                Priv.Click(form, "ClockTimer_Tick");
                Assert.Matches(@"^SerialServer\.exe will be restarted in 0(2:00|1:5\d)$", label.Text);
            }
            Directory.Delete(dir, true);
        }

        // When the countdown ends the monitor starts SerialServer.exe, and its watch
        // then finds that server running.
        [Fact]
        public void CountdownStartsServerAndTheWatchFindsIt()
        {
            // Lets the test find and kill only the SerialServer.exe processes that this process
            // started.
            int me = Process.GetCurrentProcess().Id;
            using (var form = new SerialMonitor.SerialMonitor())
            {
                var label = Priv.Get<Label>(form, "RestartTime");
                Priv.Click(form, "CheckTimer_Tick");
                // Watch2 is static, so it is read from the type; two minutes elapsed ends the
                // countdown.
                SerialServerTests.SetElapsed(Priv.Get<Stopwatch>(typeof(SerialMonitor.SerialMonitor), "Watch2"), TimeSpan.FromMinutes(2));
                Priv.Click(form, "ClockTimer_Tick");
                Assert.Equal("SerialServer.exe should be running, checking!", label.Text);
                try
                {
                    // Keeps running the check until the started server is found, for up to 15 s.
                    Assert.True(Ui.Until(() => { Priv.Click(form, "CheckTimer_Tick"); return label.Text == "SerialServer.exe is currently running."; }, 15000));
                    Assert.Single(Programs.StartedBy(me, "SerialServer.exe"));
                }
                finally
                {
                    // Kills the started server even when an assertion fails.
                    Programs.Kill(me, "SerialServer.exe");
                }
            }
        }
    }
}
