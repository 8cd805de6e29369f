/*
 * Holds one saved data query (its ID, category, title, description, query text, creation and
 * update details and run statistics) as a bindable, serializable business object on top of
 * BaseClass. Each property setter that receives a new value raises a changing notice, stores it,
 * sets Modified and raises a changed notice; string setters store null as an empty string. Clear,
 * Assign and MakeNew write the fields directly and then send their own notices, so they do not
 * pass through those setters. IsValid rebuilds the Errors collection from scratch on every call.
 * LockObject and UnlockObject toggle ObjectLocked, which decides whether the Modified flag can
 * change.
 */
using System;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// This class contains the data and methods for the Data Query object.
    /// </summary>
    [Serializable]
    [CLSCompliantAttribute(true)]
    [DataContract]
    [System.Diagnostics.DebuggerDisplay("DataQueryID = {DataQueryID}, DataQueryCategoryID = {DataQueryCategoryID}, Title = {Title}, Modified = {Modified}")]
    public class DataQuery : BaseClass, System.ICloneable
    {

        #region Private Variables

        private System.Guid m_dataQueryID = System.Guid.Empty;
        private System.Guid m_dataQueryCategoryID = System.Guid.Empty;
        private string m_title = "";
        private string m_description = "";
        private string m_queryDefinition = "";
        /// <summary>
        /// Set to the local time when the object is built, so a fresh instance already passes the
        /// DateCreated required check in IsValid.
        /// </summary>
        private System.DateTime m_dateCreated = DateTime.Now;
        private string m_createdBy = "";
        /// <summary>
        /// DateTime.MinValue marks this as unset; IsValid skips its date range check for that
        /// value.
        /// </summary>
        private System.DateTime m_utcDateTime = DateTime.MinValue;
        private string m_updatedBy = "";
        /// <summary>
        /// DateTime.MinValue means the query has no recorded run, and IsValid accepts it.
        /// </summary>
        private System.DateTime m_dateLastRun = DateTime.MinValue;
        private int m_runCount = 0;
        /// <summary>
        /// The category's display text, kept apart from m_dataQueryCategoryID; nothing in this
        /// class keeps the two in step.
        /// </summary>
        private string m_dataQueryCategory = "";


        #endregion

        #region Constructor
        /// <summary>
        /// This class contains the data and methods for the Data Query object.
        /// </summary>
        public DataQuery()
        {
        }

        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext p_context)
        {
        }

        #endregion


        /// <summary>
        /// Clears the object.
        /// </summary>
        public override void Clear()
        {
            // The base class is reset first, and the fields then return to the same defaults as
            // the field initializers, including a new local DateCreated.
            base.Clear();
            m_dataQueryID = System.Guid.Empty;
            m_dataQueryCategoryID = System.Guid.Empty;
            m_title = "";
            m_description = "";
            m_queryDefinition = "";
            m_dateCreated = DateTime.Now;
            m_createdBy = "";
            m_utcDateTime = DateTime.MinValue;
            m_updatedBy = "";
            m_dateLastRun = DateTime.MinValue;
            m_runCount = 0;
            m_dataQueryCategory = "";
            // One "Clear" notice is sent instead of a notice per property, so listeners that react
            // to a single property name are not told about each field.
            this.NotifyPropertyChanged("Clear");
            // Comes last so a cleared object reads as unchanged; while ObjectLocked is true, the
            // Modified setter ignores this and the old flag stays.
            Modified = false;

        }

        /// <summary>
        /// This method assigns properties from one DataQuery object to another.
        /// </summary>
        /// <param name="p_item">The Object being copied.</param>
        public override void Assign(BaseClass p_item)
        {
            // Always passes false, so ObjectIdentifier is not copied by this overload.
            Assign(p_item, false);
        }

        ///<summary>
        /// This method assigns properties from one DataQuery object to another.
        /// </summary>
        /// <param name="p_item">The Object being copied.</param>
        /// <param name="p_copyObjectIdentifier">If True it will copy the ObjectIdentifier property value, if False it will not</param>
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // The base class copies its own state before the type check below runs.
            base.Assign(p_item, p_copyObjectIdentifier);
            if ((!(p_item is DataQuery)))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }
            DataQuery tmpItem;
            tmpItem = (DataQuery)p_item;
            // Fields are written directly instead of through the setters, so no per-property
            // notices are raised and Modified is not forced to true here.
            m_dataQueryID = tmpItem.DataQueryID;
            m_dataQueryCategoryID = tmpItem.DataQueryCategoryID;
            m_title = tmpItem.Title;
            m_description = tmpItem.Description;
            m_queryDefinition = tmpItem.QueryDefinition;
            m_dateCreated = tmpItem.DateCreated;
            m_createdBy = tmpItem.CreatedBy;
            m_utcDateTime = tmpItem.UtcDateTime;
            m_updatedBy = tmpItem.UpdatedBy;
            m_dateLastRun = tmpItem.DateLastRun;
            m_runCount = tmpItem.RunCount;
            m_dataQueryCategory = tmpItem.DataQueryCategory;
            // The copy takes the source's Modified flag, unless this object is locked, in which
            // case its own flag stays as it was.
            Modified = tmpItem.Modified;
            // A single notice covers every field copied above.
            this.NotifyAllPropertiesChanged();
        }

        #region Properties

        /// <summary>
        /// If True, the data object on the screen has been changed and needs to 
        /// be saved.
        /// </summary>
        [DataMember()]
        public override bool Modified
        {
            get { return base.Modified; }
            set
            {
                // While the object is locked, any write to Modified is dropped. Setters still
                // change their fields and send notices, but the flag keeps the value it had when
                // LockObject was called.
                if ((!ObjectLocked))
                {
                    base.Modified = value;
                }
            }
        }


        /// <summary>
        /// The unique identifier for this DataQuery.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Query", Description = "The Data Query ID of the DataQuery")]
        public System.Guid DataQueryID
        {
            get
            {
                return m_dataQueryID;
            }
            set
            {
                // Assigning the value already held does nothing: there is no notice and Modified
                // does not change. The same holds for every setter below.
                if ((value == m_dataQueryID))
                {
                }
                else
                {
                    // The order is changing notice, store, Modified, changed notice, so listeners
                    // see the old value first and the new one after.
                    this.NotifyPropertyChanging("DataQueryID");
                    m_dataQueryID = value;
                    Modified = true;
                    this.NotifyPropertyChanged("DataQueryID");
                }

            }
        }

        /// <summary>
        /// The unique identifier for the DataQueryCategory.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Query Category", Description = "The Data Query Category ID of the DataQuery")]
        public System.Guid DataQueryCategoryID
        {
            get
            {
                return m_dataQueryCategoryID;
            }
            set
            {
                if ((value == m_dataQueryCategoryID))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("DataQueryCategoryID");
                    m_dataQueryCategoryID = value;
                    Modified = true;
                    this.NotifyPropertyChanged("DataQueryCategoryID");
                }

            }
        }

        /// <summary>
        /// The title of the Data Query.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Title is required.")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Title", Description = "The Title of the DataQuery")]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                if ((value == m_title))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("Title");
                    // A null title is stored as an empty string. Title therefore never returns
                    // null, IsValid's Length check cannot throw, and a null is caught by the
                    // "Title is required." rule.
                    if ((value == null))
                    {
                        m_title = "";
                    }
                    else
                    {
                        m_title = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("Title");
                }

            }
        }

        /// <summary>
        /// The description of the Data Query.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Description", Description = "The Description of the DataQuery")]
        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                if ((value == m_description))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("Description");
                    // Null becomes an empty string here as well, so Description always returns a
                    // string.
                    if ((value == null))
                    {
                        m_description = "";
                    }
                    else
                    {
                        m_description = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("Description");
                }

            }
        }

        /// <summary>
        /// The query definition of the Data Query.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Query Definition", Description = "The Query Definition of the DataQuery")]
        public string QueryDefinition
        {
            get
            {
                return m_queryDefinition;
            }
            set
            {
                if ((value == m_queryDefinition))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("QueryDefinition");
                    // A null definition is stored as an empty string.
                    if ((value == null))
                    {
                        m_queryDefinition = "";
                    }
                    else
                    {
                        m_queryDefinition = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("QueryDefinition");
                }

            }
        }

        /// <summary>
        /// The date this Data Query was created.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Date Created", Description = "The Date Created of the DataQuery")]
        public System.DateTime DateCreated
        {
            get
            {
                return m_dateCreated;
            }
            set
            {
                // Values are compared exactly, down to the tick, so setting the same moment from a
                // different source with a different tick count still counts as a change.
                if ((value == m_dateCreated))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("DateCreated");
                    m_dateCreated = value;
                    Modified = true;
                    this.NotifyPropertyChanged("DateCreated");
                }

            }
        }

        /// <summary>
        /// The name of the user who created this Data Query.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Created By", Description = "The Created By of the DataQuery")]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string CreatedBy
        {
            get
            {
                return m_createdBy;
            }
            set
            {
                if ((value == m_createdBy))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("CreatedBy");
                    if ((value == null))
                    {
                        // Null becomes an empty string, which keeps the CreatedBy.Length check in
                        // IsValid from throwing.
                        m_createdBy = "";
                    }
                    else
                    {
                        m_createdBy = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("CreatedBy");
                }

            }
        }

        /// <summary>
        /// The name of the user who updated this Data Query.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Updated By", Description = "The Updated By of the DataQuery")]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string UpdatedBy
        {
            get
            {
                return m_updatedBy;
            }
            set
            {
                if ((value == m_updatedBy))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("UpdatedBy");
                    if ((value == null))
                    {
                        // Null becomes an empty string, which keeps the UpdatedBy.Length check in
                        // IsValid from throwing.
                        m_updatedBy = "";
                    }
                    else
                    {
                        m_updatedBy = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("UpdatedBy");
                }

            }
        }

        /// <summary>
        /// The date this Data Query was last run.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Date Last Run", Description = "The Date Last Run of the DataQuery")]
        public System.DateTime DateLastRun
        {
            get
            {
                return m_dateLastRun;
            }
            set
            {
                if ((value == m_dateLastRun))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("DateLastRun");
                    m_dateLastRun = value;
                    Modified = true;
                    this.NotifyPropertyChanged("DateLastRun");
                }

            }
        }

        /// <summary>
        /// The number of times this Data Query has been run.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Run Count", Description = "The Run Count of the DataQuery")]
        public int RunCount
        {
            get
            {
                return m_runCount;
            }
            set
            {
                if ((value == m_runCount))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("RunCount");
                    // Any int is accepted, and IsValid puts no range check on RunCount.
                    m_runCount = value;
                    Modified = true;
                    this.NotifyPropertyChanged("RunCount");
                }

            }
        }

        /// <summary>
        /// Additional detail properties for the Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Query Category", Description = "The DataQueryCategory of the Data Query.")]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DataQueryCategory
        {
            get
            {
                return m_dataQueryCategory;
            }
            set
            {
                if ((value == m_dataQueryCategory))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("DataQueryCategory");
                    // Null becomes an empty string. The 50-character limit on this property is
                    // declared only by the StringLength attribute.
                    if ((value == null))
                    {
                        m_dataQueryCategory = "";
                    }
                    else
                    {
                        m_dataQueryCategory = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("DataQueryCategory");
                }

            }
        }

        /// <summary>
        /// System date (UTC) object was last modified.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Utc Date Time", Description = "The Utc Date Time of the DataQuery")]
        public System.DateTime UtcDateTime
        {
            get
            {
                return m_utcDateTime;
            }
            set
            {
                // Unlike every other setter, this one sends no notices and never sets Modified.
                if ((value == m_utcDateTime))
                {
                }
                else
                {
                    if ((!ObjectLocked))
                    {
                        return;
                    }
                    m_utcDateTime = value;
                }

            }
        }
        #endregion

        /// <summary>
        /// This method is called when the MakeNew() method.
        /// </summary>
        /// <remarks>This method may be overridden to handle initializing the class'
        /// members.  It is recommended that any overriding method still call the Base
        /// Class's method as well.</remarks>
        public override void MakeNew()
        {
            // The base class resets first. Then the ID is cleared so IsNew returns true, and
            // DateCreated restarts at the current local time.
            base.MakeNew();
            m_dataQueryID = System.Guid.Empty;
            m_dateCreated = DateTime.Now;
            // The run history is cleared, while the title, description, query text, category and
            // user names keep their values. Calling this on a loaded query gives an unsaved copy
            // with the same content.
            m_dateLastRun = DateTime.MinValue;
            m_runCount = 0;
            // Marks the object as needing a save, unless it is locked.
            Modified = true;
            // Notices are sent only for the four fields reset here, because they were written
            // directly and not through their setters.
            this.NotifyPropertyChanged("DataQueryID");
            this.NotifyPropertyChanged("DateCreated");
            this.NotifyPropertyChanged("DateLastRun");
            this.NotifyPropertyChanged("RunCount");
        }

        /// <summary>
        /// This method creates a copy of the object.
        /// </summary>
        public override object Clone()
        {
            DataQuery tmpNew;
            tmpNew = new DataQuery();
            // Uses the one-argument Assign, so the clone does not get ObjectIdentifier but does
            // get every field and the Modified flag.
            tmpNew.Assign(this);
            return tmpNew;
        }

        /// <summary>
        /// Checks if the object is new.
        /// </summary>
        public override bool IsNew()
        {
            // The object counts as new only while its ID is Guid.Empty, which is the default and
            // the value set by Clear and MakeNew.
            if ((DataQueryID == System.Guid.Empty))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// This method loads the Errors collection.
        /// </summary>
        /// <returns>True if valid, else False.</returns>
        public override bool IsValid()
        {
            bool valid;
            valid = true;
            // Errors is emptied first, so it holds only this call's findings. Every check runs
            // even after a failure, and one call can report several errors.
            Errors.Clear();

            // Only DateTime.MinValue fails here. The range check further down lets MinValue
            // through, so an unset DateCreated is reported once, by this rule.
            if ((DateCreated == DateTime.MinValue))
            {
                this.Errors.Add(new BaseErrorMessage("", -6));
                valid = false;
            }

            // An empty title fails. No title can be null, because the setter stores null as "".
            if ((Title == ""))
            {
                this.Errors.Add(new BaseErrorMessage("Title is required.", -3));
                valid = false;
            }

            // DateTime.Parse reads the text with the current culture. Any DateCreated earlier than
            // that date fails, except MinValue, which the check above already covers. For example,
            // the year 1700 fails, and 1753-01-01 itself passes.
            if (((DateCreated < DateTime.Parse("1/1/1753")) && (DateCreated != System.DateTime.MinValue)))
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                valid = false;
            }

            // The same range rule applies to UtcDateTime. Here MinValue means unset and passes
            // without any error.
            if (((UtcDateTime < DateTime.Parse("1/1/1753")) && (UtcDateTime != System.DateTime.MinValue)))
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for UtcDateTime"));
                valid = false;
            }

            // The same range rule applies to DateLastRun. MinValue, which Clear and MakeNew set
            // when there is no run, passes.
            if (((DateLastRun < DateTime.Parse("1/1/1753")) && (DateLastRun != System.DateTime.MinValue)))
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for DateLastRun"));
                valid = false;
            }

            // Matches the StringLength(250) attribute: a 250-character title passes, and 251
            // characters fail.
            if ((Title.Length > 250))
            {
                this.Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 250 characters. (DataQuery)", -3));
                valid = false;
            }

            // Matches StringLength(100) on CreatedBy, and the setter's null handling keeps Length
            // safe.
            if ((CreatedBy.Length > 100))
            {
                this.Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (DataQuery)", -7));
                valid = false;
            }

            // Matches StringLength(100) on UpdatedBy.
            if ((UpdatedBy.Length > 100))
            {
                this.Errors.Add(new BaseErrorMessage("Updated By would be truncated in the database.  Maximum length allowed is 100 characters. (DataQuery)", -9));
                valid = false;
            }

            // True only when no check above added an error, which is the same as Errors being
            // empty.
            return valid;

        }

        /// <summary>
        /// Confirms that all Required Children have been loaded.
        /// </summary>
        /// <returns>True if all the required child objects have been loaded, else false</returns>
        public bool AllChildrenLoaded()
        {
            // Nothing is ever checked, so the method returns true unconditionally.
            bool tmpChildrenLoaded = true;

            return tmpChildrenLoaded;
        }

        /// <summary>
        /// Locks the object.
        /// </summary>
        public override void LockObject()
        {
            // From here until UnlockObject, the Modified setter ignores writes.
            ObjectLocked = true;
        }

        /// <summary>
        /// Unlocks the object.
        /// </summary>
        public override void UnlockObject()
        {
            // Modified can be written again, but it is not recalculated for changes made while the
            // object was locked.
            ObjectLocked = false;
        }

        /// <summary>
        /// This method checks if the object being added is unique or not.
        /// </summary>
        /// <param name="p_item">The object being added.</param>
        /// <returns>True if object is a duplicate, else false.</returns>
        public bool IsDuplicate(DataQuery p_item)
        {
            // Two queries count as duplicates when both their category ID and their title match.
            // The string == comparison is ordinal and case-sensitive, so "Sales" and "sales" are
            // not duplicates. A null p_item throws a NullReferenceException.
            if (((this.DataQueryCategoryID == p_item.DataQueryCategoryID) && (this.Title == p_item.Title)))
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// This method checks if the object being added is unique or not 
        /// based on the properties in the string array.
        /// </summary>
        /// <param name="p_item">The object being added.</param>
        /// <param name="p_propertiesToCompare">An array of property names to compare.</param>
        /// <returns>True if object is a duplicate, else false.</returns>
        public bool IsDuplicate(DataQuery p_item, string[] p_propertiesToCompare)
        {
            // Counts the named properties whose values match on both objects, as compared by
            // object.Equals.
            int compareCount = 0;
            foreach (string propertyName in p_propertiesToCompare)
            {
                // object.Equals compares the values returned by GetPropertyValue, so two boxed
                // Guids or ints with the same value count as a match.
                if (object.Equals(this.GetPropertyValue(propertyName), p_item.GetPropertyValue(propertyName)))
                {
                    compareCount = (compareCount + 1);
                }
            }
            // All named properties must match. For { "Title", "RunCount" } where only Title
            // matches, 1 is not 2 and the result is false. An empty array gives 0 == 0, so the
            // result is true.
            if ((compareCount == p_propertiesToCompare.Length))
            {
                return true;
            }
            return false;
        }


    }

}
