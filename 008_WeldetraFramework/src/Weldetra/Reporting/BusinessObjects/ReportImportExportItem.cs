using System;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// ReportImportExportItem class
    /// </summary>
    [Serializable]
	[CLSCompliant(true)]
    public class ReportImportExportItem: BaseClass
	{
		#region "Constructor Region"
		/// <summary>
        /// Initializes a new instance of the ReportImportExportItem class.
		/// </summary>
		/// <remarks>A ReportImportExportItem.</remarks>
        public ReportImportExportItem()
		{
		}
		#endregion
		#region "Private Fields"
		/// <summary>
		/// Both children start as new instances, so a freshly built item never returns null for
		/// ReportObject or DataQueryObject.
		/// </summary>
		private Report m_reportObject = new Report();
		private DataQuery m_dataQueryObject = new DataQuery();
		#endregion

		#region "Public Properties"
		/// <summary>
		/// Gets or sets the data query object property
		/// </summary>
        public DataQuery DataQueryObject
        {
            get
            {
                return m_dataQueryObject;
            }
            set
            {
                m_dataQueryObject = value;
            }
        }

		/// <summary>
		/// Gets or sets the report object property
		/// </summary>
        public Report ReportObject
        {
            get
            {
                return m_reportObject;
            }
            set
            {
                m_reportObject = value;
            }
        }

		#endregion

		#region "Clear method"
		/// <summary>
		/// Clears the object; resets all properties
		/// </summary>
		public override void Clear()
		{
			// base.Clear runs first, then both children become null. After Clear, Assign or Clone
			// from this item throws NullReferenceException because they call Clone on the
			// children.
			base.Clear();

			//clear children first
			m_reportObject = null;
            m_dataQueryObject = null;

			//now make Modified false so it's known this object has not been changed since it was cleared
			Modified = false;
		}
		#endregion

		#region "Assign method"
		/// <summary>
		/// Makes this object take the property values of the item passed
		/// </summary>
		/// <param name="p_item">An item to use as the basis of values to assign to this object</param>
		public override void Assign(BaseClass p_item)
		{
            // base.Assign runs before the type check, so it is reached even for a p_item that then
            // causes the exception.
            base.Assign(p_item);

            if (!(p_item is ReportImportExportItem))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // Stores the result of Clone on each child, not the source's child reference.
            this.m_reportObject = (Report)((ReportImportExportItem)p_item).ReportObject.Clone();
            this.m_dataQueryObject = (DataQuery)((ReportImportExportItem)p_item).DataQueryObject.Clone();

			Modified = p_item.Modified;
		}
        #endregion

        #region "Public Methods"
        /// <summary>
        /// Returns whether the object is new; always true
        /// </summary>
        public override bool IsNew()
        {
            // Always reports new, whatever values the item holds.
            return true;
        }
        /// <summary>
        /// Validates the object; always valid
        /// </summary>
        public override bool IsValid()
        {
            bool success = true;

            return success;
        }
        /// <summary>
        /// Clones this object and returns the clone
        /// </summary>
        public override Object Clone()
		{
            // Clone goes through Assign, so both children on this item must be non-null.
            ReportImportExportItem itemCopy = new ReportImportExportItem();
            itemCopy.Assign(this);

			return itemCopy;
        }
		#endregion
    }
}
