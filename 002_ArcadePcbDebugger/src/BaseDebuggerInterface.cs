/*
 * Provides the base for a device debugger interface: it holds a command history, a last-error text
 * and a busy flag, and defines virtual connection, command, memory read/write/verify and hashing
 * operations whose defaults return false, 0, null or "Not implemented." Each overload without a
 * p_saveCommandToHistory argument forwards to a fuller overload with that flag set to true, so a
 * subclass that overrides only the fullest overload also serves the shorter forms. Static helpers
 * hash a byte buffer into lowercase hex. Virtual helpers parse dump text into bytes, build
 * MemoryDump objects from bytes and turn hex strings into numbers.
 */
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.IO;
using System.Globalization;
namespace LorraTro.ArcadePcbDebugger.DebuggerInterfaces
{
    /// <summary>
    /// This tool implements the base objects and functionality for a device interface, defining base functionality as virtual methods allowing inheriting classes to override them 
    /// with proper functionality, in the case the default functionality isn't implemented.
    /// </summary>
    public class BaseDebuggerInterface
    {
        #region Properties

        /// <summary>
        /// Starts as an empty collection so callers can add to it without a null check; the setter
        /// lets a caller swap in a different collection.
        /// </summary>
        private DeviceCommandHistoryCollection _CommandHistory = new DeviceCommandHistoryCollection();
        public DeviceCommandHistoryCollection CommandHistory
        {
            get { return _CommandHistory; }
            set { _CommandHistory = value; }
        }

        /// <summary>
        /// Nothing in this class assigns it, so it stays empty unless a subclass or caller sets it.
        /// </summary>
        private string _LastError = "";
        public string LastError
        {
            get { return _LastError; }
            set { _LastError = value; }
        }

        /// <summary>
        /// This class never changes the flag; any busy tracking is up to subclasses or callers.
        /// </summary>
        private bool _Busy = false;
        public bool Busy
        {
            get { return _Busy; }
            set { _Busy = value; }
        }

        #endregion


        #region Virtual Methods
        /// <summary>
        /// The default reports failure, so an interface that does not override this can never
        /// appear connected.
        /// </summary>
        public virtual bool Connect()
        {
            return false;
        }

        public virtual bool Disconnect()
        {
            return false;
        }

        public virtual bool IsConnected()
        {
            return false;
        }

        /// <summary>
        /// The default returns a message instead of throwing, so a caller cannot tell it apart from
        /// a device reply by type alone.
        /// </summary>
        public virtual string SendCommand(string p_source,string p_command, bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }


        public virtual string SetCpu(string p_cpuName, bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }

        public virtual bool SupportsStatus()
        {
            return false;
        }

        public virtual byte ReadMemory(int p_address)
        {
            return ReadMemory(p_address, true);
        }

        public virtual byte ReadMemory(int p_address, bool p_saveCommandToHistory)
        {
            return 0;
        }

        public virtual byte[] ReadMemory(int p_address, int p_length)
        {
            return ReadMemory(p_address, p_length, true);
        }

        /// <summary>
        /// The default returns null rather than an empty array, so callers of either ReadMemory
        /// range overload must check for null.
        /// </summary>
        public virtual byte[] ReadMemory(int p_address, int p_length, bool p_saveCommandToHistory)
        {
            return null;
        }


        public virtual string WriteMemory(int p_address, int p_value)
        {
            return WriteMemory(p_address, p_value, true);
        }

        public virtual string WriteMemory(int p_address, int p_value, bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }


        public virtual string WriteMemory(int p_address, int p_length, int p_value)
        {
            return WriteMemory(p_address, p_length, p_value, true);
        }

        public virtual string WriteMemory(int p_address, int p_length, int p_value, bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }

        /// <summary>
        /// Wraps the single byte in a one-element array with length 1 and routes to the byte-array
        /// overload, not to the int-value overload above.
        /// </summary>
        public virtual string WriteMemory(int p_address, byte p_value)
        {
            return WriteMemory(p_address, 1, new byte[] { p_value }, true);
        }

        public virtual string WriteMemory(int p_address, int p_length, byte[] p_values)
        {
            return WriteMemory(p_address, p_length, p_values, true);
        }

