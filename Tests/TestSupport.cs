using System;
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
}
