/*
 * Opens frmMain's add and setting dialogs through its menu handlers, fills them while they are
 * modal through Support.Answer, and checks the registry keys and tree nodes they leave. It also
 * shows frmNewMSR, frmNewCD and frmNewLD directly to check their refusals, port validation and
 * reader search. The constructor clears the three device types before the form is created, so each
 * test starts with none of those devices. Dispose also clears PNPENTITY_FILE, which the reader
 * search test points at a file it writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace POSTools.Tests
{
    /// <summary>
    /// The device setting dialogs as frmMain opens them, and the registry jobs of frmMain.
    /// </summary>
    public class SettingDialogTests : IDisposable
    {
        private readonly POSManager.frmMain form;

        public SettingDialogTests()
        {
            Support.Forget("CashDrawer");
            Support.Forget("LineDisplay");
            Support.Forget("MSR");
            form = Support.MainForm();
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.SetEnvironmentVariable("PNPENTITY_FILE", null);
        }

        private TreeView Tree
        {
            get { return Support.Field<TreeView>(form, "treeView1"); }
        }

        /// <summary>
        /// Sets any named control's Text; for a combo box such as cmbPort this types a value rather
        /// than choosing an item.
        /// </summary>
        private static void Set(Form dialog, string name, string text)
        {
            Support.Field<Control>(dialog, name).Text = text;
        }

        /// <summary>
        /// Runs a menu item of frmMain and answers its dialog with fill.
        /// </summary>
        private string Menu(string handler, Action<Form> fill)
        {
            // Every dialog is finally answered with Cancel, so the test relies on what fill does,
            // such as clicking OK, while the dialog is open.
            return Support.Answer(() => Support.Click(form, handler), DialogResult.Cancel, fill);
        }

        [Fact]
        public void CashDrawer_IsAddedAndChangedThroughItsDialog()
        {
            Menu("MenuAddNewCashDrawer_Click", d =>
            {
                Set(d, "txtDeviceName", "cd02");
                // Index 1 of the service object list is the one stored as XCASH.XCASH2 in the
                // key's default value.
                Support.Field<ComboBox>(d, "cmbProgID").SelectedIndex = 1;
                Support.Click(d, "btnOK_Click");
            });

            Assert.NotNull(Tree.Nodes["CashDrawer"].Nodes["cd02"]);
            Assert.Equal("XCASH.XCASH2", Support.Value(@"CashDrawer\cd02", ""));
            // The name is also written as a DeviceName value beside the ProgID.
            Assert.Equal("cd02", Support.Value(@"CashDrawer\cd02", "DeviceName"));

            Support.Select(form, "CashDrawer", "cd02");
            string[] loaded = null;
            // For an existing device the dialog shows the saved name in a disabled box, so the
            // name cannot be changed there.
            Menu("MenuSetting_Click", d => loaded = new[] { Support.Box(d, "txtDeviceName"), Support.Field<TextBox>(d, "txtDeviceName").Enabled.ToString(), Support.Box(d, "cmbProgID") });
            Assert.Equal(new[] { "cd02", "False", "XCASH.XCASH2" }, loaded);
        }

        [Fact]
        public void LineDisplay_IsAddedWithItsPortAndChangedThroughItsDialog()
        {
            Menu("MenuAddNewLineDisplay_Click", d =>
            {
                Set(d, "txtDeviceName", "vfd02");
                // Only the port is typed; the ProgID is not chosen, yet the key gets
                // WinPOS.LineDisplay.SO.22.
                Set(d, "cmbPort", "COM6");
                Support.Click(d, "btnOK_Click");
            });

            Assert.NotNull(Tree.Nodes["LineDisplay"].Nodes["vfd02"]);
            Assert.Equal("WinPOS.LineDisplay.SO.22", Support.Value(@"LineDisplay\vfd02", ""));
            Assert.Equal("COM6", Support.Value(@"LineDisplay\vfd02", "Port"));

            Support.Select(form, "LineDisplay", "vfd02");
            string[] loaded = null;
            Menu("MenuSetting_Click", d => loaded = new[] { Support.Box(d, "txtDeviceName"), Support.Box(d, "cmbPort") });
            Assert.Equal(new[] { "vfd02", "COM6" }, loaded);
        }

        [Fact]
        public void MSR_IsAddedByModelAndAGigaComIsChangedWithItsPortAndSpeed()
        {
            Menu("MenuAddNewMSR_Click", d =>
            {
                // Model index 5 gives the ProgID MSR.USB.1 and writes VID and PID as integers,
                // which the int comparisons below check.
                Support.Field<ComboBox>(d, "msrModel").SelectedIndex = 5;
                Set(d, "txtDeviceName", "msr02");
                Support.Click(d, "btnOK_Click");
            });

            Assert.NotNull(Tree.Nodes["MSR"].Nodes["msr02"]);
            Assert.Equal("MSR.USB.1", Support.Value(@"MSR\msr02", ""));
            Assert.Equal(1155, Support.Value(@"MSR\msr02", "VID"));
            Assert.Equal(22315, Support.Value(@"MSR\msr02", "PID"));

            // Scan is clicked so the tree holds this device, written after the form was created,
            // before Select looks for it.
            Support.Device("MSR", "msr03", "GIGATMS.OPOSMSR.Service", "Model", "MSR250-RS232", "Port", "COM7", "Baudrate", "19200");
            Support.Click(form, "MenuScan_Click");
            Support.Select(form, "MSR", "msr03");
            string[] loaded = null;
            Menu("MenuSetting_Click", d => loaded = new[] { Support.Box(d, "msrModel"), Support.Box(d, "cmbPort"), Support.Box(d, "cmbBaudRate"), Support.Field<ComboBox>(d, "cmbPort").Enabled.ToString() });
            // The stored Model MSR250-RS232 is shown as GIGA COM, with its port and speed loaded
            // and the port box enabled.
            Assert.Equal(new[] { "GIGA COM", "COM7", "19200", "True" }, loaded);

            // A service object with no dialog is refused.
            Support.Select(form, "MSR", "msr02");
            // msr02, with ProgID MSR.USB.1, gets a message box instead of a dialog.
            Assert.Equal("[Does not support this device]", Support.Answer(() => Support.Click(form, "MenuSetting_Click"), DialogResult.OK));
        }

        [Fact]
        public void OK_RefusesAMissingNameOrChoiceAndWritesNothing()
        {
            // OK is refused with one message each for model, name, port and speed, in that order,
            // and the dialog stays open, as DialogResult None shows.
            frmMsr(d =>
            {
                Assert.Equal("[Please select MSR model first!]", Support.Answer(() => Support.Click(d, "btnOK_Click"), DialogResult.OK));
                Support.Field<ComboBox>(d, "msrModel").SelectedIndex = 0;
                Assert.Equal("[Please input device name first!]", Support.Answer(() => Support.Click(d, "btnOK_Click"), DialogResult.OK));
                Set(d, "txtDeviceName", "msr04");
                Assert.Equal("[Please select COM Port !]", Support.Answer(() => Support.Click(d, "btnOK_Click"), DialogResult.OK));
                Set(d, "cmbPort", "COM2");
                Support.Field<ComboBox>(d, "cmbBaudRate").SelectedIndex = -1;
                Assert.Equal("[Please select Naud Rate !]", Support.Answer(() => Support.Click(d, "btnOK_Click"), DialogResult.OK));
                Assert.Equal(DialogResult.None, d.DialogResult);
            });
            // Nothing was written, not even the MSR type key.
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "MSR"));

            // The dialog is shown without being modal so its OK handler can be called directly;
            // with a name but no service object it refuses.
            Form cd = new POSManager.frmNewCD { DeviceName = "" };
            cd.Show();
            Set(cd, "txtDeviceName", "cd03");
            Assert.Equal("[Please select service object first!]", Support.Answer(() => Support.Click(cd, "btnOK_Click"), DialogResult.OK));
            cd.Dispose();
            // The line display dialog asks for the name before the port.
            Form ld = new POSManager.frmNewLD { DeviceName = "" };
            ld.Show();
            Assert.Equal("[Please input device name first!]", Support.Answer(() => Support.Click(ld, "btnOK_Click"), DialogResult.OK));
            Set(ld, "txtDeviceName", "vfd03");
            Assert.Equal("[Please select COM Port !]", Support.Answer(() => Support.Click(ld, "btnOK_Click"), DialogResult.OK));
            ld.Dispose();
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "CashDrawer"));
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "LineDisplay"));
        }

        private static void frmMsr(Action<POSManager.frmNewMSR> use)
        {
            // Shows a new MSR dialog without making it modal, hands it to use and disposes it even
            // when an assertion inside fails.
            POSManager.frmNewMSR d = new POSManager.frmNewMSR { DeviceName = "" };
            d.Show();
            try
            {
                use(d);
            }
            finally
            {
                d.Dispose();
            }
        }

        /// <summary>
        /// Types port into cmbPort, runs its Validating handler and returns any message captions
        /// along with whether the handler cancelled. A new CancelEventArgs starts with Cancel
        /// false, so true can only come from the handler.
        /// </summary>
        private static string Validate(POSManager.frmNewMSR d, string port, out bool cancel)
        {
            Set(d, "cmbPort", port);
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            string seen = Support.Answer(() => Support.Call(d, "cmbPort_Validating", d, e), DialogResult.OK);
            cancel = e.Cancel;
            return seen;
        }

        [Fact]
        public void Port_MustBeCOM1ToCOM99()
        {
            frmMsr(d =>
            {
                bool cancel;
                // Each of these is outside COM1 to COM99 or is not COM followed by digits, and
                // must be refused with Cancel set.
                foreach (string wrong in new[] { "COMX", "COM100", "COM0", "LPT1", "COM" })
                {
                    Assert.Equal("[Wrong COM Port value.]", Validate(d, wrong, out cancel));
                    Assert.True(cancel, wrong);
                }
                // A lower-case name passes and is rewritten in upper case.
                Assert.Equal("", Validate(d, "com7", out cancel));
                Assert.False(cancel);
                Assert.Equal("COM7", Support.Box(d, "cmbPort"));
            });
        }

        [Fact]
        public void FindMSR_SelectsTheModelPortAndSpeedOfTheReaderFound()
        {
            frmMsr(d =>
            {
                // With PNPENTITY_FILE unset the search finds nothing and leaves no model chosen.
                Assert.Equal("[Not found any MSR]", Support.Answer(() => Support.Click(d, "btnFindMSR_Click"), DialogResult.OK));
                Assert.Equal(-1, Support.Field<ComboBox>(d, "msrModel").SelectedIndex);

                string file = Path.Combine(Support.TempDir(), "pnp.txt");
                // The file lists one device as Name= and DeviceID= lines; the COM number in the
                // name becomes the selected port.
                File.WriteAllText(file, "Name=USB Serial Device (COM4)\nDeviceID=USB\\VID_1667&PID_0035\\5\n");
                Environment.SetEnvironmentVariable("PNPENTITY_FILE", file);
                Assert.Equal("[Found USB Serial Device (COM4)\n\r]", Support.Answer(() => Support.Click(d, "btnFindMSR_Click"), DialogResult.OK));
                // The first device found selects GIGA COM on COM4 at 9600; the second below
                // selects IDT USB-KB and disables the port box.
                Assert.Equal(new[] { "GIGA COM", "COM4", "9600" }, new[] { Support.Box(d, "msrModel"), Support.Box(d, "cmbPort"), Support.Box(d, "cmbBaudRate") });

                File.WriteAllText(file, "Name=USB Input Device\nDeviceID=USB\\VID_0ACD&PID_2030\\5\n");
                Support.Answer(() => Support.Click(d, "btnFindMSR_Click"), DialogResult.OK);
                Assert.Equal("IDT USB-KB", Support.Box(d, "msrModel"));
                Assert.False(Support.Field<ComboBox>(d, "cmbPort").Enabled);
            });
        }

        /// <summary>
        /// Lists the named values of the CashDrawer type key as name=device, sorted and without the
        /// default value; these are the logical names.
        /// </summary>
        private string[] LogicalNames()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "CashDrawer");
            return key.GetValueNames().Where(n => n != "").OrderBy(n => n).Select(n => n + "=" + key.GetValue(n)).ToArray();
        }

        [Fact]
        public void LogicalNames_AreAddedAndDeletedAndGoWithTheirDevice()
        {
            Support.Device("CashDrawer", "cd04", "XCASH.XCASH1");
            Support.Device("CashDrawer", "cd05", "XCASH.XCASH1");
            // A logical name for another device, which must survive every deletion below.
            Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "CashDrawer", true).SetValue("Other", "cd05");
            Support.Click(form, "MenuScan_Click");
            Support.Select(form, "CashDrawer", "cd04");

            // The input box is answered OK after the name is typed; answering Cancel, as for
            // Till3, adds nothing.
            Assert.Equal("[Add LDN Name]", Support.Answer(() => Support.Click(form, "MenuLDN_Click"), DialogResult.OK, d => Set(d, "txtInput", "Till1")));
            Support.Answer(() => Support.Click(form, "MenuLDN_Click"), DialogResult.OK, d => Set(d, "txtInput", "Till2"));
            Support.Answer(() => Support.Click(form, "MenuLDN_Click"), DialogResult.Cancel, d => Set(d, "txtInput", "Till3"));
            Assert.Equal(new[] { "Other=cd05", "Till1=cd04", "Till2=cd04" }, LogicalNames());
            Assert.NotNull(Tree.Nodes["CashDrawer"].Nodes["cd04"].Nodes["Till1"]);

            Support.Select(form, "CashDrawer", "cd04", "Till1");
            // Deleting a logical name node removes only its value on the type key.
            Assert.Equal("[Are you sure you want to delete LN \"Till1\" ?]", Support.Answer(() => Support.Click(form, "MenuDelete_Click"), DialogResult.Yes));
            Assert.Equal(new[] { "Other=cd05", "Till2=cd04" }, LogicalNames());

            Support.Select(form, "CashDrawer", "cd04");
            // Answering No keeps everything; Yes removes the device key and its own logical names,
            // but not those of other devices.
            Support.Answer(() => Support.Click(form, "MenuDeleteDevice_Click"), DialogResult.No);
            Assert.Equal(new[] { "Other=cd05", "Till2=cd04" }, LogicalNames());
            Support.Answer(() => Support.Click(form, "MenuDeleteDevice_Click"), DialogResult.Yes);
            Assert.Equal(new[] { "Other=cd05" }, LogicalNames());
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + @"CashDrawer\cd04"));
            Assert.Null(Tree.Nodes["CashDrawer"].Nodes["cd04"]);
        }
    }
}
