/*
 * Parses a text reply into a result code, an error message and extended data, and the
 * parameterless constructor yields an empty success. The message is the text after the first
 * colon, and the extended data is the text after the first caret.
 */
using System;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	public class ArduinoResponse
	{
		public enum ResultCodes  {Success = 0, Ok = 0, Warning = 1, Error = 2}

		private ResultCodes _resultCode;
		public ResultCodes ResultCode
		{
			get {return _resultCode;}
			set {_resultCode = value;}
		}

		private string _extendedData;
		public string ExtendedData
		{
			get {return _extendedData;}
			set {_extendedData = value;}
		}

		private string _errorMessage;
		public string ErrorMessage
		{
			get {return _errorMessage;}
			set {_errorMessage = value;}
		}

		public ArduinoResponse()
		{
			ResultCode = ResultCodes.Success;
			_extendedData = "";
			_errorMessage = "";
		}

		public ArduinoResponse(string p_responseText)
		{
			ResultCode = ResultCodes.Success;
			_extendedData = "";
			_errorMessage = "";

			// "error" anywhere in the text wins over the prefix checks, and text that matches none
			// of them keeps Success.
			if (p_responseText.Contains("error"))
				ResultCode = ResultCodes.Error;
			else if (p_responseText.StartsWith("success"))
				ResultCode = ResultCodes.Success;
			else if (p_responseText.StartsWith("warning"))
				ResultCode = ResultCodes.Warning;

			// For "error:bad addr^1234>>" the message is cut at the caret to "bad addr", and the
			// extended data loses its trailing ">>" to become "1234".
			if (p_responseText.Contains("^"))
			{

				ExtendedData = p_responseText.Substring(p_responseText.IndexOf("^") + 1);
				ErrorMessage = p_responseText.Substring(p_responseText.IndexOf(":") + 1);

				if (ErrorMessage.Contains("^"))
					ErrorMessage = ErrorMessage.Substring(0, ErrorMessage.IndexOf("^"));

				ExtendedData = ExtendedData.Replace("\r", "").TrimEnd();
				if (ExtendedData.EndsWith(">>"))
					ExtendedData = ExtendedData.Substring(0, ExtendedData.Length - 2).Trim();
				ErrorMessage = ErrorMessage.Replace("\r", "");
			}
			else 
			{
				// With no colon, IndexOf returns -1, so the whole text becomes the message.
				ErrorMessage = p_responseText.Substring(p_responseText.IndexOf(":") + 1);
				ErrorMessage = ErrorMessage.Replace("\r", "");
			}
		}
	}
}
