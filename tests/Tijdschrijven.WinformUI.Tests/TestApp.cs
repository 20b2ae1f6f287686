/*
 * Drives the real FormMain inside the test process: a single static STA thread runs queued work,
 * and Run posts one program run to it, points the settings and the config folder at the test's
 * values, and waits up to two minutes for it to end. A WinForms timer ticking every 50 ms calls
 * AnswerDialogs, which records message-box texts and answers other modal forms with queued
 * callbacks in order. Errors from the UI thread, the body and the answers are collected, and Run
 * rethrows them as one AggregateException. The remaining helpers reach FormMain's non-public
 * fields and methods by reflection so a body can click, select, read and pump messages.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Tijdschrijven.WinformUI.Tests
{
    /// <summary>
    /// Runs FormMain the way Program does (Application.Run) on a UI thread of its own, with its own
    /// ApplicationData folder and service URL, and answers every dialog and message box it opens.
    /// </summary>
    public sealed class TestApp
    {
        /// <summary>
        /// Used to reach FormMain's non-public instance members, such as its designer controls.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Answers for modal forms other than message boxes, taken first in, first out, one for
        /// each newly seen form.
        /// </summary>
        private readonly Queue<Action<Form>> _answers = new Queue<Action<Form>>();
        /// <summary>
        /// The timer keeps ticking while a dialog stays open, and Add returns false on later ticks,
        /// so each form is handled only once.
        /// </summary>
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// Only the UI thread adds to this list, and Run reads it only after done is set, so it
        /// needs no lock.
        /// </summary>
        private readonly List<Exception> _errors = new List<Exception>();

        // Mono's WinForms hands asynchronous completions to the first UI thread, so every program runs on this one.
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        public FormMain Form { get; private set; }

        /// <summary>The texts of the message boxes shown, in order.</summary>
        public List<string> Messages { get; } = new List<string>();

        public string Dir { get; }

        private TestApp(string dir)
        {
            Dir = dir;
        }

        /// <summary>A new ApplicationData folder with the schemas installed, as the start command does.</summary>
        public static string NewDir()
        {
            // Each call makes a fresh folder named by a new GUID under the temp directory, so runs
            // never see each other's files.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "tijdschrijven-tests", Guid.NewGuid().ToString("N"));
            string xsd = System.IO.Path.Combine(dir, "TijdschrijvenDesktop", "xsd");
            Directory.CreateDirectory(xsd);
            foreach (string file in Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xsd")))
                File.Copy(file, System.IO.Path.Combine(xsd, System.IO.Path.GetFileName(file)));
            return dir;
        }

        /// <summary>Starts the program against the service at url, runs body once its window went to the tray, then ends it.</summary>
        public static TestApp Run(string url, string dir, Action<TestApp> body, params Action<Form>[] answers)
        {
            var app = new TestApp(dir);
            // Answers passed here are queued before the program starts, so they serve the first
            // dialogs it opens.
            foreach (var answer in answers) app._answers.Enqueue(answer);

            var done = new ManualResetEventSlim();
            // The whole run happens on the shared UI thread while the calling test thread blocks
            // on done.
            Work.Add(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => app._errors.Add(e.Exception);
                Application.ThreadException += onError;
                // The program's ApplicationData folder then resolves under dir, as NewDir prepared
                // it, and the service URL setting, fetched by type name through reflection, is
                // overwritten in memory for this run.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
                ((SettingsBase)typeof(FormMain).Assembly.GetType("Tijdschrijven.WinformUI.Properties.Settings")
                    .GetProperty("Default").GetValue(null))["WinformUI_Service_Service"] = url;

                // The timer is created on this thread before Application.Run, so its ticks are
                // also handled inside the message loops of modal dialogs.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => app.AnswerDialogs();
                timer.Start();
                try
                {
                    app.Form = new FormMain();
                    // BeginInvoke posts body behind the Shown event, so it runs from the message
                    // loop after the form has finished showing.
                    app.Form.Shown += (s, e) => app.Form.BeginInvoke(new Action(() =>
                    {
                        try { body(app); }
                        catch (Exception ex) { app._errors.Add(ex); }
                        // Disposing the form and calling ExitThread end Application.Run, so the
                        // work item goes on to clean up and sets done.
                        if (!app.Form.IsDisposed) app.Form.Dispose();
                        Application.ExitThread();
                    }));
                    Application.Run(app.Form);
                }
                catch (Exception ex) { app._errors.Add(ex); }
                timer.Dispose();
                // The handler is removed so errors from a later run are not collected into this
                // app.
                Application.ThreadException -= onError;
                done.Set();
            });
            // After a timeout the shared thread may still be busy with this run, and later runs
            // queue behind it.
            if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("the program did not end");
            if (app._errors.Count > 0) throw new AggregateException(app._errors);
            return app;
        }

        static TestApp()
        {
            // One thread serves the whole test process; STA is required by WinForms, and being a
            // background thread it does not keep the process alive.
            var thread = new Thread(() =>
            {
                // Async continuations in the program then post back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Blocks until work arrives and runs the items one at a time, in the order they
                // were added.
                foreach (var work in Work.GetConsumingEnumerable()) work();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static Action<Form> Login(string username, string password)
        {
            // If the dialog is not a FormLogin, the cast throws, and AnswerDialogs records the
            // error and cancels that dialog.
            return f =>
            {
                ((FormLogin)f).Username = username;
                ((FormLogin)f).Password = password;
                Click(f, "btnOk");
            };
        }

        /// <summary>Answers the next dialog that the program opens.</summary>
        public void Answer(Action<Form> answer)
        {
            // Queued behind any answers not used yet.
            _answers.Enqueue(answer);
        }

        public string Path(string file)
        {
            return System.IO.Path.Combine(Dir, "TijdschrijvenDesktop", file);
        }

        /// <summary>Reads one of the program's XML files through its schema.</summary>
        public DataSet Read(string xml, string xsd)
        {
            var set = new DataSet();
            // The schema is read first so columns get their declared types; without it ReadXml
            // would infer every column as a string.
            set.ReadXmlSchema(Path("xsd/" + xsd));
            set.ReadXml(Path(xml));
            return set;
        }

        public T Field<T>(string name)
        {
            // If no such field exists, GetField returns null and GetValue throws
            // NullReferenceException.
            return (T)typeof(FormMain).GetField(name, Private).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Exceptions thrown inside the method arrive wrapped in a TargetInvocationException.
            return typeof(FormMain).GetMethod(method, Private).Invoke(Form, args);
        }

        /// <summary>Clicks a button or menu item of FormMain.</summary>
        public void Click(string name)
        {
            // Anything that is not a ToolStripItem is cast to Button, so any other control throws
            // InvalidCastException.
            object control = Field<object>(name);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        public static void Click(Form form, string button)
        {
            ((Button)Find(form, button)).PerformClick();
        }

        public static Control Find(Form form, string name)
        {
            // Searches nested controls too, and Single throws when there is no match or more than
            // one.
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>Opens the window from the tray menu, as the user does.</summary>
        public void Open()
        {
            Click("toolStripMenuItemOpen");
        }

        public void Select(string combo, int id)
        {
            Field<ComboBox>(combo).SelectedValue = id;
        }

        public List<string> Items(string combo)
        {
            var box = Field<ComboBox>(combo);
            // GetItemText gives each item's displayed text as the combo formats it.
            return box.Items.Cast<object>().Select(box.GetItemText).ToList();
        }

        /// <summary>Minutes of "Vandaag: h:mm uur".</summary>
        public int Vandaag()
        {
            // For "Vandaag: 1:05 uur", the second word is 1:05, giving 1 * 60 + 5 = 65 minutes.
            string[] parts = Field<Label>("lblCurrentDuration").Text.Split(' ')[1].Split(':');
            return int.Parse(parts[0]) * 60 + int.Parse(parts[1]);
        }

        /// <summary>Lets the program handle its messages until the condition holds.</summary>
        public void Pump(Func<bool> until, int seconds = 15)
        {
            // Body runs on the UI thread, so DoEvents is what lets timer ticks, async completions
            // and dialogs proceed between the checks, which are 20 ms apart.
            var deadline = DateTime.Now.AddSeconds(seconds);
            while (!until())
            {
                if (DateTime.Now > deadline) throw new TimeoutException("the program did not get there");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void AnswerDialogs()
        {
            // Works on a snapshot, since forms can open or close while dialogs are being answered.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !_answered.Add(form)) continue;
                // A form with a private msgbox_text field counts as a message box: its text is
                // recorded and it closes with OK. Any other modal form takes the next queued
                // answer, and with none left it is recorded as an unexpected dialog.
                var text = form.GetType().GetField("msgbox_text", Private);
                try
                {
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = DialogResult.OK;
                    }
                    else if (_answers.Count > 0)
                    {
                        var answer = _answers.Dequeue();
                        // The answer runs from the dialog's own message loop instead of inside the
                        // timer tick; if it throws, the dialog is cancelled so the program does
                        // not wait on it forever.
                        form.BeginInvoke(new Action(() =>
                        {
                            try { answer(form); }
                            catch (Exception ex) { _errors.Add(ex); form.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                    else throw new InvalidOperationException("unexpected dialog: " + form.Text);
                }
                catch (Exception ex)
                {
                    _errors.Add(ex);
                    // Cancel closes the modal dialog, so the run can still reach its end and
                    // report the error.
                    form.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
