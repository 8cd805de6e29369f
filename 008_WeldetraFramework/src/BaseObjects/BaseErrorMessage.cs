using System;
using System.Runtime.Serialization;

namespace Weldetra.Framework.BaseObjects
{
	#region BaseErrorMessage Object
	/// <summary>
	/// Basic class for an error message.  Provides for generational use of errors.
	/// </summary>
	[Serializable, CLSCompliant(true), DataContract()]
	public class BaseErrorMessage: BaseClass
	{
		/// <summary>
		/// Kinds of validation error, used as error codes
		/// </summary>
		public enum ErrorTypes
		{
			/// <summary>
			/// Negative values. ErrorCode is a plain int, so cast these when passing them, e.g.
			/// (int)ErrorTypes.OutOfRange is -3.
			/// </summary>
			RequiredField = -1,
			StringTooLong = -2,
			OutOfRange = -3,
			InvalidFormat = -4,
			IllegalValue = -5
		}

		/// <summary>
		/// New Base Error Message
		/// </summary>
		public BaseErrorMessage()
		{
		}

		/// <summary>
		/// New Base Error Message
		/// </summary>
		/// <param name="p_errorMessage">Message associated with the error</param>
		public BaseErrorMessage(string p_errorMessage)
			: this()
		{
			m_message = p_errorMessage;
		}


		/// <summary>
		/// New Base Error Message
		/// </summary>
		/// <param name="p_errorMessage">Message associated with the error</param>
		/// <param name="p_errorCode">Integer indicating the error code</param>
		public BaseErrorMessage(string p_errorMessage, int p_errorCode)
			: this()
		{
			m_message = p_errorMessage;
			m_errorCode = p_errorCode;
		}


		/// <summary>
		/// New Base Error Message
		/// </summary>
		/// <param name="p_errorMessage">Message associated with the error</param>
		/// <param name="p_errorCode">Integer indicating the associated error code</param>
		/// <param name="p_description">Note or Notes about the error</param>
		public BaseErrorMessage(string p_errorMessage, int p_errorCode, string p_description)
			: this()
		{
			m_message = p_errorMessage;
			m_errorCode = p_errorCode;
			m_description = p_description;
		}


		#region Public Properties

		/// <summary>
		/// Local time at construction; Clear resets it to the time of the call.
		/// </summary>
		private DateTime m_dateCreated = DateTime.Now;
		/// <summary>
		/// When the Error occurred
		/// </summary>
		[DataMember()]
		public DateTime DateCreated
		{
			get { return m_dateCreated; }
			set
			{
				m_dateCreated = value;
				// These setters have no equality check, so assigning the same value still sets
				// Modified and raises PropertyChanged.
				Modified = true;

				this.NotifyPropertyChanged("DateCreated");
			}
		}


		private string m_description = "";
		/// <summary>
		/// Description Associated with the Error.  Can include explanations, etc.
		/// </summary>
		[DataMember()]
		public string Description
		{
			get { return m_description; }
			set
			{
				m_description = value;
				Modified = true;

				this.NotifyPropertyChanged("Description");
			}
		}


		private int m_errorCode = 0;
		/// <summary>
		/// Error Code Associated with the Message
		/// </summary>
		[DataMember()]
		public int ErrorCode
		{
			get { return m_errorCode; }
			set
			{
				m_errorCode = value;
				Modified = true;

				this.NotifyPropertyChanged("ErrorCode");
			}
		}


		private string m_message = "";
		/// <summary>
		/// Major Error Message
		/// </summary>
		[DataMember()]
		public string Message
		{
			get { return m_message; }
			set
			{
				m_message = value;
				Modified = true;

				this.NotifyPropertyChanged("Message");
			}
		}


		#endregion

		#region Public Methods

		/// <summary>
		/// Clear's Message Values and sets to default
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			this.m_message = "";
			this.m_errorCode = 0;
			this.m_description = "";
			// Fields are written directly, so Clear raises no change notifications.
			this.m_dateCreated = System.DateTime.Now;
			Modified = false;
		}


		/// <summary>
		/// Assigns all public properties from passed object
		/// to this object.  Public Properties only.
		/// </summary>
		/// <param name="p_item"></param>
		public override void Assign(BaseClass p_item)
		{
			// The base throws on null before the type check.
			base.Assign(p_item);

			if (!(p_item is BaseErrorMessage)) throw new BaseException("Invalid type of object passed to the assign method.");

			BaseErrorMessage item = (BaseErrorMessage)p_item;

			m_message = item.Message;
			m_errorCode = item.ErrorCode;
			m_description = item.Description;
			m_dateCreated = item.DateCreated;
			// Modified is copied from the source, so a copy of an unmodified message is
			// unmodified, and setting it false also empties ChangedProperties.
			Modified = item.Modified;
		}


		/// <summary>
		/// Releases any prior correspondence between the two objects.
		/// Forces default values for key properties.
		/// Assigns all public properties from passed object
		/// to this object.  Public Properties only.
		/// </summary>
		/// <param name="p_item"></param>
		/// <param name="p_copyObjectIdentifier"></param>
		public override void Assign(BaseClass p_item, bool p_copyObjectIdentifier)
		{
			// This overload does not call the one-argument Assign; both copy the same fields, so a
			// new field must be added to each.
			base.Assign(p_item, p_copyObjectIdentifier);

			if (!(p_item is BaseErrorMessage)) throw new BaseException("Invalid type of object passed to the assign method.");

			BaseErrorMessage item = (BaseErrorMessage)p_item;

			m_message = item.Message;
			m_errorCode = item.ErrorCode;
			m_description = item.Description;
			m_dateCreated = item.DateCreated;
			Modified = item.Modified;

		}


		/// <summary>
		/// Return a New Object equal to this object
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The one-argument Assign keeps this copy's own ObjectID.
			BaseErrorMessage temp = new BaseErrorMessage();
			temp.Assign(this);
			return temp;
		}


		/// <summary>
		/// Use to determine if a class is new and has never persisted before
		/// </summary>
		/// <returns></returns>
		public override bool IsNew()
		{
			return true;
		}


		/// <summary>
		/// Use to determine if property values are valid
		/// </summary>
		/// <returns></returns>
		public override bool IsValid()
		{
			bool request = true;
			// Errors is emptied first, so it lists only this call's findings.
			this.Errors.Clear();

			// An empty Message is the only rule checked.
			if (m_message == "")
			{
				this.Errors.Add(new BaseErrorMessage("Message is Required"));
				request = false;
			}

			return request;
		}



		#endregion
	}

	#endregion
}
