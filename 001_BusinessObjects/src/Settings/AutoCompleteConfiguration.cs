using System;
using System.Collections.Generic;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
	/// <summary>
	///		This is the AutoCompleteConfiguration class.
	///		It holds all the information for the AutoCompleteConfiguration business object.
	///		For more details check out the Warp documentation.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class AutoCompleteConfiguration : BaseClass
	{
		#region Properties
		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<String>	KeyWords
		{
			get { return m_keyWords; }
			// Replacing the list neither marks the object modified nor raises a notification, and
			// it may store null.
			set { m_keyWords = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public List<String>	Methods
		{
			get { return m_methods; }
			set { m_methods = value; }
		}


		#endregion Properties




		#region Public Methods
		/// <summary>
		///		Determine if the business object is new.
		///	</summary>
		/// <returns>
		///		[true] if the AutoCompleteConfiguration object is new, [false] if it is not.
		///	</returns>
		public override bool IsNew()
		{
			return true;
		}

		/// <summary>
		///		Determine if the business object state is valid.
		///	</summary>
		/// <returns>
		///		[true] if the AutoCompleteConfiguration object state is valid, [false] if it is not.
		///		A list of <see cref="BaseErrorMessage"/> objects will be available if [false]
		/// </returns>
		public override bool IsValid()
		{
			bool	ok = true;

			return ok;
		}

		/// <summary>
		///		This method returns an exact copy of this object.
		///	</summary>
		/// <returns>
		///		Cloned AutoCompleteConfiguration object.
		///	</returns>
		public override System.Object Clone()
		{
			// This class overrides no Assign, so what the copy gets is whatever the base Assign
			// copies.
			AutoCompleteConfiguration o;


			o = new AutoCompleteConfiguration();
			o.Assign( this );

			return o;
		}
		#endregion Public Methods

		private List<string>	m_keyWords;
		private List<string>	m_methods;





		/// <summary>
		///		Initializes a new instance of the AutoCompleteConfiguration class.
		/// </summary>
		public AutoCompleteConfiguration()
		{
			InitClass();

			// The lists are created after InitClass, so a new instance always starts with two
			// empty, non-null lists.
			m_keyWords = new List<string>();
			m_methods = new List<string>();
		}
	}
}
