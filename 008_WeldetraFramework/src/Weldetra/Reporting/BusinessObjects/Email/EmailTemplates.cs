using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Net.Mail;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Common;
using Weldetra.Framework.Enums;

namespace Weldetra.Reporting.BusinessObjects.Email
{
    /// <summary>
    ///     Business Entity/Service class for EmailTemplates
    /// </summary>
    [CLSCompliant(true)]
    [DataContract]
    [Serializable]
    [DebuggerDisplay("EmailTemplateID = {EmailTemplateID}, Title = {Title}, Modified = {Modified}")]
    public class EmailTemplate : BaseClass, ICloneable
    {
        #region Constructors/Destructors

        /// <summary>
        ///     Public constructor for EmailTemplate.  Since this type is meant to be passed around, we need a public,
        ///     parameterless constructor for the default object creation.
        /// </summary>
        public EmailTemplate()
        {

        }

        #endregion

        #region Object serialiazation

        /// <summary>
        /// DataContractSerializer skips constructors and field initializers. Missing members stay
        /// null or default instead of "", true or DateTime.Now, and a null string would make
        /// IsValid throw on Length.
        /// </summary>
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
            // Base state is reset first. Active goes back to true and TemplateDesign to null,
            // matching the field initializers.
            base.Clear();

            m_emailTemplateID = Guid.Empty;
            m_emailTemplateCategoryID = Guid.Empty;
            m_title = "";
            m_subject = "";
            m_templateDesign = null;
            m_defaultDataName = "";
            m_defaultDataQuery = Guid.Empty;
            m_active = true;
            m_dateCreated = DateTime.Now;
            m_createdBy = "";
            m_updatedBy = "";
            m_utcTimestamp = DateTime.MinValue;

            this.NotifyPropertyChanged("Clear");

            // Modified is cleared last, and only if the object is unlocked.
            this.Modified = false;
        }

        /// <summary>
        ///     Assigns the values of the passed in object to this object
        /// </summary>
        /// <param name="p_item">Item to copy</param>
        public override void Assign(BaseClass p_item)
        {
            // Passing false means the base ObjectIdentifier is not copied.
            this.Assign(p_item, false);
        }

