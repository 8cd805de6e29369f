using System;

namespace LorraTro.ArcadePcbDebugger.Global
{
	/// <summary>
	///		Helper methods all pages of the Arcade PCB Debugger share
	///	</summary>
	public static class GlobalMethods
	{
		/// <summary>
		///		Shows the given exception to the user and logs it as an error.
		///	</summary>
		public static void ShowException(Exception p_exception)
		{
			// Adds no text of its own; the exception is passed through as given.
			GlobalInfo.DisplayError("", p_exception);
		}
	}
}
