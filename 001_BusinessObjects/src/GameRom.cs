using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	/// <summary>
	/// Represents a record from the GameRoms table in the ArcadePcbDebugger database
	/// </summary>
	[DataContract, CLSCompliant(true), Serializable()]
	[System.Diagnostics.DebuggerDisplay("GameRomID = {GameRomID}, Modified = {Modified}")]
	public class GameRom : BaseClass, ICloneable
	{
		#region class local variables
		/// <summary>
		/// Not a DataMember and never raises change events or sets Modified, so it is not
		/// serialized and changing it never makes the record dirty.
		/// </summary>
		private string m_TestResults; //Used for test purposes only.
		private int m_GameRomID;
		private int m_GameID;
		private int m_StartAddress;
		private int m_EndAddress;
		private string m_RomName;
		private int m_RomSize;
		private string m_RomSha1;
		private string m_RomRegion;
		private string m_RomStatus;
		private string m_RomOffset;
		private string m_MameRomSetName;
		private string m_GameVersion;
		private string m_Crc32;
		private string m_Notes;
		private DateTime m_DateAdded;
		private int m_AddedByID;
		private DateTime m_DateUpdated;
		private int m_UpdatedByID;
		private DateTime m_UtcDateTime;
		private string m_GameName;
		private int m_YearReleased;
		private string m_ManufacturerName;
		private string m_AddedByUserName;
		private string m_UpdatedByUserName;
		#endregion class local variables

		#region constructors/destructors
		/// <summary>
		/// Constructor for the class
		/// </summary>
		public GameRom()
		{
			// Every string field starts as "" rather than null. The Length checks in IsValid rely
			// on that.
			InitializeMembers();
		}

		/// <summary>
		/// OnDeserialized function.  Used for backwards compatibility for old saved objects that didn't have all the same data members as latest version.
		/// </summary>
		[OnDeserialized()]
		private void BackwardsCompatibility(StreamingContext o)
		{
		}
		#endregion constructors/destructors

		#region constructor/destructor support functions
		/// <summary>
		/// Sets all member variables to their default values
		/// </summary>
		private void InitializeMembers()
		{
			m_TestResults = "";
			m_GameRomID = 0;
			m_GameID = 0;
			m_StartAddress = 0;
			m_EndAddress = 0;
			m_RomName = "";
			m_RomSize = 0;
			m_RomSha1 = "";
			m_RomRegion = "";
			m_RomStatus = "";
			m_RomOffset = "";
			m_MameRomSetName = "";
			m_GameVersion = "";
			m_Crc32 = "";
			m_Notes = "";
			// DateAdded starts at the current local time, so a new object and a cleared one are
			// both stamped with "now".
			m_DateAdded = DateTime.Now;
			m_AddedByID = 0;
			// MinValue marks "not set" for DateUpdated and UtcDateTime, and IsValid lets it
			// through.
			m_DateUpdated = DateTime.MinValue;
			m_UpdatedByID = 0;
			m_UtcDateTime = DateTime.MinValue;
			m_GameName = "";
			m_YearReleased = 0;
			m_ManufacturerName = "";
			m_AddedByUserName = "";
			m_UpdatedByUserName = "";
		}
		#endregion constructor/destructor support functions

		#region BaseClass overrides
		/// <summary>
		/// Clears all local data for the object.  Optionally clears primary key for the object as well.
		/// </summary>
		public override void Clear()
		{
			// This calls the base classes' clear function just in case anything was
			// done in that function that needs to be done in this one as well.
			base.Clear();

			// Initialize all member variables
			InitializeMembers();

			// Notify of the changes
			NotifyPropertyChanged("TestResults");

			// Set flags
			Modified = false;
		}
		
		/// <summary>
		/// Assigns values of a published GameRom object to this instance
		/// </summary>
		public override void Assign(BaseClass p_item)
		{
			// Verify the parameter is valid before beginning
			base.Assign(p_item);
			// A null p_item also fails this test and throws here, unless base.Assign has already
			// thrown on it.
			if (p_item is GameRom == false)
			{
				throw new BaseException("Parameter is not a valid GameRom object");
			}

			// Copy the local values
			GameRom item = (GameRom)p_item;
			// Fields are written directly rather than through the setters. No per-property
			// Changing or Changed events fire and Modified is not forced to true; the single
			// NotifyAllPropertiesChanged at the end covers every property.
			this.m_GameRomID = item.GameRomID;
			this.m_GameID = item.GameID;
			this.m_StartAddress = item.StartAddress;
			this.m_EndAddress = item.EndAddress;
			this.m_RomName = item.RomName;
			this.m_RomSize = item.RomSize;
			this.m_RomSha1 = item.RomSha1;
			this.m_RomRegion = item.RomRegion;
			this.m_RomStatus = item.RomStatus;
			this.m_RomOffset = item.RomOffset;
			this.m_MameRomSetName = item.MameRomSetName;
			this.m_GameVersion = item.GameVersion;
			this.m_Crc32 = item.Crc32;
			this.m_Notes = item.Notes;
			this.m_DateAdded = item.DateAdded;
			this.m_AddedByID = item.AddedByID;
			this.m_DateUpdated = item.DateUpdated;
			this.m_UpdatedByID = item.UpdatedByID;
			// Copying the field skips the lock rule in the UtcDateTime setter, so the value is
			// taken even when this object is unlocked.
			this.m_UtcDateTime = item.UtcDateTime;
			this.m_GameName = item.GameName;
			this.m_YearReleased = item.YearReleased;
			this.m_ManufacturerName = item.ManufacturerName;
			this.m_AddedByUserName = item.AddedByUserName;
			this.m_UpdatedByUserName = item.UpdatedByUserName;
			// TestResults is carried over as well, although it is not a DataMember.
			this.m_TestResults = item.TestResults;
			// This goes through the Modified override, so on a locked object the current flag is
			// kept instead of the source's.
			this.Modified = item.Modified;
			base.NotifyAllPropertiesChanged();
		}
		
		/// <summary>
		/// Checks to see if the class has been modified either on this object or one of it's children
		/// </summary>
		public override bool Modified
		{
			// While locked, setters still store their values but cannot change the dirty flag.
			// Data loaded into a locked object therefore leaves Modified as it was.
			get {return base.Modified;}
			set
			{
				// When the object is locked we can't change the value
				if (base.ObjectLocked == true)
				{
					return;
				}

				// Base class does quite a bit with publishing and recording as well
				// so go ahead and pass it to it even if nothing is being done
				// extra here.
				base.Modified = value;
			}
		}
		#endregion BaseClass overrides

		#region public properties
		/// <summary>
		/// Property for GameRomID
		/// </summary>
		[Display(Name = "Game Rom", 
			 Description = "The Game Rom ID of the Game Roms."), 
		 DataMember()]
		public int GameRomID
		{
			get	{return m_GameRomID;}
			// Assigning the current value does nothing: no events fire and Modified is untouched.
			set
			{
				// Verify the value is truly being changed
				if(value == m_GameRomID){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("GameRomID");

				// Assign the new value
				m_GameRomID = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("GameRomID");
			}
		}
		
		/// <summary>
		/// Property for GameID
		/// </summary>
		[Required(ErrorMessage="Game is required."),
		 Display(Name = "Game", 
			 Description = "The Game ID of the Game Roms."), 
		 DataMember()]
		public int GameID
		{
			get	{return m_GameID;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_GameID){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("GameID");

				// Assign the new value
				m_GameID = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("GameID");
			}
		}
		
		/// <summary>
		/// Property for StartAddress
		/// </summary>
		[Display(Name = "Start Address", 
			 Description = "The Start Address of the Game Roms."), 
		 DataMember()]
		public int StartAddress
		{
			get	{return m_StartAddress;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_StartAddress){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("StartAddress");

				// Assign the new value
				m_StartAddress = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("StartAddress");
			}
		}
		
		/// <summary>
		/// Property for EndAddress
		/// </summary>
		[Display(Name = "End Address", 
			 Description = "The End Address of the Game Roms."), 
		 DataMember()]
		public int EndAddress
		{
			get	{return m_EndAddress;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_EndAddress){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("EndAddress");

				// Assign the new value
				m_EndAddress = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("EndAddress");
			}
		}
		
		/// <summary>
		/// Property for RomName
		/// </summary>
		[Required(ErrorMessage="Rom Name is required."),
		StringLength(255), 
		 Display(Name = "Rom Name", 
			 Description = "The Rom Name of the Game Roms."), 
		 DataMember()]
		public string RomName
		{
			get	{return m_RomName;}
			// A null value is stored as "", so the getter never returns null and IsValid can read
			// Length without a null check.
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomName");

				// Assign the new value
				m_RomName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomName");
			}
		}
		
		/// <summary>
		/// Property for RomSize
		/// </summary>
		[Display(Name = "Rom Size", 
			 Description = "The Rom Size of the Game Roms."), 
		 DataMember()]
		public int RomSize
		{
			get	{return m_RomSize;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomSize){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomSize");

				// Assign the new value
				m_RomSize = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomSize");
			}
		}
		
		/// <summary>
		/// Property for RomSha1
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Rom Sha 1", 
			 Description = "The Rom Sha 1 of the Game Roms."), 
		 DataMember()]
		public string RomSha1
		{
			get	{return m_RomSha1;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomSha1){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomSha1");

				// Assign the new value
				m_RomSha1 = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomSha1");
			}
		}
		
		/// <summary>
		/// Property for RomRegion
		/// </summary>
		[StringLength(50), 
		 Display(Name = "Rom Region", 
			 Description = "The Rom Region of the Game Roms."), 
		 DataMember()]
		public string RomRegion
		{
			get	{return m_RomRegion;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomRegion){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomRegion");

				// Assign the new value
				m_RomRegion = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomRegion");
			}
		}
		
		/// <summary>
		/// Property for RomStatus
		/// </summary>
		[StringLength(50), 
		 Display(Name = "Rom Status", 
			 Description = "The Rom Status of the Game Roms."), 
		 DataMember()]
		public string RomStatus
		{
			get	{return m_RomStatus;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomStatus){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomStatus");

				// Assign the new value
				m_RomStatus = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomStatus");
			}
		}
		
		/// <summary>
		/// Property for RomOffset
		/// </summary>
		[StringLength(10), 
		 Display(Name = "Rom Offset", 
			 Description = "The Rom Offset of the Game Roms."), 
		 DataMember()]
		public string RomOffset
		{
			get	{return m_RomOffset;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_RomOffset){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("RomOffset");

				// Assign the new value
				m_RomOffset = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("RomOffset");
			}
		}
		
		/// <summary>
		/// Property for MameRomSetName
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Mame Rom Set Name", 
			 Description = "The Mame Rom Set Name of the Game Roms."), 
		 DataMember()]
		public string MameRomSetName
		{
			get	{return m_MameRomSetName;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_MameRomSetName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("MameRomSetName");

				// Assign the new value
				m_MameRomSetName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("MameRomSetName");
			}
		}
		
		/// <summary>
		/// Property for GameVersion
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Game Version", 
			 Description = "The Game Version of the Game Roms."), 
		 DataMember()]
		public string GameVersion
		{
			get	{return m_GameVersion;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_GameVersion){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("GameVersion");

				// Assign the new value
				m_GameVersion = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("GameVersion");
			}
		}
		
		/// <summary>
		/// Property for Crc32
		/// </summary>
		[StringLength(50), 
		 Display(Name = "Crc 32", 
			 Description = "The CRC32 of the Game Roms."), 
		 DataMember()]
		public string Crc32
		{
			get	{return m_Crc32;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_Crc32){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("Crc32");

				// Assign the new value
				m_Crc32 = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("Crc32");
			}
		}
		
		/// <summary>
		/// Property for Notes
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Notes", 
			 Description = "The Notes of the Game Roms."), 
		 DataMember()]
		public string Notes
		{
			get	{return m_Notes;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_Notes){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("Notes");

				// Assign the new value
				m_Notes = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("Notes");
			}
		}
		
		/// <summary>
		/// Property for DateAdded
		/// </summary>
		[Display(Name = "Date Added", 
			 Description = "The Date Added of the Game Roms."), 
		 DataMember()]
		public DateTime DateAdded
		{
			get	{return m_DateAdded;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_DateAdded){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("DateAdded");

				// Assign the new value
				m_DateAdded = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("DateAdded");
			}
		}
		
		/// <summary>
		/// Property for AddedByID
		/// </summary>
		[Display(Name = "Added By", 
			 Description = "The Added By ID of the Game Roms."), 
		 DataMember()]
		public int AddedByID
		{
			get	{return m_AddedByID;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_AddedByID){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("AddedByID");

				// Assign the new value
				m_AddedByID = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("AddedByID");
			}
		}
		
		/// <summary>
		/// Property for DateUpdated
		/// </summary>
		[Display(Name = "Date Updated", 
			 Description = "The Date Updated of the Game Roms."), 
		 DataMember()]
		public DateTime DateUpdated
		{
			get	{return m_DateUpdated;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_DateUpdated){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("DateUpdated");

				// Assign the new value
				m_DateUpdated = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("DateUpdated");
			}
		}
		
		/// <summary>
		/// Property for UpdatedByID
		/// </summary>
		[Display(Name = "Updated By", 
			 Description = "The Updated By ID of the Game Roms."), 
		 DataMember()]
		public int UpdatedByID
		{
			get	{return m_UpdatedByID;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_UpdatedByID){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("UpdatedByID");

				// Assign the new value
				m_UpdatedByID = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("UpdatedByID");
			}
		}
		
		/// <summary>
		/// Property for GameName
		/// </summary>
		[StringLength(128), 
		 Display(Name = "Game Name", 
			 Description = "The Game Name of the Games."), 
		 DataMember()]
		public string GameName
		{
			get	{return m_GameName;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_GameName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("GameName");

				// Assign the new value
				m_GameName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("GameName");
			}
		}
		
		/// <summary>
		/// Property for YearReleased
		/// </summary>
		[Display(Name = "Year Released", 
			 Description = "The Year Released of the Games."), 
		 DataMember()]
		public int YearReleased
		{
			get	{return m_YearReleased;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_YearReleased){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("YearReleased");

				// Assign the new value
				m_YearReleased = value;

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("YearReleased");
			}
		}
		
		/// <summary>
		/// Property for ManufacturerName
		/// </summary>
		[StringLength(128), 
		 Display(Name = "Manufacturer Name", 
			 Description = "The Manufacturer Name of the Manufacturers."), 
		 DataMember()]
		public string ManufacturerName
		{
			get	{return m_ManufacturerName;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_ManufacturerName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("ManufacturerName");

				// Assign the new value
				m_ManufacturerName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("ManufacturerName");
			}
		}
		
		/// <summary>
		/// Property for AddedByUserName
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Added By User Name", 
			 Description = "The AddedByUserName of the Game."), 
		 DataMember()]
		public string AddedByUserName
		{
			get	{return m_AddedByUserName;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_AddedByUserName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("AddedByUserName");

				// Assign the new value
				m_AddedByUserName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("AddedByUserName");
			}
		}
		
		/// <summary>
		/// Property for UpdatedByUserName
		/// </summary>
		[StringLength(255), 
		 Display(Name = "Updated By User Name", 
			 Description = "The UpdatedByUserName of the Game."), 
		 DataMember()]
		public string UpdatedByUserName
		{
			get	{return m_UpdatedByUserName;}
			set
			{
				// Verify the value is truly being changed
				if(value == m_UpdatedByUserName){return;}

				// Publish a "Changing" event
				NotifyPropertyChanging("UpdatedByUserName");

				// Assign the new value
				m_UpdatedByUserName = (value == null? "": (string)value);

				// Set properties
				Modified = true;

				// Publish a "Changed" event
				NotifyPropertyChanged("UpdatedByUserName");
			}
		}
		
		/// <summary>
		/// Property for UtcDateTime
		/// </summary>
		[Display(Name = "Utc Date Time", 
			 Description = "The Utc Date Time of the Game Roms."), 
		 DataMember()]
		public DateTime UtcDateTime
		{
			get	{return m_UtcDateTime;}
			// Unlike the other setters, this one raises no events and never touches Modified. A
			// locked load can fill it without marking the record dirty.
			set
			{
				// Verify the value is truly being changed
				if(value == m_UtcDateTime){return;}

				// Only when the object is locked can this readonly value be changed
				if(base.ObjectLocked == false)
				{
					// On an unlocked object the assignment is silently dropped and no exception is
					// raised.
					return;
				}

				// Assign the new values
				m_UtcDateTime = value;
			}
		}
		
		/// <summary>
		/// Property for TestResults
		/// </summary>
		public string TestResults
		{
			get	{return m_TestResults;}
			// Null is stored as given here, unlike the other string properties. No events fire and
			// Modified does not change.
			set
			{
				// Verify the value is truly being changed
				if(value == m_TestResults){return;}

				// Assign the new value
				m_TestResults = value;
			}
		}
		#endregion public properties

		#region public functions
		/// <summary>
		/// Prepares the object as an entirely new object
		/// </summary>
		public override void MakeNew()
		{
			// Clear the object for new information first
			base.MakeNew();

			// These fields are reset directly, which bypasses the setters. The single Modified
			// assignment and the three notifications below take their place. Zeroing GameRomID
			// makes IsNew return true. DateAdded, AddedByID and the descriptive fields keep their
			// values.
			m_GameRomID = 0;
			m_DateUpdated = DateTime.MinValue;
			m_UpdatedByID = 0;

			// Assuming regular save procedure, not reload to the database so set modified flags.
			Modified = true;
			// If the object is locked, the Modified assignment above is ignored, but these
			// notifications still fire.
			NotifyPropertyChanged("GameRomID");
			NotifyPropertyChanged("DateUpdated");
			NotifyPropertyChanged("UpdatedByID");
		}
		
		/// <summary>
		/// Performs deep copy of this object to a new object
		/// </summary>
		public override Object Clone()
		{
			// Assign copies Modified, TestResults and UtcDateTime, so the clone matches the
			// source's state as well as its data. String fields end up as shared references, but
			// strings are immutable, so the two objects stay independent.
			GameRom item = new GameRom();
			item.Assign(this);
			return item;
		}
		
		/// <summary>
		/// Checks to see if a record is new or not
		/// </summary>
		public override Boolean IsNew()
		{
			// Zero is the unsaved marker. Any other value, including a negative one, counts as an
			// existing record.
			if (this.GameRomID == 0)
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Validates the data in an object prior to saving
		/// </summary>
		public override Boolean IsValid()
		{
			// Local variables
			Boolean isValid = true;
			
			// Clear any existing errors
			base.Errors.Clear();
			
			// Errors is cleared first, so only this call's messages remain. No check returns
			// early, so every failing rule is reported in one pass. The setter turns null into "",
			// which leaves "" as the only empty state to test for.
			if (this.RomName == "")
			{
				base.Errors.Add(new BaseErrorMessage("Rom Name is required.", -3));
				isValid = false;
			}
			
			// An int is never null, so the Required attribute on GameID does not reject 0. This
			// check does.
			if (this.GameID == 0)
			{
				base.Errors.Add(new BaseErrorMessage("Game is required.", -2));
				isValid = false;
			}
			
			// MinValue is exempt because it means "not set". Any other date before 1900 is
			// rejected: 1899-12-31 fails, while 0001-01-01, which equals MinValue, passes.
			if (this.DateAdded < Convert.ToDateTime("1900-01-01") && this.DateAdded != DateTime.MinValue)
			{
				base.Errors.Add(new BaseErrorMessage("New records require a valid date added value."));
				isValid = false;
			}
			if (this.DateUpdated < Convert.ToDateTime("1900-01-01") && this.DateUpdated != DateTime.MinValue)
			{
				base.Errors.Add(new BaseErrorMessage("New records require a valid date added value."));
				isValid = false;
			}
			if (this.UtcDateTime < Convert.ToDateTime("1900-01-01") && this.UtcDateTime != DateTime.MinValue)
			{
				base.Errors.Add(new BaseErrorMessage("Date Time (UTC) requires a valid date added values."));
				isValid = false;
			}
			// These limits match the StringLength attributes on each property. Change both
			// together, or attribute-based validation and IsValid will disagree.
			if (this.RomName.Length > 255)
			{
				base.Errors.Add(new BaseErrorMessage("Rom Name field cannot be longer than 255 characters", -3));
				isValid = false;
			}
			if (this.RomSha1.Length > 255)
			{
				base.Errors.Add(new BaseErrorMessage("Rom Sha 1 field cannot be longer than 255 characters", -5));
				isValid = false;
			}
			if (this.RomRegion.Length > 50)
			{
				base.Errors.Add(new BaseErrorMessage("Rom Region field cannot be longer than 50 characters", -6));
				isValid = false;
			}
			if (this.RomStatus.Length > 50)
			{
				base.Errors.Add(new BaseErrorMessage("Rom Status field cannot be longer than 50 characters", -16));
				isValid = false;
			}
			if (this.RomOffset.Length > 10)
			{
				base.Errors.Add(new BaseErrorMessage("Rom Offset field cannot be longer than 10 characters", -17));
				isValid = false;
			}
			if (this.MameRomSetName.Length > 255)
			{
				base.Errors.Add(new BaseErrorMessage("Mame Rom Set Name field cannot be longer than 255 characters", -7));
				isValid = false;
			}
			if (this.GameVersion.Length > 255)
			{
				base.Errors.Add(new BaseErrorMessage("Game Version field cannot be longer than 255 characters", -14));
				isValid = false;
			}
			if (this.Crc32.Length > 50)
			{
				base.Errors.Add(new BaseErrorMessage("Crc 32 field cannot be longer than 50 characters", -15));
				isValid = false;
			}
			if (this.Notes.Length > 255)
			{
				base.Errors.Add(new BaseErrorMessage("Notes field cannot be longer than 255 characters", -20));
				isValid = false;
			}
			
			// Return result
			return isValid;
		}
		
		/// <summary>
		/// Loops through all child objects and verifies if they are loaded or not.
		/// </summary>
		public override bool AllChildrenLoaded()
		{
			// There are no child collections to load, so this is always true.
			return true;
		}

		/// <summary>
		/// Locks an object so members that can only be updated by the database cannot be and internal values can be set
		/// </summary>
		public override void LockObject()
		{
			// Lock this object
			base.ObjectLocked = true;
		}

		/// <summary>
		/// Unlocks an object so normal security procedures apply when setting members
		/// </summary>
		public override void UnlockObject()
		{
			// Unlock this object
			base.ObjectLocked = false;
		}
		
		/// <summary>
		/// A function used to determine whether a record is repeated or not
		/// </summary>
		public Boolean IsDuplicate(GameRom p_item)
		{
			return false;
		}
		#endregion public functions
	}
} // end namespace
