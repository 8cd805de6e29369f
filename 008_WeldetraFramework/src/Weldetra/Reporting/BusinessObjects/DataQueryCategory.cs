using System;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Reporting.BusinessObjects
{
    /// <summary>
    /// This class contains the data and methods for the Data Query Category object.
    /// </summary>
    [Serializable]
    [CLSCompliantAttribute(true)]
    [DataContract]
    [System.Diagnostics.DebuggerDisplay("DataQueryCategoryID = {DataQueryCategoryID}, Title = {Title}, Modified = {Modified}")]
    public class DataQueryCategory : BaseClass, System.ICloneable
    {

        #region Private Variables

        /// <summary>
        /// These initial values are the same defaults that Clear restores. Change both lists
        /// together, or a constructed object and a cleared object will differ.
        /// </summary>
        private System.Guid m_dataQueryCategoryID = System.Guid.Empty;
        private string m_title = "";
        /// <summary>
        /// SortOrder starts at 1 because IsValid rejects 0. A freshly constructed object therefore
        /// passes that check.
        /// </summary>
        private int m_sortOrder = 1;
        private System.DateTime m_dateCreated = DateTime.Now;
        private System.DateTime m_utcDateTime = DateTime.MinValue;
        private System.Guid m_parentDataQueryCategoryID = System.Guid.Empty;
        private string m_createdBy = "";
        private string m_updatedBy = "";
        private string m_parentDataQueryCategory = "";


        #endregion

        #region Constructor
        /// <summary>
        /// This class contains the data and methods for the Data Query Category object.
        /// </summary>
        public DataQueryCategory()
        {
        }

        /// <summary>
        /// DataContractSerializer skips constructors and field initializers. Any member missing
        /// from the payload keeps its CLR default (null string, zero date) instead of the values
        /// above, and this hook restores none of them.
        /// </summary>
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
            // The base state is reset first. One "Clear" notification is then raised instead of
            // one change event per property.
            base.Clear();
            m_dataQueryCategoryID = System.Guid.Empty;
            m_title = "";
            m_sortOrder = 1;
            m_dateCreated = DateTime.Now;
            m_utcDateTime = DateTime.MinValue;
            m_parentDataQueryCategoryID = System.Guid.Empty;
            m_createdBy = "";
            m_updatedBy = "";
            m_parentDataQueryCategory = "";
            this.NotifyPropertyChanged("Clear");
            // Modified is cleared last, after the notification. While the object is locked this
            // assignment is ignored, so a locked object keeps its Modified state.
            Modified = false;

        }

        /// <summary>
        /// This method assigns properties from one DataQueryCategory object to another.
        /// </summary>
        /// <param name="p_item">The Object being copied.</param>
        public override void Assign(BaseClass p_item)
        {
            // Passing false means the base ObjectIdentifier is not copied.
            Assign(p_item, false);
        }

        ///<summary>
        /// This method assigns properties from one DataQueryCategory object to another.
        /// </summary>
        /// <param name="p_item">The Object being copied.</param>
        /// <param name="p_copyObjectIdentifier">If True it will copy the ObjectIdentifier property value, if False it will not</param>
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // base.Assign has already run when the type check fails. A non-DataQueryCategory
            // argument throws BaseException with the base state already copied.
            base.Assign(p_item, p_copyObjectIdentifier);
            if ((!(p_item is DataQueryCategory)))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }
            DataQueryCategory tmpItem;
            tmpItem = (DataQueryCategory)p_item;
            // The fields are written directly rather than through the setters. No per-property
            // Changing or Changed events fire, Modified is not forced to true, and UtcDateTime is
            // copied even when this object is unlocked. One NotifyAllPropertiesChanged call covers
            // all of it.
            m_dataQueryCategoryID = tmpItem.DataQueryCategoryID;
            m_title = tmpItem.Title;
            m_sortOrder = tmpItem.SortOrder;
            m_dateCreated = tmpItem.DateCreated;
            m_utcDateTime = tmpItem.UtcDateTime;
            m_parentDataQueryCategoryID = tmpItem.ParentDataQueryCategoryID;
            m_createdBy = tmpItem.CreatedBy;
            m_updatedBy = tmpItem.UpdatedBy;
            m_parentDataQueryCategory = tmpItem.ParentDataQueryCategory;
            // The source's Modified flag is taken over as is. The assignment has no effect while
            // this object is locked.
            Modified = tmpItem.Modified;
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
                // While locked, setters still change values but can neither set nor clear the
                // flag.
                if ((!ObjectLocked))
                {
                    base.Modified = value;
                }
            }
        }


        /// <summary>
        /// The unique identifier for this DataQueryCategory.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Query Category", Description = "The Data Query Category ID of the DataQueryCategory")]
        public System.Guid DataQueryCategoryID
        {
            get
            {
                return m_dataQueryCategoryID;
            }
            set
            {
                // An unchanged value raises no events and leaves Modified as it was.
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
        /// The title of the Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Title is required.")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Title", Description = "The Title of the DataQueryCategory")]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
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
                    // Null is stored as "", so IsValid can read Length without a null check. Null
                    // compares unequal to "", so setting null on an empty value still raises
                    // events and sets Modified.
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
        /// The sort order of the Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Sort Order is required.")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Sort Order", Description = "The Sort Order of the DataQueryCategory")]
        public int SortOrder
        {
            get
            {
                return m_sortOrder;
            }
            set
            {
                // There is no range check here. IsValid rejects only 0, so negative values are
                // accepted.
                if ((value == m_sortOrder))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("SortOrder");
                    m_sortOrder = value;
                    Modified = true;
                    this.NotifyPropertyChanged("SortOrder");
                }

            }
        }

        /// <summary>
        /// The date this Data Query Category was created.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Date Created", Description = "The Date Created of the DataQueryCategory")]
        public System.DateTime DateCreated
        {
            get
            {
                return m_dateCreated;
            }
            set
            {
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
        /// This is the parent data query category of the Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Parent Data Query Category", Description = "The Parent Data Query Category ID of the DataQueryCategory")]
        public System.Guid ParentDataQueryCategoryID
        {
            get
            {
                return m_parentDataQueryCategoryID;
            }
            set
            {
                if ((value == m_parentDataQueryCategoryID))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("ParentDataQueryCategoryID");
                    m_parentDataQueryCategoryID = value;
                    Modified = true;
                    this.NotifyPropertyChanged("ParentDataQueryCategoryID");
                }

            }
        }

        /// <summary>
        /// The name of the user who created this Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Created By", Description = "The Created By of the DataQueryCategory")]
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
        /// The name of the user who updated this Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Updated By", Description = "The Updated By of the DataQueryCategory")]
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
        /// Additional detail properties for the Data Query Category.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.Display(Name = "Parent Data Query Category", Description = "The ParentDataQueryCategory of the Data Query Category.")]
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string ParentDataQueryCategory
        {
            get
            {
                return m_parentDataQueryCategory;
            }
            set
            {
                if ((value == m_parentDataQueryCategory))
                {
                }
                else
                {
                    this.NotifyPropertyChanging("ParentDataQueryCategory");
                    if ((value == null))
                    {
                        m_parentDataQueryCategory = "";
                    }
                    else
                    {
                        m_parentDataQueryCategory = value;
                    }
                    Modified = true;
                    this.NotifyPropertyChanged("ParentDataQueryCategory");
                }

            }
        }

        /// <summary>
        /// System date (UTC) object was last modified.
        /// </summary>
        [DataMember()]
        [System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.DateTime)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Utc Date Time", Description = "The Utc Date Time of the DataQueryCategory")]
        public System.DateTime UtcDateTime
        {
            get
            {
                return m_utcDateTime;
            }
            set
            {
                if ((value == m_utcDateTime))
                {
                }
                else
                {
                    // UtcDateTime is stored only while the object is locked; an unlocked object
                    // ignores the assignment. It raises no change events and never touches
                    // Modified.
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
        /// This method is called when the MakeNew() method is.
        /// </summary>
        /// <remarks>This method may be overridden to handle initializing the class'
        /// members.  It is recommended that any overriding method still call the Base
        /// Class's method as well.</remarks>
        public override void MakeNew()
        {
            // Resetting the ID to Guid.Empty makes IsNew return true. Title, sort order and parent
            // are kept, so a copy can be turned into a new record.
            base.MakeNew();
            m_dataQueryCategoryID = System.Guid.Empty;
            m_dateCreated = DateTime.Now;
            Modified = true;
            this.NotifyPropertyChanged("DataQueryCategoryID");
            this.NotifyPropertyChanged("DateCreated");
        }

        /// <summary>
        /// This method creates a copy of the object.
        /// </summary>
        public override object Clone()
        {
            DataQueryCategory tmpNew;
            tmpNew = new DataQueryCategory();
            // The clone goes through Assign, so it takes over the source's Modified flag but not
            // its ObjectIdentifier.
            tmpNew.Assign(this);
            return tmpNew;
        }

        /// <summary>
        /// Checks if the object is new.
        /// </summary>
        public override bool IsNew()
        {
            // Only the ID decides newness; any non-empty Guid counts as stored.
            if ((DataQueryCategoryID == System.Guid.Empty))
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
            // Errors is cleared first, so it holds only this call's results. Every check runs
            // without early exit, so several errors can be collected at once.
            Errors.Clear();

            // MinValue stands for "not set" here. It is excluded from the 1753 range check below,
            // so it is reported only once.
            if ((DateCreated == DateTime.MinValue))
            {
                this.Errors.Add(new BaseErrorMessage("", -4));
                valid = false;
            }

            // Zero is treated as missing. Any other value, negative included, passes.
            if ((SortOrder == 0))
            {
                this.Errors.Add(new BaseErrorMessage("Sort Order is required.", -3));
                valid = false;
            }

            if ((Title == ""))
            {
                this.Errors.Add(new BaseErrorMessage("Title is required.", -2));
                valid = false;
            }

            // Dates before 1 January 1753 are rejected. The string is parsed with the current
            // culture, and MinValue is left to the required check above.
            if (((DateCreated < DateTime.Parse("1/1/1753")) && (DateCreated != System.DateTime.MinValue)))
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                valid = false;
            }

            // UtcDateTime has no required check, so MinValue passes validation entirely.
            if (((UtcDateTime < DateTime.Parse("1/1/1753")) && (UtcDateTime != System.DateTime.MinValue)))
            {
                this.Errors.Add(new BaseErrorMessage("Invalid Date for UtcDateTime"));
                valid = false;
            }

            // For example, a 51-character title fails with code -2, the same code as an empty
            // title.
            if ((Title.Length > 50))
            {
                this.Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 50 characters. (DataQueryCategory)", -2));
                valid = false;
            }

            if ((CreatedBy.Length > 100))
            {
                this.Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (DataQueryCategory)", -9));
                valid = false;
            }

            if ((UpdatedBy.Length > 100))
            {
                this.Errors.Add(new BaseErrorMessage("Updated By would be truncated in the database.  Maximum length allowed is 100 characters. (DataQueryCategory)", -10));
                valid = false;
            }

            return valid;

        }

        /// <summary>
        /// Confirms that all Required Children have been loaded.
        /// </summary>
        /// <returns>True if all the required child objects have been loaded, else false</returns>
        public bool AllChildrenLoaded()
        {
            // This type has no required children, so the result is always true.
            bool tmpChildrenLoaded = true;

            return tmpChildrenLoaded;
        }

        /// <summary>
        /// Locks the object.
        /// </summary>
        public override void LockObject()
        {
            // While locked, Modified cannot change and UtcDateTime accepts new values.
            ObjectLocked = true;
        }

        /// <summary>
        /// Unlocks the object.
        /// </summary>
        public override void UnlockObject()
        {
            ObjectLocked = false;
        }

        /// <summary>
        /// This method checks if the object being added is unique or not.
        /// </summary>
        /// <param name="p_item">The object being added.</param>
        /// <returns>True if object is a duplicate, else false.</returns>
        public bool IsDuplicate(DataQueryCategory p_item)
        {
            // Title is compared ordinally and case-sensitively. Two root categories (both parents
            // Guid.Empty) with the same title count as duplicates, and a null p_item throws
            // NullReferenceException.
            if (((this.Title == p_item.Title) 
                && (this.ParentDataQueryCategoryID == p_item.ParentDataQueryCategoryID)))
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
        public bool IsDuplicate(DataQueryCategory p_item, string[] p_propertiesToCompare)
        {
            int compareCount = 0;
            // Names must match property names exactly. An empty array yields true (0 == 0), and a
            // null array throws.
            foreach (string propertyName in p_propertiesToCompare)
            {
                if (object.Equals(this.GetPropertyValue(propertyName), p_item.GetPropertyValue(propertyName)))
                {
                    compareCount = (compareCount + 1);
                }
            }
            if ((compareCount == p_propertiesToCompare.Length))
            {
                return true;
            }
            return false;
        }


    }

}
