namespace Weldetra.Framework.BaseObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [DataContract]
    [Serializable()]
    [System.CLSCompliant(true)]
    public class BaseResult : BaseClass
    {
        /// <summary>
        /// Several members alias the same value, so Good equals Success and Failure, Exception,
        /// Fail and RuleViolation all equal Error; comparisons cannot tell the aliases apart.
        /// </summary>
        [Serializable()]
        public enum ResultTypes
        {
            Success = 0,

            Error = 1,

            Warning = 2,

            Good = Success,

            Failure = Error,

            Exception = Error,

            Fail = Error,

            /// <summary>
            /// SqlError is the only negative member. The code-based constructor maps negative codes
            /// to Error, never to SqlError.
            /// </summary>
            SqlError = -1,

            RuleViolation = Error,
        }

        private int m_resultCode = 0;

        private string m_message = "";

        private object m_data = null;

        private BaseResult.ResultTypes m_resultType = BaseResult.ResultTypes.Success;

        private BaseResult m_innerResult = null;

        private BaseResultCollection m_innerResults = new BaseResultCollection();

        /// <summary>
        /// Gets or sets the inner result.
        /// </summary>
        /// <value>The inner result.</value>
        [DataMember]
        public BaseResult InnerResult
        {
            get
            {
                return this.m_innerResult;
            }

            // Setters in this class always mark the object modified and raise a change notice,
            // even when the new value equals the old one.
            set
            {
                this.m_innerResult = value;

                this.Modified = true;

                this.NotifyPropertyChanged("InnerResult");
            }
        }

        /// <summary>
        /// Gets or sets the inner results.
        /// </summary>
        /// <value>The inner results.</value>
        [DataMember]
        public BaseResultCollection InnerResults
        {
            get
            {
                return this.m_innerResults;
            }

            set
            {
                this.m_innerResults = value;

                this.Modified = true;

                this.NotifyPropertyChanged("InnerResults");
            }
        }
        
        [DataMember]
        public string Message
        {
            get
            {
                return this.m_message;
            }

            set
            {
                this.m_message = value;

                this.Modified = true;

                this.NotifyPropertyChanged("Message");
            }
        }

        [DataMember]
        public int ResultCode
        {
            get
            {
                return this.m_resultCode;
            }

            set
            {
                this.m_resultCode = value;

                this.Modified = true;

                this.NotifyPropertyChanged("ResultCode");
            }
        }

        [DataMember]
        public object Data
        {
            get
            {
                return this.m_data;
            }

            set
            {
                this.m_data = value;

                this.Modified = true;

                this.NotifyPropertyChanged("Data");
            }
        }

        /// <summary>
        /// Gets or sets the type of the result.
        /// </summary>
        /// <value>The type of the result.</value>
        [DataMember]
        public BaseResult.ResultTypes ResultType
        {
            get
            {
                return this.m_resultType;
            }

            set
            {
                this.m_resultType = value;

                this.Modified = true;

                this.NotifyPropertyChanged("ResultType");
            }
        }

        /// <summary>
        /// The result type is derived from the sign of the code: -5 gives Error, 3 gives Warning, 0
        /// gives Success. Fields are written directly, so Modified stays unset and no change
        /// notices fire.
        /// </summary>
        public BaseResult(int p_resultCode, string p_message, object p_data) : base()
        {
			License.CheckLicense();
			
			this.m_resultCode = p_resultCode;
            this.m_message = p_message;
            this.m_data = p_data;

            // Only the sign matters here; the code itself is kept unchanged in ResultCode.
            if (this.m_resultCode < 0)
            {
                this.m_resultType = BaseResult.ResultTypes.Error;
            }
            else
            {
                if (this.m_resultCode > 0)
                {
                    this.m_resultType = BaseResult.ResultTypes.Warning;
                }
                else
                {
                    this.m_resultType = BaseResult.ResultTypes.Success;
                }
            }
        }

        public BaseResult(int p_resultCode, string p_message) : this(p_resultCode, p_message, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseResult"/> class.
        /// </summary>
        public BaseResult() : base()
        {
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public override void Clear()
        {
            // The base state is reset first, and Modified is cleared last so that the resets below
            // do not leave the object marked as changed.
            base.Clear();

            this.m_resultCode = 0;
            this.m_message = "";
            this.m_data = "";
            this.m_resultType = BaseResult.ResultTypes.Success;
            this.m_innerResult = null;
            this.m_innerResults.Clear();

            this.Modified = false;
        }

        /// <summary>
        /// Copies the parameters from one object to another creating a copy of the object rather
        /// than another reference to the object.
        /// </summary>
        /// <param name="p_item"></param>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            
            // The base part has already been copied by base.Assign when this type check runs.
            if (!(p_item is BaseResult))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseResult l_sourceResult = (BaseResult)p_item;

            // Fields are written directly, so Assign raises no property change notices.
            this.m_resultCode = l_sourceResult.ResultCode;
            this.m_message = l_sourceResult.Message;
            this.m_data = l_sourceResult.Data;
            this.m_resultType = l_sourceResult.ResultType;
            // InnerResult is taken by reference, so both objects point at the same inner result.
            this.m_innerResult = l_sourceResult.InnerResult;
            // InnerResults is filled through the collection's own Assign, so this instance keeps
            // its own collection object.
            this.m_innerResults.Assign(l_sourceResult.InnerResults);

            // Modified is copied from the source rather than set, so a copy of an unmodified
            // result is itself unmodified.
            this.Modified = l_sourceResult.Modified;
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            BaseResult l_cloneValue;

            l_cloneValue = new BaseResult();

            l_cloneValue.Assign(this);

            return l_cloneValue;
        }

        /// <summary>
        /// Determines whether the specified key is new.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if the specified key is new; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsNew()
        {
            // Results are never persisted as keyed records, so every instance reports itself as
            // new.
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

            return l_isValid;
        }
    }           
}
