namespace Weldetra.Framework.Common
{
    /// <summary>
    /// The enums here use the same names and numbers as the System.Windows.Forms enums of the same
    /// names, so a value can be cast across by its number and keep its meaning.
    /// </summary>
    public static class WinForms
    {
        #region Override System.Windows.Forms Enums
        /// <summary>
        /// Specifies identifiers to indicate the result of a dialog box.
        /// </summary>
        public enum DialogResult
        {
            /// <summary>
            /// Nothing is returned from the dialog box. This means that the modal dialog continues running.
            /// </summary>
            None = 0,
            /// <summary>
            /// The dialog box return value is OK (usually sent from a button labeled OK).
            /// </summary>
            OK = 1,
            /// <summary>
            /// The dialog box return value is Cancel (usually sent from a button labeled Cancel).
            /// </summary>
            Cancel = 2,
            /// <summary>
            /// The dialog box return value is Abort (usually sent from a button labeled Abort).
            /// </summary>
            Abort = 3,
            /// <summary>
            /// The dialog box return value is Retry (usually sent from a button labeled Retry).
            /// </summary>
            Retry = 4,
            /// <summary>
            /// The dialog box return value is Ignore (usually sent from a button labeled Ignore).
            /// </summary>
            Ignore = 5,
            /// <summary>
            /// The dialog box return value is Yes (usually sent from a button labeled Yes).
            /// </summary>
            Yes = 6,
            /// <summary>
            /// The dialog box return value is No (usually sent from a button labeled No).
            /// </summary>
            No = 7
        }
        /// <summary>
        /// Specifies identifiers to indicate the return value of a dialog box.
        /// </summary>
        public enum MessageBoxButtons
        {
            /// <summary>
            /// The message box displays an OK button.
            /// </summary>
            OK = 0, // 0x00000000,
            /// <summary>
            /// The message box displays OK and Cancel buttons.
            /// </summary>
            OKCancel = 1, // 0x00000001,
            /// <summary>
            /// The message displays Abort, Retry, and Ignore buttons.
            /// </summary>
            AbortRetryIgnore = 2, // 0x00000002,
            /// <summary>
            /// The message box displays Yes, No, and Cancel buttons.
            /// </summary>
            YesNoCancel = 3, // 0x00000003,
            /// <summary>
            /// The message box displays Yes and No buttons.
            /// </summary>
            YesNo = 4, // 0x00000004,
            /// <summary>
            /// The message box displays Retry and Cancel buttons.
            /// </summary>
            RetryCancel = 5, // 0x00000005
        }
        /// <summary>
        /// Several names share one number: Stop, Error and Hand are all 16, Exclamation and Warning
        /// are 48, Information and Asterisk are 64. Comparing values cannot tell the aliases apart,
        /// and ToString on a shared value may return any of its names. These are not bit flags: 48
        /// is 16 | 32, so OR-ing icons together yields a different icon.
        /// </summary>
        public enum MessageBoxIcon
        {
            /// <summary>
            /// Zero means no symbol is shown, and it is also the value of a default-initialized
            /// MessageBoxIcon.
            /// </summary>
            None = 0,
            /// <summary>
            /// The message box contains a symbol consisting of white X in a circle with a red background.
            /// </summary>
            Stop = 16, // 0x00000010,
            /// <summary>
            /// The message box contains a symbol consisting of white X in a circle with a red background.
            /// </summary>
            Error = 16, // 0x00000010,
            /// <summary>
            /// The message box contains a symbol consisting of a white X in a circle with a red background.
            /// </summary>
            Hand = 16, // 0x00000010,
            /// <summary>
            /// The message box contains a symbol consisting of question mark in a circle. The question mark message icon is no longer recommended because it does not clearly represent a specific type of message and because the phrasing of a message as a question could apply to any message type. In addition, users can confuse the message symbol question mark with Help information. Therefore, do not use this question mark message symbol in your message boxes. The system continues to support its inclusion only for backward compatibility.
            /// </summary>
            Question = 32, // 0x00000020,
            /// <summary>
            /// The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
            /// </summary>
            Exclamation = 48, // 0x00000030,
            /// <summary>
            /// The message box contains a symbol consisting of an exclamation point in a triangle with a yellow background.
            /// </summary>
            Warning = 48, // 0x00000030,
            /// <summary>
            /// The message box contains a symbol consisting of a lowercase letter i in a circle.
            /// </summary>
            Information = 64, // 0x00000040,
            /// <summary>
            /// The message box contains a symbol consisting of a lowercase letter i in a circle.
            /// </summary>
            Asterisk = 64, // 0x00000040
        }
        #endregion
    }
}
