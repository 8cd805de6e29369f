/*
 * Holds eight shared appearance objects for the editor colours: normal, highlighted, required, and
 * required-and-highlighted, each with a background and a text colour. CreateAppearance builds each
 * one once, when the class is first used. A getter-only property then hands it out, so every
 * caller gets the same instance, and a change made to it is seen by every editor that reads it.
 */
using System.Drawing;
using DevExpress.Utils;

namespace Weldetra.DeveloperExpress
{
    /// <summary>
    /// The colours of the editors, used when an editor's own options say to use the global appearance.
    /// Each colour is the ForeColor of its appearance.
    /// </summary>
    public static class GlobalAppearance
    {
        private static AppearanceObject m_editorNormalColor = CreateAppearance(SystemColors.Window);
        private static AppearanceObject m_editorNormalTextColor = CreateAppearance(SystemColors.WindowText);
        private static AppearanceObject m_editorHighlightColor = CreateAppearance(Color.LightYellow);
        private static AppearanceObject m_editorHighlightTextColor = CreateAppearance(SystemColors.WindowText);
        /// <summary>
        /// Required editors have their own pair of background colours, MistyRose when not
        /// highlighted and LightPink when highlighted, so they stay distinct in both states.
        /// </summary>
        private static AppearanceObject m_editorRequiredNormalColor = CreateAppearance(Color.MistyRose);
        private static AppearanceObject m_editorRequiredNormalTextColor = CreateAppearance(SystemColors.WindowText);
        private static AppearanceObject m_editorRequiredHighlightColor = CreateAppearance(Color.LightPink);
        private static AppearanceObject m_editorRequiredHighlightTextColor = CreateAppearance(SystemColors.WindowText);

        /// <summary>
        /// There are no setters, so these instances can never be replaced; only their settings can
        /// be changed in place.
        /// </summary>
        public static AppearanceObject EditorNormalColor { get { return m_editorNormalColor; } }
        public static AppearanceObject EditorNormalTextColor { get { return m_editorNormalTextColor; } }
        public static AppearanceObject EditorHighlightColor { get { return m_editorHighlightColor; } }
        public static AppearanceObject EditorHighlightTextColor { get { return m_editorHighlightTextColor; } }
        public static AppearanceObject EditorRequiredNormalColor { get { return m_editorRequiredNormalColor; } }
        public static AppearanceObject EditorRequiredNormalTextColor { get { return m_editorRequiredNormalTextColor; } }
        public static AppearanceObject EditorRequiredHighlightColor { get { return m_editorRequiredHighlightColor; } }
        public static AppearanceObject EditorRequiredHighlightTextColor { get { return m_editorRequiredHighlightTextColor; } }

        /// <summary>
        /// Only ForeColor is set and every other appearance setting keeps its default, so each
        /// object carries exactly one colour.
        /// </summary>
        private static AppearanceObject CreateAppearance(Color p_color)
        {
            AppearanceObject r_appearance = new AppearanceObject();
            r_appearance.ForeColor = p_color;
            return r_appearance;
        }
    }
}
