// Stands in for the .NET Framework's serial event thread. Mono's SerialPort never raises
// DataReceived; the .NET Framework raises it on a worker thread whenever bytes wait in an open
// port. This launcher runs a program's Main in its own process and AppDomain (with the program's
// .exe.config and command line), and beside it watches every SerialPort the program holds (fields
// of its open forms and static fields of its types) and raises DataReceived with SerialData.Chars
// for each open port that holds unread bytes, one call at a time per port. It also hands each close
// request (Process.CloseMainWindow, see closerequest.c) to the program's main window, as Windows does.
//
//   mono SerialLauncher.exe Program.exe [arguments]
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SerialLauncher
{
    internal static class Program
    {
        private const int PollMilliseconds = 15;

        private static readonly BindingFlags InstanceFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private static readonly BindingFlags StaticFields = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly Dictionary<Type, List<FieldInfo>> FormPortFields = new Dictionary<Type, List<FieldInfo>>();
        private static readonly List<FieldInfo> StaticPortFields = new List<FieldInfo>();
        private static readonly List<WeakReference> Forms = new List<WeakReference>();
        private static readonly HashSet<SerialPort> Busy = new HashSet<SerialPort>();

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        [DllImport("__Internal")]
        private static extern int serial_launcher_close_requests();

        [STAThread]
        private static int Main(string[] args)
        {
            string path = System.IO.Path.GetFullPath(args[0]);
            string[] programArgs = new string[args.Length - 1];
            Array.Copy(args, 1, programArgs, 0, programArgs.Length);

            // The program reads its own .exe.config and sees its own path as the first argument.
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic);
            ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain)).ConfigurationFile = path + ".config";
            string[] commandLine = new string[args.Length];
            commandLine[0] = path;
            Array.Copy(programArgs, 0, commandLine, 1, programArgs.Length);
            mono_runtime_set_main_args(commandLine.Length, commandLine);

            Assembly program = Assembly.LoadFrom(path);
            foreach (Type type in LoadableTypes(program)) {
                if (type.ContainsGenericParameters) continue;
                foreach (FieldInfo field in type.GetFields(StaticFields)) {
                    if (typeof(SerialPort).IsAssignableFrom(field.FieldType)) StaticPortFields.Add(field);
                }
            }
            new Thread(Watch) { IsBackground = true, Name = "Serial events" }.Start();
            new Thread(CloseRequests) { IsBackground = true, Name = "Close requests" }.Start();

            MethodInfo main = program.EntryPoint;
            object result;
            try {
                result = main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { programArgs });
            } catch (TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            return result is int code ? code : 0;
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try {
                return assembly.GetTypes();
            } catch (ReflectionTypeLoadException e) {
                return Array.FindAll(e.Types, t => t != null);
            }
        }

        /// <summary>Looks at the program's serial ports every few milliseconds.</summary>
        private static void Watch()
        {
            while (true) {
                Thread.Sleep(PollMilliseconds);
                foreach (SerialPort port in Ports()) {
                    bool waiting;
                    try {
                        waiting = port.IsOpen && port.BytesToRead > 0;
                    } catch (Exception) {
                        // Closed by the program while being looked at.
                        continue;
                    }
                    if (!waiting) continue;
                    lock (Busy) {
                        if (!Busy.Add(port)) continue;
                    }
                    ThreadPool.QueueUserWorkItem(Raise, port);
                }
            }
        }

        /// <summary>Raises DataReceived on a worker thread, as the .NET Framework does.</summary>
        private static void Raise(object state)
        {
            SerialPort port = (SerialPort)state;
            try {
                if (port.IsOpen) {
                    ((Action<SerialDataReceivedEventArgs>)Delegate.CreateDelegate(typeof(Action<SerialDataReceivedEventArgs>), port, OnDataReceived))
                        ((SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null));
                }
            } finally {
                lock (Busy) {
                    Busy.Remove(port);
                }
            }
        }

        /// <summary>Closes the program's main window at each close request, through its FormClosing; a
        /// request that comes while the program has no main window is dropped.</summary>
        private static void CloseRequests()
        {
            while (true) {
                Thread.Sleep(PollMilliseconds);
                int requests;
                try {
                    requests = serial_launcher_close_requests();
                } catch (EntryPointNotFoundException) {
                    // Started without ptyline.so: no close requests come.
                    return;
                }
                if (requests < 0) return;
                if (requests == 0) continue;
                // The main window as Windows sees it: the first shown top-level window that no other owns.
                Form main = Array.Find(ShownForms(), f => f != null && f.Visible && f.TopLevel && f.Owner == null);
                try {
                    main?.BeginInvoke(new MethodInvoker(main.Close));
                } catch (Exception) {
                    // Closed meanwhile.
                }
            }
        }

        /// <summary>The serial ports held in fields of the program's forms and in its static fields.</summary>
        private static List<SerialPort> Ports()
        {
            List<SerialPort> ports = new List<SerialPort>();
            foreach (FieldInfo field in StaticPortFields) {
                if (field.GetValue(null) is SerialPort port && !ports.Contains(port)) ports.Add(port);
            }
            foreach (Form form in OpenForms()) {
                foreach (FieldInfo field in PortFields(form.GetType())) {
                    if (field.GetValue(form) is SerialPort port && !ports.Contains(port)) ports.Add(port);
                }
            }
            return ports;
        }

        /// <summary>The open forms, and those seen open before that still live (hidden ones, say).</summary>
        private static List<Form> OpenForms()
        {
            foreach (Form form in ShownForms()) {
                if (form != null && !Forms.Exists(w => w.Target == form)) Forms.Add(new WeakReference(form));
            }
            Forms.RemoveAll(w => !(w.Target is Form form) || form.IsDisposed);
            return Forms.ConvertAll(w => (Form)w.Target).FindAll(f => f != null);
        }

        private static Form[] ShownForms()
        {
            Form[] open = new Form[0];
            try {
                open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
            } catch (Exception) {
                // The list changed while it was copied; the next look sees it.
            }
            return open;
        }

        private static List<FieldInfo> PortFields(Type formType)
        {
            if (!FormPortFields.TryGetValue(formType, out List<FieldInfo> fields)) {
                fields = new List<FieldInfo>();
                for (Type type = formType; type != null && type != typeof(Form); type = type.BaseType) {
                    foreach (FieldInfo field in type.GetFields(InstanceFields)) {
                        if (typeof(SerialPort).IsAssignableFrom(field.FieldType)) fields.Add(field);
                    }
                }
                FormPortFields[formType] = fields;
            }
            return fields;
        }
    }
}
