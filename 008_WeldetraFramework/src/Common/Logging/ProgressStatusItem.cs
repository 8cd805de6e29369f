using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Logging
{
    /// <summary>
    /// Describes a ProgressStatusItem Class
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class ProgressStatusItem : BaseClass
    {
        #region Declarations 
        private string m_title = "";
        private string m_description = "";
        private int m_progress = 0;
        private int m_maxProgress = 0;
        #endregion

        #region Constructors and Destructors
        #endregion

        #region Properties
        /// <summary>
        /// Gets the percent complete.
        /// </summary>
        /// <value>The percent complete.</value>
        public decimal PercentComplete
        {
            get
            {
                // Guards the division. A MaxProgress of 0 reports 0 rather than throwing.
                if (m_maxProgress != 0)
                {
                    // Decimal division keeps the fraction. For example, progress 3 of 8 gives
                    // 37.5. Values are not clamped, so progress above the maximum gives more than
                    // 100.
                    return ((decimal)m_progress / (decimal)m_maxProgress) * 100;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Gets or sets the MaxProgress.
        /// </summary>
        /// <value>The MaxProgress.</value>
        public int MaxProgress
        {
            get
            {
                return m_maxProgress;
            }
            set
            {
                // These setters do not compare with the old value, so every assignment sets
                // Modified and raises the notification, even when the value is unchanged.
                m_maxProgress = value;
                Modified = true;
                NotifyPropertyChanged("MaxProgress");
            } /* set */
        }
        /// <summary>
        /// Gets or sets the Progress.
        /// </summary>
        /// <value>The Progress.</value>
        public int Progress
        {
            get
            {
                return m_progress;
            }
            set
            {
                m_progress = value;
                Modified = true;
                NotifyPropertyChanged("Progress");
            } /* set */
        }
        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        /// <value>The Description.</value>
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
                Modified = true;
                NotifyPropertyChanged("Description");
            } /* set */
        }
        /// <summary>
        /// Gets or sets the Title.
        /// </summary>
        /// <value>The Title.</value>
        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                m_title = value;
                Modified = true;
                NotifyPropertyChanged("Title");
            } /* set */
        }
        #endregion

        #region BaseClass Overrides
        /// <summary>
        /// Clears this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Fields are reset without notifications. Modified is left to whatever base.Clear
            // does.
            m_title = "";
            m_description = "";
            m_progress = 0;
            m_maxProgress = 0;
        }
        /// <summary>
        /// Assigns the specified p_item.
        /// </summary>
        /// <param name="p_item">The p_item.</param>
        public void Assign(ProcessorStatusUpdatedEventArg p_item) {

            // This overload skips base.Assign, Modified and notifications, and only copies the
            // four values. A null argument throws on the first read.
            m_title = p_item.Title;
            m_description = p_item.Description;
            m_progress = p_item.Progress;
            m_maxProgress = p_item.MaxProgress;
        }
        /// <summary>
        /// Assigns the specified p_item.
        /// </summary>
        /// <param name="p_item">The p_item.</param>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            if (!(p_item is ProgressStatusItem)) throw new BaseException("Invalid type of object passed to the assign method.");
            ProgressStatusItem l_item = (ProgressStatusItem)p_item;
            m_title = l_item.Title;
            m_description = l_item.Description;
            m_progress = l_item.Progress;
            m_maxProgress = l_item.MaxProgress;
        }
        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            ProgressStatusItem l_item = new ProgressStatusItem();
            l_item.Assign(this);
            return l_item;
        }
        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns> true or false </returns>
        public override bool IsNew()
        {
            // Always true, so every instance is treated as new.
            return true;
        }
        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns> true or false</returns>
        public override bool IsValid()
        {
            bool l_isValid = true;

            return l_isValid;
        }
        #endregion

        #region Methodss
        #endregion

        #region Events
        #endregion

    }
}
