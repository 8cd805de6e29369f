/*
 * Holds one memory test entry for a game: an inclusive address range with its type, area and
 * description, plus status and results text. Each data property setter skips unchanged values and
 * raises changing and changed events around the write. Every setter that sets Modified goes
 * through an override that ignores writes while the object is locked. Clear, Assign and Clone
 * write the fields directly and raise a single notification. IsValid rebuilds the Errors list on
 * each call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
	/// <summary>
	///     Description of GameMemoryTest.
	/// </summary>
	[Serializable()]
	[DataContract()]
    [CLSCompliant(true)]
	[System.Diagnostics.DebuggerDisplay("GameMemoryTestID = {GameMemoryTestID}, Modified = {Modified}")]
	public class GameMemoryTest : BaseClass, ICloneable
    {
        #region Attributes
        private int _gameMemoryTestID;
        private int _gameID;
		private string _memoryType;
        private string _memoryArea;
        private string _mapType;
        /// <summary>
        /// Start and end are both inclusive bounds, and AddressLength is computed from them rather
        /// than stored.
        /// </summary>
        private long _startAddress;
        private long _endAddress;
        private string _description;
        private string _gameName;
        private string _testStatus;
        private string _memoryLocations;
        private string _testResults;
        #endregion

        #region Properties
        [DataMember()]
        public string MemoryLocations
        {
            get { return _memoryLocations; }
            // Unlike the other data properties, this setter has no equality check and no changing
            // event, and it keeps null as given. It marks the object Modified and raises a changed
            // event on every write, even when the value is the same.
            set
            {
                _memoryLocations = value;
                Modified = true;
                NotifyPropertyChanged("MemoryLocations");
            }
        }

        /// <summary>
        /// This is plain storage: setting it neither marks the object Modified nor raises any
        /// event, although Clear resets it and Assign copies it.
        /// </summary>
        public string TestStatus
        {
            get { return _testStatus; }
            set { _testStatus = value; }
        }

        /// <summary>
        ///     Gets or sets Modified
        /// </summary>
        /// <value>
        ///     The modified.
        /// </value>
        public override bool Modified
        {
            get
            {
                return base.Modified;
            }
            // While ObjectLocked is true, writes are ignored, so a locked object's property
            // setters still change values but leave Modified as it was.
            set
            {
                // Prevent modifications when locked
                if (ObjectLocked == false) base.Modified = value;
            }
        }
        [Display(Name = "Game Memory Map", Description = "The Game Memory Map ID of the Game Memory Map.")]
        [DataMember()]
        public int GameMemoryTestID
        {
            get { return _gameMemoryTestID; }
            set
            {
                // Assigning the current value returns early, so no events fire and Modified stays
                // unchanged.
                if (value == _gameMemoryTestID)
                    return;

                // The changing event fires before the field is written and the changed event after
                // Modified is set, so a handler for the changed event sees the new value and the
                // dirty flag together.
                NotifyPropertyChanging("GameMemoryTestID");
                _gameMemoryTestID = value;
                Modified = true;
                NotifyPropertyChanged("GameMemoryTestID");
            }
        }

        [DataMember()]
		[Required(ErrorMessage = "Game is required.")]
        [Display(Name = "Game", Description = "The Game ID of the Game Memory Map.")]
        public int GameID
        {
            get { return _gameID; }
            set
            {
                if (value == _gameID)
                    return;

                NotifyPropertyChanging("GameID");
                _gameID = value;
                Modified = true;
                NotifyPropertyChanged("GameID");
            }
        }

        [DataMember()]
        [StringLength(50)]
        [Display(Name = "Memory Type", Description = "The Memory Type of the Game Memory Map.")]
        public string MemoryType
        {
            get { return _memoryType; }
            set
            {
                if (value == _memoryType)
                    return;

                NotifyPropertyChanging("MemoryType");
				// Null is stored as an empty string, so IsValid can read Length safely. Because
				// null is not equal to "", setting null over an empty value still raises both
				// events and marks the object Modified.
				if (value == null)
				    _memoryType = String.Empty;
				else
					_memoryType = value;
				Modified = true;
                NotifyPropertyChanged("MemoryType");
            }
        }

        [DataMember()]
        [StringLength(255)]
        [Display(Name = "Memory Area", Description = "The Memory Area of the Game Memory Maps.")]
        public string MemoryArea
        {
            get { return _memoryArea; }
            set
            {
                if (value == _memoryArea)
                    return;

                NotifyPropertyChanging("MemoryArea");
				if (value == null)
				    _memoryArea = String.Empty;
				else
					_memoryArea = value;
				Modified = true;
                NotifyPropertyChanged("MemoryArea");
            }
        }

        [DataMember()]
        [StringLength(128)]
        [Display(Name = "Map Type", Description = "The Map Type of the Game Memory Maps.")]
        public string MapType
        {
            get { return _mapType; }
            set
            {
                if (value == _mapType)
                    return;

                NotifyPropertyChanging("MapType");
				if (value == null)
				    _mapType = String.Empty;
				else
					_mapType = value;
				Modified = true;
                NotifyPropertyChanged("MapType");
            }
        }

        [DataMember()]
        [Display(Name = "Start Address", Description = "The Start Address of the Game Memory Map.")]
        public long StartAddress
        {
            get { return _startAddress; }
            set
            {
                if (value == _startAddress)
                    return;

                NotifyPropertyChanging("StartAddress");
                _startAddress = value;
                Modified = true;
                NotifyPropertyChanged("StartAddress");
            }
        }

        [DataMember()]
        [Display(Name = "End Address", Description = "The End Address of the Game Memory Map.")]
        public long EndAddress
        {
            get { return _endAddress; }
            set
            {
                if (value == _endAddress)
                    return;

                NotifyPropertyChanging("EndAddress");
                _endAddress = value;
                Modified = true;
                NotifyPropertyChanged("EndAddress");
            }
        }

        [DataMember()]
        [Display(Name = "Address Length", Description = "The Address Length of the Game Memory Map.")]
        public long AddressLength
        {
			// The length counts both ends: a start of 0x8000 and an end of 0x8FFF give 0x1000,
			// equal addresses give 1, and an end below the start gives zero or a negative number.
			get { return ((_endAddress - _startAddress) + 1); }
			// Any assigned value is discarded, so the length always follows StartAddress and
			// EndAddress.
			set { return; }
        }

        [DataMember()]
        [StringLength(4096)]
        [Display(Name = "Description", Description = "The Description of the Game Memory Map.")]
        public string Description
        {
            get { return _description; }
            set
            {
                if (value == _description)
                    return;

                NotifyPropertyChanging("Description");
				if (value == null)
				    _description = String.Empty;
				else
					_description = value;
				Modified = true;
                NotifyPropertyChanged("Description");
            }
        }

        [DataMember()]
        [StringLength(128)]
        [Display(Name = "Game Name", Description = "The Game Name of the Games.")]
        public string GameName
        {
            get { return _gameName; }
            set
            {
                if (value == _gameName)
                    return;

                NotifyPropertyChanging("GameName");
				if (value == null)
				    _gameName = String.Empty;
				else
					_gameName = value;
				Modified = true;
                NotifyPropertyChanged("GameName");
            }
        }
        #endregion

		#region TestResults

		public string TestResults
		{
			get { return _testResults; }
			set { _testResults = value; }
		}

		#endregion

        #region Constructor
        /// <summary>
        /// String fields start empty rather than null so that IsValid's length checks work on a
        /// fresh instance.
        /// </summary>
        public GameMemoryTest()
        {
             _memoryType = string.Empty;
             _memoryArea = string.Empty;
             _mapType = string.Empty;
             _description = string.Empty;
             _gameName = string.Empty;
             _testStatus = string.Empty;
             _memoryLocations = string.Empty;
        }
        #endregion

        #region OnDeserialized
        /// <summary>
        ///     Called when [deserializing].
        /// </summary>
        /// <param name="p_streamingContext">The p_streaming context.</param>
        [OnDeserialized()]
        private void OnDeserializedEx(StreamingContext p_streamingContext)
        {

        }
        #endregion

        #region Clear
        /// <summary>
        /// Clears this instance of all values.
        /// </summary>
        public override void Clear()
        {
            // The base state is reset first, and then the fields are written directly, bypassing
            // the setters, so listeners get one "AllProperties" notification instead of one per
            // property.
            base.Clear();

            _gameMemoryTestID  = 0;
			_gameID  = 0;
            _memoryType = string.Empty;
            _memoryArea = string.Empty;
            _mapType = string.Empty;
            _startAddress  = 0;
            _endAddress  = 0;
            _description = string.Empty;
            _gameName = string.Empty;
            _testStatus = string.Empty;
            _memoryLocations = string.Empty;
			_testResults = string.Empty;

			NotifyPropertyChanged("AllProperties");
            // This comes last so the reset object is not left dirty, but the Modified override
            // ignores it while the object is locked.
            Modified = false;
        }
        #endregion
		
        #region Assign
        /// <summary>
        ///      Adds an item from this collection 
        /// </summary>
        /// <param name="p_item"></param>
        public override void Assign(BaseClass p_item)
        {
            // Assign all the values over
            base.Assign(p_item);

            // The base assignment has already run when a non-GameMemoryTest argument is rejected
            // here.
            if (!(p_item is GameMemoryTest))
                throw new BaseException("Error in Assign: wrong class type.");

            GameMemoryTest lItem = (GameMemoryTest)(p_item);

            // Fields are copied directly without the null-to-empty conversion or the per-property
            // events, and all listeners are notified once at the end.
            _gameMemoryTestID = lItem.GameMemoryTestID; 
            _gameID = lItem.GameID; 
            _memoryType = lItem.MemoryType; 
            _memoryArea = lItem.MemoryArea; 
            _mapType = lItem.MapType; 
            _startAddress = lItem.StartAddress; 
            _endAddress = lItem.EndAddress; 
            _description = lItem.Description; 
            _gameName = lItem.GameName; 
            _testStatus = lItem.TestStatus; 
            _memoryLocations = lItem.MemoryLocations;
			_testResults = lItem.TestResults;
			// The source's dirty flag is copied, so a clone of an unmodified item is also
			// unmodified; if this instance is locked, the copy of the flag is ignored.
			Modified = lItem.Modified; 
			NotifyAllPropertiesChanged();
        }

        #endregion

        #region MakeNew
        /// <summary>
        /// Marks this instance as new so it can be inserted again.
        /// </summary>
        public override void MakeNew()
        {
            // Resetting the ID to zero is what makes IsNew return true, and Modified marks the
            // item for saving, unless it is locked.
            base.MakeNew();

            _gameMemoryTestID = 0;
            Modified = true;
            NotifyPropertyChanged("GameMemoryTestID");
        }
        #endregion

        #region Clone
        /// <summary>
        /// clones this instance.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The clone keeps the same GameMemoryTestID and Modified state because Assign copies
            // both; call MakeNew on it to get an unsaved copy.
            GameMemoryTest lItem = new GameMemoryTest();
            lItem.Assign(this);

            return lItem;
        }
        #endregion

        #region IsNew
        public override bool IsNew()
        {
            // An ID of zero, as set by the constructor, Clear or MakeNew, marks the item as new.
            if (GameMemoryTestID == 0)
                return true;
                
			return false;
        }
        #endregion IsNew

        #region IsValid
        public override bool IsValid()
        {
            bool lIsValid = true;
 
            // Errors is cleared first so messages from an earlier call don't pile up, and every
            // rule is checked instead of stopping at the first failure. For example, GameID 0
            // together with a 60-character MemoryType gives two errors, codes -3 and -7, and
            // returns false.
            Errors.Clear();

            if (GameID == 0)
            {
                Errors.Add(new BaseErrorMessage("GameID is a required field.", -3));
                lIsValid = false;
            }

            // These limits match the StringLength attributes on the properties, and the checks
            // rely on the setters and Clear never storing null.
            if (MemoryType.Length > 50)
            {
                Errors.Add(new BaseErrorMessage("MemoryType is greater than the maximum length of 50", -7));
                lIsValid = false;
            }
            if (MemoryArea.Length > 255)
            {
                Errors.Add(new BaseErrorMessage("MemoryArea is greater than the maximum length of 255", -10));
                lIsValid = false;
            }
            if (MapType.Length > 128)
            {
                Errors.Add(new BaseErrorMessage("MapType is greater than the maximum length of 128", -9));
                lIsValid = false;
            }
            if (Description.Length > 4096)
            {
                Errors.Add(new BaseErrorMessage("Description is greater than the maximum length of 4096", -8));
                lIsValid = false;
            }

            return lIsValid;
        }
        #endregion IsValid

        #region AllChildrenLoaded
        /// <summary>
        ///     Alls the children loaded.
        /// </summary>
        /// <returns></returns>
        public override bool AllChildrenLoaded()
        {
			return true;
        }
        #endregion AllChildrenLoaded

		#region LockObject
		/// <summary>
		/// Sets this instance of the object as read only
		/// </summary>
		public override void LockObject()
		{
		    // Once this is set, the Modified override ignores all writes until UnlockObject clears
		    // it.
		    ObjectLocked = true;
		}
		#endregion

		#region UnlockObject
		/// <summary>
		/// Sets this instance of the object as editable
		/// </summary>
		public override void UnlockObject()
		{
		    ObjectLocked = false;
        }
		#endregion

		#region IsDuplicate
		public bool IsDuplicate(GameMemoryTest p_item)
		{
			return false;
		}
		#endregion IsDuplicate
    }
}
