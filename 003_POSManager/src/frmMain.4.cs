/*
 * Builds the main window of a Windows Forms tool for OPOS point-of-sale devices. A device tree
 * sits on the left. On the right are a panel of common device properties, one tab page per device
 * kind (cash drawer, line display, MSR, scanner), a properties-and-capabilities list and an
 * execution log. InitializeComponent creates every control, wires its events to handlers of
 * frmMain, then lays everything out in one pass. Several controls share one handler, so such a
 * handler can tell which control fired only through its sender argument.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using POSManager;
using System.Collections.Generic;
using OposCashDrawer_CCO;
using OposLineDisplay_CCO;
using OposMSR_CCO;

namespace POSManager
{
    /// <summary>
    /// Main screen.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Docked at the bottom with two bordered labels. The heights add up as 24 menu + 30
        /// toolbar + 390 split container + 24 status = 468, the form's client height.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel2;

        /// <summary>
        /// Small icons for the tree, the log list, the tab pages and the scroll arrows, looked up
        /// by key. Indices 0 to 33 get names such as "CashDrawer", "up" or "Scanner", and each of
        /// the five device keys has a "_Y" twin at the next index.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList32;

        #region creating device node Right-click menu Control

        /// <summary>
        /// Right-click menu made of MenuLDN through MenuScan2. MenuDelete_Click and MenuScan_Click
        /// are also wired from MenuStripLDN, and MenuScan_Click from MenuStripType, so changing
        /// either handler affects several menus.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuStripDevice;
        private System.Windows.Forms.ToolStripMenuItem MenuLDN;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuSetting;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuDelete2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuScan2;

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton StripButtonQuickOpen;
        private System.Windows.Forms.ToolStripButton StripButtonOpen;
        private System.Windows.Forms.ToolStripButton StripButtonClaim;
        private System.Windows.Forms.ToolStripButton StripButtonEnable;
        /// <summary>
        /// Device_Type and Device_Name are toolbar text boxes with Visible false, so any text they
        /// hold never appears on screen.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox Device_Type;
        private System.Windows.Forms.ToolStripTextBox Device_Name;
        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuSave_Prop;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuExit;
        private System.Windows.Forms.ToolStripMenuItem MenuEdit;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNewCashDrawer;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNewLineDisplay;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNewMSR;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNewPOSPrinter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuDeleteDevice;
        private System.Windows.Forms.ToolStripMenuItem MenuView;
        private System.Windows.Forms.ToolStripMenuItem MenuShowProp;
        private System.Windows.Forms.ToolStripMenuItem MenuShowLog;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuAbout;
        private System.Windows.Forms.ToolStripMenuItem MenuSave_Log;
        /// <summary>
        /// Starts checked and toggles on click while also opening a submenu. Yellow, Red, Cyan and
        /// Custom all route CheckedChanged to MenuYellow_CheckedChanged, and only Custom carries
        /// Tag "First".
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuShowColor;
        private System.Windows.Forms.ToolStripMenuItem MenuYellow;
        private System.Windows.Forms.ToolStripMenuItem MenuCyan;
        private System.Windows.Forms.ToolStripMenuItem MenuRed;
        private System.Windows.Forms.ToolStripMenuItem MenuCustom;
        private System.Windows.Forms.ToolStripButton StripButtonFreeze;
        private System.Windows.Forms.ToolStripButton StripButtonRelease;
        private System.Windows.Forms.ToolStripButton StripButtonClose;
        /// <summary>
        /// Internal, External and InterActive share MenuCheckHealth_Click. This button is fixed at
        /// 96 by 27 with an unscaled image, while the other toolbar buttons are 64 by 27 with the
        /// shared Button image overlaid by their text.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton StripButtonCheckHealth;
        private System.Windows.Forms.ToolStripMenuItem MenuCheckHealthInternal;
        private System.Windows.Forms.ToolStripMenuItem MenuCheckHealthExternal;
        private System.Windows.Forms.ToolStripMenuItem MenuCheckHealthInterActive;
        private System.Windows.Forms.ToolStripMenuItem MenuAddNewScanner;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupOPOSDevice;
        /// <summary>
        /// Fills Panel1, which is the split container's fixed panel, so resizing keeps the tree at
        /// its 198-pixel width. Both AfterSelect and NodeMouseClick are handled, and nodes default
        /// to imageList1 index 0.
        /// </summary>
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.GroupBox groupProp;
        private System.Windows.Forms.GroupBox groupLog;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip MenuStripType;
        private System.Windows.Forms.ToolStripMenuItem MenuNewDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem MenuExportDevice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem MenuScan1;
        /// <summary>
        /// ItemSize (0, 1) with Fixed size mode and flat buttons shrinks the tab headers to about
        /// one pixel, leaving no usable click target. Every page change passes through the
        /// cancelable Selecting event wired to tabControl1_Selecting.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCashDrawer;
        /// <summary>
        /// picClose and picOpen share location (4, 74) and size 198 by 90, so they overlap exactly.
        /// picClose is added to the tab first, which puts it in front in z-order, so the drawer
        /// picture shown depends on which one is visible or in front.
        /// </summary>
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picOpen;
        private System.Windows.Forms.GroupBox groupCDData;
        private System.Windows.Forms.Label label09;
        /// <summary>
        /// Beep inputs are plain editable text with defaults of 3000 ms timeout, 1000 Hz frequency,
        /// 1000 ms duration and 2000 ms delay. The adjacent labels carry the units.
        /// </summary>
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFrequency;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox DrawerOpened;
        private System.Windows.Forms.Button btn_CD_WaitDrawerClose;
        private System.Windows.Forms.Button btn_CD_OpenDrawer;
        private System.Windows.Forms.TabPage tabLineDisplay;
        private System.Windows.Forms.Button btn_DirectIO;
        private System.Windows.Forms.Button btn_LD_International_Char;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbDisplayTextAttrib;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_LD_ClearText;
        /// <summary>
        /// Editable, starting at "0" like txtColumn, as are txtLDText ("1234567890") and txtChar
        /// ("1"). Unlike the property boxes, these are not read-only and have an empty Tag.
        /// </summary>
        private System.Windows.Forms.TextBox txtRow;
        private System.Windows.Forms.TextBox txtColumn;
        private System.Windows.Forms.TextBox txtLDText;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_LD_Down;
        private System.Windows.Forms.Button btn_LD_UP;
        private System.Windows.Forms.Button btn_LD_Right;
        private System.Windows.Forms.Button btn_LD_Left;
        private System.Windows.Forms.TextBox txtChar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox DeviceWindows;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox DeviceBrightness;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox DeviceColumns;
        private System.Windows.Forms.TextBox DeviceRows;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CursorUpdate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox CursorType;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox CursorColumn;
        private System.Windows.Forms.TextBox CursorRow;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox BlinkRate;
        private System.Windows.Forms.Button btn_LD_DisplayTextAt;
        private System.Windows.Forms.Button btn_LD_DisplayText;
        private System.Windows.Forms.TabPage tabMSR;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtiButton;
        /// <summary>
        /// Track1Data through Track4Data, the card fields and the device, service and control
        /// descriptions all route TextChanged to the single handler Track1Data_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox Track1Data;
        private System.Windows.Forms.TextBox Track4Data;
        private System.Windows.Forms.TextBox Track3Data;
        private System.Windows.Forms.TextBox Track2Data;
        private System.Windows.Forms.Button btn_MSR_ClearData;
        private System.Windows.Forms.CheckBox chkTransmitSentinels;
        private System.Windows.Forms.CheckBox MSRDataEventEnabled;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox ExpirationDate;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox FirstName;
        private System.Windows.Forms.TextBox MiddleInitial;
        private System.Windows.Forms.TextBox Surname;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox AccountNumber;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox TracksToRead;
        private System.Windows.Forms.CheckBox Track4;
        private System.Windows.Forms.CheckBox Track3;
        private System.Windows.Forms.CheckBox Track2;
        private System.Windows.Forms.CheckBox Track1;
        private System.Windows.Forms.Button btn_MSR_ClearInput;
        private System.Windows.Forms.CheckBox MSRAutoDisable;
        private System.Windows.Forms.TextBox TransmitSentinels;
        /// <summary>
        /// groupCardData and groupTrkData contain no controls. The track and card boxes are
        /// siblings on tabMSR, added before the group boxes so they sit in front and appear framed.
        /// groupBox9 on the scanner tab and groupBox8 in Panel2 follow the same pattern.
        /// </summary>
        private System.Windows.Forms.GroupBox groupCardData;
        private System.Windows.Forms.GroupBox groupTrkData;
        private System.Windows.Forms.TabPage tabScanner;
        private System.Windows.Forms.Button btn_SC_ClearData;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox ScanDataType;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox ScanDataLabel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox ScanData;
        private System.Windows.Forms.CheckBox SCDecodeData;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btn_SC_ClearInput;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox DataCount;
        private System.Windows.Forms.CheckBox SCAutoDisable;
        private System.Windows.Forms.CheckBox SCDataEventEnabled;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox DecodeData;
        /// <summary>
        /// Every text box in this panel carries Tag "P", as does each read-only box on the device
        /// tabs. DataEventEnabled and AutoDisable are hidden here yet still raise their TextChanged
        /// handlers when their text is set.
        /// </summary>
        private System.Windows.Forms.Panel panel_CommonProp;
        private System.Windows.Forms.TextBox CheckHealthText;
        private System.Windows.Forms.TextBox ResultCodeExtended;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label06;
        private System.Windows.Forms.Label label04;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label08;
        private System.Windows.Forms.Label label01;
        private System.Windows.Forms.TextBox PowerState;
        private System.Windows.Forms.TextBox PowerNotify;
        private System.Windows.Forms.TextBox FreezeEvents;
        private System.Windows.Forms.TextBox Claimed;
        private System.Windows.Forms.TextBox DeviceEnabled;
        private System.Windows.Forms.TextBox State;
        private System.Windows.Forms.TextBox DataEventEnabled;
        private System.Windows.Forms.TextBox AutoDisable;
        private System.Windows.Forms.TextBox ResultCode;
        private System.Windows.Forms.TextBox OpenResult;
        private System.Windows.Forms.TextBox ControlObjectVersion;
        private System.Windows.Forms.TextBox ControlObjectDescription;
        private System.Windows.Forms.TextBox ServiceObjectVersion;
        private System.Windows.Forms.TextBox DeviceDescription;
        private System.Windows.Forms.TextBox ServiceObjectDescription;
        private System.Windows.Forms.TextBox DeviceName;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtiStatus;
        /// <summary>
        /// Sorted ascending with no header row, and holding two groups whose headers are
        /// "Properties" and "Capabilties".
        /// </summary>
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// MenuStripLDN and the other four context menus all get Name "contextMenuStrip1", so Name
        /// cannot tell them apart; their fields can.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuStripLDN;
        private System.Windows.Forms.ToolStripMenuItem MenuDelete3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem MenuScan3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ContextMenuStrip MenuLog;
        private System.Windows.Forms.ToolStripMenuItem MenuLog_Hide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuLog_Save;
        private System.Windows.Forms.ContextMenuStrip MenuProp;
        private System.Windows.Forms.ToolStripMenuItem MenuProp_Hide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem MenuProp_Save;

        /// <summary>
        /// Creates all controls first, then suspends layout on each container and calls BeginInit
        /// on the picture boxes, so setting properties triggers no intermediate layout.
        /// ResumeLayout and EndInit at the end apply it all at once. Controls are added to the form
        /// as split container, toolbar, status strip, then menu strip. Docking is processed from
        /// the back of the z-order, so the menu, status strip and toolbar claim their edges before
        /// the Fill-docked split container takes the rest, starting at y 54. Image streams and the
        /// icon come from frmMain's resources via ComponentResourceManager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Properties", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Capabilties", System.Windows.Forms.HorizontalAlignment.Left);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MenuStripDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuLDN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuDelete2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuScan2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSave_Prop = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSave_Log = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddNewCashDrawer = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddNewLineDisplay = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddNewMSR = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddNewScanner = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAddNewPOSPrinter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuDeleteDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuView = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowProp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowLog = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuShowColor = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuYellow = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuRed = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCyan = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCustom = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.StripButtonQuickOpen = new System.Windows.Forms.ToolStripButton();
            this.StripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.StripButtonClaim = new System.Windows.Forms.ToolStripButton();
            this.StripButtonEnable = new System.Windows.Forms.ToolStripButton();
            this.StripButtonFreeze = new System.Windows.Forms.ToolStripButton();
            this.StripButtonRelease = new System.Windows.Forms.ToolStripButton();
            this.StripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.StripButtonCheckHealth = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuCheckHealthInternal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckHealthExternal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCheckHealthInterActive = new System.Windows.Forms.ToolStripMenuItem();
            this.Device_Type = new System.Windows.Forms.ToolStripTextBox();
            this.Device_Name = new System.Windows.Forms.ToolStripTextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupOPOSDevice = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.groupProp = new System.Windows.Forms.GroupBox();
            this.listView2 = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupLog = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCashDrawer = new System.Windows.Forms.TabPage();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picOpen = new System.Windows.Forms.PictureBox();
            this.groupCDData = new System.Windows.Forms.GroupBox();
            this.label09 = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFrequency = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DrawerOpened = new System.Windows.Forms.TextBox();
            this.btn_CD_WaitDrawerClose = new System.Windows.Forms.Button();
            this.btn_CD_OpenDrawer = new System.Windows.Forms.Button();
            this.tabLineDisplay = new System.Windows.Forms.TabPage();
            this.btn_DirectIO = new System.Windows.Forms.Button();
            this.btn_LD_International_Char = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDisplayTextAttrib = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_LD_ClearText = new System.Windows.Forms.Button();
            this.txtRow = new System.Windows.Forms.TextBox();
            this.txtColumn = new System.Windows.Forms.TextBox();
            this.txtLDText = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_LD_Down = new System.Windows.Forms.Button();
            this.btn_LD_UP = new System.Windows.Forms.Button();
            this.btn_LD_Right = new System.Windows.Forms.Button();
            this.btn_LD_Left = new System.Windows.Forms.Button();
            this.txtChar = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.DeviceWindows = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DeviceBrightness = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.DeviceColumns = new System.Windows.Forms.TextBox();
            this.DeviceRows = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CursorUpdate = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CursorType = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CursorColumn = new System.Windows.Forms.TextBox();
            this.CursorRow = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.BlinkRate = new System.Windows.Forms.TextBox();
            this.btn_LD_DisplayTextAt = new System.Windows.Forms.Button();
            this.btn_LD_DisplayText = new System.Windows.Forms.Button();
            this.tabMSR = new System.Windows.Forms.TabPage();
            this.txtiStatus = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtiButton = new System.Windows.Forms.TextBox();
            this.Track1Data = new System.Windows.Forms.TextBox();
            this.Track4Data = new System.Windows.Forms.TextBox();
            this.Track3Data = new System.Windows.Forms.TextBox();
            this.Track2Data = new System.Windows.Forms.TextBox();
            this.btn_MSR_ClearData = new System.Windows.Forms.Button();
            this.chkTransmitSentinels = new System.Windows.Forms.CheckBox();
            this.MSRDataEventEnabled = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ExpirationDate = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.FirstName = new System.Windows.Forms.TextBox();
            this.MiddleInitial = new System.Windows.Forms.TextBox();
            this.Surname = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.AccountNumber = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.TracksToRead = new System.Windows.Forms.TextBox();
            this.Track4 = new System.Windows.Forms.CheckBox();
            this.Track3 = new System.Windows.Forms.CheckBox();
            this.Track2 = new System.Windows.Forms.CheckBox();
            this.Track1 = new System.Windows.Forms.CheckBox();
            this.btn_MSR_ClearInput = new System.Windows.Forms.Button();
            this.MSRAutoDisable = new System.Windows.Forms.CheckBox();
            this.TransmitSentinels = new System.Windows.Forms.TextBox();
            this.groupCardData = new System.Windows.Forms.GroupBox();
            this.groupTrkData = new System.Windows.Forms.GroupBox();
            this.tabScanner = new System.Windows.Forms.TabPage();
            this.btn_SC_ClearData = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.ScanDataType = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.ScanDataLabel = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.ScanData = new System.Windows.Forms.TextBox();
            this.SCDecodeData = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btn_SC_ClearInput = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.DataCount = new System.Windows.Forms.TextBox();
            this.SCAutoDisable = new System.Windows.Forms.CheckBox();
            this.SCDataEventEnabled = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.DecodeData = new System.Windows.Forms.TextBox();
            this.panel_CommonProp = new System.Windows.Forms.Panel();
            this.CheckHealthText = new System.Windows.Forms.TextBox();
            this.ResultCodeExtended = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label06 = new System.Windows.Forms.Label();
            this.label04 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label08 = new System.Windows.Forms.Label();
            this.label01 = new System.Windows.Forms.Label();
            this.PowerState = new System.Windows.Forms.TextBox();
            this.PowerNotify = new System.Windows.Forms.TextBox();
            this.FreezeEvents = new System.Windows.Forms.TextBox();
            this.Claimed = new System.Windows.Forms.TextBox();
            this.DeviceEnabled = new System.Windows.Forms.TextBox();
            this.State = new System.Windows.Forms.TextBox();
            this.DataEventEnabled = new System.Windows.Forms.TextBox();
            this.AutoDisable = new System.Windows.Forms.TextBox();
            this.ResultCode = new System.Windows.Forms.TextBox();
            this.OpenResult = new System.Windows.Forms.TextBox();
            this.ControlObjectVersion = new System.Windows.Forms.TextBox();
            this.ControlObjectDescription = new System.Windows.Forms.TextBox();
            this.ServiceObjectVersion = new System.Windows.Forms.TextBox();
            this.DeviceDescription = new System.Windows.Forms.TextBox();
            this.ServiceObjectDescription = new System.Windows.Forms.TextBox();
            this.DeviceName = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.MenuStripType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuNewDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuExportDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuScan1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStripLDN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuDelete3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuScan3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLog = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuLog_Hide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuLog_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuProp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuProp_Hide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuProp_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.MenuStripDevice.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupOPOSDevice.SuspendLayout();
            this.groupProp.SuspendLayout();
            this.groupLog.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabCashDrawer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).BeginInit();
            this.groupCDData.SuspendLayout();
            this.tabLineDisplay.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabMSR.SuspendLayout();
            this.tabScanner.SuspendLayout();
            this.panel_CommonProp.SuspendLayout();
            this.MenuStripType.SuspendLayout();
            this.MenuStripLDN.SuspendLayout();
            this.MenuLog.SuspendLayout();
            this.MenuProp.SuspendLayout();
            this.SuspendLayout();
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.StatusLabel1,
                                                this.StatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 444);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(872, 24);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            //
            // StatusLabel1
            //
            this.StatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabel1.Name = "StatusLabel1";
            this.StatusLabel1.Size = new System.Drawing.Size(52, 19);
            this.StatusLabel1.Text = "CO Info";
            //
            // StatusLabel2
            //
            this.StatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusLabel2.Name = "StatusLabel2";
            this.StatusLabel2.Size = new System.Drawing.Size(77, 19);
            this.StatusLabel2.Text = "CO Location";
            //
            // imageList1
            //
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CashDrawer");
            this.imageList1.Images.SetKeyName(1, "CashDrawer_Y");
            this.imageList1.Images.SetKeyName(2, "LineDisplay");
            this.imageList1.Images.SetKeyName(3, "LineDisplay_Y");
            this.imageList1.Images.SetKeyName(4, "MSR");
            this.imageList1.Images.SetKeyName(5, "MSR_Y");
            this.imageList1.Images.SetKeyName(6, "POSPrinter");
            this.imageList1.Images.SetKeyName(7, "POSPrinter_Y");
            this.imageList1.Images.SetKeyName(8, "CPU");
            this.imageList1.Images.SetKeyName(9, "network");
            this.imageList1.Images.SetKeyName(10, "chipset");
            this.imageList1.Images.SetKeyName(11, "vga");
            this.imageList1.Images.SetKeyName(12, "Disk");
            this.imageList1.Images.SetKeyName(13, "Part");
            this.imageList1.Images.SetKeyName(14, "WIN");
            this.imageList1.Images.SetKeyName(15, "COM");
            this.imageList1.Images.SetKeyName(16, "USB");
            this.imageList1.Images.SetKeyName(17, "PCI");
            this.imageList1.Images.SetKeyName(18, "Device");
            this.imageList1.Images.SetKeyName(19, "ID");
            this.imageList1.Images.SetKeyName(20, "Touch");
            this.imageList1.Images.SetKeyName(21, "Fingerprint1");
            this.imageList1.Images.SetKeyName(22, "Fingerprint");
            this.imageList1.Images.SetKeyName(23, "Command");
            this.imageList1.Images.SetKeyName(24, "Properity0");
            this.imageList1.Images.SetKeyName(25, "Method");
            this.imageList1.Images.SetKeyName(26, "Properity");
            this.imageList1.Images.SetKeyName(27, "Event");
            this.imageList1.Images.SetKeyName(28, "up");
            this.imageList1.Images.SetKeyName(29, "down");
            this.imageList1.Images.SetKeyName(30, "left");
            this.imageList1.Images.SetKeyName(31, "right");
            this.imageList1.Images.SetKeyName(32, "Scanner");
            this.imageList1.Images.SetKeyName(33, "Scanner_Y");
            //
            // MenuStripDevice
            //
            this.MenuStripDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuLDN,
                                                this.toolStripSeparator1,
                                                this.MenuSetting,
                                                this.toolStripSeparator2,
                                                this.MenuExport,
                                                this.toolStripSeparator7,
                                                this.MenuDelete2,
                                                this.toolStripSeparator3,
                                                this.MenuScan2});
            this.MenuStripDevice.Name = "contextMenuStrip1";
            this.MenuStripDevice.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuStripDevice.ShowImageMargin = false;
            this.MenuStripDevice.Size = new System.Drawing.Size(142, 138);
            //
            // MenuLDN
            //
            this.MenuLDN.Name = "MenuLDN";
            this.MenuLDN.Size = new System.Drawing.Size(141, 22);
            this.MenuLDN.Text = "Add LDN Name...";
            this.MenuLDN.Click += new System.EventHandler(this.MenuLDN_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            //
            // MenuSetting
            //
            this.MenuSetting.Name = "MenuSetting";
            this.MenuSetting.Size = new System.Drawing.Size(141, 22);
            this.MenuSetting.Text = "Change Setting...";
            this.MenuSetting.Click += new System.EventHandler(this.MenuSetting_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            //
            // MenuExport
            //
            this.MenuExport.Name = "MenuExport";
            this.MenuExport.Size = new System.Drawing.Size(141, 22);
            this.MenuExport.Text = "Export Setting...";
            this.MenuExport.Click += new System.EventHandler(this.MenuExport_Click);
            //
            // toolStripSeparator7
            //
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(138, 6);
            //
            // MenuDelete2
            //
            this.MenuDelete2.Name = "MenuDelete2";
            this.MenuDelete2.Size = new System.Drawing.Size(141, 22);
            this.MenuDelete2.Text = "Delete Device";
            this.MenuDelete2.Click += new System.EventHandler(this.MenuDelete_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(138, 6);
            //
            // MenuScan2
            //
            this.MenuScan2.Name = "MenuScan2";
            this.MenuScan2.Size = new System.Drawing.Size(141, 22);
            this.MenuScan2.Text = "Scan All Devices";
            this.MenuScan2.Click += new System.EventHandler(this.MenuScan_Click);
            //
            // imageList32
            //
            this.imageList32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList32.ImageStream")));
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList32.Images.SetKeyName(0, "CashDrawer");
            this.imageList32.Images.SetKeyName(1, "LineDisplay");
            this.imageList32.Images.SetKeyName(2, "MSR");
            this.imageList32.Images.SetKeyName(3, "POSPrinter");
            this.imageList32.Images.SetKeyName(4, "Exit");
            //
            // menuStrip
            //
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuFile,
                                                this.MenuEdit,
                                                this.MenuView,
                                                this.MenuHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(872, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            //
            // MenuFile
            //
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuSave_Prop,
                                                this.MenuSave_Log,
                                                this.toolStripSeparator6,
                                                this.MenuExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(37, 20);
            this.MenuFile.Text = "File";
            //
            // MenuSave_Prop
            //
            this.MenuSave_Prop.Image = Properties.Resources.save;
            this.MenuSave_Prop.Name = "MenuSave_Prop";
            this.MenuSave_Prop.Size = new System.Drawing.Size(232, 22);
            this.MenuSave_Prop.Text = "Save Properties && Capability...";
            this.MenuSave_Prop.Click += new System.EventHandler(this.MenuSave_Prop_Click);
            //
            // MenuSave_Log
            //
            this.MenuSave_Log.Image = Properties.Resources.save;
            this.MenuSave_Log.Name = "MenuSave_Log";
            this.MenuSave_Log.Size = new System.Drawing.Size(232, 22);
            this.MenuSave_Log.Text = "Save Execution Log";
            this.MenuSave_Log.Click += new System.EventHandler(this.MenuSave_Log_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(229, 6);
            //
            // MenuExit
            //
            this.MenuExit.Image = Properties.Resources.exit;
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.Size = new System.Drawing.Size(232, 22);
            this.MenuExit.Text = "Exit";
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            //
            // MenuEdit
            //
            this.MenuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuAddNewCashDrawer,
                                                this.MenuAddNewLineDisplay,
                                                this.MenuAddNewMSR,
                                                this.MenuAddNewScanner,
                                                this.MenuAddNewPOSPrinter,
                                                this.toolStripSeparator4,
                                                this.MenuDeleteDevice});
            this.MenuEdit.Name = "MenuEdit";
            this.MenuEdit.Size = new System.Drawing.Size(39, 20);
            this.MenuEdit.Text = "Edit";
            //
            // MenuAddNewCashDrawer
            //
            this.MenuAddNewCashDrawer.Image = Properties.Resources.CashDrawer16;
            this.MenuAddNewCashDrawer.Name = "MenuAddNewCashDrawer";
            this.MenuAddNewCashDrawer.Size = new System.Drawing.Size(192, 22);
            this.MenuAddNewCashDrawer.Text = "Add New Cash Drawer";
            this.MenuAddNewCashDrawer.Click += new System.EventHandler(this.MenuAddNewCashDrawer_Click);
            //
            // MenuAddNewLineDisplay
            //
            this.MenuAddNewLineDisplay.Image = Properties.Resources.LineDisplay16;
            this.MenuAddNewLineDisplay.Name = "MenuAddNewLineDisplay";
            this.MenuAddNewLineDisplay.Size = new System.Drawing.Size(192, 22);
            this.MenuAddNewLineDisplay.Text = "Add New Line Display";
            this.MenuAddNewLineDisplay.Click += new System.EventHandler(this.MenuAddNewLineDisplay_Click);
            //
            // MenuAddNewMSR
            //
            this.MenuAddNewMSR.Image = Properties.Resources.MSR16;
            this.MenuAddNewMSR.Name = "MenuAddNewMSR";
            this.MenuAddNewMSR.Size = new System.Drawing.Size(192, 22);
            this.MenuAddNewMSR.Text = "Add New MSR";
            this.MenuAddNewMSR.Click += new System.EventHandler(this.MenuAddNewMSR_Click);
            //
            // MenuAddNewScanner
            //
            this.MenuAddNewScanner.Enabled = false;
            this.MenuAddNewScanner.Image = Properties.Resources.Scanner;
            this.MenuAddNewScanner.Name = "MenuAddNewScanner";
            this.MenuAddNewScanner.Size = new System.Drawing.Size(192, 22);
            this.MenuAddNewScanner.Text = "Add New Scanner";
            this.MenuAddNewScanner.Visible = false;
            this.MenuAddNewScanner.Click += new System.EventHandler(this.MenuAddNewScanner_Click);
            //
            // MenuAddNewPOSPrinter
            //
            this.MenuAddNewPOSPrinter.Enabled = false;
            this.MenuAddNewPOSPrinter.Image = Properties.Resources.POSPrinter16;
            this.MenuAddNewPOSPrinter.Name = "MenuAddNewPOSPrinter";
            this.MenuAddNewPOSPrinter.Size = new System.Drawing.Size(192, 22);
            this.MenuAddNewPOSPrinter.Text = "Add New POS Printer";
            this.MenuAddNewPOSPrinter.Visible = false;
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(189, 6);
            //
            // MenuDeleteDevice
            //
            this.MenuDeleteDevice.Image = Properties.Resources.delete_16x16;
            this.MenuDeleteDevice.Name = "MenuDeleteDevice";
            this.MenuDeleteDevice.Size = new System.Drawing.Size(192, 22);
            this.MenuDeleteDevice.Text = "Delete Device/LDN";
            this.MenuDeleteDevice.Click += new System.EventHandler(this.MenuDeleteDevice_Click);
            //
            // MenuView
            //
            this.MenuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuShowProp,
                                                this.MenuShowLog,
                                                this.MenuShowColor});
            this.MenuView.Name = "MenuView";
            this.MenuView.Size = new System.Drawing.Size(44, 20);
            this.MenuView.Text = "View";
            //
            // MenuShowProp
            //
            this.MenuShowProp.CheckOnClick = true;
            this.MenuShowProp.Name = "MenuShowProp";
            this.MenuShowProp.Size = new System.Drawing.Size(196, 22);
            this.MenuShowProp.Text = "Properties && Capability";
            this.MenuShowProp.CheckedChanged += new System.EventHandler(this.MenuShowProp_CheckedChanged);
            //
            // MenuShowLog
            //
            this.MenuShowLog.Checked = true;
            this.MenuShowLog.CheckOnClick = true;
            this.MenuShowLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuShowLog.Name = "MenuShowLog";
            this.MenuShowLog.Size = new System.Drawing.Size(196, 22);
            this.MenuShowLog.Text = "Execution Log";
            this.MenuShowLog.CheckedChanged += new System.EventHandler(this.MenuShowLog_CheckedChanged);
            //
            // MenuShowColor
            //
            this.MenuShowColor.Checked = true;
            this.MenuShowColor.CheckOnClick = true;
            this.MenuShowColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuShowColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuYellow,
                                                this.MenuRed,
                                                this.MenuCyan,
                                                this.MenuCustom});
            this.MenuShowColor.Name = "MenuShowColor";
            this.MenuShowColor.Size = new System.Drawing.Size(196, 22);
            this.MenuShowColor.Text = "HighLight Changed";
            this.MenuShowColor.CheckedChanged += new System.EventHandler(this.MenuShowColor_CheckedChanged);
            //
            // MenuYellow
            //
            this.MenuYellow.BackColor = System.Drawing.Color.Yellow;
            this.MenuYellow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MenuYellow.CheckOnClick = true;
            this.MenuYellow.Name = "MenuYellow";
            this.MenuYellow.Size = new System.Drawing.Size(116, 22);
            this.MenuYellow.Text = "Yellow";
            this.MenuYellow.CheckedChanged += new System.EventHandler(this.MenuYellow_CheckedChanged);
            //
            // MenuRed
            //
            this.MenuRed.BackColor = System.Drawing.Color.Red;
            this.MenuRed.CheckOnClick = true;
            this.MenuRed.Name = "MenuRed";
            this.MenuRed.Size = new System.Drawing.Size(116, 22);
            this.MenuRed.Text = "Red";
            this.MenuRed.CheckedChanged += new System.EventHandler(this.MenuYellow_CheckedChanged);
            //
            // MenuCyan
            //
            this.MenuCyan.BackColor = System.Drawing.Color.Cyan;
            this.MenuCyan.CheckOnClick = true;
            this.MenuCyan.Name = "MenuCyan";
            this.MenuCyan.Size = new System.Drawing.Size(116, 22);
            this.MenuCyan.Text = "Cyan";
            this.MenuCyan.CheckedChanged += new System.EventHandler(this.MenuYellow_CheckedChanged);
            //
            // MenuCustom
            //
            this.MenuCustom.CheckOnClick = true;
            this.MenuCustom.Name = "MenuCustom";
            this.MenuCustom.Size = new System.Drawing.Size(116, 22);
            this.MenuCustom.Tag = "First";
            this.MenuCustom.Text = "Custom";
            this.MenuCustom.CheckedChanged += new System.EventHandler(this.MenuYellow_CheckedChanged);
            //
            // MenuHelp
            //
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuAbout});
            this.MenuHelp.Enabled = false;
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(44, 20);
            this.MenuHelp.Text = "&Help";
            this.MenuHelp.Visible = false;
            //
            // MenuAbout
            //
            this.MenuAbout.Name = "MenuAbout";
            this.MenuAbout.Size = new System.Drawing.Size(107, 22);
            this.MenuAbout.Text = "About";
            //
            // toolStrip2
            //
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(60, 23);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.StripButtonQuickOpen,
                                                this.StripButtonOpen,
                                                this.StripButtonClaim,
                                                this.StripButtonEnable,
                                                this.StripButtonFreeze,
                                                this.StripButtonRelease,
                                                this.StripButtonClose,
                                                this.StripButtonCheckHealth,
                                                this.Device_Type,
                                                this.Device_Name});
            this.toolStrip2.Location = new System.Drawing.Point(0, 24);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(872, 30);
            this.toolStrip2.TabIndex = 16;
            this.toolStrip2.Text = "toolStrip2";
            //
            // StripButtonQuickOpen
            //
            this.StripButtonQuickOpen.Image = Properties.Resources.Button;
            this.StripButtonQuickOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonQuickOpen.Name = "StripButtonQuickOpen";
            this.StripButtonQuickOpen.Size = new System.Drawing.Size(64, 27);
            this.StripButtonQuickOpen.Text = "O / C / E";
            this.StripButtonQuickOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonQuickOpen.ToolTipText = "Open / Claim / Enable";
            this.StripButtonQuickOpen.Click += new System.EventHandler(this.StripButtonQuickOpen_Click);
            //
            // StripButtonOpen
            //
            this.StripButtonOpen.Image = Properties.Resources.Button;
            this.StripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonOpen.Name = "StripButtonOpen";
            this.StripButtonOpen.Size = new System.Drawing.Size(64, 27);
            this.StripButtonOpen.Text = "&Open";
            this.StripButtonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonOpen.ToolTipText = "Open Device";
            this.StripButtonOpen.Click += new System.EventHandler(this.StripButtonOpen_Click);
            //
            // StripButtonClaim
            //
            this.StripButtonClaim.Image = Properties.Resources.Button;
            this.StripButtonClaim.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonClaim.Name = "StripButtonClaim";
            this.StripButtonClaim.Size = new System.Drawing.Size(64, 27);
            this.StripButtonClaim.Text = "&Claim";
            this.StripButtonClaim.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonClaim.ToolTipText = "Claim Device";
            this.StripButtonClaim.Click += new System.EventHandler(this.StripButtonClaim_Click);
            //
            // StripButtonEnable
            //
            this.StripButtonEnable.Image = Properties.Resources.Button;
            this.StripButtonEnable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonEnable.Name = "StripButtonEnable";
            this.StripButtonEnable.Size = new System.Drawing.Size(64, 27);
            this.StripButtonEnable.Text = "&Enable";
            this.StripButtonEnable.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonEnable.ToolTipText = "Enable / Disable Device";
            this.StripButtonEnable.Click += new System.EventHandler(this.StripButtonEnable_Click);
            //
            // StripButtonFreeze
            //
            this.StripButtonFreeze.Image = Properties.Resources.Button;
            this.StripButtonFreeze.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonFreeze.Name = "StripButtonFreeze";
            this.StripButtonFreeze.Size = new System.Drawing.Size(64, 27);
            this.StripButtonFreeze.Text = "&Freeze";
            this.StripButtonFreeze.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonFreeze.ToolTipText = "Freeze Events";
            this.StripButtonFreeze.Click += new System.EventHandler(this.StripButtonFreeze_Click);
            //
            // StripButtonRelease
            //
            this.StripButtonRelease.Image = Properties.Resources.Button;
            this.StripButtonRelease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonRelease.Name = "StripButtonRelease";
            this.StripButtonRelease.Size = new System.Drawing.Size(64, 27);
            this.StripButtonRelease.Text = "&Release";
            this.StripButtonRelease.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonRelease.ToolTipText = "Release Device";
            this.StripButtonRelease.Click += new System.EventHandler(this.StripButtonRelease_Click);
            //
            // StripButtonClose
            //
            this.StripButtonClose.Image = Properties.Resources.Button;
            this.StripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonClose.Name = "StripButtonClose";
            this.StripButtonClose.Size = new System.Drawing.Size(64, 27);
            this.StripButtonClose.Text = "Cl&ose";
            this.StripButtonClose.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonClose.ToolTipText = "Close Device";
            this.StripButtonClose.Click += new System.EventHandler(this.StripButtonClose_Click);
            //
            // StripButtonCheckHealth
            //
            this.StripButtonCheckHealth.AutoSize = false;
            this.StripButtonCheckHealth.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuCheckHealthInternal,
                                                this.MenuCheckHealthExternal,
                                                this.MenuCheckHealthInterActive});
            this.StripButtonCheckHealth.Image = Properties.Resources.Button;
            this.StripButtonCheckHealth.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StripButtonCheckHealth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.StripButtonCheckHealth.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.StripButtonCheckHealth.Name = "StripButtonCheckHealth";
            this.StripButtonCheckHealth.Size = new System.Drawing.Size(96, 27);
            this.StripButtonCheckHealth.Text = "Check Health";
            this.StripButtonCheckHealth.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StripButtonCheckHealth.ToolTipText = "Check Health";
            //
            // MenuCheckHealthInternal
            //
            this.MenuCheckHealthInternal.Name = "MenuCheckHealthInternal";
            this.MenuCheckHealthInternal.Size = new System.Drawing.Size(167, 22);
            this.MenuCheckHealthInternal.Text = "Check Internal";
            this.MenuCheckHealthInternal.Click += new System.EventHandler(this.MenuCheckHealth_Click);
            //
            // MenuCheckHealthExternal
            //
            this.MenuCheckHealthExternal.Name = "MenuCheckHealthExternal";
            this.MenuCheckHealthExternal.Size = new System.Drawing.Size(167, 22);
            this.MenuCheckHealthExternal.Text = "Check External";
            this.MenuCheckHealthExternal.Click += new System.EventHandler(this.MenuCheckHealth_Click);
            //
            // MenuCheckHealthInterActive
            //
            this.MenuCheckHealthInterActive.Name = "MenuCheckHealthInterActive";
            this.MenuCheckHealthInterActive.Size = new System.Drawing.Size(167, 22);
            this.MenuCheckHealthInterActive.Text = "Check InterActive";
            this.MenuCheckHealthInterActive.Click += new System.EventHandler(this.MenuCheckHealth_Click);
            //
            // Device_Type
            //
            this.Device_Type.AutoSize = false;
            this.Device_Type.Name = "Device_Type";
            this.Device_Type.Size = new System.Drawing.Size(60, 30);
            this.Device_Type.Visible = false;
            //
            // Device_Name
            //
            this.Device_Name.AutoSize = false;
            this.Device_Name.Name = "Device_Name";
            this.Device_Name.Size = new System.Drawing.Size(60, 30);
            this.Device_Name.Visible = false;
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 54);
            this.splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel1
            //
            this.splitContainer1.Panel1.Controls.Add(this.groupOPOSDevice);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.groupProp);
            this.splitContainer1.Panel2.Controls.Add(this.groupLog);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel_CommonProp);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox8);
            this.splitContainer1.Size = new System.Drawing.Size(872, 390);
            this.splitContainer1.SplitterDistance = 198;
            this.splitContainer1.TabIndex = 17;
            this.splitContainer1.TabStop = false;
            //
            // groupOPOSDevice
            //
            this.groupOPOSDevice.Controls.Add(this.treeView1);
            this.groupOPOSDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOPOSDevice.Location = new System.Drawing.Point(0, 3);
            this.groupOPOSDevice.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.groupOPOSDevice.Name = "groupOPOSDevice";
            this.groupOPOSDevice.Size = new System.Drawing.Size(198, 387);
            this.groupOPOSDevice.TabIndex = 1;
            this.groupOPOSDevice.TabStop = false;
            this.groupOPOSDevice.Text = "OPOS Device";
            //
            // treeView1
            //
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(3, 16);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(192, 368);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            //
            // groupProp
            //
            this.groupProp.Controls.Add(this.listView2);
            this.groupProp.Location = new System.Drawing.Point(428, 3);
            this.groupProp.Name = "groupProp";
            this.groupProp.Size = new System.Drawing.Size(238, 181);
            this.groupProp.TabIndex = 24;
            this.groupProp.TabStop = false;
            this.groupProp.Text = "Properties && Capability";
            //
            // listView2
            //
            this.listView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                this.columnHeader4,
                                                this.columnHeader5});
            this.listView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView2.GridLines = true;
            listViewGroup1.Header = "Properties";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "Capabilties";
            listViewGroup2.Name = "listViewGroup2";
            this.listView2.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
                                                listViewGroup1,
                                                listViewGroup2});
            this.listView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView2.Location = new System.Drawing.Point(3, 16);
            this.listView2.Name = "listView2";
            this.listView2.ShowItemToolTips = true;
            this.listView2.Size = new System.Drawing.Size(232, 162);
            this.listView2.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView2.TabIndex = 23;
            this.listView2.TabStop = false;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView2_MouseDown);
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "Properties";
            this.columnHeader4.Width = 130;
            //
            // columnHeader5
            //
            this.columnHeader5.Text = "Value";
            this.columnHeader5.Width = 64;
            //
            // groupLog
            //
            this.groupLog.Controls.Add(this.listView1);
            this.groupLog.Location = new System.Drawing.Point(428, 185);
            this.groupLog.Name = "groupLog";
            this.groupLog.Size = new System.Drawing.Size(239, 204);
            this.groupLog.TabIndex = 23;
            this.groupLog.TabStop = false;
            this.groupLog.Text = "Execution Log";
            //
            // listView1
            //
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                this.columnHeader1,
                                                this.columnHeader2,
                                                this.columnHeader3});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 16);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(233, 185);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 2;
            this.listView1.TabStop = false;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDown);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Execution";
            this.columnHeader1.Width = 120;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Result";
            this.columnHeader2.Width = 120;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "Date / Time";
            this.columnHeader3.Width = 120;
            //
            // tabControl1
            //
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabCashDrawer);
            this.tabControl1.Controls.Add(this.tabLineDisplay);
            this.tabControl1.Controls.Add(this.tabMSR);
            this.tabControl1.Controls.Add(this.tabScanner);
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(3, 195);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(419, 180);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 2;
            this.tabControl1.TabStop = false;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            //
            // tabCashDrawer
            //
            this.tabCashDrawer.Controls.Add(this.picClose);
            this.tabCashDrawer.Controls.Add(this.picOpen);
            this.tabCashDrawer.Controls.Add(this.groupCDData);
            this.tabCashDrawer.Controls.Add(this.label1);
            this.tabCashDrawer.Controls.Add(this.DrawerOpened);
            this.tabCashDrawer.Controls.Add(this.btn_CD_WaitDrawerClose);
            this.tabCashDrawer.Controls.Add(this.btn_CD_OpenDrawer);
            this.tabCashDrawer.ImageKey = "CashDrawer";
            this.tabCashDrawer.Location = new System.Drawing.Point(4, 5);
            this.tabCashDrawer.Name = "tabCashDrawer";
            this.tabCashDrawer.Padding = new System.Windows.Forms.Padding(3);
            this.tabCashDrawer.Size = new System.Drawing.Size(411, 171);
            this.tabCashDrawer.TabIndex = 0;
            this.tabCashDrawer.Text = "Cash Drawer";
            this.tabCashDrawer.UseVisualStyleBackColor = true;
            //
            // picClose
            //
            this.picClose.Image = Properties.Resources.Close2;
            this.picClose.Location = new System.Drawing.Point(4, 74);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(198, 90);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 92;
            this.picClose.TabStop = false;
            //
            // picOpen
            //
            this.picOpen.Image = Properties.Resources.Open2;
            this.picOpen.Location = new System.Drawing.Point(4, 74);
            this.picOpen.Name = "picOpen";
            this.picOpen.Size = new System.Drawing.Size(198, 90);
            this.picOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOpen.TabIndex = 91;
            this.picOpen.TabStop = false;
            //
            // groupCDData
            //
            this.groupCDData.Controls.Add(this.label09);
            this.groupCDData.Controls.Add(this.txtDelay);
            this.groupCDData.Controls.Add(this.label5);
            this.groupCDData.Controls.Add(this.txtDuration);
            this.groupCDData.Controls.Add(this.label4);
            this.groupCDData.Controls.Add(this.txtFrequency);
            this.groupCDData.Controls.Add(this.label3);
            this.groupCDData.Controls.Add(this.txtTimeout);
            this.groupCDData.Location = new System.Drawing.Point(218, 32);
            this.groupCDData.Name = "groupCDData";
            this.groupCDData.Size = new System.Drawing.Size(188, 126);
            this.groupCDData.TabIndex = 90;
            this.groupCDData.TabStop = false;
            this.groupCDData.Text = "Beep";
            //
            // label09
            //
            this.label09.AutoSize = true;
            this.label09.Location = new System.Drawing.Point(8, 101);
            this.label09.Name = "label09";
            this.label09.Size = new System.Drawing.Size(56, 13);
            this.label09.TabIndex = 95;
            this.label09.Text = "Delay (ms)";
            //
            // txtDelay
            //
            this.txtDelay.BackColor = System.Drawing.SystemColors.Window;
            this.txtDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDelay.Location = new System.Drawing.Point(98, 96);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(84, 20);
            this.txtDelay.TabIndex = 5;
            this.txtDelay.Tag = "";
            this.txtDelay.Text = "2000";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 93;
            this.label5.Text = "Duration (ms)";
            //
            // txtDuration
            //
            this.txtDuration.BackColor = System.Drawing.SystemColors.Window;
            this.txtDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDuration.Location = new System.Drawing.Point(98, 69);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(84, 20);
            this.txtDuration.TabIndex = 4;
            this.txtDuration.Tag = "";
            this.txtDuration.Text = "1000";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Frequency (Hz)";
            //
            // txtFrequency
            //
            this.txtFrequency.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFrequency.Location = new System.Drawing.Point(98, 42);
            this.txtFrequency.Name = "txtFrequency";
            this.txtFrequency.Size = new System.Drawing.Size(84, 20);
            this.txtFrequency.TabIndex = 3;
            this.txtFrequency.Tag = "";
            this.txtFrequency.Text = "1000";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Timeout (ms)";
            //
            // txtTimeout
            //
            this.txtTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.txtTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeout.Location = new System.Drawing.Point(98, 15);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(84, 20);
            this.txtTimeout.TabIndex = 2;
            this.txtTimeout.Tag = "";
            this.txtTimeout.Text = "3000";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Drwer Opened";
            //
            // DrawerOpened
            //
            this.DrawerOpened.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DrawerOpened.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DrawerOpened.Location = new System.Drawing.Point(316, 11);
            this.DrawerOpened.Name = "DrawerOpened";
            this.DrawerOpened.ReadOnly = true;
            this.DrawerOpened.Size = new System.Drawing.Size(84, 13);
            this.DrawerOpened.TabIndex = 79;
            this.DrawerOpened.TabStop = false;
            this.DrawerOpened.Tag = "P";
            //
            // btn_CD_WaitDrawerClose
            //
            this.btn_CD_WaitDrawerClose.Location = new System.Drawing.Point(4, 43);
            this.btn_CD_WaitDrawerClose.Name = "btn_CD_WaitDrawerClose";
            this.btn_CD_WaitDrawerClose.Size = new System.Drawing.Size(110, 25);
            this.btn_CD_WaitDrawerClose.TabIndex = 1;
            this.btn_CD_WaitDrawerClose.Text = "Wait Drawer Close";
            this.btn_CD_WaitDrawerClose.UseVisualStyleBackColor = true;
            this.btn_CD_WaitDrawerClose.Click += new System.EventHandler(this.btn_CD_WaitDrawerClose_Click);
            //
            // btn_CD_OpenDrawer
            //
            this.btn_CD_OpenDrawer.Location = new System.Drawing.Point(4, 12);
            this.btn_CD_OpenDrawer.Name = "btn_CD_OpenDrawer";
            this.btn_CD_OpenDrawer.Size = new System.Drawing.Size(110, 25);
            this.btn_CD_OpenDrawer.TabIndex = 0;
            this.btn_CD_OpenDrawer.Text = "Open Drawer";
            this.btn_CD_OpenDrawer.UseVisualStyleBackColor = true;
            this.btn_CD_OpenDrawer.Click += new System.EventHandler(this.btn_CD_OpenDrawer_Click);
            //
            // tabLineDisplay
            //
            this.tabLineDisplay.Controls.Add(this.btn_DirectIO);
            this.tabLineDisplay.Controls.Add(this.btn_LD_International_Char);
            this.tabLineDisplay.Controls.Add(this.label2);
            this.tabLineDisplay.Controls.Add(this.cmbDisplayTextAttrib);
            this.tabLineDisplay.Controls.Add(this.label8);
            this.tabLineDisplay.Controls.Add(this.btn_LD_ClearText);
            this.tabLineDisplay.Controls.Add(this.txtRow);
            this.tabLineDisplay.Controls.Add(this.txtColumn);
            this.tabLineDisplay.Controls.Add(this.txtLDText);
            this.tabLineDisplay.Controls.Add(this.groupBox2);
            this.tabLineDisplay.Controls.Add(this.label23);
            this.tabLineDisplay.Controls.Add(this.DeviceWindows);
            this.tabLineDisplay.Controls.Add(this.label6);
            this.tabLineDisplay.Controls.Add(this.DeviceBrightness);
            this.tabLineDisplay.Controls.Add(this.label17);
            this.tabLineDisplay.Controls.Add(this.DeviceColumns);
            this.tabLineDisplay.Controls.Add(this.DeviceRows);
            this.tabLineDisplay.Controls.Add(this.label13);
            this.tabLineDisplay.Controls.Add(this.CursorUpdate);
            this.tabLineDisplay.Controls.Add(this.label11);
            this.tabLineDisplay.Controls.Add(this.CursorType);
            this.tabLineDisplay.Controls.Add(this.label9);
            this.tabLineDisplay.Controls.Add(this.CursorColumn);
            this.tabLineDisplay.Controls.Add(this.CursorRow);
            this.tabLineDisplay.Controls.Add(this.label7);
            this.tabLineDisplay.Controls.Add(this.BlinkRate);
            this.tabLineDisplay.Controls.Add(this.btn_LD_DisplayTextAt);
            this.tabLineDisplay.Controls.Add(this.btn_LD_DisplayText);
            this.tabLineDisplay.ImageKey = "LineDisplay";
            this.tabLineDisplay.Location = new System.Drawing.Point(4, 5);
            this.tabLineDisplay.Name = "tabLineDisplay";
            this.tabLineDisplay.Padding = new System.Windows.Forms.Padding(3);
            this.tabLineDisplay.Size = new System.Drawing.Size(411, 171);
            this.tabLineDisplay.TabIndex = 1;
            this.tabLineDisplay.Text = "Line Display";
            this.tabLineDisplay.UseVisualStyleBackColor = true;
            //
            // btn_DirectIO
            //
            this.btn_DirectIO.Location = new System.Drawing.Point(3, 128);
            this.btn_DirectIO.Name = "btn_DirectIO";
            this.btn_DirectIO.Size = new System.Drawing.Size(91, 25);
            this.btn_DirectIO.TabIndex = 116;
            this.btn_DirectIO.Text = "DirectIO";
            this.btn_DirectIO.UseVisualStyleBackColor = true;
            this.btn_DirectIO.Visible = false;
            this.btn_DirectIO.Click += new System.EventHandler(this.btn_DirectIO_Click);
            //
            // btn_LD_International_Char
            //
            this.btn_LD_International_Char.Location = new System.Drawing.Point(3, 99);
            this.btn_LD_International_Char.Name = "btn_LD_International_Char";
            this.btn_LD_International_Char.Size = new System.Drawing.Size(91, 25);
            this.btn_LD_International_Char.TabIndex = 13;
            this.btn_LD_International_Char.Text = "International Char";
            this.btn_LD_International_Char.UseVisualStyleBackColor = true;
            this.btn_LD_International_Char.Visible = false;
            this.btn_LD_International_Char.Click += new System.EventHandler(this.btn_LD_International_Char_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 115;
            this.label2.Text = "Column";
            //
            // cmbDisplayTextAttrib
            //
            this.cmbDisplayTextAttrib.FormattingEnabled = true;
            this.cmbDisplayTextAttrib.ItemHeight = 13;
            this.cmbDisplayTextAttrib.Items.AddRange(new object[] {
                                                "Normal",
                                                "Blink",
                                                "Reverse",
                                                "Blink Reverse"});
            this.cmbDisplayTextAttrib.Location = new System.Drawing.Point(106, 9);
            this.cmbDisplayTextAttrib.Name = "cmbDisplayTextAttrib";
            this.cmbDisplayTextAttrib.Size = new System.Drawing.Size(121, 21);
            this.cmbDisplayTextAttrib.TabIndex = 114;
            this.cmbDisplayTextAttrib.TabStop = false;
            this.cmbDisplayTextAttrib.Text = "Normal";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(180, 74);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 112;
            this.label8.Text = "Row";
            //
            // btn_LD_ClearText
            //
            this.btn_LD_ClearText.Location = new System.Drawing.Point(3, 6);
            this.btn_LD_ClearText.Name = "btn_LD_ClearText";
            this.btn_LD_ClearText.Size = new System.Drawing.Size(91, 25);
            this.btn_LD_ClearText.TabIndex = 12;
            this.btn_LD_ClearText.Text = "Clear Text";
            this.btn_LD_ClearText.UseVisualStyleBackColor = true;
            this.btn_LD_ClearText.Click += new System.EventHandler(this.btn_LD_ClearText_Click);
            //
            // txtRow
            //
            this.txtRow.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtRow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRow.Location = new System.Drawing.Point(214, 72);
            this.txtRow.Name = "txtRow";
            this.txtRow.Size = new System.Drawing.Size(22, 13);
            this.txtRow.TabIndex = 111;
            this.txtRow.TabStop = false;
            this.txtRow.Tag = "";
            this.txtRow.Text = "0";
            this.txtRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtColumn
            //
            this.txtColumn.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtColumn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtColumn.Location = new System.Drawing.Point(156, 72);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Size = new System.Drawing.Size(22, 13);
            this.txtColumn.TabIndex = 110;
            this.txtColumn.TabStop = false;
            this.txtColumn.Tag = "";
            this.txtColumn.Text = "0";
            this.txtColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // txtLDText
            //
            this.txtLDText.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtLDText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLDText.Location = new System.Drawing.Point(106, 43);
            this.txtLDText.Name = "txtLDText";
            this.txtLDText.Size = new System.Drawing.Size(146, 13);
            this.txtLDText.TabIndex = 109;
            this.txtLDText.TabStop = false;
            this.txtLDText.Tag = "";
            this.txtLDText.Text = "1234567890";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.btn_LD_Down);
            this.groupBox2.Controls.Add(this.btn_LD_UP);
            this.groupBox2.Controls.Add(this.btn_LD_Right);
            this.groupBox2.Controls.Add(this.btn_LD_Left);
            this.groupBox2.Controls.Add(this.txtChar);
            this.groupBox2.Location = new System.Drawing.Point(305, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(100, 82);
            this.groupBox2.TabIndex = 108;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Scroll Text";
            //
            // btn_LD_Down
            //
            this.btn_LD_Down.ImageKey = "down";
            this.btn_LD_Down.ImageList = this.imageList1;
            this.btn_LD_Down.Location = new System.Drawing.Point(40, 56);
            this.btn_LD_Down.Name = "btn_LD_Down";
            this.btn_LD_Down.Size = new System.Drawing.Size(20, 20);
            this.btn_LD_Down.TabIndex = 106;
            this.btn_LD_Down.TabStop = false;
            this.btn_LD_Down.UseVisualStyleBackColor = true;
            this.btn_LD_Down.Click += new System.EventHandler(this.btn_LD_Down_Click);
            //
            // btn_LD_UP
            //
            this.btn_LD_UP.ImageKey = "up";
            this.btn_LD_UP.ImageList = this.imageList1;
            this.btn_LD_UP.Location = new System.Drawing.Point(40, 16);
            this.btn_LD_UP.Name = "btn_LD_UP";
            this.btn_LD_UP.Size = new System.Drawing.Size(20, 20);
            this.btn_LD_UP.TabIndex = 105;
            this.btn_LD_UP.TabStop = false;
            this.btn_LD_UP.UseVisualStyleBackColor = true;
            this.btn_LD_UP.Click += new System.EventHandler(this.btn_LD_UP_Click);
            //
            // btn_LD_Right
            //
            this.btn_LD_Right.ImageKey = "right";
            this.btn_LD_Right.ImageList = this.imageList1;
            this.btn_LD_Right.Location = new System.Drawing.Point(72, 36);
            this.btn_LD_Right.Name = "btn_LD_Right";
            this.btn_LD_Right.Size = new System.Drawing.Size(20, 20);
            this.btn_LD_Right.TabIndex = 104;
            this.btn_LD_Right.TabStop = false;
            this.btn_LD_Right.UseVisualStyleBackColor = true;
            this.btn_LD_Right.Click += new System.EventHandler(this.btn_LD_Right_Click);
            //
            // btn_LD_Left
            //
            this.btn_LD_Left.ImageKey = "left";
            this.btn_LD_Left.ImageList = this.imageList1;
            this.btn_LD_Left.Location = new System.Drawing.Point(8, 36);
            this.btn_LD_Left.Name = "btn_LD_Left";
            this.btn_LD_Left.Size = new System.Drawing.Size(20, 20);
            this.btn_LD_Left.TabIndex = 103;
            this.btn_LD_Left.TabStop = false;
            this.btn_LD_Left.UseVisualStyleBackColor = true;
            this.btn_LD_Left.Click += new System.EventHandler(this.btn_LD_Left_Click);
            //
            // txtChar
            //
            this.txtChar.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtChar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChar.Location = new System.Drawing.Point(34, 38);
            this.txtChar.Name = "txtChar";
            this.txtChar.Size = new System.Drawing.Size(32, 13);
            this.txtChar.TabIndex = 102;
            this.txtChar.TabStop = false;
            this.txtChar.Tag = "";
            this.txtChar.Text = "1";
            this.txtChar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(103, 121);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(83, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "Device Window";
            //
            // DeviceWindows
            //
            this.DeviceWindows.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceWindows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceWindows.Location = new System.Drawing.Point(205, 119);
            this.DeviceWindows.Name = "DeviceWindows";
            this.DeviceWindows.ReadOnly = true;
            this.DeviceWindows.Size = new System.Drawing.Size(45, 13);
            this.DeviceWindows.TabIndex = 107;
            this.DeviceWindows.TabStop = false;
            this.DeviceWindows.Tag = "P";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(103, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 102;
            this.label6.Text = "Device Brightness";
            //
            // DeviceBrightness
            //
            this.DeviceBrightness.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceBrightness.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceBrightness.Location = new System.Drawing.Point(205, 138);
            this.DeviceBrightness.Name = "DeviceBrightness";
            this.DeviceBrightness.ReadOnly = true;
            this.DeviceBrightness.Size = new System.Drawing.Size(45, 13);
            this.DeviceBrightness.TabIndex = 103;
            this.DeviceBrightness.TabStop = false;
            this.DeviceBrightness.Tag = "P";
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(103, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 13);
            this.label17.TabIndex = 95;
            this.label17.Text = "Device Cols / Rows";
            //
            // DeviceColumns
            //
            this.DeviceColumns.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceColumns.Location = new System.Drawing.Point(205, 100);
            this.DeviceColumns.Name = "DeviceColumns";
            this.DeviceColumns.ReadOnly = true;
            this.DeviceColumns.Size = new System.Drawing.Size(20, 13);
            this.DeviceColumns.TabIndex = 96;
            this.DeviceColumns.TabStop = false;
            this.DeviceColumns.Tag = "P";
            //
            // DeviceRows
            //
            this.DeviceRows.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceRows.Location = new System.Drawing.Point(230, 100);
            this.DeviceRows.Name = "DeviceRows";
            this.DeviceRows.ReadOnly = true;
            this.DeviceRows.Size = new System.Drawing.Size(20, 13);
            this.DeviceRows.TabIndex = 94;
            this.DeviceRows.TabStop = false;
            this.DeviceRows.Tag = "P";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(261, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 13);
            this.label13.TabIndex = 92;
            this.label13.Text = "Cursor Update";
            //
            // CursorUpdate
            //
            this.CursorUpdate.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CursorUpdate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CursorUpdate.Location = new System.Drawing.Point(357, 102);
            this.CursorUpdate.Name = "CursorUpdate";
            this.CursorUpdate.ReadOnly = true;
            this.CursorUpdate.Size = new System.Drawing.Size(45, 13);
            this.CursorUpdate.TabIndex = 93;
            this.CursorUpdate.TabStop = false;
            this.CursorUpdate.Tag = "P";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(261, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 90;
            this.label11.Text = "Cursor Type";
            //
            // CursorType
            //
            this.CursorType.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CursorType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CursorType.Location = new System.Drawing.Point(357, 121);
            this.CursorType.Name = "CursorType";
            this.CursorType.ReadOnly = true;
            this.CursorType.Size = new System.Drawing.Size(45, 13);
            this.CursorType.TabIndex = 91;
            this.CursorType.TabStop = false;
            this.CursorType.Tag = "P";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(261, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 88;
            this.label9.Text = "Cursor Col / Row";
            //
            // CursorColumn
            //
            this.CursorColumn.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CursorColumn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CursorColumn.Location = new System.Drawing.Point(357, 140);
            this.CursorColumn.Name = "CursorColumn";
            this.CursorColumn.ReadOnly = true;
            this.CursorColumn.Size = new System.Drawing.Size(20, 13);
            this.CursorColumn.TabIndex = 89;
            this.CursorColumn.TabStop = false;
            this.CursorColumn.Tag = "P";
            //
            // CursorRow
            //
            this.CursorRow.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CursorRow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CursorRow.Location = new System.Drawing.Point(382, 140);
            this.CursorRow.Name = "CursorRow";
            this.CursorRow.ReadOnly = true;
            this.CursorRow.Size = new System.Drawing.Size(20, 13);
            this.CursorRow.TabIndex = 87;
            this.CursorRow.TabStop = false;
            this.CursorRow.Tag = "P";
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(193, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 84;
            this.label7.Text = "Blink Rate";
            this.label7.Visible = false;
            //
            // BlinkRate
            //
            this.BlinkRate.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BlinkRate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BlinkRate.Location = new System.Drawing.Point(253, 12);
            this.BlinkRate.Name = "BlinkRate";
            this.BlinkRate.ReadOnly = true;
            this.BlinkRate.Size = new System.Drawing.Size(45, 13);
            this.BlinkRate.TabIndex = 85;
            this.BlinkRate.TabStop = false;
            this.BlinkRate.Tag = "P";
            this.BlinkRate.Visible = false;
            //
            // btn_LD_DisplayTextAt
            //
            this.btn_LD_DisplayTextAt.Location = new System.Drawing.Point(3, 68);
            this.btn_LD_DisplayTextAt.Name = "btn_LD_DisplayTextAt";
            this.btn_LD_DisplayTextAt.Size = new System.Drawing.Size(91, 25);
            this.btn_LD_DisplayTextAt.TabIndex = 11;
            this.btn_LD_DisplayTextAt.Text = "Display Text At";
            this.btn_LD_DisplayTextAt.UseVisualStyleBackColor = true;
            this.btn_LD_DisplayTextAt.Click += new System.EventHandler(this.btn_LD_DisplayTextAt_Click);
            //
            // btn_LD_DisplayText
            //
            this.btn_LD_DisplayText.Location = new System.Drawing.Point(3, 37);
            this.btn_LD_DisplayText.Name = "btn_LD_DisplayText";
            this.btn_LD_DisplayText.Size = new System.Drawing.Size(91, 25);
            this.btn_LD_DisplayText.TabIndex = 10;
            this.btn_LD_DisplayText.Text = "Display Text";
            this.btn_LD_DisplayText.UseVisualStyleBackColor = true;
            this.btn_LD_DisplayText.Click += new System.EventHandler(this.btn_LD_DisplayText_Click);
            //
            // tabMSR
            //
            this.tabMSR.Controls.Add(this.txtiStatus);
            this.tabMSR.Controls.Add(this.label36);
            this.tabMSR.Controls.Add(this.txtiButton);
            this.tabMSR.Controls.Add(this.Track1Data);
            this.tabMSR.Controls.Add(this.Track4Data);
            this.tabMSR.Controls.Add(this.Track3Data);
            this.tabMSR.Controls.Add(this.Track2Data);
            this.tabMSR.Controls.Add(this.btn_MSR_ClearData);
            this.tabMSR.Controls.Add(this.chkTransmitSentinels);
            this.tabMSR.Controls.Add(this.MSRDataEventEnabled);
            this.tabMSR.Controls.Add(this.label29);
            this.tabMSR.Controls.Add(this.label28);
            this.tabMSR.Controls.Add(this.label27);
            this.tabMSR.Controls.Add(this.ExpirationDate);
            this.tabMSR.Controls.Add(this.label25);
            this.tabMSR.Controls.Add(this.FirstName);
            this.tabMSR.Controls.Add(this.MiddleInitial);
            this.tabMSR.Controls.Add(this.Surname);
            this.tabMSR.Controls.Add(this.label21);
            this.tabMSR.Controls.Add(this.AccountNumber);
            this.tabMSR.Controls.Add(this.label30);
            this.tabMSR.Controls.Add(this.TracksToRead);
            this.tabMSR.Controls.Add(this.Track4);
            this.tabMSR.Controls.Add(this.Track3);
            this.tabMSR.Controls.Add(this.Track2);
            this.tabMSR.Controls.Add(this.Track1);
            this.tabMSR.Controls.Add(this.btn_MSR_ClearInput);
            this.tabMSR.Controls.Add(this.MSRAutoDisable);
            this.tabMSR.Controls.Add(this.TransmitSentinels);
            this.tabMSR.Controls.Add(this.groupCardData);
            this.tabMSR.Controls.Add(this.groupTrkData);
            this.tabMSR.ImageKey = "MSR";
            this.tabMSR.Location = new System.Drawing.Point(4, 5);
            this.tabMSR.Name = "tabMSR";
            this.tabMSR.Padding = new System.Windows.Forms.Padding(3);
            this.tabMSR.Size = new System.Drawing.Size(411, 171);
            this.tabMSR.TabIndex = 2;
            this.tabMSR.Text = "MSR";
            this.tabMSR.UseVisualStyleBackColor = true;
            //
            // txtiStatus
            //
            this.txtiStatus.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtiStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtiStatus.Location = new System.Drawing.Point(177, 63);
            this.txtiStatus.Name = "txtiStatus";
            this.txtiStatus.ReadOnly = true;
            this.txtiStatus.Size = new System.Drawing.Size(40, 13);
            this.txtiStatus.TabIndex = 213;
            this.txtiStatus.TabStop = false;
            this.txtiStatus.Tag = "P";
            this.txtiStatus.Visible = false;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(28, 63);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 13);
            this.label36.TabIndex = 212;
            this.label36.Text = "iButton";
            this.label36.Visible = false;
            //
            // txtiButton
            //
            this.txtiButton.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.txtiButton.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtiButton.Location = new System.Drawing.Point(72, 63);
            this.txtiButton.Name = "txtiButton";
            this.txtiButton.ReadOnly = true;
            this.txtiButton.Size = new System.Drawing.Size(100, 13);
            this.txtiButton.TabIndex = 211;
            this.txtiButton.TabStop = false;
            this.txtiButton.Tag = "P";
            this.txtiButton.Visible = false;
            //
            // Track1Data
            //
            this.Track1Data.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Track1Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Track1Data.Location = new System.Drawing.Point(72, 79);
            this.Track1Data.Name = "Track1Data";
            this.Track1Data.ReadOnly = true;
            this.Track1Data.Size = new System.Drawing.Size(145, 13);
            this.Track1Data.TabIndex = 187;
            this.Track1Data.TabStop = false;
            this.Track1Data.Tag = "P";
            this.Track1Data.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // Track4Data
            //
            this.Track4Data.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Track4Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Track4Data.Location = new System.Drawing.Point(72, 144);
            this.Track4Data.Name = "Track4Data";
            this.Track4Data.ReadOnly = true;
            this.Track4Data.Size = new System.Drawing.Size(145, 13);
            this.Track4Data.TabIndex = 185;
            this.Track4Data.TabStop = false;
            this.Track4Data.Tag = "P";
            this.Track4Data.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // Track3Data
            //
            this.Track3Data.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Track3Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Track3Data.Location = new System.Drawing.Point(72, 122);
            this.Track3Data.Name = "Track3Data";
            this.Track3Data.ReadOnly = true;
            this.Track3Data.Size = new System.Drawing.Size(145, 13);
            this.Track3Data.TabIndex = 184;
            this.Track3Data.TabStop = false;
            this.Track3Data.Tag = "P";
            this.Track3Data.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // Track2Data
            //
            this.Track2Data.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Track2Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Track2Data.Location = new System.Drawing.Point(72, 100);
            this.Track2Data.Name = "Track2Data";
            this.Track2Data.ReadOnly = true;
            this.Track2Data.Size = new System.Drawing.Size(145, 13);
            this.Track2Data.TabIndex = 186;
            this.Track2Data.TabStop = false;
            this.Track2Data.Tag = "P";
            this.Track2Data.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // btn_MSR_ClearData
            //
            this.btn_MSR_ClearData.Location = new System.Drawing.Point(285, 32);
            this.btn_MSR_ClearData.Name = "btn_MSR_ClearData";
            this.btn_MSR_ClearData.Size = new System.Drawing.Size(116, 25);
            this.btn_MSR_ClearData.TabIndex = 210;
            this.btn_MSR_ClearData.Text = "Clear Track Data";
            this.btn_MSR_ClearData.UseVisualStyleBackColor = true;
            this.btn_MSR_ClearData.Click += new System.EventHandler(this.btn_MSR_ClearData_Click);
            //
            // chkTransmitSentinels
            //
            this.chkTransmitSentinels.AutoSize = true;
            this.chkTransmitSentinels.Location = new System.Drawing.Point(149, 35);
            this.chkTransmitSentinels.Name = "chkTransmitSentinels";
            this.chkTransmitSentinels.Size = new System.Drawing.Size(112, 17);
            this.chkTransmitSentinels.TabIndex = 130;
            this.chkTransmitSentinels.Text = "Transmit Sentinels";
            this.chkTransmitSentinels.UseVisualStyleBackColor = true;
            this.chkTransmitSentinels.CheckedChanged += new System.EventHandler(this.chkTransmitSentinels_CheckedChanged);
            //
            // MSRDataEventEnabled
            //
            this.MSRDataEventEnabled.AutoSize = true;
            this.MSRDataEventEnabled.Location = new System.Drawing.Point(11, 9);
            this.MSRDataEventEnabled.Name = "MSRDataEventEnabled";
            this.MSRDataEventEnabled.Size = new System.Drawing.Size(122, 17);
            this.MSRDataEventEnabled.TabIndex = 129;
            this.MSRDataEventEnabled.Text = "Data Event Enabled";
            this.MSRDataEventEnabled.UseVisualStyleBackColor = true;
            this.MSRDataEventEnabled.CheckedChanged += new System.EventHandler(this.MSRDataEventEnabled_CheckedChanged);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(232, 127);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 13);
            this.label29.TabIndex = 203;
            this.label29.Text = "Sur Name";
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(232, 108);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 13);
            this.label28.TabIndex = 202;
            this.label28.Text = "Middle Initial";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(232, 146);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(79, 13);
            this.label27.TabIndex = 201;
            this.label27.Text = "Expiration Date";
            //
            // ExpirationDate
            //
            this.ExpirationDate.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ExpirationDate.Location = new System.Drawing.Point(321, 146);
            this.ExpirationDate.Name = "ExpirationDate";
            this.ExpirationDate.ReadOnly = true;
            this.ExpirationDate.Size = new System.Drawing.Size(80, 13);
            this.ExpirationDate.TabIndex = 200;
            this.ExpirationDate.TabStop = false;
            this.ExpirationDate.Tag = "P";
            this.ExpirationDate.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(232, 89);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 13);
            this.label25.TabIndex = 199;
            this.label25.Text = "First Name";
            //
            // FirstName
            //
            this.FirstName.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.FirstName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FirstName.Location = new System.Drawing.Point(321, 89);
            this.FirstName.Name = "FirstName";
            this.FirstName.ReadOnly = true;
            this.FirstName.Size = new System.Drawing.Size(80, 13);
            this.FirstName.TabIndex = 198;
            this.FirstName.TabStop = false;
            this.FirstName.Tag = "P";
            this.FirstName.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // MiddleInitial
            //
            this.MiddleInitial.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.MiddleInitial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MiddleInitial.Location = new System.Drawing.Point(321, 108);
            this.MiddleInitial.Name = "MiddleInitial";
            this.MiddleInitial.ReadOnly = true;
            this.MiddleInitial.Size = new System.Drawing.Size(80, 13);
            this.MiddleInitial.TabIndex = 197;
            this.MiddleInitial.TabStop = false;
            this.MiddleInitial.Tag = "P";
            this.MiddleInitial.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // Surname
            //
            this.Surname.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Surname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Surname.Location = new System.Drawing.Point(321, 127);
            this.Surname.Name = "Surname";
            this.Surname.ReadOnly = true;
            this.Surname.Size = new System.Drawing.Size(80, 13);
            this.Surname.TabIndex = 196;
            this.Surname.TabStop = false;
            this.Surname.Tag = "P";
            this.Surname.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(232, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(87, 13);
            this.label21.TabIndex = 195;
            this.label21.Text = "Account Number";
            //
            // AccountNumber
            //
            this.AccountNumber.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.AccountNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AccountNumber.Location = new System.Drawing.Point(321, 70);
            this.AccountNumber.Name = "AccountNumber";
            this.AccountNumber.ReadOnly = true;
            this.AccountNumber.Size = new System.Drawing.Size(80, 13);
            this.AccountNumber.TabIndex = 194;
            this.AccountNumber.TabStop = false;
            this.AccountNumber.Tag = "P";
            this.AccountNumber.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 13);
            this.label30.TabIndex = 193;
            this.label30.Text = "Track To Read";
            //
            // TracksToRead
            //
            this.TracksToRead.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.TracksToRead.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TracksToRead.Location = new System.Drawing.Point(89, 36);
            this.TracksToRead.Name = "TracksToRead";
            this.TracksToRead.ReadOnly = true;
            this.TracksToRead.Size = new System.Drawing.Size(29, 13);
            this.TracksToRead.TabIndex = 192;
            this.TracksToRead.TabStop = false;
            this.TracksToRead.Tag = "P";
            this.TracksToRead.TextChanged += new System.EventHandler(this.TracksToRead_TextChanged);
            //
            // Track4
            //
            this.Track4.AutoSize = true;
            this.Track4.Location = new System.Drawing.Point(9, 144);
            this.Track4.Name = "Track4";
            this.Track4.Size = new System.Drawing.Size(63, 17);
            this.Track4.TabIndex = 135;
            this.Track4.Text = "Track 4";
            this.Track4.UseVisualStyleBackColor = true;
            this.Track4.CheckedChanged += new System.EventHandler(this.Track1_CheckedChanged);
            //
            // Track3
            //
            this.Track3.AutoSize = true;
            this.Track3.Location = new System.Drawing.Point(9, 122);
            this.Track3.Name = "Track3";
            this.Track3.Size = new System.Drawing.Size(63, 17);
            this.Track3.TabIndex = 134;
            this.Track3.Text = "Track 3";
            this.Track3.UseVisualStyleBackColor = true;
            this.Track3.CheckedChanged += new System.EventHandler(this.Track1_CheckedChanged);
            //
            // Track2
            //
            this.Track2.AutoSize = true;
            this.Track2.Location = new System.Drawing.Point(9, 100);
            this.Track2.Name = "Track2";
            this.Track2.Size = new System.Drawing.Size(63, 17);
            this.Track2.TabIndex = 133;
            this.Track2.Text = "Track 2";
            this.Track2.UseVisualStyleBackColor = true;
            this.Track2.CheckedChanged += new System.EventHandler(this.Track1_CheckedChanged);
            //
            // Track1
            //
            this.Track1.AutoSize = true;
            this.Track1.Location = new System.Drawing.Point(9, 79);
            this.Track1.Name = "Track1";
            this.Track1.Size = new System.Drawing.Size(63, 17);
            this.Track1.TabIndex = 132;
            this.Track1.Text = "Track 1";
            this.Track1.UseVisualStyleBackColor = true;
            this.Track1.CheckedChanged += new System.EventHandler(this.Track1_CheckedChanged);
            //
            // btn_MSR_ClearInput
            //
            this.btn_MSR_ClearInput.Location = new System.Drawing.Point(285, 5);
            this.btn_MSR_ClearInput.Name = "btn_MSR_ClearInput";
            this.btn_MSR_ClearInput.Size = new System.Drawing.Size(116, 25);
            this.btn_MSR_ClearInput.TabIndex = 128;
            this.btn_MSR_ClearInput.Text = "Clear Input (Buffer)";
            this.btn_MSR_ClearInput.UseVisualStyleBackColor = true;
            this.btn_MSR_ClearInput.Click += new System.EventHandler(this.btn_MSR_ClearInput_Click);
            //
            // MSRAutoDisable
            //
            this.MSRAutoDisable.AutoSize = true;
            this.MSRAutoDisable.Location = new System.Drawing.Point(149, 9);
            this.MSRAutoDisable.Name = "MSRAutoDisable";
            this.MSRAutoDisable.Size = new System.Drawing.Size(86, 17);
            this.MSRAutoDisable.TabIndex = 131;
            this.MSRAutoDisable.Text = "Auto Disable";
            this.MSRAutoDisable.UseVisualStyleBackColor = true;
            this.MSRAutoDisable.CheckedChanged += new System.EventHandler(this.MSRAutoDisable_CheckedChanged);
            //
            // TransmitSentinels
            //
            this.TransmitSentinels.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.TransmitSentinels.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TransmitSentinels.Location = new System.Drawing.Point(235, 32);
            this.TransmitSentinels.Name = "TransmitSentinels";
            this.TransmitSentinels.ReadOnly = true;
            this.TransmitSentinels.Size = new System.Drawing.Size(45, 13);
            this.TransmitSentinels.TabIndex = 138;
            this.TransmitSentinels.TabStop = false;
            this.TransmitSentinels.Tag = "P";
            this.TransmitSentinels.Visible = false;
            this.TransmitSentinels.TextChanged += new System.EventHandler(this.TransmitSentinels_TextChanged);
            //
            // groupCardData
            //
            this.groupCardData.Location = new System.Drawing.Point(226, 55);
            this.groupCardData.Name = "groupCardData";
            this.groupCardData.Size = new System.Drawing.Size(182, 115);
            this.groupCardData.TabIndex = 209;
            this.groupCardData.TabStop = false;
            this.groupCardData.Text = "Card Data";
            //
            // groupTrkData
            //
            this.groupTrkData.Location = new System.Drawing.Point(3, 55);
            this.groupTrkData.Name = "groupTrkData";
            this.groupTrkData.Size = new System.Drawing.Size(220, 115);
            this.groupTrkData.TabIndex = 208;
            this.groupTrkData.TabStop = false;
            this.groupTrkData.Text = "Track Data";
            //
            // tabScanner
            //
            this.tabScanner.Controls.Add(this.btn_SC_ClearData);
            this.tabScanner.Controls.Add(this.label33);
            this.tabScanner.Controls.Add(this.ScanDataType);
            this.tabScanner.Controls.Add(this.label32);
            this.tabScanner.Controls.Add(this.ScanDataLabel);
            this.tabScanner.Controls.Add(this.label31);
            this.tabScanner.Controls.Add(this.ScanData);
            this.tabScanner.Controls.Add(this.SCDecodeData);
            this.tabScanner.Controls.Add(this.groupBox9);
            this.tabScanner.Controls.Add(this.btn_SC_ClearInput);
            this.tabScanner.Controls.Add(this.label35);
            this.tabScanner.Controls.Add(this.DataCount);
            this.tabScanner.Controls.Add(this.SCAutoDisable);
            this.tabScanner.Controls.Add(this.SCDataEventEnabled);
            this.tabScanner.Controls.Add(this.label34);
            this.tabScanner.Controls.Add(this.DecodeData);
            this.tabScanner.ImageKey = "Scanner";
            this.tabScanner.Location = new System.Drawing.Point(4, 5);
            this.tabScanner.Name = "tabScanner";
            this.tabScanner.Padding = new System.Windows.Forms.Padding(3);
            this.tabScanner.Size = new System.Drawing.Size(411, 171);
            this.tabScanner.TabIndex = 3;
            this.tabScanner.Text = "tabPage1";
            this.tabScanner.UseVisualStyleBackColor = true;
            //
            // btn_SC_ClearData
            //
            this.btn_SC_ClearData.Location = new System.Drawing.Point(149, 7);
            this.btn_SC_ClearData.Name = "btn_SC_ClearData";
            this.btn_SC_ClearData.Size = new System.Drawing.Size(116, 25);
            this.btn_SC_ClearData.TabIndex = 218;
            this.btn_SC_ClearData.Text = "Clear Scan Data";
            this.btn_SC_ClearData.UseVisualStyleBackColor = true;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(20, 132);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 13);
            this.label33.TabIndex = 217;
            this.label33.Text = "Scan Data Type ";
            //
            // ScanDataType
            //
            this.ScanDataType.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ScanDataType.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScanDataType.Location = new System.Drawing.Point(109, 131);
            this.ScanDataType.Name = "ScanDataType";
            this.ScanDataType.ReadOnly = true;
            this.ScanDataType.Size = new System.Drawing.Size(282, 13);
            this.ScanDataType.TabIndex = 216;
            this.ScanDataType.TabStop = false;
            this.ScanDataType.Tag = "P";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(20, 111);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(87, 13);
            this.label32.TabIndex = 215;
            this.label32.Text = "Scan Data Label";
            //
            // ScanDataLabel
            //
            this.ScanDataLabel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ScanDataLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScanDataLabel.Location = new System.Drawing.Point(109, 110);
            this.ScanDataLabel.Name = "ScanDataLabel";
            this.ScanDataLabel.ReadOnly = true;
            this.ScanDataLabel.Size = new System.Drawing.Size(282, 13);
            this.ScanDataLabel.TabIndex = 214;
            this.ScanDataLabel.TabStop = false;
            this.ScanDataLabel.Tag = "P";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 90);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 213;
            this.label31.Text = "Scan Data";
            //
            // ScanData
            //
            this.ScanData.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ScanData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScanData.Location = new System.Drawing.Point(109, 89);
            this.ScanData.Name = "ScanData";
            this.ScanData.ReadOnly = true;
            this.ScanData.Size = new System.Drawing.Size(282, 13);
            this.ScanData.TabIndex = 212;
            this.ScanData.TabStop = false;
            this.ScanData.Tag = "P";
            //
            // SCDecodeData
            //
            this.SCDecodeData.AutoSize = true;
            this.SCDecodeData.Location = new System.Drawing.Point(154, 43);
            this.SCDecodeData.Name = "SCDecodeData";
            this.SCDecodeData.Size = new System.Drawing.Size(90, 17);
            this.SCDecodeData.TabIndex = 211;
            this.SCDecodeData.Text = "Decode Data";
            this.SCDecodeData.UseVisualStyleBackColor = true;
            //
            // groupBox9
            //
            this.groupBox9.Location = new System.Drawing.Point(9, 80);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(394, 87);
            this.groupBox9.TabIndex = 210;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Scan Data";
            //
            // btn_SC_ClearInput
            //
            this.btn_SC_ClearInput.Location = new System.Drawing.Point(16, 7);
            this.btn_SC_ClearInput.Name = "btn_SC_ClearInput";
            this.btn_SC_ClearInput.Size = new System.Drawing.Size(116, 25);
            this.btn_SC_ClearInput.TabIndex = 209;
            this.btn_SC_ClearInput.Text = "Clear Input (Buffer)";
            this.btn_SC_ClearInput.UseVisualStyleBackColor = true;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(298, 60);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 13);
            this.label35.TabIndex = 208;
            this.label35.Text = "Data Count";
            this.label35.Visible = false;
            //
            // DataCount
            //
            this.DataCount.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DataCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataCount.Location = new System.Drawing.Point(366, 59);
            this.DataCount.Name = "DataCount";
            this.DataCount.ReadOnly = true;
            this.DataCount.Size = new System.Drawing.Size(25, 13);
            this.DataCount.TabIndex = 207;
            this.DataCount.TabStop = false;
            this.DataCount.Tag = "P";
            this.DataCount.Visible = false;
            //
            // SCAutoDisable
            //
            this.SCAutoDisable.AutoSize = true;
            this.SCAutoDisable.Location = new System.Drawing.Point(263, 43);
            this.SCAutoDisable.Name = "SCAutoDisable";
            this.SCAutoDisable.Size = new System.Drawing.Size(86, 17);
            this.SCAutoDisable.TabIndex = 206;
            this.SCAutoDisable.Text = "Auto Disable";
            this.SCAutoDisable.UseVisualStyleBackColor = true;
            //
            // SCDataEventEnabled
            //
            this.SCDataEventEnabled.AutoSize = true;
            this.SCDataEventEnabled.Location = new System.Drawing.Point(16, 43);
            this.SCDataEventEnabled.Name = "SCDataEventEnabled";
            this.SCDataEventEnabled.Size = new System.Drawing.Size(122, 17);
            this.SCDataEventEnabled.TabIndex = 204;
            this.SCDataEventEnabled.Text = "Data Event Enabled";
            this.SCDataEventEnabled.UseVisualStyleBackColor = true;
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(153, 62);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(74, 13);
            this.label34.TabIndex = 203;
            this.label34.Text = "Decode Data ";
            this.label34.Visible = false;
            //
            // DecodeData
            //
            this.DecodeData.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DecodeData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DecodeData.Location = new System.Drawing.Point(230, 61);
            this.DecodeData.Name = "DecodeData";
            this.DecodeData.ReadOnly = true;
            this.DecodeData.Size = new System.Drawing.Size(25, 13);
            this.DecodeData.TabIndex = 202;
            this.DecodeData.TabStop = false;
            this.DecodeData.Tag = "P";
            this.DecodeData.Visible = false;
            //
            // panel_CommonProp
            //
            this.panel_CommonProp.Controls.Add(this.CheckHealthText);
            this.panel_CommonProp.Controls.Add(this.ResultCodeExtended);
            this.panel_CommonProp.Controls.Add(this.label15);
            this.panel_CommonProp.Controls.Add(this.label22);
            this.panel_CommonProp.Controls.Add(this.label18);
            this.panel_CommonProp.Controls.Add(this.label14);
            this.panel_CommonProp.Controls.Add(this.label10);
            this.panel_CommonProp.Controls.Add(this.label06);
            this.panel_CommonProp.Controls.Add(this.label04);
            this.panel_CommonProp.Controls.Add(this.label19);
            this.panel_CommonProp.Controls.Add(this.label26);
            this.panel_CommonProp.Controls.Add(this.label24);
            this.panel_CommonProp.Controls.Add(this.label20);
            this.panel_CommonProp.Controls.Add(this.label16);
            this.panel_CommonProp.Controls.Add(this.label12);
            this.panel_CommonProp.Controls.Add(this.label08);
            this.panel_CommonProp.Controls.Add(this.label01);
            this.panel_CommonProp.Controls.Add(this.PowerState);
            this.panel_CommonProp.Controls.Add(this.PowerNotify);
            this.panel_CommonProp.Controls.Add(this.FreezeEvents);
            this.panel_CommonProp.Controls.Add(this.Claimed);
            this.panel_CommonProp.Controls.Add(this.DeviceEnabled);
            this.panel_CommonProp.Controls.Add(this.State);
            this.panel_CommonProp.Controls.Add(this.DataEventEnabled);
            this.panel_CommonProp.Controls.Add(this.AutoDisable);
            this.panel_CommonProp.Controls.Add(this.ResultCode);
            this.panel_CommonProp.Controls.Add(this.OpenResult);
            this.panel_CommonProp.Controls.Add(this.ControlObjectVersion);
            this.panel_CommonProp.Controls.Add(this.ControlObjectDescription);
            this.panel_CommonProp.Controls.Add(this.ServiceObjectVersion);
            this.panel_CommonProp.Controls.Add(this.DeviceDescription);
            this.panel_CommonProp.Controls.Add(this.ServiceObjectDescription);
            this.panel_CommonProp.Controls.Add(this.DeviceName);
            this.panel_CommonProp.Location = new System.Drawing.Point(0, 3);
            this.panel_CommonProp.Name = "panel_CommonProp";
            this.panel_CommonProp.Size = new System.Drawing.Size(426, 180);
            this.panel_CommonProp.TabIndex = 20;
            //
            // CheckHealthText
            //
            this.CheckHealthText.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CheckHealthText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CheckHealthText.Location = new System.Drawing.Point(329, 138);
            this.CheckHealthText.Name = "CheckHealthText";
            this.CheckHealthText.ReadOnly = true;
            this.CheckHealthText.Size = new System.Drawing.Size(90, 13);
            this.CheckHealthText.TabIndex = 80;
            this.CheckHealthText.TabStop = false;
            this.CheckHealthText.Tag = "P";
            //
            // ResultCodeExtended
            //
            this.ResultCodeExtended.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ResultCodeExtended.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ResultCodeExtended.Location = new System.Drawing.Point(329, 116);
            this.ResultCodeExtended.Name = "ResultCodeExtended";
            this.ResultCodeExtended.ReadOnly = true;
            this.ResultCodeExtended.Size = new System.Drawing.Size(90, 13);
            this.ResultCodeExtended.TabIndex = 75;
            this.ResultCodeExtended.TabStop = false;
            this.ResultCodeExtended.Tag = "P";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(213, 161);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 13);
            this.label15.TabIndex = 65;
            this.label15.Text = "Power State";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(213, 139);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 13);
            this.label22.TabIndex = 58;
            this.label22.Text = "Check Health Text";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 13);
            this.label18.TabIndex = 54;
            this.label18.Text = "Claimed";
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "State";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(213, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "Result Code";
            //
            // label06
            //
            this.label06.AutoSize = true;
            this.label06.Location = new System.Drawing.Point(322, 51);
            this.label06.Name = "label06";
            this.label06.Size = new System.Drawing.Size(42, 13);
            this.label06.TabIndex = 42;
            this.label06.Text = "Version";
            //
            // label04
            //
            this.label04.AutoSize = true;
            this.label04.Location = new System.Drawing.Point(322, 29);
            this.label04.Name = "label04";
            this.label04.Size = new System.Drawing.Size(42, 13);
            this.label04.TabIndex = 38;
            this.label04.Text = "Version";
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 161);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 63;
            this.label19.Text = "Power Notify";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 7);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 60;
            this.label26.Text = "Device Name";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(3, 139);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 13);
            this.label24.TabIndex = 56;
            this.label24.Text = "Freeze Events";
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(213, 73);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 52;
            this.label20.Text = "Device Enabled";
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(213, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 13);
            this.label16.TabIndex = 48;
            this.label16.Text = "Result Code Extended";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 44;
            this.label12.Text = "Open Result";
            //
            // label08
            //
            this.label08.AutoSize = true;
            this.label08.Location = new System.Drawing.Point(3, 51);
            this.label08.Name = "label08";
            this.label08.Size = new System.Drawing.Size(78, 13);
            this.label08.TabIndex = 40;
            this.label08.Text = "CO Description";
            //
            // label01
            //
            this.label01.AutoSize = true;
            this.label01.Location = new System.Drawing.Point(3, 29);
            this.label01.Name = "label01";
            this.label01.Size = new System.Drawing.Size(78, 13);
            this.label01.TabIndex = 36;
            this.label01.Text = "SO Description";
            //
            // PowerState
            //
            this.PowerState.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.PowerState.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PowerState.Location = new System.Drawing.Point(329, 160);
            this.PowerState.Name = "PowerState";
            this.PowerState.ReadOnly = true;
            this.PowerState.Size = new System.Drawing.Size(90, 13);
            this.PowerState.TabIndex = 82;
            this.PowerState.TabStop = false;
            this.PowerState.Tag = "P";
            this.PowerState.TextChanged += new System.EventHandler(this.PowerState_TextChanged);
            //
            // PowerNotify
            //
            this.PowerNotify.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.PowerNotify.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PowerNotify.Location = new System.Drawing.Point(87, 160);
            this.PowerNotify.Name = "PowerNotify";
            this.PowerNotify.ReadOnly = true;
            this.PowerNotify.Size = new System.Drawing.Size(90, 13);
            this.PowerNotify.TabIndex = 81;
            this.PowerNotify.TabStop = false;
            this.PowerNotify.Tag = "P";
            this.PowerNotify.TextChanged += new System.EventHandler(this.PowerNotify_TextChanged);
            //
            // FreezeEvents
            //
            this.FreezeEvents.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.FreezeEvents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FreezeEvents.Location = new System.Drawing.Point(87, 138);
            this.FreezeEvents.Name = "FreezeEvents";
            this.FreezeEvents.ReadOnly = true;
            this.FreezeEvents.Size = new System.Drawing.Size(90, 13);
            this.FreezeEvents.TabIndex = 79;
            this.FreezeEvents.TabStop = false;
            this.FreezeEvents.Tag = "P";
            //
            // Claimed
            //
            this.Claimed.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Claimed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Claimed.Location = new System.Drawing.Point(87, 72);
            this.Claimed.Name = "Claimed";
            this.Claimed.ReadOnly = true;
            this.Claimed.Size = new System.Drawing.Size(90, 13);
            this.Claimed.TabIndex = 78;
            this.Claimed.TabStop = false;
            this.Claimed.Tag = "P";
            //
            // DeviceEnabled
            //
            this.DeviceEnabled.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceEnabled.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceEnabled.Location = new System.Drawing.Point(329, 72);
            this.DeviceEnabled.Name = "DeviceEnabled";
            this.DeviceEnabled.ReadOnly = true;
            this.DeviceEnabled.Size = new System.Drawing.Size(90, 13);
            this.DeviceEnabled.TabIndex = 77;
            this.DeviceEnabled.TabStop = false;
            this.DeviceEnabled.Tag = "P";
            //
            // State
            //
            this.State.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.State.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.State.Location = new System.Drawing.Point(87, 116);
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Size = new System.Drawing.Size(90, 13);
            this.State.TabIndex = 76;
            this.State.TabStop = false;
            this.State.Tag = "P";
            this.State.TextChanged += new System.EventHandler(this.State_TextChanged);
            //
            // DataEventEnabled
            //
            this.DataEventEnabled.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DataEventEnabled.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataEventEnabled.Location = new System.Drawing.Point(181, 138);
            this.DataEventEnabled.Name = "DataEventEnabled";
            this.DataEventEnabled.ReadOnly = true;
            this.DataEventEnabled.Size = new System.Drawing.Size(29, 13);
            this.DataEventEnabled.TabIndex = 136;
            this.DataEventEnabled.TabStop = false;
            this.DataEventEnabled.Tag = "P";
            this.DataEventEnabled.Visible = false;
            this.DataEventEnabled.TextChanged += new System.EventHandler(this.DataEventEnabled_TextChanged);
            //
            // AutoDisable
            //
            this.AutoDisable.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.AutoDisable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AutoDisable.Location = new System.Drawing.Point(181, 161);
            this.AutoDisable.Name = "AutoDisable";
            this.AutoDisable.ReadOnly = true;
            this.AutoDisable.Size = new System.Drawing.Size(29, 13);
            this.AutoDisable.TabIndex = 140;
            this.AutoDisable.TabStop = false;
            this.AutoDisable.Tag = "P";
            this.AutoDisable.Visible = false;
            this.AutoDisable.TextChanged += new System.EventHandler(this.AutoDisable_TextChanged);
            //
            // ResultCode
            //
            this.ResultCode.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ResultCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ResultCode.Location = new System.Drawing.Point(329, 94);
            this.ResultCode.Name = "ResultCode";
            this.ResultCode.ReadOnly = true;
            this.ResultCode.Size = new System.Drawing.Size(90, 13);
            this.ResultCode.TabIndex = 74;
            this.ResultCode.TabStop = false;
            this.ResultCode.Tag = "P";
            this.ResultCode.TextChanged += new System.EventHandler(this.ResultCode_TextChanged);
            //
            // OpenResult
            //
            this.OpenResult.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.OpenResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OpenResult.Location = new System.Drawing.Point(87, 94);
            this.OpenResult.Name = "OpenResult";
            this.OpenResult.ReadOnly = true;
            this.OpenResult.Size = new System.Drawing.Size(90, 13);
            this.OpenResult.TabIndex = 73;
            this.OpenResult.TabStop = false;
            this.OpenResult.Tag = "P";
            this.OpenResult.TextChanged += new System.EventHandler(this.OpenResult_TextChanged);
            //
            // ControlObjectVersion
            //
            this.ControlObjectVersion.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ControlObjectVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ControlObjectVersion.Location = new System.Drawing.Point(367, 50);
            this.ControlObjectVersion.Name = "ControlObjectVersion";
            this.ControlObjectVersion.ReadOnly = true;
            this.ControlObjectVersion.Size = new System.Drawing.Size(52, 13);
            this.ControlObjectVersion.TabIndex = 72;
            this.ControlObjectVersion.TabStop = false;
            this.ControlObjectVersion.Tag = "P";
            //
            // ControlObjectDescription
            //
            this.ControlObjectDescription.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ControlObjectDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ControlObjectDescription.Location = new System.Drawing.Point(87, 50);
            this.ControlObjectDescription.Name = "ControlObjectDescription";
            this.ControlObjectDescription.ReadOnly = true;
            this.ControlObjectDescription.Size = new System.Drawing.Size(229, 13);
            this.ControlObjectDescription.TabIndex = 71;
            this.ControlObjectDescription.TabStop = false;
            this.ControlObjectDescription.Tag = "P";
            this.ControlObjectDescription.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // ServiceObjectVersion
            //
            this.ServiceObjectVersion.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ServiceObjectVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ServiceObjectVersion.Location = new System.Drawing.Point(367, 28);
            this.ServiceObjectVersion.Name = "ServiceObjectVersion";
            this.ServiceObjectVersion.ReadOnly = true;
            this.ServiceObjectVersion.Size = new System.Drawing.Size(52, 13);
            this.ServiceObjectVersion.TabIndex = 70;
            this.ServiceObjectVersion.TabStop = false;
            this.ServiceObjectVersion.Tag = "P";
            //
            // DeviceDescription
            //
            this.DeviceDescription.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceDescription.Location = new System.Drawing.Point(182, 6);
            this.DeviceDescription.Name = "DeviceDescription";
            this.DeviceDescription.ReadOnly = true;
            this.DeviceDescription.Size = new System.Drawing.Size(237, 13);
            this.DeviceDescription.TabIndex = 69;
            this.DeviceDescription.TabStop = false;
            this.DeviceDescription.Tag = "P";
            this.DeviceDescription.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // ServiceObjectDescription
            //
            this.ServiceObjectDescription.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ServiceObjectDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ServiceObjectDescription.Location = new System.Drawing.Point(87, 28);
            this.ServiceObjectDescription.Name = "ServiceObjectDescription";
            this.ServiceObjectDescription.ReadOnly = true;
            this.ServiceObjectDescription.Size = new System.Drawing.Size(229, 13);
            this.ServiceObjectDescription.TabIndex = 68;
            this.ServiceObjectDescription.TabStop = false;
            this.ServiceObjectDescription.Tag = "P";
            this.ServiceObjectDescription.TextChanged += new System.EventHandler(this.Track1Data_TextChanged);
            //
            // DeviceName
            //
            this.DeviceName.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.DeviceName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DeviceName.Location = new System.Drawing.Point(87, 6);
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.ReadOnly = true;
            this.DeviceName.Size = new System.Drawing.Size(87, 13);
            this.DeviceName.TabIndex = 67;
            this.DeviceName.TabStop = false;
            this.DeviceName.Tag = "P";
            //
            // groupBox8
            //
            this.groupBox8.Location = new System.Drawing.Point(0, 182);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(425, 199);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "groupDeviceProp";
            //
            // MenuStripType
            //
            this.MenuStripType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuNewDevice,
                                                this.toolStripSeparator11,
                                                this.MenuExportDevice,
                                                this.toolStripSeparator9,
                                                this.MenuScan1});
            this.MenuStripType.Name = "contextMenuStrip1";
            this.MenuStripType.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuStripType.ShowImageMargin = false;
            this.MenuStripType.Size = new System.Drawing.Size(146, 82);
            //
            // MenuNewDevice
            //
            this.MenuNewDevice.Name = "MenuNewDevice";
            this.MenuNewDevice.Size = new System.Drawing.Size(145, 22);
            this.MenuNewDevice.Text = "Add New Device...";
            this.MenuNewDevice.Click += new System.EventHandler(this.MenuNewDevice_Click);
            //
            // toolStripSeparator11
            //
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(142, 6);
            //
            // MenuExportDevice
            //
            this.MenuExportDevice.Name = "MenuExportDevice";
            this.MenuExportDevice.Size = new System.Drawing.Size(145, 22);
            this.MenuExportDevice.Text = "Export Setting...";
            this.MenuExportDevice.Click += new System.EventHandler(this.MenuExportDevice_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(142, 6);
            //
            // MenuScan1
            //
            this.MenuScan1.Name = "MenuScan1";
            this.MenuScan1.Size = new System.Drawing.Size(145, 22);
            this.MenuScan1.Text = "Scan All Devices";
            this.MenuScan1.Click += new System.EventHandler(this.MenuScan_Click);
            //
            // MenuStripLDN
            //
            this.MenuStripLDN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuDelete3,
                                                this.toolStripSeparator15,
                                                this.MenuScan3});
            this.MenuStripLDN.Name = "contextMenuStrip1";
            this.MenuStripLDN.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuStripLDN.ShowImageMargin = false;
            this.MenuStripLDN.Size = new System.Drawing.Size(135, 54);
            //
            // MenuDelete3
            //
            this.MenuDelete3.Name = "MenuDelete3";
            this.MenuDelete3.Size = new System.Drawing.Size(134, 22);
            this.MenuDelete3.Text = "Delete LDN";
            this.MenuDelete3.Click += new System.EventHandler(this.MenuDelete_Click);
            //
            // toolStripSeparator15
            //
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(131, 6);
            //
            // MenuScan3
            //
            this.MenuScan3.Name = "MenuScan3";
            this.MenuScan3.Size = new System.Drawing.Size(134, 22);
            this.MenuScan3.Text = "Scan All Devices";
            this.MenuScan3.Click += new System.EventHandler(this.MenuScan_Click);
            //
            // MenuLog
            //
            this.MenuLog.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuLog_Hide,
                                                this.toolStripSeparator5,
                                                this.MenuLog_Save});
            this.MenuLog.Name = "contextMenuStrip1";
            this.MenuLog.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuLog.ShowImageMargin = false;
            this.MenuLog.Size = new System.Drawing.Size(118, 54);
            //
            // MenuLog_Hide
            //
            this.MenuLog_Hide.Name = "MenuLog_Hide";
            this.MenuLog_Hide.Size = new System.Drawing.Size(117, 22);
            this.MenuLog_Hide.Text = "Hide This";
            this.MenuLog_Hide.Click += new System.EventHandler(this.MenuLog_Hide_Click);
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(114, 6);
            //
            // MenuLog_Save
            //
            this.MenuLog_Save.Name = "MenuLog_Save";
            this.MenuLog_Save.Size = new System.Drawing.Size(117, 22);
            this.MenuLog_Save.Text = "Save to File...";
            this.MenuLog_Save.Click += new System.EventHandler(this.MenuSave_Log_Click);
            //
            // MenuProp
            //
            this.MenuProp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                                this.MenuProp_Hide,
                                                this.toolStripSeparator8,
                                                this.MenuProp_Save});
            this.MenuProp.Name = "contextMenuStrip1";
            this.MenuProp.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuProp.ShowImageMargin = false;
            this.MenuProp.Size = new System.Drawing.Size(118, 54);
            //
            // MenuProp_Hide
            //
            this.MenuProp_Hide.Name = "MenuProp_Hide";
            this.MenuProp_Hide.Size = new System.Drawing.Size(117, 22);
            this.MenuProp_Hide.Text = "Hide This";
            this.MenuProp_Hide.Click += new System.EventHandler(this.MenuProp_Hide_Click);
            //
            // toolStripSeparator8
            //
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(114, 6);
            //
            // MenuProp_Save
            //
            this.MenuProp_Save.Name = "MenuProp_Save";
            this.MenuProp_Save.Size = new System.Drawing.Size(117, 22);
            this.MenuProp_Save.Text = "Save to File...";
            this.MenuProp_Save.Click += new System.EventHandler(this.MenuProp_Save_Click);
            //
            // frmMain
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(872, 468);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(636, 500);
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.MenuStripDevice.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupOPOSDevice.ResumeLayout(false);
            this.groupProp.ResumeLayout(false);
            this.groupLog.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabCashDrawer.ResumeLayout(false);
            this.tabCashDrawer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpen)).EndInit();
            this.groupCDData.ResumeLayout(false);
            this.groupCDData.PerformLayout();
            this.tabLineDisplay.ResumeLayout(false);
            this.tabLineDisplay.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabMSR.ResumeLayout(false);
            this.tabMSR.PerformLayout();
            this.tabScanner.ResumeLayout(false);
            this.tabScanner.PerformLayout();
            this.panel_CommonProp.ResumeLayout(false);
            this.panel_CommonProp.PerformLayout();
            this.MenuStripType.ResumeLayout(false);
            this.MenuStripLDN.ResumeLayout(false);
            this.MenuLog.ResumeLayout(false);
            this.MenuProp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