        public virtual string WriteMemory(int p_address, int p_length, byte[] p_values, bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }

        public virtual string VerifyMemory(int p_address, int p_length, int p_value)
        {
            return VerifyMemory(p_address, p_length, p_value, true);
        }

        public virtual string VerifyMemory(int p_address, int p_length, int p_value,bool p_saveCommandToHistory)
        {
            return "Not implemented.";
        }

        public virtual string CalculateCrc(int p_address, int p_length)
        {
            return CalculateCrc(p_address, p_length, true);
        }

        public virtual string CalculateCrc(int p_address, int p_length, bool p_saveCommandToHistory)
        {
            return "Not implemented.";

        }

        public virtual string CalculateSha1(int p_address, int p_length)
        {
            return CalculateSha1(p_address, p_length, true);
        }

        public virtual string CalculateSha1(int p_address, int p_length, bool p_saveCommandToHistory)
        {
            return "Not implemented.";

        }

        /// <summary>
        /// A null buffer gives an empty string. Otherwise BitConverter produces text such as
        /// "AB-0C", which becomes "ab0c" once the dashes are removed and the text is lowercased.
        /// </summary>
        public static string CalculateCrc(byte[] p_buffer)
        {
            Crc32.Crc32Algorithm crc32 = new Crc32.Crc32Algorithm();

            string hash = "";
            if (p_buffer == null)
            {
                return string.Empty;
            }
            else
            {
                hash = BitConverter.ToString(crc32.ComputeHash(p_buffer)).Replace("-", "").ToLower();
                return hash;
            }
        }

        /// <summary>
        /// Uses the same null rule and hex formatting as CalculateCrc; a SHA-1 digest is 20 bytes,
        /// so the result is 40 lowercase hex characters.
        /// </summary>
        public static string CalculateSha1(byte[] p_buffer)
        {
            SHA1CryptoServiceProvider sha1 = null;
            string hash = "";
            if (p_buffer == null)
            {
                return string.Empty;
            }
            else
            {
                sha1 = new SHA1CryptoServiceProvider();

                hash = BitConverter.ToString(sha1.ComputeHash(p_buffer)).Replace("-", "").ToLower();
                return hash;
            }
        }


        /// <summary>
        /// This method receives a string output produced by ExamineMemory and converts it to a byte array...
        /// </summary>
        /// <param name="p_memoryDump"></param>
        /// <returns></returns>
        public virtual byte[] MemoryDumpToByteArray(string p_memoryDump)
        {
            //- This method converts the memory dump output into a byte array...

            string[] lines = p_memoryDump.Split('\n');
            // Each non-blank line keeps the text after its first colon, or the whole line if there
            // is none, and splits it on commas. For example, "1000: 0A, FF" yields 0x0A and 0xFF.
            // Trim drops a trailing '\r', but every entry must be valid hex or Convert.ToInt32
            // throws. The byte cast keeps only the low 8 bits, so "1FF" becomes 0xFF.
            string[] allValues = null;
            MemoryStream ms = new MemoryStream();
            int number = 0;
            foreach (string line in lines)
            {
                if (line.Trim() == "") continue;

                allValues = line.Substring(line.IndexOf(":") + 1).Split(',');
                foreach (string value in allValues)
                {
                    number = Convert.ToInt32(value.Trim(), 16);
                    ms.WriteByte((byte)number);
                }
            }
            ms.Seek(0, SeekOrigin.Begin);
            // When no byte was written, the result is null rather than an empty array.
            if (ms.Length > 0)
            {
                return ms.ToArray();
            }
            return null;
        }

