using System;

using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Formatting
{
    /// <summary>
    /// Describes a AutoCorrection Class
    /// </summary>
    [System.CLSCompliant(true)]
    public class AutoCorrection : BaseClass
    {
        #region Declarations
        /// <summary>
        /// A zero ID is what IsNew treats as new, so every constructed or cleared instance counts
        /// as new until an ID is set.
        /// </summary>
        private int m_capitalizationID = 0;
        private string m_searchText = "";
        private string m_replacementText = "";
        private string m_regularExpression = "";
        private bool m_useRegularExpression = false;
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCorrection"/> class.
        /// </summary>
        public AutoCorrection()
        {
          
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCorrection"/> class.
        /// </summary>
        /// <param name="p_searchText">The p_search text.</param>
        /// <param name="p_replacementText">The p_replacement text.</param>
        public AutoCorrection(string p_searchText, string p_replacementText) : this()
        {
            m_searchText = p_searchText;
            m_replacementText = p_replacementText;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="AutoCorrection"/> class.
        /// </summary>
        /// <param name="p_regularExpression">The p_regular expression.</param>
        public AutoCorrection(string p_regularExpression): this()
        {
            m_regularExpression = p_regularExpression;
            // Only this constructor sets the flag. The two-string constructor leaves it false and
            // leaves the expression empty.
            m_useRegularExpression = true;
        }
        #endregion

        #region Methods and Event handlers
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            // Fields are written directly rather than through the setters, so no per-property
            // notifications are raised and Modified is not set on the way.
            m_capitalizationID = 0;
            m_searchText = "";
            m_replacementText = "";
            m_regularExpression = "";
            m_useRegularExpression = false;
            NotifyPropertyChanged("Clear");
            // This must stay after the notification so the cleared object ends up reading as
            // unchanged.
            this.Modified = false;
        }
        /// <summary>
        /// Assigns the specified p_item.
        /// </summary>
        /// <param name="p_item">The p_item.</param>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            // The type check follows base.Assign, so the base part has already been handled when a
            // non-AutoCorrection argument throws.
            if (!(p_item is AutoCorrection)) throw new BaseException("Invalid type of object passed to the assign method.");
            AutoCorrection l_item = (AutoCorrection)p_item;

            m_capitalizationID = l_item.CapitalizationID;
            m_searchText = l_item.SearchText;
            m_replacementText = l_item.ReplacementText;
            m_regularExpression = l_item.RegularExpression;
            m_useRegularExpression = l_item.UseRegularExpression;
            NotifyPropertyChanged("Assign");
            // Copied last, after the direct field writes, so the target takes the source's
            // modified state instead of reading as changed. Clone inherits it through this.
            this.Modified = l_item.Modified;
        }
        #endregion

        #region Accessor Properties
        /// <summary>
        /// Gets or sets the CapitalizationID.
        /// </summary>
        /// <value>The CapitalizationID.</value>
        public int CapitalizationID
        {
            get
            {
                return m_capitalizationID;
            }
            set
            {
                // String == compares by value. Writing the current value leaves Modified and
                // notifications untouched.
                if (value == m_capitalizationID) return;

                m_capitalizationID = value;
                Modified = true;
                NotifyPropertyChanged("CapitalizationID");
            } /* set */

        }
        /// <summary>
        /// Gets or sets the SearchText.
        /// </summary>
        /// <value>The SearchText.</value>
        public string SearchText
        {
            get
            {
                return m_searchText;
            }
            set
            {
                if (value == m_searchText) return;

                m_searchText = value;
                Modified = true;
                NotifyPropertyChanged("SearchText");
            } /* set */

        }
        /// <summary>
        /// Gets or sets the ReplacementText.
        /// </summary>
        /// <value>The ReplacementText.</value>
        public string ReplacementText
        {
            get
            {
                return m_replacementText;
            }
            set
            {
                if (value == m_replacementText) return;

                m_replacementText = value;
                Modified = true;
                NotifyPropertyChanged("ReplacementText");
            } /* set */

        }
        /// <summary>
        /// Gets or sets the RegularExpression.
        /// </summary>
        /// <value>The RegularExpression.</value>
        public string RegularExpression
        {
            get
            {
                return m_regularExpression;
            }
            set
            {
                if (value == m_regularExpression) return;

                m_regularExpression = value;
                Modified = true;
                NotifyPropertyChanged("RegularExpression");
            } /* set */

        }
        /// <summary>
        /// Gets or sets the UseRegularExpression.
        /// </summary>
        /// <value>The UseRegularExpression.</value>
        public bool UseRegularExpression
        {
            get
            {
                return m_useRegularExpression;
            }
            set
            {
                if (value == m_useRegularExpression) return;

                m_useRegularExpression = value;
                Modified = true;
                NotifyPropertyChanged("UseRegularExpression");
            } /* set */

        }
        #endregion

        #region BaseClass Overrides
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            AutoCorrection l_item = new AutoCorrection();
            l_item.Assign(this);
            return l_item;
        }
        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns> true or false </returns>
        public override bool IsNew()
        {

   				// Only the ID decides newness; the text fields play no part.
   				if ( m_capitalizationID == 0 ) {
                    return true;
   				} 
          return false;
        }
        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns> true or false</returns>
        public override bool IsValid()
        {
            bool l_isValid = true;

            // Errors is emptied on every call and nothing is added, so this always returns true.
            Errors.Clear();

            return l_isValid;

        }
        /// <summary>
        /// Gets a value indicating whether the item has been modified and is not in sync with the data source.
        /// </summary>
        /// <value></value>
        /// <returns>true or false.
        /// </returns>
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }
            set
            {
                base.Modified = value;
            }
        }
        #endregion

        #region Events

        #endregion
    }
}
