/*
 * Turns a reply into a result: text that is exactly "ERROR" after trimming becomes an error
 * message, and anything else becomes success data.
 */
namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	public class FpgaCatBoxResponse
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

		public FpgaCatBoxResponse()
		{
			ResultCode = ResultCodes.Success;
			_extendedData = "";
			_errorMessage = "";
		}

		public FpgaCatBoxResponse(string p_response)
		{
			ResultCode = ResultCodes.Success;
			_extendedData = "";
			_errorMessage = "";
			// Trailing whitespace, then '>', then whitespace again are removed, so "ERROR >\r\n"
			// becomes "ERROR"; the match is case-sensitive, so "error" counts as success data.
			p_response = p_response.TrimEnd().TrimEnd('>').TrimEnd();

			if (p_response == "ERROR")
			{
				ResultCode = ResultCodes.Error;
				_errorMessage = p_response;
			}
			else
			{
				ResultCode = ResultCodes.Success;
				_extendedData = p_response;
			}
		}
	}
}
