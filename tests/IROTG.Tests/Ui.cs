using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IROTG;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IROTG.Tests
{
    /// <summary>
    /// Drives MainForm as Program starts it: settings, the form, its private parts, modal windows and the device stand-in.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Built once per test process, alongside the other shared helper state.
        /// </summary>
        static readonly Launcher.DataReceivedPump pump = new Launcher.DataReceivedPump();
        /// <summary>
        /// The stubs folder, which holds device.py, lies five levels above the test binaries'
        /// folder.
        /// </summary>
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));

        /// <summary>A clean window on fresh settings, data files in a folder of its own, after Load.</summary>
        public static MainForm Start(string language = "en", Action<Properties.Settings> set = null)
        {
            // Every setting is set back to its declared default, converted from its invariant
            // string form, so that no value carries over from an earlier test.
            Properties.Settings s = Properties.Settings.Default;
            foreach (SettingsProperty property in s.Properties)
                s[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            s.language = language;
            // Each window writes its data files to a new, uniquely named temp folder, so row
            // counts never include files from other runs.
            s.FilePath = Path.Combine(Path.GetTempPath(), "irotg-" + Guid.NewGuid().ToString("N"));
            s.SoundPath = "/sounds/alert.wav";
            set?.Invoke(s);
            // These static flags outlive a form, so they are cleared before the next window is
            // built.
            PublicConfig.isOpenDevice = PublicConfig.isRead = PublicConfig.isSetess = false;
            DeviceConfig.devVersion = "";
            MainForm form = new MainForm();
            form.Show();
            // The pump lets Load and any queued messages run before the test looks at the window.
            Pump(200);
            return form;
        }

        public static void Stop(MainForm form)
        {
            // The ports are released first, so a later test or the device script can reuse the
            // link.
            form.ClosePortResources();
            form.Dispose();
        }

        public static T Get<T>(object o, string name)
        {
            // Designer fields are private, so they are read by reflection from the instance's
            // actual type.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>The text of a cell of the readings table.</summary>
        public static string Cell(MainForm form, int row, int col)
        {
            return (string)Get<DataGridView>(form, "dataTable").Rows[row].Cells[col].Value;
        }

        public static void Call(object o, string name, params object[] args)
        {
            // Invokes private event handlers directly, such as the label clicks that have no
            // button to press.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
        }

        public static void Pump(int ms)
        {
            // Waits the given time while still handling window messages, since the condition never
            // becomes true.
            Until(() => false, ms);
        }

        /// <summary>
        /// Polls every 10 ms and calls DoEvents in between, so timers, serial events and UI updates
        /// keep running on the test thread. Returns false on timeout instead of throwing, which
        /// lets callers assert on the result.
        /// </summary>
        public static bool Until(Func<bool> done, int ms = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs an action that opens modal windows (dialogs, message boxes); each is handed to look, then closed.
        /// Returns the texts of every window and its controls.</summary>
        public static List<string> Modal(Action action, Action<Form> look = null, int ms = 300)
        {
            // The same list is published as Shown, so code inside the action can poll Shown.Count
            // to wait for a message box that appears later.
            List<string> texts = Shown = new List<string>();
            // Windows that were already open, such as the main window and the settings dialog, are
            // never captured or closed.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on the UI thread; a modal window runs its own message loop,
            // which still dispatches these ticks, so the tick can close the window and let the
            // blocked action return.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = ms };
            timer.Tick += delegate
            {
                // The list is copied with ToArray because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !before.Contains(f) && f.Visible).ToArray())
                {
                    texts.Add(f.Text);
                    // Some message-box forms keep their text in a private msgbox_text field rather
                    // than in a control, so it is read when present.
                    FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (message != null)
                        texts.Add((string)message.GetValue(f));
                    // Control texts are gathered depth-first, with each parent before its
                    // children.
                    texts.AddRange(All(f).Select(c => c.Text));
                    look?.Invoke(f);
                    f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer stops even if the action throws, so it cannot close windows that later
                // tests open.
                timer.Stop();
            }
            return texts;
        }

        /// <summary>The texts Modal has gathered so far.</summary>
        public static List<string> Shown;

        static IEnumerable<Control> All(Control c)
        {
            // Recurses through every nested container, so controls inside panels and tab pages are
            // included.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        /// <summary>The IROTG20A stand-in on a pseudo-terminal linked at /dev/ttyUSB*, reporting the given temperatures.</summary>
        public static Process Device(string temps, string link = "/dev/ttyUSB7")
        {
            // The script takes the temperatures to report and the link path to create.
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + Path.Combine(Stubs, "device.py") + "\" " + temps + " --link " + link)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process device = Process.Start(info);
            // Blocks until the script prints its first line, so the port exists before a test
            // tries to open it.
            device.StandardOutput.ReadLine();
            return device;
        }

        public static void Kill(Process p)
        {
            // CONT first resumes the process if it was stopped, so that the INT which follows is
            // acted on; both go through sh.
            if (!p.HasExited)
                Process.Start("sh", "-c \"kill -CONT " + p.Id + "; kill -INT " + p.Id + "\"").WaitForExit();
            // Waits at most 3 seconds for the process to end.
            p.WaitForExit(3000);
        }

        /// <summary>Selects the port and opens it through button1, and waits for the handshake to start reading.</summary>
        public static void Open(MainForm form, string link = "/dev/ttyUSB7")
        {
            ComboBox ports = Get<ComboBox>(form, "comboBox1");
            // The link is added by hand, so it can be selected whatever ports the list already
            // holds.
            ports.Items.Add(link);
            ports.SelectedItem = link;
            Click(form, "button1");
            // Reading has started once the readData timer is enabled; if this does not happen
            // within 10 seconds, the test fails with the given message.
            Assert.True(Until(() => Get<System.Windows.Forms.Timer>(form, "readData").Enabled), "handshake did not finish");
        }
    }
}
