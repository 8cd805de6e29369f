/*
 * Holds one mapping between a database column name and an object property name on top of
 * BaseClass. The property setters mark the object Modified and raise a change notification, while
 * the two-argument constructor fills the fields directly and does neither. Clone builds an empty
 * instance and copies into it through Assign, and IsValid requires both names.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    [Serializable()]
    [CLSCompliant(true)]
    public class BaseColumnTranslation : BaseClass
    {
        private string m_databaseColumnName = "";
        private string m_propertyName = "";

        public string PropertyName { get { return m_propertyName; } set { m_propertyName = value; Modified = true; NotifyPropertyChanged("PropertyName"); } }
        public string DatabaseColumnName { get { return m_databaseColumnName; } set { m_databaseColumnName = value; Modified = true; NotifyPropertyChanged("DatabaseColumnName"); } }

        public BaseColumnTranslation()
        {
        }

        public BaseColumnTranslation(string p_databaseColumnName, string p_propertyName)
        {
            m_databaseColumnName = p_databaseColumnName;
            m_propertyName = p_propertyName;
        }

        #region Implemented interface methods
        /// <summary>
        /// Resets both names after the base reset and clears Modified.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            m_databaseColumnName = "";
            m_propertyName = "";
            this.Modified = false;
        }

        /// <summary>
        /// Also copies the source's Modified flag, so a clone reports the same modified state as
        /// its source; an argument of any other type throws.
        /// </summary>
        public override void Assign(BaseClass p_item)
        {

            base.Assign(p_item);
            if (!(p_item is BaseColumnTranslation))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseColumnTranslation objectToAssign = ((BaseColumnTranslation)p_item);
            m_databaseColumnName = objectToAssign.DatabaseColumnName;
            m_propertyName = objectToAssign.PropertyName;
            Modified = objectToAssign.Modified;
        }

        public override object Clone()
        {
            BaseColumnTranslation newItem = new BaseColumnTranslation();
            newItem.Assign(this);
            return newItem;
        }

        /// <summary>
        /// Returns value indicating if the item is new
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            return true;
        }

        /// <summary>
        /// Ensures that the data is valid
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            bool valid = true;

            // Each blank name adds one message with code -1 to Errors without clearing it first,
            // so when both names are blank there are two new messages and the result is false.
            if (DatabaseColumnName == "")
            {
                Errors.Add(new BaseErrorMessage("Database Column Name is required.",  -1));
                valid = false;
            }

            if (PropertyName == "")
            {
                Errors.Add(new BaseErrorMessage("Property Name is required.", -1));
                valid = false;
            }
            return valid;
        }
        #endregion

    }
}
