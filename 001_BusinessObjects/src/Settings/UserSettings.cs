/*
 * Holds one user's settings record: a settings data string plus audit, identity and date fields,
 * with change tracking. Each property setter does nothing when the value is unchanged. Otherwise
 * it raises a changing notification, stores the value, sets Modified and raises a changed
 * notification. The Modified override ignores writes while ObjectLocked is true, and UtcDateTime
 * can be set only while the object is locked. UserSettingCollection builds on these items to
 * deep-copy, shallow-copy or overwrite items in place, and to produce sorted or filtered
 * collections that share the same item objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
    /// <summary>
    /// DebuggerDisplay shows the key and the dirty flag so records can be told apart in the
    /// debugger without expanding them.
    /// </summary>
    [Serializable()]
    [DataContract()]
    [DebuggerDisplay("UserSettingID = {UserSettingID}, Modified = {Modified}")]
    [CLSCompliant(true)]
    public class UserSetting : BaseClass, ICloneable
    {
        /// <summary>
        /// Primary key; the value 0 is what IsNew treats as a record that has not been saved.
        /// </summary>
        private int _UserSettingID;
        private int _UserID;
        private string _SettingsData;
        private DateTime _DateCreated;
        /// <summary>
        /// DateTime.MinValue acts as the "not set" value here, and IsValid accepts it.
        /// </summary>
        private DateTime _UtcDateTime;
        private int _CreatedByID;
        private int _UpdatedByID;
        private string _FirstName;
        private string _LastName;
        private string _EmailAddress;
        /// <summary>
        /// Backing field for the CreatedBy property, which is a display name as opposed to the
        /// numeric CreatedByID.
        /// </summary>
        private string _CreatedByFirstName;
        private string _UpdatedByFirstName;

        /// <summary>
        /// Fields are written directly, so construction raises no notifications and does not touch
        /// Modified; DateCreated takes the local time at construction.
        /// </summary>
        public UserSetting()
        {
            this._UserSettingID = 0;
            this._UserID = 0;
            this._SettingsData = "";
            this._DateCreated = DateTime.Now;
            this._UtcDateTime = DateTime.MinValue;
            this._CreatedByID = 0;
            this._UpdatedByID = 0;
            this._FirstName = "";
            this._LastName = "";
            this._EmailAddress = "";
            this._CreatedByFirstName = "";
            this._UpdatedByFirstName = "";
        }

        /// <summary>
        /// Runs after deserialization has filled the members; the body is empty, so no defaults or
        /// derived values are restored here.
        /// </summary>
        [OnDeserialized()]
        private void OnDeserializeMethod(StreamingContext p_context)
        {
        }

        /// <summary>
        /// Resets every field to the constructor defaults, with DateCreated stamped again from the
        /// current local time.
        /// </summary>
        public override void Clear()
        {
            // Calls the object's clear method to set the item back to its
            // default values if defined.

            base.Clear();

            this._UserSettingID = 0;
            this._UserID = 0;
            this._SettingsData = "";
            this._DateCreated = DateTime.Now;
            this._UtcDateTime = DateTime.MinValue;
            this._CreatedByID = 0;
            this._UpdatedByID = 0;
            this._FirstName = "";
            this._LastName = "";
            this._EmailAddress = "";
            this._CreatedByFirstName = "";
            this._UpdatedByFirstName = "";
            // One notification named "Clear" stands in for all the reset fields. Modified is set
            // false afterwards, so the reset leaves the object clean unless it is locked.
            this.NotifyPropertyChanged("Clear");
            this.Modified = false;
        }

        /// <summary>
        /// Copies all field values from another UserSetting into this instance and keeps this
        /// object's identity.
        /// </summary>
        public override void Assign(BaseClass p_item)
        {
            // Assigns only the property values of an object.

            base.Assign(p_item);

            // The base class copy runs first, so a wrong type only fails here, with a
            // BaseException.
            if (!(p_item is UserSetting))
                throw new BaseException("Assigned type must be of type \"UserSetting\".");

            // Fields are written directly rather than through the setters. This skips the
            // per-property null handling and notifications, and it also lets UtcDateTime be copied
            // while the object is unlocked.
            var item = (UserSetting)p_item;

            this._UserSettingID = item.UserSettingID;
            this._UserID = item.UserID;
            this._SettingsData = item.SettingsData;
            this._DateCreated = item.DateCreated;
            this._UtcDateTime = item.UtcDateTime;
            this._CreatedByID = item.CreatedByID;
            this._UpdatedByID = item.UpdatedByID;
            this._FirstName = item.FirstName;
            this._LastName = item.LastName;
            this._EmailAddress = item.EmailAddress;
            // The source's CreatedBy and UpdatedBy display names map onto the ...FirstName backing
            // fields.
            this._CreatedByFirstName = item.CreatedBy;
            this._UpdatedByFirstName = item.UpdatedBy;

            // The source's dirty state is carried over, so a clone of a clean record starts clean;
            // the locked check in Modified can still block this.
            this.Modified = item.Modified;
            // One notification for all properties replaces the per-property notifications that the
            // direct field writes skipped.
            this.NotifyAllPropertiesChanged();
        }

        /// <summary>
        /// Modified is serialized as a data member, so the dirty state travels with the object.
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
                // While ObjectLocked is true, writes to Modified are dropped. Property changes
                // made while locked then change values without marking the object dirty.
                if (!this.ObjectLocked)
                {
                    base.Modified = value;
                }
            }
        }

        [DataMember()]
        [Display(Name = "User Setting", Description = "This is the User Setting ID for the User Setting.")]
        public int UserSettingID
        {
            get
            {
                return this._UserSettingID;
            }
            set
            {
                // The equality guard keeps repeated assignments of the same value from raising
                // notifications or marking the object modified.
                if (value != this._UserSettingID)
                {
                    this.NotifyPropertyChanging("UserSettingID");
                    this._UserSettingID = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("UserSettingID");
                }
            }
        }

        [DataMember()]
        [Display(Name = "User", Description = "This is the User ID for the User Setting.")]
        public int UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if (value != this._UserID)
                {
                    this.NotifyPropertyChanging("UserID");
                    this._UserID = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("UserID");
                }
            }
        }

        [DataMember()]
        [Display(Name = "Settings Data", Description = "This is the Settings Data for the User Setting.")]
        public string SettingsData
        {
            get
            {
                return this._SettingsData;
            }
            set
            {
                if (value != this._SettingsData)
                {
                    this.NotifyPropertyChanging("SettingsData");
                    // A null assignment is stored as an empty string, so the string properties
                    // never return null after a setter call.
                    if (value == null)
                        this._SettingsData = "";
                    else
                        this._SettingsData = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("SettingsData");
                }
            }
        }

        [DataMember()]
        [Display(Name = "Date Created", Description = "This is the Date Created for the User Setting.")]
        public DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                if (value != this._DateCreated)
                {
                    this.NotifyPropertyChanging("DateCreated");
                    this._DateCreated = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("DateCreated");
                }
            }
        }

        [DataMember()]
        [Display(Name = "Created By", Description = "This is the Created By ID for the User Settings.")]
        public int CreatedByID
        {
            get
            {
                return this._CreatedByID;
            }
            set
            {
                if (value != this._CreatedByID)
                {
                    this.NotifyPropertyChanging("CreatedByID");
                    this._CreatedByID = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("CreatedByID");
                }
            }
        }

        [DataMember()]
        [Display(Name = "Updated By", Description = "This is the Updated By ID for the User Settings.")]
        public int UpdatedByID
        {
            get
            {
                return this._UpdatedByID;
            }
            set
            {
                if (value != this._UpdatedByID)
                {
                    this.NotifyPropertyChanging("UpdatedByID");
                    this._UpdatedByID = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("UpdatedByID");
                }
            }
        }

        /// <summary>
        /// The 50-character limit is declared for code that reads data annotations; IsValid below
        /// does not check string lengths.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [Display(Name = "First Name", Description = "This is the First Name for the sfm 3Users.")]
        public string FirstName
        {
            get
            {
                return this._FirstName;
            }
            set
            {
                if (value != this._FirstName)
                {
                    this.NotifyPropertyChanging("FirstName");
                    if (value == null)
                        this._FirstName = "";
                    else
                        this._FirstName = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("FirstName");
                }
            }
        }

        [StringLength(50)]
        [DataMember()]
        [Display(Name = "Last Name", Description = "This is the Last Name for the sfm 3Users.")]
        public string LastName
        {
            get
            {
                return this._LastName;
            }
            set
            {
                if (value != this._LastName)
                {
                    this.NotifyPropertyChanging("LastName");
                    if (value == null)
                        this._LastName = "";
                    else
                        this._LastName = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("LastName");
                }
            }
        }

        [StringLength(50)]
        [DataMember()]
        [Display(Name = "Email Address", Description = "This is the Email Address for the sfm 3Users.")]
        public string EmailAddress
        {
            get
            {
                return this._EmailAddress;
            }
            set
            {
                if (value != this._EmailAddress)
                {
                    this.NotifyPropertyChanging("EmailAddress");
                    if (value == null)
                        this._EmailAddress = "";
                    else
                        this._EmailAddress = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// Exposes the _CreatedByFirstName field under the name CreatedBy; the numeric creator key
        /// is CreatedByID.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [Display(Name = "Created By", Description = "This is the User Name for the sfm 3Users.")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedByFirstName;
            }
            set
            {
                if (value != this._CreatedByFirstName)
                {
                    this.NotifyPropertyChanging("CreatedBy");
                    if (value == null)
                        this._CreatedByFirstName = "";
                    else
                        this._CreatedByFirstName = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("CreatedBy");
                }
            }
        }

        [StringLength(50)]
        [DataMember()]
        [Display(Name = "Updated By", Description = "This is the User Name for the sfm 3Users.")]
        public string UpdatedBy
        {
            get
            {
                return this._UpdatedByFirstName;
            }
            set
            {
                if (value != this._UpdatedByFirstName)
                {
                    this.NotifyPropertyChanging("UpdatedBy");
                    if (value == null)
                        this._UpdatedByFirstName = "";
                    else
                        this._UpdatedByFirstName = value;
                    this.Modified = true;
                    this.NotifyPropertyChanged("UpdatedBy");
                }
            }
        }

        /// <summary>
        /// Unlike the other setters, this one raises no notifications and never sets Modified.
        /// </summary>
        [DataMember()]
        [Display(Name = "Utc Date Time", Description = "This is the Utc Date Time for the User Setting.")]
        public DateTime UtcDateTime
        {
            get
            {
                return this._UtcDateTime;
            }
            set
            {
                if (value != this._UtcDateTime)
                {
                    // The value is stored only while ObjectLocked is true; on an unlocked object
                    // the assignment is silently ignored.
                    if (this.ObjectLocked)
                        this._UtcDateTime = value;
                }
            }
        }

        /// <summary>
        /// Turns the record back into an unsaved one while keeping its user, data and audit name
        /// fields.
        /// </summary>
        public override void MakeNew()
        {
            // Makes the key value new and resets the dates.

            // Call the base first so variables are set.
            base.MakeNew();

            // Zeroing the key is what makes IsNew return true afterwards.
            this._UserSettingID = 0;
            this._DateCreated = DateTime.Now;
            this._UtcDateTime = DateTime.MinValue;

            // The record is flagged dirty so a later save treats it as a pending new record; the
            // lock on Modified still applies.
            this.Modified = true;
            this.NotifyPropertyChanged("UserSettingID");
            this.NotifyPropertyChanged("DateCreated");
            this.NotifyPropertyChanged("UtcDateTime");
        }

        public override object Clone()
        {
            UserSetting newItem = new UserSetting();
            newItem.Assign(this);
            return newItem;
        }

        /// <summary>
        /// Newness depends only on the key, for example a record loaded with UserSettingID 42
        /// returns false until MakeNew zeroes it.
        /// </summary>
        public override bool IsNew()
        {
            if (this.UserSettingID == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rebuilds the Errors list on each call and checks only the two date fields.
        /// </summary>
        public override bool IsValid()
        {
            // Insert data validation here. The operation should be based on
            // whether or not the object is a new object.

            bool valid = true;

            // Make sure we are starting off clean
            this.Errors.Clear();

            // Dates before 1800-01-01 fail, except DateTime.MinValue, which marks an unset date.
            // For example, 1799-12-31 adds an error and 0001-01-01 passes. DateTime.Parse uses the
            // current culture, but day and month are both 1, so month-first and day-first cultures
            // give the same date.
            if (this.DateCreated < DateTime.Parse("1/1/1800")
                    && this.DateCreated != DateTime.MinValue)
            {
                this.Errors.Add(new BaseErrorMessage("The (Date Created) date must be later than 1800-01-01."));
                valid = false;
            }
            // Same rule for UtcDateTime; its default of MinValue passes, so a record that has
            // never been stamped is valid.
            if (this.UtcDateTime < DateTime.Parse("1/1/1800")
                    && this.UtcDateTime != DateTime.MinValue)
            {
                this.Errors.Add(new BaseErrorMessage("The (Utc Date Time) date must be later than 1800-01-01."));
                valid = false;
            }

            return valid;
        }
    }

    /// <summary>
    /// Typed collection of UserSetting with copy, sort and filter helpers; methods that return a
    /// collection build a new one and leave this one's order unchanged.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class UserSettingCollection : BaseGenericCollection<UserSetting>
    {
        public UserSettingCollection()
        {
        }

        /// <summary>
        /// True as soon as any item is dirty; an empty collection reports false.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                foreach (UserSetting item in this)
                {
                    if (item.Modified)
                        return true;
                }
                return false;
            }
            // Pushes the flag to every item, but each locked item keeps its own state because its
            // Modified setter ignores the write.
            set
            {
                foreach (UserSetting item in this)
                {
                    item.Modified = value;
                }
            }
        }

        /// <summary>
        /// Deep copy: this collection is emptied and gets a new UserSetting for each source item,
        /// so later edits to either side do not affect the other.
        /// </summary>
        public void Assign(UserSettingCollection p_items)
        {
            // Copies a collection from another collection.

            this.Clear();

            foreach (UserSetting item in p_items)
            {
                UserSetting newItem = new UserSetting();
                newItem.Assign(item);
                this.Add(newItem);
            }
        }

        public void Assign(UserSettingCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // Preserving references takes precedence over the shallow flag, so (true, true)
            // preserves references and (false, false) deep-copies.
            if (p_preserveReferences)
                this.AssignPreserveReferences(p_items);
            else if (p_shallowCopy)
                this.AssignShallow(p_items);
            else
                this.Assign(p_items);
        }

        /// <summary>
        /// Adds to the existing contents without clearing them. With p_deepCopy false, the same
        /// item objects end up in both collections.
        /// </summary>
        public void Append(UserSettingCollection p_items, bool p_deepCopy)
        {
            // Copies a collection from another collection.

            UserSetting newItem;
            foreach (UserSetting item in p_items)
            {
                if (p_deepCopy)
                {
                    newItem = new UserSetting();
                    newItem.Assign(item);
                    this.Add(newItem);
                }
                else
                    this.Add(item);
            }
        }

        /// <summary>
        /// After this, both collections hold the same item objects, so an edit made through one is
        /// visible through the other.
        /// </summary>
        private void AssignShallow(UserSettingCollection p_items)
        {
            this.Clear();
            foreach (UserSetting item in p_items)
            {
                this.Add(item);
            }
        }

        /// <summary>
        /// Overwrites the values of the existing items in place, so any code holding references to
        /// those items sees the new data.
        /// </summary>
        private void AssignPreserveReferences(UserSettingCollection p_items)
        {
            int i;
            // Items are paired by position, not by UserSettingID, so the two collections must have
            // the same count and should be in the same order.
            if (this.Count != p_items.Count)
                throw new BaseException("Collections must be identical to preserve references.");

            for (i = 0; i <= this.Count - 1; i++)
            {
                var newItem = p_items[i];
                var oldItem = this[i];

                // Copies the object property values only.
                oldItem.Assign(newItem);
            }
        }

        /// <summary>
        /// Calls MakeNew on each item, which zeroes every key and marks every item dirty.
        /// </summary>
        public void MakeNew()
        {
            foreach (UserSetting item in this.List())
            {
                item.MakeNew();
            }
        }

        /// <summary>
        /// Returns this same instance, not a copy.
        /// </summary>
        public UserSettingCollection List()
        {
            return this;
        }

        /// <summary>
        /// The new collection holds the same item objects; only their order differs from this
        /// collection.
        /// </summary>
        public virtual UserSettingCollection GetSortedCollection(SortItemCollection p_sortItemCollection)
        {
            // Returns a collection of objects sorted by property

            UserSettingCollection sortedItems = new UserSettingCollection();

            // Copies the items to a new collection. This preserves the original collection in
            // its original order in case a column sort is used.
            foreach (UserSetting item in this)
            {
                sortedItems.Add(item);
            }
            // The sort keys are assigned before Sort runs because Sort orders the items by
            // SortItemCollection.
            sortedItems.SortItemCollection = p_sortItemCollection;
            sortedItems.Sort();

            return sortedItems;
        }

        /// <summary>
        /// Convenience overload that sorts by a single property in the given direction.
        /// </summary>
        public virtual UserSettingCollection GetSortedCollection(string p_propertyName, SortOrder p_sortDirection)
        {
            // Returns a collection of objects sorted by property. If a filter is applied
            // to the business object the results will be for the filter items. Sorting will
            // have no effect on default collection order if used on a column unless it is
            // what the default for the business object was set too.

            UserSettingCollection sortedItems = new UserSettingCollection();
            SortItemCollection newSortItem = new SortItemCollection();

            // Wraps the single property and direction in a one-entry SortItemCollection so that
            // the same Sort path as the other overload is used.
            newSortItem.Add(new SortItem(p_propertyName, p_sortDirection));

            // Copies the items to a new collection. This preserves the original collection in
            // its original order in case a column sort is used.
            foreach (UserSetting item in this)
            {
                sortedItems.Add(item);
            }
            sortedItems.SortItemCollection = newSortItem;
            sortedItems.Sort();

            return sortedItems;
        }            

        /// <summary>
        /// Evaluates the expression item by item with a fresh BaseExpressionParser; matched items
        /// are added by reference, not copied.
        /// </summary>
        [Obsolete("Please use FilterLinq method")]
        public virtual UserSettingCollection FindUserSettings(string p_filterExpression)
        {
            // Returns a collection of the items that match the filter expression.

            BaseExpressionParser queryParser = new BaseExpressionParser();
            UserSettingCollection outRecordSet = new UserSettingCollection();
            int i;

            // With no active Filter, only the visible items are tested.
            if (string.IsNullOrEmpty(this.Filter))
            {
                for (i = 0; i <= this.Count - 1; i++)
                {
                    if (queryParser.ProcessExpression(p_filterExpression, this[i]))
                        outRecordSet.Add(this[i]);
                }
            }
            else
            {
                // When a Filter is active, the search runs over OriginalList, so items hidden by
                // the current filter can still match and be returned.
                for (i = 0; i <= this.OriginalList.Count - 1; i++)
                {
                    if (queryParser.ProcessExpression(p_filterExpression, (UserSetting)this.OriginalList[i]))
                        outRecordSet.Add(this.OriginalList[i]);
                }
            }

            return outRecordSet;
        }

        /// <summary>
        /// Returns the matching items by reference in a new collection. A query error surfaces as a
        /// BaseException carrying the parser message.
        /// </summary>
        public virtual UserSettingCollection FindUserSettingsLinq(string p_filterExpression)
        {
            // Level two filter uses the .Net Linq classes to apply the expression.

            BaseResult objResult = null;
            IEnumerable<object> dataResult = null;

            UserSettingCollection outRecordSet = new UserSettingCollection();

            objResult = this.FilterLinq(p_filterExpression);

            // A result of type Exception is turned into a thrown BaseException that includes the
            // result's message.
            if (objResult.ResultType == BaseResult.ResultTypes.Exception)
                throw new BaseException(string.Format("The query expression has an error. {0}", objResult.Message));
            // Only a Good result fills the output; any other result type returns an empty
            // collection.
            if (objResult.ResultType == BaseResult.ResultTypes.Good)
            {
                dataResult = (IEnumerable<object>)objResult.Data;
                // Data is treated as a sequence of objects, and each element is cast to
                // UserSetting as it is added.
                foreach (UserSetting item in dataResult)
                {
                    outRecordSet.Add(item);
                }
            }

            return outRecordSet;
        }
    }
}
