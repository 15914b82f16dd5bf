/*
 * Shared helpers for the tests: finding the build folder, making temp folders, writing and
 * removing device keys under ServiceOPOS, reading private fields and calling private methods by
 * reflection, and driving frmMain's handlers, message loop and modal boxes. Tests run one at a
 * time for the whole assembly because they share the same registry keys, console redirection and
 * Application.OpenForms.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace POSTools.Tests
{
    /// <summary>
    /// What the tests share: the build output, the registry, the forms' private parts and the
    /// modal boxes they answer.
    /// </summary>
    static class Support
    {
        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; the trailing backslash lets callers append a type name
        /// directly.
        /// </summary>
        public const string ServiceOPOS = @"SOFTWARE\OLEforRetail\ServiceOPOS\";

        public static readonly string Bin = FindBin();

        /// <summary>
        /// Walks up from the test assembly's folder to the first one holding bin/POSManager.exe and
        /// returns that bin folder. If none does, GetDirectoryName eventually returns null and
        /// Path.Combine throws.
        /// </summary>
        static string FindBin()
        {
            string dir = Path.GetDirectoryName(typeof(Support).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "bin", "POSManager.exe")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "bin");
        }

        /// <summary>
        /// Names the new folder with a GUID so no two tests share one.
        /// </summary>
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "postools-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a device key with its default value (the ProgID) and name/value pairs.
        /// </summary>
        public static void Device(string type, string name, string progID, params string[] values)
        {
            // CreateSubKey opens the key if it already exists, so writing a device twice updates
            // its values.
            RegistryKey key = Registry.LocalMachine.CreateSubKey(ServiceOPOS + type + @"\" + name);
            key.SetValue("", progID);
            // values alternate name and value, so "Port", "COM3" sets Port to COM3; an odd count
            // makes values[i + 1] throw for the last name.
            for (int i = 0; i < values.Length; i += 2)
            {
                key.SetValue(values[i], values[i + 1]);
            }
        }

        /// <summary>
        /// Deletes the type key with all its devices and logical names; the check first lets it run
        /// when the key is absent.
        /// </summary>
        public static void Forget(string type)
        {
            if (Registry.LocalMachine.OpenSubKey(ServiceOPOS + type) != null)
            {
                Registry.LocalMachine.DeleteSubKeyTree(ServiceOPOS + type);
            }
        }

        /// <summary>
        /// Returns a value under ServiceOPOS, or null when the key or the value is missing; ""
        /// names the default value.
        /// </summary>
        public static object Value(string path, string name)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(ServiceOPOS + path);
            return key == null ? null : key.GetValue(name);
        }

        /// <summary>
        /// Reads an instance field of any visibility and casts it; an unknown name gives a null
        /// FieldInfo and so a NullReferenceException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // A Type as owner means a static method on that type; any other owner is searched on
            // its own type and passed as the instance.
            Type type = owner as Type ?? owner.GetType();
            MethodInfo method = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try
            {
                return method.Invoke(owner is Type ? null : owner, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the test sees the handler's own exception.
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Starts a program of the build in a folder, with the test's environment (its registry).
        /// </summary>
        public static Process Start(string folder, string program, string arguments)
        {
            // A name ending in .exe is run through mono with its path as first argument; any other
            // program is started directly.
            bool managed = program.EndsWith(".exe");
            string path = Path.Combine(Bin, program);
            ProcessStartInfo info = new ProcessStartInfo(managed ? "mono" : path, (managed ? path + " " : "") + arguments);
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            // Standard output is redirected so the caller can read what the program prints.
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        /// <summary>
        /// Calls an event handler as a click does.
        /// </summary>
        public static void Click(object form, string handler)
        {
            // The form itself is the sender.
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Answers each modal form that opens while action runs (a MessageBox, a dialog) with
        /// answer, and returns the captions of those it answered.
        /// </summary>
        public static string Answer(Action action, DialogResult answer, Action<Form> fill = null)
        {
            // A 50 ms WinForms timer keeps firing while action runs, because ShowDialog and
            // MessageBox run their own message loop, which still dispatches timer ticks.
            string seen = "";
            bool busy = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // busy stops a tick dispatched while a tick is still running, for example by a
                // modal box that fill opens, from entering the loop again.
                if (busy) return;
                busy = true;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f.Modal && f.Visible)
                    {
                        // A form with a private msgbox_text field records that field; any other
                        // form records its title.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        seen += "[" + (text != null ? text.GetValue(f) : f.Text) + "]";
                        if (fill != null) fill(f);
                        // Setting DialogResult on a modal form ends its ShowDialog.
                        f.DialogResult = answer;
                    }
                }
                busy = false;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            // Captions are joined as [first][second]; an empty string means no modal form was
            // seen.
            return seen;
        }

        /// <summary>
        /// Lets the form handle what was posted to it until done() or the time (ms) passes.
        /// </summary>
        public static void Pump(Func<bool> done, int time = 5000)
        {
            // done is checked before each pass, so a condition already true returns at once; with
            // done always false, as Step passes, it pumps for the full time.
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < time)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// frmMain as Program starts it: created, shown and loaded.
        /// </summary>
        public static POSManager.frmMain MainForm()
        {
            POSManager.frmMain form = new POSManager.frmMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Follows the names from the tree's roots by node key and selects the last node; an empty
        /// path selects nothing, and a name that is not found leaves node null so the next line
        /// throws.
        /// </summary>
        public static TreeNode Select(POSManager.frmMain form, params string[] path)
        {
            TreeView tree = Field<TreeView>(form, "treeView1");
            TreeNodeCollection nodes = tree.Nodes;
            TreeNode node = null;
            foreach (string name in path)
            {
                node = nodes[name];
                nodes = node.Nodes;
            }
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// The log rows as "title = result".
        /// </summary>
        public static string[] Log(POSManager.frmMain form)
        {
            ListView log = Field<ListView>(form, "listView1");
            string[] rows = new string[log.Items.Count];
            for (int i = 0; i < rows.Length; i++)
            {
                // Column 1 holds the result, and the item's own text is the title.
                rows[i] = log.Items[i].Text + " = " + log.Items[i].SubItems[1].Text;
            }
            return rows;
        }

        public static string Box(object form, string name)
        {
            return Field<Control>(form, name).Text;
        }
    }
}
