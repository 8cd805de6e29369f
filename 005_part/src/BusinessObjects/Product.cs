using System;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Updater.BusinessObjects
{
	/// <summary>
	/// An application that the update server holds versions of.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class Product : BaseClass
	{
		#region Member Variables
		private int m_productID = 0;
		private string m_appName = "";
		#endregion

		#region Public Properties
		[DataMember]
		public int ProductID
		{
			get { return m_productID; }
			set
			{
				m_productID = value;
				Modified = true;
				NotifyPropertyChanged("ProductID");
			}
		}

		/// <summary>
		/// Application name, as the client passes it when checking for a new version
		/// </summary>
		[DataMember]
		public string AppName
		{
			get { return m_appName; }
			set
			{
				m_appName = value;
				Modified = true;
				NotifyPropertyChanged("AppName");
			}
		}
		#endregion

		#region Public Methods
		public override void Clear()
		{
			base.Clear();
			m_productID = 0;
			m_appName = "";
			this.Modified = false;
		}

		/// <summary>
		/// Assigns the values from one instance of Product to this instance of Product
		/// </summary>
		/// <param name="p_item"></param>
		public override void Assign(BaseClass p_item)
		{
			base.Assign(p_item);

			if (!(p_item is Product))
				throw new BaseException("Invalid type of object passed to the assign method.");
			m_productID = ((Product)p_item).ProductID;
			m_appName = ((Product)p_item).AppName;

			Modified = p_item.Modified;
		}

		public override bool IsNew()
		{
			return m_productID == 0;
		}

		public override bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Method for making a deep copy of current object instance
		/// </summary>
		public override object Clone()
		{
			Product l_newItem = new Product();
			l_newItem.Assign(this);

			return l_newItem;
		}
		#endregion
	}
}
