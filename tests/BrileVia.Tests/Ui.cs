using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using BrileVia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrileVia.Tests
{
    /// <summary>
    /// Runs a test as Program.Main runs the program: on a thread of its own that pumps messages,
    /// with the main window shown. The modal windows that the program opens are answered by the
    /// actions the test registers; every message box is closed and its text kept.
    /// </summary>
    internal sealed class Ui
    {
        private readonly List<Tuple<string, Action<Form>>> answers = new List<Tuple<string, Action<Form>>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "BrileViaTests", Guid.NewGuid().ToString("N"));
        public FrmMain Main;

        // One window thread for all tests, as the program has one: under Mono a background
        // worker's completion goes to the first thread that made a window.
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Thread windowThread = StartWindowThread();

        private static Thread StartWindowThread()
        {
            var thread = new Thread(() => { foreach (var job in work.GetConsumingEnumerable()) job(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        public static void Run(Action<Ui> body)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            work.Add(() => {
                var ui = new Ui();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Answer();
                try {
                    Directory.CreateDirectory(ui.Folder);
                    // Mono's file dialog falls back to the desktop folder when the last one it
                    // showed is gone, and refuses to open files while that is missing too.
                    Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    // Every setting back to its default, as on a new machine.
                    foreach (SettingsProperty setting in Properties.Settings.Default.Properties)
                        Properties.Settings.Default[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
                    timer.Start();
                    body(ui);
                }
                catch (Exception ex) {
                    failure = ex;
                }
                finally {
                    Control.CheckForIllegalCrossThreadCalls = false;
                    timer.Dispose();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        form.Close();
                    Directory.Delete(ui.Folder, true);
                    // Images the program leaves to the finalizer are freed now, while GDI+ is
                    // still up: under Mono, freeing them at process exit can crash the test host.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("The test's window thread did not end.");
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Opens the main window as Program.Main does.
        /// </summary>
        public void Start()
        {
            Main = new FrmMain();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// The next window shown with this title gets the action, once.
        /// </summary>
        public void When(string title, Action<Form> action)
        {
            answers.Add(Tuple.Create(title, action));
        }

        private void Answer()
        {
            // A file dialog shows the same form each time it is opened.
            seen.RemoveWhere(form => !form.Visible);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                if (!form.Visible || !seen.Add(form))
                    continue;
                var text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                    .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text.DeclaringType.IsInstanceOfType(form)) {
                    Messages.Add((string)text.GetValue(form));
                    form.BeginInvoke(new Action(form.Close));
                    continue;
                }
                var answer = answers.FirstOrDefault(a => a.Item1 == form.Text);
                if (answer == null) {
                    seen.Remove(form);
                    continue;
                }
                answers.Remove(answer);
                // Posted, not run in the tick, so that the timer still answers the message boxes
                // that the action brings up.
                form.BeginInvoke(answer.Item2, form);
            }
        }

        public void PumpUntil(Func<bool> done, string what)
        {
            var clock = Stopwatch.StartNew();
            while (!done()) {
                if (clock.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException("Waited in vain for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Main, field);
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
        }

        /// <summary>
        /// A click on a row's Include? cell.
        /// </summary>
        public void ClickInclude(int row)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(0, row) });
        }

        /// <summary>
        /// Types the names into a file dialog and presses its Open or Save button.
        /// </summary>
        public static void Choose(Form dialog, string names)
        {
            // Mono's dialog makes thumbnails of the folder's images through this thread, and
            // pressing Open while it does deadlocks: they are stopped, and the one under way is let
            // through while a user looks.
            var controls = All(dialog).ToList();
            var view = controls.First(c => c.GetType().Name == "MWFFileView");
            object thumbnails = view.GetType().GetField("thumbCreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            thumbnails?.GetType().GetField("stopped", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(thumbnails, true);
            var look = Stopwatch.StartNew();
            while (look.ElapsedMilliseconds < 500) {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = names;
            controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls) {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>
        /// Step 1 as the user does it: Browse and pick the files; the check runs on.
        /// </summary>
        public void StartBrowse(params string[] files)
        {
            When("Select Images", dialog => Choose(dialog, string.Join(" ", files.Select(f => "\"" + f + "\""))));
            Click("btnBrowseImageFiles");
        }

        /// <summary>
        /// Step 1, waiting for the check to end.
        /// </summary>
        public void Browse(params string[] files)
        {
            StartBrowse(files);
            PumpUntil(() => !Get<Panel>("panelProgress").Visible, "the file check to end");
            Application.DoEvents();
        }

        public string Jpg(string name, int width, int height)
        {
            string path = Path.Combine(Folder, name);
            using (var bitmap = new Bitmap(width, height))
            using (var g = Graphics.FromImage(bitmap)) {
                g.Clear(Color.SteelBlue);
                bitmap.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// The image and count copies of it, 1.JPG and on, in the test's folder.
        /// </summary>
        public string[] Copies(string image, int count)
        {
            var files = Enumerable.Range(1, count).Select(i => Path.Combine(Folder, i + ".JPG")).ToList();
            files.ForEach(f => File.Copy(image, f));
            return files.Concat(new[] { image }).ToArray();
        }

        public string Broken(string name)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, "not an image");
            return path;
        }

        public DataGridView Grid => Get<DataGridView>("dgvImageFiles");
    }
}
