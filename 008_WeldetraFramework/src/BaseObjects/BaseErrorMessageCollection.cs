using System;

namespace Weldetra.Framework.BaseObjects
{
	#region BaseErrorMessageCollection Object
	/// <summary>
	/// A collection of BaseErrorMessage's
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class BaseErrorMessageCollection: BaseGenericCollection<BaseErrorMessage>
	{


		/// <summary>
		/// New Collection
		/// </summary>
		public BaseErrorMessageCollection()
		{
		}


		/// <summary>
		/// Assigns all public properties from passed object
		/// to this object.  Public Properties only.
		/// </summary>
		/// <param name="p_items"></param>
		public void Assign(BaseErrorMessageCollection p_items)
		{
			// By default the object identifiers of the source entries are not copied.
			this.Assign(p_items, false);
		}


		/// <summary>
		/// Releases any prior correspondence between the two objects.
		/// Forces default values for key properties.
		/// Assigns all public properties from passed object
		/// to this object.  Public Properties only.
		/// </summary>
		/// <param name="p_items"></param>
		/// <param name="p_copyObjectIdentifier"></param>
		public void Assign(BaseErrorMessageCollection p_items, bool p_copyObjectIdentifier)
		{

			// Cleared first, so Assign replaces the current contents instead of appending to them.
			this.Clear();

			foreach (BaseErrorMessage original in p_items)
			{

				// New instances are added, not the entries from p_items themselves.
				BaseErrorMessage temp = new BaseErrorMessage();
				temp.Assign(original, p_copyObjectIdentifier);

				this.Add(temp);


			}

		}


		/// <summary>
		/// Returns all error messages, one per line, each line prefixed with
		/// a dash character "-"
		/// </summary>
		/// <returns></returns>
		public string FormattedString()
		{
			return this.FormattedString("- ", Environment.NewLine);
		}


		/// <summary>
		/// Returns all error messages, one per line, each line prefixed with
		/// the specified prefix
		/// </summary>
		/// <param name="p_linePrefix"></param>
		/// <returns></returns>
		public string FormattedString(string p_linePrefix)
		{
			return this.FormattedString(p_linePrefix, Environment.NewLine);
		}


		/// <summary>
		/// Returns all error messages, one per line, each line prefixed with
		/// the specified prefix
		/// </summary>
		/// <param name="p_linePrefix"></param>
		/// <param name="p_lineSeperator"></param>
		/// <returns></returns>
		public string FormattedString(
			string p_linePrefix, string p_lineSeperator)
		{
			string request = "";

			foreach (BaseErrorMessage error in this)
			{
				// The separator goes only between entries, and an empty collection gives "". For
				// example, messages "a" and "b" give "- a", a newline, then "- b".
				if (request != "")
				{
					request += p_lineSeperator;
				}
				request += p_linePrefix + error.Message;
			}

			return request;
		}


		#region Get Errors formatted for transport


		/// <summary>
		/// Returns all error messages, one per line, from this collection.
		/// {<b>0</b>} will be replaced with ErrorMessage, {<b>1</b>} will be ReplaceWith ErrorCode
		/// and {<b>2</b>} with description.  Default Uses html {<b>0</b>}&lt;br /&gt;&lt;size=2&gt;&lt;i&gt;Error Code: {<b>1</b>}&lt;/i&gt;&lt;/size&gt;&lt;/br&gt;{<b>2</b>}
		/// </summary>
		/// <returns></returns>
		public string GetErrorsFormattedHtml()
		{
			// Entries with an empty Description use the shorter second format, so there is no
			// trailing break followed by an empty description.
			return this.GetErrorsFormatted("{0}<br><size=\"2\"><i>Error Code: {1}</i></size><br>{2}", "{0}<br><size=\"2\"><i>Error Code: {1}</i></size>", "<br>");
		}


		



		/// <summary>
		/// Returns all error messages, one per line, from this collection.
		/// Formats error messages based upon passed formatting string.
		/// {<b>0</b>} will be replaced with ErrorMessage, {<b>1</b>} will be ReplaceWith ErrorCode
		/// and {<b>2</b>} with description.  
		/// </summary>
		/// <param name="p_formatString">Format String with {0}, {1} and {2} for message, errorcode
		/// and description respectively</param>
		/// <param name="p_lineSeparator">string to separate lines</param>
		/// <returns></returns>
		public string GetErrorsFormatted(string p_formatString, string p_lineSeparator)
		{

			string request = "";

			foreach (BaseErrorMessage error in this)
			{

				if (request != "")
				{
					request += p_lineSeparator;
				}

				request += GetErrorFormatted(error, p_formatString);
			}

			return request;
		}

		/// <summary>
		/// More complex version of GetErrorsFormatted.  This version will utilize the
		/// missing description format string if the Description is empty, if description has a
		/// value the method will utilize the p_formatString
		/// </summary>
		/// <param name="p_formatString"></param>
		/// <param name="p_missingDescriptionFormat"></param>
		/// <param name="p_lineSeparator"></param>
		/// <returns></returns>
		public string GetErrorsFormatted(string p_formatString, string p_missingDescriptionFormat, string p_lineSeparator)
		{

			string request = "";

			foreach (BaseErrorMessage error in this)
			{

				if (request != "")
				{
					request += p_lineSeparator;
				}

				// Only an exact "" picks the missing-description format. Any other value, null
				// included, uses p_formatString.
				if (error.Description == "")
				{
					request += GetErrorFormatted(error, p_missingDescriptionFormat);
				}
				else
				{
					request += GetErrorFormatted(error, p_formatString);
				}
			}

			return request;
		}



		/// <summary>
		/// Returns a formatted error message
		/// </summary>
		/// <param name="p_error"></param>
		/// <param name="p_formatString"></param>
		/// <returns></returns>
		public static string GetErrorFormatted(BaseErrorMessage p_error, string p_formatString)
		{
			// Indexes 0 to 2 are available. A format that refers to a higher index throws
			// FormatException, and null arguments print as empty.
			return string.Format(p_formatString, p_error.Message, p_error.ErrorCode, p_error.Description);

		}


		#endregion


	}
	#endregion
}
