/*
 * These tests seed the registry with device, service and class entries, then start the main form
 * and check what it builds from them: the tree's shape, tooltips and node tags, the status text
 * and tab state after a selection, and the View menu choices that survive a restart through
 * application settings. The constructor clears three device types before each test, and Dispose
 * frees whichever form the test left open. The last test reloads and resets the shared settings so
 * that a form started later sees only what was saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace POSTools.Tests
{
    /// <summary>
    /// POSManager's start: the device tree from the registry, selection, and the View menu.
    /// </summary>
    public class TreeTests : IDisposable
    {
        private POSManager.frmMain form;

        /// <summary>
        /// xUnit builds a new instance for every test, so these calls run before each one and keep
        /// entries written by an earlier test from showing up in the next.
        /// </summary>
        public TreeTests()
        {
            Support.Forget("CashDrawer");
            Support.Forget("LineDisplay");
            Support.Forget("MSR");
        }

        /// <summary>
        /// form is still null when a test never starts the main form.
        /// </summary>
        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        [Fact]
        public void Start_ShowsTheTypesTheirDevicesAndTheLogicalNamesUnderTheirDevice()
        {
            Support.Device("CashDrawer", "cd01", "XCASH.XCASH1", "Description", "XCASH Cash Drawer");
            Support.Device("LineDisplay", "vfd01", "WinPOS.LineDisplay.SO.22");
            // The value's data names the device vfd01, and the test expects POSDisplay as a child
            // of vfd01 tagged LDN.
            Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "LineDisplay", true).SetValue("POSDisplay", "vfd01");
            // Each ProgID maps to a CLSID whose InprocServer32 or LocalServer32 default value
            // gives the Path shown in a tooltip; both server kinds are covered here.
            RegistryKey co = Registry.ClassesRoot.CreateSubKey(@"OPOS.CashDrawer\CLSID");
            co.SetValue("", "{11111111-0000-0000-0000-000000000001}");
            Registry.ClassesRoot.CreateSubKey(@"CLSID\{11111111-0000-0000-0000-000000000001}\InprocServer32").SetValue("", @"C:\OPOS\CashDrawer.ocx");
            Registry.ClassesRoot.CreateSubKey(@"XCASH.XCASH1\CLSID").SetValue("", "{11111111-0000-0000-0000-000000000002}");
            Registry.ClassesRoot.CreateSubKey(@"CLSID\{11111111-0000-0000-0000-000000000002}\LocalServer32").SetValue("", @"C:\XCASH\xcash.exe");

            form = Support.MainForm();
            TreeView tree = Support.Field<TreeView>(form, "treeView1");

            // MSR is listed although no device is registered for it, and it gets no children and
            // the unknown-service tooltip.
            Assert.Equal(new[] { "CashDrawer", "LineDisplay", "MSR" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("CO : OPOS.CashDrawer\r\nPath : C:\\OPOS\\CashDrawer.ocx", tree.Nodes["CashDrawer"].ToolTipText);
            TreeNode drawer = tree.Nodes["CashDrawer"].Nodes.Cast<TreeNode>().Single();
            // The second element is the node's Tag, which is an object, hence object[].
            Assert.Equal(new object[] { "cd01", "DEVICE" }, new[] { drawer.Text, drawer.Tag });
            Assert.Equal("cd01 : XCASH Cash Drawer\r\nSO : XCASH.XCASH1\r\nPath : C:\\XCASH\\xcash.exe", drawer.ToolTipText);
            TreeNode logical = tree.Nodes["LineDisplay"].Nodes["vfd01"].Nodes.Cast<TreeNode>().Single();
            Assert.Equal(new object[] { "POSDisplay", "LDN" }, new[] { logical.Text, logical.Tag });
            Assert.Empty(tree.Nodes["MSR"].Nodes);
            Assert.Equal("Service not install or Unknown", tree.Nodes["MSR"].ToolTipText);

            // Selecting a type node shows its CO line in the status bar with a leading space and
            // leaves the tabs disabled.
            Support.Select(form, "CashDrawer");
            Assert.Equal(" CO : OPOS.CashDrawer", Support.Field<ToolStripStatusLabel>(form, "StatusLabel1").Text);
            Assert.False(Support.Field<TabControl>(form, "tabControl1").Enabled);

            // For a logical-name node, Device_Type comes from the top-level node and Device_Name
            // from the node itself, while the status bar shows the SO of its parent device.
            Support.Select(form, "LineDisplay", "vfd01", "POSDisplay");
            Assert.Equal("LineDisplay", Support.Field<ToolStripTextBox>(form, "Device_Type").Text);
            Assert.Equal("POSDisplay", Support.Field<ToolStripTextBox>(form, "Device_Name").Text);
            Assert.Equal(" SO : WinPOS.LineDisplay.SO.22", Support.Field<ToolStripStatusLabel>(form, "StatusLabel1").Text);
            Assert.Equal("tabLineDisplay", Support.Field<TabControl>(form, "tabControl1").SelectedTab.Name);
            Assert.True(Support.Field<TabControl>(form, "tabControl1").Enabled);
            // Removes the ProgID keys written above so later tests do not find them registered.
            Registry.ClassesRoot.DeleteSubKeyTree("OPOS.CashDrawer");
            Registry.ClassesRoot.DeleteSubKeyTree("XCASH.XCASH1");
        }

        [Fact]
        public void CO_And_SO_AreEmptyWhenNothingIsRegistered()
        {
            // Scanner is never written by these tests, so every value asserted here is empty or
            // null.
            OPOS.CO co = new OPOS.CO("Scanner");
            Assert.Equal(new[] { "", "" }, new[] { co.Service, co.Location });
            Assert.Null(co.DeviceList);
            Assert.Null(co.LDNList);

            Support.Device("MSR", "msr01", "IDTechMMII.USBHID");
            OPOS.SO so = new OPOS.SO { DeviceType = "MSR", DeviceName = "msr01" };
            Assert.Equal(new[] { "IDTechMMII.USBHID", "", "" }, new[] { so.Service, so.Location, so.Description });
            // After renaming to an unregistered device, all three properties go back to empty, so
            // each one follows the current DeviceName.
            so.DeviceName = "msr99";
            Assert.Equal(new[] { "", "", "" }, new[] { so.Service, so.Location, so.Description });
        }

        /// <summary>
        /// Reaches the generated Settings.Default singleton by type name; a renamed type would make
        /// GetType return null and the GetProperty call throw.
        /// </summary>
        private static System.Configuration.ApplicationSettingsBase Settings()
        {
            return (System.Configuration.ApplicationSettingsBase)typeof(POSManager.frmMain).Assembly
                .GetType("POSManager.Properties.Settings").GetProperty("Default").GetValue(null, null);
        }

        [Fact]
        public void View_ChoicesAreKeptAcrossRestarts()
        {
            form = Support.MainForm();
            // One click on each toggles it, leaving properties shown, the log hidden and red
            // chosen.
            Support.Field<ToolStripMenuItem>(form, "MenuShowProp").PerformClick();
            Support.Field<ToolStripMenuItem>(form, "MenuShowLog").PerformClick();
            Support.Field<ToolStripMenuItem>(form, "MenuRed").PerformClick();
            form.Dispose();
            // Reload drops in-memory values and rereads stored ones, so the next form sees only
            // what was persisted.
            Settings().Reload();

            form = Support.MainForm();
            Assert.True(Support.Field<ToolStripMenuItem>(form, "MenuShowProp").Checked);
            Assert.False(Support.Field<ToolStripMenuItem>(form, "MenuShowLog").Checked);
            Assert.True(Support.Field<GroupBox>(form, "groupProp").Visible);
            Assert.False(Support.Field<GroupBox>(form, "groupLog").Visible);
            Assert.True(Support.Field<ToolStripMenuItem>(form, "MenuRed").Checked);
            Assert.False(Support.Field<ToolStripMenuItem>(form, "MenuYellow").Checked);
            form.Dispose();

            // A saved custom colour is taken at the start without the colour dialog.
            Settings()["BackColor"] = Color.FromArgb(10, 20, 30);
            form = Support.MainForm();
            ToolStripMenuItem custom = Support.Field<ToolStripMenuItem>(form, "MenuCustom");
            Assert.True(custom.Checked);
            Assert.Equal(Color.FromArgb(10, 20, 30), custom.BackColor);
            Assert.Equal("", custom.Tag);
            // Reset puts the defaults back in storage so the custom colour does not carry into
            // later runs.
            Settings().Reset();
        }
    }
}
