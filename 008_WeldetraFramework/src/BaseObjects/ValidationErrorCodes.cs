/*
 * Lists validation failures as distinct negative codes from -1 to -21. Each code names either a
 * required field or a maximum text length for one field.
 */
using System;

namespace Weldetra.Framework.BaseObjects
{
	#region ValidationErrorCodes Enum
	/// <summary>
	/// Error codes given to BaseErrorMessage by the IsValid checks of the business objects.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public enum ValidationErrorCodes
	{
		/// <summary>
		/// Every value is set explicitly, so reordering the members leaves each code unchanged.
		/// </summary>
		DateAddedIsRequired = -1,
		GameNameIsRequired = -2,
		ManufacturerIsRequired = -3,
		AddedByIDIsRequired = -4,
		/// <summary>
		/// The length in a name, such as 25 here, is only part of the name. The enum holds no limit
		/// that a check could read.
		/// </summary>
		CPUTypeMustBeNoLongerThan25Characters = -5,
		DisplayTypeMustBeNoLongerThan25Characters = -6,
		ResolutionMustBeNoLongerThan25Characters = -7,
		OrientationMustBeNoLongerThan1Characters = -8,
		ControlsMustBeNoLongerThan512Characters = -9,
		NumberOfSimultaneousPlayersMustBeNoLongerThan25Characters = -10,
		MameDriverStatusMustBeNoLongerThan50Characters = -11,
		EmulationMustBeNoLongerThan50Characters = -12,
		ColorMustBeNoLongerThan50Characters = -13,
		SoundMustBeNoLongerThan50Characters = -14,
		SaveStateMustBeNoLongerThan50Characters = -15,
		PaletteSizeMustBeNoLongerThan50Characters = -16,
		SourceFileMustBeNoLongerThan128Characters = -17,
		CocktailMustBeNoLongerThan50Characters = -18,
		ProtectionMustBeNoLongerThan50Characters = -19,
		GraphicsMustBeNoLongerThan50Characters = -20,
		PlatformMustBeNoLongerThan50Characters = -21
	}
	#endregion
}
