using System;
using Weldetra.Framework.BaseObjects.DataAccess;

namespace Weldetra.DeveloperExpress
{
    /// <summary>
    /// Settings shared by all controls of the library: the connection the layouts are saved to,
    /// who is working, and how the editors behave when their own options say to use the global ones.
    /// </summary>
    public static class GlobalOptions
    {
        /// <summary>
        /// The defaults are read once, when the class is first used, so the user and machine names
        /// are those of the process at that moment.
        /// </summary>
        private static BaseDataAccessOptions m_currentConnection = new BaseDataAccessOptions();
        /// <summary>
        /// CurrentUserIdentifier and LayoutUserKey start from the same user name but are stored
        /// separately, so setting one leaves the other unchanged.
        /// </summary>
        private static string m_currentUserIdentifier = Environment.UserName;
        private static string m_layoutUserKey = Environment.UserName;
        private static string m_layoutMachineKey = Environment.MachineName;
        private static bool m_setRequiredAutomatically = true;
        private static bool m_setToolTipsAutomatically = true;
        private static bool m_setLimitsAutomatically = true;
        private static bool m_showToolTipsOnFirstEnter = false;
        private static bool m_usePlusForTab = false;

        /// <summary>
        /// The connection the layouts are saved to.
        /// </summary>
        public static BaseDataAccessOptions CurrentConnection
        {
            get { return m_currentConnection; }
            // A null value is replaced by new default options, so the getter never returns null.
            set { m_currentConnection = value ?? new BaseDataAccessOptions(); }
        }

        /// <summary>
        /// Who is working, written to the records saved.
        /// </summary>
        public static string CurrentUserIdentifier
        {
            get { return m_currentUserIdentifier; }
            // A null value is stored as an empty string, so readers never get null.
            set { m_currentUserIdentifier = value ?? ""; }
        }

        /// <summary>
        /// The user the layouts are saved for when a control names none.
        /// </summary>
        public static string LayoutUserKey
        {
            get { return m_layoutUserKey; }
            // A null value is stored as an empty string, so layout lookups never get a null user
            // key.
            set { m_layoutUserKey = value ?? ""; }
        }

        /// <summary>
        /// The machine the layouts are saved for when a control names none.
        /// </summary>
        public static string LayoutMachineKey
        {
            get { return m_layoutMachineKey; }
            // A null value is stored as an empty string, so layout lookups never get a null
            // machine key.
            set { m_layoutMachineKey = value ?? ""; }
        }

        /// <summary>
        /// Marks an editor as required when its bound property carries the Required attribute.
        /// </summary>
        public static bool SetRequiredAutomatically
        {
            get { return m_setRequiredAutomatically; }
            set { m_setRequiredAutomatically = value; }
        }

        /// <summary>
        /// Builds an editor's tool tip from the attributes of its bound property.
        /// </summary>
        public static bool SetToolTipsAutomatically
        {
            get { return m_setToolTipsAutomatically; }
            set { m_setToolTipsAutomatically = value; }
        }

        /// <summary>
        /// Sets an editor's length and range limits from the attributes of its bound property.
        /// </summary>
        public static bool SetLimitsAutomatically
        {
            get { return m_setLimitsAutomatically; }
            set { m_setLimitsAutomatically = value; }
        }

        /// <summary>
        /// Shows an editor's tool tip the first time it is entered.
        /// </summary>
        public static bool ShowToolTipsOnFirstEnter
        {
            get { return m_showToolTipsOnFirstEnter; }
            set { m_showToolTipsOnFirstEnter = value; }
        }

        /// <summary>
        /// The + key moves to the next editor, as Tab does.
        /// </summary>
        public static bool UsePlusForTab
        {
            get { return m_usePlusForTab; }
            set { m_usePlusForTab = value; }
        }
    }
}
