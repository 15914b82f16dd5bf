/*
 * Event handlers for the main form of an OPOS device tool: they turn result codes into tooltips,
 * add logical names to and export device keys from the registry through regedit, and switch the
 * property and log panels on and off, saving those choices in the application settings. The MSR
 * handlers keep the text fields and checkboxes in step. Flags such as SetTrack and AutoDisableFlag
 * are set while one side is updated in code, so that the checkbox handlers don't write the value
 * back to the device. Closing the form closes the three device objects before the application
 * exits.
 */
using System;
using System.Windows.Forms;
using System.Management;
using Microsoft.Win32;

namespace POSManager
{
    public partial class frmMain : Form
	{
        /// <summary>
        /// Sets the tooltip of the result code text box to a short text for the code it shows. The
        /// text is compared exactly with the code constants, so any other text, including an empty
        /// box, falls to the default case and removes the tooltip.
        /// </summary>
        private void ResultCode_TextChanged(object sender, EventArgs e)
        {
            var ResultCodeTextBox = (TextBox)sender;

            switch (ResultCodeTextBox.Text)
            {
                case "0":
                    ToolTip2.SetToolTip(ResultCodeTextBox, "Success");
                    break;
                case OPOS_E_CLOSED:     // "101"
                    ToolTip2.SetToolTip(ResultCodeTextBox, "Device Closed"); 
                    break;
    			case OPOS_E_CLAIMED:    // "102"
                    ToolTip2.SetToolTip(ResultCodeTextBox, "Device Claimed"); 
                    break;
			    case OPOS_E_NOTCLAIMED: // "103"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Not Claimed"); 
			        break;
			    case OPOS_E_NOSERVICE:  // "104"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "No Service"); 
			        break;
			    case OPOS_E_DISABLED:   // "105"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Disabled"); 
			        break;
			    case OPOS_E_ILLEGAL:    // "106"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Illegal"); 
			        break;
			    case OPOS_E_NOHARDWARE: // "107"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "No Hardware"); 
			        break;
			    case OPOS_E_OFFLINE:    // "108"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Off Line"); 
			        break;
			    case OPOS_E_NOEXIST:    // "109"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device No Exist"); 
			        break;
			    case OPOS_E_EXISTS:    // "110"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Already Exist"); 
			        break;
			    case OPOS_E_FAILURE:    // "111"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Failure"); 
			        break;
			    case OPOS_E_TIMEOUT:    // "112"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Time Out"); 
			        break;
			    case OPOS_E_BUSY:       // "113"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Device Busy"); 
			        break;
			    case OPOS_E_EXTENDED:   // "114"
			        ToolTip2.SetToolTip(ResultCodeTextBox, "Extend Error"); 
			        break;
                case OPOS_E_DEPRECATED: // "115"
                    ToolTip2.SetToolTip(ResultCodeTextBox, "Deprecated"); 
			        break;
                default    : 
					ToolTip2.SetToolTip(ResultCodeTextBox, null);
                  break;
            }
        }


        private void MenuLDN_Click(object sender, EventArgs e)
        {
            string Value;
            // Value names under this key are logical names, and each holds the device name they
            // point to.
            string KeyName = @"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\" + Device_Type;

    		var LogicalName = new InputBox("Add LDN Name", $@"Add LDN name for device ""{Device_Name}"" ");

            var rst = LogicalName.ShowDialog(this);
            // Nothing is written when the dialog is cancelled or the name is empty; otherwise the
            // device list is scanned again so the new name appears.
            if ( rst == DialogResult.OK && LogicalName.InputString != "")
                {
                    Value = Device_Name.ToString();
                    // Registry.SetValue creates the key if it does not exist and overwrites a
                    // value that already has the same logical name.
                    Registry.SetValue(KeyName, LogicalName.InputString, Value, RegistryValueKind.String);
                    ScanOPOS();
                }
        }

      private void MenuShowProp_CheckedChanged(object sender, EventArgs e)
      {
			Properties.Settings.Default.ShowProp = MenuShowProp.Checked;
			Properties.Settings.Default.Save();

			ShowMore();
      }

      private void MenuShowLog_CheckedChanged(object sender, EventArgs e)
      {
			Properties.Settings.Default.ShowLog = MenuShowLog.Checked;
			Properties.Settings.Default.Save();

			ShowMore();
      }

