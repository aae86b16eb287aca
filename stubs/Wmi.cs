// Stand-in for WMI (System.Management): Mono's throws NotImplementedException.
// Only Win32_Processor is served, with its ProcessorId read from this machine's id
// (/etc/machine-id or /var/lib/dbus/machine-id, else the host name).
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var oggetti = new List<ManagementObject>();
            // Any class name other than Win32_Processor gives an empty collection in this stub,
            // while WMI on Windows returns that class's instances.
            if (path == "Win32_Processor")
            {
                var proprieta = new Dictionary<string, object>();
                proprieta["ProcessorId"] = LeggiIdMacchina();
                oggetti.Add(new ManagementObject(proprieta));
            }
            return new ManagementObjectCollection(oggetti);
        }

        private static string LeggiIdMacchina()
        {
            foreach (string file in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(file))
                {
                    string id = File.ReadAllText(file).Trim();
                    if (id.Length > 0)
                        return id.Substring(0, Math.Min(16, id.Length)).ToUpperInvariant();
                }
            }
            // Without a machine id, the host name stands for this machine.
            string nome = BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(Environment.MachineName)).Replace("-", string.Empty);
            return nome.Substring(0, Math.Min(16, nome.Length));
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> oggetti;

        internal ManagementObjectCollection(List<ManagementObject> oggetti)
        {
            this.oggetti = oggetti;
        }

        public int Count
        {
            get { return oggetti.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return oggetti.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; }

        internal ManagementObject(Dictionary<string, object> proprieta)
        {
            Properties = new PropertyDataCollection(proprieta);
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> proprieta;

        internal PropertyDataCollection(Dictionary<string, object> proprieta)
        {
            this.proprieta = proprieta;
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                if (!proprieta.ContainsKey(propertyName))
                    throw new ManagementException("Not found: " + propertyName);
                return new PropertyData(propertyName, proprieta[propertyName]);
            }
        }
    }

    public class PropertyData
    {
        public string Name { get; }
        public object Value { get; }

        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }
}
