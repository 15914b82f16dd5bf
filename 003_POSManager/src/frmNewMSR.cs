/*
 * Shows a dialog that creates or edits a magnetic stripe reader entry under the OPOS service
 * registry key in HKEY_LOCAL_MACHINE. On load it fills in the model list, the serial ports found
 * in the hardware device map and two baud rates. If DeviceName was set beforehand, it also reads
 * back the saved entry's model, port and baud rate. The user picks a model or detects an attached
 * reader with btnFindMSR, which preselects the model and, for the serial model, its port and rate.
 * OK checks the inputs, calls the one writer method that matches the model text, and then sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

namespace POSManager
{
    public partial class frmNewMSR : Form
    {
        /// <summary>
        /// An empty value means a new entry with an editable name; any other value makes
        /// frmNewMSR_Load lock the name and read back that registry entry.
        /// </summary>
        private string pDeviceName = "";
        /// <summary>
        /// Holds the first entity returned by the most recent detection that found at least one
        /// reader.
        /// </summary>
        private ALBEVAN.PnPEntity pMSR = null;

        /// <summary>
        /// Write-only, and must be set before the form loads, because frmNewMSR_Load is the only
        /// place that reads pDeviceName.
        /// </summary>
        public string DeviceName
        {
            set { pDeviceName = value; }
        }

        public frmNewMSR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only sets the result; nothing is written to the registry on this path.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The checks run in order: model, then name, then port and rate for the serial model only.
        /// The first failure shows a message and returns, so the dialog stays open with no result
        /// set.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (msrModel.SelectedIndex == -1)
            {
                MessageBox.Show("Please select MSR model first!", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtDeviceName.Text == "")
            {
                MessageBox.Show("Please input device name first!", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Dispatches on the displayed text, not the index, so each case string must match an
            // item added in frmNewMSR_Load exactly. A text that matches no case writes nothing but
            // still reaches the OK result below.
            switch (msrModel.Text)
            {
                case "GIGA COM":
                    if (cmbPort.Text == "")
                    {
                        MessageBox.Show("Please select COM Port !");
                        return;
                    }
                    if (cmbBaudRate.Text == "")
                    {
                        MessageBox.Show("Please select Naud Rate !");
                        return;
                    }
                    GIGA_COM();
                    break;
                case "GIGA USB-KB":
                    GIGA_KB();
                    break;
                case "GIGA USB-HID":
                    GIGA_HID();
                    break;
                case "IDT USB-KB":
                    IDT_KB();
                    break;
                case "IDT USB-HID":
                    IDT_HID();
                    break;
                case "MSR600U USB-HID":
                    MSR600U();
                    break;
            }

            // Reached only after the selected writer method returns; if it throws, no result is
            // set.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Serial variant. It is the only writer that stores the user's Port and Baudrate choices,
        /// and it sets only the ISO capability, leaving both JIS capabilities at "0".
        /// </summary>
        private void GIGA_COM()
        {
            // The device name becomes the last segment of the key path, so each name gets its own
            // key, and saving an existing name overwrites its values.
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            // Makes sure the key exists; the handle is closed at once because the values below are
            // written through the static Registry.SetValue.
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            // Registry.SetValue needs a full path that starts with the hive name, so the same key
            // is addressed again with that prefix.
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            // The empty value name writes the key's default value, which OPOS reads as the service
            // object name.
            Registry.SetValue(subKey, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "GIGATMS COM MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Model", "MSR250-RS232", RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "GIGATMS COM MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Port", cmbPort.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "Baudrate", cmbBaudRate.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(subKey, "Protocol", "Hardware", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISOne", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISTwo", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Same layout as GIGA_COM, except that Port is a fixed string, no Baudrate is written, and
        /// both JIS capabilities are set to "1".
        /// </summary>
        private void GIGA_KB()
        {
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "GIGATMS USB-KB MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Model", "MSRHK", RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "GIGATMS USB-KB MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Port", "HOK", RegistryValueKind.String);
            Registry.SetValue(subKey, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(subKey, "Protocol", "Hardware", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISOne", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISTwo", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Same layout as GIGA_KB, except for its description, its model and a fixed Port string
        /// that carries VID and PID fields.
        /// </summary>
        private void GIGA_HID()
        {
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "GIGATMS.OPOSMSR.Service", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "GIGATMS USB-HID MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Model", "MSRHK-HID", RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "GIGATMS USB-HID MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "Port", "MSRHK-HID;VID=5735;PID=26", RegistryValueKind.String);
            Registry.SetValue(subKey, "HardwareProvider", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "Parity", "NONE", RegistryValueKind.String);
            Registry.SetValue(subKey, "Protocol", "Hardware", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapISO", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISOne", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapJISTwo", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "CapTransmitSentinels", "1", RegistryValueKind.String);
            Registry.SetValue(subKey, "Debug", "0", RegistryValueKind.String);
            Registry.SetValue(subKey, "FileName", "", RegistryValueKind.String);
        }

        /// <summary>
        /// Writes a main key with the service name, plus a CONNECTOR subkey that holds the
        /// interface settings; the main key must be created first so the subkey has a parent.
        /// </summary>
        private void IDT_KB()
        {
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "IDTechMMII.USBKB", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "IDTech USB-KB MSR", RegistryValueKind.String);
            // Written with DWord kind, unlike the string values above.
            Registry.SetValue(subKey, "DeviceType", "1005", RegistryValueKind.DWord);

            subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text + "\\CONNECTOR";
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "CONNECTOR", "USBKB/0acd/2030", RegistryValueKind.String);
            Registry.SetValue(subKey, "USBKB", "usbkbConnector.dll", RegistryValueKind.String);
            Registry.SetValue(subKey, "OutputDataConversion", "DEFAULT_MODE", RegistryValueKind.String);
            Registry.SetValue(subKey, "InterfaceType", "USBKB", RegistryValueKind.String);
        }

        /// <summary>
        /// Follows the IDT_KB pattern, but with HID-specific values and a DELAY entry in the
        /// CONNECTOR subkey.
        /// </summary>
        private void IDT_HID()
        {
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "IDTechMMII.USBHID", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "IDTech USB-HID MSR", RegistryValueKind.String);
            Registry.SetValue(subKey, "DebugOnOff", "0", RegistryValueKind.DWord);

            subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text + "\\CONNECTOR";
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "CONNECTOR", "USBHID/0acd/2010", RegistryValueKind.String);
            Registry.SetValue(subKey, "USBHID", "usbhidConn.dll", RegistryValueKind.String);
            Registry.SetValue(subKey, "DELAY", "50", RegistryValueKind.DWord);
        }

        /// <summary>
        /// Writes a single key with no subkey; VID and PID are stored with DWord kind.
        /// </summary>
        private void MSR600U()
        {
            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\MSR\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;
            Registry.SetValue(subKey, "", "MSR.USB.1", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "MSR600U Service Object", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceDesc", "MSR600U Service Object", RegistryValueKind.String);
            Registry.SetValue(subKey, "VID", "1155", RegistryValueKind.DWord);
            Registry.SetValue(subKey, "PID", "22315", RegistryValueKind.DWord);
        }

        /// <summary>
        /// KeyPreview is on, so Enter (character 13) moves focus forward in tab order and wraps
        /// past the last control. msrModel_KeyPress and cmbPort_KeyPress do the same.
        /// </summary>
        private void txtDeviceName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        /// <summary>
        /// Uses only the first reader found, even when several are returned.
        /// </summary>
        private void btnFindMSR_Click(object sender, EventArgs e)
        {
            List<ALBEVAN.PnPEntity> MSR = ALBEVAN.Get.MSR();

            if (MSR.Count > 0)
            {
                pMSR = MSR[0];
                string msg = string.Format("Found {0}\n\r", pMSR.Name);
                MessageBox.Show(msg, "Detect MSR", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Port and rate start disabled, so a reader whose ShortName matches no case leaves
                // them disabled and the model selection unchanged.
                cmbPort.Enabled = cmbBaudRate.Enabled = false;
                switch (pMSR.ShortName)
                {
                    default:
                        return;

                    case "HK50COM":
                        msrModel.SelectedIndex = 0;
                        // The detected port or rate may be missing from the lists filled at load,
                        // so it is added first; otherwise setting SelectedItem would not select
                        // it.
                        if (!cmbPort.Items.Contains(pMSR.Port))
                        {
                            cmbPort.Items.Add(pMSR.Port);
                        }
                        if (!cmbBaudRate.Items.Contains(pMSR.BaudRate))
                        {
                            cmbBaudRate.Items.Add(pMSR.BaudRate);
                        }
                        cmbPort.SelectedItem = pMSR.Port;
                        cmbBaudRate.SelectedItem = pMSR.BaudRate;
                        cmbPort.Enabled = cmbBaudRate.Enabled = true;
                        break;

                    case "HK20HID":
                        msrModel.SelectedIndex = 1;
                        break;

                    case "HK50KB":
                        msrModel.SelectedIndex = 2;
                        break;

                    // Both keyboard variants map to index 2, "GIGA USB-KB".
                    case "HK20KB":
                        msrModel.SelectedIndex = 2;
                        break;

                    case "IDTHID":
                        msrModel.SelectedIndex = 3;
                        break;

                    case "IDTKB":
                        msrModel.SelectedIndex = 4;
                        break;

                    case "MSR600U":
                        msrModel.SelectedIndex = 5;
                        break;
                }
            }
            else
            {
                string msg = "Not found any MSR";
                MessageBox.Show(msg, "Detect MSR", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Order matters: the lists must be filled before a saved entry is read back, because that
        /// step selects items by index and by value.
        /// </summary>
        private void frmNewMSR_Load(object sender, EventArgs e)
        {
            // The index of each item here is what btnFindMSR, the read-back below and
            // msrModel_SelectedIndexChanged rely on. Index 0 is the only serial model.
            msrModel.Items.Clear();
            msrModel.Items.Add("GIGA COM");
            msrModel.Items.Add("GIGA USB-HID");
            msrModel.Items.Add("GIGA USB-KB");
            msrModel.Items.Add("IDT USB-HID");
            msrModel.Items.Add("IDT USB-KB");
            msrModel.Items.Add("MSR600U USB-HID");

            cmbPort.Items.Clear();
            try
            {
                // Each value under this key holds a serial port name, so the list shows only ports
                // the system currently reports. Any error is swallowed, which leaves the list
                // empty or partly filled.
                RegistryKey TempReg = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
                if (TempReg != null)
                {
                    string[] strArr = TempReg.GetValueNames();
                    foreach (string strPat in strArr)
                    {
                        cmbPort.Items.Add(Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM", strPat, ""));
                    }
                    TempReg.Close();
                }
            }
            catch
            { ; }
            // Port and rate stay disabled until the serial model is selected.
            cmbPort.Enabled = false;

            cmbBaudRate.Items.Clear();
            cmbBaudRate.Items.Add("9600");
            cmbBaudRate.Items.Add("19200");
            cmbBaudRate.Enabled = false;


            // A new entry gets an empty, editable name. An existing entry's name stays fixed, so
            // saving it rewrites the same key.
            if (pDeviceName == "")
            {
                txtDeviceName.Text = "";
                txtDeviceName.Enabled = true;
            }
            else
            {
                txtDeviceName.Text = pDeviceName;
                txtDeviceName.Enabled = false;
                try
                {
                    string subKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\MSR\" + txtDeviceName.Text;
                    // Only the three models written by GIGA_COM, GIGA_HID and GIGA_KB are
                    // recognized here; any other stored model, or an entry with no Model value,
                    // leaves no model selected.
                    string Model = Registry.GetValue(subKey, "Model", "").ToString();
                    if (Model == "MSR250-RS232")
                    {
                        // Fires msrModel_SelectedIndexChanged, which re-enables the port and rate
                        // combos disabled above.
                        msrModel.SelectedIndex = 0;
                        cmbPort.Visible = true;
                        string Port = Registry.GetValue(subKey, "Port", "").ToString();
                        // A stored port that no longer appears in the device map is still added,
                        // so the saved value is shown and selected.
                        if (!cmbPort.Items.Contains(Port))
                        {
                            cmbPort.Items.Add(Port);
                        }
                        cmbPort.SelectedItem = Port;
                        string BaudRate = Registry.GetValue(subKey, "Baudrate", "").ToString();
                        if (!cmbBaudRate.Items.Contains(BaudRate))
                        {
                            cmbBaudRate.Items.Add(BaudRate);
                        }
                        cmbBaudRate.SelectedItem = BaudRate;
                    }
                    if (Model == "MSRHK-HID")
                        msrModel.SelectedIndex = 1;
                    if (Model == "MSRHK")
                        msrModel.SelectedIndex = 2;
                }
                catch
                { ; }
            }
        }

        /// <summary>
        /// Index 0 is the serial model, which alone needs a port and rate.
        /// </summary>
        private void msrModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (msrModel.SelectedIndex == 0)
            {
                cmbPort.Enabled = cmbBaudRate.Enabled = true;
            }
            else
            {
                cmbPort.Enabled = cmbBaudRate.Enabled = false;
            }
        }

        /// <summary>
        /// The check runs when focus leaves the port combo; setting e.Cancel keeps focus there
        /// until the value is valid.
        /// </summary>
        private void cmbPort_Validating(object sender, CancelEventArgs e)
        {
            // Upper-cased first, so "com3" passes the prefix check and is stored as "COM3" at the
            // end.
            string port = cmbPort.Text.ToUpper();

            // Needs "COM" plus at least one more character; "COM" alone or "LPT1" is rejected
            // here.
            if (port.Length < 4 || port.Substring(0, 3) != "COM")
            {
                MessageBox.Show(this, "Wrong COM Port value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            string num = port.Substring(3);
            short parsed;
            // A suffix that is not a number, or is too large for a short, counts as 0 and is
            // rejected below. For example, "COMX" gives 0 and fails, "COM100" gives 100 and fails,
            // and "COM7" gives 7 and passes.
            int n = short.TryParse(num, out parsed) ? parsed : 0;
            if (n < 1 || n > 99)
            {
                MessageBox.Show(this, "Wrong COM Port value.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
                return;
            }

            // Writes back the upper-cased text, so the value later saved by GIGA_COM is
            // normalized.
            cmbPort.Text = port;
        }

        private void msrModel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }

        private void cmbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
    }
}
