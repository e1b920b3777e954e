// Stands in for WMI (System.Management) on builds that are not for Windows. The programs ask
// "SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'" to list the serial ports; here the
// answer is the machine's serial ports (SerialPort.GetPortNames()), each named as Windows names a
// port device, "<description> (<port>)". Ports that GetPortNames() does not see (a socat pty, for
// instance) are added by listing their paths in the environment variable WMI_SERIAL_PORTS,
// separated by the path separator (':').
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>One Win32_PnPEntity object for each serial port of the machine.</summary>
        public ManagementObjectCollection Get()
        {
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            string extra = Environment.GetEnvironmentVariable("WMI_SERIAL_PORTS");
            if (!string.IsNullOrEmpty(extra)) {
                foreach (string port in extra.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries)) {
                    if (!ports.Contains(port)) ports.Add(port);
                }
            }
            List<ManagementObject> objects = new List<ManagementObject>();
            foreach (string port in ports) {
                objects.Add(new ManagementObject(Describe(port) + " (" + port + ")"));
            }
            return new ManagementObjectCollection(objects);
        }

        /// <summary>The device description Windows shows for a port of this kind.</summary>
        private static string Describe(string port)
        {
            string name = Path.GetFileName(port);
            if (name.StartsWith("ttyUSB")) return "USB Serial Port";
            if (name.StartsWith("ttyACM")) return "USB Serial Device";
            if (name.StartsWith("ttyS")) return "Communications Port";
            return "Virtual Serial Port";
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator(objects);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public class ManagementObjectEnumerator : IEnumerator
        {
            private readonly List<ManagementObject> objects;
            private int index = -1;

            internal ManagementObjectEnumerator(List<ManagementObject> objects)
            {
                this.objects = objects;
            }

            public ManagementBaseObject Current => objects[index];

            object IEnumerator.Current => Current;

            public bool MoveNext() => ++index < objects.Count;

            public void Reset() => index = -1;
        }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementBaseObject(string name)
        {
            properties["Name"] = name;
        }

        /// <summary>A property of the object by name.</summary>
        public object this[string propertyName] => properties[propertyName];
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(string name) : base(name)
        {
        }
    }
}
