/*
 * Drives a form that exercises cash drawer, line display and MSR service objects and edits their
 * entries under the registry key SOFTWARE\OLEforRetail\ServiceOPOS. Most button and menu handlers
 * branch on Device_Type.Text to pick the CD, LD or MSR object, make one call, log the outcome in
 * listView1 through ShowResult, and then call UpdateProprety. UpdateProprety reads every public
 * property by reflection, writes each value into the same-named TextBox on the tabs, and puts
 * properties with no such box into listView2. The shared FirstUpdate flag stops change
 * highlighting on the first refresh only. The save menus write listView1 and the reflected
 * properties to text files, using the selected tree node for file names and headers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Management;
using System.Reflection;
using System.Windows.Forms;

using Microsoft.Win32;

namespace POSManager
{
	public partial class frmMain
    {
        /// <summary>
        /// Turns a numeric status shown in the box into a tooltip; the match is on the exact text,
        /// and any other text clears the tooltip by passing null.
        /// </summary>
        private void PowerState_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            switch (tbox.Text)
            {
                case "2000": ToolTip2.SetToolTip(tbox, "Unknown"); break;
                case "2001": ToolTip2.SetToolTip(tbox, "Online"); break;
                case "2002": ToolTip2.SetToolTip(tbox, "Off"); break;
                case "2003": ToolTip2.SetToolTip(tbox, "Off Line"); break;
                case "2004": ToolTip2.SetToolTip(tbox, "Off / Off Line"); break;

                default: ToolTip2.SetToolTip(tbox, null); break;
            }
        }

        /// <summary>
        /// Same tooltip scheme as PowerState_TextChanged, for the two values "0" and "1".
        /// </summary>
        private void PowerNotify_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            switch (tbox.Text)
            {
                case "0": ToolTip2.SetToolTip(tbox, "Disabled"); break;
                case "1": ToolTip2.SetToolTip(tbox, "Enabled"); break;

                default: ToolTip2.SetToolTip(tbox, null); break;
            }
        }

        /// <summary>
        /// Same tooltip scheme, for the state codes 1 to 4; "0" or any other text clears the
        /// tooltip.
        /// </summary>
        private void State_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            switch (tbox.Text)
            {
                case "1": ToolTip2.SetToolTip(tbox, "Closed"); break;
                case "2": ToolTip2.SetToolTip(tbox, "Idle"); break;
                case "3": ToolTip2.SetToolTip(tbox, "Busy"); break;
                case "4": ToolTip2.SetToolTip(tbox, "Error"); break;

                default: ToolTip2.SetToolTip(tbox, null); break;
            }
        }

        /// <summary>
        /// Maps open result codes to the texts listed below; the match is on the exact text, so
        /// "450" gets its own text and codes above it get none.
        /// </summary>
        private void OpenResult_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            switch (tbox.Text)
            {
                case "0": ToolTip2.SetToolTip(tbox, "Success"); break;
                case "301": ToolTip2.SetToolTip(tbox, "Device already open"); break;
                case "302": ToolTip2.SetToolTip(tbox, "The registry does not contain a key for the specified device name"); break;
                case "303": ToolTip2.SetToolTip(tbox, "Could not read the device name key's default value"); break;
                case "304": ToolTip2.SetToolTip(tbox, "Could not create a service object"); break;
                case "305": ToolTip2.SetToolTip(tbox, "The service object does not support one or more of the method required by its release"); break;
                case "306": ToolTip2.SetToolTip(tbox, "The service object returned a failure status from its open call, but doesn't have a more specific failure code"); break;
                case "307": ToolTip2.SetToolTip(tbox, "The service object major version number is not 1"); break;
                case "401": ToolTip2.SetToolTip(tbox, "Port access required at open, but configured port is invalid or inaccessible"); break;
                case "402": ToolTip2.SetToolTip(tbox, "Service Object does not support the specified device"); break;
                case "403": ToolTip2.SetToolTip(tbox, "Configuration information error"); break;
                case "450": ToolTip2.SetToolTip(tbox, "Errors greater than this value are SO-specific"); break;
                
                default: ToolTip2.SetToolTip(tbox, null); break;
            }
        }


        /// <summary>
        /// Refreshes the property display for the device type in Device_Type.Text; the menu items
        /// are enabled before the type check, so they are switched on even when an unlisted type
        /// makes the method return early.
        /// </summary>
        public void UpdateProprety()
        {
            MenuSave_Prop.Enabled = true;
            MenuProp_Save.Enabled = true;
            object device;
            switch (Device_Type.Text)
            {
                case "CashDrawer": device = CD; break;
                case "LineDisplay": device = LD; break;
                case "MSR": device = MSR; break;

                default: return;
            }
            // Cleared only after a known device was chosen, so an unlisted type leaves the last
            // list in place.
            listView2.Items.Clear();

            PropertyInfo[] PInfo = device.GetType().GetProperties();
            foreach (PropertyInfo P in PInfo)
            {
                ListViewItem LVItem;
                // A throwaway box whose text "new" marks "no matching control found" until one of
                // the lookups below replaces it.
                TextBox box = new TextBox();
                string Name = P.Name;
                string Value;

                box.Text = "new";

                // Names starting with IOPOS are skipped and appear neither in a box nor in
                // listView2.
                if (Name.IndexOf("IOPOS") == 0) { continue; }

                // A getter that throws, or a null value whose ToString throws, both give an empty
                // string.
                try { Value = P.GetValue(device, null).ToString(); } catch { Value = ""; };
                
                // ControlCollection's string indexer finds a direct child by its Name, so a
                // property shows in a box only if a control has exactly that name; the cast
                // assumes that control is a TextBox.
                if (tabCashDrawer.Controls[Name] != null) { box = (TextBox)tabCashDrawer.Controls[Name]; }
                if (tabLineDisplay.Controls[Name] != null) { box = (TextBox)tabLineDisplay.Controls[Name]; }
                if (tabMSR.Controls[Name] != null) { box = (TextBox)tabMSR.Controls[Name]; }
                if (tabScanner.Controls[Name] != null) { box = (TextBox)tabScanner.Controls[Name]; }
                // The lookups run in this order and each hit replaces the earlier one, so a name
                // found both on a tab and in panel_CommonProp ends up using the panel's box.
                if (panel_CommonProp.Controls[Name] != null) { box = (TextBox)panel_CommonProp.Controls[Name]; }

                
                if (box.Text != "new")
                {
                    // Coloring is skipped on the first refresh so that all boxes first get a value
                    // to compare against.
                    if (!FirstUpdate)
                    {
                        // Compares the old displayed text with the new value before the text is
                        // overwritten below; for example, "1" followed by "1" gives the
                        // ActiveBorder color, while "1" followed by "2" gives the configured color
                        // when MenuShowColor is checked.
                        if (box.Text == Value)
                        {
                            box.BackColor = System.Drawing.SystemColors.ActiveBorder;
                        }
                        else 
                        { 
                            if (MenuShowColor.Checked) { box.BackColor = POSManager.Properties.Settings.Default.BackColor; }
                        }
                    }
                    
                    box.Text = Value;
                }
                else
                {
                    // Properties with no box go to listView2, where names starting with "Cap" go
                    // to group 1 and all others to group 0; WritePropFile uses the same split into
                    // two sections.
                    if (Name.IndexOf("Cap") == 0)
                    {
                        LVItem = listView2.Items.Add(Name);
                        LVItem.Group = listView2.Groups[1];
                        LVItem.SubItems.Add(Value);
                        LVItem.ToolTipText = Name + "\r\n" + Value;
                    }
                    else
                    {
                        LVItem = listView2.Items.Add(Name);
                        LVItem.Group = listView2.Groups[0];
                        LVItem.SubItems.Add(Value);
                        LVItem.ToolTipText = Name + "\r\n" + Value;
                    }
                }
                

                
            }
            // Reached only after a device was chosen, so change highlighting starts from the
            // second successful refresh.
            FirstUpdate = false;
            treeView1.Focus();

        }

        /// <summary>
        /// The bool and int overloads only convert the value with ToString; for example, true
        /// becomes "True".
        /// </summary>
        public void ShowProprety(string resultType, string ResultTitle, bool Result){
            ShowProprety(resultType, ResultTitle, Result.ToString());
        }
        public void ShowProprety(string resultType, string ResultTitle, int Result)
        {
            ShowProprety(resultType, ResultTitle, Result.ToString());
        }
        /// <summary>
        /// Logs the value as given, unlike ShowResult, which turns codes into words. The item text
        /// is the title, the image key is resultType, subitem 1 is the value and subitem 2 is the
        /// time; WriteLogFile reads these by position.
        /// </summary>
        public void ShowProprety(string resultType, string ResultTitle, string Result)
        {
            MenuSave_Log.Enabled = true;
            MenuLog_Save.Enabled = true;

            ListViewItem LVItem;
            LVItem = listView1.Items.Add(ResultTitle, resultType);
            LVItem.SubItems.Add(string.Format("{0}", Result));
            LVItem.SubItems.Add(System.DateTime.Now.ToString());
            LVItem.EnsureVisible();

            
        }

        public void ShowResult(string resultType, string ResultTitle, bool Result){
            ShowResult(resultType, ResultTitle, Result.ToString());
        }
        public void ShowResult(string resultType, string ResultTitle, int Result)
        {
            ShowResult(resultType, ResultTitle, Result.ToString());
        }
        /// <summary>
        /// Adds a log row to listView1 with the same column layout as ShowProprety, but puts the
        /// result code into words first.
        /// </summary>
        public void ShowResult(string resultType, string ResultTitle, string Result)
        {
            MenuSave_Log.Enabled = true;
            MenuLog_Save.Enabled = true;

            ListViewItem LVItem;
            LVItem = listView1.Items.Add(ResultTitle, resultType);

            string message;
            // A switch on a string needs constant labels, so each OPOS_E_ name must be a string
            // constant. An int result of 0 becomes "Success [0]", a bool result becomes "[True]"
            // or "[False]" through the default branch, and -1 from an unlisted device type becomes
            // "[-1]".
            switch (Result)
            {
                case "0": message = string.Format("Success [{0}]", Result); break;
                case OPOS_E_CLOSED: message = string.Format("Device Closed [{0}]", Result); break;
                case OPOS_E_CLAIMED: message = string.Format("Device Claimed [{0}]", Result); break;
                case OPOS_E_NOTCLAIMED: message = string.Format("Device Not Claimed [{0}]", Result); break;
                case OPOS_E_NOSERVICE: message = string.Format("No Service [{0}]", Result); break;
                case OPOS_E_DISABLED: message = string.Format("Device Disabled [{0}]", Result); break;
                case OPOS_E_ILLEGAL: message = string.Format("Illegal [{0}]", Result); break;
                case OPOS_E_NOHARDWARE: message = string.Format("No Hardware [{0}]", Result); break;
                case OPOS_E_OFFLINE: message = string.Format("Offline [{0}]", Result); break;
                case OPOS_E_NOEXIST: message = string.Format("Device Not Exist [{0}]", Result); break;
                case OPOS_E_EXISTS: message = string.Format("Device Exists [{0}]", Result); break;
                case OPOS_E_FAILURE: message = string.Format("Failure [{0}]", Result); break;
                case OPOS_E_TIMEOUT: message = string.Format("Timeout [{0}]", Result); break;
                case OPOS_E_BUSY: message = string.Format("Busy [{0}]", Result); break;
                case OPOS_E_EXTENDED: message = string.Format("Extended [{0}]", Result); break;
                case OPOS_E_DEPRECATED: message = string.Format("Deprecated [{0}]", Result); break;

                default: message = string.Format("[{0}]", Result) ; break;
            }
            LVItem.SubItems.Add(message);
            LVItem.SubItems.Add(System.DateTime.Now.ToString());
            LVItem.EnsureVisible();
        }

        private void btn_CD_OpenDrawer_Click(object sender, System.EventArgs e)
        {
            int Result = CD.OpenDrawer();

            ShowResult("Method", "Open Drawer", Result);
            UpdateProprety();
        }

        private void StripButtonOpen_Click(object sender, System.EventArgs e)
        {
            int Result = OpenDevice(Device_Type.Text, Device_Name.Text);
    
            ShowResult("Method", string.Format("Open \"{0}\"", Device_Name.Text), Result);
            UpdateProprety();

        }

        /// <summary>
        /// Returns -1 without opening anything when the type is not one of the three handled ones;
        /// the same pattern holds in ClaimDevice, ReleaseDevice and CloseDevice.
        /// </summary>
        private int OpenDevice(string DeviceType, string DeviceName)
        {
            int Result = -1;

            switch (DeviceType)
            {
                case "CashDrawer": Result = CD.Open(DeviceName); break;
                case "LineDisplay": Result = LD.Open(DeviceName); break;
                case "MSR": Result = MSR.Open(DeviceName); break;
            }
            return Result;
        }

        private void StripButtonClaim_Click(object sender, System.EventArgs e)
        {
            int Result = ClaimDevice(Device_Type.Text);
            
            ShowResult("Method", "Claim Device", Result);
            UpdateProprety();

        }

 
        private int ClaimDevice(string DeviceType)
        {
            // The same fixed timeout is passed to ClaimDevice for every device type.
            const int timeOut = 100;
            int Result = -1;

            switch (DeviceType)
            {
                case "CashDrawer": Result = CD.ClaimDevice(timeOut); break;
                case "LineDisplay": Result = LD.ClaimDevice(timeOut); break;
                case "MSR": Result = MSR.ClaimDevice(timeOut); break;
            }
            return Result;
        }


        private void StripButtonEnable_Click(object sender, System.EventArgs e)
        {
            bool Result = EnableDevice(Device_Type.Text);

            ShowResult("Properity", "Device Enabled", Result);
            UpdateProprety();
        }

        /// <summary>
        /// Toggles DeviceEnabled and returns the value read back after the set, so the log shows
        /// the state the object reports; an unlisted type changes nothing and returns false.
        /// </summary>
        private bool EnableDevice(string DeviceType)
        {
            switch (DeviceType)
            {
                case "CashDrawer": CD.DeviceEnabled = !CD.DeviceEnabled; return CD.DeviceEnabled;
                case "LineDisplay": LD.DeviceEnabled = !LD.DeviceEnabled; return LD.DeviceEnabled;
                case "MSR": MSR.DeviceEnabled = !MSR.DeviceEnabled; return MSR.DeviceEnabled;
            }
            return false;
        }


        private void StripButtonRelease_Click(object sender, System.EventArgs e)
        {
            int Result = ReleaseDevice(Device_Type.Text);

            ShowResult("Method", "Release Device", Result);
            UpdateProprety();

        }


        private int ReleaseDevice(string DeviceType)
        {
            int Result = -1;

            switch (DeviceType)
            {
                case "CashDrawer": Result = CD.ReleaseDevice(); break;
                case "LineDisplay": Result = LD.ReleaseDevice(); break;
                case "MSR": Result = MSR.ReleaseDevice(); break;
            }
            return Result;
        }

        private void StripButtonClose_Click(object sender, System.EventArgs e)
        {
            int Result = CloseDevice(Device_Type.Text);

            ShowResult("Method", "Close", Result);
            UpdateProprety();

        }



        private int CloseDevice(string DeviceType)
        {
            int Result = -1;

            switch (DeviceType)
            {
                case "CashDrawer": Result = CD.Close(); break;
                case "LineDisplay": Result = LD.Close(); break;
                case "MSR": Result = MSR.Close(); break;

            }

            return Result;
        }

        private void btn_CD_WaitDrawerClose_Click(object sender, System.EventArgs e)
        {
            // Each box must hold an integer between -32768 and 32767, or Convert.ToInt16 throws
            // before the drawer is called.
            int TimeOut = Convert.ToInt16(txtTimeout.Text);
            int Freq = Convert.ToInt16(txtFrequency.Text);
            int Duration = Convert.ToInt16(txtDuration.Text);
            int DelayTime = Convert.ToInt16(txtDelay.Text);

            int Result = CD.WaitForDrawerClose(TimeOut, Freq, Duration, DelayTime);

            ShowResult("Method", "Wait Drawer Close", Result);
            UpdateProprety();

        }

        /// <summary>
        /// Toggles FreezeEvents on the chosen device and logs the value read back; an unlisted type
        /// logs nothing but still refreshes the properties.
        /// </summary>
        private void StripButtonFreeze_Click(object sender, System.EventArgs e)
        {
            switch (Device_Type.Text)
            {
                case "CashDrawer":
                    CD.FreezeEvents = !CD.FreezeEvents;
                    ShowResult("Properity", "Freeze Events", CD.FreezeEvents);
                    break;

                case "LineDisplay":
                    LD.FreezeEvents = !LD.FreezeEvents;
                    ShowResult("Properity", "Freeze Events", LD.FreezeEvents);
                    break;

                case "MSR":
                    MSR.FreezeEvents = !MSR.FreezeEvents;
                    ShowResult("Properity", "Freeze Events", MSR.FreezeEvents);
                    break;

            }

            UpdateProprety();
        }

        private void MenuDelete_Click(object sender, System.EventArgs e)
        {
            //DeviceType,DeviceName,LDName
            //OPOS.CashDrawer,XCASH1,WatchDog5
            TreeNode nodeSelected = treeView1.SelectedNode;
            // Tree layout is device type, then device, then logical name. For a "DEVICE" node the
            // parent holds the type, and for an "LDN" node the grandparent holds it. The Tag must
            // be set, because ToString is called on it.
            switch (nodeSelected.Tag.ToString())
            {
                case "DEVICE" :
                    DeleteDevice(nodeSelected.Parent.Text.ToString(), nodeSelected.Text.ToString()); break;

                case "LDN":
                    DeleteLDN(nodeSelected.Parent.Parent.Text.ToString(), nodeSelected.Text.ToString()); break;

                default: break;

            }
            
        }

        /// <summary>
        /// Asks for confirmation and then removes a device from the registry in two steps.
        /// </summary>
        private void DeleteDevice(string DeviceType, string DeviceName)
        {
            string ct = string.Format("Are you sure you want to delete device \"{0}\" ?", DeviceName);
            string capt = string.Format("Delete {0} Device", DeviceType);		// caption

            DialogResult result = MessageBox.Show(ct, capt, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                // The type key is opened writable because its values are deleted below.
                RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\" + DeviceType, true);

                //제어판 >> OPOS >> 수정의 LDN
                foreach (string LDName in RegKey.GetValueNames())
                {
                    // Every value under the type key whose data equals the device name is deleted,
                    // so more than one logical name can be removed for one device.
                    string Value = RegKey.GetValue(LDName).ToString();
                    
                    if (Value == DeviceName) { 
                        RegKey.DeleteValue(LDName);
                    }
                }
                // The type key is closed before DeleteSubKeyTree runs on the device's subkey.
                RegKey.Close();

                //OPOS Device
                try
                {
                    // Any exception from deleting the device subkey, for example when it is
                    // already gone, is swallowed, so ScanOPOS still runs.
                    Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\OLEforRetail\ServiceOPOS\" + DeviceType + @"\" + DeviceName);

                }
                catch { }

                //OPOS Scan
                ScanOPOS();

            }
        }

        /// <summary>
        /// Removes one logical name value from the type key after confirmation;
        /// RegistryKey.DeleteValue with a single argument throws if no such value exists.
        /// </summary>
        private void DeleteLDN(string DeviceType, string LDNName)
        {
            string ct = string.Format("Are you sure you want to delete LN \"{0}\" ?", LDNName);
            string capt = string.Format("Delete {0} LDN", DeviceType);		// caption

            DialogResult result = MessageBox.Show(ct, capt, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\" + DeviceType, true);

                //제어판 >> OPOS >> 수정의 LDN
                RegKey.DeleteValue(LDNName);
                RegKey.Close();
                
           
                //OPOS Scan
                ScanOPOS();

            }
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The control's Tag works as a lock: the text "False" cancels every tab change, and
            // any other text allows it. A null Tag would throw here.
            if (tabControl1.Tag.ToString() == "False")
            { e.Cancel = true; return; }

            e.Cancel = false;
        }




        private void MenuNewDevice_Click(object sender, System.EventArgs e)
        {
            // At most one of these checks matches. Each dialog gets an empty DeviceName, and after
            // it closes ScanOPOS is called whatever the dialog did, also for an unlisted type.
            if (Device_Type.Text == "CashDrawer") { frmNewCD NewCD = new frmNewCD(); NewCD.DeviceName = ""; NewCD.ShowDialog(this); }
            if (Device_Type.Text == "LineDisplay") { frmNewLD NewLD = new frmNewLD(); NewLD.DeviceName = ""; NewLD.ShowDialog(this); }
            if (Device_Type.Text == "MSR") { frmNewMSR NewMSR = new frmNewMSR(); NewMSR.DeviceName = ""; NewMSR.ShowDialog(this); }
            if (Device_Type.Text == "Scanner") { frmNewSC NewSC = new frmNewSC(); NewSC.DeviceName = ""; NewSC.ShowDialog(this); }
            ScanOPOS();
        }

        private void MenuSetting_Click(object sender, System.EventArgs e)
        {
            // Builds the path of the selected device key as type (parent node text) plus device
            // (node text); the empty value name reads the key's default value.
            string RegKeyPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\" + "\\" + treeView1.SelectedNode.Parent.Text + @"\" + treeView1.SelectedNode.Text;
            string progID = Registry.GetValue(RegKeyPath, "", "").ToString();
        
            // The program ID stored in the key chooses which setup dialog opens, and that dialog
            // gets the selected node's text as its DeviceName; unlisted IDs only show a warning.
            switch (progID)
            {
                case "XCASH.XCASH1" :
                case "XCASH.XCASH2" :
                    frmNewCD NewCD = new frmNewCD(); NewCD.DeviceName = treeView1.SelectedNode.Text; NewCD.ShowDialog(this); break;

                case "WinPOS.LineDisplay.SO.22":
                    frmNewLD NewLD = new frmNewLD(); NewLD.DeviceName = treeView1.SelectedNode.Text; NewLD.ShowDialog(this); ; break;

                case "GIGATMS.OPOSMSR.Service" :
                case "IDTechMMII.USBKB" : 
                case "IDTechMMII.USBHID" :
                    frmNewMSR NewMSR = new frmNewMSR(); NewMSR.DeviceName = treeView1.SelectedNode.Text; NewMSR.ShowDialog(this); ; break;

                case "Opticon.ServiceObject":
                    frmNewSC NewSC = new frmNewSC(); NewSC.DeviceName = treeView1.SelectedNode.Text; NewSC.ShowDialog(this); ; break;

                default : MessageBox.Show("Does not support this device", "Warning Message", MessageBoxButtons.OK, MessageBoxIcon.Warning); break;


            }

            ScanOPOS();
        }
        
        private void btn_LD_ClearText_Click(object sender, System.EventArgs e)
        {
            int Result = LD.ClearText();

            ShowResult("Method", "Clear Text", Result);
            UpdateProprety();

        }


        private void btn_LD_DisplayText_Click(object sender, System.EventArgs e)
        {
            int Result = LD.DisplayText(txtLDText.Text, cmbDisplayTextAttrib.SelectedIndex);

            ShowResult("Method", string.Format("Display Text \"{0}\"",txtLDText.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_UP_Click(object sender, System.EventArgs e)
        {
            int Result = LD.ScrollText(1, Convert.ToInt16(txtChar.Text)); //DISP_SCROLL_UP = 1

            ShowResult("Method", string.Format("Scroll Text Up ({0})", txtChar.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_Down_Click(object sender, System.EventArgs e)
        {
            int Result = LD.ScrollText(2, Convert.ToInt16(txtChar.Text)); //DISP_SCROLL_DOWN = 2

            ShowResult("Method", string.Format("Scroll Text Down ({0})", txtChar.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_Left_Click(object sender, System.EventArgs e)
        {
            int Result = LD.ScrollText(3, Convert.ToInt16(txtChar.Text)); //DISP_SCROLL_LEFT = 3

            ShowResult("Method", string.Format("Scroll Text Left ({0})", txtChar.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_Right_Click(object sender, System.EventArgs e)
        {
            int Result = LD.ScrollText(4, Convert.ToInt16(txtChar.Text)); //DISP_SCROLL_RIGHT = 4

            ShowResult("Method", string.Format("Scroll Text Right ({0})", txtChar.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_DisplayTextAt_Click(object sender, System.EventArgs e)
        {
            int Result = LD.DisplayTextAt(Convert.ToInt16(txtRow.Text), 
                                          Convert.ToInt16(txtColumn.Text), 
                                          txtLDText.Text,
                                          cmbDisplayTextAttrib.SelectedIndex);

            ShowResult("Method", string.Format("Display Text At ({0},{1}) \"{2}\"", txtRow.Text, txtColumn.Text, txtLDText.Text), Result);
            UpdateProprety();
        }

        private void btn_LD_International_Char_Click(object sender, System.EventArgs e)
        {
            // Runs only when the display reports a positive column count, because each text below
            // is padded to exactly that width.
            if (LD.Columns > 0)
            {
                int Result;
                string MSG = "Code page " + LD.CharacterSet;
                string MyChar;
                // The euro sign is added only for code page 858.
                if (LD.CharacterSet == 858)
                    MyChar = "#$@[\\]^'{|}~€";
                else
                    MyChar = "#$@[\\]^'{|}~";

                // Each part is padded with spaces to one full row. For example, with 20 columns
                // and code page 858, "Code page 858" (13 characters) gets 7 spaces and the 13 test
                // characters get 7, so 40 characters are sent. new string throws if a part is
                // already longer than Columns.
                MSG = MSG + new string(' ', LD.Columns - MSG.Length);
                MyChar = MyChar + new string(' ', LD.Columns - MyChar.Length);

                Result = LD.ClearText();
                ShowResult("Method", "Clear Text", Result);
                
                // Starts at row 0, column 0 with attribute 0, after ClearText so that no leftover
                // text remains.
                Result = LD.DisplayTextAt(0, 0, MSG + MyChar, 0);
                ShowResult("Method", string.Format("Display Text At (0, 0) {0}",(MSG + MyChar)), Result);
                UpdateProprety();
            }
        }
        private void MenuExit_Click(object sender, System.EventArgs e)
        {
            // Close is called on all three objects whatever their state, and the results are not
            // checked before the application exits.
            CD.Close();
            LD.Close();
            MSR.Close();
            Application.Exit();
        }

        /// <summary>
        /// Same flow as the CashDrawer case of MenuNewDevice, but without checking Device_Type.
        /// </summary>
        private void MenuAddNewCashDrawer_Click(object sender, System.EventArgs e)
        {
            frmNewCD NewCD = new frmNewCD();
            NewCD.DeviceName = "";
            NewCD.ShowDialog(this);
            ScanOPOS();
        }


        /// <summary>
        /// Same lookup as MenuDelete_Click: the parent node gives the type for a device node, and
        /// the grandparent gives it for a logical name node.
        /// </summary>
        private void MenuDeleteDevice_Click(object sender, System.EventArgs e)
        {
            //DeviceType,DeviceName,LDName
            //OPOS.CashDrawer,XCASH1,WatchDog5
            TreeNode nodeSelected = treeView1.SelectedNode;
            switch (nodeSelected.Tag.ToString())
            {
                case "DEVICE":
                    DeleteDevice(nodeSelected.Parent.Text.ToString(), nodeSelected.Text.ToString()); break;

                case "LDN":
                    DeleteLDN(nodeSelected.Parent.Parent.Text.ToString(), nodeSelected.Text.ToString()); break;

                default: break;

            }
        }

        private void MenuSave_Prop_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog newFile = new SaveFileDialog();
            newFile.Filter = "Text File|*.txt";
            newFile.Title = "Save Properties && Capability...";
            newFile.InitialDirectory = Environment.CurrentDirectory;
            newFile.DefaultExt = "txt";
            // The suggested file name is the selected tree node's text, so a node must be
            // selected.
            newFile.FileName = treeView1.SelectedNode.Text + ".txt";
            

            if (newFile.ShowDialog() == DialogResult.OK)
            {
                WritePropFile(newFile.FileName);
            }
        }



        private void MenuSave_Log_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog newFile = new SaveFileDialog();
            newFile.Filter = "Log File|*.log";
            newFile.Title = "Save Execution Log...";
            newFile.InitialDirectory = Environment.CurrentDirectory;
            newFile.DefaultExt = "log";
            // WriteLogFile also reads the selected node's parent, so the selected node needs a
            // parent.
            newFile.FileName = treeView1.SelectedNode.Text + ".log";


            if (newFile.ShowDialog() == DialogResult.OK)
            {
                WriteLogFile(newFile.FileName);
            }
        }


        /// <summary>
        /// Writes the same reflected properties as UpdateProprety, including those shown in boxes.
        /// Unlisted device types write no file.
        /// </summary>
        private void WritePropFile(string FileName)
        {
            object device;
            switch (Device_Type.Text)
            {
                case "CashDrawer": device = CD; break;
                case "LineDisplay": device = LD; break;
                case "MSR": device = MSR; break;

                default: return;
            }

            // These ListBoxes are never shown; with Sorted set, each keeps its lines in sorted
            // order.
            ListBox listA = new ListBox();
            ListBox listB = new ListBox();

            listA.Sorted = true;
            listB.Sorted = true;

            PropertyInfo[] PInfo = device.GetType().GetProperties();
            foreach (PropertyInfo P in PInfo)
            {
                // As in UpdateProprety, a getter that throws or returns null gives an empty value.
                if (P.Name.IndexOf("IOPOS") != 0)
                {
                    string Name = P.Name;
                    string Value;
                    try { Value = P.GetValue(device, null).ToString(); } catch { Value = ""; };

                    // Names are padded to 28 characters so the colons line up; a 10-character name
                    // gets 18 spaces, then " : " and the value.
                    if (Name.IndexOf("Cap") == 0) { listB.Items.Add(string.Format("{0} : {1}", Name.PadRight(28, ' '), Value)); }
                    else { listA.Items.Add(string.Format("{0} : {1}", Name.PadRight(28, ' '), Value)); }
                    
                }
            }

            // The writer is closed by using, also when an exception stops the writing.
            using (StreamWriter sr = new StreamWriter(FileName))
            {
                // The selected node's tooltip text is written first as a header, without a line
                // break, so the blank lines below end it.
                sr.Write(treeView1.SelectedNode.ToolTipText);

                sr.WriteLine("");
                sr.WriteLine("");
                sr.WriteLine("Properties ==================================================================");
                for (int i = 0; i < listA.Items.Count; i++)
                {
                    sr.WriteLine(listA.Items[i].ToString());
                }

                sr.WriteLine("");
                sr.WriteLine("Capability ==================================================================");
                for (int i = 0; i < listB.Items.Count; i++)
                {
                    sr.WriteLine(listB.Items[i].ToString());
                }
            }
        }

        private void WriteLogFile(string FileName)
        {
            string LogText;

            using (StreamWriter sr = new StreamWriter(FileName))
            {
                sr.WriteLine("CO Information");
                // The parent node's tooltip is written under the CO heading and the selected
                // node's tooltip under the SO heading.
                sr.Write(treeView1.SelectedNode.Parent.ToolTipText);

                sr.WriteLine("");
                sr.WriteLine("SO Information");
                sr.Write(treeView1.SelectedNode.ToolTipText);

                sr.WriteLine("");
                sr.WriteLine("");
                sr.WriteLine("Execution Log ==================================================================");
                foreach (ListViewItem LVItem in listView1.Items)
                {
                    // Reads the column layout made by ShowResult and ShowProprety: subitem 2 holds
                    // the time, the image key holds the type, the text holds the title and subitem
                    // 1 holds the message. With padding, "Method" becomes "Method   " (9
                    // characters) and "Open Drawer" gets 15 spaces to reach 26.
                    LogText = string.Format("{0} [{1}] {2} : {3}", LVItem.SubItems[2].Text, LVItem.ImageKey.PadRight(9, ' '), LVItem.Text.PadRight(26, ' '), LVItem.SubItems[1].Text); ;
                    sr.WriteLine(LogText);
                }
            }
        }

        private void MenuCheckHealth_Click(object sender, System.EventArgs e)
        {
           
            const int OPOS_CH_INTERNAL = 1;		// diagnostic requests only non-invasive tests
	        const int OPOS_CH_EXTERNAL = 2;		// diagnostic requests any test including potentially invasive tests
	        const int OPOS_CH_INTERACTIVE = 3;		// diagnostic requests any test and interaction with the test by the application, eg "please deposit note"

            int Result = 0;
            int Index = 0;
            string RequestText = "";

            // One handler serves three menu items, told apart by their Name; any other name leaves
            // Index 0 and an empty request text.
            ToolStripMenuItem tItem = (ToolStripMenuItem)sender;
            switch (tItem.Name)
            {
                case "MenuCheckHealthInternal": Index = OPOS_CH_INTERNAL; RequestText = "CheckHealth Internal"; break;
                case "MenuCheckHealthExternal": Index = OPOS_CH_EXTERNAL; RequestText = "CheckHealth External"; break;
                case "MenuCheckHealthInterActive": Index = OPOS_CH_INTERACTIVE; RequestText = "CheckHealth InterActive"; break;
            }

            // With an unlisted device type no call is made and Result stays 0, which ShowResult
            // shows as "Success [0]".
            switch (Device_Type.Text)
            {
                case "CashDrawer": Result = CD.CheckHealth(Index); break;
                case "LineDisplay": Result = LD.CheckHealth(Index); break;
                case "MSR": Result = MSR.CheckHealth(Index); break;
                
            }
            
            ShowResult("Method", RequestText, Result);
            UpdateProprety();
        }

 



        /// <summary>
        /// Same flow as the LineDisplay case of MenuNewDevice; ScanOPOS is called after the dialog
        /// closes, whatever its result.
        /// </summary>
        private void MenuAddNewLineDisplay_Click(object sender, System.EventArgs e)
        {
            frmNewLD NewLD = new frmNewLD();
            NewLD.DeviceName = "";
            NewLD.ShowDialog(this);
            ScanOPOS();
        }
    
    }
}
