/*
 * Shows modal messages through MessageBoxDialog and can remember a user's answer under a message
 * ID, so later calls return that answer without showing the dialog again. The short overloads pass
 * an empty ID, ActionCheckBoxTypes.None and an empty action title on to the long overloads, so
 * they always show the dialog and never read or write the stored answers. Each long overload first
 * looks up a non-empty ID in the shared static dictionary and returns any stored answer at once.
 * Otherwise it copies its arguments onto a new dialog and shows it. When the action check box was
 * ticked, it then records either DialogResult.None or the clicked result under that ID. The
 * exception and BaseResult overloads also build the extended text and a fallback title from their
 * input.
 */
using System;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Static-only facade. All state lives in the static dictionary below, so remembered answers
    /// are shared by every caller in the process for as long as that dictionary is not replaced.
    /// </summary>
    public class MessageBox
    {
        /// <summary>
        /// Exposes the remembered answers so callers can inspect, clear or swap them, for example
        /// to make a suppressed message show again. Assigning null makes every later call with a
        /// non-empty message ID throw a NullReferenceException, because the keyed overloads call
        /// ContainsKey on it.
        /// </summary>
        public static Weldetra.Framework.BaseObjects.BaseGenericDictionary<string, DialogResult> DialogActions
        {
            get { return m_dialogActions; }
            // Replacing the dictionary drops all remembered answers at once, and the next keyed
            // call uses the new one.
            set { m_dialogActions = value; }
        }
        /// <summary>
        /// Maps a message ID to the DialogResult that is returned instead of showing the dialog.
        /// DialogResult.None marks a message the user chose to ignore, and any other value is the
        /// button the user chose to always apply. Code in this class only adds entries and never
        /// removes them.
        /// </summary>
        static Weldetra.Framework.BaseObjects.BaseGenericDictionary<string, DialogResult> m_dialogActions = new Weldetra.Framework.BaseObjects.BaseGenericDictionary<string, DialogResult>();

        #region Show(varying arguments)
        /// <summary>
        /// Goes through the four-argument long overload, which forces an OK button and the Hand
        /// icon and sets no title.
        /// </summary>
        public static DialogResult Show(string p_message)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message);
        }

        /// <summary>
        /// Passes an empty caption and MessageBoxButtons.OK, so the icon is the only choice the
        /// caller makes here.
        /// </summary>
        public static DialogResult Show(string p_message, MessageBoxIcon p_icon)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, "", MessageBoxButtons.OK, p_icon);
        }

        /// <summary>
        /// An empty caption makes the long overload title the dialog "Exception".
        /// </summary>
        public static DialogResult Show(Exception p_exception)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_exception, "");
        }

        public static DialogResult Show(Exception p_exception, string p_caption)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_exception, p_caption);
        }

        /// <summary>
        /// An empty caption makes the long overload title the dialog "Result (...)", built from the
        /// result type.
        /// </summary>
        public static DialogResult Show(Weldetra.Framework.BaseObjects.BaseResult p_baseResult)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_baseResult, "");
        }

        public static DialogResult Show(Weldetra.Framework.BaseObjects.BaseResult p_baseResult, string p_caption)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_baseResult, p_caption);
        }

        /// <summary>
        /// Unlike Show(string), this path sets no buttons or icon, so the dialog keeps whatever
        /// MessageBoxDialog uses by default.
        /// </summary>
        public static DialogResult Show(string p_message, string p_caption)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption);
        }

        /// <summary>
        /// The extended text goes to the dialog's ExtendedInformation, separate from the main
        /// message.
        /// </summary>
        public static DialogResult Show(string p_message, string p_caption, string p_extendedInformation)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_extendedInformation);
        }

        public static DialogResult Show(string p_message, string p_caption, MessageBoxButtons p_buttons)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_buttons);
        }

        public static DialogResult Show(string p_message, string p_caption, MessageBoxButtons p_buttons, MessageBoxIcon p_icon)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_buttons, p_icon);
        }

        public static DialogResult Show(string p_message, string p_caption, string p_extendedInformation, MessageBoxButtons p_buttons, MessageBoxIcon p_icon)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_extendedInformation, p_buttons, p_icon);
        }

        /// <summary>
        /// Every shortcut in this region passes an empty ID, so none of them reads or writes
        /// DialogActions.
        /// </summary>
        public static DialogResult Show(string p_message, string p_caption, MessageBoxButtons p_buttons, MessageBoxIcon p_icon, MessageBoxDefaultButton p_defaultButton)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_buttons, p_icon, p_defaultButton);
        }

        public static DialogResult Show(string p_message, string p_caption, string p_extendedInformation, MessageBoxButtons p_buttons, MessageBoxIcon p_icon, MessageBoxDefaultButton p_defaultButton)
        {
            return Show("", Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.None, "", p_message, p_caption, p_extendedInformation, p_buttons, p_icon, p_defaultButton);
        }
        #endregion Show(varying arguments)

        /// <summary>
        /// Error-style message: buttons are always OK and the icon is always Hand, whatever the
        /// caller wants. Example: a call with ID "SaveWarn" and IgnoreThisMessage, where the user
        /// ticks the box and presses OK, stores None. The next call with "SaveWarn" then returns
        /// None at once, without a dialog.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            // An empty ID turns off both the lookup and the remembering. A stored answer returns
            // before any dialog property is set.
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.ButtonType = MessageBoxButtons.OK;
            oMessageBox.IconType = MessageBoxIcon.Hand;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            // The value returned here is the method's result. For AlwaysDoThisAction it is also
            // the value that may be stored.
            DialogResult loResult = oMessageBox.ShowDialog();
            // Without an ID there is nowhere to remember the choice, so the result of this showing
            // is returned as it is.
            if (p_messageID == "")
            {
                return loResult;
            }
            // ActionCheckBoxTypes.None, and any value other than the two cases, falls through the
            // switch and stores nothing.
            switch (p_actionType)
            {
                // Ignored messages are stored as DialogResult.None, so later calls return None
                // rather than the button pressed now.
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    // The ContainsKey check keeps the first stored answer if the same ID was
                    // stored while this dialog was open. Only one entry per ID is ever added here.
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                // Example: with YesNo buttons, a tick in the check box and a click on No, No is
                // stored and returned by every later call with this ID.
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// The caption must not be null, because Trim is called on it. The exception must not be
        /// null either, because its Message is read.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, Exception p_exception, string p_caption)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            // Only the top-level message appears as the main text. The fuller detail goes to the
            // extended information.
            oMessageBox.Message = p_exception.Message;
            string lsExtendedInformation = p_exception.ToString();
            // Walks the inner-exception chain and appends each ToString after a dashed separator
            // line. Example: A wrapping B wrapping C gives A, separator, B, separator, C.
            Exception loException = p_exception.InnerException;
            while (!(loException == null))
            {
                lsExtendedInformation = lsExtendedInformation + string.Format("\n---------------\n{0}", loException.ToString());
                loException = loException.InnerException;
            }
            oMessageBox.ExtendedInformation = lsExtendedInformation;
            oMessageBox.ButtonType = MessageBoxButtons.OK;
            oMessageBox.IconType = MessageBoxIcon.Hand;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            // A blank or whitespace-only caption falls back to the fixed title "Exception".
            if (p_caption.Trim() == "")
            {
                oMessageBox.Title = "Exception";
            }
            else
            {
                oMessageBox.Title = p_caption;
            }
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            // Same remembering rules as the message overloads: None for an ignored message, the
            // clicked result for an always-do action.
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Reports a BaseResult. Its Message becomes the main text, and its Errors, passed through
        /// FormattedString with a dash and a newline, become the extended information. As with the
        /// exception overload, buttons are OK, the icon is Hand and the caption must not be null.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, Weldetra.Framework.BaseObjects.BaseResult p_baseResult, string p_caption)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_baseResult.Message;
            oMessageBox.ExtendedInformation = p_baseResult.Errors.FormattedString("-", Environment.NewLine);
            oMessageBox.ButtonType = MessageBoxButtons.OK;
            oMessageBox.IconType = MessageBoxIcon.Hand;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            if (p_caption.Trim() == "")
            {
                // Example: a result whose ResultType prints as Warning gets the title "Result
                // (Warning)".
                oMessageBox.Title = string.Format("Result ({0})", p_baseResult.ResultType.ToString());
            }
            else
            {
                oMessageBox.Title = p_caption;
            }
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if  ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if  ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Plain message with a caption. It sets no buttons or icon, and the caption is assigned as
        /// given, even when empty, with no fallback title.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Adds extended information to the previous overload. Buttons and icon still come from the
        /// dialog's defaults.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, string p_extendedInformation)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ExtendedInformation = p_extendedInformation;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Lets the caller choose the buttons, which gives AlwaysDoThisAction its meaning: the
        /// stored value is whichever of those buttons was clicked.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, MessageBoxButtons p_buttons)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ButtonType = p_buttons;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Adds the icon choice to the button overload. The lookup, show and remember steps are
        /// unchanged.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, MessageBoxButtons p_buttons, MessageBoxIcon p_icon)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ButtonType = p_buttons;
            oMessageBox.IconType = p_icon;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }


        /// <summary>
        /// Full set of arguments except the default button, so the dialog keeps its own
        /// default-button setting.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, string p_extendedInformation, MessageBoxButtons p_buttons, MessageBoxIcon p_icon)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ExtendedInformation = p_extendedInformation;
            oMessageBox.ButtonType = p_buttons;
            oMessageBox.IconType = p_icon;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Most complete overload: every dialog property is set from the arguments before
        /// ShowDialog.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, string p_extendedInformation, MessageBoxButtons p_buttons, MessageBoxIcon p_icon, MessageBoxDefaultButton p_defaultButton)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ExtendedInformation = p_extendedInformation;
            oMessageBox.ButtonType = p_buttons;
            oMessageBox.IconType = p_icon;
            // These assignments come before ShowDialog, whose return value is the answer that may
            // be stored below.
            oMessageBox.DefaultButton = p_defaultButton;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

        /// <summary>
        /// Same as the previous overload without extended information. The five-argument shortcut
        /// with a default button reaches it.
        /// </summary>
        public static DialogResult Show(string p_messageID, Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes p_actionType, string p_actionTitle, string p_message, string p_caption, MessageBoxButtons p_buttons, MessageBoxIcon p_icon, MessageBoxDefaultButton p_defaultButton)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog oMessageBox = new Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog();
            if (p_messageID != "")
            {
                if (m_dialogActions.ContainsKey(p_messageID))
                {
                    return m_dialogActions[p_messageID];
                }
            }
            oMessageBox.Message = p_message;
            oMessageBox.Title = p_caption;
            oMessageBox.ButtonType = p_buttons;
            oMessageBox.IconType = p_icon;
            oMessageBox.DefaultButton = p_defaultButton;
            oMessageBox.ActionCheckBoxTitle = p_actionTitle;
            oMessageBox.ActionType = p_actionType;
            DialogResult loResult = oMessageBox.ShowDialog();
            if (p_messageID == "")
            {
                return loResult;
            }
            // As in every long overload, an answer is remembered only when an ID was given, the
            // action type asks for it and the check box is ticked.
            switch (p_actionType)
            {
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, DialogResult.None);
                    }
                    break;
                case Weldetra.DeveloperExpress.Dialogs.MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction:
                    if ((!m_dialogActions.ContainsKey(p_messageID)) && (oMessageBox.ActionCheckEdit.Checked))
                    {
                        m_dialogActions.Add(p_messageID, loResult);
                    }
                    break;
            }
            return loResult;
        }

    }
}
