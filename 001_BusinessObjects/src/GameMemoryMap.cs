/*
 * Holds one memory region of a game: its address bounds, text fields describing it, and a child
 * collection of ports plus a separately stored expected port count. Most property setters follow
 * one sequence: return early on an unchanged value, raise PropertyChanging, store the value (null
 * strings become ""), set Modified, then raise PropertyChanged. Modified is also reported as true
 * when the port collection reports changes, and writes to it are dropped while the object is
 * locked. Assign, Clear, MakeNew and the lock methods act on the port collection in place.
 * AddressLength and AddressRange derive their results from StartAddress and EndAddress.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Enums;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    /// <summary>
    /// An object that represents a GameMemoryMap.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("GameMemoryMapID = {GameMemoryMapID}, Modified = {Modified}")]
    [CLSCompliant(true)]
    [DataContract]
    public class GameMemoryMap : BaseClass, ICloneable
    {
        #region Private instance members

        /// <summary>
        /// Key of the map; IsNew treats 0 as unsaved, and MakeNew resets it to 0.
        /// </summary>
        private int _gameMemoryMapID;
        /// <summary>
        /// IsValid reports "Game is required." while this is 0.
        /// </summary>
        private int _gameID;
        private string _memoryType;
        private string _memoryArea;
        private string _mapType;
        /// <summary>
        /// StartAddress and EndAddress are both inclusive bounds; AddressLength and AddressRange
        /// read them.
        /// </summary>
        private long _startAddress;
        private long _endAddress;
        private long _addressLength;
        private string _description;
        private string _gameName;

        private GameMemoryPortCollection _gameMemoryPorts;
        /// <summary>
        /// Expected number of ports, which can differ from _gameMemoryPorts.Count;
        /// AllChildrenLoaded returns false whenever the two differ.
        /// </summary>
        private int _gameMemoryPortsCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Instantiate a new object and initialize its members.
        /// </summary>
        public GameMemoryMap() 
            : base()
        {
            // Strings start as "" so IsValid can read their Length without a null check.
            _gameMemoryMapID = 0;
            _gameID = 0;
            _memoryType = "";
            _memoryArea = "";
            _mapType = "";
            _startAddress = 0;
            _endAddress = 0;
            _addressLength = 0;
            _description = "";
            _gameName = "";

            // Created here so the Modified getter, Clear and the lock methods can dereference the
            // collection.
            _gameMemoryPorts = new GameMemoryPortCollection();
            _gameMemoryPortsCount = 0;
        }

        #endregion

        #region Property Changing event handlers

        /// <summary>
        /// Re-create child objects after they've been deserialized.
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Deserializers do not run the constructor, so the field is null if the ports were not
            // in the payload; an empty collection is restored so later calls that dereference it
            // work.
            if (_gameMemoryPorts == null) _gameMemoryPorts = new GameMemoryPortCollection();
        }


        #endregion

        #region Methods

        /// <summary>
        /// Clear the values of the object.
        /// </summary>
        public override void Clear()
        {
            // Clear our properties.
            base.Clear();

            // Fields are reset directly, not through the setters, so no per-property events fire
            // here.
            _gameMemoryMapID = 0;
            _gameID = 0;
            _memoryType = "";
            _memoryArea = "";
            _mapType = "";
            _startAddress = 0;
            _endAddress = 0;
            _addressLength = 0;
            _description = "";
            _gameName = "";

            // The collection is cleared in place, so any caller holding this collection still sees
            // the same instance.
            _gameMemoryPorts.Clear();
            _gameMemoryPortsCount = 0;

            NotifyPropertyChanged("");
            // Set last so it overrides any flag the base reset left; the getter can still return
            // true if the ports report changes, and a locked object ignores this write.
            Modified = false;
        }

        /// <summary>
        /// Set object equal to incoming object.
        /// </summary>
        /// <param name="p_item">Incoming GameMemoryMap object.</param>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            // Any item that is not a GameMemoryMap is rejected with BaseException.
            if (!(p_item is GameMemoryMap)) throw (new BaseException("Cannot assign an item of the wrong type."));

            // Convert incominmg item to GameMemoryMap.
            var item = (GameMemoryMap)p_item;

            // Copied into fields so the setters' notifications and Modified = true are skipped;
            // one NotifyAllPropertiesChanged call follows.
            _gameMemoryMapID = item.GameMemoryMapID;
            _gameID = item.GameID;
            _memoryType = item.MemoryType;
            _memoryArea = item.MemoryArea;
            _mapType = item.MapType;
            _startAddress = item.StartAddress;
            _endAddress = item.EndAddress;
            _addressLength = item.AddressLength;
            _description = item.Description;
            _gameName = item.GameName;

            // The existing collection is filled from the source rather than replaced, so this map
            // keeps its own collection instance.
            _gameMemoryPorts.Assign(item.GameMemoryPorts);
            // Copied as stored, not recomputed from the port collection.
            _gameMemoryPortsCount = item.GameMemoryPortsCount;

            // The source's flag is copied through this class's setter, so it is ignored while this
            // object is locked.
            Modified = item.Modified;

            // Notify clients of data change.
            NotifyAllPropertiesChanged();
        }

        /// <summary>
        /// Indicates that this object or one of its child objects has been modified.
        /// </summary>
        /// <returns></returns>
        public override bool Modified
        {
            get
            {
                // A map whose own fields are unchanged still reads as modified when the collection
                // or any of its ports has changed.
                if (_gameMemoryPorts.Modified || _gameMemoryPorts.ItemsModified)
                {
                    return true;
                }
                return base.Modified;
            }
            set
            {
                // While ObjectLocked is set the write is dropped, but the setters still store
                // their new values; only the flag stays unchanged.
                if (!(ObjectLocked)) base.Modified = value;
            }
        }

        // *****************************************************************
        //  Begin Property Definitions
        // *****************************************************************

        #region "Public properties"

        [Display(Name = "Game Memory Map", Description = "The Game Memory Map ID of the Game Memory Map.")]
        [DataMember()]
        public int GameMemoryMapID
        {
            get
            {
                return _gameMemoryMapID;
            }
            set
            {
                // An equal value raises no events and leaves Modified unchanged.
                if (value == _gameMemoryMapID)
                {
                    return;
                }
                NotifyPropertyChanging("GameMemoryMapID");
                _gameMemoryMapID = value;
                Modified = true;
                NotifyPropertyChanged("GameMemoryMapID");
            }
        }

        /// <summary>
        /// IsValid enforces this requirement by rejecting 0.
        /// </summary>
        [Required(ErrorMessage = "Game is required.")]
        [DataMember()]
        [Display(Name = "Game", Description = "The Game ID of the Game Memory Map.")]
        public int GameID
        {
            get
            {
                return _gameID;
            }
            set
            {
                if (value == _gameID)
                {
                    return;
                }
                NotifyPropertyChanging("GameID");
                _gameID = value;
                Modified = true;
                NotifyPropertyChanged("GameID");
            }
        }

        [StringLength(50)]
        [Display(Name = "Memory Type", Description = "The Memory Type of the Game Memory Map.")]
        [DataMember()]
        public string MemoryType
        {
            get
            {
                return _memoryType;
            }
            set
            {
                if (value == _memoryType)
                {
                    return;
                }
                NotifyPropertyChanging("MemoryType");
                // Null is stored as "". The equality test runs before this step, so assigning null
                // when the field is "" still raises both events and sets Modified.
                if (value == null)
                {
                    _memoryType = "";
                }
                else
                {
                    _memoryType = value;
                }
                Modified = true;
                NotifyPropertyChanged("MemoryType");
            }
        }

        [StringLength(255)]
        [Display(Name = "Memory Area", Description = "The Memory Area of the Game Memory Maps.")]
        [DataMember()]
        public string MemoryArea
        {
            get
            {
                return _memoryArea;
            }
            set
            {
                if (value == _memoryArea)
                {
                    return;
                }
                NotifyPropertyChanging("MemoryArea");
                if (value == null)
                {
                    _memoryArea = "";
                }
                else
                {
                    _memoryArea = value;
                }
                Modified = true;
                NotifyPropertyChanged("MemoryArea");
            }
        }

        [StringLength(128)]
        [Display(Name = "Map Type", Description = "The Map Type of the Game Memory Maps.")]
        [DataMember()]
        public string MapType
        {
            get
            {
                return _mapType;
            }
            set
            {
                if (value == _mapType)
                {
                    return;
                }
                NotifyPropertyChanging("MapType");
                if (value == null)
                {
                    _mapType = "";
                }
                else
                {
                    _mapType = value;
                }
                Modified = true;
                NotifyPropertyChanged("MapType");
            }
        }

        [Display(Name = "Start Address", Description = "The Start Address of the Game Memory Map.")]
        [DataMember()]
        public long StartAddress
        {
            get
            {
                return _startAddress;
            }
            set
            {
                if (value == _startAddress)
                {
                    return;
                }
                NotifyPropertyChanging("StartAddress");
                _startAddress = value;
                Modified = true;
                NotifyPropertyChanged("StartAddress");
            }
        }

        [Display(Name = "End Address", Description = "The End Address of the Game Memory Map.")]
        [DataMember()]
        public long EndAddress
        {
            get
            {
                return _endAddress;
            }
            set
            {
                if (value == _endAddress)
                {
                    return;
                }
                NotifyPropertyChanging("EndAddress");
                _endAddress = value;
                Modified = true;
                NotifyPropertyChanged("EndAddress");
            }
        }

        [Display(Name = "Address Length", Description = "The Address Length of the Game Memory Map.")]
        [DataMember()]
        public long AddressLength
        {
            get
            {
                // The length counts both ends: start 0x8000 and end 0xFFFF give 0xFFFF - 0x8000 +
                // 1 = 0x8000 (32768), and equal bounds give 1. If end is below start, the result
                // is zero or negative; for example, start 10 and end 5 give -4.
                return _endAddress - _startAddress + 1;
            }
            // The incoming value is discarded, so AddressLength always follows the two bounds.
            set
            {
            }
        }

        [Display(Name = "Description", Description = "The Description of the Game Memory Map.")]
        [DataMember()]
        [StringLength(4096)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (value == _description)
                {
                    return;
                }
                NotifyPropertyChanging("Description");
                if (value == null)
                {
                    _description = "";
                }
                else
                {
                    _description = value;
                }
                Modified = true;
                NotifyPropertyChanged("Description");
            }
        }

        [Display(Name = "Game Name", Description = "The Game Name of the Games.")]
        [DataMember()]
        [StringLength(128)]
        public string GameName
        {
            get
            {
                return _gameName;
            }
            set
            {
                if (value == _gameName)
                {
                    return;
                }
                NotifyPropertyChanging("GameName");
                if (value == null)
                {
                    _gameName = "";
                }
                else
                {
                    _gameName = value;
                }
                Modified = true;
                NotifyPropertyChanged("GameName");
            }
        }

        [DataMember()]
        public GameMemoryPortCollection GameMemoryPorts
        {
            get
            {
                return _gameMemoryPorts;
            }
            set
            {
                // There is no equality check, so assigning the same collection still raises both
                // events and sets Modified; GameMemoryPortsCount is not updated to match.
                NotifyPropertyChanging("GameMemoryPorts");
                _gameMemoryPorts = value;
                Modified = true;
                NotifyPropertyChanged("GameMemoryPorts");
            }
        }

        [DataMember()]
        public int GameMemoryPortsCount
        {
            get
            {
                return _gameMemoryPortsCount;
            }
            set
            {
                // Only the stored count changes; the collection is untouched, and
                // AllChildrenLoaded compares the two values.
                NotifyPropertyChanging("GameMemoryPortsCount");
                _gameMemoryPortsCount = value;
                Modified = true;
                NotifyPropertyChanged("GameMemoryPortsCount");
            }
        }

        // *****************************************************************
        //  End Property Definitions
        // *****************************************************************


        #endregion

        /// <summary>
        /// Turns this object into a new (unsaved) one by resetting its key and its child objects.
        /// </summary>
        public override void MakeNew()
        {
            // Initialize our superclass.
            base.MakeNew();

            // Only the key and the port count are reset; GameID, the addresses and the text fields
            // are kept, and the zero key makes IsNew return true.
            _gameMemoryMapID = 0;

            _gameMemoryPorts.MakeNew();
            // With the count at 0, AllChildrenLoaded returns false if the port collection still
            // holds any ports afterwards.
            _gameMemoryPortsCount = 0;

            // We are new, so we are modifield.
            Modified = true;
            // Only the key gets a change notification here.
            NotifyPropertyChanged("GameMemoryMapID");
        }

        /// <summary>
        /// Returns a copy of this object.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The clone goes through Assign, so it copies the source's Modified flag and gets its
            // own port collection instance.
            GameMemoryMap item = new GameMemoryMap();
            item.Assign(this);
            return item;
        }

        /// <summary>
        /// Determines if an object represents a new (unsaved) object.
        /// </summary>
        /// <returns>Boolean</returns>
        public override bool IsNew()
        {
            // Only exactly 0 counts as new; any other value, negative included, counts as saved.
            if (GameMemoryMapID == 0) return true;
            return false;
        }

        /// <summary>
        /// Indicates that this object is valid.
        /// Game is required; Memory Type, Memory Area, Map Type and Description
        /// must not exceed their maximum lengths.
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            bool isValid = true;
            // Errors is emptied first so it holds only this call's findings; every check then
            // runs, so all failures are listed together.
            Errors.Clear();

            if (GameID == 0)
            {
                Errors.Add(new BaseErrorMessage("Game is required.", (int)BaseErrorMessage.ErrorTypes.RequiredField));
                isValid = false;
            }
            // Each limit matches the StringLength attribute on the property checked; a
            // 51-character MemoryType fails and a 50-character one passes.
            if (MemoryType.Length > 50)
            {
                Errors.Add(new BaseErrorMessage("Memory Type exceeds maximum length.", (int)BaseErrorMessage.ErrorTypes.IllegalValue));
                isValid = false;
            }
            if (MemoryArea.Length > 255)
            {
                Errors.Add(new BaseErrorMessage("Memory Area exceeds maximum length.", (int)BaseErrorMessage.ErrorTypes.OutOfRange));
                isValid = false;
            }
            if (MapType.Length > 128)
            {
                Errors.Add(new BaseErrorMessage("Map Type exceeds maximum length.", (int)BaseErrorMessage.ErrorTypes.InvalidFormat));
                isValid = false;
            }
            if (Description.Length > 4096)
            {
                Errors.Add(new BaseErrorMessage("Description exceeds maximum length.", (int)BaseErrorMessage.ErrorTypes.StringTooLong));
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Indicates wether this object has all the children with which it is associated.
        /// </summary>
        /// <returns></returns>
        public override bool AllChildrenLoaded()
        {
            // Compares the loaded count with the stored one: 3 loaded ports against a stored count
            // of 5 returns false, and a new object (0 and 0) returns true.
            if (_gameMemoryPorts.Count != _gameMemoryPortsCount) return false;

            return true;
        }

        /// <summary>
        /// Prevent this object and all it's child objects from changing data.
        /// </summary>
        public override void LockObject()
        {
            // The flag is set before the children are locked; from then on, Modified writes on
            // this object are ignored.
            ObjectLocked = true;

            _gameMemoryPorts.LockObject();
        }

        /// <summary>
        /// Allow this object and all it's child objects to change data.
        /// </summary>
        public override void UnlockObject()
        {
            // Unlocks in the same order as LockObject, so Modified writes take effect again on
            // this object and its ports.
            ObjectLocked = false;

            _gameMemoryPorts.UnlockObject();
        }

        /// <summary>
        /// Determine whether an identical object exists.
        /// Always returns false.
        /// </summary>
        /// <returns></returns>
        public bool IsDuplicate(GameMemoryMap p_item)
        {
            bool result;

            result = false;

            return result;
        }

        /// <summary>
        /// Return an address range string based on the map type.
        /// </summary>
        /// <param name="p_bitCount">Addressing bit width, e.g. 8, 16, 32</param>
        /// <returns>String</returns>
        public string AddressRange(int p_bitCount)
        {
            var chars = "m";
            var format = "X2";
            string result = "";

            // Only a width of 32 selects eight hex digits; every other value, including 8 and 16,
            // falls to the four-digit default.
            switch(p_bitCount)
            {
                case 32:
                    chars = "mmmmmmmm";
                    format = "X8";
                    break;
                default:
                    chars = "mmmm";
                    format = "X4";
                    break;
            }

            // Set result.
            if (StartAddress == EndAddress)
            {
                // With one address, a single value is printed; start and end 0x10 at width 16 give
                // "$0010".
                result = "${0:" + format + "}";
            }
            else
            {
                // The composite format becomes "${0:X4}-${1:X4}" for the default width, so 0x8000
                // to 0xFFFF gives "$8000-$FFFF", and width 32 gives "$00008000-$0000FFFF".
                result = "${0:" + format + "}-${1:" + format + "}";
            }

            // Return result.
            return string.Format(result, StartAddress, EndAddress);
        }

        #endregion
    }
}