      /// <summary>
      /// Sets the form width and the size and place of the property and log groups from the two
      /// menu check states. The four if blocks cover each pair of states once.
      /// </summary>
      private void ShowMore()
      {
            int width1 = groupOPOSDevice.Width;
            int width2 = panel_CommonProp.Width;
            int width3 = groupProp.Width;

            // With widths of 300, 200 and 250, the form is 512 wide with the device panels only
            // and 765 with the third column.
            int DevicePanelWidth    = width1 + width2 + 12;
            int PropertyPanelWidth  = width1 + width2 + width3 + 12 + 3;

			// With both panels off only the width shrinks; the groups keep their visibility but
			// lie outside the narrower form.
			if ( ( MenuShowProp.Checked == false ) & ( MenuShowLog.Checked == false ) )
			{
				this.Width  = DevicePanelWidth;
			}

			// Both panels share the column: properties on top with height 181, the log starting at
			// 185 below it.
			if ( ( MenuShowProp.Checked == true ) & ( MenuShowLog.Checked == true ) )
			{
      	  this.Width				 = PropertyPanelWidth;
      	  groupProp.Visible	 = true;
      	  groupProp.Height	 = 181;
      	  groupLog.Visible	 = true;
      	  groupLog.Height		 = 204;
      	  groupLog.Top				= 185;
			}

			if ( ( MenuShowProp.Checked == true ) & ( MenuShowLog.Checked == false ) )
			{
				this.Width						= PropertyPanelWidth;
				groupProp.Visible		= true;
				// A panel shown on its own takes the full column height of 385.
				groupProp.Height		= 385;
				groupLog.Visible		= false;
			}

			if ( ( MenuShowProp.Checked == false ) & ( MenuShowLog.Checked == true ) )
			{
				this.Width						= PropertyPanelWidth;
				groupProp.Visible		= false;
				groupLog.Visible		= true;
				groupLog.Height		= 385;
				// The log moves back to the top because the property group above it is hidden.
				groupLog.Top=3;
			}
      }

      private void listView2_MouseDown(object sender, MouseEventArgs e)
      {
            // Only a right click opens the context menu, placed at the click point in the list's
            // own coordinates.
            if ( e.Button == MouseButtons.Right )
                {
                    var _ListView = (ListView)sender;
                    MenuProp.Show(_ListView, e.Location);
                }
      }

		private void listView1_MouseDown(object sender, MouseEventArgs e)
      {

			if	(e.Button == MouseButtons.Right )
			{
				var _ListView = (ListView)sender;
				MenuLog.Show(_ListView, e.Location);
			}
      }

      private void MenuProp_Hide_Click(object sender, EventArgs e)
      {
   		   // Unchecking the menu item and then calling ShowMore keeps the layout in step with the
   		   // new state.
   		   MenuShowProp.Checked = false;
			ShowMore();
      }

      private void MenuLog_Hide_Click(object sender, EventArgs e)
      {
    	   	MenuShowLog.Checked = false;
			ShowMore();
      }

      private void MenuProp_Save_Click(object sender, EventArgs e)
      {
            var SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "Text File|*.txt";
            SaveFileDialog1.Title = "Save Properties && Capability...";
			SaveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
			SaveFileDialog1.DefaultExt = "txt";
   		 	// The suggested file name comes from the device name field, for example "Reader1.txt".
   		 	SaveFileDialog1.FileName = DeviceName.Text + ".txt";

            var result = SaveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
			{
			   WritePropFile(SaveFileDialog1.FileName);
            }
      }

      private void btn_MSR_ClearInput_Click(object sender, EventArgs e)
      {
      		// The return code is shown in the log before the property view is refreshed from the
      		// device.
      		int rc = MSR.ClearInput();
   			ShowResult("Method", "Clear Input", rc);
   			UpdateProprety();
      }

      private void btn_MSR_ClearData_Click(object sender, EventArgs e)
      {
      		Track1Data.Text = "";
       		Track2Data.Text = "";
       		Track3Data.Text = "";
       		Track4Data.Text = "";
       		AccountNumber.Text = "";
       		FirstName.Text = "";
       		MiddleInitial.Text = "";
       		Surname.Text = "";
       		ExpirationDate.Text="";
       		txtiButton.Text = "";
       		txtiStatus.Text = "";
       		// Returns the two status boxes to the neutral system colour along with clearing all
       		// read data.
       		txtiButton.BackColor = System.Drawing.SystemColors.ActiveBorder;
       		txtiStatus.BackColor = System.Drawing.SystemColors.ActiveBorder;
      }

