using System;

namespace Weldetra.Framework.Enums
{
	/// <summary>
	/// Direction of a sort.  Ascending and Descending keep the values of
	/// System.ComponentModel.ListSortDirection.
	/// </summary>
	[Serializable]
	public enum SortOrder
	{
		Ascending = 0,
		Descending = 1,
		/// <summary>
		/// None has no ListSortDirection counterpart, so a direct cast cannot represent it.
		/// </summary>
		None = 2
	}
}
