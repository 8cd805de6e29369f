using System;

namespace Weldetra.DeveloperExpress.Controls.EventArgs
{
    /// <summary>
    /// Registers a control of a page with the host's user interface.
    /// </summary>
    public class RegisterUiElementArg : System.EventArgs
    {
        /// <summary>
        /// One argument type serves both placing a control in the host and taking it back out.
        /// </summary>
        public enum RegisterTypes
        {
            Add,
            Remove
        }

        /// <summary>
        /// Every field except the control has a default: Add, no parent name, no tab name, and
        /// shown whatever the focus. Callers set only what differs.
        /// </summary>
        public RegisterUiElementArg()
        {
        }

        private RegisterTypes m_registerType = RegisterTypes.Add;

        /// <summary>
        /// Whether the control is added or removed.
        /// </summary>
        public RegisterTypes RegisterType
        {
            get { return m_registerType; }
            set { m_registerType = value; }
        }

        private string m_parentControlName = "";

        /// <summary>
        /// The name of the host control that takes the control.
        /// </summary>
        public string ParentControlName
        {
            get { return m_parentControlName; }
            set { m_parentControlName = value; }
        }

        /// <summary>
        /// The only field without a default; it stays null until a caller sets it.
        /// </summary>
        private System.Windows.Forms.Control m_controlToRegister;

        /// <summary>
        /// The control to register.
        /// </summary>
        public System.Windows.Forms.Control ControlToRegister
        {
            get { return m_controlToRegister; }
            set { m_controlToRegister = value; }
        }

        private string m_relatedTabName = "";

        /// <summary>
        /// The tab the control belongs to.
        /// </summary>
        public string RelatedTabName
        {
            get { return m_relatedTabName; }
            set { m_relatedTabName = value; }
        }

        /// <summary>
        /// Starts false; a caller sets it to tie the control's visibility to its tab.
        /// </summary>
        private bool m_onlyShowWhenTabIsFocused = false;

        /// <summary>
        /// Whether the control is shown only while its tab is focused.
        /// </summary>
        public bool OnlyShowWhenTabIsFocused
        {
            get { return m_onlyShowWhenTabIsFocused; }
            set { m_onlyShowWhenTabIsFocused = value; }
        }
    }
}
