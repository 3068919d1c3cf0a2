/*
 * Lets tests drive the application's main window from the test thread. Main starts the window once
 * on its own STA thread, Run carries each read or write onto that thread with Invoke, and Field
 * reaches controls and private fields by name through reflection. A timer on the same thread
 * closes each message box and answers file or folder dialogs, recording box texts in Messages
 * until TakeMessages drains them. Because all of this is static and shared, test parallelization
 * is turned off for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CYROTO;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace CYROTO.Tests
{
    // Runs the real MainForm on one UI thread for all tests; closes message boxes and records their text.
    public static class Ui
    {
        /// <summary>
        /// Created once and never reset; every test class shares this one window.
        /// </summary>
        static MainForm main;
        public static readonly List<string> Messages = new List<string>();
        static readonly object gate = new object();

        public static MainForm Main
        {
            get
            {
                // The lock keeps two first callers from starting two windows; later calls return
                // the existing window at once.
                lock (gate)
                {
                    if (main != null) return main;
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread t = new Thread(() =>
                    {
                        main = new MainForm();
                        // Created on the new thread so that its Tick runs there; every 100 ms it
                        // sweeps the open forms.
                        System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
                        closer.Tick += (s, e) => CloseBoxes();
                        closer.Start();
                        // The caller waits for Load, so the form's handle exists before any Invoke
                        // reaches it.
                        main.Load += (s, e) => ready.Set();
                        Application.Run(main);
                    });
                    // Windows Forms needs a single-threaded apartment. As a background thread, it
                    // does not keep the test process alive.
                    t.SetApartmentState(ApartmentState.STA);
                    t.IsBackground = true;
                    t.Start();
                    ready.WaitOne();
                    return main;
                }
            }
        }

        // The path that the next file or folder dialog answers with (null: Cancel).
        public static string DialogAnswer;

        // Closes every message box, on whichever thread showed it, and keeps its text; answers dialogs.
        static void CloseBoxes()
        {
            // Copies OpenForms first, because closing a form changes that collection during the
            // loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Forms are matched by their type's name because these types are not public. Tag
                // marks a form as handled, so later ticks skip it while its close or click is
                // still pending.
                if (f.GetType().Name == "DialogForm" && f.Tag == null)
                {
                    f.Tag = "answered";
                    CommonDialog dialog = Field<CommonDialog>(f, "owner");
                    // The file dialog's name box is filled and its open/save button is clicked
                    // later through BeginInvoke, so the click runs after this sweep ends. With no
                    // answer set, the dialog falls through to Cancel.
                    if (dialog is FileDialog && DialogAnswer != null)
                    {
                        Field<ComboBox>(dialog, "fileNameComboBox").Text = DialogAnswer;
                        f.BeginInvoke(new Action(Field<Button>(dialog, "openSaveButton").PerformClick));
                        continue;
                    }
                    if (dialog is FolderBrowserDialog) ((FolderBrowserDialog)dialog).SelectedPath = DialogAnswer;
                    f.DialogResult = DialogAnswer == null ? DialogResult.Cancel : DialogResult.OK;
                    continue;
                }
                if (!f.GetType().Name.Equals("MessageBoxForm") || f.Tag != null) continue;
                f.Tag = "closing";
                // Locked because TakeMessages reads and clears the list from the test thread.
                lock (Messages) Messages.Add(Field<string>(f, "msgbox_text"));
                // A box shown by another thread has to be closed on that thread.
                if (f.InvokeRequired) f.BeginInvoke(new Action(f.Close)); else f.Close();
            }
        }

        // The messages shown since the last call.
        public static List<string> TakeMessages()
        {
            lock (Messages) { List<string> m = Messages.ToList(); Messages.Clear(); return m; }
        }

        public static TForm Open<TForm>(string menu) where TForm : Form
        {
            return Run(() =>
            {
                Field<ToolStripMenuItem>(Main, menu).PerformClick();
                // Runs inside the same Invoke as the click, so the window the click opened is
                // already among OpenForms and is the last one of its type.
                return Application.OpenForms.OfType<TForm>().Last();
            });
        }

        public static void Click(Form form, string button)
        {
            Run(() => Field<Button>(form, button).PerformClick());
        }

        public static string Text(Control form, string name) { return Run(() => Field<Control>(form, name).Text); }
        public static void Type(Control form, string name, string text) { Run(() => Field<Control>(form, name).Text = text); }
        /// <summary>
        /// Checked is read by reflection so that both check boxes and radio buttons work.
        /// </summary>
        public static bool Checked(Control form, string name) { return Run(() => (bool)Field<Control>(form, name).GetType().GetProperty("Checked").GetValue(Field<Control>(form, name))); }
        public static void Check(Control form, string name, bool value) { Run(() => Field<CheckBox>(form, name).Checked = value); }

        public static void TypeAll(Control form, params string[] nameValues)
        {
            // Each entry is "name:value", and the value is the text between the first and second
            // colon. Values containing colons are therefore cut, and "name:" types an empty
            // string.
            foreach (string nv in nameValues) Type(form, nv.Split(':')[0], nv.Split(':')[1]);
        }

        public static string[] Texts(Control form, params string[] names) { return names.Select(n => Text(form, n)).ToArray(); }

        // Polls until the condition holds or the time runs out.
        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            // Checks every 100 ms, at most seconds × 10 times, and returns silently on timeout, so
            // the caller must test the condition again.
            for (int i = 0; i < seconds * 10 && !condition(); i++) Thread.Sleep(100);
        }

        /// <summary>
        /// Invoke blocks until the delegate has run on the UI thread and passes its result back.
        /// </summary>
        public static T Run<T>(Func<T> f) { return (T)Main.Invoke(f); }
        public static void Run(Action a) { Main.Invoke(a); }
        public static T Field<T>(object o, string name)
        {
            // Walks up the base types because GetField with NonPublic finds private fields only on
            // the type it is called on.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
    }
}
