
/*
 * Extends the DevExpress check box so that its enter, leave and key events also go through
 * Warp10ControlHelper with this editor's own Warp10ControlOptions instance.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Controls.EditControls
{
    /// <summary>
    /// A check box that takes its tool tip from the attributes of the property it is bound to.
    /// </summary>
    [ToolboxItem(true)]
    public class CheckEdit : DevExpress.XtraEditors.CheckEdit
    {
        /// <summary>
        /// Created with the editor and exposed read-only; the designer writes its members into this
        /// instance.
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
            // On entering, the base handler runs first, then the binding check, then the helper;
            // on leaving, the helper runs before the base handler.
            base.OnEnter(e);
            Warp10ControlHelper.CheckBinding(this, m_options);
            Warp10ControlHelper.OnEnter(this, m_options, e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            Warp10ControlHelper.OnLeave(this, m_options, e);
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The helper sees each key before the check box does; if it sets Handled, the base key
            // handling does not run.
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
