using System;

namespace Weldetra.Framework.BaseObjects
{
	#region ILockable Interface
	/// <summary>
	/// An object that can be locked so that loading or serializing it does not mark it as modified.
	/// </summary>
	[CLSCompliant(true)]
	public interface ILockable
	{
		/// <summary>
		/// Indicates whether the object is locked
		/// </summary>
		bool IsObjectLocked();

		/// <summary>
		/// Locks the object
		/// </summary>
		void LockObject();

		/// <summary>
		/// Unlocks the object
		/// </summary>
		void UnlockObject();
	}
	#endregion
}
