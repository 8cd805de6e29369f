using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ArcadePcbDebugger.Tests.Support;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.Global;
using Weldetra.DeveloperExpress.Controls;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The main window as Program.Main runs it (Load, then the first timer tick), its settings in a folder of its own,
    /// connected with the Connect button to one of the tester boards, whose pty is the tester's COM port setting.
    /// Steps that open modal dialogs run in <see cref="Answering"/>.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        /// <summary>
        /// Each window gets a new folder, so settings, dumps and command files never carry over
        /// between tests. Dispose deletes it.
        /// </summary>
        private readonly string fFolder = Path.Combine(Path.GetTempPath(), "apd-ui-" + Guid.NewGuid().ToString("N"));

        public MainForm Form { get; }

        public MainWindow(TesterBoardFixture p_boards, string p_board)
        {
            Directory.CreateDirectory(fFolder);
            // This is set before the form is created so the program's settings folder is taken
            // from this window's folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", fFolder);
            // Cleared so a debugger left by an earlier test is not taken for this window's.
            GlobalInfo.DebuggerInterface = null;

            Form = new MainForm();
            Part004.MainWindow.AsStartedProgram(() => Form.Show());
            // Load starts timer1 and its first tick disables it, so waiting for that means startup
            // has finished before any setting is touched.
            Pump(() => !Get<System.Windows.Forms.Timer>(Form, "timer1").Enabled);

            // Set after startup so the Connect button opens this board's pty.
            GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName = p_boards.PortName(p_board);
            // Index 0 of the combo is the FPGA tester and index 1 the Arduino one.
            Get<DevExpress.XtraEditors.ComboBoxEdit>(Form, "comboDebugger").SelectedIndex = p_board == "fpga" ? 0 : 1;
        }

        /// <summary>The folder the program keeps its settings, dumps and command files in.</summary>
        public string SettingsFolder
        {
            get { return GlobalInfo.GetLocalSettingsPath(); }
        }

        /// <summary>The page of the tab shown.</summary>
        public BaseUserPage ActivePage
        {
            get { return (BaseUserPage)Call(Form, "GetActivePage"); }
        }

        /// <summary>Clicks a button of the main window or a page, which must be visible and enabled.</summary>
        public static void Click(object p_owner, string p_button)
        {
            Button button = Get<Button>(p_owner, p_button);

            // OnClick would fire even on a hidden or disabled button, so this assert stands in for
            // what a user could actually click.
            Assert.True(button.Visible && button.Enabled, p_button + " can't be clicked");
            Call(button, "OnClick", EventArgs.Empty);
        }

        /// <summary>Presses a key in an editor of a page.</summary>
        public static void PressKey(object p_owner, string p_editor, Keys p_key)
        {
            // Only KeyUp is raised; no KeyDown or KeyPress reaches the editor.
            Call(Get<Control>(p_owner, p_editor), "OnKeyUp", new KeyEventArgs(p_key));
        }

        public static T Get<T>(object p_owner, string p_field)
        {
            return Ui.Get<T>(p_owner, p_field);
        }

        public static object Call(object p_owner, string p_method, params object[] p_arguments)
        {
            return Ui.Call(p_owner, p_method, p_arguments);
        }

        /// <summary>Runs the window's messages until the condition holds (or for the time given).</summary>
        public static void Pump(Func<bool> p_until, int p_milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();

            // On timeout this returns without failing, so callers must assert the outcome
            // themselves.
            while (!p_until() && watch.ElapsedMilliseconds < p_milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // One last pass handles messages queued at the moment the condition became true.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the step; each modal window it opens is handed once to the answer, which closes it. A thread of its own
        /// watches for them: the device page's 10 ms status timer leaves a window timer no turn.
        /// </summary>
        public static void Answering(Action<Form> p_answer, Action p_step)
        {
            // This list is only touched by the watcher thread, and it makes sure each modal form
            // is answered once.
            List<Form> answered = new List<Form>();
            bool running = true;
            Thread watcher = new Thread(() =>
            {
                while (Volatile.Read(ref running))
                {
                    foreach (Form form in OpenForms())
                        if (form.Modal && form.Visible && !answered.Contains(form))
                        {
                            answered.Add(form);
                            // The answer runs on the form's UI thread through BeginInvoke; the
                            // watcher does not wait for it to finish.
                            form.BeginInvoke(new Action(() => p_answer(form)));
                        }
                    Thread.Sleep(50);
                }
            }) { IsBackground = true };

            watcher.Start();
            try
            {
                p_step();
            }
            finally
            {
                // The watcher is stopped and joined before returning, so none outlives its step,
                // even when the step throws.
                Volatile.Write(ref running, false);
                watcher.Join();
            }
        }

        private static Form[] OpenForms()
        {
            try
            {
                // The UI thread can open or close forms during the copy, which throws. That round
                // counts as no forms and is retried 50 ms later.
                return Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return new Form[0];
            }
        }

        /// <summary>
        /// Answers a file dialog with the given file as a user does: goes to its folder in the file list, types its
        /// name and presses Open/Save.
        /// </summary>
        public static Action<Form> FileName(FileDialog p_dialog, string p_fileName)
        {
            return form =>
            {
                // The directory is changed first so the typed name is taken relative to the file's
                // folder.
                Call(Get<object>(p_dialog, "mwfFileView"), "ChangeDirectory", null, Path.GetDirectoryName(p_fileName));
                Get<Control>(p_dialog, "fileNameComboBox").Text = Path.GetFileName(p_fileName);
                Get<Button>(p_dialog, "openSaveButton").PerformClick();
            };
        }

        /// <summary>Answers a message box with OK.</summary>
        public static void Ok(Form p_form)
        {
            // Setting DialogResult on a modal form closes it.
            p_form.DialogResult = DialogResult.OK;
        }

        public void Dispose()
        {
            // Disconnecting first frees the board's pty for the next window.
            if (GlobalInfo.DebuggerInterface != null)
                GlobalInfo.DebuggerInterface.Disconnect();
            Form.Close();
            Form.Dispose();
            GlobalInfo.DebuggerInterface = null;
            // Lets the close messages run before the folder is deleted.
            Application.DoEvents();
            Directory.Delete(fFolder, true);
        }
    }
}