        /// <summary>
        /// This method generates a MemoryDump from an array of bytes (normally the result of the MemoryDumpToByteArray method)
        /// </summary>
        /// <param name="p_startingAddress"></param>
        /// <param name="p_memoryDump"></param>
        /// <returns></returns>
        public virtual MemoryDump GetMemoryDump(int p_startingAddress, byte[] p_memoryDump)
        {
            //- This method converts a byte array of data into a memory dump object...

            MemoryDump result = new MemoryDump();

            // i is the 1-based slot in the current 16-byte line. Reaching 17 opens a new line with
            // the address advanced by 16. For example, 20 bytes from 0x1000 give a line "1000"
            // with Byte1 to Byte16, then a line "1010" with Byte1 to Byte4. An empty array gives
            // no lines.
            MemoryDumpLine mdl = null;
            int i = 0;
            int currentAddress = p_startingAddress;

            foreach (byte b in p_memoryDump)
            {
                if (i == 0 || i > 16)
                {
                    if (i > 16)
                    {
                        //- A new line, so increment the address accordingly...
                        currentAddress += 16;
                    }

                    i = 1;
                    mdl = new MemoryDumpLine();
                    // ToString("X") gives uppercase hex without padding; byte values on the next
                    // lines follow the same format, so 0x0A is stored as "A".
                    mdl.Address = currentAddress.ToString("X");
                    result.DumpDetails.Add(mdl);
                }

                mdl.SetProperty(string.Format("Byte{0}", i), b.ToString("X"));
                i++;
            }

            //- Calculate ASCII values if possible...
            foreach (MemoryDumpLine mdl2 in result.DumpDetails)
            {
                // ASCII values are computed only after every byte slot of each line has been
                // filled.
                mdl2.CalculateAsciiValue();
            }


            return result;
        }

        /// <summary>
        /// This method receives a string and converts it to an Int16...
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public virtual Int16 ConvertStringToInt16(string p_string)
        {
            Int16 result = 0;
            // The first character is always dropped as a prefix, and the rest is read as hex:
            // "x7FFF" gives 32767 and "x8000" gives -32768. A failed parse returns 0, which looks
            // the same as "x0", and an empty string makes Substring throw.
            if (Int16.TryParse(p_string.Substring(1), NumberStyles.HexNumber, null, out result) == true)
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// This method receives a string and converts it to an Int32...
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public virtual Int32 ConvertStringToInt32(string p_string)
        {
            Int32 result = 0;
            // This follows the Int16 version: "x10" gives 16, "xFFFFFFFF" gives -1, and failure
            // returns 0.
            if (Int32.TryParse(p_string.Substring(1), NumberStyles.HexNumber, null, out result) == true)
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// This method receives a string and converts it to a byte...
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public virtual byte ConvertStringToByte(string p_string)
        {
            byte result;
            // The prefix check ignores case, so "X1F" and "x1F" both give 31.
            if (p_string.ToLower().StartsWith("x") == true)
            {
                if (byte.TryParse(p_string.Substring(1), NumberStyles.HexNumber, null, out result) == true)
                {
                    return result;
                }
            }
            else
            {
                // Without a prefix the value is read as decimal first, so "12" gives 12, not 0x12.
                if (Byte.TryParse(p_string, out result) == true)
                {
                    return result;
                }
                else
                {
                    // The fallback drops the first character and reads the rest as hex: "$1F"
                    // gives 31, and "FF" gives 0x0F because only "F" remains.
                    if (Byte.TryParse(p_string.Substring(1), NumberStyles.HexNumber, null, out result) == true)
                    {
                        return result;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// This method receives a string containing values and converts them into an array of bytes...
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public virtual byte[] ConvertStringToByteArray(string p_string, bool p_isPrefixed)
        {
            // Every failed byte parse adds a 0 rather than stopping, so the output length matches
            // the number of pieces.
            string[] values = null;
            List<byte> result = new List<byte>();
            if (p_isPrefixed == true)
            {
                // Only a lowercase 'x' separates values, and empty pieces are dropped, so "x1Fx2A"
                // gives 31 and 42, while an uppercase 'X' stays inside a value.
                values = p_string.Split(new char[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string value in values)
                {
                    result.Add(ConvertStringToByte("x" + value));
                }
            }
            else
            {
                // The text is read in two-character pairs, so "1F2A" gives 31 and 42. The length
                // must be even or the last Substring throws. A line break is skipped only when it
                // matches a full two-character pair at an even offset.
                for (int i = 0; i < p_string.Length; i = i + 2)
                {
                    if (p_string.Substring(i, 2) == Environment.NewLine)
                    {
                        continue;
                    }
                    result.Add(ConvertStringToByte("x" + p_string.Substring(i, 2)));

                }
            }
            return result.ToArray();
        }

        #endregion
    }
}