      /// <summary>
      /// Reads the track mask from the text and ticks one checkbox per bit: 1 for track 1, 2, 4 and
      /// 8 for tracks 2 to 4. For example "5" ticks tracks 1 and 3. Text that is not a number, or
      /// too big for Int16, counts as 0 and clears all four.
      /// </summary>
      private void TracksToRead_TextChanged(object sender, EventArgs e)
      {
            int    i  = 0;
            var  tx =(TextBox)sender;

            // Set while the boxes are changed here, so Track1_CheckedChanged returns at once and
            // does not write the mask back to the device.
            SetTrack = true;
            try
            {
                i = Convert.ToInt16(tx.Text);
            }
            catch (Exception)
      		{
                i = 0;
      		}

      		if ( (i & 1) != 0 )
			{
				Track1.Checked = true;
			}
      		else
			{
				Track1.Checked = false;
			}

			if ( (i & 2) != 0 )
			{
				Track2.Checked = true;
      		}
			else
			{
				Track2.Checked = false;
      		}

	  		if( (i & 4) != 0 )
			{
				Track3.Checked = true;
			}
			else
			{
				Track3.Checked = false;
      		}

	  		if((i & 8) != 0 )
			{
				Track4.Checked = true;
			}
			else
			{
				Track4.Checked = false;
			}
            SetTrack = false;
      }

      /// <summary>
      /// Builds the mask and a label from all four checkboxes and writes the mask to the MSR. With
      /// tracks 1 and 3 ticked, i is 1 + 4 = 5 and s is "TK1+TK3", logged as "TK1+TK3 [5]".
      /// </summary>
      private void Track1_CheckedChanged(object sender, EventArgs e)
      {
            int    i  = 0;
            string s = "";

            // Skipped while TracksToRead_TextChanged is setting the boxes from the device value.
            if(SetTrack) return;

            if ( Track1.Checked )
			{
				i++; s = "TK1";
			}

            if ( Track2.Checked )
            {
                i = i+2;
                if ( s == "" )
                    s = "TK2";
                else
                    s = s+"+TK2";
      		}

			if ( Track3.Checked )
			{
				i = i+4;
				if ( s == "" )
                    s = "TK3";
				else
				    s = s+"+TK3";
			}

			if ( Track4.Checked )
			{
				i = i+8;
				if ( s == "" )
				    s = "TK4";
				else
				    s = s+"+TK4";
			}

			MSR.TracksToRead = i;
			ShowProprety("Properity", "Tracks To Read", $@"{s} [{i}]");
			UpdateProprety();
      }

      private void btn_DirectIO_Click(object sender, EventArgs e)
      {
            // The string is passed by reference, so the call can replace it; num is passed the
            // same way.
            string	str = new string(new char[] {'\x01','\x02','\x03','\x04'});
            int     num=0;

            LD.DirectIO(0, ref num, ref str);
      }

      private void StripButtonQuickOpen_Click(object sender, EventArgs e)
      {
      		QuickOpen();
      }

		/// <summary>
		/// Only the exact text "True" ticks the MSR and scanner checkboxes; any other text clears
		/// both.
		/// </summary>
		private void DataEventEnabled_TextChanged(object sender, EventArgs e)
		{
			DataEventEnabledFlag = true;
			if ( DataEventEnabled.Text == "True" )
			{
				MSRDataEventEnabled.Checked  = true;
				SCDataEventEnabled.Checked  = true;
      }
			else
			{
				MSRDataEventEnabled.Checked  = false;
				SCDataEventEnabled.Checked  = false;
			}
			DataEventEnabledFlag = false;
		}

      private void MSRDataEventEnabled_CheckedChanged(object sender, EventArgs e)
      {
            // Returns when the change came from DataEventEnabled_TextChanged rather than from the
            // user.
            if(DataEventEnabledFlag) return;
			MSR.DataEventEnabled = MSRDataEventEnabled.Checked;
			// The value logged is read back from the MSR after it was set, not taken from the
			// checkbox.
			ShowResult("Properity", "Data Event Enabled", MSR.DataEventEnabled);
			UpdateProprety();
      }

