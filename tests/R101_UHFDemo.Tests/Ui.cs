using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace R101_UHFDemo.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, reaches the forms' private controls, clicks them
    /// and answers the message boxes they open.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private static int nextPort = 41000;
        private static List<string> collecting;
        private static DialogResult answer;
        private static bool hung;

        static Ui()
        {
            // A control touched off its own thread throws instead of corrupting the display's memory.
            Control.CheckForIllegalCrossThreadCalls = true;
            Thread thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the UI thread and rethrows what it throws. Message boxes are answered all
        /// along: those opened outside Messages fail the test instead of blocking it, and a test that
        /// still blocks fails after two minutes, as do the tests queued behind it.
        /// </summary>
        public static void Run(Action body)
        {
            if (hung) throw new InvalidOperationException("The UI thread is still blocked by an earlier test");
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                List<string> unexpected = new List<string>();
                System.Windows.Forms.Timer boxes = new System.Windows.Forms.Timer { Interval = 50 };
                boxes.Tick += (s, e) => Answer(unexpected);
                boxes.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    boxes.Stop();
                    boxes.Dispose();
                    if (error == null && unexpected.Count > 0) error = new Exception("Unexpected message boxes: " + string.Join(" | ", unexpected));
                    done.Set();
                }
            });
            if (!done.WaitOne(TimeSpan.FromMinutes(2)))
            {
                hung = true;
                throw new TimeoutException("The test did not finish within two minutes");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Closes each open message box with the answer Messages asked for, noting its text.</summary>
        private static void Answer(List<string> unexpected)
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                if (box.Tag as string == "answered") continue;
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                box.Tag = "answered";
                (collecting ?? unexpected).Add(text == null ? box.Text : (string)text.GetValue(box));
                box.DialogResult = collecting == null ? DialogResult.OK : answer;
            }
        }

        /// <summary>A port of this machine no earlier test used, so its simulated reader is new.</summary>
        public static int NewPort()
        {
            return Interlocked.Increment(ref nextPort);
        }

        /// <summary>Writes a tags file of the test's own and points the stand-in at it.</summary>
        public static void UseTags(params string[] lines)
        {
            string path = Path.Combine(Path.GetTempPath(), "tags_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllLines(path, lines);
            Environment.SetEnvironmentVariable("UHF_TAGS_FILE", path);
        }

        public static T Get<T>(object form, string name)
        {
            FieldInfo field = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(form);
        }

        /// <summary>Clicks an enabled button as a user would, wherever its page is.</summary>
        public static void Click(object form, string name)
        {
            Button button = Get<Button>(form, name);
            if (!button.Enabled) throw new InvalidOperationException(name + " is disabled");
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        public static string Text(object form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        /// <summary>Types each value into the named field: Set(form, "txtPower", "20", ...).</summary>
        public static void Set(object form, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2) Get<Control>(form, nameValues[i]).Text = nameValues[i + 1];
        }

        public static void Check(object form, string radio)
        {
            Get<RadioButton>(form, radio).Checked = true;
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static bool WaitFor(Func<bool> condition, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs act and answers each message box it opens with answer, returning their texts;
        /// waits up to ms after act for boxes that background threads open.
        /// </summary>
        public static List<string> Messages(Action act, int ms = 0, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            collecting = texts;
            Ui.answer = answer;
            try
            {
                act();
                Pump(ms);
            }
            finally
            {
                collecting = null;
            }
            return texts;
        }

        /// <summary>Writes config.ini beside the program: the saved reader IPs and Chinese captions.</summary>
        public static void Config(string readerIPs = "127.0.0.1")
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"),
                "[System]\nReaderIP=" + readerIPs + "\nCurrentUICulture=zh-CN\n");
        }

        /// <summary>Creates and shows the main window as Program.Main does.</summary>
        public static MainForm ShowMain()
        {
            MainForm form = new MainForm();
            form.Show();
            Pump(200);
            return form;
        }
    }
}
