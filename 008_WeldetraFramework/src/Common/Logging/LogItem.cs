using System;
using Weldetra.Framework.BaseObjects;
#pragma warning disable 1591
namespace Weldetra.Framework.Common.Logging
{
	/// <summary>
	/// This class defines the parts of a logging message that belongs with an item.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
    public class LogItem : BaseClass
	{
        #region Private Members
        private string m_message="";
		private int m_errorLevel=0;
		/// <summary>
		/// Stamped when the object is built; the two-argument constructor and Clear restamp it with
		/// the current time.
		/// </summary>
		private DateTime m_entryDate=DateTime.Now;
		private object m_key=null;
        #endregion

        #region Public Properties

        public object Key
		{
			get { return m_key; }
			set 
            { 
                m_key = value;
                this.Modified = true;
                NotifyPropertyChanged("Key");
            }
		}

		public DateTime EntryDate
		{
			get { return m_entryDate; }
			set 
            { 
                m_entryDate = value;
                this.Modified = true;
                NotifyPropertyChanged("EntryDate");
            }
		}

		public int ErrorLevel
		{
			get { return m_errorLevel; }
			set 
            { 
                m_errorLevel = value;
                this.Modified = true;
                NotifyPropertyChanged("ErrorLevel");
            }
		}
		
        public string Message
		{
			get { return m_message; }
			set 
            { 
                m_message = value;
                this.Modified = true;
                NotifyPropertyChanged("Message");
            }
		}

        #endregion

        #region Constructors
        /// <summary>
        /// Create a new instance of the message class
        /// </summary>
        public LogItem() : base()
		{
		}
        /// <summary>
        /// Create a new instance of the message class
        /// </summary>
        /// <param name="p_message">The message</param>
        /// <param name="p_errorLevel">The error level</param>
        public LogItem(string p_message, int p_errorLevel) : this()
		{
			// Fields are written directly rather than through the setters, so construction neither
			// sets Modified nor raises property-change notifications.
			this.m_message = p_message;
			this.m_errorLevel = p_errorLevel;
			this.m_entryDate = System.DateTime.Now;
		}
		/// <summary>
		/// Create a new instance of the message class
		/// </summary>
		/// <param name="p_message">The message to store</param>
		/// <param name="p_errorLevel">The error level</param>
		/// <param name="p_key">A key that is associated with this message</param>
		public LogItem(string p_message, int p_errorLevel, object p_key) : this()
		{
			this.m_message = p_message;
			this.m_errorLevel = p_errorLevel;
			// EntryDate keeps the time taken by the field initializer when this overload runs.
			this.m_key = p_key;
		}
        #endregion

        #region Public Methods
        /// <summary>
        /// This method will simply clear all the private members of this class.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Modified is left to base.Clear here; the fields themselves are reset without any
            // change notifications.
            this.m_message="";
            this.m_errorLevel=0;
            this.m_entryDate=DateTime.Now;
            this.m_key=null;
        }
        /// <summary>
        /// This method allows you to assign another LogMessage
        /// </summary>
        /// <param name="p_item">The LogMessage to assign</param>
        /// <exception cref="BaseException">The object was not of type LogMessage</exception>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is LogItem))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            LogItem wMessage = (LogItem)p_item;
            // These writes bypass the setters, so the target raises no change notifications, and
            // Key is copied by reference and shared with the source.
            this.m_message = wMessage.Message;
            this.m_errorLevel = wMessage.ErrorLevel;
            this.m_entryDate = wMessage.EntryDate;
            this.m_key = wMessage.Key;
        }
        #endregion

        #region Required Overrides
        /// <summary>
        /// This method returns a deep copy of this object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            LogItem wItem = new LogItem();
            wItem.Assign(this);
            return wItem;
        }
        /// <summary>
        /// This method checks to see if this item is new or not.
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            // Compared with "" only, so a null Message counts as not new, and IsValid below
            // reports it as valid.
            return (this.Message == "");
        }
        /// <summary>
        /// This method checks this object to ensure that it is valid.
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            return (this.Message != "");
        }
        #endregion
    }
}
#pragma warning restore 1591