        /// <summary>
        ///     Assigns the values of the passed in object to this object
        /// </summary>
        /// <param name="p_item">Item to copy</param>
        public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
        {
            // The type check follows the base copy. A wrong argument type throws BaseException
            // after base.Assign has run.
            base.Assign(p_item, p_copyObjectIdentifier);

            if (!(p_item is EmailTemplate))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // The fields below bypass the setters. There are no per-property events, no lock check
            // on UtcTimestamp, and a single NotifyAllPropertiesChanged at the end.
            EmailTemplate l_emailTemplate = (EmailTemplate)p_item;

            m_emailTemplateID = l_emailTemplate.EmailTemplateID;
            m_emailTemplateCategoryID = l_emailTemplate.EmailTemplateCategoryID;
            m_title = l_emailTemplate.Title;
            m_subject = l_emailTemplate.Subject;
            // Only the array reference is copied, so both objects share one byte array. Writing
            // into it through either object changes the other.
            m_templateDesign = l_emailTemplate.TemplateDesign;
            m_defaultDataName = l_emailTemplate.DefaultDataName;
            m_defaultDataQuery = l_emailTemplate.DefaultDataQuery;
            m_active = l_emailTemplate.Active;
            m_dateCreated = l_emailTemplate.DateCreated;
            m_createdBy = l_emailTemplate.CreatedBy;
            m_updatedBy = l_emailTemplate.UpdatedBy;
            m_utcTimestamp = l_emailTemplate.UtcTimestamp;

            // The source's Modified flag is copied, unless this object is locked.
            this.Modified = l_emailTemplate.Modified;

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
                // Locking freezes the flag, while property values can still change.
                if (!this.ObjectLocked)
                {
                    base.Modified = value;
                }
            }
        }

        #endregion

        #region EmailTemplateID
        /// <summary>
        /// Key (Primary key, Indexed) Required   (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Email Template", Description="The Email Template ID of the Email Template.")]
        public Guid EmailTemplateID
        {
            get
            {
                return m_emailTemplateID;
            }
            set
            {
                // An equal value returns early: no events, and Modified is untouched.
                if (value == m_emailTemplateID)
                    return;

                this.NotifyPropertyChanging("EmailTemplateID");

                m_emailTemplateID = value;

                this.Modified = true;

                this.NotifyPropertyChanged("EmailTemplateID");
            }
        }
        #endregion
        #region EmailTemplateCategoryID
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Email Template Category", Description="The Email Template Category ID of the Email Template.")]
        public Guid EmailTemplateCategoryID
        {
            get
            {
                return m_emailTemplateCategoryID;
            }
            set
            {
                if (value == m_emailTemplateCategoryID)
                    return;

                this.NotifyPropertyChanging("EmailTemplateCategoryID");

                m_emailTemplateCategoryID = value;

                this.Modified = true;

                this.NotifyPropertyChanged("EmailTemplateCategoryID");
            }
        }
        #endregion
        #region Title
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Title", Description="The Title of the Email Template.")]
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

                // Null is normalised to "". Because null differs from "", assigning null to an
                // empty title still raises events and sets Modified.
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
        #region Subject
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="Subject is required.")]
        [Display(Name="Subject", Description="The Subject of the Email Template.")]
        [StringLength(255)]
        public string Subject
        {
            get
            {
                return m_subject;
            }
            set
            {
                if (value == m_subject)
                    return;

                this.NotifyPropertyChanging("Subject");

                if (value == null)
                {
                    m_subject = "";
                }
                else
                {
                    m_subject = value;
                }
                this.Modified = true;

                this.NotifyPropertyChanged("Subject");
            }
        }
        #endregion
        #region TemplateDesign
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Template Design", Description="The Template Design of the Email Template.")]
        public byte[] TemplateDesign
        {
            get
            {
                return m_templateDesign;
            }
            set
            {
                // Unlike the other setters there is no equality check. Every assignment, even the
                // same array, raises both events and sets Modified.
                this.NotifyPropertyChanging("TemplateDesign");

                m_templateDesign = value;

                this.Modified = true;

                this.NotifyPropertyChanged("TemplateDesign");
            }
        }
        #endregion
        #region DefaultDataName
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Default Data Name", Description="The Default Data Name of the Email Templates.")]
        [StringLength(128)]
        public string DefaultDataName
        {
            get
            {
                return m_defaultDataName;
            }
            set
            {
                if (value == m_defaultDataName)
                    return;

                this.NotifyPropertyChanging("DefaultDataName");

                if (value == null)
                {
                    m_defaultDataName = "";
                }
                else
                {
                    m_defaultDataName = value;
                }
                this.Modified = true;

                this.NotifyPropertyChanged("DefaultDataName");
            }
        }
        #endregion
        #region DefaultDataQuery
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Default Data Query", Description="The Default Data Query of the Email Templates.")]
        public Guid DefaultDataQuery
        {
            get
            {
                return m_defaultDataQuery;
            }
            set
            {
                if (value == m_defaultDataQuery)
                    return;

                this.NotifyPropertyChanging("DefaultDataQuery");

                m_defaultDataQuery = value;

                this.Modified = true;

                this.NotifyPropertyChanged("DefaultDataQuery");
            }
        }
        #endregion
        #region Active
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [Display(Name="Active", Description="The Active of the Email Template.")]
        public bool Active
        {
            get
            {
                return m_active;
            }
            set
            {
                // Active defaults to true, both in the field and in Clear.
                if (value == m_active)
                    return;

                this.NotifyPropertyChanging("Active");

                m_active = value;

                this.Modified = true;

                this.NotifyPropertyChanged("Active");
            }
        }
        #endregion
        #region DateCreated
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Required(ErrorMessage="Date Created is required.")]
        [Display(Name="Date Created", Description="The Date Created of the Email Template.")]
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
        [Display(Name="Created By", Description="The Created By of the Email Template.")]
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
        [Display(Name="Updated By", Description="The Updated By of the Email Template.")]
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
        #region UtcTimestamp
        /// <summary>
        /// (Validated data type) &nbsp;
        /// </summary>
        [DataMember]
        [DataType(DataType.DateTime)]
        [Display(Name="Utc Timestamp", Description="The Utc Timestamp of the Email Template.")]
        public DateTime UtcTimestamp
        {
            get
            {
                return m_utcTimestamp;
            }
            set
            {
                if (value == m_utcTimestamp)
                    return;

                // UtcTimestamp is stored only while the object is locked; otherwise the call is
                // ignored. It never raises events or sets Modified.
                if (!this.ObjectLocked)
                    return;

                m_utcTimestamp = value;
            }
        }
        #endregion
        #endregion
        #region Public Methods
        /// <summary>
        ///     Initializes key properties on the EmailTemplate object
        /// </summary>
        public override void MakeNew()
        {
            // MakeNew clears the ID so IsNew returns true, stamps DateCreated with local time and
            // resets UtcTimestamp. The other fields keep their values.
            base.MakeNew();

            m_emailTemplateID = Guid.Empty;
            m_dateCreated = DateTime.Now;
            m_utcTimestamp = DateTime.MinValue;

            this.Modified = true;

            this.NotifyPropertyChanged("EmailTemplateID");
            this.NotifyPropertyChanged("DateCreated");
            this.NotifyPropertyChanged("UtcTimestamp");
        }

        /// <summary>
        ///     Performs a deep copy of the object and returns it as a new object
        /// </summary>
        /// <returns>BaseClass type representing the new object</returns>
        public override object Clone()
        {
            // The new object takes over the Modified flag but not the ObjectIdentifier.
            // TemplateDesign stays shared with the source.
            EmailTemplate l_emailTemplate = new EmailTemplate();

            l_emailTemplate.Assign(this);

            return l_emailTemplate;
        }

        /// <summary>
        /// This method checks the primary keys to determine if this data object is new or already exists in the
        /// data store.
        /// </summary>
        public override bool IsNew()
        {
            // Only the ID decides newness.
            return (this.EmailTemplateID == Guid.Empty);
        }

        /// <summary>
        /// Checks the validity of the member variables that are present on this object.
        /// A validity check only examines the variables present and does not look any deeper.
        /// It does not touch the database in any way.
        /// </summary>
        public override bool IsValid()
        {
            bool l_valid = true;

            // Errors holds only this call's results. All checks run, so one call can report
            // several errors.
            Errors.Clear();
            // Begin Check Required
            if (m_dateCreated == DateTime.MinValue)
            {
                Errors.Add(new BaseErrorMessage("Date Created is required.", -7));
                l_valid = false;
            }

            // Subject is required; Title is not, and may be empty.
            if (m_subject == "")
            {
                Errors.Add(new BaseErrorMessage("Subject is required.", -4));
                l_valid = false;
            }


            // Begin Check MinValue Date values
            if (m_dateCreated < DateTime.Parse("1/1/1753") && m_dateCreated != DateTime.MinValue)
            {
                Errors.Add(new BaseErrorMessage("Invalid Date for DateCreated"));
                l_valid = false;
            }

            // UtcTimestamp has no required check, so MinValue passes.
            if (m_utcTimestamp < DateTime.Parse("1/1/1753") && m_utcTimestamp != DateTime.MinValue)
            {
                Errors.Add(new BaseErrorMessage("Invalid Date for UtcTimestamp"));
                l_valid = false;
            }

            // Begin Check Max Length
            if (m_title.Length > 255)
            {
                Errors.Add(new BaseErrorMessage("Title would be truncated in the database.  Maximum length allowed is 255 characters. (EmailTemplate)", -3));
                l_valid = false;
            }

            if (m_subject.Length > 255)
            {
                // An over-long subject reuses code -4, the same code as an empty subject.
                Errors.Add(new BaseErrorMessage("Subject would be truncated in the database.  Maximum length allowed is 255 characters. (EmailTemplate)", -4));
                l_valid = false;
            }

            if (m_defaultDataName.Length > 128)
            {
                Errors.Add(new BaseErrorMessage("Default Data Name would be truncated in the database.  Maximum length allowed is 128 characters. (EmailTemplate)", -11));
                l_valid = false;
            }

            if (m_createdBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Created By would be truncated in the database.  Maximum length allowed is 100 characters. (EmailTemplate)", -8));
                l_valid = false;
            }

            if (m_updatedBy.Length > 100)
            {
                Errors.Add(new BaseErrorMessage("Updated By would be truncated in the database.  Maximum length allowed is 100 characters. (EmailTemplate)", -9));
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
            // This type has no required children, so the result is always true.
            bool l_loaded = true;

            return l_loaded;
        }
		
        /// <summary>
        /// While locked, Modified cannot change and UtcTimestamp accepts values.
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
        public bool IsDuplicate(EmailTemplate p_item)
        {
            // Return the result
            return false;
        }

        /// <summary>
        /// An empty name array yields true (0 == 0), and a null array or null p_item throws. Guid
        /// and bool values are boxed but compare by value through object.Equals.
        /// </summary>
        public bool IsDuplicate(EmailTemplate p_item, string[] p_propertiesToCompare)
        {
            int l_properyCount = 0;

            // Loop through list of properties that were passed in
            // NOTE: The property names are case-sensitive.  For example, if
            //		you are comparing two users by login name, you should
            //		pass in the string "Login" and not "login", which
            //		will not work
            foreach (string l_property in p_propertiesToCompare)
            {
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
        private System.Guid m_emailTemplateID = System.Guid.Empty;
        private System.Guid m_emailTemplateCategoryID = System.Guid.Empty;
        private string m_title = "";
        private string m_subject = "";
        /// <summary>
        /// TemplateDesign is the only member allowed to stay null. Nothing in IsValid checks it.
        /// </summary>
        private byte[] m_templateDesign = null;
        private string m_defaultDataName = "";
        private System.Guid m_defaultDataQuery = System.Guid.Empty;
        private bool m_active = true;
        /// <summary>
        /// DateCreated is set when the object is constructed, so a new template passes the
        /// required-date check.
        /// </summary>
        private DateTime m_dateCreated = DateTime.Now;
        private string m_createdBy = "";
        private string m_updatedBy = "";
        private DateTime m_utcTimestamp = System.DateTime.MinValue;
        #endregion
    }
}
