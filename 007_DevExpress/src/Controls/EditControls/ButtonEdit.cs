/*
 * Extends the DevExpress button editor so that its enter, leave and key events also go through
 * Warp10ControlHelper with this editor's own Warp10ControlOptions. On leaving, it can also
 * reformat its text with a string extension chosen through FormatType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Weldetra.Framework.Common.ExtensionMethods;

namespace Weldetra.DeveloperExpress.Controls.EditControls
{
    /// <summary>
    /// A text editor with buttons that takes its limits, tool tip and required state from the attributes of the property it is bound to.
    /// </summary>
    [ToolboxItem(true)]
    public class ButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        /// <summary>
        /// The formats the text can be given when the editor is left.
        /// </summary>
        public enum FormatTypes
        {
            /// <summary>
            /// OnLeave casts each value by number to StringExtensionMethods.FormatTypes, so these
            /// numbers must match that enum; ZipCode through SafeCreditCardNumber take 2 to 5
            /// implicitly.
            /// </summary>
            None = 0,
            PhoneNumber = 1,
            ZipCode,
            Address,
            ProperCase,
            SafeCreditCardNumber
        }

        private FormatTypes m_formatType = FormatTypes.None;

        [Category("Weldetra"), Description("How the text is formatted when the editor is left."), DefaultValue(FormatTypes.None)]
        public FormatTypes FormatType
        {
            get { return m_formatType; }
            set { m_formatType = value; }
        }

        /// <summary>
        /// Created with the editor and exposed read-only, so the designer writes its members into
        /// the existing instance rather than replacing it.
        /// </summary>
        private Warp10ControlOptions m_options = new Warp10ControlOptions();

        [Category("Weldetra"), Description("The colours and behaviour of the editor.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Warp10ControlOptions Options
        {
            get { return m_options; }
        }

        protected override void OnEnter(System.EventArgs e)
        {
            // The base handler runs first, then the binding check, then the helper's enter
            // handling.
            base.OnEnter(e);
            Warp10ControlHelper.CheckBinding(this, m_options);
            Warp10ControlHelper.OnEnter(this, m_options, e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            // Formatting is skipped for None and for empty text. It runs before the helper and
            // base leave handlers, so both of them see the formatted text.
            if (m_formatType != FormatTypes.None && Text != "")
            {
                Text = Text.Formatted((StringExtensionMethods.FormatTypes)m_formatType);
            }
            Warp10ControlHelper.OnLeave(this, m_options, e);
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The helper sees each key first; if it sets Handled, the editor's own key handling is
            // skipped.
            Warp10ControlHelper.OnEditorKeyDown(this, m_options, e);
            if (!e.Handled)
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            Warp10ControlHelper.OnKeyPress(this, m_options, e);
            if (!e.Handled)
            {
                base.OnKeyPress(e);
            }
        }
    }
}
