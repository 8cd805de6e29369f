/*
 * Holds one linked field of a report as four strings: a command, a title, a field name and a
 * tooltip. LinkedFieldCollection copies these objects with Assign, and ViewReportOptions holds a
 * collection of them. Each setter raises a change notification only when the value really changes.
 * Clear and Assign write the backing fields directly, so they raise no notifications and set the
 * Modified flag themselves.
 */
using System;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Reporting.BusinessObjects
{
    [Serializable, CLSCompliant(true)]
    public class LinkedField : BaseClass
    {
        #region Constructor and Destructor
        public LinkedField()
        {
        }
        #endregion  

        #region Public Methods
        public override void Clear()
        {
            base.Clear();
            m_fieldCommand = "";
            m_fieldTitle = "";
            m_fieldName = "";
            m_toolTip = "";

            // This is set last, so the object ends up unmodified whatever base.Clear left in the
            // flag.
            this.Modified = false;
        }
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            // Any other BaseClass subtype is rejected with BaseException after base.Assign has
            // already run.
            if (p_item is LinkedField == false)
                throw new BaseException("Invalid type of object passed to the assign method.");

            // Strings are immutable, so sharing the source's references gives a value copy.
            m_fieldCommand = ((LinkedField)p_item).FieldCommand;
            m_fieldTitle = ((LinkedField)p_item).FieldTitle;
            m_fieldName = ((LinkedField)p_item).FieldName;
            m_toolTip = ((LinkedField)p_item).ToolTip;

            // The copy takes on the source's dirty state, not a fresh unmodified one.
            this.Modified = p_item.Modified;
        }
        public override bool IsNew()
        {
            // This returns true for every instance, whatever its contents.
            return true;
        }
        public override bool IsValid()
        {
            // No field is checked, so every LinkedField passes validation.
            bool valid = true;

            return valid;
        }
        public override object Clone()
        {
            LinkedField item = new LinkedField();
            // Assign copies all four strings and the Modified flag into the new instance.
            item.Assign(this);
            return item;
        }
        #endregion

        #region Public Properties
        [DataMember]
        public string ToolTip
        {
            get
            {
                return m_toolTip;
            }
            set
            {
                // The string == operator compares by value, so setting an equal string raises no
                // notification.
                if (m_toolTip == value)
                    return;
                m_toolTip = value;
                NotifyPropertyChanged("ToolTip");
            }
        }
        [DataMember]
        public string FieldName
        {
            get
            {
                return m_fieldName;
            }
            set
            {
                if (m_fieldName == value)
                    return;
                m_fieldName = value;
                NotifyPropertyChanged("FieldName");
            }
        }
        [DataMember]
        public string FieldTitle
        {
            get
            {
                return m_fieldTitle;
            }
            set
            {
                if (m_fieldTitle == value)
                    return;
                m_fieldTitle = value;
                NotifyPropertyChanged("FieldTitle");
            }
        }
        [DataMember]
        public string FieldCommand
        {
            get
            {
                return m_fieldCommand;
            }
            set
            {
                if (m_fieldCommand == value)
                    return;
                m_fieldCommand = value;
                NotifyPropertyChanged("FieldCommand");
            }
        }
        #endregion

        #region Private Fields
        private string m_toolTip = "";
        private string m_fieldCommand = "";
        private string m_fieldTitle = "";
        private string m_fieldName = "";
        #endregion

    }
}
