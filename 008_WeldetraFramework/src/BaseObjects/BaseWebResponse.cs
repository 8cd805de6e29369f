/*
 * Holds the reply to a remote call: a result code, a message, returned parameter descriptions and
 * values, and a data payload. Its setters follow the same change-tracking pattern as
 * BaseWebRequest. By default the object travels as compressed binary through BaseSerializers.
 */
#region " Imports "
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
#endregion

namespace Weldetra.Framework.BaseObjects
{
    [Serializable()]
    [System.CLSCompliant(true)]
    [
    DataContract()
    ]
    public class BaseWebResponse : BaseClass
    {
        [Serializable()]
        public enum ResultTypes
        {
            Success = 0,
            Error = 1,
            Warning = 2,
            NoData = 3,
            WebServiceToLocalConversionError = 4,
            /// <summary>
            /// Fail and UnknownError have the same value as Error, so all three compare equal, and
            /// printing that value may show any of the three names.
            /// </summary>
            Fail = Error,
            UnknownError = Error
        }

        #region " Member Variables "
        /// <summary>
        /// A new response starts as Success, with an empty message and empty lists.
        /// </summary>
        private ResultTypes m_result = ResultTypes.Success;
        private string m_message = "";
        private List<BaseParameterInfo> m_parameters = new List<BaseParameterInfo>();
        private List<Object> m_parameterData = new List<Object>();
        private Object m_data = null;
        #endregion

        #region " Properties "
        [
        DataMember()
        ]
        public ResultTypes Result
        {
            get 
            { 
                return m_result; 
            }
            set 
            {
                if (m_result == value)
                {
                    return;
                }

                m_result = value;
                Modified= true;
                NotifyPropertyChanged("Result");
            }
        }

        [
        DataMember()
        ]
        public string Message
        {
            get 
            { 
                return m_message; 
            }
            set 
            {
                if (m_message == value)
                {
                    return;
                }

                m_message = value;
                Modified= true;
                NotifyPropertyChanged("Message");
            }
        }

        [
        DataMember()
        ]
        public List<BaseParameterInfo> Parameters
        {
            get { return m_parameters; }
            // The list is assigned, not copied, so the caller's list becomes this response's list.
            set
            {
                m_parameters = value;
                Modified= true;
                NotifyPropertyChanged("Parameters");
            }
        }

        [
        DataMember()
        ]
        public List<Object> ParameterData
        {
            get { return m_parameterData; }
            set
            {
                m_parameterData = value;
                Modified= true;
                NotifyPropertyChanged("ParameterData");
            }
        }

        [
        DataMember()
        ]
        public Object Data
        {
            get { return m_data; }
            // Data holds any object; for binary Serialize it must itself be serializable by the
            // binary formatter.
            set
            {
                m_data = value;
                Modified= true;
                NotifyPropertyChanged("Data");
            }
        }
        #endregion

        #region " Constructor(s) "
        public BaseWebResponse()
        {

        }

        /// <summary>
        /// Values go straight to the fields, so construction raises no change notifications.
        /// </summary>
        public BaseWebResponse(ResultTypes p_result, string p_message, Object p_data)
        {
            m_result = p_result;
            m_message = p_message;
            m_data = p_data;
        }
        #endregion

        public override void Clear()
        {
 	        // Base state is cleared first, then this class's own fields are reset.
 	        base.Clear();
            m_result = ResultTypes.Success;
            m_message = "";
            m_parameters.Clear();
            m_parameterData.Clear();
            // After clearing, Data holds an empty string rather than null.
            m_data = "";
            // Modified is forced to false last, so a cleared response reads as unchanged whatever
            // base.Clear left behind.
            Modified = false;
        }

        /// <summary>
        /// De-Serializes a BaseWebResponse object from the provided byte array
        /// </summary>
        public static BaseWebResponse Deserialize(byte[] p_byte, bool p_useCompression)
        {
            // Throws InvalidCastException if the bytes hold an object of another type.
            return (BaseWebResponse)BaseSerializers.BinaryDeserialize(p_byte, p_useCompression);
        }
        public static BaseWebResponse Deserialize(byte[] p_byte)
        {
            return Deserialize(p_byte, true);
        }

        /// <summary>
        /// Serializes a BaseWebResponse object to a byte array
        /// </summary>
        public static byte[] Serialize(BaseWebResponse p_obj, bool p_useCompression)
        {
            return BaseSerializers.BinarySerialize(p_obj, p_useCompression);
        }
        public static byte[] Serialize(BaseWebResponse p_obj)
        {
            return Serialize(p_obj, true);
        }

        #region " Interface Methods "
        public override object Clone()
        {
            BaseWebResponse t_return = new BaseWebResponse();
            t_return.Assign(this);
            return t_return;
        }

        public override bool IsNew()
        {
            return true;
        }

        public override bool IsValid()
        {
            return true;
        } 
        #endregion
    }
}
