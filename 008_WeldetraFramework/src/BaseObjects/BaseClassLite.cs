using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;


namespace Weldetra.Framework.BaseObjects
{
	#region BaseClassLite Object
	/// <summary>
	/// Base class for common object features.
	/// Business objects often need to be serialized and compared to other instances
	/// of the same class.  These features are encapsulated in this class.
	/// </summary>
	[Serializable, CLSCompliant(true), DataContract()]
	public abstract class BaseClassLite : ICloneable, IComparer
	{
		/// <summary>
		/// Implements IComparer
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public virtual int Compare(object x, object y)
		{
			// Orders objects by runtime type name only, ignoring case, so two instances of the
			// same class always compare as 0 whatever their values. A null x or y throws from
			// GetType().
			string x1 = x.GetType().ToString();
			string y1 = y.GetType().ToString();
			return string.Compare(x1, y1, true);
		}


		/// <summary>
		/// Allows features to clear their cached values and return to default settings
		/// </summary>
		public virtual void Clear()
		{
			// A cleared object gets a new ObjectID, so it no longer matches the identity it had
			// before Clear. Modified is also reset.
			m_objectID = System.Guid.NewGuid().ToString();
			m_modified = false;
		}


		/// <summary>
		/// Each subclass decides how deep the copy goes.
		/// </summary>
		public abstract object Clone();



		/// <summary>
		/// Allows public access to set properties using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		/// <param name="p_value">value of the property</param>
		/// <returns></returns>
		public virtual string SetProperty(string p_propertyName, object p_value)
		{
			// IgnoreCase lets "name" find Name. NonPublic means private and protected instance
			// properties can be set through this method too. Static properties are never found.
			BindingFlags flags = System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

			// This lookup sits outside the try, so anything GetProperty throws reaches the caller
			// instead of coming back as a message.
			PropertyInfo p = this.GetType().GetProperty(p_propertyName,flags);

			if (p == null)
				return(string.Format("Could Not Find Property {0}",p_propertyName));

			try
			{
				object propertyValue;

				// A string aimed at an enum property goes through Enum.Parse, which accepts a
				// member name or numeric text such as "2". Any other IConvertible value is
				// converted to the property's type code first.
				if ( p.PropertyType.IsEnum && (p_value is String))
				{
					//Convert the enum
					propertyValue = Enum.Parse(p.PropertyType, p_value.ToString());
				}
				else if (p_value is IConvertible)
				{
					//Setting the property type to the object type causes side
					//effects if the objected the property was set to was actually
					//a different type
					propertyValue = Convert.ChangeType(p_value, System.Type.GetTypeCode(p.PropertyType));
				}
				else
				{
					// Values that are not IConvertible, including null, are passed through
					// unchanged and must already fit the property type.
					propertyValue = p_value;
				}
	
				p.SetValue(this, propertyValue, null);	
			}
			catch (Exception e)
			{
				return(string.Format("Could not set Value \"{0}\" on Property {1}, Error was :{2}", p_value.ToString() , p_propertyName, e.Message)); 
			}

			// An empty string means success. Failures come back as message text, not as
			// exceptions.
			return("");
		}


		/// <summary>
		/// Allows public access to get the value of a property using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		/// <returns></returns>
		public virtual object GetPropertyValue(string p_propertyName)
		{
			BindingFlags flags = System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

			PropertyInfo p = this.GetType().GetProperty(p_propertyName,flags);
			object get = null;

			// A missing property, a getter that throws and a property whose value is null all give
			// null, so callers cannot tell these apart.
			if (p == null)
				return null;

			try
			{
				get = p.GetValue(this,null);
			}
			catch
			{
				return null;
			}

			return(get);		
		}


		/// <summary>
		/// Allows public access to get the type of a property using a string
		/// </summary>
		/// <param name="p_propertyName">Name of the property, case insensitive</param>
		/// <returns></returns>
		public virtual Type GetPropertyType(string p_propertyName)
		{
			BindingFlags flags = System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;

			PropertyInfo p = this.GetType().GetProperty(p_propertyName,flags);

			if (p == null)
				return null;

			return(p.PropertyType);	
		}


		/// <summary>
		/// Returns the available public properties of this object as a List(of String)
		/// </summary>
		/// <returns></returns>
		public virtual System.Collections.Generic.List<string> GetPropertyNames()
		{
			System.Collections.Generic.List<string> request = new List<string>();

			// With no flags, only public properties are listed. SetProperty and GetPropertyValue
			// can also reach non-public ones.
			PropertyInfo[] props = this.GetType().GetProperties();

			foreach (PropertyInfo prop in props)
			{
				request.Add(prop.Name); 
			}

			return request;
		}


		/// <summary>
		/// Returns the available public properties of this object as a List(of String).
		/// The passed BindingFlags allows the user to filter what belongs in the list.
		/// </summary>
		/// <returns></returns>
		public virtual System.Collections.Generic.List<string> GetPropertyNames(BindingFlags p_flags)
		{
			System.Collections.Generic.List<string> request = new List<string>();

			// p_flags must include Instance or Static, and also Public or NonPublic, or the list
			// comes back empty.
			PropertyInfo[] props = this.GetType().GetProperties(p_flags);

			foreach (PropertyInfo prop in props)
			{
				request.Add(prop.Name); 
			}

			return request;
		}




		/// <summary>
		/// Set when the object is constructed and replaced by Clear. There is no setter.
		/// </summary>
		private String m_objectID = Guid.NewGuid().ToString();


		#region Public Properties

		/// <summary>
		/// Indicates whether an object has been changed
		/// </summary>
		[DataMember()]
		public virtual bool Modified
		{
			get {return m_modified;}
			set
			{
				m_modified = value;
			}
		}
		private bool m_modified = false;




		/// <summary>
		/// A unique ID for the instance of this object
		/// </summary>
		public String ObjectID
		{
			get { return m_objectID; }
		}


		#endregion
	}

	#endregion
}
