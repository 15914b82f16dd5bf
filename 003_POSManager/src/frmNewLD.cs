/*
 * Dialog that adds or edits one line display device key under ServiceOPOS\LineDisplay, storing a
 * fixed ProgID, the device name, a fixed description and the chosen COM port. Setting DeviceName
 * before showing it switches to edit mode: the name box is locked and the stored Port value fills
 * the port box.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace POSManager
{
    public partial class frmNewLD : Form
    {
        private string pDeviceName = "";

        public string DeviceName
        {
            set { pDeviceName = value; }
        }

        public frmNewLD()
        {
            InitializeComponent();
        }

        private void frmNewLD_Load(object sender, EventArgs e)
        {
            // The machine's serial ports, as frmNewMSR lists them.
            RegistryKey TempReg = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
            if (TempReg != null)
            {
                foreach (string strPat in TempReg.GetValueNames())
                {
                    // Each value under SERIALCOMM holds a port name such as COM1; those data, not
                    // the value names, fill the list.
                    cmbPort.Items.Add(TempReg.GetValue(strPat, ""));
                }
                TempReg.Close();
            }

            txtDeviceName.Text = pDeviceName;
            txtDeviceName.Enabled = pDeviceName == "";
            if (pDeviceName != "")
            {
                // Port is set as text rather than as a selected item, so a stored port that is no
                // longer listed still shows; a missing key yields null, which becomes an empty
                // string.
                cmbPort.Text = (Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\LineDisplay\" + pDeviceName, "Port", "") ?? "").ToString();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtDeviceName.Text == "")
            {
                MessageBox.Show("Please input device name first!", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // cmbPort accepts typed text, so any non-empty string passes as the port.
            if (cmbPort.Text == "")
            {
                MessageBox.Show("Please select COM Port !");
                return;
            }

            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\LineDisplay\\" + txtDeviceName.Text;
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "WinPOS.LineDisplay.SO.22", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "WinPOS Line Display", RegistryValueKind.String);
            Registry.SetValue(subKey, "Port", cmbPort.Text, RegistryValueKind.String);

            this.DialogResult = DialogResult.OK;
        }
    }
}
