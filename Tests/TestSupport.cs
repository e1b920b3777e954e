using System;
using System.Reflection;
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
}
