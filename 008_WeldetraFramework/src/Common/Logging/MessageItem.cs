using System;
using System.Windows.Forms;
using Weldetra.Framework.BaseObjects;
#pragma warning disable 1591
namespace Weldetra.Framework.Common.Logging
{
	/// <summary>
	/// This class defines the parts of a message that belongs with an item.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
    public class MessageItem : BaseClass
	{
        #region Private Members
        /// <summary>
        /// Holds what is needed to show one message box and record the button the user chose; the
        /// defaults give an OK button, no icon and no response yet.
        /// </summary>
        private string m_message = "";
		private string m_description = "";
		private MessageBoxButtons m_buttons = MessageBoxButtons.OK;
		private DialogResult m_userResponse = DialogResult.None;
		private MessageBoxIcon m_imageType = MessageBoxIcon.None;
		private bool m_showAsModal = false;
		private string m_caption = "";
		/// <summary>
		/// MessageDate is the construction time unless it is set or copied; Clear restamps it.
		/// </summary>
		private DateTime m_messageDate = DateTime.Now;
        #endregion

        #region Public Properties

        public DateTime MessageDate
		{
			get { return m_messageDate; }
			set 
            { 
                m_messageDate = value;
                this.Modified = true;
                NotifyPropertyChanged("MessageDate");
            }
		}

		public string Caption
		{
			get { return m_caption; }
			set 
            { 
                m_caption = value;
                this.Modified = true;
                NotifyPropertyChanged("Caption");
            }
		}

		public MessageBoxIcon ImageType
		{
			get { return m_imageType; }
			set 
            { 
                m_imageType = value;
                this.Modified = true;
                NotifyPropertyChanged("ImageType");
            }
		}
		
		public bool ShowAsModal
		{
			get { return m_showAsModal; }
			set 
            { 
                m_showAsModal = value;
                this.Modified = true;
                NotifyPropertyChanged("ShowAsModal");
            }
		}

		public MessageBoxButtons Buttons
		{
			get { return m_buttons; }
			set 
            { 
                m_buttons = value;
                this.Modified = true;
                NotifyPropertyChanged("Buttons");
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

		public string Description
		{
			get { return m_description; }
			set 
            { 
                m_description = value;
                this.Modified = true;
                NotifyPropertyChanged("Description");
            }
		}

		public DialogResult UserResponse
		{
			get { return m_userResponse; }
			set 
            { 
                m_userResponse = value;
                this.Modified = true;
                NotifyPropertyChanged("UserResponse");
            }
		}

        #endregion

        #region Constructors
        /// <summary>
        /// Create a new instance of the message class
        /// </summary>
        /// <param name="p_message">The message</param>
        /// <param name="p_description">The description of the message</param>
        public MessageItem(string p_message, string p_description) 
		{
			// Constructors assign fields directly, so a new item raises no change notifications;
			// Caption and UserResponse keep their defaults in every overload.
			this.m_message = p_message;
			this.m_description = p_description;
		}

        /// <summary>
        /// Create a new instance of the message class
        /// </summary>
        /// <param name="p_message">The message</param>
        /// <param name="p_description">The description of the message</param>
        /// <param name="p_buttons">The buttons to display to the user</param>
        /// <param name="p_showAsModal">Whether to show as a modal window</param>
        public MessageItem(string p_message, string p_description, MessageBoxButtons p_buttons, bool p_showAsModal) 
		{
			this.m_message = p_message;
			this.m_description = p_description;
			this.m_buttons = p_buttons;
			this.m_showAsModal = p_showAsModal;
		}

        /// <summary>
        /// Create a new instance of the message class
        /// </summary>
        /// <param name="p_message">The message</param>
        /// <param name="p_description">The description of the message</param> 
        /// <param name="p_buttons">The buttons to display to the user</param>
        /// <param name="p_showAsModal">Whether to show as a modal window</param>
        /// <param name="p_imageType">The type of image to display</param>
        public MessageItem(string p_message, string p_description, MessageBoxButtons p_buttons, bool p_showAsModal, MessageBoxIcon p_imageType) 
		{
			this.m_message = p_message;
			this.m_description = p_description;
			this.m_buttons = p_buttons;
			this.m_showAsModal = p_showAsModal;
			this.m_imageType = p_imageType;
		}
		/// <summary>
		/// Create a new instance of the message class
		/// </summary>
		public MessageItem() : base()
		{
		}
        #endregion

        #region Public Methods
        /// <summary>
        /// This method will simply clear all the private members of this class.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            this.m_message="";
            this.m_description="";
            this.m_buttons=MessageBoxButtons.OK;
            this.m_userResponse=DialogResult.None;
            this.m_showAsModal=false;
            this.m_imageType=MessageBoxIcon.None;
            this.m_caption="";
            this.m_messageDate=DateTime.Now;
            // Reset after base.Clear so the cleared item reports itself unmodified.
            this.Modified=false;
        }
        /// <summary>
        /// This method allows you to assign another MessageItem
        /// </summary>
        /// <param name="p_item">The MessageItem to assign</param>
        /// <exception cref="BaseException">The object was not of type MessageItem</exception>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is MessageItem))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            MessageItem wMessage = (MessageItem)p_item;
            this.m_message = wMessage.Message;
            this.m_description = wMessage.Description;
            this.m_buttons = wMessage.Buttons;
            this.m_userResponse = wMessage.UserResponse;
            this.m_showAsModal = wMessage.ShowAsModal;
            this.m_imageType = wMessage.ImageType;
            this.m_caption = wMessage.Caption;
            this.m_messageDate = wMessage.MessageDate;
            // Copied last so the target reports exactly the source's modified state; Clone relies
            // on this, so a copy of an unmodified item is unmodified too.
            this.Modified = wMessage.Modified;
        }
        #endregion

        #region Required Overrides
        /// <summary>
        /// This method returns a deep copy of this object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            MessageItem wItem = new MessageItem();
            wItem.Assign(this);
            return wItem;
        }
        /// <summary>
        /// This method checks to see if this item is new or not.
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            return true;
        }
        /// <summary>
        /// This method checks this object to ensure that it is valid.
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            bool wIsValid = true;

            // Errors is emptied first so messages from an earlier call do not pile up.
            this.Errors.Clear();

            // Both checks always run, so every missing field is reported in one call rather than
            // stopping at the first. A null Message or Description is not equal to "" and passes.
            if (m_message == "")
            {
                this.Errors.Add(new BaseErrorMessage("Message is Required"));
                wIsValid = false;
            }
            if (m_description == "")
            {
                this.Errors.Add(new BaseErrorMessage("Description is Required"));
                wIsValid = false;
            }

            return wIsValid;
        }
        #endregion
    }
}
#pragma warning restore 1591
