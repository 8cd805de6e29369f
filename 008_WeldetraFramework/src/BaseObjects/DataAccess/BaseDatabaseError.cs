/*
 * Records one error reported by the database: the operation it came from, a numeric code and a
 * message. The setters mark the object Modified and raise notifications. Assign and Clone copy all
 * three values. IsValid requires the identity and the message. Only the three DataMember
 * properties take part in data-contract serialization, so ErrorKey is computed rather than stored.
 */
using System;
using System.Runtime.Serialization;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// This class contains all the information about an error thrown by the database
    /// </summary>
	[Serializable()]
	[CLSCompliant(true)]
    [DataContract]
    public class BaseDatabaseError : BaseClass
    {
        #region Variables
        string m_operationIdentity = "";
        int m_errorCode = 0;
        string m_errorMessage = "";
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the values directly, without setting Modified or raising notifications.
        /// </summary>
        public BaseDatabaseError(string p_operationIdentity, int p_errorCode, string p_errorMessage)
        {
            m_operationIdentity = p_operationIdentity;
            m_errorCode = p_errorCode;
            m_errorMessage = p_errorMessage;
        }
        public BaseDatabaseError()
        {
        }
        #endregion

        #region Base Class Overrides
        public override void Clear()
        {
            base.Clear();
            m_operationIdentity = "";
            m_errorCode = 0;
            m_errorMessage = "";
            Modified = false;
        }

        public override void Assign(BaseClass p_item)
        {
            // The base copy runs before the type check, so base state is already copied when a
            // wrong type throws.
            base.Assign(p_item);
            if ((!(p_item is BaseDatabaseError)))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseDatabaseError l_error = ((BaseDatabaseError)p_item);
            m_operationIdentity = l_error.OperationIdentity;
            m_errorCode = l_error.ErrorCode;
            m_errorMessage = l_error.ErrorMessage;
            Modified = l_error.Modified;
        }

        /// <summary>
        /// Joins identity and code with a colon: "SaveOrder" and 50 give "SaveOrder:50". Two errors
        /// from the same operation with the same code share a key, whatever their messages.
        /// </summary>
        public string ErrorKey
        {
            get
            {
                return OperationIdentity + ":" + ErrorCode.ToString();
            }
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// This is the Error Message of the error
        /// </summary>
        [DataMember]
        public string ErrorMessage {
            get { return m_errorMessage; }
            set
            {
                m_errorMessage = value;
                Modified = true;
                NotifyPropertyChanged("ErrorMessage");
            }
        }
        /// <summary>
        /// This is the Error Code returned by the database
        /// </summary>
        [DataMember]
        public int ErrorCode
        {
            get { return m_errorCode; }
            set
            {
                m_errorCode = value;
                Modified = true;
                NotifyPropertyChanged("ErrorCode");
            }
        }
        /// <summary>
        /// This is the Stored Procedure name
        /// </summary>
        [DataMember]
        public string OperationIdentity {
            get { return m_operationIdentity; }
            set
            {
                m_operationIdentity = value;
                Modified = true;
                NotifyPropertyChanged("OperationIdentity");
            }
        }

        /// <summary>
        /// A new instance filled by Assign, so it also carries this object's Modified flag.
        /// </summary>
        public override object Clone()
        {
            BaseDatabaseError l_item = new BaseDatabaseError();
            l_item.Assign(this);
            return l_item;
        }

        public override bool IsNew()
        {
            // There is no primary key, so we always let it be a new record in the database
            return true;
        }

        /// <summary>
        /// ErrorCode is not checked, so 0 or a negative code still passes.
        /// </summary>
        public override bool IsValid()
        {
            bool isvalid = true;
            Errors.Clear();
            if (this.m_operationIdentity == "")
            {
                this.Errors.Add(new BaseErrorMessage("Operation Identity is Required"));
                isvalid = false;
            }
            if(this.m_errorMessage == "")
            {
                this.Errors.Add(new BaseErrorMessage("Error Message is Required"));
                isvalid = false;
            }
            return isvalid;
        }
        #endregion
    }
}
