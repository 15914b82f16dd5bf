using System.Collections.Generic;
using Microsoft.Win32;

namespace OPOS
{
    /// <summary>
    /// The control object of one device type: its ProgID and path as registered under
    /// HKEY_CLASSES_ROOT, and the devices and logical names under ServiceOPOS\DeviceType.
    /// </summary>
    public class CO
    {
        public CO()
        {
            DeviceType = "";
        }

        public CO(string DeviceType)
        {
            this.DeviceType = DeviceType;
        }

        public string DeviceType { get; set; }

        /// <summary>
        /// "OPOS." + DeviceType when that ProgID is registered, else "".
        /// </summary>
        public string Service
        {
            get
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("OPOS." + DeviceType))
                {
                    return key == null ? "" : "OPOS." + DeviceType;
                }
            }
        }

        public string Location
        {
            get { return SO.ServerPath(Service, "InprocServer32"); }
        }

        /// <summary>
        /// One SO for each device key; null when the device type has no key.
        /// </summary>
        public List<SO> DeviceList
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SO.ServiceOPOS + DeviceType))
                {
                    if (key == null) return null;
                    List<SO> list = new List<SO>();
                    foreach (string name in key.GetSubKeyNames())
                    {
                        list.Add(new SO { DeviceType = DeviceType, DeviceName = name });
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// One SO for each logical name value, naming the device it points to; null when the
        /// device type has no key.
        /// </summary>
        public List<SO> LDNList
        {
            get
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SO.ServiceOPOS + DeviceType))
                {
                    if (key == null) return null;
                    List<SO> list = new List<SO>();
                    foreach (string name in key.GetValueNames())
                    {
                        if (name == "") continue;
                        list.Add(new SO { DeviceType = DeviceType, DeviceName = (key.GetValue(name) ?? "").ToString(), LDNName = name });
                    }
                    return list;
                }
            }
        }
    }

    /// <summary>
    /// The service object of one device: its ProgID (the device key's default value), the path
    /// registered for it and the device's description.
    /// </summary>
    public class SO
    {
        public const string ServiceOPOS = @"SOFTWARE\OLEforRetail\ServiceOPOS\";

        public SO()
        {
            DeviceType = DeviceName = LDNName = "";
        }

        public string DeviceType { get; set; }
        public string DeviceName { get; set; }
        public string LDNName { get; set; }

        public string Service
        {
            get { return Read(""); }
        }

        public string Location
        {
            get
            {
                string path = ServerPath(Service, "InprocServer32");
                return path != "" ? path : ServerPath(Service, "LocalServer32");
            }
        }

        public string Description
        {
            get { return Read("Description"); }
        }

        private string Read(string ValueName)
        {
            using (RegistryKey key = DeviceName == "" ? null : Registry.LocalMachine.OpenSubKey(ServiceOPOS + DeviceType + @"\" + DeviceName))
            {
                return key == null ? "" : (key.GetValue(ValueName) ?? "").ToString();
            }
        }

        /// <summary>
        /// The path registered under HKEY_CLASSES_ROOT\CLSID\{clsid}\Server for a ProgID, or "".
        /// </summary>
        internal static string ServerPath(string ProgID, string Server)
        {
            string clsid;
            using (RegistryKey progKey = ProgID == "" ? null : Registry.ClassesRoot.OpenSubKey(ProgID + @"\CLSID"))
            {
                clsid = progKey == null ? "" : (progKey.GetValue("") ?? "").ToString();
            }
            using (RegistryKey serverKey = clsid == "" ? null : Registry.ClassesRoot.OpenSubKey(@"CLSID\" + clsid + @"\" + Server))
            {
                return serverKey == null ? "" : (serverKey.GetValue("") ?? "").ToString();
            }
        }
    }
}
