// Stand-in for WMI (System.Management) where it can't be had (Mono throws NotImplementedException
// for every query). It stands for the machine's Plug and Play devices: the Win32_PnPEntity
// instances are read from the plain text file named by the PNPENTITY_FILE environment variable,
// one "Property=Value" line each, a blank line between instances; CompatibleID and HardwareID
// lines may repeat and give string arrays. No variable or no file: no device attached.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private static readonly string[] ArrayProperties = { "CompatibleID", "HardwareID" };
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection found = new ManagementObjectCollection();
            string file = Environment.GetEnvironmentVariable("PNPENTITY_FILE");
            string wmiClass = Regex.Match(query, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value;
            if (!string.Equals(wmiClass, "Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                return found;
            }

            ManagementObject current = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line == "" || eq < 0)
                {
                    current = null;
                    continue;
                }
                if (current == null)
                {
                    current = new ManagementObject();
                    found.Add(current);
                }
                string name = line.Substring(0, eq).Trim();
                current.Add(name, line.Substring(eq + 1).Trim(), Array.IndexOf(ArrayProperties, name) >= 0);
            }
            return found;
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The property's value, or null when the instance doesn't have it.
        /// </summary>
        public object this[string propertyName]
        {
            get { object value; return properties.TryGetValue(propertyName, out value) ? value : null; }
        }

        internal void Add(string name, string value, bool isArray)
        {
            object old;
            if (!isArray)
            {
                properties[name] = value;
            }
            else if (properties.TryGetValue(name, out old))
            {
                List<string> values = new List<string>((string[])old);
                values.Add(value);
                properties[name] = values.ToArray();
            }
            else
            {
                properties[name] = new string[] { value };
            }
        }
    }
}
