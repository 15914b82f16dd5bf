// Stand-in for the registry editor's export: "regedit /e file key" writes that key and its
// subkeys, with their values, from this machine's registry, in the registry editor's text export
// form. Nothing else of the registry editor is here.
using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace regedit
{
    /// <summary>
    /// Gives only DWORD values their own dword: form. Every other kind is written as the quoted
    /// ToString() of its value, where the registry editor writes binary, expandable and
    /// multi-string values as hex lines.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || !args[0].Equals("/e", StringComparison.OrdinalIgnoreCase))
            {
                Console.Error.WriteLine("usage: regedit /e file key");
                return 1;
            }
            string path = args[2];
            int slash = path.IndexOf('\\');
            RegistryKey hive = Hive(slash < 0 ? path : path.Substring(0, slash));
            RegistryKey key = hive == null ? null : slash < 0 ? hive : hive.OpenSubKey(path.Substring(slash + 1));
            if (key == null)
            {
                Console.Error.WriteLine("regedit: no key " + path);
                return 1;
            }
            StringBuilder text = new StringBuilder("Windows Registry Editor Version 5.00\r\n\r\n");
            Export(text, key, path);
            File.WriteAllText(args[1], text.ToString(), Encoding.Unicode);
            return 0;
        }

        static RegistryKey Hive(string name)
        {
            switch (name.ToUpper())
            {
                case "HKEY_LOCAL_MACHINE": case "HKLM": return Registry.LocalMachine;
                case "HKEY_CURRENT_USER": case "HKCU": return Registry.CurrentUser;
                case "HKEY_CLASSES_ROOT": case "HKCR": return Registry.ClassesRoot;
                case "HKEY_USERS": case "HKU": return Registry.Users;
                default: return null;
            }
        }

        static void Export(StringBuilder text, RegistryKey key, string path)
        {
            text.Append("[" + path + "]\r\n");
            string[] names = key.GetValueNames();
            Array.Sort(names, StringComparer.OrdinalIgnoreCase);
            foreach (string name in names)
            {
                text.Append(name == "" ? "@" : Quote(name));
                object value = key.GetValue(name);
                if (key.GetValueKind(name) == RegistryValueKind.DWord)
                {
                    text.AppendFormat("=dword:{0:x8}\r\n", (int)value);
                }
                else
                {
                    text.Append("=" + Quote(value.ToString()) + "\r\n");
                }
            }
            text.Append("\r\n");
            string[] subKeys = key.GetSubKeyNames();
            Array.Sort(subKeys, StringComparer.OrdinalIgnoreCase);
            foreach (string subKey in subKeys)
            {
                Export(text, key.OpenSubKey(subKey), path + "\\" + subKey);
            }
        }

        static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }
}
