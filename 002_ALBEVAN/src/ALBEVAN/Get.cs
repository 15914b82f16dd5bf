/*
 * Finds point-of-sale peripherals and describes each one as a PnPEntity. WD2027 probes two fixed
 * serial ports at two speeds by sending a query through WriteTo_WD and ReadCOM, and counts any
 * reply as a display. It then sends a clear byte to both ports through ClearVFD. MSR instead
 * queries the Win32_PnPEntity class through WMI and matches each DeviceID against the vendor and
 * product ids in MSRTable. Serial errors become empty replies, and finding no hardware gives an
 * empty list.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;

namespace ALBEVAN
{
    public class Get
    {
        /// <summary>
        /// Each of the four port and speed pairs is probed in turn, so a display that answers at
        /// both speeds is listed twice for the same port. The firmware query is sent only after the
        /// codepage query got a reply.
        /// </summary>
        public static List<PnPEntity> WD2027()
        {
            string[] Ports = { "COM5", "COM6" };
            int[] Bauds = { 9600, 19200 };
            byte[] VFDcodepage = { 0x1D, (byte)'I', (byte)'C' };
            byte[] VFDfirmware = { 0x1D, (byte)'I', (byte)'A' };

            List<PnPEntity> pnp = new List<PnPEntity>();

            foreach (string Port in Ports)
            {
                foreach (int Baud in Bauds)
                {
                    string r = WriteTo_WD(Port, Baud, VFDcodepage);
                    // WriteTo_WD drops the last byte of the reply, so a device counts only if it
                    // sends at least two bytes.
                    if (r.Length > 0)
                    {
                        PnPEntity e = new PnPEntity();
                        e.DeviceType = "VFD";
                        e.DriverType = "COM";
                        e.Name = "WD2027 at " + Port;
                        e.ShortName = "WD2027";
                        e.VendorName = "WinPOS";
                        e.Description = r;
                        e.CAT = "VCOM";
                        e.VID = "";
                        e.PID = "";
                        e.Port = Port;
                        e.BaudRate = Baud.ToString();
                        // This is a second round trip at the same port and speed. An empty reply
                        // here still keeps the entity, with Firmware empty.
                        e.Firmware = WriteTo_WD(Port, Baud, VFDfirmware);
                        pnp.Add(e);
                    }
                }
            }
            // Both ports get the clear byte at 9600, whether or not a display was found on them
            // and whatever speed it answered at.
            ClearVFD("COM5");
            ClearVFD("COM6");
            return pnp;
        }

        /// <summary>
        /// Magnetic stripe readers known by their USB vendor and product ids: ShortName, VID, PID,
        /// DriverType, VendorName.
        /// </summary>
        private static readonly string[][] MSRTable =
        {
            new string[] { "IDTKB",   "0ACD", "2030", "USB-KB",  "IDTech" },
            new string[] { "IDTHID",  "0ACD", "2010", "USB-HID", "IDTech" },
            new string[] { "HK20HID", "1667", "001A", "USB-HID", "GIGATMS" },
            new string[] { "HK20KB",  "1667", "0019", "USB-KB",  "GIGATMS" },
            new string[] { "HK50KB",  "1667", "0039", "USB-KB",  "GIGATMS" },
            new string[] { "HK50COM", "1667", "0035", "COM",     "GIGATMS" },
            new string[] { "MSR600U", "0483", "572B", "USB-HID", "MSR600U" },
        };

        /// <summary>
        /// Lists every attached reader of MSRTable found among the Plug and Play devices, in the
        /// order WMI gives them; the list is empty if none is attached.
        /// </summary>
        public static List<PnPEntity> MSR()
        {
            List<PnPEntity> pnp = new List<PnPEntity>();

            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity");
            foreach (ManagementObject mo in searcher.Get())
            {
                string DeviceID = (mo["DeviceID"] ?? "").ToString();
                foreach (string[] m in MSRTable)
                {
                    // The table ids are upper-case hex, so upper-casing the DeviceID makes the
                    // match ignore case. For example, a DeviceID containing VID_0acd&PID_2030
                    // becomes VID_0ACD&PID_2030 and matches the first row.
                    if (DeviceID.ToUpper().IndexOf("VID_" + m[1] + "&PID_" + m[2]) < 0)
                    {
                        continue;
                    }
                    PnPEntity e = new PnPEntity();
                    e.ShortName = m[0];
                    e.VID = m[1];
                    e.PID = m[2];
                    e.DeviceType = "MSR";
                    e.DriverType = m[3];
                    e.VendorName = m[4];
                    e.Name = (mo["Name"] ?? "").ToString();
                    e.Description = (mo["Description"] ?? "").ToString();
                    e.DeviceID = DeviceID;
                    // The as cast gives null when the property is missing or is not a string
                    // array, so CompatibleID can stay null, unlike the string fields.
                    e.CompatibleID = mo["CompatibleID"] as string[];
                    e.Service = (mo["Service"] ?? "").ToString();
                    if (e.DriverType == "COM")
                    {
                        // A port device is named as "... (COM3)"; FindMSR reads the port and speed
                        // back from PID as "COM3:9600".
                        e.Port = Regex.Match(e.Name, @"\((COM\d+)\)").Groups[1].Value;
                        // If the name has no "(COMn)" part, Port stays empty and PID becomes
                        // ":9600".
                        e.BaudRate = "9600";
                        e.PID = e.Port + ":" + e.BaudRate;
                    }
                    pnp.Add(e);
                    // Only the first matching table row is used, so each device yields at most one
                    // entity.
                    break;
                }
            }
            return pnp;
        }

        /// <summary>
        /// Builds the string with one char per byte and leaves out the final byte, so a four-byte
        /// reply gives three characters. A null or one-byte reply gives an empty string.
        /// </summary>
        private static string WriteTo_WD(string Port, int Baud, byte[] VFDcmd)
        {
            string s = "";
            int[] r = ReadCOM(Port, Baud, VFDcmd);
            if (r != null)
            {
                for (int i = 0; i < r.Length - 1; i++)
                {
                    s += (char)r[i];
                }
            }
            return s;
        }
        /// <summary>
        /// Writes a single 0x0C byte at 9600, 8N1. A failure to open or write, such as a missing or
        /// busy port, is swallowed, and Close still runs.
        /// </summary>
        private static void ClearVFD(string PortName)
        {
            SerialPort comm = new SerialPort();
            try
            {
                comm.PortName = PortName;
                comm.BaudRate = 9600;
                comm.Parity = Parity.None;
                comm.DataBits = 8;
                comm.StopBits = StopBits.One;
                comm.ReadTimeout = 200;
                comm.Open();
                byte[] VFDCMD = { 0x0C };
                comm.Write(VFDCMD, 0, VFDCMD.Length);
            }
            catch
            {
            }
            comm.Close();
        }

        /// <summary>
        /// Opens the port at 8 data bits, no parity and one stop bit, writes the command, waits 100
        /// ms, then reads only the bytes already buffered, so a slower reply is missed. It returns
        /// null when nothing arrived or any step threw, and the port is closed on every path.
        /// </summary>
        private static int[] ReadCOM(string PortName, int BaudRate, byte[] cmd)
        {
            SerialPort comm = new SerialPort();
            try
            {
                comm.PortName = PortName;
                comm.BaudRate = BaudRate;
                comm.Parity = Parity.None;
                comm.DataBits = 8;
                comm.StopBits = StopBits.One;
                comm.ReadTimeout = 200;
                comm.Open();
                comm.Write(cmd, 0, cmd.Length);
                Thread.Sleep(100);
                int n = comm.BytesToRead;
                if (n > 0)
                {
                    int[] r = new int[n];
                    for (int i = 0; i < n; i++)
                    {
                        r[i] = comm.ReadByte();
                    }
                    comm.Close();
                    return r;
                }
            }
            catch
            {
            }
            comm.Close();
            return null;
        }
    }

    /// <summary>
    /// Describes one found device. The constructor sets every string property to an empty string so
    /// callers can compare or join them without null checks, while CompatibleID starts as null.
    /// </summary>
    public class PnPEntity
    {
        public PnPEntity()
        {
            this.Name = "";
            this.ShortName = "";
            this.Description = "";
            this.DriverType = "";
            this.DeviceType = "";
            this.DeviceID = "";
            this.CAT = "";
            this.VID = "";
            this.PID = "";
            this.VendorName = "";
            this.Service = "";
            this.Firmware = "";
            this.Port = "";
            this.BaudRate = "";
        }

        /// <summary>
        /// 取得或設定裝置名稱
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 取得或設定裝置類型
        /// </summary>
        public string ShortName { get; set; }
        /// <summary>
        /// 取得或設定裝置描述
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 取得或設定裝置驅動程式類型
        /// </summary>
        public string DriverType { get; set; }
        /// <summary>
        /// 取得或設定設備類型
        /// </summary>
        public string DeviceType { get; set; }
        /// <summary>
        /// 取得或設定設備代號
        /// </summary>
        public string DeviceID { get; set; }
        /// <summary>
        /// 取得或設定裝置相容的裝置代號
        /// </summary>
        public string[] CompatibleID { get; set; }
        /// <summary>
        /// WD2027 sets this to "VCOM", and MSR leaves it empty.
        /// </summary>
        public string CAT { get; set; }
        /// <summary>
        /// 取得或設定廠商代號
        /// </summary>
        public string VID { get; set; }
        /// <summary>
        /// 取得或設定產品代號
        /// </summary>
        public string PID { get; set; }
        public string VendorName { get; set; }
        /// <summary>
        /// 取得或設定裝置使用的服務名稱
        /// </summary>
        public string Service { get; set; }
        /// <summary>
        /// Holds the display's reply to the firmware query, and stays empty for readers.
        /// </summary>
        public string Firmware { get; set; }
        /// <summary>
        /// A serial port name such as COM5. For readers it is filled only when DriverType is COM.
        /// </summary>
        public string Port { get; set; }
        /// <summary>
        /// The speed as decimal text, for example "19200".
        /// </summary>
        public string BaudRate { get; set; }
    }
}
