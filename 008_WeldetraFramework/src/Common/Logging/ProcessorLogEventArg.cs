/*
 * Carries a log message and a numeric error level from a processing step to its event handlers.
 * Because the handler gets the same object the raiser passed, setting AbortProcessing in a handler
 * is visible to the code that raised the event.
 */
using System;

namespace Weldetra.Framework.Common.Logging
{
	/// <summary>
	/// Summary description for ProcessorLogEventArg.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ProcessorLogEventArg : EventArgs
	{
		private string			m_message = "";
		private int				m_errorLevel = 0;
		private bool			m_abortProcessing = false;

		/// <summary>
		/// Summary description for ProcessorLogEventArg.
		/// </summary>
		public ProcessorLogEventArg()
		{
		}

		/// <summary>
		/// Summary description for ProcessorLogEventArg.
		/// </summary>
		public ProcessorLogEventArg(string p_message, int p_errorLevel) : this()
		{
			m_message = p_message;
			m_errorLevel = p_errorLevel;
		}

		/// <summary>
		/// Restores the same values the parameterless constructor starts with: an empty message,
		/// error level 0 and no abort request.
		/// </summary>
		public void Clear()
		{
			this.m_message = "";
			this.m_errorLevel = 0;
			this.m_abortProcessing = false;
		}
		public bool AbortProcessing
		{
			get { return m_abortProcessing; }
			set { m_abortProcessing = value; }
		}

		public int ErrorLevel
		{
			get { return m_errorLevel; }
			set { m_errorLevel = value; }
		}

		public string Message
		{
			get { return m_message; }
			set { m_message = value; }
		}
	}
}
