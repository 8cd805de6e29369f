/*
 * Carries a remote call request: target namespace, assembly, instance and method names, parameter
 * descriptions and their values, result limits, and a catalog and password. Each scalar setter
 * ignores an unchanged value; otherwise it marks the object Modified and raises a property change
 * notification. Requests travel as binary through BaseSerializers, compressed unless the caller
 * says otherwise, and Clone goes through Assign.
 */
#region " Imports "
using System;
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
    public class BaseWebRequest : BaseClass
    {
        #region " Member Variables "
        private string m_assemblyNamespace = "";
        private string m_assembly = "";
        private string m_instance = "";
        private string m_method = "";
        /// <summary>
        /// Parameter descriptions and their values live in two separate collections; this class
        /// does not check that the two stay the same length.
        /// </summary>
        private BaseGenericCollection<BaseParameterInfo> m_parameters = new BaseGenericCollection<BaseParameterInfo>();
        private BaseGenericCollection<Object> m_parameterData = new BaseGenericCollection<Object>();
        private string m_catalog = "";
        private string m_password = "";
        /// <summary>
        /// Starts at 0 with MaxResultErrorBehaviors.None, and Clear restores both values.
        /// </summary>
        private int m_maxResults = 0;
        private BaseDataAccessClass.MaxResultErrorBehaviors m_maxResultBehavior = BaseDataAccessClass.MaxResultErrorBehaviors.None;
        /// <summary>
        /// Starts at -1, and Clear restores this value.
        /// </summary>
        private int m_childLevelsToLoad = -1;
        #endregion

        #region " Properties "
        [
        DataMember()
        ]
        public int ChildLevelsToLoad
        {
            get 
            { 
                return m_childLevelsToLoad; 
            }
            set 
            {
                // The equality check stops a repeated assignment from marking the object modified
                // or raising a notification; every scalar setter below uses the same pattern.
                if (m_childLevelsToLoad == value)
                {
                    return;
                }

                m_childLevelsToLoad = value;
                Modified= true;
                NotifyPropertyChanged("ChildLevelsToLoad");
            }
        }

        [
        DataMember()
        ]
        public int MaxResults
        {
            get 
            { 
                return m_maxResults; 
            }
            set 
            {
                if (m_maxResults == value)
                {
                    return;
                }

                m_maxResults = value;
                Modified= true;
                NotifyPropertyChanged("MaxResults");
            }
        }

        [
        DataMember()
        ]
        public BaseDataAccessClass.MaxResultErrorBehaviors MaxResultBehavior
        {
            get 
            { 
                return m_maxResultBehavior; 
            }
            set 
            {
                if (m_maxResultBehavior == value)
                {
                    return;
                }

                m_maxResultBehavior = value;
                Modified= true;
                NotifyPropertyChanged("MaxResultBehavior");
            }
        }

        [
        DataMember()
        ]
        public string AssemblyNamespace
        {
            get { return m_assemblyNamespace; }
            set 
            { 
                if (m_assemblyNamespace == value)
                {
                    return;
                }
                
                m_assemblyNamespace = value;
                Modified= true;
                NotifyPropertyChanged("AssemblyNamespace");
            }
        }

        [
        DataMember()
        ]
        public string Assembly
        {
            get { return m_assembly; }
            set
            {
                if (m_assembly == value)
                {
                    return;
                }

                m_assembly = value;
                Modified = true;
                NotifyPropertyChanged("Assembly");
            }
        }

        [
        DataMember()
        ]
        public string Instance
        {
            get { return m_instance; }
            set
            {
                if (m_instance == value)
                {
                    return;
                }
                
                m_instance = value;
                Modified = true;
                NotifyPropertyChanged("Instance");
            }
        }

        [
        DataMember()
        ]
        public string Method
        {
            get { return m_method; }
            set
            {
                if (m_method == value)
                {
                    return;
                }
                
                m_method = value;
                Modified = true;
                NotifyPropertyChanged("Method");
            }
        }

        [
        DataMember()
        ]
        public BaseGenericCollection<BaseParameterInfo> Parameters
        {
            get { return m_parameters; }
            // The collection setters have no equality check, so assigning even the same collection
            // marks the object modified and notifies.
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
        public BaseGenericCollection<Object> ParameterData
        {
            get { return m_parameterData; }
            set
            {
                m_parameterData = value;
                Modified = true;
                NotifyPropertyChanged("ParameterData");
            }
        }

        /// <summary>
        /// Catalog and Password carry no DataMember attribute, so a data contract serializer leaves
        /// them out, while the binary formatter used by Serialize still writes their fields.
        /// </summary>
        public string Catalog
        {
            get { return m_catalog; }
            set
            {
                if (m_catalog == value)
                {
                    return;
                }

                m_catalog = value;
                Modified = true;
                NotifyPropertyChanged("Catalog");
            }
        }

        public string Password
        {
            get { return m_password; }
            set
            {
                if (m_password == value)
                {
                    return;
                }

                m_password = value;
                Modified = true;
                NotifyPropertyChanged("Password");
            }
        }
        #endregion

        #region " Constructor(s) "
        public BaseWebRequest()
        {

        }

        /// <summary>
        /// Fields are set directly, so a request built this way does not set Modified and raises no
        /// notifications.
        /// </summary>
        public BaseWebRequest(string p_catalog, string p_password)
        {
            m_catalog = p_catalog;
            m_password = p_password;
        }
        #endregion

        #region " Interface Methods "
        /// <summary>
        /// Fields are written directly rather than through the setters, so clearing raises no
        /// notifications and leaves Modified as it was; the existing collections are emptied in
        /// place.
        /// </summary>
        public override void Clear()
        {
            m_childLevelsToLoad = -1;
            m_assemblyNamespace = "";
            m_assembly = "";
            m_instance = "";
            m_method = "";
            m_catalog = "";
            m_password = "";
            m_maxResultBehavior = BaseDataAccessClass.MaxResultErrorBehaviors.None;
            m_maxResults = 0;
            Parameters.Clear();
            ParameterData.Clear();
        }

        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);
            // Only another BaseWebRequest is accepted, and any other BaseClass throws
            // BaseException.
            if (!(p_item is BaseWebRequest))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseWebRequest t_item = (BaseWebRequest)p_item;

            m_childLevelsToLoad = t_item.ChildLevelsToLoad;
            m_assemblyNamespace = t_item.AssemblyNamespace;
            m_assembly = t_item.Assembly;
            m_instance = t_item.Instance;
            m_method = t_item.Method;
            m_catalog = t_item.Catalog;
            m_password = t_item.Password;
            // The collections are copied by reference, so the target and the source share the same
            // Parameters and ParameterData, and clearing one empties the other.
            m_parameters = t_item.Parameters;
            m_parameterData = t_item.ParameterData;
            m_maxResultBehavior = t_item.MaxResultBehavior;
            m_maxResults = t_item.MaxResults;
            // Modified is taken from the source last, so a copy reports the same modified state as
            // the original.
            Modified = t_item.Modified;
        }
        #endregion

        #region " Serializer Methods "
        /// <summary>
        /// De-Serializes a BaseWebRequest object from the provided byte array
        /// </summary>
        public static BaseWebRequest Deserialize(byte[] p_byte, bool p_useCompression)
        {
            // The cast throws InvalidCastException if the bytes hold an object of some other type.
            return (BaseWebRequest)BaseSerializers.BinaryDeserialize(p_byte, p_useCompression);
        }
        /// <summary>
        /// Defaults to compressed input, the same default as Serialize.
        /// </summary>
        public static BaseWebRequest Deserialize(byte[] p_byte)
        {
            return Deserialize(p_byte, true);
        }

        /// <summary>
        /// Serializes a BaseWebRequest object to a byte array
        /// </summary>
        public static byte[] Serialize(BaseWebRequest p_obj, bool p_useCompression)
        {
            // A null request is rejected by BinarySerialize with a BaseException.
            return BaseSerializers.BinarySerialize(p_obj, p_useCompression);
        }
        public static byte[] Serialize(BaseWebRequest p_obj)
        {
            return Serialize(p_obj, true);
        }
        #endregion

        #region " Interface Methods "
        public override object Clone()
        {
            BaseWebRequest t_return = new BaseWebRequest();
            // An empty request is filled through Assign, so the clone shares its collections with
            // this object.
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
