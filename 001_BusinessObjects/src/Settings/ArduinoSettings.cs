using System;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
	/// <summary>
	///		This is the ArduinoSettings class.
	///		It holds all the information for the ArduinoSettings business object.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ArduinoSettings : BaseClass
	{
		#region Properties
		/// <summary>
		/// Any assignment, even of the current value, marks the object modified and raises a change
		/// notification.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public int BaudRate
		{
			get { return m_baudRate; }
			set { m_baudRate = value; Modified = true; NotifyPropertyChanged( "BaudRate" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ComPortName
		{
			get { return m_comPortName; }
			set { m_comPortName = value; Modified = true; NotifyPropertyChanged( "ComPortName" ); }
		}

		#endregion Properties


		#region Methods
		/// <summary>
		/// Clear this instance.
		/// </summary>
		public override void Clear()
		{
			// Fields are written directly so the reset raises no change notifications, and
			// Modified is cleared last so the reset itself does not leave the object dirty.
			base.Clear();
			m_baudRate = 115200;
			m_comPortName = "";
			Modified = false;
		}

		/// <summary>
		///		This method assigns the property values of the parameter to the values of the current instance.
		///	</summary>
		public override void Assign(BaseClass p_item)
		{
			base.Assign( p_item );

			// Any source that is not an ArduinoSettings throws BaseException. The "is" test is
			// also false for null.
			if (!(p_item is ArduinoSettings))
			{
				throw new	BaseException( "You tried to assign an object of an incompatible type." );
			}

			// Fields are copied directly, so no change notifications fire.
			m_baudRate = ((ArduinoSettings)p_item).BaudRate;
			m_comPortName = ((ArduinoSettings)p_item).ComPortName;
			// This object takes over the source's dirty flag instead of being marked modified.
			Modified = p_item.Modified;
		}

		/// <summary>
		///		Determine if the business object is new.
		///	</summary>
		/// <returns>
		///		[true] if the ArduinoSettings object is new, [false] if it is not.
		///	</returns>
		public override bool IsNew()
		{
			return true;
		}

		/// <summary>
		///		Determine if the business object state is valid.
		///	</summary>
		/// <returns>
		///		[true] if the ArduinoSettings object state is valid, [false] if it is not.
		///		A list of <see cref="BaseErrorMessage"/> objects will be available if [false]
		/// </returns>
		public override bool IsValid()
		{
			// No checks are made, so any baud rate and port name, including an empty one, count as
			// valid.
			bool	ok = true;

			return ok;
		}

		/// <summary>
		///		This method returns an exact copy of this object.
		///	</summary>
		/// <returns>
		///		Cloned ArduinoSettings object.
		///	</returns>
		public override System.Object Clone()
		{
			ArduinoSettings ArduinoSettings;


			// Going through Assign means the copy also carries this object's Modified flag.
			ArduinoSettings = new ArduinoSettings();
			ArduinoSettings.Assign( this );

			return ArduinoSettings;
		}
		#endregion Methods
		private int m_baudRate = 115200;
		private string m_comPortName = "DefaultPort";




		/// <summary>
		/// Initializes a new instance of the <see cref="ArduinoSettings"/> class.
		/// </summary>
		public ArduinoSettings()
		{
			InitClass();
		}
	}


}
