/*
 * Adds two designer-visible settings to the grid view: whether the first row is focused after
 * sorting, and the colour of summary texts. Here the properties only store their values.
 */
using System.ComponentModel;
using System.Drawing;

namespace Weldetra.DeveloperExpress.Controls.GridControl
{
    /// <summary>
    /// The view of an EnhancedGridControl.
    /// </summary>
    public class EnhancedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        private bool m_moveToFirstRowOnSort = true;
        private Color m_summaryForeColor = Color.Black;

        /// <summary>
        /// DefaultValue(true) matches the field's start value, so the designer treats true as
        /// unchanged.
        /// </summary>
        [Category("Weldetra"), Description("Whether the first row is focused after the rows are sorted."), DefaultValue(true)]
        public bool MoveToFirstRowOnSort
        {
            get { return m_moveToFirstRowOnSort; }
            set { m_moveToFirstRowOnSort = value; }
        }

        [Category("Weldetra"), Description("The colour of the summary texts.")]
        public Color SummaryForeColor
        {
            get { return m_summaryForeColor; }
            set { m_summaryForeColor = value; }
        }
    }
}
