/*
 * Dialog that adds one scanner device key under ServiceOPOS\Scanner, writing a fixed ProgID, the
 * device name and a fixed description when OK is pressed with a non-empty name.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace POSManager
{
    public partial class frmNewSC : Form
    {
        private string pDeviceName = "";

        public string DeviceName
        {
            set { pDeviceName = value; }
        }

        public frmNewSC()
        {
            InitializeComponent();
        }

        private void frmNewSC_Load(object sender, EventArgs e)
        {
            txtDeviceName.Text = pDeviceName;
            // A name given through DeviceName locks the box, and OK then rewrites the values of
            // that same key.
            txtDeviceName.Enabled = pDeviceName == "";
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

            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\Scanner\\" + txtDeviceName.Text;
            // The key is created or opened and closed at once; the values go through
            // Registry.SetValue with the full root path, which would also create the key if it
            // were missing.
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", "Opticon.ServiceObject", RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "Opticon Scanner", RegistryValueKind.String);

            this.DialogResult = DialogResult.OK;
        }
    }
}
