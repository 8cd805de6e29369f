using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Weldetra.Framework.Common;
using Weldetra.Framework.Enums;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    ///     Business Entity/Service class for SavedReport
    /// </summary>
    [CLSCompliant(true)]
    [DataContract]
    [Serializable]
    [DebuggerDisplay("SavedReportID = {SavedReportID}, Title = {Title}, Modified = {Modified}")]
    public class SavedReport : BaseClass, ICloneable
    {
        #region Constructors/Destructors

        /// <summary>
        ///     Public constructor for SavedReport.  Since this type is meant to be passed around, we need a public,
        ///     parameterless constructor for the default object creation.
        /// </summary>
        public SavedReport()
        {

        }

        #endregion

        #region Object serialiazation

        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext p_context)
        {

        }
        #endregion

        #region Methods

        /// <summary>
        ///     Clears the object of all properties and children
        /// </summary>
        public override void Clear()
        {
            // Fields are written directly rather than through the setters. No per-property
            // Changing or Changed events fire; a single "Clear" notification follows instead.
            base.Clear();

            m_savedReportID = Guid.Empty;
            m_userID = 0;
            m_userUID = System.Guid.Empty;
            m_title = "";
            m_reportFile = null;
            // DateCreated is reset to the current local time, not MinValue, so the required-date
            // check in IsValid still passes after a Clear.
            m_dateCreated = DateTime.Now;
            m_utcDateTime = System.DateTime.MinValue;
            m_createdBy = "";
            m_updatedBy = "";

            this.NotifyPropertyChanged("Clear");

            // Goes through the Modified override, so on a locked object the flag keeps its
            // previous value.
            this.Modified = false;
        }

        /// <summary>
        ///     Assigns the values of the passed in object to this object
        /// </summary>
        /// <param name="p_item">Item to copy</param>
        public override void Assign(BaseClass p_item)
        {
            // Defaults to not copying the object identifier.
            this.Assign(p_item, false);
        }

        /// <summary>
        ///     Assigns the values of the passed in object to this object
        /// </summary>
        /// <param name="p_item">Item to copy</param>
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // base.Assign runs before the type check.
            base.Assign(p_item, p_copyObjectIdentifier);

            if (!(p_item is SavedReport))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            SavedReport l_savedReport = (SavedReport)p_item;

            // SavedReportID is copied here whether or not p_copyObjectIdentifier is set.
            m_savedReportID = l_savedReport.SavedReportID;
            m_userID = l_savedReport.UserID;
            m_userUID = l_savedReport.UserUID;
            m_title = l_savedReport.Title;
            // The byte array is shared, not copied. After Assign both objects point at the same
            // ReportFile, so changing its bytes changes both.
            m_reportFile = l_savedReport.ReportFile;
            m_dateCreated = l_savedReport.DateCreated;
            m_utcDateTime = l_savedReport.UtcDateTime;
            m_createdBy = l_savedReport.CreatedBy;
            m_updatedBy = l_savedReport.UpdatedBy;

            // Dropped when this object is locked, because of the Modified override.
            this.Modified = l_savedReport.Modified;

            // The fields above were set without events, so all listeners are told at once here.
            this.NotifyAllPropertiesChanged();
        }

        #endregion

        #region Properties
        #region Modified

        /// <summary>
        ///     Used by the BaseClass Save method.  This property indicates whether or not the Modified
        ///     property on the List class should be updated by whether or not new values have been assigned
        ///     to this object. This value is only examined when an item is added to or removed from the List 
        ///     acting as an owner.
        /// </summary>
        [DataMember]
        public override bool Modified
        {
            get { return base.Modified; }
            set
            {
                // While ObjectLocked is set, writes to Modified are dropped. Property setters
                // still change values on a locked object but cannot mark it modified, and
                // ItemsModified = false cannot clear it.
                if (!this.ObjectLocked)
                {
                    base.Modified = value;
                }
            }
        }

        #endregion

        #region SavedReportID
        /// <summary>
        /// Key (Primary key, Indexed) Required   (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Saved Report", Description="The Saved Report ID of the SavedReport")]
        public Guid SavedReportID
        {
            get
            {
                return m_savedReportID;
            }
            set
            {
                // An equal value returns early: no Changing or Changed event, and Modified is not
                // touched. Otherwise the order is Changing, store, Modified, Changed, so Changing
                // handlers still see the old value.
                if (value == m_savedReportID)
                    return;

                this.NotifyPropertyChanging("SavedReportID");

                m_savedReportID = value;

                this.Modified = true;

                this.NotifyPropertyChanged("SavedReportID");
            }
        }
        #endregion
        #region UserID
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="User", Description="The User ID of the SavedReport")]
        public int UserID
        {
            get
            {
                return m_userID;
            }
            set
            {
                if (value == m_userID)
                    return;

                this.NotifyPropertyChanging("UserID");

                m_userID = value;

                this.Modified = true;

                this.NotifyPropertyChanged("UserID");
            }
        }
        #endregion
        #region UserUID
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="User U", Description="The User UID of the SavedReport")]
        public System.Guid UserUID
        {
            get
            {
                return m_userUID;
            }
            set
            {
                if (value == m_userUID)
                    return;

                this.NotifyPropertyChanging("UserUID");

                m_userUID = value;

                this.Modified = true;

                this.NotifyPropertyChanged("UserUID");
            }
        }
        #endregion
        #region Title
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Title", Description="The Title of the SavedReport")]
        [StringLength(256)]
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

                // null is stored as "", so the Length checks in IsValid never meet null. The early
                // return compares the raw value, so setting null while the title is already ""
                // still raises both events and sets Modified.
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
        #endregion
        #region ReportFile
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Report File", Description="The Report File of the SavedReport")]
        public byte[] ReportFile
        {
            get
            {
                return m_reportFile;
            }
            set
            {
                // There is no equality check: every assignment, even of the same array, raises
                // both events and sets Modified.
                this.NotifyPropertyChanging("ReportFile");

                m_reportFile = value;

                this.Modified = true;

                this.NotifyPropertyChanged("ReportFile");
            }
        }
        #endregion
        #region DateCreated
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Required(ErrorMessage="")]
        [Display(Name="Date Created", Description="The Date Created of the SavedReport")]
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

                m_dateCreated = value;

                this.Modified = true;

                this.NotifyPropertyChanged("DateCreated");
            }
        }
        #endregion
        #region CreatedBy
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Created By", Description="The Created By of the SavedReport")]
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
        #endregion
        #region UpdatedBy
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Updated By", Description="The Updated By of the SavedReport")]
        [StringLength(100)]
        public string UpdatedBy
        {
            get
            {
                return m_updatedBy;
            }
            set
            {
                if (value == m_updatedBy)
                    return;

                this.NotifyPropertyChanging("UpdatedBy");

                if (value == null)
                {
                    m_updatedBy = "";
                }
                else
                {
                    m_updatedBy = value;
                }
                this.Modified = true;

                this.NotifyPropertyChanged("UpdatedBy");
            }
        }
        #endregion
        #region UtcDateTime
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Display(Name="Utc Date Time", Description="The Utc Date Time of the SavedReport")]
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

                // The value is only stored while the object is locked; on an unlocked object the
                // assignment is dropped. Either way no events are raised and Modified is not set.
                if (!this.ObjectLocked)
                    return;

                m_utcDateTime = value;
            }
        }
        #endregion
        #endregion
        #region Public Methods
        /// <summary>
        ///     Initializes key properties on the SavedReport object
        /// </summary>
        public override void MakeNew()
        {
            base.MakeNew();

            // An empty SavedReportID makes IsNew return true.
            m_savedReportID = System.Guid.Empty;
            // DateCreated gets the current local time, so the required-date check passes.
            m_dateCreated = System.DateTime.Now;

            this.Modified = true;

            this.NotifyPropertyChanged("SavedReportID");
            this.NotifyPropertyChanged("DateCreated");
        }

        /// <summary>
        ///     Performs a deep copy of the object and returns it as a new object
        /// </summary>
        /// <returns>BaseClass type representing the new object</returns>
        public override object Clone()
        {
            // Clone uses Assign, so the copy keeps SavedReportID and shares the ReportFile array
            // with this object.
            SavedReport l_savedReport = new SavedReport();

            l_savedReport.Assign(this);

            return l_savedReport;
        }

        /// <summary>
        /// This method checks the primary keys to determine if this data object is new or already exists in the
        /// data store.
        /// </summary>
        public override bool IsNew()
        {
            // Guid.Empty marks an object not yet stored; any other key means it already exists.
            if (m_savedReportID == System.Guid.Empty)
                return true;

            return false;
        }

        /// <summary>
        /// Checks the validity of the member variables that are present on this object.
        /// A validity check only examines the variables present and does not look any deeper.
        /// It does not touch the database in any way.
        /// </summary>
        public override bool IsValid()
        {
            bool l_valid = true;

            // Errors is emptied first, so only the problems found by this call remain.
            Errors.Clear();
            // Begin Check Required
            if (m_dateCreated == DateTime.MinValue)
            {
                // A DateCreated of DateTime.MinValue counts as not set. The error has no text,
                // only code -6.
                Errors.Add(new BaseErrorMessage("", -6));
                l_valid = false;
            }

            // Begin Check MinValue Date values
            if (m_dateCreated < DateTime.Parse("1/1/1753") && m_dateCreated != DateTime.MinValue)
            {
                // Dates before 1 January 1753 are rejected. MinValue is left out here because the
                // required check above already reports it. "1/1/1753" parses to the same date
                // under both month-first and day-first cultures.
                Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                l_valid = false;
            }

            if (m_utcDateTime < DateTime.Parse("1/1/1753") && m_utcDateTime != DateTime.MinValue)
            {
                // MinValue is the default for UtcDateTime and passes, so an unset value is valid.
                Errors.Add(new BaseErrorMessage("Invalid Date for UtcDateTime"));
                l_valid = false;
            }

            // Begin Check Max Length
            if (m_title.Length > 256)
            {
                // The limits match the StringLength attributes: 256 for Title, 100 for CreatedBy
                // and UpdatedBy. A 257-character title fails with code -4.
                Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 256 characters. (SavedReport)", -4));
                l_valid = false;
            }

            if (m_createdBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (SavedReport)", -10));
                l_valid = false;
            }

            if (m_updatedBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Updated By would be truncated in the database.  Maximum length allowed is 100 characters. (SavedReport)", -11));
                l_valid = false;
            }

            return l_valid;
        }

        /// <summary>
        ///     Checks to see if the child objects have all been loaded properly
        /// </summary>
        /// <returns></returns>
        public bool AllChildrenLoaded()
        {
            // This type holds no child objects, so nothing is checked.
            bool l_loaded = true;

            return l_loaded;
        }
		
        /// <summary>
        /// Only the flag changes. While locked, Modified writes are dropped and UtcDateTime writes
        /// take effect.
        /// </summary>
        public override void  LockObject()
        {
            this.ObjectLocked = true;
        }

        public override void UnlockObject()
        {
            this.ObjectLocked = false;
        }

        /// <summary>
        ///     Checks to see if this item is a duplicate of the passed in item.
        /// </summary>
        /// <param name="p_item">Item to compare</param>
        public bool IsDuplicate(SavedReport p_item)
        {
            // Return the result
            return false;
        }

        /// <summary>
        /// True when every listed property is equal on both objects. For example, {"Title",
        /// "UserID"} with a matching Title but a different UserID counts 1 of 2 and returns false.
        /// An empty array gives 0 == 0 and returns true.
        /// </summary>
        public bool IsDuplicate(SavedReport p_item, string[] p_propertiesToCompare)
        {
            int l_properyCount = 0;

            // Loop through list of properties that were passed in
            // NOTE: The property names are case-sensitive.  For example, if
            //		you are comparing two users by login name, you should
            //		pass in the string "Login" and not "login", which
            //		will not work
            foreach (string l_property in p_propertiesToCompare)
            {
                // object.Equals treats two nulls as equal and compares boxed values such as Guid
                // or int by value, not by reference.
                if (object.Equals(this.GetPropertyValue(l_property), p_item.GetPropertyValue(l_property)))
                {
                    l_properyCount++;
                }
            }

            // Return the result
            return (l_properyCount == p_propertiesToCompare.Length);
        }
        #endregion
        #region Member Variables
        private System.Guid m_savedReportID = System.Guid.Empty;
        private int m_userID = 0;
        private System.Guid m_userUID = System.Guid.Empty;
        private string m_title = "";
        private byte[] m_reportFile = null;
        /// <summary>
        /// Set from local time at construction, so a new object passes the required DateCreated
        /// check.
        /// </summary>
        private DateTime m_dateCreated = DateTime.Now;
        /// <summary>
        /// MinValue stands for "not set" and is accepted by IsValid.
        /// </summary>
        private DateTime m_utcDateTime = System.DateTime.MinValue;
        private string m_createdBy = "";
        private string m_updatedBy = "";
        #endregion
    }

    /// <summary>
    ///     CLSCompliant List class for SavedReport
    /// </summary>
    [CLSCompliant(true)]
    [Serializable()]
    public class SavedReportCollection : BaseGenericCollection<SavedReport>
    {
        #region Constructors/Destructors

        /// <summary>
        ///     Constructor
        /// </summary>
        public SavedReportCollection() : base()
        {

        }
        #endregion

        #region Properties

        /// <summary>
        ///     Indicates whether or not any items have been modified
        /// </summary>
        public bool ItemsModified
        {
            // True at the first modified item; false for an empty collection. The setter has no
            // effect on locked items, since SavedReport drops Modified writes while locked.
            get
            {
                foreach (SavedReport l_item in this)
                {
                    if (l_item.Modified)
                        return true;
                }

                return false;
            }
            set
            {
                foreach (SavedReport l_item in this)
                {
                    l_item.Modified = value;
                }
            }
        }

        #endregion
        #region Public Methods

        /// <summary>
        ///     Assigns the values of the passed in collection.
        /// </summary>
        /// <param name="p_items">Collection to assign items from</param>
        public void Assign(SavedReportCollection p_items)
        {
            this.DeepCopyItems(p_items);
        }

        /// <summary>
        ///     Assigns the values of the passed in collection.
        /// </summary>
        /// <param name="p_items">Collection to assign items from</param>
        /// <param name="p_copyObjectIdentifier">Determines whether or not to copy primary key references, etc.</param>
        public void Assign(SavedReportCollection p_items, bool p_copyObjectIdentifier)
        {
            // Do a deep copy of the items only
            this.DeepCopyItems(p_items, p_copyObjectIdentifier);
        }

        /// <summary>
        ///     Assigns the values of the passed in collection.
        /// </summary>
        /// <param name="p_items">Collection to assign items from.</param>
        /// <param name="p_preserveReferences">Assigns property values of passed-in items to
        /// items on the collection, while maintaining identity and child item references.</param>
        public void Assign(SavedReportCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // p_preserveReferences wins, and p_shallowCopy is only read when it is false. With
            // neither flag set, the result is the same deep copy as Assign(p_items).
            if (p_preserveReferences)
            {
                // Preserve object references
                this.RestoreItems(p_items);
            }
            else
            {
                // Determine whether to do a shallow or deep copy
                if (p_shallowCopy)
                {
                    this.ShallowCopyItems(p_items);
                }
                else
                {
                    this.DeepCopyItems(p_items);
                }
            }
        }

        /// <summary>
        ///     Appends the items in passed in collection to the bottom of this collection
        /// </summary>
        /// <param name="p_items">Collection to append items from</param>
        /// <param name="p_deepCopy">Determines whether or not to copy the items as references of
        ///  deep copies</param>
        public void Append(SavedReportCollection p_items, bool p_deepCopy)
        {
            // Nothing is cleared; items go after the existing ones. Without p_deepCopy the same
            // SavedReport instances sit in both collections.
            foreach (SavedReport p_item in p_items)
            {
                if (p_deepCopy)
                {
                    SavedReport l_item = new SavedReport();
                    l_item.Assign(p_item);

                    this.Add(l_item);
                }
                else
                {
                    this.Add(p_item);
                }
            }
        }

        /// <summary>
        ///     Replaces all items in this collection with a deep copy of the items from
        ///     the passed in collection.
        /// </summary>
        /// <param name="p_items"></param>
        private void DeepCopyItems(SavedReportCollection p_items)
        {
            this.DeepCopyItems(p_items, false);
        }

        /// <summary>
        ///     Replaces all items in this collection with a deep copy of the items from
        ///     the passed in collection.
        /// </summary>
        /// <param name="p_items"></param>
        /// <param name="p_copyObjectIdentifier"></param>
        private void DeepCopyItems(SavedReportCollection p_items, bool p_copyObjectIdentifier)
        {
            // Clear the collection
            this.Clear();

            // The clear above happens before p_items is read, so p_items must not be this
            // collection.
            SavedReport l_item;

            // Loop through the items on the pass in collection and
            // add deep copies of the items to this collection
            foreach (SavedReport l_obj in p_items)
            {
                // Each copy goes through SavedReport.Assign, so SavedReportID is carried over and
                // ReportFile arrays are shared with the source items.
                l_item = new SavedReport();
                l_item.Assign(l_obj, p_copyObjectIdentifier);

                this.Add(l_item);
            }
        }

        /// <summary>
        ///     Replaces all items in this collection with a shallow copy of the items from
        ///     the passed in collection.
        /// </summary>
        /// <param name="p_items"></param>
        private void ShallowCopyItems(SavedReportCollection p_items)
        {
            // Clear the collection
            this.Clear();

            // Loop through the items on the pass in collection and
            // add the reference to this collection
            foreach (SavedReport l_item in p_items)
            {
                // The same instances end up in both collections.
                this.Add(l_item);
            }
        }

        /// <summary>
        ///     Resets all items in this collection to the values of the items in the passed in collection,
        ///     while maintainingobject references and child collection references
        /// </summary>
        /// <param name="p_items"></param>
        private void RestoreItems(SavedReportCollection p_items)
        {
            // Definitely need to do a test to determine
            // if the count on both collections is
            // the same and throw an exception if not
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            SavedReport l_item;
            SavedReport l_childItem;

            // Copy to values from the item in the passed in collection
            // to the item in this collection
            for (int i = 0; i <= this.Count - 1; i++)
            {
                // Get references to the two items to copy
                l_item = p_items[i];
                l_childItem = this[i];

                // Pairing is by index: this[i] keeps its identity and takes the values of
                // p_items[i]. If this[i] is locked, the Modified flag it copies is dropped.
                l_childItem.Assign(l_item);
            }
        }

        /// <summary>
        ///     Sets all SavedReport items on list object as new
        /// </summary>
        public void MakeNew()
        {
            foreach (SavedReport l_item in this.List())
            {
                l_item.MakeNew();
            }
        }

        /// <summary>
        /// Returns the object cast as a SavedReportCollection
        /// </summary>
        public SavedReportCollection List()
        {
            return this;
        }

        /// <summary>
        ///     Returns a sorted copy of the list based on the sorting criteria
        ///     of the passed in custom SortItemCollect object.
        /// </summary>
        public virtual SavedReportCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // Initalize our collection object
            SavedReportCollection p_SavedReportCollection = new SavedReportCollection();

            // Copy the items of this collection to the new collection being returned
            // by this method. Referential integrity is maintained since we copy the
            // references, not the items themselves.
            foreach (SavedReport l_item in this)
            {
                p_SavedReportCollection.Add(l_item);
            }

            // Set the sortitemcollection to use when sorting
            p_SavedReportCollection.SortItemCollection = p_sortItemCollection;

            // Perform the actual sort
            p_SavedReportCollection.Sort();

            return p_SavedReportCollection;
        }

        /// <summary>
        /// Builds a one-entry sort list from the property name and direction, then copies and sorts
        /// as the other overload does. This collection's order is unchanged.
        /// </summary>
        public virtual SavedReportCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            // Initalize our collection object
            SavedReportCollection p_SavedReportCollection = new SavedReportCollection();

            SortItemCollection l_collection = new SortItemCollection();
            l_collection.Add(new SortItem(p_propertyName, p_sortDirection));

            // Copy the items of this collection to the new collection being returned
            // by this method. Referential integrity is maintained since we copy the
            // references, not the items themselves.
            foreach (SavedReport l_item in this)
            {
                p_SavedReportCollection.Add(l_item);
            }

            // Set the sortitemcollection to use when sorting
            p_SavedReportCollection.SortItemCollection = l_collection;

            // Perform the actual sort
            p_SavedReportCollection.Sort();

            return p_SavedReportCollection;
        }

        /// <summary>
        ///     Returns a collection of items from this collection or the original list
        ///     that match the passed in custom filter expressions parsed by the BaseExpressionParser object
        /// </summary>
        [Obsolete("Please use FilterLinq method")]
        public virtual SavedReportCollection FindSavedReports(string p_filterExpression)
        {
            BaseExpressionParser l_parser = new BaseExpressionParser();

            SavedReportCollection p_SavedReportCollection = new SavedReportCollection();

            // Loop through this collection or the original list, depending on
            // the value of the filter, checking for the filter expression
            if (String.IsNullOrEmpty(this.Filter))
            {
                for (int i = 0; i <= this.Count - 1; i++)
                {
                    if (l_parser.ProcessExpression(p_filterExpression, (SavedReport)this[i]))
                    {
                        p_SavedReportCollection.Add(this[i]);
                    }
                }
            }
            else
            {
                for (int i = 0; i <= this.OriginalList.Count - 1; i++)
                {
                    if (l_parser.ProcessExpression(p_filterExpression, (SavedReport)this.OriginalList[i]))
                    {
                        p_SavedReportCollection.Add(this.OriginalList[i]);
                    }
                }
            }

            return p_SavedReportCollection;
        }

        public virtual SavedReportCollection FindSavedReportsLinq(string p_filterExpression)
        {
            BaseResult l_result = null;
            IEnumerable<Object> l_savedReports = null;
            SavedReportCollection l_filteredsavedReports = new SavedReportCollection();

            l_result = this.FilterLinq(p_filterExpression);

            // Error throws BaseException with the result's message. Any result type other than
            // Error or Success returns an empty collection.
            if (l_result.ResultType == BaseResult.ResultTypes.Error)
            {
                throw new BaseException(String.Format("FindSavedReportsLinq Failed with error '{0}'", l_result.Message));
            }
            else if (l_result.ResultType == BaseResult.ResultTypes.Success)
            {
                // Each element is cast to SavedReport, so Data holding another type throws
                // InvalidCastException.
                l_savedReports = (IEnumerable<Object>)l_result.Data;

                foreach (Object p_obj in l_savedReports)
                {
                    l_filteredsavedReports.Add((SavedReport)p_obj);
                }
            }

            return l_filteredsavedReports;
        }
        /// <summary>
        /// After LockChildren, Modified writes and the ItemsModified setter no longer change the
        /// items, while UtcDateTime writes start to apply.
        /// </summary>
        protected override void  LockChildren()
        {
            foreach (SavedReport l_item in this.List())
            {
                l_item.LockObject();
            }
        }

        protected override void UnlockChildren()
        {
            foreach (SavedReport l_item in this.List())
            {
                l_item.UnlockObject();
            }
        }
        #endregion
        #region Duplicates processing

        /// <summary>
        ///     Checks to see if this list contains any item that is a duplicate of the
        ///     item that was passed in.
        ///     <param name="p_item">Item to check</param>
        ///     <returns></returns>
        /// </summary>
        public bool IsDuplicate(SavedReport p_item)
        {
            foreach (SavedReport l in this.List())
            {
                if (l.IsDuplicate(p_item))
                    return true;
            }

            return false;
        }
        #endregion
    }
}
