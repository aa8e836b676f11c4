using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Fenvato.Tests
{
    /// <summary>
    /// Plays the agent for the tests: while an action runs, each modal dialog that opens is handed
    /// to an answer, which may fill it in, and is closed with the result the answer gives (left
    /// open for None).
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// The text a dialog shows: a message box's message, else its title.
        /// </summary>
        public static string TextOf(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return null != message ? (string)message.GetValue(form) : form.Text;
        }

        /// <summary>
        /// Mono makes a dialog visible before its Load has run; it keeps whether the dialog has been
        /// shown, after its Load, in shown_raised.
        /// </summary>
        public static bool IsLoaded(Form form)
        {
            FieldInfo loaded = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);
            return null == loaded || (bool)loaded.GetValue(form);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// None for a dialog that closed itself with a result, else Cancel to close it.
        /// </summary>
        public static DialogResult ClosedOrCancel(Form dialog)
        {
            return DialogResult.None == dialog.DialogResult ? DialogResult.Cancel : DialogResult.None;
        }

        public static void Click(Control parent, string buttonName)
        {
            Find<Button>(parent, buttonName).PerformClick();
        }

        /// <summary>
        /// Runs action, answering the dialogs it opens; gives the texts of the dialogs in order.
        /// </summary>
        public static List<string> Answer(System.Action action, Func<Form, string, DialogResult> answer)
        {
            List<string> texts = new List<string>();
            Exception failure = null;
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || answered.Contains(form) || !IsLoaded(form))
                        continue;
                    answered.Add(form);
                    // Answered from the dialog's own loop, so that the tick ends and can answer
                    // the dialogs this answer opens.
                    form.BeginInvoke(new MethodInvoker(delegate
                    {
                        string text = TextOf(form);
                        texts.Add(text);
                        DialogResult result = DialogResult.Cancel;
                        try
                        {
                            result = answer(form, text);
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                        }
                        if (DialogResult.None != result && !form.IsDisposed)
                            form.DialogResult = result;
                    }));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            if (null != failure)
                throw new Exception("An answer failed: " + failure, failure);
            return texts;
        }
    }

    /// <summary>
    /// The program reads its carrier lists from its own folder (Application.StartupPath), which
    /// under the test runner is the runner's: the lists are put there for the test run and removed
    /// when it ends.
    /// </summary>
    static class ProgramFolder
    {
        static bool copied = false;

        public static void EnsureCarrierData()
        {
            string target = System.IO.Path.Combine(Application.StartupPath, "CarrierData");
            if (copied || System.IO.Directory.Exists(target))
                return;
            System.IO.Directory.CreateDirectory(target);
            foreach (string file in System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CarrierData")))
                System.IO.File.Copy(file, System.IO.Path.Combine(target, System.IO.Path.GetFileName(file)));
            copied = true;
            EventHandler remove = delegate { if (System.IO.Directory.Exists(target)) System.IO.Directory.Delete(target, true); };
            AppDomain.CurrentDomain.DomainUnload += remove;
            AppDomain.CurrentDomain.ProcessExit += remove;
        }
    }
}
