using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	/// <summary>
	/// Business Object class for Game Memory Port records.
	/// </summary>
	[Serializable()]
	[DataContract()]
	[CLSCompliant(true)]
	[DebuggerDisplay("GameMemoryPortID = {GameMemoryPortID}, Modified = {Modified}")]
	public class GameMemoryPort : BaseClass, ICloneable
	{

		/// <summary>
		/// Each field below maps to a [DataMember] property, and IsValid checks the string lengths
		/// against the StringLength attributes.
		/// </summary>
		private int GameMemoryPortID_field;
		
		private int GameMemoryMapID_field;
		
		private System.Int64 PortValue_field;
		
		private string PortName_field;
		
		private string PortDescription_field;

        private bool IsActiveLow_field;
        
		private string ReadWrite_field;


				
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public GameMemoryPort() : base()
		{
			
			// Strings start empty rather than null, so the Length checks in IsValid never meet
			// null.
			GameMemoryPortID_field = 0;
			
			GameMemoryMapID_field = 0;
			
			PortValue_field = 0;
			
			PortName_field = "";
			
			PortDescription_field = "";
			
			IsActiveLow_field = false;
			
			ReadWrite_field = "";
			
		}

		#endregion ' Constructor

		[System.Runtime.Serialization.OnDeserializedAttribute()]
		private void FixupHydratedValues(StreamingContext p_context)
		{
		}

		/// <summary>
		/// Resets the state of the business object
		/// </summary>
		public override void Clear()
		{
			// The fields are written directly, so no per-property events fire. A single "Clear"
			// notification follows, and Modified is reset last so the object ends unmodified. A
			// locked object keeps its flag.
			base.Clear();
			
			GameMemoryPortID_field = 0;
			
			GameMemoryMapID_field = 0;
			
			PortValue_field = 0;
			
			PortName_field = "";
			
			PortDescription_field = "";
			
			IsActiveLow_field = false;
			
			ReadWrite_field = "";
			
			NotifyPropertyChanged("Clear");
			Modified = false;

		}

		#region Assign

		/// <summary>
		/// Assigns the values from the supplied object to this object
		/// </summary>
		/// <param name="p_item"></param>
		public override void Assign(BaseClass p_item)
		{
			// Base values are copied before the type check. An argument of any other type throws
			// BaseException.
			base.Assign(p_item);

			if (!(p_item is GameMemoryPort))
			{
				throw new BaseException("Item is not of type GameMemoryPort.");
			}

			GameMemoryPort source = ((GameMemoryPort) (p_item));
			
			// Primary key(s)
			this.GameMemoryPortID_field = source.GameMemoryPortID;
			
			// Properties
			this.GameMemoryMapID_field = source.GameMemoryMapID;

			this.PortValue_field = source.PortValue;

		    // Fields are written directly, bypassing the setters. So there are no per-property
		    // events, no null-to-empty conversion, and Modified is not raised along the way.
		    this.PortName_field = source.PortName;

		    this.PortDescription_field = source.PortDescription;

		    this.IsActiveLow_field = source.IsActiveLow;
			
			this.ReadWrite_field = source.ReadWrite;
			
			// The source's Modified flag is carried over unless this object is locked.
			// NotifyAllPropertiesChanged then reports every property in one go.
			this.Modified = source.Modified;
			
			NotifyAllPropertiesChanged();

		}

		#endregion Assign

		#region Public Properties

		/// <summary>
		/// Gets/sets the Modified property
		/// </summary>
		[DataMember()]
		public override bool Modified
		{
			get
			{
				return base.Modified;
			}
			// While ObjectLocked is set, writes are dropped silently. The flag therefore stays put
			// even when property setters change values on a locked object.
			set
			{
				// do not allow changes when object is locked
				if (!ObjectLocked)
				{
					base.Modified = value;
				}
			}
		}

		/// <summary>
		/// Gets/sets the GameMemoryPortID field.
		/// </summary>
		[Display(Name = "Game Memory Port", Description = "The Game Memory Port ID of the Game Memory Port.")]
		[DataMember()]
		public int GameMemoryPortID
		{
			get
			{
				return GameMemoryPortID_field;
			}
			set 
			{ 
				// An equal value returns early: no events fire and Modified is untouched. Every
				// setter below follows the same pattern.
				if (value == GameMemoryPortID_field)
				{
					return;
				}
				
				NotifyPropertyChanging("GameMemoryPortID");
				GameMemoryPortID_field = value;
				Modified = true;
				NotifyPropertyChanged("GameMemoryPortID");
			}
		}

		/// <summary>
		/// Gets/sets the GameMemoryMapID field.
		/// </summary>
		[Required(ErrorMessage = "Game Memory Map is required.")]
		[Display(Name = "Game Memory Map", Description = "The Game Memory Map ID of the Game Memory Port.")]
		[DataMember()]
		public int GameMemoryMapID
		{
			get
			{
				return GameMemoryMapID_field;
			}
			set 
			{ 
				if (value == GameMemoryMapID_field)
				{
					return;
				}
				
				NotifyPropertyChanging("GameMemoryMapID");
				GameMemoryMapID_field = value;
				Modified = true;
				NotifyPropertyChanged("GameMemoryMapID");
			}
		}

		/// <summary>
		/// Gets/sets the PortValue field.
		/// </summary>
		[Display(Name = "Port Value", Description = "The Port Value of the Game Memory Port.")]
		[DataMember()]
		public System.Int64 PortValue
		{
			get
			{
				return PortValue_field;
			}
			set 
			{ 
				if (value == PortValue_field)
				{
					return;
				}
				
				NotifyPropertyChanging("PortValue");
				PortValue_field = value;
				Modified = true;
				NotifyPropertyChanged("PortValue");
			}
		}

		/// <summary>
		/// Gets/sets the PortName field.
		/// </summary>
		[DataMember()]
		[Display(Name = "Port Name", Description = "The Port Name of the Game Memory Port.")]
		[StringLength(128)]
		public string PortName
		{
			get
			{
				return PortName_field;
			}
			set 
			{ 
				// The comparison runs before null becomes "". Assigning null while the field holds
				// "" still raises events and sets Modified, though the stored value stays "".
				if (value == PortName_field)
				{
					return;
				}
				
				NotifyPropertyChanging("PortName");
				if ((value == null)) {
					this.PortName_field = "";
				} else {
					this.PortName_field = value;
				}
				Modified = true;
				NotifyPropertyChanged("PortName");
			}
		}
		
		/// <summary>
		/// Gets/sets the PortDescription field.
		/// </summary>
		[DataMember()]
		[StringLength(1024)]
		[Display(Name = "Port Description", Description = "The Port Description of the Game Memory Port.")]
		public string PortDescription
		{
			get
			{
				return PortDescription_field;
			}
			set 
			{ 
				if (value == PortDescription_field)
				{
					return;
				}
				
				NotifyPropertyChanging("PortDescription");
				if ((value == null)) {
					this.PortDescription_field = "";
				} else {
					this.PortDescription_field = value;
				}
				Modified = true;
				NotifyPropertyChanged("PortDescription");
			}
		}
		
		/// <summary>
		/// Gets/sets the IsActiveLow field.
		/// </summary>
		[Display(Name = "Is Active Low", Description = "The Is Active Low of the Game Memory Port.")]
		[DataMember()]
		public bool IsActiveLow
		{
			get
			{
				return IsActiveLow_field;
			}
			set 
			{ 
				if (value == IsActiveLow_field)
				{
					return;
				}
				
				NotifyPropertyChanging("IsActiveLow");
				IsActiveLow_field = value;
				Modified = true;
				NotifyPropertyChanged("IsActiveLow");
			}
		}
		
		/// <summary>
		/// Gets/sets the ReadWrite field.
		/// </summary>
		[Display(Name = "Read Write", Description = "The Read Write of the Game Memory Port.")]
		[StringLength(5)]
		[DataMember()]
		public string ReadWrite
		{
			get
			{
				return ReadWrite_field;
			}
			set 
			{ 
				if (value == ReadWrite_field)
				{
					return;
				}
				
				NotifyPropertyChanging("ReadWrite");
				if ((value == null)) {
					this.ReadWrite_field = "";
				} else {
					this.ReadWrite_field = value;
				}
				Modified = true;
				NotifyPropertyChanged("ReadWrite");
			}
		}

		/// <summary>
		/// Called when a new business object is made
		/// </summary>
		public override void MakeNew()
		{
			base.MakeNew();
			
			
			// Only the ID is reset. The other values stay, so saving inserts a new record carrying
			// the same data.
			GameMemoryPortID_field = 0;
			Modified = true;
			NotifyPropertyChanged("GameMemoryPortID");
		}
		#endregion Public Properties
		
		#region Public Methods
		#region Clone

		/// <summary>
		/// Returns a new object with the same property values
		/// </summary>
		public override object Clone()
		{

			GameMemoryPort ret = new GameMemoryPort();
			ret.Assign(this);
			return ret;

		}

		#endregion Clone

		/// <summary>
		/// Whether this item is new or not.
		/// </summary>
		/// <returns></returns>
		public override bool IsNew()
		{

			// An ID of 0 means the record has no stored key yet.
			if (this.GameMemoryPortID == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}

		#region IsValid

		/// <summary>
		/// Returns true if all items are valid, false if otherwise.
		/// </summary>
		/// <remarks></remarks>
		public override bool IsValid()
		{
			// Errors is cleared on each call, so it holds only the latest validation. The limits
			// below mirror the StringLength attributes and must change together.
			bool ret = true;

			// clear out error message
			this.Errors.Clear();
			
			// Check if not nullable
			if (this.GameMemoryMapID == 0)
			{
				// An int is never null, so [Required] cannot detect a missing GameMemoryMapID. 0
				// stands for "not set".
				Errors.Add(new global::Weldetra.Framework.BaseObjects.BaseErrorMessage("Game Memory Map is required.", -2));
				ret = false;
			}
			
			// Check max length
			if (this.PortName.Length > 128)
			{
				Errors.Add(new global::Weldetra.Framework.BaseObjects.BaseErrorMessage("The maximum length of the PortName field is 128.", -4));
				ret = false;
			}
			
			// Check max length
			if (this.PortDescription.Length > 1024)
			{
				Errors.Add(new global::Weldetra.Framework.BaseObjects.BaseErrorMessage("The maximum length of the PortDescription field is 1024.", -5));
				ret = false;
			}
			
			// Check max length
			if (this.ReadWrite.Length > 5)
			{
				Errors.Add(new global::Weldetra.Framework.BaseObjects.BaseErrorMessage("The maximum length of the ReadWrite field is 5.", -7));
				ret = false;
			}

			return ret;

		}

		#endregion IsValid

		#region AllChildrenLoaded

		/// <summary>
		/// Checks if all the main object's child data have been loaded from the database.
		/// </summary>
		/// <returns>Boolean</returns>
		/// <remarks></remarks>
		public override bool AllChildrenLoaded()
		{
			// There are no child collections to load, so this is always true.
			bool ret = true;
			return ret;
		}
		#endregion AllChildrenLoaded

		#region Locks/Unlocks Object

		/// <summary>
		/// Used to lock this object
		/// </summary>

		public override void LockObject()
		{
			// Only the flag is set. Property setters do not check it; only the Modified setter
			// does.
			ObjectLocked = true;
		}

		/// <summary>
		/// Used to unlock this object
		/// </summary>

		public override void UnlockObject()
		{
			ObjectLocked = false;
		}
		#endregion
				
		/// <summary>
		/// Check if current object item exists in the collection of items
		/// </summary>
		/// <param name="p_item"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		public bool IsDuplicate(GameMemoryPort p_item)
		{
			return false;
		}
		
		#endregion Public Methods
	} // End of class
} // End of namespace
