/*
 * Checks that frmMain's static Export writes a registry type key, its subkeys and values to a .reg
 * file, and that the type menu's export item opens a save dialog without moving the tree
 * selection. It also checks that WritePropFile and WriteLogFile write an opened cash drawer's
 * properties and log. Each test gets its own folder from Support.TempDir, and only tests that need
 * the form create it, which is why Dispose checks for null.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace POSTools.Tests
{
    /// <summary>
    /// Export Setting through the registry editor's stand-in, and the saved property and log files.
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly string folder = Support.TempDir();
        /// <summary>
        /// Stays null in the Export test, which calls Export on the type without a form.
        /// </summary>
        private POSManager.frmMain form;

        public ExportTests()
        {
            // Clearing both types keeps the exported key and the tree limited to what each test
            // writes.
            Support.Forget("CashDrawer");
            Support.Forget("MSR");
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        [Fact]
        public void Export_SavesTheKeyItsSubkeysAndValuesAsARegFile()
        {
            Support.Device("MSR", "msr05", "IDTechMMII.USBHID", "Port", "COM3");
            RegistryKey device = Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + @"MSR\msr05", true);
            // The DWORD 1155 must appear as dword:00000483, its eight-digit hex form.
            device.SetValue("VID", 1155, RegistryValueKind.DWord);
            device.Flush();
            // The subkey is created as CONNECTOR, while the expected file spells its section
            // header in lower case.
            RegistryKey connector = device.CreateSubKey("CONNECTOR");
            connector.SetValue("CONNECTOR", @"USBHID/0acd/2010");
            connector.Flush();
            RegistryKey type = Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "MSR", true);
            // A logical name on the type key, which Export writes in the type's own section ahead
            // of the device sections.
            type.SetValue("Reader", "msr05");
            // Mono writes a registry change to disk some seconds later, so what the test wrote is
            // flushed before another process reads it.
            type.Flush();
            string file = Path.Combine(folder, "MSR.reg");

            // POSManager runs from its build folder, where the registry editor's stand-in lies.
            string here = Environment.CurrentDirectory;
            // Restoring the folder in finally means a failing Export still leaves later tests in
            // the original directory.
            Environment.CurrentDirectory = Support.Bin;
            try
            {
                // The full hive name is passed here, while the test wrote the keys through
                // Registry.LocalMachine with the shorter path.
                Support.Call(typeof(POSManager.frmMain), "Export", file, @"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\MSR");
            }
            finally
            {
                Environment.CurrentDirectory = here;
            }

            // The file has a header line, a blank line, then one section per key, parent before
            // child, each followed by a blank line; the default value is written as @.
            Assert.Equal(new[]
            {
                "Windows Registry Editor Version 5.00",
                "",
                @"[HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\MSR]",
                "\"Reader\"=\"msr05\"",
                "",
                @"[HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\MSR\msr05]",
                "@=\"IDTechMMII.USBHID\"",
                "\"Port\"=\"COM3\"",
                "\"VID\"=dword:00000483",
                "",
                @"[HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\MSR\msr05\connector]",
                "\"CONNECTOR\"=\"USBHID/0acd/2010\"",
                "",
            }, File.ReadAllLines(file));
        }

        [Fact]
        public void ExportSetting_FromTheTypeMenu_LeavesTheTreeAndItsSelection()
        {
            Support.Device("CashDrawer", "cd01", "XCASH.XCASH1");
            form = Support.MainForm();
            // With only the type name, Select picks the type node, whose context menu is
            // MenuStripType.
            TreeNode type = Support.Select(form, "CashDrawer");
            ContextMenuStrip menu = Support.Field<ContextMenuStrip>(form, "MenuStripType");
            menu.Show(type.TreeView, new Point(10, 10));
            Application.DoEvents();

            // The item is clicked as the mouse does: a move onto it, a button down and up, sent to
            // the menu.
            Rectangle item = Support.Field<ToolStripMenuItem>(form, "MenuExportDevice").Bounds;
            // The item's centre is packed with y in the high 16 bits and x in the low: Left 0, Top
            // 20, Width 100, Height 22 give y 31 and x 50, so (31 << 16) | 50.
            IntPtr at = (IntPtr)(((item.Top + item.Height / 2) << 16) | (item.Left + item.Width / 2));
            // WndProc is protected, so it is reached by reflection to hand the messages straight
            // to the menu.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            string seen = Support.Answer(delegate
            {
                // The moves are sent in order, and message & 1 sets wParam to 1 only for the
                // button down.
                foreach (int message in new[] { 0x0200, 0x0201, 0x0202 })
                {
                    wndProc.Invoke(menu, new object[] { Message.Create(menu.Handle, message, (IntPtr)(message & 1), at) });
                }
                Application.DoEvents();
            }, DialogResult.Cancel);

            // The save dialog is cancelled; its title shows the item ran, and the selected node is
            // still the type node.
            Assert.Equal("[Save Device setting...]", seen);
            Assert.Same(type, Support.Field<TreeView>(form, "treeView1").SelectedNode);
        }

        private void Opened()
        {
            Support.Device("CashDrawer", "cd01", "XCASH.XCASH1", "Description", "XCASH Cash Drawer");
            form = Support.MainForm();
            Support.Select(form, "CashDrawer", "cd01");
            Support.Click(form, "StripButtonQuickOpen_Click");
        }

        /// <summary>
        /// Returns the lines after the first line that starts with the title and " ===", up to the
        /// next empty line; a title that is not found gives an empty array.
        /// </summary>
        private static string[] Section(string[] lines, string title)
        {
            return lines.SkipWhile(l => !l.StartsWith(title + " ===")).Skip(1).TakeWhile(l => l != "").ToArray();
        }

        [Fact]
        public void SaveProperties_WritesThePropertiesAndCapabilitiesSorted()
        {
            Opened();
            string file = Path.Combine(folder, "cd01.txt");
            Support.Call(form, "WritePropFile", file);

            string[] lines = File.ReadAllLines(file);
            Assert.Equal("cd01 : XCASH Cash Drawer", lines[0]);
            string[] properties = Section(lines, "Properties");
            // The properties must already be in current-culture order.
            Assert.Equal(properties.OrderBy(l => l, StringComparer.CurrentCulture), properties);
            // Names are padded to 28 characters before " : " and the value.
            Assert.Contains("Claimed".PadRight(28) + " : True", properties);
            Assert.Contains("DrawerOpened".PadRight(28) + " : False", properties);
            Assert.Equal(new[] { "CapPowerReporting".PadRight(28) + " : 0" }, Section(lines, "Capability"));
        }

        [Fact]
        public void SaveLog_WritesTheCOAndSOInformationAndEveryLogRow()
        {
            Opened();
            string file = Path.Combine(folder, "cd01.log");
            Support.Call(form, "WriteLogFile", file);

            string[] lines = File.ReadAllLines(file);
            // The file opens with the CO section and its message, then the SO section, whose first
            // line matches the property file's header.
            Assert.Equal(new[] { "CO Information", "Service not install or Unknown", "SO Information" }, lines.Take(3));
            Assert.Equal("cd01 : XCASH Cash Drawer", lines[3]);
            string[] log = Section(lines, "Execution Log");
            // Only Quick Open ran, so the log holds its three rows, Open first and Device Enabled
            // last.
            Assert.Equal(3, log.Length);
            Assert.EndsWith("[Method   ] Open \"cd01\"                : Success [0]", log[0]);
            Assert.EndsWith("[Properity] Device Enabled             : [True]", log[2]);
        }
    }
}
