/*
 * Holds a parameter name and type string as a data-contract object. Each setter ignores an
 * unchanged value; otherwise it marks the object modified and raises PropertyChanged for that
 * property. The two-argument constructor and Clear set the fields directly without notifying.
 * IsValid rebuilds the Errors list with one message for each empty field, and Clone copies through
 * Assign into a fresh instance.
 */
namespace Weldetra.Framework.BaseObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [DataContract]
    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseParameterInfo : BaseClass
    {
        private string m_parameterName = "";

        private string m_parameterType = "";

        [DataMember]
        public string ParameterName
        {
            get
            {
                return this.m_parameterName;
            }

            set
            {
                if (this.m_parameterName == value)
                {
                    return;
                }

                this.m_parameterName = value;
                this.Modified = true;
                this.NotifyPropertyChanged("ParameterName");

            }
        }

        [DataMember]
        public string ParameterType
        {
            get
            {
                return this.m_parameterType;
            }
            set
            {
                if (this.m_parameterType == value)
                {
                    return;
                }

                this.m_parameterType = value;
                this.Modified = true;
                this.NotifyPropertyChanged("ParameterType");
            }
        }

        public BaseParameterInfo()
        {
        }

        /// <summary>
        /// Fields are set directly, without touching Modified or raising PropertyChanged.
        /// </summary>
        public BaseParameterInfo(string p_paramName, string p_paramType)
        {
            this.m_parameterName = p_paramName;
            this.m_parameterType = p_paramType;
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public override void Clear()
        {
            base.Clear();

            this.m_parameterName = "";
            this.m_parameterType = "";

            this.Modified = false;
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BaseParameterInfo l_baserParameter;

            l_baserParameter = new BaseParameterInfo();

            l_baserParameter.Assign(this);

            return l_baserParameter;
        }

        /// <summary>
        /// Determines whether the specified key is new.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if the specified key is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Always reports new; no stored identity is checked.
            return true;
        }

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValid()
        {
            bool l_isValid = true;

            // Errors is cleared first so that repeated calls do not accumulate messages. Both
            // fields are checked, so an object with neither set gets two messages.
            this.Errors.Clear();

            if (this.m_parameterName == "")
            {
                this.Errors.Add(new BaseErrorMessage("ParameterName is Required"));
                l_isValid = false;
            }

            if (this.m_parameterType == "")
            {
                this.Errors.Add(new BaseErrorMessage("ParameterType is Required"));
                l_isValid = false;
            }

            return l_isValid;
        }
    }
}
