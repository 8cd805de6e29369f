/*
 * Holds the options for viewing a report: a collection of linked fields and the ID of a drill-down
 * report. The collection object is created once with the instance and is never replaced. Assigning
 * it from another set of options deep-copies the items into it, so two option objects never share
 * LinkedField instances.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Reporting.BusinessObjects
{
    [Serializable, CLSCompliant(true)]
    public class ViewReportOptions : BaseClass
    {
        #region Constructor and Destructor
        public ViewReportOptions()
        {
        }
        #endregion  

        #region Public Methods
        public override void Clear()
        {
            base.Clear();

            m_linkedFields.Clear();

            this.Modified = false;
        }
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (p_item is ViewReportOptions == false)
                throw new BaseException("Invalid type of object passed to the assign method.");

            // LinkedFieldCollection.Assign with one argument deep-copies, so this object gets its
            // own LinkedField copies.
            m_linkedFields.Assign(((ViewReportOptions)p_item).LinkedFields);
            m_drillDownReportID = ((ViewReportOptions)p_item).DrillDownReportID;

            this.Modified = p_item.Modified;
        }
        public override bool IsNew()
        {
            return true;
        }
        public override bool IsValid()
        {
            bool valid = true;

            return valid;
        }
        public override object Clone()
        {
            ViewReportOptions item = new ViewReportOptions();
            item.Assign(this);
            return item;
        }
        #endregion

        #region Public Properties
        [DataMember]
        public LinkedFieldCollection LinkedFields
        {
            get
            {
                return this.m_linkedFields;
            }
            set
            {
                // A null value empties the collection instead of storing null, so the getter never
                // returns null.
                if (value == null)
                {
                    m_linkedFields.Clear();
                }
                else
                {
                    // The contents are deep-copied into the existing collection, so code that
                    // holds the old reference sees the new items. The notification is raised even
                    // when the contents are the same.
                    m_linkedFields.Assign(value);
                    NotifyPropertyChanged("LinkedFields");
                }
            }
        }
        [DataMember]
        public Guid DrillDownReportID
        {
            get
            {
                return m_drillDownReportID;
            }
            set
            {
                // Unlike the string properties on LinkedField, this setter raises no change
                // notification.
                if (m_drillDownReportID == value)
                    return;
                m_drillDownReportID = value;
            }
        }
        #endregion

        #region Private Fields
        private LinkedFieldCollection m_linkedFields = new LinkedFieldCollection();
        private Guid m_drillDownReportID = Guid.Empty;
        #endregion

    }
}
