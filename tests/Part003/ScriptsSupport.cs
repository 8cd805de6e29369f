using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.Global;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Dialogs;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The script tests start main windows of their own, which share GlobalInfo with every other window: they run
    /// one at a time, after the tests run in parallel.
    /// </summary>
    [CollectionDefinition("Scripts", DisableParallelization = true)]
    public class ScriptsCollection
    {
    }

    /// <summary>
    /// Answers the modal dialogs (message boxes, input boxes, the script dialog) that the program opens while a
    /// test drives it: a UI timer hands each new modal form to the answer and closes it with the result given.
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        /// <summary>
        /// A UI timer keeps firing inside a modal dialog's message loop, which is where the answers
        /// are given.
        /// </summary>
        private readonly System.Windows.Forms.Timer fTimer = new System.Windows.Forms.Timer { Interval = 20 };
        /// <summary>
        /// Once a form is answered, Add returns false for it, so a form still open after its
        /// DialogResult is set is not answered twice.
        /// </summary>
        private readonly HashSet<Form> fAnswered = new HashSet<Form>();
        private readonly Func<Form, DialogResult> fAnswer;

        /// <summary>The message (or title) of each dialog answered, in order.</summary>
        public readonly List<string> Shown = new List<string>();

        public DialogAnswerer(Func<Form, DialogResult> p_answer)
        {
            fAnswer = p_answer;
            fTimer.Tick += Answer;
            fTimer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            // The open forms are copied first, because answering one closes it and changes
            // Application.OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Modal || !form.Visible || !fAnswered.Add(form))
                    continue;
                // Message boxes are recorded by their message and other dialogs by their title.
                Shown.Add(form is MessageBoxDialog ? ((MessageBoxDialog)form).Message : form.Text);
                // Setting DialogResult on a modal form closes it.
                form.DialogResult = fAnswer(form);
            }
        }

        /// <summary>Answers an input box with the given text.</summary>
        public static DialogResult Type(Form p_form, string p_text)
        {
            ((InputBoxDialog)p_form).InputValue = p_text;
            return DialogResult.OK;
        }

        public void Dispose()
        {
            fTimer.Stop();
            fTimer.Dispose();
        }
    }

    /// <summary>Starting the main window on its own settings folder, and reaching into it as a user would.</summary>
    internal static class ScriptWindow
    {
        private static string[] fTestHostArgs;
        private static SynchronizationContext fTestContext;

        /// <summary>
        /// Posts to the thread of the given window, as the Windows Forms synchronization context that Application.Run
        /// gives a program does (mono's posts to the thread that made the first one, maybe another test's).
        /// </summary>
        private sealed class FormContext : SynchronizationContext
        {
            private readonly Control fControl;

            public FormContext(Control p_control)
            {
                fControl = p_control;
            }

            public override void Post(SendOrPostCallback p_callback, object p_state)
            {
                fControl.BeginInvoke(p_callback, p_state);
            }

            public override void Send(SendOrPostCallback p_callback, object p_state)
            {
                fControl.Invoke(p_callback, p_state);
            }
        }

        /// <summary>
        /// Points the local settings (XDG_DATA_HOME) at a new temp folder, shows the main window with a synchronization
        /// context posting to its thread, and lets it finish loading.
        /// </summary>
        public static MainForm Start()
        {
            // A new folder per test keeps settings and scripts from carrying over between tests.
            string home = Path.Combine(Path.GetTempPath(), "apd-scripts-" + Guid.NewGuid().ToString("N"));
            MainForm form = null;

            Directory.CreateDirectory(home);
            // The test host's arguments are saved so Stop can restore them after StartAs gives the
            // program its own.
            fTestHostArgs = Environment.GetCommandLineArgs();
            Part004.MainWindow.StartAs(new[] { Part004.MainWindow.Program });
            fTestContext = SynchronizationContext.Current;
            // The variable is set before the form is made, so the settings are read from the new
            // folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            GlobalInfo.ApplicationLocalSettings.ScriptsPath = "";
            GlobalInfo.DebuggerInterface = null;
            form = new MainForm();
            // This comes after the form is made, so controls made later cannot replace FormContext
            // with their own context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new FormContext(form));
            form.Show();
            // The tab control becoming visible marks the end of loading.
            Pump(() => Field<Control>(form, "xtraTabControl1").Visible);
            return form;
        }

        /// <summary>Closes the main window and removes its settings folder.</summary>
        public static void Stop(MainForm p_form)
        {
            string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

            // The tester connection is dropped before the reference is cleared, so the next test
            // starts unconnected.
            if (GlobalInfo.DebuggerInterface != null)
                GlobalInfo.DebuggerInterface.Disconnect();
            GlobalInfo.DebuggerInterface = null;
            p_form.Close();
            p_form.Dispose();
            // Start's changes are undone in reverse: arguments, synchronization context, then
            // auto-install.
            Part004.MainWindow.StartAs(fTestHostArgs);
            SynchronizationContext.SetSynchronizationContext(fTestContext);
            WindowsFormsSynchronizationContext.AutoInstall = true;
            // Only a folder whose name shows Start made it is deleted.
            if (home != null && home.Contains("apd-scripts-") && Directory.Exists(home))
                Directory.Delete(home, true);
        }

        /// <summary>Runs the message loop until the condition holds (at most 30 s).</summary>
        public static void Pump(Func<bool> p_until)
        {
            // 1500 waits of 20 ms give the 30 s limit.
            for (int wait = 0; wait < 1500 && !p_until(); wait++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so a timeout fails with this
            // message.
            Assert.True(p_until(), "The main window did not get there in time");
        }

        public static T Field<T>(object p_owner, string p_name)
        {
            return Ui.Get<T>(p_owner, p_name);
        }

        public static void SetField(object p_owner, string p_name, object p_value)
        {
            p_owner.GetType().GetField(p_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(p_owner, p_value);
        }

        /// <summary>Clicks the main window's button of the given field name.</summary>
        public static void Click(MainForm p_form, string p_button)
        {
            Field<Button>(p_form, p_button).PerformClick();
        }

        /// <summary>The pages of the given type open in the main window.</summary>
        public static List<T> Pages<T>(MainForm p_form) where T : BaseUserPage
        {
            return p_form.FindPages(typeof(T)).Cast<T>().ToList();
        }

        /// <summary>The text in the status bar.</summary>
        public static string Status(MainForm p_form)
        {
            return Field<DevExpress.XtraBars.BarStaticItem>(p_form, "barStaticItem2").Caption;
        }

        /// <summary>Writes a file into the scripts folder and returns its full name.</summary>
        public static string WriteScript(string p_name, string p_code)
        {
            string filename = Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, p_name);

            Directory.CreateDirectory(Path.GetDirectoryName(filename));
            File.WriteAllText(filename, p_code);
            return filename;
        }
    }
}
