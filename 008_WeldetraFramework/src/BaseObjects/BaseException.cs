using System;
using System.Runtime.Serialization;


namespace Weldetra.Framework.BaseObjects
{
	#region BaseException Object
	/// <summary>
	/// Comprehensive exception class.  Used to throw framework related exceptions.
	/// Provides information above that existing within the basic system.exception class.
	/// </summary>
	[Serializable,CLSCompliant(true),DataContract()]
	public class BaseException : System.Exception
	{
		/// <summary>
		/// Provide links to Extended Error Information if a service failure is
		/// causing this exception
		/// </summary>
		public BaseResult ExtendedErrorInformation
		{
			get
			{
				// Null unless the exception was built with a non-null BaseResult.
				return m_extendedErrorInformation;
			}
		}
		private BaseResult m_extendedErrorInformation = null;

		/// <summary>
		/// New Base Exception Object
		/// </summary>
		public BaseException() : base() {}

		/// <summary>
		/// New Base Exception Object Where p_message is a custom error message
		/// </summary>
		/// <param name="p_message">Your Custom Error Message</param>
		public BaseException(string p_message) : base(p_message){}

		/// <summary>
		/// New Base Exception.  You will want to use the following
		/// method applied to your captured generic displayable
		/// error message: BaseErrorMessageCollection.GetErrorsFormattedHtml() and
		/// store that in p_message.  Use this method in the catch statement
		/// for any system exceptions to display friendlier errors to users.
		/// <example>
		///		<code>
		///	string friendlyMessage;
		///   try
		///   {
		///		//do something
		///	}
		///	catch(System.Exception e)
		///	{
		///      BaseErrorMessage temp = new BaseErrorMessage(e.Message,e.HResult);
		///      friendlyMessage = temp.Message;
		///   }
		/// 
		///   if (friendlyMessage!= "")
		///   {
		///      throw new BaseException(friendlyMessage,e);
		///   }
		///		</code>
		///	</example>
		/// </summary>
		/// <param name="p_message">Friendly displayable error message</param>
		/// <param name="p_innerException">Objects Internal Message</param>
		public BaseException(string p_message, System.Exception p_innerException) : base(p_message, p_innerException){}



		/// <summary>
		/// New Base Exception object with a unique error message and information from
		/// a failed service call internal to the application in particular p_errorInformation.Description
		/// is the corresponding message that should be a user generated message,
		/// and p_errorInformation.Message is the internal error message.
		/// </summary>
		/// <param name="p_errorMessage"></param>
		/// <param name="p_errorInformation"></param>
		/// <remarks>This method is useful in the following scenarios, 1.)
		/// when a service call fails you really don't have a displayable user message
		/// and thus you can catch the error, capture it in an extended information object, then set
		/// the description to "A service failure occurred.", finally you can throw this object to provide the user
		/// with a better error.</remarks> 
		public BaseException(string p_errorMessage, BaseResult p_errorInformation) : base(p_errorMessage)
		{
			if (p_errorInformation != null)
			{
				// Only ResultCode and Message are copied into a new BaseResult, with null as the
				// third argument, so the exception does not hold on to the caller's instance.
				m_extendedErrorInformation = new BaseResult(p_errorInformation.ResultCode, p_errorInformation.Message,null);
			}
		}

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="p_info">Serialization Object Information</param>
		/// <param name="p_context">Streaming Context information</param>
		public BaseException(System.Runtime.Serialization.SerializationInfo p_info, System.Runtime.Serialization.StreamingContext p_context) : base(p_info, p_context){}

    }
	#endregion
}
