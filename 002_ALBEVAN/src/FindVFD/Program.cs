/*
 * Probes for a serial display and records the first one's port under a LineDisplay registry key.
 * The key is named by the first argument, or VFD01 if none is given. The program exits with that
 * port's number, or 0 if no display answered.
 */
using System;
using Microsoft.Win32;
using ALBEVAN;


namespace FindVFD
{
    class Program
    {
        static void Main(string[] args)
        {
            string DeviceName = "VFD01";
            string Port = "COM6";
            int ExitCode = 0;
            if (args.Length > 0)
            {
                DeviceName = args[0];
            }
            var PnPList = ALBEVAN.Get.WD2027();
            if(PnPList.Count > 0)
            {
                foreach(var p in PnPList)
                {
                    Port = p.Port;
                    // Substring(3) drops "COM", so a display on COM6 gives exit code 6.
                    ExitCode = Convert.ToInt16(p.Port.Substring(3));
                    CreateVFD(DeviceName, Port);
                    break;
                }
            }
            Environment.Exit(ExitCode);
        }
        static void CreateVFD(string DeviceName, string Port)
        {
            string ServiceOPOS = @"SOFTWARE\OLEforRetail\ServiceOPOS\LineDisplay\" + DeviceName;
            RegistryKey rk = Registry.LocalMachine;
            rk.CreateSubKey(ServiceOPOS).Close();
            ServiceOPOS = @"HKEY_LOCAL_MACHINE\" + ServiceOPOS;

            Registry.SetValue(ServiceOPOS, "Port", Port, RegistryValueKind.String);
        }
    }
}
