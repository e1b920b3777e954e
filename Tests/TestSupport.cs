using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share static state and one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Reaches the forms' private handlers and fields the way their designer wiring does.
    static class Priv
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Call(object target, string method, params object[] args)
        {
            var type = target as Type ?? target.GetType();
            return type.GetMethod(method, All).Invoke(target is Type ? null : target, args);
        }

        public static void Click(object target, string handler) => Call(target, handler, null, EventArgs.Empty);

        public static T Get<T>(object target, string field)
        {
            var type = target as Type ?? target.GetType();
            var f = type.GetField(field, All);
            if (f != null) return (T)f.GetValue(target is Type ? null : target);
            return (T)type.GetProperty(field, All).GetValue(target is Type ? null : target);
        }

        public static void Set(object target, string field, object value)
        {
            var type = target as Type ?? target.GetType();
            type.GetField(field, All).SetValue(target is Type ? null : target, value);
        }
    }

    // Runs the window thread's messages while a test waits, as the program's own message loop would.
    static partial class Ui
    {
        public static void Pump(int ms)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            do { Application.DoEvents(); Thread.Sleep(10); } while (DateTime.Now < until);
        }

        public static bool Until(Func<bool> done, int ms = 5000)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > until) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }

    // The suite's programs as processes: those a process started, and the lines they log beside their exe.
    static class Programs
    {
        public static int[] StartedBy(int parent, string exe) =>
            Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(n => n.All(char.IsDigit)).Select(int.Parse).Where(pid =>
            {
                try
                {
                    return Stat(pid)[1] == parent.ToString() && File.ReadAllText("/proc/" + pid + "/cmdline").Contains(exe);
                }
                catch (Exception) { return false; }
            }).ToArray();

        // Ends the processes that parent started running exe, and the programs these started.
        public static void Kill(int parent, string exe)
        {
            foreach (var pid in StartedBy(parent, exe))
            {
                Kill(pid, ".exe");
                try { Process.GetProcessById(pid).Kill(); } catch (Exception) { }
            }
        }

        // Whether the process runs still (not ended, nor a zombie waiting for its parent).
        public static bool Running(int pid)
        {
            try { return Stat(pid)[0] != "Z"; }
            catch (Exception) { return false; }
        }

        // The fields of /proc/<pid>/stat after the command name: state, parent, ...
        static string[] Stat(int pid) => File.ReadAllText("/proc/" + pid + "/stat").Split(new[] { ") " }, StringSplitOptions.None)[1].Split(' ');

        static string Log(string program) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".log");

        public static long LogLength(string program)
        {
            var log = new FileInfo(Log(program));
            return log.Exists ? log.Length : 0;
        }

        // What the program logged after its log had the given length.
        public static string LogSince(string program, long length)
        {
            using (var s = new FileStream(Log(program), FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Position = Math.Min(length, s.Length);
                return new StreamReader(s).ReadToEnd();
            }
        }
    }
}
