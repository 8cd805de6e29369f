using System;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Xml.Serialization;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
	#region Key bindings

	/// <summary>
	///		This is the KeyBinding class. 
	///		It holds all the information for the KeyBinding business object.
	///	</summary>
	[Serializable()]
	[ DataContract()]
	[DebuggerDisplay("KeyName={KeyName}, BoundTo={BoundTo}, ShiftKey={ShiftKey}, ControlKey={ControlKey}, AltKey={AltKey}")]
	[System.CLSCompliant(true)]
	public class KeyBinding : BaseClass
	{
		#region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string	BoundTo
		{
			get
			{
				return m_boundTo;
			}
			set
			{
				// Changing is raised before the field changes and Changed after it, so listeners
				// can see both the old and the new value.
				NotifyPropertyChanging("BoundTo");
				m_boundTo = value;
				Modified = true;
				NotifyPropertyChanged("BoundTo");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string	KeyName
		{
			get
			{
				return m_keyname;
			}
			set
			{
				NotifyPropertyChanging("KeyName");
				m_keyname = value;
				Modified = true;
				NotifyPropertyChanged("KeyName");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool		ShiftKey
		{
			get
			{
				return m_shiftKey;
			}
			set
			{
				NotifyPropertyChanging("ShiftKey");
				m_shiftKey = value;
				Modified = true;
				NotifyPropertyChanged("ShiftKey");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool		AltKey
		{
			get
			{
				return m_altKey;
			}
			set
			{
				NotifyPropertyChanging("AltKey");
				m_altKey = value;
				Modified = true;
				NotifyPropertyChanged("AltKey");
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool	ControlKey
		{
			get
			{
				return m_controlKey;
			}
			set
			{
				NotifyPropertyChanging("ControlKey");
				m_controlKey = value;
				Modified = true;
				NotifyPropertyChanged("ControlKey");
			}
		}

		/// <summary>
		/// This is derived from the other key properties, so it is left out of XML output and
		/// rebuilt on read.
		/// </summary>
		[XmlIgnoreAttribute()]
		public string KeyDisplay
		{
			get { return GetKeyDisplayName(KeyName, ShiftKey, ControlKey, AltKey); }
		}
		#endregion Properties




		#region Public Methods

		/// <summary>
		/// Each modifier is prepended, so the final order is Alt, Ctrl, Shift, and there is no
		/// space after each plus. For example, key "A" with all three set gives "Alt +Ctrl +Shift
		/// +A", and with only Control set gives "Ctrl +A".
		/// </summary>
		public static string GetKeyDisplayName(string p_keyName, bool p_shift, bool p_control, bool p_alt)
		{
			string	name = "";


			name = p_keyName;
			if (p_shift)
			{
				name = "Shift +" + name;
			}

			if (p_control)
			{
				name = "Ctrl +" + name;
			}

			if (p_alt)
			{
				name = "Alt +" + name;
			}

			return name;
		}
		#endregion Public Methods

		private string	m_boundTo;
		private bool	m_controlKey;
		private bool	m_altKey;
		private bool	m_shiftKey;
		private string	m_keyname;










		public KeyBinding()
		{
			InitClass();
			
			m_boundTo = "";
			m_controlKey = false;
			m_altKey = false;
			m_shiftKey = false;
			m_keyname = "";
		}

		/// <summary>
		/// The parameter order here is control, alt, shift, which differs from GetKeyDisplayName's
		/// shift, control, alt.
		/// </summary>
		public KeyBinding(string p_keyName, bool p_control, bool p_alt, bool p_shift, string p_boundTo)
		{
			InitClass();
			
			m_boundTo = "";
			m_controlKey = false;
			m_altKey = false;
			m_shiftKey = false;
			m_keyname = "";

			m_boundTo = p_boundTo;
			m_controlKey = p_control;
			m_altKey = p_alt;
			m_shiftKey = p_shift;
			m_keyname = p_keyName;
		}

		#region Methods
		/// <summary>
		/// Clear this instance.
		/// </summary>
		public override void Clear()
		{
			// Fields are reset directly, and a single notification for all properties follows once
			// Modified is cleared.
			base.Clear ();

			m_boundTo = "";
			m_controlKey = false;
			m_altKey = false;
			m_shiftKey = false;
			m_keyname = "";
			Modified = false;
			base.NotifyAllPropertiesChanged();
		}

		/// <summary>
		///		This method assigns the property values of the parameter to the values of the current instance.
		///	</summary>
		public override void Assign( BaseClass p_item )
		{
			base.Assign( p_item );
			
			// Any source that is not a KeyBinding throws BaseException. The "is" test is also
			// false for null.
			if( !(p_item is KeyBinding) )
			{
				throw new	BaseException( "You tried to assign an object of an incompatible type." );
			}

			m_boundTo = ((KeyBinding)p_item).BoundTo;
			m_controlKey = ((KeyBinding)p_item).ControlKey;
			m_altKey = ((KeyBinding)p_item).AltKey;
			m_shiftKey = ((KeyBinding)p_item).ShiftKey;
			m_keyname = ((KeyBinding)p_item).KeyName;
			Modified = p_item.Modified;
			// One notification for all properties is raised after every field is copied, so
			// listeners never see a half-assigned binding.
			base.NotifyAllPropertiesChanged();
		}

		/// <summary>
		///		This method returns an exact copy of this object.
		///	</summary>
		/// <returns>
		///		Cloned KeyBinding object.
		///	</returns>
		public override System.Object Clone()
		{	
			KeyBinding	o;
			
			
			o = new KeyBinding();
			o.Assign( this );
			
			return o;
		}

		/// <summary>
		///		Determine if the business object state is valid.
		///	</summary>
		/// <returns>
		///		[true] if the KeyBinding object state is valid, [false] if it is not.
		///		A list of <see cref="BaseErrorMessage"/> objects will be available if [false]
		/// </returns>
		public override bool IsValid()
		{
			bool	ok = true;


			// Clear the current list of error messages
			this.Errors.Clear();

			// Both checks always run, so a binding missing both its target and its key reports two
			// errors.
			if (m_boundTo == "")
			{
				this.Errors.Add( new BaseErrorMessage("You need to indicate what this key combination will be bound to.") );
				ok = false;
			}

			if (m_keyname == "")
			{
				this.Errors.Add(new BaseErrorMessage("You need to indicate what key is the mainkey for this key combination."));
				ok = false;
			}


			return ok;
		}

		/// <summary>
		///		Determine if the business object is new.
		///	</summary>
		/// <returns>
		///		[true] if the KeyBinding object is new, [false] if it is not.
		///	</returns>
		public override bool IsNew()
		{
			// This always reports true.
			return true;
		}
		#endregion Methods
	}
	#endregion Key bindings
}
