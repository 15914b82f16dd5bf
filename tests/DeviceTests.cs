/*
 * Drives POSManager.frmMain's cash drawer, line display and MSR handlers and its toolbar by
 * calling the handlers directly, then checks the log rows, console text and control values each
 * produces. The constructor rebuilds the three device types under the ServiceOPOS key before the
 * form is created, and the tests then find those device nodes in its tree. It also redirects
 * Console.Out into a buffer that Shown reads back as the display's two rows. Each test selects a
 * device node with Support.Select before acting, because the handlers work on the selected device.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace POSTools.Tests
{
    /// <summary>
    /// POSManager's device jobs through frmMain, with the OPOS stand-in behind it.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// One card swipe as a single line: a track 1 between % and ?, then a track 2 between ; and
        /// ?. The MSR tests expect the track boxes to hold these without those marks unless
        /// Transmit Sentinels is checked.
        /// </summary>
        private const string Swipe = "%B4111111111111111^DOE/JOHN Q^2512101?;4111111111111111=2512101?";
        private readonly POSManager.frmMain form;
        /// <summary>
        /// Gathers everything written to Console.Out once the constructor redirects it; the line
        /// display tests read its last two lines.
        /// </summary>
        private readonly StringWriter output = new StringWriter();
        /// <summary>
        /// The Console.Out in place before the redirect, kept so Dispose can restore it; without
        /// that, later tests would write into this instance's buffer.
        /// </summary>
        private readonly TextWriter console = Console.Out;

        public DeviceTests()
        {
            // Deleting the three type keys first means no device written by an earlier test shows
            // up in the tree.
            Support.Forget("CashDrawer");
            Support.Forget("LineDisplay");
            Support.Forget("MSR");
            Support.Device("CashDrawer", "cd01", "XCASH.XCASH1", "Description", "XCASH Cash Drawer");
            // Adds a logical name Till for cd01 as a value on the type key;
            // Open_FindsALogicalNameAndRefusesAnUnknownName opens the drawer by it.
            Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "CashDrawer", true).SetValue("Till", "cd01");
            Support.Device("LineDisplay", "vfd01", "WinPOS.LineDisplay.SO.22");
            Support.Device("MSR", "msr01", "IDTechMMII.USBHID");
            form = Support.MainForm();
            // The redirect comes after the form is created and shown, so the buffer holds only
            // what is written from here on.
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            // Empties console input so no swipe line queued by an MSR test is left for a later
            // test.
            Console.SetIn(new StringReader(""));
            form.Dispose();
        }

        /// <summary>
        /// Runs one handler and returns only the log rows it added. The row count is taken before
        /// the click, the form is pumped for 100 ms so posted rows such as Status Event can land,
        /// and the earlier rows are skipped: 3 rows before and 5 after returns the last 2.
        /// </summary>
        private string[] Step(string handler)
        {
            int before = Support.Log(form).Length;
            Support.Click(form, handler);
            Support.Pump(() => false, 100);
            return Support.Log(form).Skip(before).ToArray();
        }

        [Fact]
        public void CashDrawer_OpensAndIsShutWithItsPictures()
        {
            // Quick Open leaves the device claimed and enabled, as the saved property file and log
            // in the export tests show, so Open Drawer succeeds here.
            Support.Select(form, "CashDrawer", "cd01");
            Support.Click(form, "StripButtonQuickOpen_Click");

            // Opening logs the method result and then a status event for the open state; the
            // pictures and the DrawerOpened box follow that event.
            Assert.Equal(new[] { "Open Drawer = Success [0]", "Status Event = [Open [1]]" }, Step("btn_CD_OpenDrawer_Click"));
            Assert.True(Support.Field<PictureBox>(form, "picOpen").Visible);
            Assert.False(Support.Field<PictureBox>(form, "picClose").Visible);
            Assert.Equal("True", Support.Box(form, "DrawerOpened"));

            // The close status arrives within the same step, and the pictures and DrawerOpened
            // flip back.
            Assert.Equal(new[] { "Wait Drawer Close = Success [0]", "Status Event = [Close [0]]" }, Step("btn_CD_WaitDrawerClose_Click"));
            Assert.True(Support.Field<PictureBox>(form, "picClose").Visible);
            Assert.Equal("False", Support.Box(form, "DrawerOpened"));
        }

        /// <summary>
        /// Returns the last two non-empty console lines, which the line display tests treat as its
        /// two rows. Carriage returns are removed first so \r\n and \n endings split alike; with
        /// fewer than two lines, Skip gets a negative count and returns them all.
        /// </summary>
        private string[] Shown()
        {
            string[] lines = output.ToString().Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            return lines.Skip(lines.Length - 2).ToArray();
        }

        [Fact]
        public void LineDisplay_ShowsScrollsAndClearsText()
        {
            Support.Select(form, "LineDisplay", "vfd01");
            Support.Click(form, "StripButtonQuickOpen_Click");
            Support.Field<TextBox>(form, "txtLDText").Text = "HELLO";
            Support.Click(form, "btn_LD_DisplayText_Click");
            Support.Field<TextBox>(form, "txtRow").Text = "1";
            Support.Field<TextBox>(form, "txtColumn").Text = "5";
            Support.Field<TextBox>(form, "txtLDText").Text = "WORLD";

            // Text at row 1, column 5 puts WORLD on the second row after five spaces, leaving the
            // cursor at column 10 (5 plus 5 characters); each row shows 20 characters between the
            // bars.
            Assert.Equal(new[] { "Display Text At (1,5) \"WORLD\" = Success [0]" }, Step("btn_LD_DisplayTextAt_Click"));
            Assert.Equal(new[] { "LineDisplay vfd01 |HELLO               |", "LineDisplay vfd01 |     WORLD          |" }, Shown());
            Assert.Equal(new[] { "1", "10" }, new[] { Support.Box(form, "CursorRow"), Support.Box(form, "CursorColumn") });

            // Scrolling left by 2 drops the first two characters of each row: HELLO becomes LLO,
            // and the five spaces before WORLD become three.
            Support.Field<TextBox>(form, "txtChar").Text = "2";
            Support.Click(form, "btn_LD_Left_Click");
            Assert.Equal(new[] { "LineDisplay vfd01 |LLO                 |", "LineDisplay vfd01 |   WORLD            |" }, Shown());
            Support.Field<TextBox>(form, "txtChar").Text = "1";
            // Down by 1 moves each row down one: the top row empties, LLO moves to the bottom row
            // and the WORLD row leaves the display.
            Support.Click(form, "btn_LD_Down_Click");
            Assert.Equal(new[] { "LineDisplay vfd01 |                    |", "LineDisplay vfd01 |LLO                 |" }, Shown());
            // Right and Up reuse the count 1 still in txtChar, shifting LLO one place right and
            // back to the top row.
            Support.Click(form, "btn_LD_Right_Click");
            Support.Click(form, "btn_LD_UP_Click");
            Assert.Equal(new[] { "LineDisplay vfd01 | LLO                |", "LineDisplay vfd01 |                    |" }, Shown());

            Assert.Equal(new[] { "Clear Text = Success [0]" }, Step("btn_LD_ClearText_Click"));
            Assert.Equal(new[] { "LineDisplay vfd01 |                    |", "LineDisplay vfd01 |                    |" }, Shown());
        }

        [Fact]
        public void LineDisplay_RefusesAPlaceOrAttributeOutsideTheDisplay()
        {
            Support.Select(form, "LineDisplay", "vfd01");
            Support.Click(form, "StripButtonQuickOpen_Click");
            // Row 2 is past the display's two rows, 0 and 1, so the call is refused as Illegal;
            // the text is whatever txtLDText holds in a new form.
            Support.Field<TextBox>(form, "txtRow").Text = "2";
            Assert.Equal(new[] { "Display Text At (2,0) \"1234567890\" = Illegal [106]" }, Step("btn_LD_DisplayTextAt_Click"));
            // With no attribute chosen, even a plain Display Text is refused as Illegal.
            Support.Field<ComboBox>(form, "cmbDisplayTextAttrib").SelectedIndex = -1;
            Assert.Equal(new[] { "Display Text \"1234567890\" = Illegal [106]" }, Step("btn_LD_DisplayText_Click"));
        }

        /// <summary>
        /// Queues the given lines as console input and then opens the MSR, so the reader has them
        /// as swipes once open; each swipe is one line.
        /// </summary>
        private void Swiped(string lines)
        {
            Console.SetIn(new StringReader(lines));
            Support.Select(form, "MSR", "msr01");
            Support.Click(form, "StripButtonQuickOpen_Click");
        }

        [Fact]
        public void MSR_ShowsTheCardOfASwipeAndLogsAKeyTag()
        {
            // A swipe, then a line the form logs as a DirectIO event rather than as card data.
            Swiped(Swipe + "\na@1234?\n");
            // Pump waits up to its default 5000 ms for the DirectIO row; the swipe is not shown
            // yet because data events are still off.
            Support.Pump(() => Support.Log(form).Contains("DirectIO Event = [a@1234?]"));
            Assert.Equal("", Support.Box(form, "Track1Data"));

            // Checking the box releases the waiting swipe, and Pump waits until its track 1 text
            // appears.
            Support.Field<CheckBox>(form, "MSRDataEventEnabled").Checked = true;
            Support.Pump(() => Support.Box(form, "Track1Data") != "");

            Assert.Contains("Data Event = [1824]", Support.Log(form));
            Assert.Equal("B4111111111111111^DOE/JOHN Q^2512101", Support.Box(form, "Track1Data"));
            Assert.Equal("4111111111111111=2512101", Support.Box(form, "Track2Data"));
            // These fields come from track 1: the surname before the slash, first name and middle
            // initial after it, and the first four digits after the second caret as the expiration
            // date.
            Assert.Equal(new[] { "4111111111111111", "JOHN", "Q", "DOE", "2512" },
                         new[] { "AccountNumber", "FirstName", "MiddleInitial", "Surname", "ExpirationDate" }.Select(b => Support.Box(form, b)));
            // The box clears itself after one data event, so every further swipe needs it checked
            // again, as the next test does.
            Assert.False(Support.Field<CheckBox>(form, "MSRDataEventEnabled").Checked);
            // The key tag line sets txtiStatus to Insert and txtiButton to the digits between @
            // and ?.
            Assert.Equal(new[] { "Insert", "1234" }, new[] { Support.Box(form, "txtiStatus"), Support.Box(form, "txtiButton") });

            Support.Click(form, "btn_MSR_ClearData_Click");
            Assert.Equal("", Support.Box(form, "Track1Data"));
        }

        [Fact]
        public void MSR_ReadsTheTracksAskedForWithOrWithoutSentinels()
        {
            // Three swipes are queued; one is shown here and the rest wait until Clear Input drops
            // them.
            Swiped(Swipe + "\n" + Swipe + "\n" + Swipe + "\n");
            Support.Field<CheckBox>(form, "Track1").Checked = false;
            Support.Field<CheckBox>(form, "chkTransmitSentinels").Checked = true;
            // The track checkboxes feed TracksToRead, which reads 6 once Track1 is unchecked.
            Assert.Equal("6", Support.Box(form, "TracksToRead"));

            Support.Field<CheckBox>(form, "MSRDataEventEnabled").Checked = true;
            Support.Pump(() => Support.Box(form, "Track2Data") != "");
            Assert.Equal("", Support.Box(form, "Track1Data"));
            // With sentinels sent, track 2 keeps its ; and ?, track 1 stays empty because it was
            // not read, and Surname is empty as it comes from track 1.
            Assert.Equal(";4111111111111111=2512101?", Support.Box(form, "Track2Data"));
            Assert.Equal(new[] { "4111111111111111", "", "2512" }, new[] { "AccountNumber", "Surname", "ExpirationDate" }.Select(b => Support.Box(form, b)));

            // Clear Input drops what waits; with Auto Disable a swipe disables the reader.
            Assert.Equal(new[] { "Clear Input = Success [0]" }, Step("btn_MSR_ClearInput_Click"));
            // After Clear Input, enabling data events again brings no Data Event, so the last log
            // row is still the enable.
            Support.Field<CheckBox>(form, "MSRDataEventEnabled").Checked = true;
            Support.Pump(() => false, 100);
            Assert.Equal("Data Event Enabled = [True]", Support.Log(form).Last());
            Support.Field<CheckBox>(form, "MSRAutoDisable").Checked = true;
            // A fresh swipe is queued and the reader reopened with it; with Auto Disable checked,
            // that swipe turns DeviceEnabled and DataEventEnabled off.
            Console.SetIn(new StringReader(Swipe + "\n"));
            Support.Click(form, "StripButtonClose_Click");
            Support.Click(form, "StripButtonQuickOpen_Click");
            Support.Pump(() => Support.Box(form, "DeviceEnabled") == "False");
            Assert.Equal(new[] { "False", "False" }, new[] { Support.Box(form, "DeviceEnabled"), Support.Box(form, "DataEventEnabled") });
        }

        [Fact]
        public void Toolbar_OpensClaimsEnablesFreezesReleasesAndCloses()
        {
            Support.Select(form, "CashDrawer", "cd01");
            // A plain Open leaves the drawer unclaimed, so Enable logs False with result code 103,
            // and Open Drawer is then refused as disabled.
            Assert.Equal(new[] { "Open \"cd01\" = Success [0]" }, Step("StripButtonOpen_Click"));
            Assert.Equal(new[] { "Device Enabled = [False]" }, Step("StripButtonEnable_Click"));
            Assert.Equal("103", Support.Box(form, "ResultCode"));
            Assert.Equal(new[] { "Open Drawer = Device Disabled [105]" }, Step("btn_CD_OpenDrawer_Click"));
            Assert.Equal(new[] { "Claim Device = Success [0]" }, Step("StripButtonClaim_Click"));
            // Claiming colours the Claimed box yellow while State keeps the system border colour.
            Assert.Equal(Color.Yellow, Support.Field<TextBox>(form, "Claimed").BackColor);
            Assert.Equal(SystemColors.ActiveBorder, Support.Field<TextBox>(form, "State").BackColor);
            Assert.Equal(new[] { "Device Enabled = [True]" }, Step("StripButtonEnable_Click"));
            Assert.Equal(new[] { "Freeze Events = [True]" }, Step("StripButtonFreeze_Click"));

            // A frozen event waits until Freeze Events is cleared.
            Assert.Equal(new[] { "Open Drawer = Success [0]" }, Step("btn_CD_OpenDrawer_Click"));
            Assert.Equal(new[] { "Freeze Events = [False]", "Status Event = [Open [1]]" }, Step("StripButtonFreeze_Click"));

            // Every level goes through the one shared handler with its own menu item as sender, as
            // a menu click would.
            foreach (string level in new[] { "Internal", "External", "InterActive" })
            {
                Support.Call(form, "MenuCheckHealth_Click", Support.Field<ToolStripMenuItem>(form, "MenuCheckHealth" + level), EventArgs.Empty);
                Assert.Equal("CheckHealth " + level + " = Success [0]", Support.Log(form).Last());
            }
            // The box keeps the text of the last level run, InterActive.
            Assert.Equal("Interactive HCheck: Successful", Support.Box(form, "CheckHealthText"));

            // Opening a device that is already open is refused, and OpenResult shows 301 for it.
            Assert.Equal(new[] { "Open \"cd01\" = Illegal [106]" }, Step("StripButtonOpen_Click"));
            Assert.Equal("301", Support.Box(form, "OpenResult"));
            Assert.Equal(new[] { "Release Device = Success [0]" }, Step("StripButtonRelease_Click"));
            Assert.Equal(new[] { "False", "False" }, new[] { Support.Box(form, "Claimed"), Support.Box(form, "DeviceEnabled") });
            Assert.Equal(new[] { "Close = Success [0]" }, Step("StripButtonClose_Click"));
            Assert.Equal(new[] { "Close = Device Closed [101]" }, Step("StripButtonClose_Click"));
        }

        [Fact]
        public void Open_FindsALogicalNameAndRefusesAnUnknownName()
        {
            // Selecting the Till node under cd01 opens by that logical name, which reaches cd01
            // and its description.
            Support.Select(form, "CashDrawer", "cd01", "Till");
            Assert.Equal(new[] { "Open \"Till\" = Success [0]" }, Step("StripButtonOpen_Click"));
            Assert.Equal("XCASH Cash Drawer", Support.Box(form, "ServiceObjectDescription"));

            Support.Select(form, "CashDrawer", "cd01");
            // Typing an unknown name after selecting cd01 shows that Open uses the Device_Name
            // text, not the selected node.
            Support.Field<ToolStripTextBox>(form, "Device_Name").Text = "cd09";
            Assert.Equal(new[] { "Open \"cd09\" = Device Not Exist [109]" }, Step("StripButtonOpen_Click"));
            Assert.Equal("302", Support.Box(form, "OpenResult"));
        }
    }
}
