using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Weldetra.Framework.BaseObjects;
 
namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// This is a base Report
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    [DataContract]
    [System.Diagnostics.DebuggerDisplay("ReportID = {ReportID}, Title = {Title}, ReportType = {ReportType}, ReportCategory = {ReportCategory}, DataQuery = {DataQuery}, Modified = {Modified}")]
    public class Report : BaseClass, ICloneable
    {
        /// <summary>
        /// Represents the report type VIEW.
        /// </summary>
        public const string VIEW = "VIEW";

        /// <summary>
        /// Represents the report type PRINTED REPORT.
        /// </summary>
        public const string PRINTED_REPORT = "PRINTED REPORT";

        /// <summary>
        /// Represents the report type CHART.
        /// </summary>
        public const string CHART = "CHART";

        /// <summary>
        /// Represents the report type PIVOT GRID.
        /// </summary>
        public const string PIVOT_GRID = "PIVOT GRID";

        /// <summary>
        /// Represents the report type SNAP REPORT.
        /// </summary>
        public const string SNAP_REPORT = "SNAP REPORT";

        /// <summary>
        /// These defaults are repeated in Clear, so keep both lists in step.
        /// </summary>
        private Guid m_reportID = Guid.Empty;
        private Guid m_reportCategoryID = Guid.Empty;
        private Guid m_dataQueryID = Guid.Empty;
        private string m_title = "";
        private string m_description = "";
        private string m_reportType = "";
        private byte[] m_reportData = null;
        /// <summary>
        /// This is local time at construction, so a fresh object passes IsValid's MinValue check on
        /// DateCreated.
        /// </summary>
        private DateTime m_dateCreated = DateTime.Now;
        private string m_createdBy = "";
        /// <summary>
        /// MinValue means unset, and IsValid exempts it from the 1753 range check.
        /// </summary>
        private DateTime m_utcDateTime = DateTime.MinValue;
        private string m_updatedBy = "";
        private DateTime m_dateLastRun = DateTime.MinValue;
        private int m_runCount = 0;
        private bool m_active = true;
        private string m_reportConfiguration = "";
        private int m_tagID1 = 0;
        private int m_tagID2 = 0;
        private string m_tag1 = "";
        private string m_tag2 = "";
        private string m_reportCategory = "";
        private string m_dataQuery = "";
        private string m_parentReportCategory = "";
        private string m_dataQueryCategory = "";
        private string m_parentDataQueryCategory = "";

        /// <summary>
        /// Instantiates a Report object.
        /// </summary>
        public Report()
        {
            
        }

        /// <summary>
        /// OnDeserialized event.
        /// </summary>
        /// <param name="p_context">The context of the Serialization.</param>
        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext p_context)
        {          
        }

        /// <summary>
        /// Clears all the property values of the Report.
        /// </summary>
        public override void Clear()
        {
            // Base state is cleared first. Every field is then written directly, so no
            // per-property events or Modified changes fire until the end.
            base.Clear();
            m_reportID = Guid.Empty;
            m_reportCategoryID = Guid.Empty;
            m_dataQueryID = Guid.Empty;
            m_title = "";
            m_description = "";
            m_reportType = "";
            m_reportData = null;
            m_dateCreated = DateTime.Now;
            m_createdBy = "";
            m_utcDateTime = DateTime.MinValue;
            m_updatedBy = "";
            m_dateLastRun = DateTime.MinValue;
            m_runCount = 0;
            m_active = true;
            m_reportConfiguration = "";
            m_tagID1 = 0;
            m_tagID2 = 0;
            m_tag1 = "";
            m_tag2 = "";
            m_reportCategory = "";
            m_dataQuery = "";
            m_parentReportCategory = "";
            m_dataQueryCategory = "";
            m_parentDataQueryCategory = "";

            // A single notification named "Clear" stands in for all properties, so listeners
            // filtering by property name see none of the individual ones.
            NotifyPropertyChanged("Clear");
            // The object ends unmodified, but the Modified setter ignores this while the object is
            // locked.
            this.Modified = false;
        }

        /// <summary>
        /// Assigns another object to this object.
        /// </summary>
        /// <param name="p_item">The item used to assign this object.</param>
        /// <exception cref="BaseException"></exception>
        public override void Assign(BaseClass p_item)
        {
            // This delegates with false for p_copyObjectIdentifier. ReportID is copied either way,
            // because it is a field of this class.
            this.Assign(p_item, false); 
        }

        /// <summary>
        /// Assigns another object to this object.
        /// </summary>
        /// <param name="p_item">The item used to assign this object.</param>
        /// <param name="p_copyObjectIdentifier">if set to <c>true</c> [p_copy object identifier].</param>
        /// <exception cref="BaseException"></exception>
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // The base copy runs before the type check, so a non-Report argument has its base
            // state applied before the exception is raised.
            base.Assign(p_item, p_copyObjectIdentifier);

            if (p_item is Report ==  false)
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // The cast cannot fail, because of the type check above.
            Report l_report = (Report)p_item;

            m_reportID = l_report.ReportID;
            m_reportCategoryID = l_report.ReportCategoryID;
            m_dataQueryID = l_report.DataQueryID;
            m_title = l_report.Title;
            m_description = l_report.Description;
            m_reportType = l_report.ReportType;
            // The byte array is shared by reference, so a clone or an assigned copy and its source
            // see the same ReportData contents.
            m_reportData = l_report.ReportData;
            m_dateCreated = l_report.DateCreated;
            m_createdBy = l_report.CreatedBy;
            m_utcDateTime = l_report.UtcDateTime;
            m_updatedBy = l_report.UpdatedBy;
            m_dateLastRun = l_report.DateLastRun;
            m_runCount = l_report.RunCount;
            m_active = l_report.Active;
            m_reportConfiguration = l_report.ReportConfiguration;
            m_tagID1 = l_report.TagID1;
            m_tagID2 = l_report.TagID2;
            m_tag1 = l_report.Tag1;
            m_tag2 = l_report.Tag2;
            m_reportCategory = l_report.ReportCategory;
            m_dataQuery = l_report.DataQuery;
            m_parentReportCategory = l_report.ParentReportCategory;
            m_dataQueryCategory = l_report.DataQueryCategory;
            m_parentDataQueryCategory = l_report.ParentDataQueryCategory;
            // The fields above are written directly, so no per-property notifications or Modified
            // changes happen until here. While this object is locked, the copied Modified value is
            // ignored by the setter.
            this.Modified = l_report.Modified;

            // Listeners learn of the copied values only through this call, since the direct field
            // writes above raise nothing.
            NotifyAllPropertiesChanged();
        }

        /// <summary>
        /// Indicates if any data has been changed
        /// </summary>
        [DataMember]
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }
            set
            {
                // While locked, writes to Modified are ignored. Setters still change their fields,
                // but the flag keeps the value it had when the lock was taken. Reads are
                // unaffected.
                if (!this.ObjectLocked)
                {
                    base.Modified = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportID that represents the Report value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Report", Description="The Report ID of the Report")]
        public Guid ReportID
        {
            get
            {
                return m_reportID;
            }
            set
            {
                if (value != m_reportID)
                {
                    // Every setter follows this order: an equal value is a no-op, otherwise
                    // Changing is raised before the write and Changed after it, with Modified set
                    // in between. Reordering would give listeners a Changing event after the value
                    // had already changed.
                    NotifyPropertyChanging("ReportID");
                    m_reportID = value;
                    Modified = true;
                    NotifyPropertyChanged("ReportID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportCategoryID that represents the Report Category value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Report Category", Description="The Report Category ID of the Report")]
        public Guid ReportCategoryID
        {
            get
            {
                return m_reportCategoryID;
            }
            set
            {
                if (value != m_reportCategoryID)
                {
                    NotifyPropertyChanging("ReportCategoryID");
                    m_reportCategoryID = value;
                    Modified = true;
                    NotifyPropertyChanged("ReportCategoryID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property DataQueryID that represents the Data Query value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Data Query", Description="The Data Query ID of the Report")]
        public Guid DataQueryID
        {
            get
            {
                return m_dataQueryID;
            }
            set
            {
                if (value != m_dataQueryID)
                {
                    NotifyPropertyChanging("DataQueryID");
                    m_dataQueryID = value;
                    Modified = true;
                    NotifyPropertyChanged("DataQueryID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property Title that represents the Title value of the Report object.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="Title is required.")]
        [Display(Name="Title", Description="The Title of the Report")]
        [StringLength(255)]
        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                if (value != m_title)
                {
                    NotifyPropertyChanging("Title");
                    // Null is stored as "", and every string property follows this rule, which
                    // lets IsValid read Length without null checks. Setting null on an empty title
                    // still passes the inequality test, so it notifies and marks the object
                    // modified although the stored value stays "".
                    if (value == null)
                    {
                        m_title = "";
                    }
                    else
                    {
                        m_title = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property Description that represents the Description value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Description", Description="The Description of the Report")]
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                if (value != m_description)
                {
                    NotifyPropertyChanging("Description");
                    if (value == null)
                    {
                        m_description = "";
                    }
                    else
                    {
                        m_description = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportType that represents the Report Type value of the Report object.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="Report Type is required.")]
        [Display(Name="Report Type", Description="The Report Type of the Report")]
        [StringLength(30)]
        public string ReportType
        {
            get
            {
                return m_reportType;
            }
            set
            {
                if (value != m_reportType)
                {
                    NotifyPropertyChanging("ReportType");
                    if (value == null)
                    {
                        m_reportType = "";
                    }
                    else
                    {
                        m_reportType = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("ReportType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportData that represents the Report Data value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Report Data", Description="The Report Data of the Report")]
        public byte[] ReportData
        {
            get
            {
                return m_reportData;
            }
            set
            {
                // ReportData has no equality check, so assigning even the same array raises both
                // notifications and sets Modified. It is the one field here that may hold null.
                NotifyPropertyChanging("ReportData");
                m_reportData = value;
                Modified = true;
                NotifyPropertyChanged("ReportData");
            }
        }

        /// <summary>
        /// Gets or sets the property DateCreated that represents the Date Created value of the Report object.
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Required(ErrorMessage="")]
        [Display(Name="Date Created", Description="The Date Created of the Report")]
        public DateTime DateCreated
        {
            get
            {
                return m_dateCreated;
            }
            set
            {
                if (value != m_dateCreated)
                {
                    NotifyPropertyChanging("DateCreated");
                    m_dateCreated = value;
                    Modified = true;
                    NotifyPropertyChanged("DateCreated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property CreatedBy that represents the Created By value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Created By", Description="The Created By of the Report")]
        [StringLength(100)]
        public string CreatedBy
        {
            get
            {
                return m_createdBy;
            }
            set
            {
                if (value != m_createdBy)
                {
                    NotifyPropertyChanging("CreatedBy");
                    if (value == null)
                    {
                        m_createdBy = "";
                    }
                    else
                    {
                        m_createdBy = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("CreatedBy");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property UpdatedBy that represents the Updated By value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Updated By", Description="The Updated By of the Report")]
        [StringLength(100)]
        public string UpdatedBy
        {
            get
            {
                return m_updatedBy;
            }
            set
            {
                if (value != m_updatedBy)
                {
                    NotifyPropertyChanging("UpdatedBy");
                    if (value == null)
                    {
                        m_updatedBy = "";
                    }
                    else
                    {
                        m_updatedBy = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("UpdatedBy");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property DateLastRun that represents the Date Last Run value of the Report object.
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Display(Name="Date Last Run", Description="The Date Last Run of the Report")]
        public DateTime DateLastRun
        {
            get
            {
                return m_dateLastRun;
            }
            set
            {
                if (value != m_dateLastRun)
                {
                    NotifyPropertyChanging("DateLastRun");
                    m_dateLastRun = value;
                    Modified = true;
                    NotifyPropertyChanged("DateLastRun");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property RunCount that represents the Run Count value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Run Count", Description="The Run Count of the Report")]
        public int RunCount
        {
            get
            {
                return m_runCount;
            }
            set
            {
                if (value != m_runCount)
                {
                    NotifyPropertyChanging("RunCount");
                    m_runCount = value;
                    Modified = true;
                    NotifyPropertyChanged("RunCount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property Active that represents the Active value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Active", Description="The Active of the Report")]
        public bool Active
        {
            get
            {
                return m_active;
            }
            set
            {
                if (value != m_active)
                {
                    NotifyPropertyChanging("Active");
                    m_active = value;
                    Modified = true;
                    NotifyPropertyChanged("Active");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportConfiguration that represents the Report Configuration value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Report Configuration", Description="The Report Configuration of the Report")]
        public string ReportConfiguration
        {
            get
            {
                return m_reportConfiguration;
            }
            set
            {
                if (value != m_reportConfiguration)
                {
                    NotifyPropertyChanging("ReportConfiguration");
                    if (value == null)
                    {
                        m_reportConfiguration = "";
                    }
                    else
                    {
                        m_reportConfiguration = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("ReportConfiguration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property TagID1 that represents the Tag ID1 value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Tag ID1", Description="The Tag ID1 of the Report")]
        public int TagID1
        {
            get
            {
                return m_tagID1;
            }
            set
            {
                if (value != m_tagID1)
                {
                    NotifyPropertyChanging("TagID1");
                    m_tagID1 = value;
                    Modified = true;
                    NotifyPropertyChanged("TagID1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property TagID2 that represents the Tag ID2 value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Tag ID2", Description="The Tag ID2 of the Report")]
        public int TagID2
        {
            get
            {
                return m_tagID2;
            }
            set
            {
                if (value != m_tagID2)
                {
                    NotifyPropertyChanging("TagID2");
                    m_tagID2 = value;
                    Modified = true;
                    NotifyPropertyChanged("TagID2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property Tag1 that represents the Tag 1 value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Tag 1", Description="The Tag 1 of the Report")]
        [StringLength(50)]
        public string Tag1
        {
            get
            {
                return m_tag1;
            }
            set
            {
                if (value != m_tag1)
                {
                    NotifyPropertyChanging("Tag1");
                    if (value == null)
                    {
                        m_tag1 = "";
                    }
                    else
                    {
                        m_tag1 = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("Tag1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property Tag2 that represents the Tag 2 value of the Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Tag 2", Description="The Tag 2 of the Report")]
        [StringLength(50)]
        public string Tag2
        {
            get
            {
                return m_tag2;
            }
            set
            {
                if (value != m_tag2)
                {
                    NotifyPropertyChanging("Tag2");
                    if (value == null)
                    {
                        m_tag2 = "";
                    }
                    else
                    {
                        m_tag2 = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("Tag2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ReportCategory that represents the Report Category value of the w 10Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Report Category", Description="The ReportCategory of the w 10Report.")]
        [StringLength(255)]
        public string ReportCategory
        {
            get
            {
                return m_reportCategory;
            }
            set
            {
                if (value != m_reportCategory)
                {
                    NotifyPropertyChanging("ReportCategory");
                    if (value == null)
                    {
                        m_reportCategory = "";
                    }
                    else
                    {
                        m_reportCategory = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("ReportCategory");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property DataQuery that represents the Data Query value of the w 10Report object.
        /// </summary>
        [DataMember]
        [Display(Name="Data Query", Description="The DataQuery of the w 10Report.")]
        [StringLength(250)]
        public string DataQuery
        {
            get
            {
                return m_dataQuery;
            }
            set
            {
                if (value != m_dataQuery)
                {
                    NotifyPropertyChanging("DataQuery");
                    if (value == null)
                    {
                        m_dataQuery = "";
                    }
                    else
                    {
                        m_dataQuery = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("DataQuery");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ParentReportCategory that represents the Parent Report Category value of the w 10Report Category object.
        /// </summary>
        [DataMember]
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
                if (value != m_parentReportCategory)
                {
                    NotifyPropertyChanging("ParentReportCategory");
                    if (value == null)
                    {
                        m_parentReportCategory = "";
                    }
                    else
                    {
                        m_parentReportCategory = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("ParentReportCategory");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property DataQueryCategory that represents the Data Query Category value of the w 10Data Query object.
        /// </summary>
        [DataMember]
        [Display(Name="Data Query Category", Description="The DataQueryCategory of the w 10Data Query.")]
        [StringLength(50)]
        public string DataQueryCategory
        {
            get
            {
                return m_dataQueryCategory;
            }
            set
            {
                if (value != m_dataQueryCategory)
                {
                    NotifyPropertyChanging("DataQueryCategory");
                    if (value == null)
                    {
                        m_dataQueryCategory = "";
                    }
                    else
                    {
                        m_dataQueryCategory = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("DataQueryCategory");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property ParentDataQueryCategory that represents the Parent Data Query Category value of the w 10Data Query Category object.
        /// </summary>
        [DataMember]
        [Display(Name="Parent Data Query Category", Description="The ParentDataQueryCategory of the w 10Data Query Category.")]
        [StringLength(50)]
        public string ParentDataQueryCategory
        {
            get
            {
                return m_parentDataQueryCategory;
            }
            set
            {
                if (value != m_parentDataQueryCategory)
                {
                    NotifyPropertyChanging("ParentDataQueryCategory");
                    if (value == null)
                    {
                        m_parentDataQueryCategory = "";
                    }
                    else
                    {
                        m_parentDataQueryCategory = value;
                    }
                    Modified = true;
                    NotifyPropertyChanged("ParentDataQueryCategory");
                }
            }
        }

        /// <summary>
        /// Gets or sets the property UtcDateTime that represents the Utc Date Time value of the Report object.
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Display(Name="Utc Date Time", Description="The Utc Date Time of the Report")]
        public DateTime UtcDateTime
        {
            get
            {
                return m_utcDateTime;
            }
            set
            {
                // Unlike the other setters, this one raises no change notifications and never
                // touches Modified.
                if (value != m_utcDateTime)
                {
                    if (!this.ObjectLocked)
                    {
                        return;
                    }
                    m_utcDateTime = value;
                }
            }
        }

        /// <summary>
        /// Makes this object a new instance and resets all property values.
        /// </summary>
        public override void MakeNew()
        {
            base.MakeNew();
            // Only identity and run-tracking fields are reset. Title, type, data and categories
            // are kept, so the result is a copy of the current report that IsNew reports as new.
            m_reportID = Guid.Empty;
            // DateCreated becomes the local time now, not UTC.
            m_dateCreated = DateTime.Now;
            m_updatedBy = "";
            m_dateLastRun = DateTime.MinValue;
            m_runCount = 0;

            // This goes through the Modified property, so a locked object keeps its previous flag.
            Modified = true;

            // Changed is raised without a matching Changing call for these five properties.
            NotifyPropertyChanged("ReportID");
            NotifyPropertyChanged("DateCreated");
            NotifyPropertyChanged("UpdatedBy");
            NotifyPropertyChanged("DateLastRun");
            NotifyPropertyChanged("RunCount");
        }

        /// <summary>
        /// Makes a copy of this Report.
        /// </summary>
        /// <returns>Copy of the Report.</returns>
        public override object Clone()
        {
            Report l_report = new Report();
            // Assign copies ReportID, so the clone is new only if the source was. Call MakeNew on
            // it for a fresh identity.
            l_report.Assign(this);
            return l_report;
        }

        /// <summary>
        /// Indicates if this object is new by using the ID.
        /// </summary>
        public override bool IsNew()
        {
            // An unsaved report is recognised only by an empty ReportID; any non-empty Guid counts
            // as existing.
            if (this.ReportID == Guid.Empty)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        public override bool IsValid()
        {
            bool l_return = true;
            // Errors are cleared first so each call reports only the current state, not earlier
            // failures.
            Errors.Clear();

            //============================================================
            // Invalid dates
            //============================================================
            if (this.DateCreated == DateTime.MinValue)
            {
                // A DateCreated of MinValue is reported here with an empty message. The range
                // checks below exempt MinValue so it is not reported twice.
                Errors.Add(new BaseErrorMessage("", -8));
                l_return = false; 
            }

            //============================================================
            // Required properties
            //============================================================
            if (this.Title == "")
            {
                // Title shares code -4 with its length error below, so the code alone does not
                // tell which Title rule failed. ReportType and -6 work the same way.
                Errors.Add(new BaseErrorMessage("Title is required.", -4));
                l_return = false;                
            }
            if (this.ReportType == "")
            {
                Errors.Add(new BaseErrorMessage("Report Type is required.", -6));
                l_return = false;                
            }

            //============================================================
            // Check for invalid ranges
            //============================================================
            if (this.DateCreated < DateTime.Parse("1/1/1753") && this.DateCreated != DateTime.MinValue) //DateTime must between 1/1/1753 12:00:00 AM - 12/31/9999 11:59:59 PM
            {
                // Unlike the required-field errors, the date range errors carry no code.
                Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                l_return = false; 
            }

            // The literal "1/1/1753" reads as 1 January 1753 whether the culture puts month or day
            // first, so the bound does not shift with locale. MinValue is exempt because it is the
            // default for UtcDateTime and DateLastRun. For example, 31 December 1752 fails, while
            // MinValue and any later date pass. Only the lower bound is enforced.
            if (this.UtcDateTime < DateTime.Parse("1/1/1753") && this.UtcDateTime != DateTime.MinValue) //DateTime must between 1/1/1753 12:00:00 AM - 12/31/9999 11:59:59 PM
            {
                Errors.Add(new BaseErrorMessage("Invalid Date for UtcDateTime"));
                l_return = false; 
            }

            if (this.DateLastRun < DateTime.Parse("1/1/1753") && this.DateLastRun != DateTime.MinValue) //DateTime must between 1/1/1753 12:00:00 AM - 12/31/9999 11:59:59 PM
            {
                Errors.Add(new BaseErrorMessage("Invalid Date for DateLastRun"));
                l_return = false; 
            }

            //============================================================
            // Field will truncate
            //============================================================
            if (this.Title.Length > 255)
            {
                // These limits match the StringLength attributes on the properties, so change both
                // together. For example, a Title of 256 characters fails and one of 255 passes.
                Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 255 characters. (Report)", -4));
                l_return = false;
            }
            if (this.ReportType.Length > 30)
            {
                Errors.Add(new BaseErrorMessage("Report Type would be truncated in the database.  Maximum length allowed is 30 characters. (Report)", -6));
                l_return = false;
            }
            // Only these six strings are length-checked by this method.
            if (this.CreatedBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (Report)", -15));
                l_return = false;
            }
            if (this.UpdatedBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Updated By would be truncated in the database.  Maximum length allowed is 100 characters. (Report)", -16));
                l_return = false;
            }
            if (this.Tag1.Length > 50)
            {
                Errors.Add(new BaseErrorMessage("Tag 1 would be truncated in the database.  Maximum length allowed is 50 characters. (Report)", -20));
                l_return = false;
            }
            if (this.Tag2.Length > 50)
            {
                Errors.Add(new BaseErrorMessage("Tag 2 would be truncated in the database.  Maximum length allowed is 50 characters. (Report)", -21));
                l_return = false;
            }
 
            // Every check runs even after an earlier failure, so Errors lists all problems from
            // one call.
            return l_return;
        }

        /// <summary>
        /// Determines whether all children are loaded.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if all children are loaded; otherwise, <c>false</c>.
        /// </returns>
        public bool AllChildrenLoaded()
        {
            // Report holds no child collections, so this is always true.
            bool l_childrenLoaded = true;

            return l_childrenLoaded;
        }        

        /// <summary>
        /// Locks this instance, so no modification can be made.
        /// </summary>
        public override void LockObject()
        {
            // Through the Modified setter, locking freezes only the Modified flag; property
            // setters still write their fields.
            this.ObjectLocked = true;
        }

        /// <summary>
        /// Unlocks this instance, so the object can be modified.
        /// </summary>
        public override void UnlockObject()
        {
            this.ObjectLocked = false;
        }

        /// <summary>
        /// Determines whether the specified object is a dulpicate of this object.
        /// </summary>
        /// <param name="p_item">The item to be tested.</param>
        /// <returns>
        /// 	<c>true</c> if the specified object is duplicate; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>This method is used mainly to test the uniqueness of an object.</remarks>
        public bool IsDuplicate(Report p_item)
        {
            // Title is compared with ==, which is ordinal and case-sensitive, so "Sales" and
            // "sales" in the same category are not duplicates. p_item must not be null.
            if (this.Title == p_item.Title && this.ReportCategoryID == p_item.ReportCategoryID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified object is dulpicate of this object.
        /// </summary>
        /// <param name="p_item">The item.</param>
        /// <param name="p_propertiesToCompare">The properties to compare.</param>
        /// <returns>
        /// 	<c>true</c> if [is duplicate] [the specified p_item]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// This method is used mainly to test the uniqueness of an object.
        /// </remarks>
        public bool IsDuplicate(Report p_item, string[] p_propertiesToCompare)
        {
            int l_matchCount = 0;
            // An empty property list returns true, since a match count of 0 equals a length of 0.
            // p_item and the list must not be null.
            foreach (string l_propertyName in p_propertiesToCompare)
            {
                // object.Equals compares Guid, int, bool and string values by value but byte
                // arrays by reference. Two arrays with identical ReportData contents therefore do
                // not match.
                if (object.Equals(this.GetPropertyValue(l_propertyName), p_item.GetPropertyValue(l_propertyName)))
                {
                    l_matchCount += 1;
                }
            }
            // Every name is evaluated; a mismatch does not stop the loop early.
            if (l_matchCount == p_propertiesToCompare.Length)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the friendly report type name.
        /// </summary>
        /// <value>The friendly report type name.</value>
        public string ReportTypeName
        {
            // ReportType is never null, so the null case of GetReportTypeName cannot arise from
            // this property.
            get { return GetReportTypeName(ReportType); }
        }

        /// <summary>
        /// Gets the name of the report type.
        /// </summary>
        /// <param name="p_reportType">Type of the report.</param>
        public static string GetReportTypeName(string p_reportType)
        {
            // ToUpper uses the current culture, so lower-case input matches only where that
            // culture upper-cases it to these constants. A null argument throws. For example,
            // "chart" gives "Chart", and "Bar" gives "Unknown".
            switch (p_reportType.ToUpper())
            {
                case VIEW:
                    return "View";
                case PRINTED_REPORT:
                    return "Printed Report";
                case CHART:
                    return "Chart";
                case PIVOT_GRID:
                    return "Pivot Grid";
                case SNAP_REPORT:
                    return "Snap Report";
                default:
                    // Any value outside the five constants maps here, including "".
                    return "Unknown";
            }
        }
    }
}
