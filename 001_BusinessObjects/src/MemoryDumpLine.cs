/*
 * Represents one row of a hex view: an address label, sixteen byte cells held as two-digit hex
 * strings, a parallel array marking highlighted cells, and a character rendering. The data
 * constructor formats the address and fills the cells from raw bytes. CalculateAsciiValue rebuilds
 * the character view from the current cells and wraps highlighted ones in a colour tag. Byte1 to
 * Byte16 read and write the same array that Bytes exposes, so a write through either is seen by
 * both and marks the line modified.
 */
namespace LorraTro.ArcadePcbDebugger.BusinessObjects
{
    using System;
    using System.Runtime.Serialization;
    using Weldetra.Framework.BaseObjects;
    using System.Text;

    [Serializable()]
    [CLSCompliant(true)]
    public class MemoryDumpLine : BaseClass
    {
        private string _address;
        private string _asciiDisplay;
        /// <summary>
        /// _bytes and _highlightBytes are index-aligned: cell i of one matches cell i of the other.
        /// An empty string means no value or no highlight.
        /// </summary>
        private string[] _bytes;
        private string[] _highlightBytes;

        [DataMember()]
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                if (_address == value) return;
                _address = value;
                NotifyPropertyChanged("Address");
            }
        }

        [DataMember()]
        public string AsciiDisplay
        {
            get
            {
                return _asciiDisplay;
            }
            set
            {
                if (_asciiDisplay == value) return;
                _asciiDisplay = value;
                NotifyPropertyChanged("AsciiDisplay");
            }
        }

        /// <summary>
        /// Byte1 to Byte16 each map to one fixed index of _bytes, with Byte1 at index 0. Their
        /// setters do not compare values first, so every write marks the line modified and raises a
        /// notification. They expect Bytes to hold at least 16 entries.
        /// </summary>
        public string Byte1
        {
            get
            {
                return _bytes[0];
            }
            set
            {
                _bytes[0] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte1");
            }
        }

        public string Byte2
        {
            get
            {
                return _bytes[1];
            }
            set
            {
                _bytes[1] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte2");
            }
        }

        public string Byte3
        {
            get
            {
                return _bytes[2];
            }
            set
            {
                _bytes[2] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte3");
            }
        }

        public string Byte4
        {
            get
            {
                return _bytes[3];
            }
            set
            {
                _bytes[3] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte4");
            }
        }

        public string Byte5
        {
            get
            {
                return _bytes[4];
            }
            set
            {
                _bytes[4] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte5");
            }
        }

        public string Byte6
        {
            get
            {
                return _bytes[5];
            }
            set
            {
                _bytes[5] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte6");
            }
        }

        public string Byte7
        {
            get
            {
                return _bytes[6];
            }
            set
            {
                _bytes[6] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte7");
            }
        }

        public string Byte8
        {
            get
            {
                return _bytes[7];
            }
            set
            {
                _bytes[7] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte8");
            }
        }

        public string Byte9
        {
            get
            {
                return _bytes[8];
            }
            set
            {
                _bytes[8] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte9");
            }
        }

        public string Byte10
        {
            get
            {
                return _bytes[9];
            }
            set
            {
                _bytes[9] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte10");
            }
        }

        public string Byte11
        {
            get
            {
                return _bytes[10];
            }
            set
            {
                _bytes[10] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte11");
            }
        }

        public string Byte12
        {
            get
            {
                return _bytes[11];
            }
            set
            {
                _bytes[11] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte12");
            }
        }

        public string Byte13
        {
            get
            {
                return _bytes[12];
            }
            set
            {
                _bytes[12] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte13");
            }
        }

        public string Byte14
        {
            get
            {
                return _bytes[13];
            }
            set
            {
                _bytes[13] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte14");
            }
        }

        public string Byte15
        {
            get
            {
                return _bytes[14];
            }
            set
            {
                _bytes[14] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte15");
            }
        }

        public string Byte16
        {
            get
            {
                return _bytes[15];
            }
            set
            {
                _bytes[15] = value;
                this.Modified = true;
                NotifyPropertyChanged("Byte16");
            }
        }

        [DataMember()]
        public string[] Bytes
        {
            get
            {
                return _bytes;
            }
            set
            {
                // Replaces the whole array rather than copying into it, so the caller's array
                // becomes the one the ByteN properties work on.
                _bytes = value;
                this.Modified = true;
                NotifyPropertyChanged("Bytes");
            }
        }

        public string[] HighlightBytes
        {
            get
            {
                return _highlightBytes;
            }
            set
            {
                _highlightBytes = value;
                this.Modified = true;
                NotifyPropertyChanged("Bytes");
            }
        }

        public MemoryDumpLine()
        {
            _address = "";
            _asciiDisplay = "";
            _bytes = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            _highlightBytes = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        }

        public MemoryDumpLine(int p_address, byte[] p_data)
        {
            _address = "";
            _asciiDisplay = "";
            _bytes = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            _highlightBytes = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // Here the character view comes from decoding all of p_data as ASCII, not from the
            // rules in CalculateAsciiValue. It covers every byte passed, even past the sixteenth,
            // and bytes above 0x7F decode as '?'.
            _asciiDisplay = System.Text.Encoding.ASCII.GetString(p_data);
            // Formats as four-digit uppercase hex, so 496 becomes "01F0"; values above 0xFFFF
            // produce more digits.
            _address = p_address.ToString("X4").ToUpper();

            // Only the first 16 bytes become cells; if p_data is shorter, the remaining cells are
            // set to empty strings.
            for (int i = 0; i < 16; i++)
            {
                SetByteValue(p_data, i);
            }
        }

        private void SetByteValue(byte[] p_data, int p_index)
        {
            if (p_index < p_data.Length)
            {
                // Passes the property name Byte{index+1} and two-digit hex text to SetProperty;
                // index 0 with value 10 gives "Byte1" and "0A".
                SetProperty(String.Format("Byte{0}", p_index + 1), p_data[p_index].ToString("X2").ToUpper());
            }
            else
            {
                SetProperty(String.Format("Byte{0}", p_index + 1), "");
            }
        }

        /// <summary>
        /// Generate the ascii from the data
        /// </summary>
        public void CalculateAsciiValue()
        {
            int byteValue = 0;
            string byteString = "";
            string displayString = "";

            // Rebuilds the view from scratch, one display unit per cell for all 16 cells. The
            // field is written directly, so no AsciiDisplay notification is raised.
            this._asciiDisplay = "";

            for (int i = 0; i < 16; i++)
            {
                byteValue = 0;
                byteString = this._bytes[i].Trim();

                // An empty cell counts as 0 and shows as an underscore; a cell that is not hex
                // makes Convert.ToInt32 throw.
                if (byteString != "")
                {
                    byteValue = Convert.ToInt32(byteString, 16);
                }

                // Only codes 32 to 127 show as their character: "41" gives 65 and shows as A,
                // while "0D" gives 13 and shows as _.
                if (byteValue < 32 || byteValue > 127)
                {
                    displayString = "_";
                }
                else
                {
                    displayString = System.Convert.ToChar(byteValue).ToString();
                }

                // Any non-empty highlight entry marks the cell, whatever its text, and the
                // character is wrapped in an fc tag carrying two colours.
                if (this._highlightBytes[i] != "")
                {
                    displayString = "<fc=#FFFFFF,#FF0000>" + displayString + "</fc>";
                }
                
                this._asciiDisplay += displayString;
            }
        }

        #region "Overriden Methods"

        public override void Clear()
        {
            base.Clear();

            this._address = "";
            this._asciiDisplay = "";
            // Bytes gets a new array of 16 empty cells, the address and character text become
            // empty, and the modified flag is reset.
            this._bytes = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            this.Modified = false;
        }
        
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is MemoryDumpLine))
            {
                throw new BaseException("Unable assign this type of object!");
            }
            
            // Address and character text are copied as they stand, not recalculated from the
            // cells.
            this._address = ((MemoryDumpLine)p_item).Address;
            this._asciiDisplay = ((MemoryDumpLine)p_item).AsciiDisplay;
            
            // Copies element by element into this line's own array, so the two lines never share
            // one array. The source Bytes must not be longer than this array, and cells past the
            // source's length keep their old values.
            for (int i = 0; i < ((MemoryDumpLine)p_item).Bytes.Length; i++)
            {
                this._bytes[i] = ((MemoryDumpLine)p_item).Bytes[i];
            }
            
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
            // Starts from a fresh 16-cell line and fills it through Assign, so the clone has its
            // own Bytes array. Assign does not copy highlights, so the clone's highlight array
            // stays empty.
            MemoryDumpLine cloned = new MemoryDumpLine();
            cloned.Assign(this);
            return cloned;
        }

        #endregion

    }
}
