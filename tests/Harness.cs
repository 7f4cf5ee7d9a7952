/*
 * Provides the two helpers every test uses. StandIn runs the device start script as a child
 * process over its own state file, and Ui builds Form1 and drives it on one shared UI thread. A
 * test creates a StandIn, optionally calls Set to rewrite entries, and then calls Ui.Run. Inside
 * Run it works the form through Click, Menu or ClickAndWait and reads it back with Text or Get.
 * Parallel test runs are switched off for the assembly because all tests share that one UI thread
 * and process-wide state such as the current directory and environment variables.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CustomerSW.Tests
{
    /// <summary>
    /// The stand-in device, brought up by the start script (--no-app) with a fresh state file.
    /// </summary>
    internal sealed class StandIn : IDisposable
    {
        /// <summary>
        /// Found once by walking up from the output folder until CustomerSW.slnx appears; the start
        /// script and the stubs are resolved against this folder.
        /// </summary>
        public static readonly string Repo = FindRepo();
        /// <summary>
        /// GetTempFileName creates the file; the constructor then deletes it, so the script starts
        /// from a fresh state at that path.
        /// </summary>
        public readonly string StateFile = Path.GetTempFileName();
        private readonly string model;
        private Process script;

        public StandIn(string model = "apx379v2")
        {
            this.model = model;
            File.Delete(StateFile);
            Start();
        }

        private static string FindRepo()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "CustomerSW.slnx")))
            {
                // TrimEnd drops a trailing slash; without it, GetDirectoryName would return the
                // same folder instead of its parent.
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        public void Start()
        {
            // With --no-app the script does not launch the program itself. Standard input is
            // redirected so that Stop can end the session by closing it.
            var info = new ProcessStartInfo("bash", $"stubs/device/start --no-app --model {model} --state {StateFile}")
            {
                WorkingDirectory = Repo,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            script = Process.Start(info);
            // Blocks until the script writes its first line. A script that exits early yields
            // null, which is replaced by a text that makes the assertion fail with a readable
            // message.
            string line = script.StandardOutput.ReadLine();
            Assert.StartsWith("ready", line ?? "(the start script ended)");
        }

        public void Stop()
        {
            script.StandardInput.Close();
            // Waits up to 15 seconds for the script to exit after its input is closed.
            script.WaitForExit(15000);
        }

        public string Get(string name)
        {
            byte[] value = GetBytes(name);
            return value == null ? null : Encoding.ASCII.GetString(value);
        }

        public byte[] GetBytes(string name)
        {
            // Entries are lines of NAME=hex. The first line with the name is used, and a missing
            // entry gives null.
            string line = File.ReadAllLines(StateFile).FirstOrDefault(l => l.StartsWith(name + "="));
            return line == null ? null : Bytes(line.Substring(name.Length + 1));
        }

        /// <summary>
        /// Changes text entries of the state file while the stand-in is down.
        /// </summary>
        public void Set(params (string name, string text)[] entries)
        {
            Stop();
            // Existing lines for the names being set are dropped before the new ones are appended,
            // so each name appears only once.
            List<string> lines = File.ReadAllLines(StateFile).Where(l => !entries.Any(e => l.StartsWith(e.name + "="))).ToList();
            // Text is stored as uppercase hex of its ASCII bytes; for example "12" becomes 3132.
            lines.AddRange(entries.Select(e => e.name + "=" + BitConverter.ToString(Encoding.ASCII.GetBytes(e.text)).Replace("-", "")));
            File.WriteAllLines(StateFile, lines);
            Start();
        }

        private static byte[] Bytes(string hex)
        {
            // Reads two hex digits per byte; an odd trailing digit is ignored because Length / 2
            // rounds down.
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        public void Dispose()
        {
            Stop();
            File.Delete(StateFile);
        }
    }

    /// <summary>
    /// Runs a test against Form1 as Program.Main makes it, on a UI thread of its own, in the
    /// program's output folder.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Reflection flags for Form1's private members and the message box's private text field.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Created on first use of Ui, which also starts the thread that consumes this queue.
        /// </summary>
        private static readonly BlockingCollection<Action> work = StartUiThread();

        /// <summary>
        /// Mono's forms stay with the thread that made the first of them, so every test runs
        /// on one UI thread that lives as long as the test run.
        /// </summary>
        private static BlockingCollection<Action> StartUiThread()
        {
            var queue = new BlockingCollection<Action>();
            // Runs queued actions one at a time in order. As a background thread, it does not keep
            // the test run alive once the tests finish.
            var thread = new Thread(() =>
            {
                foreach (Action action in queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            // The apartment state must be set before Start; Windows Forms expects a
            // single-threaded apartment on its UI thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return queue;
        }

        public static void Run(Action<Form1> test)
        {
            Exception failure = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                // The current directory is set to the output folder, so relative paths such as
                // Firmware\ resolve the same way for every test.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                var form = new Form1();
                try
                {
                    form.Show();
                    // Pumping for 200 ms lets the form finish loading and painting before the test
                    // touches it.
                    Pump(200);
                    test(form);
                }
                catch (Exception e)
                {
                    // The exception is carried back to the calling thread and rethrown there with
                    // its original stack trace, so xUnit reports the real failing assertion.
                    failure = e;
                }
                finally
                {
                    // The form is disposed even when the test fails, so the next test starts on
                    // the same thread with no leftover form.
                    form.Dispose();
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. Single throws if the name is missing or shared, so a
            // renamed control fails loudly.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static object Call(Form1 form, string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Clicks the button and returns the texts of the message boxes it showed, closing each.
        /// </summary>
        public static List<string> Click(Form form, string name)
        {
            return Messages(() => Get<Button>(form, name).PerformClick());
        }

        public static List<string> Menu(Form form, string top, string item)
        {
            var menu = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == top);
            return Messages(() => menu.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick());
        }

        public static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            // A forms timer ticks on this UI thread even while a modal message box runs its own
            // loop. Boxes are therefore collected and closed before PerformClick returns.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // Reads the text from the message box's private msgbox_text field.
                    texts.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                // Extra pumping catches boxes raised just after the action returns.
                Pump(300);
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Finds the device as a user does and opens the Customize Device page.
        /// </summary>
        public static void FindAndCustomize(Form1 form)
        {
            Assert.Empty(Click(form, "findDeviceBtn"));
            Click(form, "customizeMenuBtn");
        }

        /// <summary>
        /// Clicks a button that starts the background worker and pumps until the job, and what
        /// the program does when it completes, are over.
        /// </summary>
        public static List<string> ClickAndWait(Form1 form, string name)
        {
            var worker = (System.ComponentModel.BackgroundWorker)typeof(Form1).GetField("backgroundWorker1", Private).GetValue(form);
            bool completed = false;
            // Subscribed before the click, so a completion that happens quickly is not missed.
            System.ComponentModel.RunWorkerCompletedEventHandler done = (s, e) => completed = true;
            worker.RunWorkerCompleted += done;
            try
            {
                return Messages(() =>
                {
                    Get<Button>(form, name).PerformClick();
                    // Pumps for up to 60 seconds and stops early once the completion event has
                    // been raised.
                    Pump(60000, () => completed);
                });
            }
            finally
            {
                // Unsubscribing keeps this handler from staying attached to a worker that lives as
                // long as the form.
                worker.RunWorkerCompleted -= done;
            }
        }

        public static void Pump(int milliseconds, Func<bool> until = null)
        {
            var watch = Stopwatch.StartNew();
            // Stops at the time limit or as soon as until returns true; with no until, it pumps
            // for the full time.
            while (watch.ElapsedMilliseconds < milliseconds && !(until?.Invoke() ?? false))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