      /// <summary>
      /// Same pattern as DataEventEnabled_TextChanged: the flag stops MSRAutoDisable_CheckedChanged
      /// from writing while both boxes follow the text.
      /// </summary>
      private void AutoDisable_TextChanged(object sender, EventArgs e)
      {
			AutoDisableFlag = true;
			if ( AutoDisable.Text == "True" )
			{
				MSRAutoDisable.Checked  = true;
				SCAutoDisable.Checked  = true;
			}
			else
			{
      		 	MSRAutoDisable.Checked  = false;
				SCAutoDisable.Checked  = false;
			}
			AutoDisableFlag = false;
      }

      private void MSRAutoDisable_CheckedChanged(object sender, EventArgs e)
      {
            // Returns when AutoDisable_TextChanged is setting the box.
            if(AutoDisableFlag) return;
			MSR.AutoDisable = MSRAutoDisable.Checked;
			ShowResult("Properity", "Auto Disable", MSR.AutoDisable);
			UpdateProprety();
      }

      private void TransmitSentinels_TextChanged(object sender, EventArgs e)
      {
			// The flag stops chkTransmitSentinels_CheckedChanged from writing the value back while
			// the box follows the text.
			TransmitSentinelsFlag = true;
			if ( TransmitSentinels.Text == "True" )
			{
				chkTransmitSentinels.Checked  = true;
			}
			else
			{
				chkTransmitSentinels.Checked  = false;
			}
			TransmitSentinelsFlag = false;
	  }

      private void chkTransmitSentinels_CheckedChanged(object sender, EventArgs e)
      {
            if(TransmitSentinelsFlag) return;
			MSR.TransmitSentinels = chkTransmitSentinels.Checked;
			ShowResult("Properity", "Transmit Sentinels", MSR.TransmitSentinels);
			UpdateProprety();
      }

      /// <summary>
      /// Makes the colour menu items act as a single choice: the chosen item saves its colour to
      /// the settings and unchecks the others. The flag stays set throughout, so the CheckedChanged
      /// events raised by those unchecks return at once.
      /// </summary>
      private void MenuYellow_CheckedChanged(object sender, EventArgs e)
      {
            if(ColorChangeFlag) return;

            var Item = (ToolStripMenuItem)sender;

            ColorChangeFlag = true;

            // Clicking the item that is already checked would leave no colour chosen, so it is
            // checked again and nothing else changes.
            if( Item.Checked == false )
            {
                Item.Checked = true;
                ColorChangeFlag = false;
                return;
            }

            switch (Item.Name)
            {
			  case "MenuRed":
					Properties.Settings.Default.BackColor    = System.Drawing.Color.Red;
					Properties.Settings.Default.Save();
					MenuYellow.Checked       = false;
					MenuCyan.Checked         = false;
					MenuCustom.Checked       = false;
			        break;
			  case "MenuYellow":
					Properties.Settings.Default.BackColor    = System.Drawing.Color.Yellow;
					Properties.Settings.Default.Save();
					MenuRed.Checked    = false;
					MenuCyan.Checked   = false;
					MenuCustom.Checked = false;
			        break;
			  case "MenuCyan":
					Properties.Settings.Default.BackColor   = System.Drawing.Color.Cyan;
					Properties.Settings.Default.Save();
					MenuYellow.Checked = false;
					MenuRed.Checked    = false;
					MenuCustom.Checked = false;
			        break;
              default:
                    // While the custom item's Tag is "First", only the item's own colour is set
                    // from the saved setting; no dialog is shown and the other items stay as they
                    // are.
                    if(MenuCustom.Tag.ToString() == "First")
                    {
                        MenuCustom.BackColor = Properties.Settings.Default.BackColor;
                        break;
                    }                    
                    var  CstmColor = new ColorDialog();
                    CstmColor.AllowFullOpen = true;
                    CstmColor.ShowHelp = false;
                    // The dialog opens on the colour saved now, so cancelling shows nothing new.
                    CstmColor.Color = Properties.Settings.Default.BackColor;

                    // If the dialog is cancelled the saved colour and the other items are left as
                    // they are, and the custom item is unchecked again.
                    if(CstmColor.ShowDialog() == DialogResult.OK)
                       {
				      		   Properties.Settings.Default.BackColor    = CstmColor.Color;
				      		   Properties.Settings.Default.Save();
				      		   MenuCustom.BackColor = CstmColor.Color;
				      		   MenuYellow.Checked   = false;
                           MenuCyan.Checked     = false;
                           MenuRed.Checked      = false;
                       }
                    else { MenuCustom.Checked = false; }
                    break;
            }
            ColorChangeFlag = false;
      }

