using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one X display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Coef.Tests
{
    /// <summary>
    /// Drives the real forms under Mono: each test runs on its own STA thread, and modal dialogs
    /// (Mono's managed message boxes and file dialogs) are answered by a WinForms timer on it.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) { form.Dispose(); }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the UI thread hung");
            if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
        }

        /// <summary>
        /// Starts the program as its Main does and hands its main window to shown, once it is up;
        /// Main has to return, so shown ends the program.
        /// </summary>
        public static void Start(Assembly program, Action<Form> shown)
        {
            Run(() =>
            {
                Exception error = null;
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                    if (main == null) { return; }
                    timer.Stop();
                    try { shown(main); }
                    catch (Exception ex) { error = ex; main.Close(); }
                };
                timer.Start();
                program.EntryPoint.Invoke(null, null);
                timer.Dispose();
                if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
            });
        }

        /// <summary>
        /// Runs action; each message box that opens is recorded and closed with OK, and each file
        /// dialog gets the next of fileNames and is accepted. Returns the messages shown.
        /// </summary>
        public static List<string> Answering(Action action, params string[] fileNames)
        {
            List<string> messages = new List<string>();
            Queue<string> names = new Queue<string>(fileNames);
            HashSet<Form> answered = new HashSet<Form>();
            Exception error = null;

            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                try
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || answered.Contains(form)) { continue; }
                        string type = form.GetType().Name;
                        if (type == "MessageBoxForm")
                        {
                            answered.Add(form);
                            messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                            form.DialogResult = DialogResult.OK;
                        }
                        else if (type == "DialogForm")
                        {
                            answered.Add(form);
                            ComboBox fileName = AllControls(form).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                            fileName.Text = names.Dequeue();
                            ((Button)form.AcceptButton).PerformClick();
                        }
                    }
                }
                catch (Exception ex) { error = error ?? ex; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
            return messages;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c)) { yield return child; }
            }
        }
    }
}
