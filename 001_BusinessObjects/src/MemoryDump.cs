/*
 * Holds one captured memory region: its start address, length, capture time, notes and the lines
 * of hex text that make up its content. Setters raise a change notification only when the value
 * actually changes, and EndingAddress is derived from the start and length. GetRawDumpData turns
 * the hex text of every line back into bytes. Assign and Clone copy a dump, giving the copy its
 * own line collection object.
 */
namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    using System;
    using System.Runtime.Serialization;
    using Weldetra.Framework.BaseObjects;

    [Serializable()]
    [CLSCompliant(true)]
    public class MemoryDump : BaseClass
    {
        private int _startingAddress;
        private int _length;
        private DateTime _dateOfDump;
        private string _dumpNotes;
        private MemoryDumpLineCollection _dumpDetails;	   

        [DataMember()]
        public int Length
        {
            get
            {
                return _length;
            }
            set
            {
                if (_length == value) return;
                _length = value;
                NotifyPropertyChanged("Length");
            }
        }

        [DataMember()]
        public int StartingAddress
        {
            get
            {
                return _startingAddress;
            }
            set
            {
                if (_startingAddress == value) return;
                _startingAddress = value;
                NotifyPropertyChanged("StartingAddress");
            }
        }

        public int EndingAddress
        {
            get
            {
                // Gives the inclusive last address: start 0x1000 with length 0x100 gives 0x10FF,
                // and a length of 0 gives one below the start.
                return StartingAddress + Length - 1;
            }
        }

        [DataMember()]
        public string DumpNotes
        {
            get
            {
                return _dumpNotes;
            }
            set
            {
                if (_dumpNotes == value) return;
                _dumpNotes = value;
                NotifyPropertyChanged("DumpNotes");
            }
        }

        [DataMember()]
        public DateTime DateOfDump
        {
            get
            {
                return _dateOfDump;
            }
            set
            {
                if (_dateOfDump == value) return;
                _dateOfDump = value;
                NotifyPropertyChanged("DateOfDump");
            }
        }

        [DataMember()]
        public MemoryDumpLineCollection DumpDetails
        {
            get
            {
                return _dumpDetails;
            }
            set
            {
                if (_dumpDetails == value) return;
                _dumpDetails = value;
                NotifyPropertyChanged("DumpDetails");
            }
        }

        public byte[] GetRawDumpData()
        {
            System.Collections.Generic.List<byte> rawDump = new System.Collections.Generic.List<byte>();
            
            // Walks the lines in order and parses each non-empty cell as hex, so "A0" becomes 160.
            // Empty cells are skipped, so a last line with 5 filled cells adds 5 bytes, not 16. A
            // cell that is not hex or is above FF makes Convert.ToByte throw.
            foreach (MemoryDumpLine line in DumpDetails)
            {
                foreach (string b in line.Bytes)
                {
                    if (b == "") continue;
                    rawDump.Add(System.Convert.ToByte(b, 16));
                }
            }

            return rawDump.ToArray();
        }

        #region "Overriden Methods"

        public override void Clear()
        {
            base.Clear();
            // Clearing stamps the current time as the dump date and empties the existing line
            // collection in place rather than replacing it.
            this._dateOfDump = DateTime.Now;
            this._dumpNotes  = "";
            this._dumpDetails.Clear();            
            this._startingAddress = 0;
            this._length = 0;
            this.Modified = false;
        }
        
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is MemoryDump))
            {
                throw new BaseException("Unable assign this type of object!");
            }
            
            this._dateOfDump = ((MemoryDump)p_item).DateOfDump;			
            this._dumpNotes = ((MemoryDump)p_item).DumpNotes;
            MemoryDumpLineCollection sourceDetails = ((MemoryDump)p_item).DumpDetails;
            // A null source list, or one that is already this dump's list, is taken over as is.
            // Any other list is copied into a new MemoryDumpLineCollection, so adding or removing
            // lines on the copy leaves the source's list unchanged.
            if (sourceDetails == null || sourceDetails == this._dumpDetails)
            {
                this._dumpDetails = sourceDetails;
            }
            else
            {
                this._dumpDetails = new MemoryDumpLineCollection();
                this._dumpDetails.Assign(sourceDetails, false, true);
            }
            this._startingAddress = ((MemoryDump)p_item).StartingAddress;
            this._length = ((MemoryDump)p_item).Length;
            this.Modified = p_item.Modified;
        }

        /// <summary>
        /// Returns true with no field checks; IsValid below does the same.
        /// </summary>
        public override bool IsNew()
        {
            //* Indicate whether the current instance is new or not
            bool isNew = true;

            return isNew;
        }

        public override bool IsValid()
        {
            //* Indicate whether the current instance is valid or not.
            bool rc = true;

            return rc;
        }

        public override object Clone()
        {
            // Clone relies on Assign for every field, so the clone gets its own line collection
            // object.
            MemoryDump cloned = new MemoryDump();
            cloned.Assign(this);
            return cloned;
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Starts with the current time and an empty line collection, so DumpDetails is not null on
        /// a new dump.
        /// </summary>
        public MemoryDump() : base()
        {
            this._startingAddress = 0;
            this._length = 0;
            this._dateOfDump = DateTime.Now;
            this._dumpNotes = "";
            _dumpDetails = new MemoryDumpLineCollection();
        }

        #endregion

    }
}
