/*
 * Runs FindVFD as a separate process against wd2027 display processes that each test starts in its
 * own folder, and reads the port it chose back from the registry. FindMSR and the ALBEVAN finders
 * run inside the test process. Their devices come from a text file that the PNPENTITY_FILE
 * variable names, which ManagementObjectSearcher.Get reads on each query. Environment variables,
 * the working directory and Console.Out belong to the whole process, so each test or Dispose puts
 * them back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace POSTools.Tests
{
    /// <summary>
    /// FindVFD and FindMSR, each through its program, and the ALBEVAN rules they rest on.
    /// </summary>
    public class ConsoleProgramTests : IDisposable
    {
        private readonly string folder = Support.TempDir();
        /// <summary>
        /// Every process started by Display is kept here so that Dispose can kill it and wait for
        /// its exit, and none outlives its test.
        /// </summary>
        private readonly List<Process> displays = new List<Process>();

        public void Dispose()
        {
            foreach (Process p in displays)
            {
                p.Kill();
                p.WaitForExit();
            }
            // Without this, a device list written by Devices would still answer WMI queries in
            // later tests, since Get reads the variable on each call.
            Environment.SetEnvironmentVariable("PNPENTITY_FILE", null);
        }

        /// <summary>
        /// Starts the WD2027 stand-in on a port of the test's folder.
        /// </summary>
        private void Display(string port, params string[] replies)
        {
            // Each reply is quoted so that one with a space, such as "FW 2.1", or an empty one
            // stays a single argument.
            Process p = Support.Start(folder, "wd2027", port + " " + string.Join(" ", Array.ConvertAll(replies, r => "\"" + r + "\"")));
            displays.Add(p);
            // Blocks until the display process prints its first line, so the program under test
            // starts only after the display is running.
            p.StandardOutput.ReadLine();
        }

        private int FindVFD(string name)
        {
            Process p = Support.Start(folder, "FindVFD.exe", name);
            p.WaitForExit();
            // The exit code carries the port number: COM5 gives 5, and no display gives 0.
            return p.ExitCode;
        }

        [Fact]
        public void FindVFD_WritesThePortOfTheDisplayAndExitsWithItsNumber()
        {
            Display("COM5");

            Assert.Equal(5, FindVFD("VFDJOB"));
            Assert.Equal("COM5", Support.Value(@"LineDisplay\VFDJOB", "Port"));
        }

        [Fact]
        public void FindVFD_WithNoDisplayWritesNothingAndExitsZero()
        {
            Assert.Equal(0, FindVFD("VFDNONE"));
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + @"LineDisplay\VFDNONE"));
        }

        [Fact]
        public void WD2027_DropsTheReplysLastByteAndTakesAOneByteReplyForNoDevice()
        {
            // ALBEVAN.Get.WD2027 runs in this process with the test's folder as working directory.
            // The old directory is restored in finally because every thread shares it.
            string here = Environment.CurrentDirectory;
            Display("COM6", "CP858", "FW 2.1");
            Display("COM5", "");
            try
            {
                Environment.CurrentDirectory = folder;
                List<ALBEVAN.PnPEntity> found = ALBEVAN.Get.WD2027();

                // The stand-in answers at both speeds on COM6; COM5's bare terminator is no device.
                Assert.Equal(new[] { "COM6 9600", "COM6 19200" }, found.ConvertAll(e => e.Port + " " + e.BaudRate));
                Assert.Equal("CP858", found[0].Description);
                Assert.Equal("FW 2.1", found[0].Firmware);
            }
            finally
            {
                Environment.CurrentDirectory = here;
            }
        }

        /// <summary>
        /// Instances are separated by a blank line ("\n\n"), so the text in
        /// FindMSR_WritesTheSettingsOfEveryReaderFoundAsMSR01 gives two instances with two
        /// properties each.
        /// </summary>
        private string Devices(string text)
        {
            string file = Path.Combine(folder, "pnp.txt");
            File.WriteAllText(file, text);
            Environment.SetEnvironmentVariable("PNPENTITY_FILE", file);
            return file;
        }

        private string FindMSR()
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // Main's printed output is captured here. The finally block puts the console back even
            // if Main throws, so later output isn't swallowed.
            Console.SetOut(output);
            try
            {
                // Main is found by reflection in the assembly that holds Create.MSR and is given
                // an empty argument array.
                Support.Call(typeof(Create.MSR).Assembly.GetType("FindMSR.Program"), "Main", new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void FindMSR_WritesTheSettingsOfEveryReaderFoundAsMSR01()
        {
            Support.Forget("MSR");
            Devices("Name=USB Input Device\nDeviceID=USB\\VID_0ACD&PID_2010\\6&1A2B&0&1\n\n" +
                    "Name=USB Serial Device (COM3)\nDeviceID=USB\\VID_1667&PID_0035\\5&2B&0&2\n");

            // Main prints one line per reader, its Name. Carriage returns are stripped so the
            // check holds for either line ending.
            Assert.Equal("USB Input Device\nUSB Serial Device (COM3)\n", FindMSR().Replace("\r", ""));
            // The IDT reader's connector stays; the HK50COM written last gives its port and speed.
            Assert.Equal("USBHID/0acd/2010", Support.Value(@"MSR\MSR01\CONNECTOR", "CONNECTOR"));
            // An empty name reads the key's default value.
            Assert.Equal("GIGATMS.OPOSMSR.Service", Support.Value(@"MSR\MSR01", ""));
            Assert.Equal("COM3", Support.Value(@"MSR\MSR01", "Port"));
            Assert.Equal("9600", Support.Value(@"MSR\MSR01", "Baudrate"));
        }

        [Fact]
        public void FindMSR_WithNoReaderPrintsAndWritesNothing()
        {
            Support.Forget("MSR");
            Devices("Name=USB Root Hub\nDeviceID=USB\\ROOT_HUB30\\4&1\n");

            Assert.Equal("", FindMSR());
            Assert.Null(Registry.LocalMachine.OpenSubKey(Support.ServiceOPOS + "MSR"));
        }

        [Fact]
        public void MSR_MatchesEachReaderOfTheTableByItsIds()
        {
            // Seven instances but six names are expected, so one of these IDs is not a reader in
            // the table.
            Devices("DeviceID=USB\\VID_0ACD&PID_2030\\1\n\nDeviceID=USB\\VID_0ACD&PID_2010\\1\n\n" +
                    "DeviceID=HID\\VID_1667&PID_001A\\1\n\nDeviceID=USB\\VID_1667&PID_0019\\1\n\n" +
                    "DeviceID=usb\\vid_1667&pid_0039\\1\n\nDeviceID=USB\\VID_0483&PID_572B\\1\n\n" +
                    "DeviceID=USB\\VID_0483&PID_5740\\1\n");

            Assert.Equal(new[] { "IDTKB", "IDTHID", "HK20HID", "HK20KB", "HK50KB", "MSR600U" },
                         ALBEVAN.Get.MSR().ConvertAll(e => e.ShortName));
        }

        [Fact]
        public void MSR_TakesAComReadersPortFromItsName()
        {
            // CompatibleID appears twice. ManagementObject.Add turns the repeats into one string
            // array in file order, which the last assertion checks.
            Devices("Name=USB Serial Device (COM12)\nDeviceID=USB\\VID_1667&PID_0035\\5\nService=usbser\n" +
                    "CompatibleID=USB\\Class_02\nCompatibleID=USB\\Class_02&SubClass_02\n");

            ALBEVAN.PnPEntity e = Assert.Single(ALBEVAN.Get.MSR());
            Assert.Equal("HK50COM", e.ShortName);
            Assert.Equal("COM12", e.Port);
            Assert.Equal("9600", e.BaudRate);
            // PID joins the port taken from "(COM12)" in Name and the speed with a colon.
            Assert.Equal("COM12:9600", e.PID);
            Assert.Equal(new[] { "USB\\Class_02", "USB\\Class_02&SubClass_02" }, e.CompatibleID);
        }
    }
}
