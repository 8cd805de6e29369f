using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part007
{
    /// <summary>
    /// Application.OpenForms and focus are process-wide, so tests in this collection must run one
    /// at a time.
    /// </summary>
    [CollectionDefinition("Part007 WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }

    /// <summary>
    /// Runs a test on its own STA thread, as a WinForms program runs, and answers the modal dialogs
    /// the code under test opens: the answer runs on the UI thread once the dialog is visible.
    /// </summary>
    internal static class Ui
    {
        public static void Run(Action p_test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { p_test(); }
                catch (Exception ex) { failure = ex; }
                finally
                {
                    // ToList takes a copy first, because disposing a form removes it from
                    // OpenForms. Forms left open by a failed test would otherwise be seen by the
                    // next test.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                }
            });
            // A background thread will not keep the test process alive if Join times out.
            thread.IsBackground = true;
            // The apartment state must be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(180)), "the test did not end: a dialog stayed open");
            // An exception thrown on the test thread would otherwise be lost. It is rethrown here
            // on the calling thread.
            if (failure != null)
                throw new Exception("UI test failed", failure);
        }

        /// <summary>
        /// Once a form of type T is shown, runs the answer on it (once).
        /// </summary>
        public static void WhenShown<T>(Action<T> p_answer, Func<T, bool> p_match = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (p_match == null || p_match(f)));
                if (form == null)
                    return;
                // The timer is stopped before answering, so a tick during a modal answer cannot
                // run it a second time.
                timer.Stop();
                timer.Dispose();
                p_answer(form);
            };
            timer.Start();
        }

        /// <summary>
        /// The value of a field of the object (the designer's controls and components are not public).
        /// </summary>
        public static T Field<T>(object p_object, string p_name)
        {
            return Part003.Ui.Get<T>(p_object, p_name);
        }

        /// <summary>
        /// The control named p_name on the form, searched through all its children.
        /// </summary>
        public static T Find<T>(Control p_parent, string p_name) where T : Control
        {
            // Single throws when no control, or more than one control, has the name.
            return (T)p_parent.Controls.Find(p_name, true).Single();
        }
    }
}
