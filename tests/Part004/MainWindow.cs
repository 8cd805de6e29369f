using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.Global;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Controls.EventArgs;

namespace ArcadePcbDebugger.Tests.Part004
{
    /// <summary>
    /// Runs the main window as Startup.Bootstrapper does (new MainForm, shown, message loop pumped here), with the
    /// local settings in a temp folder: mono takes the local application data folder from XDG_DATA_HOME.
    /// </summary>
    internal static class MainWindow
    {
        /// <summary>Points the local settings at a new, empty folder; clears the error log and the tester interface.</summary>
        public static string NewSettingsFolder()
        {
            // The "N" format has no hyphens. Each call gets a folder of its own, so no settings
            // carry over between tests.
            string home = Path.Combine(Path.GetTempPath(), "apd-main-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            // The log is emptied in place rather than replaced; nothing happens if it is already
            // empty.
            while (GlobalInfo.ErrorLog.Count > 0)
                GlobalInfo.ErrorLog.RemoveAt(0);
            // Cleared so a test never starts with an interface left by an earlier one.
            GlobalInfo.DebuggerInterface = null;
            // The program keeps its settings in this subfolder of the new data home.
            return Path.Combine(home, "ArcadePcbDebugger");
        }

        /// <summary>Opens the main window and waits until its timer has run PostLoginInitialization.</summary>
        public static MainForm Start()
        {
            MainForm form = new MainForm();
            // The form is shown under the program's own command line, so anything its load reads
            // beside Application.StartupPath comes from the test output folder.
            AsStartedProgram(() => form.Show());
            // The tab control becoming visible marks the end of PostLoginInitialization.
            PumpUntil(() => Field<Control>(form, "xtraTabControl1").Visible);
            return form;
        }

        /// <summary>The program as built into the test output folder, beside the files it ships with.</summary>
        public static readonly string Program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArcadePcbDebugger.exe");

        /// <summary>Sets the command line mono reports (Environment.GetCommandLineArgs).</summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int p_argc, string[] p_argv);

        /// <summary>
        /// Application.StartupPath is the folder of the program started (its first command line argument): for the
        /// test host it is the test platform's folder. The program finds what it ships with (lists, script template)
        /// and the assemblies scripts are compiled against beside itself, so the command line can name the program.
        /// </summary>
        public static void StartAs(string[] p_args)
        {
            // Any result other than 0 means mono did not take the arguments.
            if (mono_runtime_set_main_args(p_args.Length, p_args) != 0)
                throw new InvalidOperationException("The command line could not be set");
        }

        /// <summary>Runs the action as if the program had been started from the test output folder.</summary>
        public static void AsStartedProgram(Action p_action)
        {
            // The host's arguments are restored in finally, even when the action throws.
            string[] host = Environment.GetCommandLineArgs();

            StartAs(new[] { Program });
            try
            {
                p_action();
            }
            finally
            {
                StartAs(host);
            }
        }

        public static void PumpUntil(Func<bool> p_condition)
        {
            // At most 3000 rounds with 10 ms of sleep each, about 30 s plus the time spent in
            // event handling, before a TimeoutException. One more DoEvents runs after the
            // condition holds, so that work queued by the change that met it is handled too.
            for (int wait = 0; !p_condition(); wait++)
            {
                Assert(wait < 3000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        public static T Field<T>(object p_object, string p_name)
        {
            return Part003.Ui.Get<T>(p_object, p_name);
        }

        public static object Call(object p_object, string p_name, params object[] p_args)
        {
            // The overload is chosen by the arguments' exact runtime types, so a null argument
            // throws. A Type argument is matched as typeof(Type), because its own GetType() is a
            // subclass. If no method matches, GetMethod returns null and the Invoke below throws.
            MethodInfo method = p_object.GetType().GetMethod(p_name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                p_args.Select(a => a is Type ? typeof(Type) : a.GetType()).ToArray(), null);
            return method.Invoke(p_object, p_args);
        }

        /// <summary>The page on the selected tab, as the main form finds it.</summary>
        public static BaseUserPage ActivePage(MainForm p_form)
        {
            return (BaseUserPage)Call(p_form, "GetActivePage");
        }

        /// <summary>Opens a page of the given type as the main form does for its buttons.</summary>
        public static T Open<T>(MainForm p_form) where T : BaseUserPage
        {
            return (T)Call(p_form, "CreateNewPage", typeof(T));
        }

        /// <summary>Does the given action and returns the first dialog of type T it shows, closing it.</summary>
        public static T Dialog<T>(Action p_action) where T : Form
        {
            T shown = null;
            // A modal dialog blocks p_action until it closes. The timer ticks inside the dialog's
            // own message loop, which is where it finds the dialog and closes it.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                shown = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (shown != null)
                {
                    timer.Stop();
                    shown.Close();
                }
            };
            timer.Start();
            try
            {
                p_action();
                // A dialog that was not modal returns at once; pumping waits until the timer has
                // seen it.
                PumpUntil(() => shown != null);
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>The captions of a drop-down button's menu.</summary>
        public static List<string> MenuCaptions(MainForm p_form, string p_button)
        {
            return ((DevExpress.Utils.Menu.DXPopupMenu)Field<DevExpress.XtraEditors.DropDownButton>(p_form, p_button).DropDownControl).Items.Select(i => i.Caption).ToList();
        }

        public static void Click(MainForm p_form, string p_button, string p_caption)
        {
            ((DevExpress.Utils.Menu.DXPopupMenu)Field<DevExpress.XtraEditors.DropDownButton>(p_form, p_button).DropDownControl).Items.First(i => i.Caption == p_caption).PerformClick();
        }

        private static void Assert(bool p_condition, string p_message)
        {
            if (!p_condition)
                throw new TimeoutException(p_message);
        }
    }

    /// <summary>A page that notes what the main form asks of it.</summary>
    public class RecordingPage : BaseUserPage
    {
        public readonly List<string> Commands = new List<string>();
        public int Activations;
        public bool KeepOpen;
        public PageClosingEventArg.CloseReasons? ClosingReason;

        public override void PageActivated() { Activations++; }
        public override void HandlePageCommand(object sender, string p_command, object p_data) { Commands.Add(p_command + ": " + p_data); }
        public override bool AllowMultipleCopies() { return true; }
        public override string GetTabText() { return "Recording"; }

        public override void PageClosing(PageClosingEventArg p_pageClosingArgs)
        {
            ClosingReason = p_pageClosingArgs.CloseReason;
            // Cancel follows KeepOpen, so a test decides whether the close goes ahead.
            p_pageClosingArgs.Cancel = KeepOpen;
            p_pageClosingArgs.CancelMessage = "kept open";
        }

        public void RaiseAlert(string p_command) { OnDisplayAlert("Tester", "The board stopped answering", p_command, ""); }
    }
}
