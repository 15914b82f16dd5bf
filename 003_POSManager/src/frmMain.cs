/*
 * Main Windows Forms window of a tool that lists the installed OPOS services for cash drawers,
 * line displays and MSRs in a tree, and lets the user open, claim and enable a chosen device.
 * Loading restores menu and colour settings, attaches the device event handlers and builds the
 * tree. Selecting a node closes all three control objects, clears the property views, and then
 * sets the status bar, tab page and toolbar buttons according to the node's Tag of TYPE, DEVICE or
 * LDN. Device events update the pictures and text boxes, log through ShowResult and refresh
 * properties through UpdateProprety. QuickOpen works from the Device_Type and Device_Name text
 * boxes that a selection fills in, so a device node has to be selected first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

namespace POSManager
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Cash drawer status values: the status handler treats only 1 as open, and every other
        /// value as closed.
        /// </summary>
        private const int CASH_SUE_DRAWERCLOSED = 0;
        private const int CASH_SUE_DRAWEROPEN  = 1;
        /// <summary>
        /// OPOS result codes, kept as decimal strings: 0 for success and 101 to 115 for the error
        /// cases.
        /// </summary>
        private const string OPOS_SUCCESS      = "0";
        private const string OPOS_E_CLOSED     = "101";
        private const string OPOS_E_CLAIMED    = "102";
        private const string OPOS_E_NOTCLAIMED = "103";
        private const string OPOS_E_NOSERVICE  = "104";
        private const string OPOS_E_DISABLED   = "105";
        private const string OPOS_E_ILLEGAL    = "106";
        private const string OPOS_E_NOHARDWARE = "107";
        private const string OPOS_E_OFFLINE    = "108";
        private const string OPOS_E_NOEXIST    = "109";
        private const string OPOS_E_EXISTS     = "110";
        private const string OPOS_E_FAILURE    = "111";
        private const string OPOS_E_TIMEOUT    = "112";
        private const string OPOS_E_BUSY       = "113";
        private const string OPOS_E_EXTENDED   = "114";
        private const string OPOS_E_DEPRECATED = "115";

        /// <summary>
        /// Check-health levels: internal, external and interactive.
        /// </summary>
        private const int OPOS_CH_INTERNAL     = 1;
        private const int OPOS_CH_EXTERNAL     = 2;
        private const int OPOS_CH_INTERACTIVE  = 3;

        /// <summary>
        /// Line display text attributes for normal, blinking, reversed and blinking-reversed text.
        /// </summary>
        private const int DISP_DT_NORMAL          = 0;
        private const int DISP_DT_BLINK           = 1;
        private const int DISP_DT_REVERSE         = 2;
        private const int DISP_DT_BLINK_REVERSE   = 3;

        /// <summary>
        /// Line display scroll directions.
        /// </summary>
        private const int DISP_ST_UP     = 1;
        private const int DISP_ST_DOWN   = 2;
        private const int DISP_ST_LEFT   = 3;
        private const int DISP_ST_RIGHT  = 4;

        /// <summary>
        /// MSR track selections are bit flags 1, 2, 4 and 8, so a set of tracks is their sum; for
        /// example, tracks 1 and 3 give 1 + 4 = 5.
        /// </summary>
        private const int MSR_TR_1 = 1;
        private const int MSR_TR_2 = 2;
        private const int MSR_TR_3 = 4;
        private const int MSR_TR_4 = 8;

        /// <summary>
        /// The order of this array is the order of the top-level tree nodes. Each string is also
        /// used as a node key, an image key, the suffix of a "tab" page name and a QuickOpen case,
        /// so these must stay spelled alike.
        /// </summary>
        public string[] Devices = { "CashDrawer", "LineDisplay", "MSR" };
        /// <summary>
        /// There is one control object per device type, shared by every selection, so only one
        /// device of each type can be open at a time.
        /// </summary>
        public OposCashDrawer_CCO.OPOSCashDrawerClass CD = new OposCashDrawer_CCO.OPOSCashDrawerClass();
        public OposLineDisplay_CCO.OPOSLineDisplayClass LD = new OposLineDisplay_CCO.OPOSLineDisplayClass();
        public OposMSR_CCO.OPOSMSRClass MSR = new OposMSR_CCO.OPOSMSRClass();

        public bool admin = false;
        public bool SetTrack = false;
        private bool DataEventEnabledFlag;
        private bool AutoDisableFlag;
        private bool TransmitSentinelsFlag;
        private bool ColorChangeFlag;
        public ToolTip ToolTip2 = new ToolTip();
        /// <summary>
        /// This flag is set back to true each time a tree node is selected.
        /// </summary>
        public bool FirstUpdate = true;
        public string iButtonData = "";

        private IContainer components;


        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Restores the three view menu check states from the saved user settings.
            MenuShowProp.Checked = Properties.Settings.Default.ShowProp;
            MenuShowLog.Checked = Properties.Settings.Default.ShowLog;
            MenuShowColor.Checked = Properties.Settings.Default.ShowColor;
            // Custom still has its Tag "First" here, so it takes the saved colour without a dialog;
            // afterwards a click on Custom opens the dialog.
            Color color = Properties.Settings.Default.BackColor;
            // Color equality compares the colour's name state as well as its ARGB value, so a
            // saved colour that only matches one of the three in value still falls through to
            // Custom.
            if (color == Color.Yellow) { MenuYellow.Checked = true; }
            else if (color == Color.Red) { MenuRed.Checked = true; }
            else if (color == Color.Cyan) { MenuCyan.Checked = true; }
            else { MenuCustom.Checked = true; }
            MenuCustom.Tag = "";
            ShowMore();

            // Handlers are attached once, here, before the first scan; the control objects already
            // exist from the field initialisers.
            CD.StatusUpdateEvent += CD_StatusUpdateEvent;
            MSR.DataEvent += MSR_DataEvent;
            MSR.StatusUpdateEvent += MSR_StatusUpdateEvent;
            MSR.DirectIOEvent += MSR_DirectIOEvent;

            // Records whether the process holds the built-in Administrators role.
            admin = IsAdministrator();
            ScanOPOS();
        }

        /// <summary>
        /// Tests the current Windows identity for the built-in Administrators role. Under UAC, a
        /// non-elevated process run by an administrator returns false.
        /// </summary>
        public bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }


        //  CashDrawer EVENT
        private void CD_StatusUpdateEvent(int Data)
        {
            // For example, Data 1 shows the open picture and logs "Open [1]". Data 0, or any other
            // value, shows the closed picture and logs "Close [0]".
            if (Data == CASH_SUE_DRAWEROPEN)
            {
                picOpen.Visible = true;
                picClose.Visible = false;
                ShowResult("Event", "Status Event", string.Format("Open [{0}]", Data));
            }
            else
            {
                picOpen.Visible = false;
                picClose.Visible = true;
                ShowResult("Event", "Status Event", string.Format("Close [{0}]", Data));
            }
            // The device properties are refreshed after every drawer event so the property view
            // follows the hardware.
            UpdateProprety();
        }

        #region  MSR EVENT
        private void MSR_StatusUpdateEvent(int Data)
        {
            ShowResult("Event", "Status Update Event", Data);
            UpdateProprety();
        }

        private void MSR_DataEvent(int Data)
        {
            // Data is logged in hexadecimal; for example, 26 appears as "1A".
            ShowResult("Event", "Data Event", Data.ToString("X"));
            UpdateProprety();
        }

        /// <summary>
        /// Handles DirectIO strings of the form prefix + value + one trailing character. "a@" marks
        /// an insert and "u@" marks a removal. The text boxes are drawn in ActiveBorder when the
        /// new value repeats the one already shown, and in the configured colour when it changes.
        /// </summary>
        private void MSR_DirectIOEvent(int EventNumber, ref int pData, ref string pString)
        {
            string str = "";
            
            if (pString.IndexOf("a@") == 0)
            {
				// Skips the two-character prefix and drops the last character; for example,
				// "a@1234X" has length 7, so Substring(2, 4) gives "1234".
				str = pString.Substring(2, pString.Length - 3);
                if (txtiStatus.Text == "Insert")
				{ 
					txtiStatus.BackColor = SystemColors.ActiveBorder;
				} else   {
					txtiStatus.BackColor = Properties.Settings.Default.BackColor;
				}
				txtiStatus.Text = "Insert";
            }
            // If neither prefix matches, str stays empty, and the button box below is compared
            // with and set to an empty value, or "@?" when sentinels are on.
            if (pString.IndexOf("u@") == 0)
            {
				str = pString.Substring(2, pString.Length - 3);
				if (txtiStatus.Text == "Remove")
				{ 
					txtiStatus.BackColor = SystemColors.ActiveBorder;
				} else   {
					txtiStatus.BackColor = Properties.Settings.Default.BackColor;
				}
				txtiStatus.Text = "Remove";
             }
            // With TransmitSentinels on, the value is wrapped as "@" + value + "?" before it is
            // compared and shown, so the repeat check works on the wrapped form.
            if (MSR.TransmitSentinels)
            {
              
                if
                (
                       txtiButton.Text == "@" + str + "?" 
                )
               {
                    txtiButton.BackColor = SystemColors.ActiveBorder;
               } else   {
                    txtiButton.BackColor = Properties.Settings.Default.BackColor;
                }
				txtiButton.Text = "@" + str + "?";
            }
            else
            {
				if
                (
                       txtiButton.Text == str 
                    )
               {
                    txtiButton.BackColor = SystemColors.ActiveBorder;
               } else   {
                    txtiButton.BackColor = Properties.Settings.Default.BackColor;
                }
            txtiButton.Text = str;
        }
            // The raw string is logged with its prefix and trailing character still attached.
            ShowResult("Event", "DirectIO Event", pString);
            UpdateProprety();
        }

        #endregion

        #region  Scanner EVENT
        /// <summary>
        /// Scanner handlers have the same shape as the MSR ones: log the value, then refresh
        /// properties.
        /// </summary>
        private void SC_StatusUpdateEvent(int Data)
        {
            ShowResult("Event", "Status Update Event", Data);
            UpdateProprety();
        }

        private void SC_DataEvent(int Data)
        {
            // As with the MSR, the data value is logged in hexadecimal.
            ShowResult("Event", "Data Event", Data.ToString("X"));
            UpdateProprety();
        }
        #endregion


        /// <summary>
        /// Rebuilds the whole device tree, with one top-level node per entry in Devices.
        /// </summary>
        public void ScanOPOS()
        {
            // The nodes are cleared first so that a rescan replaces the tree instead of adding to
            // it.
            treeView1.Nodes.Clear();

            // scan service
            foreach (string DeviceType in Devices)
                GetDevices(treeView1, DeviceType);
            // The tree is expanded after every scan, so all devices and LDNs are visible without
            // clicking.
            treeView1.ExpandAll();
        }


        /// <summary>
        /// Builds one type node for DeviceType. A device node goes under it for each SO in
        /// DeviceList, and an LDN node goes under its device for each SO in LDNList. The Tag
        /// strings set here drive the context menus and the selection handler.
        /// </summary>
        private TreeNode GetDevices(TreeView Trv, string DeviceType)
        {
            TreeNode TrnType, TrnDevice;

            OPOS.CO CO = new OPOS.CO(DeviceType);

            // The node key, text and both image keys are all the type name, so later lookups such
            // as Nodes["MSR"] find this node.
            TrnType = Trv.Nodes.Add(DeviceType, DeviceType, DeviceType, DeviceType);
            TrnType.Tag = "TYPE";
            // An empty Service string gives a "not installed" tooltip; otherwise the tooltip shows
            // the CO name and its path.
            TrnType.ToolTipText = CO.Service == "" ? 
                    "Service not install or Unknown" : 
                    "CO : " + CO.Service + "\r\nPath : " + CO.Location;

            if (CO.DeviceList != null)
            {
                foreach (OPOS.SO so in CO.DeviceList)
                {
                    // Device nodes are keyed by DeviceName, so the LDN loop can look them up by
                    // that key.
                    TrnDevice = TrnType.Nodes.Add(so.DeviceName, so.DeviceName, DeviceType, DeviceType);
                    TrnDevice.Tag = "DEVICE";
                    TrnDevice.ToolTipText = so.DeviceName + " : " + so.Description + 
                            "\r\nSO : " + so.Service + "\r\nPath : " + so.Location;
                }
            }
            if (CO.LDNList != null)
            {
                foreach (OPOS.SO so in CO.LDNList)
                {
                    // Each LDN is placed under the device node whose key equals its DeviceName, so
                    // the device loop must have added that node first.
                    TreeNode tmp = TrnType.Nodes[so.DeviceName];
                    // LDN nodes use the type's image key with "_Y" appended, e.g. "MSR_Y".
                    TrnDevice = tmp.Nodes.Add(so.LDNName, so.LDNName, DeviceType + "_Y", DeviceType + "_Y");
                    TrnDevice.Tag = "LDN";
                    TrnDevice.ToolTipText = so.LDNName + " : " + so.Description + 
                            "\r\nSO : " + so.Service + "\r\nPath : " + so.Location;
                }
            }
            return TrnType;
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The node is selected before its menu opens. When the selection changes this
                // raises AfterSelect, so the panels match the node the menu acts on.
                treeView1.SelectedNode = e.Node;
                // A node with any Tag other than the three kinds gets no context menu.
                switch (e.Node.Tag.ToString())
                {
                    case "TYPE":
                        MenuStripType.Show(treeView1, e.Location);
                        break;
                    case "DEVICE":
                        MenuStripDevice.Show(treeView1, e.Location);
                        break;
                    case "LDN":
                        MenuStripLDN.Show(treeView1, e.Location);
                        break;
                    default:
                        break;
                }
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            OPOS.CO CO;
            OPOS.SO SO;

            StatusLabel1.Text = "";
            StatusLabel2.Text = "";

            listView1.Items.Clear();
            listView2.Items.Clear();
            // Every selection closes all three control objects, so a device opened under the
            // previous node does not stay open.
            CD.Close();
            LD.Close();
            MSR.Close();
            MenuSave_Prop.Enabled = false;
            MenuSave_Log.Enabled = false;
            MenuProp_Save.Enabled = false;
            MenuLog_Save.Enabled = false;
            // FirstUpdate is raised again so the next property update for this selection counts as
            // its first one.
            FirstUpdate = true;

            foreach (Control ctl in panel_CommonProp.Controls)
            {
                // Casting the Tag means a control with no Tag yields null and is skipped. Only
                // controls tagged "P" are cleared and greyed.
                if ((string)ctl.Tag == "P")
                {
                    ctl.Text = "";
                    ctl.BackColor = SystemColors.ActiveBorder;
                    ToolTip2.SetToolTip(ctl, null);
                }
            }
            foreach (TabPage tp in tabControl1.TabPages)
            {
                foreach (Control ctl in tp.Controls)
                {
                    // The type name must be exactly "TextBox"; subclasses of TextBox are not
                    // matched.
                    if (ctl.GetType().Name == "TextBox" && ctl.Tag.ToString() == "P")
                    {
                        ctl.Text = "";
                        ctl.BackColor = SystemColors.ActiveBorder;
                        ToolTip2.SetToolTip(ctl, null);
                    }
                }
            }

            CO = new OPOS.CO();
            SO = new OPOS.SO();

            // TYPE nodes show CO information and disable the tab pages and device buttons. DEVICE
            // and LDN nodes show SO information and enable them.
            switch (treeView1.SelectedNode.Tag.ToString())
            {
                    case "TYPE" :
                        // A type node's Name is its key, which GetDevices set to the device type.
                        Device_Type.Text = treeView1.SelectedNode.Name.ToString();
                        Device_Name.Text = "";
                        CO.DeviceType = Device_Type.Text;
 
                        StatusLabel1.Image = imageList1.Images[CO.DeviceType];
                        StatusLabel1.Text = " CO : " + CO.Service;
                        StatusLabel2.Text = CO.Location;
                        StatusLabel1.Visible = CO.Service == "" ? false : true;
                        StatusLabel2.Visible = CO.Location == "" ? false : true;
                        ChangeTabPage(CO.DeviceType);
                        tabControl1.Enabled = false;
                        groupBox8.Text = Device_Type.Text;
 
                        StripButtonQuickOpen.Enabled = false;
                        StripButtonOpen.Enabled   = false;
                        StripButtonClaim.Enabled  = false;
                        StripButtonEnable.Enabled = false;
                        StripButtonFreeze.Enabled = false;
                        StripButtonRelease.Enabled= false;
                        StripButtonClose.Enabled  = false;
                        StripButtonCheckHealth.Enabled = false;
                        break;

                    case "DEVICE" :
                        // A device node's parent is its type node.
                        Device_Type.Text = treeView1.SelectedNode.Parent.Name.ToString();
                        Device_Name.Text = treeView1.SelectedNode.Name.ToString();
                        SO.DeviceType = Device_Type.Text;
                        SO.DeviceName = Device_Name.Text;

                        StatusLabel1.Image = imageList1.Images[Device_Type.Text];
                        StatusLabel1.Text = " SO : " + SO.Service;
                        StatusLabel2.Text = SO.Location;
                        StatusLabel1.Visible = SO.Service == "" ? false : true;
                        StatusLabel2.Visible = SO.Location == "" ? false : true;
                        ChangeTabPage(Device_Type.Text);
                        tabControl1.Enabled = true;
                        groupBox8.Text = Device_Type.Text;
                 
                        StripButtonQuickOpen.Enabled = true;
                        StripButtonOpen.Enabled = true;
 						StripButtonClaim.Enabled  = true;
                        StripButtonEnable.Enabled = true;
                        StripButtonFreeze.Enabled = true;
                        StripButtonRelease.Enabled= true;
                        StripButtonClose.Enabled  = true;
                        StripButtonCheckHealth.Enabled = true;
                        break;

                    case "LDN" :
                        // An LDN sits two levels below its type node, under its device node.
                        Device_Type.Text = treeView1.SelectedNode.Parent.Parent.Name.ToString();
                        // Device_Name shows the LDN name itself, and that name is what QuickOpen
                        // passes to Open.
                        Device_Name.Text = treeView1.SelectedNode.Name.ToString();
                        SO.DeviceType = Device_Type.Text;
                        // The SO is looked up by the parent device's name, not by the LDN name
                        // shown in Device_Name.
                        SO.DeviceName = treeView1.SelectedNode.Parent.Text.ToString();

                        StatusLabel1.Image = imageList1.Images[Device_Type.Text];
                        StatusLabel1.Text = " SO : " + SO.Service;
                        StatusLabel2.Text = SO.Location;
                        StatusLabel1.Visible = SO.Service == "" ? false : true;
                        StatusLabel2.Visible = SO.Location == "" ? false : true;
                        ChangeTabPage(Device_Type.Text);
                        tabControl1.Enabled = true;
                        
                        StripButtonQuickOpen.Enabled = true;
                        StripButtonOpen.Enabled = true;
                        StripButtonClaim.Enabled  = true;
                        StripButtonEnable.Enabled = true;
                        StripButtonFreeze.Enabled = true;
                        StripButtonRelease.Enabled= true;
                        StripButtonClose.Enabled  = true;
                        StripButtonCheckHealth.Enabled = true;
                       break;
    
                    default :
                        break;
            }
        }



        private void MenuScan_Click(object sender, EventArgs e)
        {
            ScanOPOS();
        }

        private void toolStripButtonCashDrawer_Click(object sender, EventArgs e)
        {
            // Selecting the type node raises AfterSelect, which resets the views and calls
            // ChangeTabPage again with the same type.
            ChangeTabPage("CashDrawer");
            treeView1.SelectedNode = treeView1.Nodes["CashDrawer"];
            treeView1.Focus();
        }

        private void toolStripButtonLineDisplay_Click(object sender, EventArgs e)
        {
            ChangeTabPage("LineDisplay");
            treeView1.SelectedNode = treeView1.Nodes["LineDisplay"];
            treeView1.Focus();
        }

        private void toolStripButtonMSR_Click(object sender, EventArgs e)
        {
            ChangeTabPage("MSR");
            treeView1.SelectedNode = treeView1.Nodes["MSR"];
            treeView1.Focus();
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            // All three control objects are closed before the application exits.
            CD.Close();
            LD.Close();
            MSR.Close();
            Application.Exit();
        }

        private void ChangeTabPage(string DeviceType)
        {
            // The Tag holds "True" only while this method switches the tab, and is set back to
            // "False" afterwards.
            tabControl1.Tag = "True";
            // The page is looked up by name; for example, "MSR" selects the page named "tabMSR".
            tabControl1.SelectedTab = tabControl1.TabPages["tab" + DeviceType];
            tabControl1.Tag = "False";
        }

        // 列クリック時、並び替え
        private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // override ListViewItemSorter property to use custom comparer class.
            this.listView2.ListViewItemSorter = new ListViewItemComparer(e.Column);

            // Sort
            this.listView2.Sort();
        }

        /// <summary>
        /// Performs the open, claim and enable steps in that order for the selected device's type,
        /// then logs each result and refreshes the property view.
        /// </summary>
        private void QuickOpen()
        {
            int rst;
            int rc1;
            bool rc2;

            switch (Device_Type.Text)
            {
                case "CashDrawer":
                    rst = CD.Open(Device_Name.Text);
                    // ClaimDevice waits at most 100 milliseconds for exclusive access.
                    rc1 = CD.ClaimDevice(100);
                    CD.DeviceEnabled = true;
                    // DeviceEnabled is read back after being set, so the log shows the state the
                    // device actually took rather than the requested value.
                    rc2 = CD.DeviceEnabled;
                    break;

                case "LineDisplay":
                    rst = LD.Open(Device_Name.Text);
                    rc1 = LD.ClaimDevice(100);
                    LD.DeviceEnabled = true;
                    rc2 = LD.DeviceEnabled;
                    break;

                case "MSR":
                    rst = MSR.Open(Device_Name.Text);
                    rc1 = MSR.ClaimDevice(100);
                    MSR.DeviceEnabled = true;
                    rc2 = MSR.DeviceEnabled;
                    break;
            
                default:
                    // An unknown device type, including an empty Device_Type box, returns before
                    // anything is logged.
                    return;

            }
            // All three results are logged whether or not the earlier steps succeeded.
            ShowResult("Method", string.Format("Open \"{0}\"", Device_Name.Text), rst);
            ShowResult("Method", "Claim Device", rc1);
            ShowResult("Properity", "Device Enabled", rc2);

            UpdateProprety();
        }

    }
}
