using System;

namespace Weldetra.DeveloperExpress.Controls.GridControl
{
    /// <summary>
    /// The options of an EnhancedGridControl: what the user may do with the grid and the key its layouts are saved under.
    /// </summary>
    [Serializable]
    public class EnhancedGridOptions : GridSecurityOptions
    {
        private string m_customLayoutKey = "";

        /// <summary>
        /// The unique key used for saving and loading custom layouts of the grid.
        /// </summary>
        public string CustomLayoutKey
        {
            get { return m_customLayoutKey; }
            set
            {
                // Null and an unchanged value are both ignored, so Modified and the change notice
                // fire only on a real change. An empty string is accepted.
                if (value == null || m_customLayoutKey == value)
                    return;

                m_customLayoutKey = value;
                Modified = true;
                NotifyPropertyChanged("CustomLayoutKey");
            }
        }
    }
}
