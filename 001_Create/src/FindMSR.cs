/*
 * Finds magnetic stripe readers and writes an OPOS MSR registry entry for each one it recognizes.
 * Main gets a list of PnP entries from ALBEVAN.Get.MSR() and switches on each entry's ShortName. A
 * match calls one of the static Create.MSR methods, always with the device name "MSR01". Each
 * method creates the key under HKEY_LOCAL_MACHINE and then fills it with fixed values for that
 * reader model. The calls write to HKEY_LOCAL_MACHINE, so the process needs rights to write there.
 */
using System;
using Microsoft.Win32;
using System.Management;
namespace Create
{
    public static class MSR
    {
        /// <summary>
        /// Builds the entry for the serial reader. Port and Baud are stored as the caller passes
        /// them, and every other value is a fixed string.
        /// </summary>
        public static void GIGA_COM(string DeviceName, string Port, string Baud)
        {
            // DeviceName becomes the last part of the key path, so each device name gets its own
            // key under the MSR folder.
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            // The key is created first through LocalMachine so that every following SetValue
            // writes into an existing key under HKEY_LOCAL_MACHINE; the returned key object is
            // closed at once.
            HKLM.CreateSubKey(regBase).Close();

            // Registry.SetValue takes a full path that starts with the hive name, while
            // CreateSubKey above took a path relative to LocalMachine. The same variable is reused
            // for both forms.
            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            // An empty value name sets the key's default value, here the service identifier for
            // this reader.
            Registry.SetValue(regBase, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceName", DeviceName, RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceDesc", "GIGATMS COM MSR", RegistryValueKind.String);
            Registry.SetValue(regBase, "Model", "MSR250-RS232", RegistryValueKind.String);
            Registry.SetValue(regBase, "Description", "GIGATMS COM MSR", RegistryValueKind.String);

            // Port and Baud are not checked here. An empty or wrong text is stored as it stands.
            Registry.SetValue(regBase, "Port", Port, RegistryValueKind.String);
            Registry.SetValue(regBase, "Baudrate", Baud, RegistryValueKind.String);
            Registry.SetValue(regBase, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(regBase, "Protocol", "Hardware", RegistryValueKind.String);
            // This serial model turns on CapISO only and stores "0" for both JIS flags. The
            // keyboard and HID variants store "1" for all three.
            Registry.SetValue(regBase, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISOne", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISTwo", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Writes only the default value, the names, and VID/PID. No port or capability values are
        /// set for this model.
        /// </summary>
        public static void MSR600U(string DeviceName)
        {
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "", "MSR.USB.1", RegistryValueKind.String); ;
            Registry.SetValue(regBase, "DeviceName", DeviceName, RegistryValueKind.String);
            Registry.SetValue(regBase, "Description", "MSR600U Service Object", RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceDesc", "MSR600U Service Object", RegistryValueKind.String);
            // With the DWord kind, the string is stored as a 32-bit number, so "1155" is written
            // as the integer 1155. A text that does not parse as an integer would make the call
            // fail.
            Registry.SetValue(regBase, "VID", "1155", RegistryValueKind.DWord);
            Registry.SetValue(regBase, "PID", "22315", RegistryValueKind.DWord);
        }

        /// <summary>
        /// Same layout as GIGA_COM, but Port is fixed instead of passed in. Main sends both HK20KB
        /// and HK50KB here.
        /// </summary>
        public static void GIGA_KB(string DeviceName)    //HK20KB、HK50KB
        {
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceName", DeviceName, RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceDesc", "GIGATMS USB-KB MSR", RegistryValueKind.String);
            Registry.SetValue(regBase, "Model", "MSRHK", RegistryValueKind.String);
            Registry.SetValue(regBase, "Description", "GIGATMS USB-KB MSR", RegistryValueKind.String);
            Registry.SetValue(regBase, "Port", "HOK", RegistryValueKind.String);   //HK20KB、HK50KB的USB-KB固定是HOK
            Registry.SetValue(regBase, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(regBase, "Protocol", "Hardware", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISOne", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISTwo", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Same layout as GIGA_KB, with the HID description and model. The device identity goes in
        /// the Port string, not in separate values.
        /// </summary>
        public static void GIGA_HID(string DeviceName)    //HK20HID
        {
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceName", DeviceName, RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceDesc", "GIGATMS USB-HID MSR", RegistryValueKind.String);
            Registry.SetValue(regBase, "Model", "MSRHK-HID", RegistryValueKind.String);
            Registry.SetValue(regBase, "Description", "GIGATMS USB-HID MSR", RegistryValueKind.String);
            Registry.SetValue(regBase, "Port", "MSRHK-HID;VID=5735;PID=26", RegistryValueKind.String);   //HK20HID固定是MSRHK-HID;VID=5735;PID=26
            Registry.SetValue(regBase, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(regBase, "Protocol", "Hardware", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISOne", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapJISTwo", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(regBase, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(regBase, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Writes two keys: the device key, holding the default value and DeviceType, and a
        /// CONNECTOR subkey holding the connector settings.
        /// </summary>
        public static void IDT_KB(string DeviceName)
        {
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "", "IDTechMMII.USBKB", RegistryValueKind.String);
            Registry.SetValue(regBase, "DeviceType", "1005", RegistryValueKind.DWord);

            // The path is rebuilt from the relative form because regBase now holds the full
            // HKEY_LOCAL_MACHINE path. CreateSubKey on LocalMachine needs the relative form.
            regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName + @"\CONNECTOR";

            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "CONNECTOR", "USBKB/0acd/2030", RegistryValueKind.String);
            Registry.SetValue(regBase, "USBKB", "usbkbConnector.dll", RegistryValueKind.String);
            Registry.SetValue(regBase, "OutputDataConversion", "DEFAULT_MODE", RegistryValueKind.String);
            Registry.SetValue(regBase, "InterfaceType", "USBKB", RegistryValueKind.String);
        }

        /// <summary>
        /// Follows the same two-key pattern as IDT_KB, but stores the HID service name, DebugOnOff
        /// and a DELAY value instead of the keyboard settings.
        /// </summary>
        public static void IDT_HID(string DeviceName)
        {
            string regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName;

            RegistryKey HKLM = Registry.LocalMachine;
            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "", "IDTechMMII.USBHID", RegistryValueKind.String);
            Registry.SetValue(regBase, "DebugOnOff", "0", RegistryValueKind.DWord);

            regBase = @"SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + DeviceName + @"\CONNECTOR";

            HKLM.CreateSubKey(regBase).Close();

            regBase = @"HKEY_LOCAL_MACHINE\" + regBase;
            Registry.SetValue(regBase, "CONNECTOR", "USBHID/0acd/2010", RegistryValueKind.String);
            Registry.SetValue(regBase, "USBHID", "usbhidConn.dll", RegistryValueKind.String);
            // DELAY is stored as the number 50, not as text.
            Registry.SetValue(regBase, "DELAY", "50", RegistryValueKind.DWord);
        }
    }
}
namespace FindMSR
{
    class Program
    {
        /// <summary>
        /// Makes one pass over the detected entries. Since every case writes to "MSR01", a later
        /// match rewrites the same key. Values that only an earlier model sets, such as an IDT
        /// CONNECTOR subkey, stay in place.
        /// </summary>
        static void Main(string[] args)
        {
            // The returned sequence is walked once, and each element is read as an
            // ALBEVAN.PnPEntity.
            var x = ALBEVAN.Get.MSR();

            foreach (ALBEVAN.PnPEntity item in x) {
                
                // ShortName must equal one of the case labels exactly. Any other value reaches
                // default and writes nothing.
                switch (item.ShortName)
                {
                    case "IDTHID":
                        Console.WriteLine(item.Name);
                        Create.MSR.IDT_HID("MSR01");
                        break;
                    case "IDTKB":
                        Console.WriteLine(item.Name);
                        Create.MSR.IDT_KB("MSR01");
                        break;
                    // HK50KB and HK20KB are separate labels that run the same GIGA_KB call.
                    case "HK50KB":
                        Console.WriteLine(item.Name);
                        Create.MSR.GIGA_KB("MSR01");
                        break;
                    case "HK20HID":
                        Console.WriteLine(item.Name);
                        Create.MSR.GIGA_HID("MSR01");
                        break;
                    case "HK20KB":
                        Console.WriteLine(item.Name);
                        Create.MSR.GIGA_KB("MSR01");
                        break;
                    case "HK50COM":
                        Console.WriteLine(item.Name);
                        try
                        {
                            // PID is expected to hold "port:baud". For example, "COM3:9600" splits
                            // into "COM3" and "9600", which become the Port and Baudrate values. A
                            // text with no colon gives a one-element array, so temp[1] throws.
                            string[] temp = item.PID.Split(':');
                            Create.MSR.GIGA_COM("MSR01", temp[0], temp[1]);
                        }
                        catch
                        { }
                        break;
                    case "MSR600U":
                        Console.WriteLine(item.Name);
                        Create.MSR.MSR600U("MSR01");
                        break;
                    // Unrecognized devices are ignored without output, so only matched entries
                    // print their Name.
                    default:
                        break;
                }
            }
        }
    }
}
