using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Lookup
{
	/// <summary>
	/// This class provides an lookup item
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
    [System.Diagnostics.DebuggerDisplay("ItemKey={ItemKey}, ItemText={ItemText}, ItemValue={ItemValue}")]
    public class GenericLookupItem : BaseClass
	{
        #region Private Members

        /// <summary>
        /// This stores the item's ID value.
        /// </summary>
        private int m_itemID=0;
        /// <summary>
        /// This stores the item's text.
        /// </summary>
        private string m_itemText="";
        /// <summary>
        /// This stores the item's Key string.
        /// </summary>
        private string m_itemKey="";
        /// <summary>
        /// This stores the item's value as an object.
        /// </summary>
        private object m_itemValue=null;

        #endregion

        #region Public Properties
		/// <summary>
		/// The ItemID of this Lookup Item.
		/// </summary>
		public int ItemID
		{
			// Assigning any property through its setter marks the item Modified and raises a
			// change notification named after the property.
			get { return m_itemID; }
			set 
            { 
                m_itemID = value;
                Modified = true;
                NotifyPropertyChanged("ItemID");
            }
		}
		/// <summary>
		/// The text that the user will see.
		/// </summary>
		public string ItemText
		{
			get { return m_itemText; }
			set 
            { 
                m_itemText = value;
                Modified = true;
                NotifyPropertyChanged("ItemText");
            }
		}
		/// <summary>
		/// The Key of this Lookup Item.
		/// </summary>
		public string ItemKey
		{
			get { return m_itemKey; }
			set 
            { 
                m_itemKey = value;
                Modified = true;
                NotifyPropertyChanged("ItemKey");
            }
		}
		/// <summary>
		/// The value of this Lookup Item.
		/// </summary>
		public object ItemValue
		{
			get { return m_itemValue; }
			set 
            { 
                m_itemValue = value;
                Modified = true;
                NotifyPropertyChanged("ItemValue");
            }
		}

        #endregion

        #region Public Methods
        /// <summary>
        /// This method will simply clear all the private members of this class.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            m_itemID = 0;
            m_itemText = "";
            m_itemKey = "";
            m_itemValue = null;
            // Set after base.Clear so a cleared item reports itself unmodified.
            this.Modified = false;
        }
        /// <summary>
        /// This method allows you to assign another Lookup item
        /// </summary>
        /// <param name="p_item">The Lookup Item to assign</param>
        /// <exception cref="BaseException">The object was not of type Lookup Item</exception>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is GenericLookupItem))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            GenericLookupItem wItem = (GenericLookupItem)p_item;
            this.m_itemID = wItem.ItemID;
            this.m_itemText = wItem.ItemText;
            this.m_itemKey = wItem.ItemKey;
            // ItemValue is copied by reference, so a Clone shares the value object with its
            // source; Modified is copied as well.
            this.m_itemValue = wItem.ItemValue;
            this.Modified = wItem.Modified;
        }
        #endregion

        #region Constructors/Destructors

		/// <summary>
		/// Constructor for the Lookup Item
		/// </summary>
		public GenericLookupItem() : base()
		{
		}
		/// <summary>
		/// Constructor for the Lookup Item
		/// </summary>
		/// <param name="p_itemID"></param>
		/// <param name="p_itemText"></param>
		public GenericLookupItem(int p_itemID, string p_itemText) : this()
		{
			this.m_itemID = p_itemID;
			this.m_itemText = p_itemText;
		}
        /// <summary>
		/// Constructor for the Lookup Item
		/// </summary>
		/// <param name="p_itemKey"></param>
		/// <param name="p_itemText"></param>
		public GenericLookupItem(string p_itemKey, string p_itemText)
		{
			// This overload and the (text, value) one below differ only in the second parameter's
			// type. A call with two strings binds here and sets the key, so pass the value typed
			// as object to reach the other one. Note the order is (key, text) here but (text,
			// value) below.
			this.m_itemText = p_itemText;
			this.m_itemKey = p_itemKey;
		}
		/// <summary>
		/// Constructor for the Lookup Item
		/// </summary>
		/// <param name="p_itemText"></param>
		/// <param name="p_itemValue"></param>
		public GenericLookupItem(string p_itemText, object p_itemValue)
		{
			this.m_itemText = p_itemText;
			this.m_itemValue = p_itemValue;
		}

        #endregion

        #region Required Overrides
        /// <summary>
        /// This method returns a deep copy of this object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            GenericLookupItem wItem = new GenericLookupItem();
            wItem.Assign(this);
            return wItem;
        }
        /// <summary>
        /// This method checks to see if this item is new or not.
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            // ItemID 0 means new, so items built with the key or value constructors stay new until
            // an ID is given.
            if (this.ItemID == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// This method checks this object to ensure that it is valid.
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            return true;
        }
        #endregion

    }
}
