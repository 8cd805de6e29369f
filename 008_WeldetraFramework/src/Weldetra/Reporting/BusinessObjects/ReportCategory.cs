/*
 * Holds one report category as a change-tracked business object on top of BaseClass: a GUID key, a
 * title, description, sort order, a parent link by ID and by name, a creation date, audit names
 * and a UTC timestamp. Each property setter skips unchanged values, raises changing and changed
 * notifications around the write, and sets Modified. Clear, Assign and MakeNew write the fields
 * directly and notify once at the end. Locking through LockObject freezes the Modified flag, and
 * it is also the only state in which UtcDateTime accepts a new value. IsValid rebuilds the Errors
 * list on each call, and the IsDuplicate overloads compare two categories either by title and
 * parent or by a chosen list of property names.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework;
using Weldetra.Framework.Enums;
using Weldetra.Framework.BaseObjects.ExpressionParser;


using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;

namespace Weldetra.Reporting.BusinessObjects
{
        /// <summary>
	/// Summary description for ReportCategory
	/// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    [DataContract]
    [DebuggerDisplay("ReportCategoryID = {ReportCategoryID}, Title = {Title}, Modified = {Modified}")]
    public class ReportCategory : BaseClass, ICloneable
    {
        #region "Constructors, Cleanup"
        public ReportCategory()
        {
        }
        [System.Runtime.Serialization.OnDeserialized()]
        void SetValuesOnDeserialized(System.Runtime.Serialization.StreamingContext p_context)
        {
        }
        #endregion
		#region "Members"
        /// <summary>
        /// An empty ID is what IsNew treats as an unsaved category, so a fresh object counts as new
        /// until a key is assigned.
        /// </summary>
        private Guid m_reportCategoryID = Guid.Empty;
        private string m_title = "";
        private string m_description = "";
        /// <summary>
        /// Starts at 1 so that a fresh object passes the SortOrder == 0 check in IsValid.
        /// </summary>
        private int m_sortOrder = 1;
        /// <summary>
        /// Stamped at construction, so a fresh object passes the DateTime.MinValue check in
        /// IsValid; Clear and MakeNew stamp it again.
        /// </summary>
        private DateTime m_dateCreated = DateTime.Now;
        /// <summary>
        /// DateTime.MinValue marks the value as unset, and IsValid exempts it from the 1753 lower
        /// bound.
        /// </summary>
        private DateTime m_utcDateTime = DateTime.MinValue;
        private Guid m_parentReportCategoryID = Guid.Empty;
        private string m_createdBy = "";
        private string m_updateBy = "";
        private string m_parentReportCategory = "";
		#endregion
		#region "Methods"
        public override void Clear()
        {
            // The base state is reset first, then every field returns to the same default as its
            // initializer.
            base.Clear();

            m_reportCategoryID = Guid.Empty;
            m_title = "";
            m_description = "";
            m_sortOrder = 1;
            m_dateCreated = DateTime.Now;
			m_utcDateTime = DateTime.MinValue;
            m_parentReportCategoryID = Guid.Empty;
            m_createdBy = "";
            m_updateBy = "";
            m_parentReportCategory = "";

            // One notification named "Clear" stands in for per-property events, because the fields
            // above are written directly and not through the setters.
            this.NotifyPropertyChanged("Clear");

            // Runs after the resets so the cleared object reads as unchanged; while the object is
            // locked, the Modified setter drops this write.
            this.Modified = false;
        }
        public override void Assign(BaseClass p_item)
        {
			//Call the overloaded method
			this.Assign(p_item, false);
        }
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // base.Assign is called before the type check, so it runs even when the check then
            // throws.
            base.Assign(p_item, p_copyObjectIdentifier);

            if (!(p_item is ReportCategory))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            ReportCategory source = (ReportCategory)p_item;

			// Fields are written directly, bypassing the setters, so no per-property events fire
			// and the single NotifyAllPropertiesChanged below covers them all. The ID is copied
			// whatever p_copyObjectIdentifier says; that flag only reaches base.Assign.
			m_reportCategoryID = source.ReportCategoryID;
			m_title = source.Title;
			m_description = source.Description;
			m_sortOrder = source.SortOrder;
			m_dateCreated = source.DateCreated;
			m_utcDateTime = source.UtcDateTime;
			m_parentReportCategoryID = source.ParentReportCategoryID;
			m_createdBy = source.CreatedBy;
			m_updateBy = source.UpdateBy;
			m_parentReportCategory = source.ParentReportCategory;

			// Takes the source's flag instead of marking this object modified; this is dropped if
			// this object is locked.
			this.Modified = source.Modified;

            this.NotifyAllPropertiesChanged();
        }
        /// <summary>
        /// Overridden so that a locked object keeps its current Modified value: any write is
        /// dropped while ObjectLocked is true.
        /// </summary>
        [DataMember()]
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }
            set
            {
                if (!this.ObjectLocked)
                {
                    base.Modified = value;
                }
            }
        }
        #endregion
		#region "Properties"
        [DataMember()]
        [Display(Name="Report Category", Description="The Report Category ID of the ReportCategory")]        
        public Guid ReportCategoryID
        {
            get
            {
                return m_reportCategoryID;
            }
            set
            {
                // Equal values return early, so assigning the current value raises no events and
                // leaves Modified alone; every setter below follows the same pattern.
                if (value == m_reportCategoryID)
                    return;
                this.NotifyPropertyChanging("ReportCategoryID");
                m_reportCategoryID = value;
                this.Modified = true;
                this.NotifyPropertyChanged("ReportCategoryID");
            }
        }
        [DataMember()]
        [Required(ErrorMessage= "Title is required.")]
        [Display(Name="Title", Description="The Title of the ReportCategory")]        
        [StringLength(255)]
        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                if (value == m_title)
                    return;
                this.NotifyPropertyChanging("Title");
                // Null is stored as "", so IsValid can read Title.Length without a null check. The
                // early return compares the raw null first, so setting null when the title is
                // already "" still raises both events and sets Modified to true.
                if (value == null)
                {
                    m_title = "";
                }
                else
                {
                    m_title = value;
                }
                this.Modified = true;
                this.NotifyPropertyChanged("Title");
            }
        }
        [DataMember()]
        [Display(Name="Description", Description="The Description of the ReportCategory")]        
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                if (value == m_description)
                    return;
                this.NotifyPropertyChanging("Description");
                if (value == null)
                {
                    m_description = "";
                }
                else
                {
                    m_description = value;
                }
                this.Modified = true;
                this.NotifyPropertyChanged("Description");
            }
        }
        [DataMember()]
        [Required(ErrorMessage= "Sort Order is required.")]
        [Display(Name="Sort Order", Description="The Sort Order of the ReportCategory")]        
        public int SortOrder
        {
            get
            {
                return m_sortOrder;
            }
            set
            {
                if (value == m_sortOrder)
                    return; 
                this.NotifyPropertyChanging("SortOrder");
				// Any int is accepted here, negatives included; only 0 is rejected later, by
				// IsValid.
				m_sortOrder = value;
                this.Modified = true;
                this.NotifyPropertyChanged("SortOrder");
            }
        }
        [DataMember()]
        [DataType(DataType.DateTime)]
        [Required(ErrorMessage= "")]
        [Display(Name="Date Created", Description="The Date Created of the ReportCategory")]        
        public DateTime DateCreated
        {
            get
            {
                return m_dateCreated;
            }
            set
            {
                if (value == m_dateCreated)
                    return;
                this.NotifyPropertyChanging("DateCreated");
				// The setter does no range check; IsValid flags DateTime.MinValue and dates before
				// 1 January 1753.
				m_dateCreated = value;
                this.Modified = true;
                this.NotifyPropertyChanged("DateCreated");
            }
        }
        [DataMember()]
        [Display(Name="Parent Report Category", Description="The Parent Report Category ID of the ReportCategory")]        
        public Guid ParentReportCategoryID
        {
            get
            {
                return m_parentReportCategoryID;
            }
            set
            {
                if (value == m_parentReportCategoryID)
                    return;
                this.NotifyPropertyChanging("ParentReportCategoryID");
                // Guid.Empty is stored like any other value. IsDuplicate compares this ID, so two
                // categories with the same title and both with an empty parent count as
                // duplicates.
                m_parentReportCategoryID = value;
                this.Modified = true;
                this.NotifyPropertyChanged("ParentReportCategoryID");
            }
        }
        [DataMember()]
        [Display(Name="Created By", Description="The Created By of the ReportCategory")]        
        [StringLength(100)]
        public string CreatedBy
        {
            get
            {
                return m_createdBy;
            }
            set
            {
                if (value == m_createdBy)
                    return;
                this.NotifyPropertyChanging("CreatedBy");
                if (value == null)
                {
                    m_createdBy = "";
                }
                else
                {
                    m_createdBy = value;
                }
                this.Modified = true;
                this.NotifyPropertyChanged("CreatedBy");
            }
        }
        [DataMember()]
        [Display(Name="Update By", Description="The Update By of the ReportCategory")]        
        [StringLength(100)]
        public string UpdateBy
        {
            get
            {
                return m_updateBy;
            }
            set
            {
                if (value == m_updateBy)
                    return;
                this.NotifyPropertyChanging("UpdateBy");
                if (value == null)
                {
                    m_updateBy = "";
                }
                else
                {
                    m_updateBy = value;
                }
                this.Modified = true;
                this.NotifyPropertyChanged("UpdateBy");
            }
        }
        [DataMember()]
        [Display(Name="Parent Report Category", Description="The ParentReportCategory of the w 10Report Category.")]        
        [StringLength(255)]
        public string ParentReportCategory
        {
            get
            {
                return m_parentReportCategory;
            }
            set
            {
                if (value == m_parentReportCategory)
                    return;
                this.NotifyPropertyChanging("ParentReportCategory");
                if (value == null)
                {
                    m_parentReportCategory = "";
                }
                else
                {
                    // The parent's name is stored separately from ParentReportCategoryID, and
                    // nothing in this class keeps the two in step.
                    m_parentReportCategory = value;
                }
                this.Modified = true;
                this.NotifyPropertyChanged("ParentReportCategory");
            }
        }
        [DataMember()]
        [DataType(DataType.DateTime)]
        [Display(Name="Utc Date Time", Description="The Utc Date Time of the ReportCategory")]        
        public DateTime UtcDateTime
        {
            get
            {
                return m_utcDateTime;
            }
            set
            {   
                if (value == m_utcDateTime)
                    return;
                // Only a locked object accepts a new UTC time, and a write to an unlocked object
                // is dropped without notice. Unlike the other setters, this one raises no events
                // and does not touch Modified.
                if (this.ObjectLocked)
                {
					m_utcDateTime = value;
                }
            }
        }
        #endregion
		#region "Public Methods"
        public override void MakeNew()
        {
            // Unlike Clear, this resets only the key and the creation date. The title and the
            // other fields stay, so the object becomes an unsaved copy that IsNew reports as new.
            base.MakeNew();

            m_reportCategoryID = Guid.Empty;
			m_dateCreated = DateTime.Now;
            // Marked modified so the reset counts as a pending change; this is dropped while the
            // object is locked.
            this.Modified = true;
            this.NotifyPropertyChanged("ReportCategoryID");
			this.NotifyPropertyChanged("DateCreated");
        }
        public override object Clone()
        {
            // Assign(this) goes through the one-argument overload, so base.Assign gets
            // p_copyObjectIdentifier false, while ReportCategoryID is still copied.
            ReportCategory clone = new ReportCategory();
            clone.Assign(this);
            return clone;
        }
        public override bool IsNew()
        {
            // A category is new exactly when its ID is Guid.Empty, as it is after construction,
            // Clear or MakeNew.
            if (this.ReportCategoryID == System.Guid.Empty)
            {
                return true;
            } else {
                return false;
            }
        }
        public override bool IsValid()
        {
			bool valid = true;
            // Errors is cleared first, so it holds only this call's messages. Every check runs, so
            // one call can report several errors.
            this.Errors.Clear();
			// Example: when DateCreated equals DateTime.MinValue, this adds the -6 error with an
			// empty message. The 1753 check below skips MinValue, so the same date is not reported
			// twice.
			if (this.DateCreated == DateTime.MinValue)
			{
                this.Errors.Add(new BaseErrorMessage("", -6));
				valid = false;
			}
            if (this.SortOrder == 0)
            {
                this.Errors.Add(new BaseErrorMessage("Sort Order is required.", -4));
				valid = false;
            }
            if (this.Title == "")
            {
                this.Errors.Add(new BaseErrorMessage("Title is required.", -2));
				valid = false;
            }
            // Example: a DateCreated of 1 June 1700 is below the bound and is not MinValue, so it
            // adds "Invalid Date for DateCreated" with no error code.
            if(this.DateCreated < DateTime.Parse("1/1/1753") && this.DateCreated != DateTime.MinValue)
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                valid = false;
            }
            if (this.UtcDateTime < DateTime.Parse("1/1/1753") && this.UtcDateTime != DateTime.MinValue)
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for UtcDateTime"));
                valid = false;
            }
            // These length limits match the StringLength attributes on Title, CreatedBy and
            // UpdateBy. Description and ParentReportCategory get no length check in this method.
            if (this.Title.Length > 255)
            {                
				this.Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 255 characters. (ReportCategory)", -2));
                valid = false;
            }
            if (this.CreatedBy.Length > 100)
            {                
				this.Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (ReportCategory)", -10));
                valid = false;
            }
            if (this.UpdateBy.Length > 100)
            {                
				this.Errors.Add(new BaseErrorMessage("Update By would be truncated in the database.  Maximum length allowed is 100 characters. (ReportCategory)", -11));
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// A category has no child collections to load, so this returns true unconditionally.
        /// </summary>
        public bool AllChildrenLoaded()
        {
			return true;
        }
        /// <summary>
        /// LockObject and UnlockObject only flip ObjectLocked, which is the flag the Modified and
        /// UtcDateTime setters test.
        /// </summary>
        public override void LockObject()
        {
            this.ObjectLocked = true;
        }
        public override void UnlockObject()
        {
            this.ObjectLocked = false;
        }
        public bool IsDuplicate(ReportCategory p_item)
        {
            // Title is compared as an exact, case-sensitive string match; a null p_item throws
            // NullReferenceException here.
            if (Title == p_item.Title && ParentReportCategoryID == p_item.ParentReportCategoryID)
            {
                return true;
            } else {
                return false;
            }
        }
        public bool IsDuplicate(ReportCategory p_item, string[] p_propertiesToCompare)
        {
            // Counts the named properties whose values match by object.Equals, so boxed values
            // such as Guid or int compare by value. The result is true only when every name
            // matches. For {"Title", "SortOrder"}, with equal titles but sort orders 1 and 2,
            // matchCount ends at 1 of 2, so the answer is false. An empty array gives 0 == 0 and
            // returns true.
            int matchCount = 0;
            foreach (string theProperty in p_propertiesToCompare)
            {
                if (object.Equals(GetPropertyValue(theProperty), p_item.GetPropertyValue(theProperty)))
                {
                    matchCount++;
                }
            }
            if (matchCount == p_propertiesToCompare.Length)
            {
                return true;
            } else {
                return false;
            }
        }
		#endregion
    }
}
