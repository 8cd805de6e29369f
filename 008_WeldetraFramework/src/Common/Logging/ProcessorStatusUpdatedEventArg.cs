/*
 * Carries a progress report from a processing step to its event handlers: a title, a description,
 * a current Progress and a MaxProgress. Handlers share the raiser's instance, so they can set
 * AbortProcessing to ask the raiser to stop. Every constructor that takes arguments, and Clear,
 * sets MaxProgress to 100 unless a maximum is passed in.
 */
using System;

namespace Weldetra.Framework.Common.Logging
{
	/// <summary>
	/// Summary description for ProcessorStatusUpdatedEventArg.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ProcessorStatusUpdatedEventArg : EventArgs
	{
		private string			m_title = "";
		private string			m_description = "";
		/// <summary>
		/// Starts at 0, so a bare new instance reports MaxProgress 0 until Clear, another
		/// constructor or the setter gives it a value. Nothing here keeps Progress between 0 and
		/// MaxProgress.
		/// </summary>
		private int				m_maxProgress = 0;
		private int				m_progress = 0;
		private bool			m_abortProcessing = false;

		/// <summary>
		/// Resets the instance so it can be reused for another report; unlike the field
		/// initializer, this sets the maximum to 100.
		/// </summary>
		public void Clear()
		{
			this.m_description = "";
			this.m_title = "";
			this.m_maxProgress = 100;
			this.m_progress = 0;
			this.m_abortProcessing = false;
		}

		/// <summary>
		/// Summary description for ProcessorStatusUpdatedEventArg.
		/// </summary>
		public ProcessorStatusUpdatedEventArg() : base()
		{
		}

		/// <summary>
		/// Summary description for ProcessorStatusUpdatedEventArg.
		/// </summary>
		public ProcessorStatusUpdatedEventArg(string p_title, string p_description) : this()
		{
			this.m_title = p_title;
			this.m_description = p_description;
			this.m_maxProgress = 100;
			this.m_progress = 0;
			this.m_abortProcessing = false;
		}

        /// <summary>
        /// Summary description for ProcessorStatusUpdatedEventArg.
        /// </summary>
        public ProcessorStatusUpdatedEventArg(string p_title, string p_description, int p_progress) : this()
		{
			this.m_title = p_title;
			this.m_description = p_description;
			this.m_progress = p_progress;
			this.m_maxProgress = 100;
			this.m_abortProcessing = false;
		}

        /// <summary>
        /// Summary description for ProcessorStatusUpdatedEventArg.
        /// </summary>
        public ProcessorStatusUpdatedEventArg(string p_title, string p_description, int p_progress, int p_progressMax) : this()
		{
			this.m_title = p_title;
			this.m_description = p_description;
			// Only this overload takes a custom maximum. For example, Progress 3 with MaxProgress
			// 10 means three steps out of ten are done.
			this.m_maxProgress = p_progressMax;
			this.m_progress = p_progress;
			this.m_abortProcessing = false;
		}

		/// <summary>
		/// Handlers set this flag and the code that raised the event reads it back.
		/// </summary>
		public bool AbortProcessing
		{
			get { return m_abortProcessing; }
			set { m_abortProcessing = value; }
		}

		public int Progress
		{
			get { return m_progress; }
			set { m_progress = value; }
		}

		public int MaxProgress
		{
			get { return m_maxProgress; }
			set { m_maxProgress = value; }
		}

		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}
	}
}