      private void MenuShowColor_CheckedChanged(object sender, EventArgs e)
      {
			// Only the setting is saved here; no layout or colour is changed.
			Properties.Settings.Default.ShowColor = MenuShowColor.Checked;
			Properties.Settings.Default.Save();
      }

      private void Track1Data_TextChanged(object sender, EventArgs e)
      {
            var tb = (TextBox)sender;
            // The tooltip repeats the whole text, so data longer than the box can be read in full.
            ToolTip2.SetToolTip(tb, tb.Text);
      }

		private void MenuExport_Click(object sender, EventArgs e)
		{
            var SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "Registry File|*.reg";
            SaveFileDialog1.Title = "Save Device setting...";
			SaveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
			SaveFileDialog1.DefaultExt = "log";
			// The file name comes from the selected tree node, while the exported key is built
			// from Device_Type and Device_Name.
			SaveFileDialog1.FileName = treeView1.SelectedNode.Text + ".reg";

            var result = SaveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
                Export(SaveFileDialog1.FileName,$@"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\{Device_Type}\{Device_Name}");
		}

        /// <summary>
        /// Writes a registry key to a .reg file by running "regedit /e file key" and waiting until
        /// it ends. Quotes are removed from both arguments, and each is then wrapped in quotes so
        /// paths with spaces stay single arguments. If starting the process fails, the message is
        /// shown in an error box.
        /// </summary>
        private static void Export(string exportPath, string registryPath)
        {
            string filename = "\"" + exportPath.Replace("\"", "")    + "\"";
            string key      = "\"" + registryPath.Replace("\"", "")  + "\"";

            var process = new System.Diagnostics.Process();
            try
            {
                process.StartInfo.FileName = "regedit.exe";
                process.StartInfo.UseShellExecute = false;
                // Process.Start returns a new Process object, so the StartInfo set above is not
                // used for this run.
                process = System.Diagnostics.Process.Start("regedit.exe","/e " + filename + " " + key);
                process.WaitForExit();
                process.Dispose();
            }
            catch (Exception ex) { process.Dispose(); MessageBox.Show(ex.Message, "Export Setting", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

      private void MenuAddNewMSR_Click(object sender, EventArgs e)
      {
            // The dialog opens with an empty device name; the list is scanned again after it
            // closes, whatever its result.
            var addMSR = new frmNewMSR();
            addMSR.DeviceName    = "";
            addMSR.ShowDialog(this);
            ScanOPOS();
      }

   	private void MenuExportDevice_Click(object sender, EventArgs e)
   	{
            var SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.Filter = "Registry File|*.reg";
            SaveFileDialog1.Title = "Save Device setting...";
			SaveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
			SaveFileDialog1.DefaultExt = "log";
			SaveFileDialog1.FileName = Device_Type + ".reg";

            var result = SaveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
                Export(SaveFileDialog1.FileName,@"HKEY_LOCAL_MACHINE\SOFTWARE\OLEforRetail\ServiceOPOS\" + Device_Type);
   	}

   	private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
   	{
   		// The three device objects are closed in this order before the whole application exits.
   		CD.Close();
   		LD.Close();
   		MSR.Close();
   		Application.Exit();
   	}

      private void MenuAddNewScanner_Click(object sender, EventArgs e)
      {
            // As with the new MSR dialog, the name starts empty and the device list is scanned
            // again after the dialog closes.
            var addSC = new frmNewSC();
            addSC.DeviceName    = "";
            addSC.ShowDialog(this);
            ScanOPOS();
      }

      protected override void Dispose(bool disposing)
      {
            // Releases the designer's component container only when called from Dispose, not from
            // a finalizer, and then lets the base Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
      }
	}
}
