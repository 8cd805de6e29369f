using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace Weldetra.Framework.BaseObjects
{
	#region BaseClass Object
	/// <summary>
	/// Base class of the business objects.
	/// Gives property change notification, the Modified flag, the validation Errors,
	/// locking, and access to the properties by name.
	/// </summary>
	[Serializable, CLSCompliant(true), DataContract()]
	public abstract partial class BaseClass : ICloneable, INotifyPropertyChanged, INotifyPropertyChanging, ILockable
	{
		/// <summary>
		/// Raised after a property has changed
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before a property changes
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangingEventHandler PropertyChanging;


		/// <summary>
		/// New Base Class
		/// </summary>
		protected BaseClass()
		{
			InitClass();
		}


		/// <summary>
		/// Sets the base values of a new object: not modified, not locked, no errors.
		/// </summary>
		protected void InitClass()
		{
			m_modified = false;
			m_objectLocked = false;
			// Field initializers set these too; calling InitClass again resets tracking but keeps
			// the ObjectID.
			m_changedProperties = new List<string>();
			m_errors = null;
		}


		#region Public Methods

		/// <summary>
		/// Allows features to clear their cached values and return to default settings
		/// </summary>
		public virtual void Clear()
		{
			// Clear gives the object a new identity as well as emptying Errors and
			// ChangedProperties.
			m_objectID = System.Guid.NewGuid().ToString();
			this.Errors.Clear();
			m_modified = false;
			this.ChangedProperties.Clear();
		}


		/// <summary>
		/// Copies the values of another object into this one
		/// </summary>
		/// <param name="p_item">The object to copy</param>
		public virtual void Assign(BaseClass p_item)
		{
			this.Assign(p_item, false);
		}


		/// <summary>
		/// Copies the values of another object into this one
		/// </summary>
		/// <param name="p_item">The object to copy</param>
		/// <param name="p_copyObjectIdentifier">When true the ObjectID is copied as well</param>
		public virtual void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
		{
			// The base copies no values. Subclasses call it first and then copy their own fields,
			// so this null check runs before their type checks.
			if (p_item == null)
				throw new BaseException("Nothing passed to the assign method.");

			// Without the flag the target keeps its own ObjectID, so a copy stays a distinct
			// instance.
			if (p_copyObjectIdentifier)
				m_objectID = p_item.ObjectID;
		}


		/// <summary>
		/// Makes a copy of this object
		/// </summary>
		public abstract object Clone();

		/// <summary>
		/// Indicates whether this object has not been saved yet
		/// </summary>
		public abstract bool IsNew();

		/// <summary>
		/// Checks the object, filling Errors with what is wrong
		/// </summary>
		public abstract bool IsValid();


		/// <summary>
		/// Makes this object a new instance: it gets a new ObjectID
		/// </summary>
		public virtual void MakeNew()
		{
			m_objectID = System.Guid.NewGuid().ToString();
		}


		/// <summary>
		/// Indicates whether all the child objects have been loaded
		/// </summary>
		public virtual bool AllChildrenLoaded()
		{
			return true;
		}


		/// <summary>
		/// Indicates whether the object is locked
		/// </summary>
		public bool IsObjectLocked()
		{
			return this.ObjectLocked;
		}

		/// <summary>
		/// Locks this instance
		/// </summary>
		public virtual void LockObject()
		{
			this.ObjectLocked = true;
		}

		/// <summary>
		/// Unlocks this instance
		/// </summary>
		public virtual void UnlockObject()
		{
			this.ObjectLocked = false;
		}


		/// <summary>
		/// Allows public access to set properties using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		/// <param name="p_value">value of the property</param>
		/// <returns>"" when set, otherwise the reason it could not be set</returns>
		public virtual string SetProperty(string p_propertyName, object p_value)
		{
			// With IgnoreCase and NonPublic, "name" finds Name, and non-public properties can be
			// set. Two properties differing only in case make GetProperty throw here, before the
			// try.
			PropertyInfo p = this.GetType().GetProperty(p_propertyName, m_propertyFlags);

			if (p == null)
				return(string.Format("Could Not Find Property {0}",p_propertyName));

			try
			{
				object propertyValue;

				// An enum property given a string is parsed by member name, e.g. "Deleted"; this
				// Enum.Parse overload is case-sensitive.
				if ( p.PropertyType.IsEnum && (p_value is String))
				{
					propertyValue = Enum.Parse(p.PropertyType, p_value.ToString());
				}
				else if (p_value is IConvertible)
				{
					// Converts to the property's TypeCode, e.g. "12" to 12 for an int property.
					// For Nullable or other non-primitive types the code is Object, and the value
					// passes through unchanged for SetValue to accept or reject.
					propertyValue = Convert.ChangeType(p_value, System.Type.GetTypeCode(p.PropertyType));
				}
				else
				{
					propertyValue = p_value;
				}

				// Any conversion or setter failure is caught and returned as text, so callers must
				// test for a non-empty result.
				p.SetValue(this, propertyValue, null);
			}
			catch (Exception e)
			{
				return(string.Format("Could not set Value \"{0}\" on Property {1}, Error was :{2}", p_value, p_propertyName, e.Message));
			}

			return("");
		}


		/// <summary>
		/// Allows public access to get the value of a property using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		public virtual object GetPropertyValue(string p_propertyName)
		{
			PropertyInfo p = this.GetType().GetProperty(p_propertyName, m_propertyFlags);

			if (p == null)
				return null;

			try
			{
				// A throwing getter reads as null, the same as a missing property.
				return p.GetValue(this, null);
			}
			catch
			{
				return null;
			}
		}


		/// <summary>
		/// Allows public access to get the type of a property using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		public virtual Type GetPropertyType(string p_propertyName)
		{
			PropertyInfo p = this.GetType().GetProperty(p_propertyName, m_propertyFlags);

			if (p == null)
				return null;

			return(p.PropertyType);
		}


		/// <summary>
		/// Returns the available public properties of this object as a List(of String)
		/// </summary>
		public virtual List<string> GetPropertyNames()
		{
			List<string> names = new List<string>();

			// Lists public properties only, while SetProperty and GetPropertyValue also reach
			// non-public ones.
			foreach (PropertyInfo prop in this.GetType().GetProperties())
			{
				names.Add(prop.Name);
			}

			return names;
		}

		#endregion


		#region Notification

		/// <summary>
		/// Raises PropertyChanged, and remembers the property in ChangedProperties
		/// </summary>
		/// <param name="p_propertyName">Name of the property that changed</param>
		protected void NotifyPropertyChanged(string p_propertyName)
		{
			// Records each public instance property name once, and the name must match its case.
			// An empty or unknown name still raises PropertyChanged but is not recorded.
			if (!string.IsNullOrEmpty(p_propertyName) && !this.ChangedProperties.Contains(p_propertyName) &&
				this.GetType().GetMember(p_propertyName, MemberTypes.Property, BindingFlags.Instance | BindingFlags.Public).Length > 0)
			{
				this.ChangedProperties.Add(p_propertyName);
			}

			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(p_propertyName));
		}


		/// <summary>
		/// Raises PropertyChanging
		/// </summary>
		/// <param name="p_propertyName">Name of the property about to change</param>
		protected void NotifyPropertyChanging(string p_propertyName)
		{
			if (PropertyChanging != null)
				PropertyChanging(this, new PropertyChangingEventArgs(p_propertyName));
		}


		/// <summary>
		/// Raises PropertyChanged for all properties (an empty property name)
		/// </summary>
		protected void NotifyAllPropertiesChanged()
		{
			// An empty name is the INotifyPropertyChanged convention for all properties. Nothing
			// is added to ChangedProperties.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(string.Empty));
		}

		#endregion


		#region Public Properties

		private const BindingFlags m_propertyFlags = BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Only Clear, MakeNew and Assign with p_copyObjectIdentifier change the ID after
		/// construction.
		/// </summary>
		private String m_objectID = Guid.NewGuid().ToString();

		/// <summary>
		/// A unique ID for the instance of this object
		/// </summary>
		public String ObjectID
		{
			get { return m_objectID; }
		}


		private bool m_modified = false;

		/// <summary>
		/// Indicates whether an object has been changed.  Setting it false forgets the changed properties.
		/// </summary>
		public virtual bool Modified
		{
			get { return m_modified; }
			set
			{
				m_modified = value;
				if (!value)
					this.ChangedProperties.Clear();
			}
		}


		private bool m_objectLocked = false;

		/// <summary>
		/// Indicates whether the object is locked
		/// </summary>
		public bool ObjectLocked
		{
			get { return m_objectLocked; }
			set { m_objectLocked = value; }
		}


		private BaseErrorMessageCollection m_errors = null;

		/// <summary>
		/// The errors found by IsValid
		/// </summary>
		[XmlIgnore]
		public BaseErrorMessageCollection Errors
		{
			get
			{
				// Created on first use, so callers never see null, even after InitClass or a
				// deserializer that skips constructors.
				if (m_errors == null)
					m_errors = new BaseErrorMessageCollection();
				return m_errors;
			}
		}


		private List<string> m_changedProperties = new List<string>();

		/// <summary>
		/// Names of the properties changed since Modified was last set false
		/// </summary>
		[XmlIgnore, JsonIgnore]
		public List<string> ChangedProperties
		{
			get
			{
				// The field is not a DataMember, so a data-contract deserializer leaves it null;
				// it is rebuilt here on demand.
				if (m_changedProperties == null)
					m_changedProperties = new List<string>();
				return m_changedProperties;
			}
		}

		#endregion
	}

	#endregion
}
