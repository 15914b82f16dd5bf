/*
 * Dialog that adds or edits one cash drawer device key under ServiceOPOS\CashDrawer. A caller may
 * set DeviceName before showing it to edit an existing key; the name is then locked and its stored
 * ProgID is preselected. OK checks both fields, writes the default value, DeviceName and
 * Description, and ends a modal dialog with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace POSManager
{
    public partial class frmNewCD : Form
    {
        private string pDeviceName = "";

        public string DeviceName
        {
            set { pDeviceName = value; }
        }

        public frmNewCD()
        {
            InitializeComponent();
        }

        private void frmNewCD_Load(object sender, EventArgs e)
        {
            txtDeviceName.Text = pDeviceName;
            // An empty name means a new device, so only then can the name be typed.
            txtDeviceName.Enabled = pDeviceName == "";
            if (pDeviceName != "")
            {
                // A missing key or default value leaves the service object unselected.
                cmbProgID.SelectedItem = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\CashDrawer\" + pDeviceName, "", "");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // SelectedIndex stays -1 until an entry of the drop-down list is chosen, so the
            // service object is checked before the name.
            if (cmbProgID.SelectedIndex == -1)
            {
                MessageBox.Show("Please select service object first!", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (txtDeviceName.Text == "")
            {
                MessageBox.Show("Please input device name first!", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string subKey = "SOFTWARE\\OLEforRetail\\ServiceOPOS\\CashDrawer\\" + txtDeviceName.Text;
            // CreateSubKey makes the key if it is absent and opens it otherwise; it is closed at
            // once because the values are written through Registry.SetValue with the full
            // HKEY_LOCAL_MACHINE path.
            Registry.LocalMachine.CreateSubKey(subKey).Close();
            subKey = @"HKEY_LOCAL_MACHINE\" + subKey;

            Registry.SetValue(subKey, "", cmbProgID.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "DeviceName", txtDeviceName.Text, RegistryValueKind.String);
            Registry.SetValue(subKey, "Description", "XCASH Cash Drawer", RegistryValueKind.String);

            this.DialogResult = DialogResult.OK;
        }
    }
}
