/*
 * Keeps one version of a product as a record: its own id, the id of the product it belongs to, the
 * four parts of a version number and the installer bytes. Each property setter marks the record
 * modified and raises a change notice naming the property. Clear restores the defaults and unmarks
 * the record. Assign copies all seven fields from another ProductUpdate and carries over its
 * modified flag, and Clone builds a new record through Assign.
 */
using System;
using System.Runtime.Serialization;
using Weldetra.Framework.BaseObjects;

namespace Updater.BusinessObjects
{
	/// <summary>
	/// One version of a product that the update server holds: its version number and its installer.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ProductUpdate : BaseClass
	{
		#region Member Variables
		private int m_productUpdateID = 0;
		private int m_productID = 0;
		private int m_major = 0;
		private int m_minor = 0;
		private int m_build = 0;
		private int m_revision = 0;
		/// <summary>
		/// Starts as an empty array rather than null, and Clear resets it the same way, so a fresh
		/// or cleared record has a zero-length installer.
		/// </summary>
		private byte[] m_installer = new byte[0];
		#endregion

		#region Public Properties
		[DataMember]
		public int ProductUpdateID
		{
			get { return m_productUpdateID; }
			set
			{
				m_productUpdateID = value;
				Modified = true;
				NotifyPropertyChanged("ProductUpdateID");
			}
		}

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

		[DataMember]
		public int Major
		{
			get { return m_major; }
			set
			{
				m_major = value;
				Modified = true;
				NotifyPropertyChanged("Major");
			}
		}

		[DataMember]
		public int Minor
		{
			get { return m_minor; }
			set
			{
				m_minor = value;
				Modified = true;
				NotifyPropertyChanged("Minor");
			}
		}

		[DataMember]
		public int Build
		{
			get { return m_build; }
			set
			{
				m_build = value;
				Modified = true;
				NotifyPropertyChanged("Build");
			}
		}

		[DataMember]
		public int Revision
		{
			get { return m_revision; }
			set
			{
				m_revision = value;
				Modified = true;
				NotifyPropertyChanged("Revision");
			}
		}

		/// <summary>
		/// Setup executable of this version
		/// </summary>
		[DataMember]
		public byte[] Installer
		{
			get { return m_installer; }
			set
			{
				m_installer = value;
				Modified = true;
				NotifyPropertyChanged("Installer");
			}
		}
		#endregion

		#region Public Methods
		public override void Clear()
		{
			base.Clear();
			m_productUpdateID = 0;
			m_productID = 0;
			m_major = 0;
			m_minor = 0;
			m_build = 0;
			m_revision = 0;
			m_installer = new byte[0];
			this.Modified = false;
		}

		/// <summary>
		/// Assigns the values from one instance of ProductUpdate to this instance of ProductUpdate
		/// </summary>
		/// <param name="p_item"></param>
		public override void Assign(BaseClass p_item)
		{
			base.Assign(p_item);

			if (!(p_item is ProductUpdate))
				throw new BaseException("Invalid type of object passed to the assign method.");
			ProductUpdate l_item = (ProductUpdate)p_item;
			m_productUpdateID = l_item.ProductUpdateID;
			m_productID = l_item.ProductID;
			m_major = l_item.Major;
			m_minor = l_item.Minor;
			m_build = l_item.Build;
			m_revision = l_item.Revision;
			m_installer = l_item.Installer;

			// Fields are written directly, not through the setters, so no change notices are
			// raised; the modified flag is then taken from the source, so Clone of an unchanged
			// record gives an unchanged copy.
			Modified = p_item.Modified;
		}

		public override bool IsNew()
		{
			// A record whose id is still 0 counts as new, e.g. one just constructed or cleared.
			return m_productUpdateID == 0;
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
			ProductUpdate l_newItem = new ProductUpdate();
			l_newItem.Assign(this);

			return l_newItem;
		}
		#endregion
	}
}
