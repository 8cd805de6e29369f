using System;
using System.Runtime.Serialization;
using System.Data;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework;
using Weldetra.Framework.Enums;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// ReportResult class
    /// </summary>
    [Serializable]
	[CLSCompliant(true)]
    [DataContract]
    public class ReportResult: BaseClass, ICloneable
	{
		#region "Constructor, Cleanup"
		/// <summary>
        /// Initializes a new instance of the ReportResult class.
		/// </summary>
		/// <remarks>A ReportResult.</remarks>
        public ReportResult()
		{
        }

        /// <summary>
		/// Occurs after the object is deserialized
		/// </summary>
        [OnDeserialized()]
        void SetValuesOnDeserialized(StreamingContext p_context)
        {
        }
		#endregion
		#region "Private Fields"
        private Report m_report = null;
        private DataQuery m_query = null;
        private DataSet m_data = null;
		#endregion
        #region "Non DB Private Fields"
        private string m_executedQueryDefinition = "";
        /// <summary>
        /// Set from local time (DateTime.Now) at construction, and set to the current time again by
        /// Clear.
        /// </summary>
        private DateTime m_dateReportRan = DateTime.Now;
        #endregion

        #region "Non DB Public Properties"
		/// <summary>
		/// Gets or sets the Executed Query Definition property
		/// </summary>
        /// <remarks>A String object representing the ExecutedQueryDefinition.</remarks>
		public String ExecutedQueryDefinition
		{
			get
			{
				return m_executedQueryDefinition;
			}
			set
			{
				// Setting an equal value returns before NotifyPropertyChanged, so listeners hear
				// only real changes. These setters do not set Modified themselves.
				if (m_executedQueryDefinition ==  value)
					return;
				m_executedQueryDefinition = value;
				this.NotifyPropertyChanged("ExecutedQueryDefinition");
			}
		}

		/// <summary>
		/// Gets or sets the date report ran property
		/// </summary>
        /// <remarks>A DateTime object representing the DateReportRan.</remarks>
		public DateTime DateReportRan
		{
			get
			{
				return m_dateReportRan;
			}
			set
			{
				if (m_dateReportRan ==  value)
					return;
				m_dateReportRan = value;
				this.NotifyPropertyChanged("DateReportRan");
			}
		}
        #endregion
        #region "Public Properties"
        /// <summary>
        /// Gets or sets the report property
        /// </summary>
        public Report Report
        {
            get 
            { 
                return m_report; 
            }
            set 
            {
                // Report, Query and Data are compared with ==, so assigning the same instance
                // again raises no notification.
                if (m_report == value)
                    return;
                m_report = value;
                NotifyPropertyChanged("Report");
            }
        }

        /// <summary>
        /// Gets or sets the query property
        /// </summary>
        public DataQuery Query
        {
            get
            {
                return m_query;
            }
            set
            {
                if (m_query == value)
                    return;
                m_query = value;
                NotifyPropertyChanged("Query");
            }
        }

        /// <summary>
        /// Gets or sets the data property
        /// </summary>
        public DataSet Data
        {
            get
            {
                return m_data;
            }
            set
            {
                if (m_data == value)
                    return;
                m_data = value;
                NotifyPropertyChanged("Data");
            }
        }
		#endregion
		#region "Clear method"
		/// <summary>
		/// Clears the object; resets all properties
		/// </summary>
		public override void Clear()
		{
			// Unlike the other fields, DateReportRan is not emptied but reset to the current local
			// time.
			base.Clear();
            m_report = null;
            m_query = null;
            m_data = null;
            m_dateReportRan = DateTime.Now;
            m_executedQueryDefinition = "";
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
			// base.Assign runs before the type check.
			base.Assign(p_item);

            if (!(p_item is ReportResult))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // Report, Query and Data are taken by reference. Source and target share the same
            // instances, so changes to the DataSet are visible through both, and Clone shares them
            // as well.
            this.m_report = ((ReportResult)p_item).Report;
            this.m_query = ((ReportResult)p_item).Query;
            this.m_data = ((ReportResult)p_item).Data;
            this.m_dateReportRan = ((ReportResult)p_item).DateReportRan;
            this.m_executedQueryDefinition = ((ReportResult)p_item).ExecutedQueryDefinition;

			Modified = p_item.Modified;
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Initializes a new instance of the ReportResult as a new object
		/// </summary>
		public override void MakeNew()
		{
			base.MakeNew();

			Modified = true;
		    NotifyPropertyChanged("SavedReportID");
		}

		/// <summary>
		/// Clones this object and returns the clone
		/// </summary>
		public override Object Clone()
		{
            ReportResult clone = new ReportResult();
            clone.Assign(this);

			//Return the new object
			return clone;
		}
		
		/// <summary>
		/// Always reports an existing object, regardless of content.
		/// </summary>
		public override bool IsNew()
		{
			return false;
		}
		/// <summary>
		/// Validates the object to ensure all necessary properties have been set
		/// </summary>
		public override bool IsValid()
		{
            //Clear the error collection every time save is called
            bool success = true;
            // Errors is emptied on each call and nothing is added, so the result is always true.
            this.Errors.Clear();

            return success;
        }
		#endregion
    }
}
