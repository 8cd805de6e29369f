using System;

namespace Weldetra.Framework.BaseObjects
{
	#region License Object
	/// <summary>
	/// Licence check of the framework, called by its collections, results and formatters.
	/// </summary>
	[CLSCompliant(true)]
	public static class License
	{
		/// <summary>
		/// Checks the framework licence.
		/// </summary>
		/// <remarks>
		/// The rule of this licence check is not in the source tree: no file names a key, file,
		/// setting, server or date for it.  Every call is kept; this body checks nothing and
		/// never throws.
		/// </remarks>
		public static void CheckLicense()
		{
		}
	}
	#endregion
}
