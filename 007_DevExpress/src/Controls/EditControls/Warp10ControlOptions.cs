/*
 * Holds the settings that each Weldetra editor passes to Warp10ControlHelper on enter, leave and
 * key events, plus two runtime flags about the binding check and the tool tip. Every editor
 * creates its own instance and exposes it read-only, with DesignerSerializationVisibility.Content.
 * The ExpandableObjectConverter lets the property grid show it as an expandable node. The designer
 * then writes the individual members that differ from their defaults.
 */
using System.ComponentModel;
using System.Drawing;

namespace Weldetra.DeveloperExpress.Controls.EditControls
{
    /// <summary>
    /// How a Weldetra editor behaves: its colours while normal and while focused, whether it is required,
    /// its tool tip and its keys.  With UseGlobalOptions / UseGlobalAppearance it follows GlobalOptions / GlobalAppearance.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Warp10ControlOptions
    {
        #region Member Variables

        /// <summary>
        /// Each initializer here is the value that a new editor starts with, and it has to match
        /// the DefaultValue on the matching property.
        /// </summary>
        private bool m_useGlobalOptions = true;
        private bool m_useGlobalAppearance = true;
        private bool m_required = false;
        private bool m_setRequiredAutomatically = true;
        private bool m_setToolTipAutomatically = true;
        private bool m_setLimitsAutomatically = true;
        private bool m_showToolTipOnFirstEnter = false;
        private bool m_plusMoveNextControl = false;
        private bool m_disableCopy = false;
        private bool m_disablePaste = false;
        /// <summary>
        /// Unlike the settings above, these two flags are runtime state. They start false in each
        /// new instance, and this class holds them with no logic of its own.
        /// </summary>
        private bool m_bindingsChecked = false;
        private bool m_toolTipDisplayed = false;
        /// <summary>
        /// Window and WindowText are system colours that follow the Windows colour scheme, while
        /// LightYellow, MistyRose and LightPink stay fixed whatever the scheme.
        /// </summary>
        private Color m_normalColor = SystemColors.Window;
        private Color m_normalTextColor = SystemColors.WindowText;
        private Color m_highlightColor = Color.LightYellow;
        private Color m_highlightTextColor = SystemColors.WindowText;
        private Color m_requiredNormalColor = Color.MistyRose;
        private Color m_requiredNormalTextColor = SystemColors.WindowText;
        private Color m_requiredHighlightColor = Color.LightPink;
        private Color m_requiredHighlightTextColor = SystemColors.WindowText;

        #endregion

        #region Behaviour

        /// <summary>
        /// The designer omits a property whose value equals its DefaultValue. If an initializer and
        /// its DefaultValue ever disagree, a value set in the designer can be lost, or the default
        /// can be written out needlessly.
        /// </summary>
        [Description("Use the settings of GlobalOptions instead of the ones here."), DefaultValue(true)]
        public bool UseGlobalOptions
        {
            get { return m_useGlobalOptions; }
            set { m_useGlobalOptions = value; }
        }

        [Description("Use the colours of GlobalAppearance instead of the ones here."), DefaultValue(true)]
        public bool UseGlobalAppearance
        {
            get { return m_useGlobalAppearance; }
            set { m_useGlobalAppearance = value; }
        }

        /// <summary>
        /// Required starts false, while SetRequiredAutomatically starts true, so by default the
        /// required state is left to the automatic setting.
        /// </summary>
        [Description("The editor needs a value; it is shown in the required colours."), DefaultValue(false)]
        public bool Required
        {
            get { return m_required; }
            set { m_required = value; }
        }

        [DefaultValue(true)]
        public bool SetRequiredAutomatically
        {
            get { return m_setRequiredAutomatically; }
            set { m_setRequiredAutomatically = value; }
        }

        [DefaultValue(true)]
        public bool SetToolTipAutomatically
        {
            get { return m_setToolTipAutomatically; }
            set { m_setToolTipAutomatically = value; }
        }

        [DefaultValue(true)]
        public bool SetLimitsAutomatically
        {
            get { return m_setLimitsAutomatically; }
            set { m_setLimitsAutomatically = value; }
        }

        [DefaultValue(false)]
        public bool ShowToolTipOnFirstEnter
        {
            get { return m_showToolTipOnFirstEnter; }
            set { m_showToolTipOnFirstEnter = value; }
        }

        /// <summary>
        /// This flag and the two copy and paste flags take effect only through whatever reads them
        /// in the helper's key handlers; this class stores them and nothing more.
        /// </summary>
        [Description("The + key moves to the next editor."), DefaultValue(false)]
        public bool PlusMoveNextControl
        {
            get { return m_plusMoveNextControl; }
            set { m_plusMoveNextControl = value; }
        }

        [DefaultValue(false)]
        public bool DisableCopy
        {
            get { return m_disableCopy; }
            set { m_disableCopy = value; }
        }

        [DefaultValue(false)]
        public bool DisablePaste
        {
            get { return m_disablePaste; }
            set { m_disablePaste = value; }
        }

        /// <summary>
        /// Set once the attributes of the bound property have been read.
        /// </summary>
        [Browsable(false)]
        public bool BindingsChecked
        {
            get { return m_bindingsChecked; }
            set { m_bindingsChecked = value; }
        }

        /// <summary>
        /// Set once the tool tip has been shown.
        /// </summary>
        [Browsable(false)]
        public bool ToolTipDisplayed
        {
            get { return m_toolTipDisplayed; }
            set { m_toolTipDisplayed = value; }
        }

        #endregion

        #region Colours

        /// <summary>
        /// The colour properties carry no DefaultValue attribute and no ShouldSerialize method, so
        /// the designer treats them as always changed and writes all eight into the form's code.
        /// </summary>
        public Color NormalColor
        {
            get { return m_normalColor; }
            set { m_normalColor = value; }
        }

        public Color NormalTextColor
        {
            get { return m_normalTextColor; }
            set { m_normalTextColor = value; }
        }

        /// <summary>
        /// Highlight is the colour pair for the focused state; the Required variants below repeat
        /// the normal and focused pairs for editors marked as required.
        /// </summary>
        public Color HighlightColor
        {
            get { return m_highlightColor; }
            set { m_highlightColor = value; }
        }

        public Color HighlightTextColor
        {
            get { return m_highlightTextColor; }
            set { m_highlightTextColor = value; }
        }

        /// <summary>
        /// The required pairs default to a pale background while normal and a stronger pink while
        /// focused, both with the system window text colour.
        /// </summary>
        public Color RequiredNormalColor
        {
            get { return m_requiredNormalColor; }
            set { m_requiredNormalColor = value; }
        }

        public Color RequiredNormalTextColor
        {
            get { return m_requiredNormalTextColor; }
            set { m_requiredNormalTextColor = value; }
        }

        public Color RequiredHighlightColor
        {
            get { return m_requiredHighlightColor; }
            set { m_requiredHighlightColor = value; }
        }

        public Color RequiredHighlightTextColor
        {
            get { return m_requiredHighlightTextColor; }
            set { m_requiredHighlightTextColor = value; }
        }

        #endregion
    }
}
