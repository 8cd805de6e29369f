using System;
using System.IO;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    /// <summary>
    /// Shows a script that failed: its code, the compile errors and the execution log
    /// </summary>
    public partial class ScriptErrorPage : BaseUserPage
    {
        #region Private Variables
        private string m_scriptName = "";
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Displays the errors of a script
        /// </summary>
        public ScriptErrorPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Code
        /// <summary>
        /// Full name of the script that failed
        /// </summary>
        public string ScriptName
        {
            get { return m_scriptName; }
            set
            {
                // Null is stored as "" so GetTabText can always pass a string to Path.GetFileName.
                // The name is assigned before OnSetTabText is called, so GetTabText already
                // returns the new name at that point.
                m_scriptName = value ?? "";
                OnSetTabText();
            }
        }

        /// <summary>
        /// The completed code that was compiled
        /// </summary>
        public string Code
        {
            get { return rtbCode.Text; }
            set { rtbCode.Text = value ?? ""; }
        }

        /// <summary>
        /// The errors of the compiler
        /// </summary>
        public BaseErrorMessageCollection CompileErrors
        {
            // A null DataSource gives null, and any other type throws InvalidCastException.
            get { return (BaseErrorMessageCollection)gridControlCompileErrors.DataSource; }
            set { gridControlCompileErrors.DataSource = value; }
        }

        /// <summary>
        /// The messages the script logged while it ran
        /// </summary>
        public BaseErrorMessageCollection ExecutionLog
        {
            get { return (BaseErrorMessageCollection)gridControlExecutionLog.DataSource; }
            set { gridControlExecutionLog.DataSource = value; }
        }
        #endregion

        #region BaseClass Overrides
        /// <summary>
        /// Can multiple copies of this form be open
        /// </summary>
        /// <returns>Allow multiple copies</returns>
        public override bool AllowMultipleCopies()
        {
            // Several error pages can be open at once, such as one per failed script.
            return true;
        }

        /// <summary>
        /// Returns the text to display on the calling tab control
        /// </summary>
        /// <returns>Tab text</returns>
        public override string GetTabText()
        {
            // Only the last path segment is shown: "C:\scripts\reset.cs" gives "Script Errors:
            // reset.cs", and an empty name gives "Script Errors: ".
            return "Script Errors: " + Path.GetFileName(m_scriptName);
        }
        #endregion
    }
}
