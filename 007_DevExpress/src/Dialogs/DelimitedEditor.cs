/*
 * Wraps a modal delimited-string editor dialog in static helpers that each create the dialog, copy
 * their arguments onto its properties, show it modally and hand back the edited text. Each
 * overload returns the dialog's EditString only when the user confirms with OK, and any other
 * result gives back the caller's original string untouched. The overloads differ only in which
 * properties they set, so anything not passed keeps the dialog's own default. The ShowFolderEditor
 * variants also switch the dialog to folder browsing, and two of them label entries "Path" and
 * "Paths".
 */
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Dialogs
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, so each call works on a fresh
    /// dialog.
    /// </summary>
    public class DelimitedEditor
    {
        #region Member Methods

        /// <summary>
        /// Sets just the title and starting text, so the delimiter, choices and labels stay at the
        /// dialog's defaults.
        /// </summary>
        public static string Show(string p_title, string p_delimitedString)
        {
            // The using block disposes the dialog on every exit, including when ShowDialog throws.
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;

                // Only OK counts as acceptance; Cancel, closing the window or any other
                // DialogResult falls through to the original value.
                if (msd.ShowDialog() == DialogResult.OK)
                {
                    // The return value is read before the using block disposes the dialog, so
                    // EditString is taken from a live form.
                    return msd.EditString;
                }
            }

            // For example, Show("Tags", "a;b") with the dialog cancelled returns "a;b" exactly as
            // passed, and a null argument comes back as null.
            return p_delimitedString;
        }

        /// <summary>
        /// Same flow as the two-argument overload, but the caller chooses the separator the dialog
        /// uses for EditString.
        /// </summary>
        public static string Show(string p_title, string p_delimitedString, string p_delimiter)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.Delimiter = p_delimiter;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Passes the choice list as a single string, plus a flag for whether the user may add
        /// entries beyond it; the dialog decides how both are interpreted.
        /// </summary>
        public static string Show(string p_title, string p_delimitedString, string p_delimiter, string p_allowedChoices, bool p_allowNewItems)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.Delimiter = p_delimiter;
                msd.AllowedChoices = p_allowedChoices;
                msd.AllowAddNewOptions = p_allowNewItems;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Lets the caller name one entry and several entries, with no delimiter override.
        /// </summary>
        public static string Show(string p_title, string p_delimitedString, string p_singularTitle, string p_pluralTitle)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.SingularOptionTitle = p_singularTitle;
                msd.PluralOptionTitle = p_pluralTitle;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Combines every setting of the other Show overloads in one call.
        /// </summary>
        public static string Show(string p_title,
                                  string p_delimitedString,
                                  string p_delimiter,
                                  string p_allowedChoices,
                                  bool p_allowNewItems,
                                  string p_singularTitle,
                                  string p_pluralTitle)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.SingularOptionTitle = p_singularTitle;
                msd.PluralOptionTitle = p_pluralTitle;
                msd.Delimiter = p_delimiter;
                msd.AllowedChoices = p_allowedChoices;
                msd.AllowAddNewOptions = p_allowNewItems;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Turns on UseFolderBrowser and fixes the labels to "Path" and "Paths", while the
        /// delimiter stays at the dialog's default.
        /// </summary>
        public static string ShowFolderEditor(string p_title, string p_delimitedString)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.UseFolderBrowser = true;
                msd.SingularOptionTitle = "Path";
                msd.PluralOptionTitle = "Paths";

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Like the two-argument folder editor, with a caller-chosen delimiter.
        /// </summary>
        public static string ShowFolderEditor(string p_title, string p_delimitedString, string p_delimiter)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;
                msd.Delimiter = p_delimiter;
                msd.UseFolderBrowser = true;
                msd.SingularOptionTitle = "Path";
                msd.PluralOptionTitle = "Paths";

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// Folder browsing with caller-supplied labels in place of "Path" and "Paths", and the
        /// default delimiter.
        /// </summary>
        public static string ShowFolderEditor(string p_title, string p_delimitedString, string p_singularTitle, string p_pluralTitle)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;                
                msd.SingularOptionTitle = p_singularTitle;
                msd.PluralOptionTitle = p_pluralTitle;
                msd.UseFolderBrowser = true;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            return p_delimitedString;
        }

        /// <summary>
        /// The fullest folder variant, where both labels and the delimiter come from the caller; no
        /// folder overload sets AllowedChoices or AllowAddNewOptions.
        /// </summary>
        public static string ShowFolderEditor(string p_title,
                                              string p_delimitedString,
                                              string p_delimiter,
                                              string p_singularTitle,
                                              string p_pluralTitle)
        {
            using (DelimitedStringEditorDialog msd = new DelimitedStringEditorDialog())
            {
                msd.EditorTitle = p_title;
                msd.EditString = p_delimitedString;                
                msd.SingularOptionTitle = p_singularTitle;
                msd.PluralOptionTitle = p_pluralTitle;
                msd.UseFolderBrowser = true;
                msd.Delimiter = p_delimiter;

                if (msd.ShowDialog() == DialogResult.OK)
                {
                    return msd.EditString;
                }
            }

            // Reached on any non-OK result, matching every other overload.
            return p_delimitedString;
        }
        #endregion

    }
}
