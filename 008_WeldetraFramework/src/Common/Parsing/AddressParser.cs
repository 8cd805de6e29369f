/*
 * Splits a free-form street address into AddressInfo parts and builds a normalized
 * FormattedAddress. ParseAddress uppercases the text and turns periods and commas into spaces. It
 * then removes pieces in a fixed order: a unit marker with everything after it, a trailing
 * post-direction, a trailing street suffix, a hyphenated number suffix, the leading house number,
 * a fraction, and a leading direction. Whatever text is left becomes the street name. Each step
 * works on the text the previous step left, so changing the order changes the results.
 */
using System;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Parsing {
    
	/// <summary>
	/// Summary description for AddressParser.
	/// </summary>
	public class AddressParser : BaseClass {
        #region Private Methods

        /// <summary>
        /// Finds the first unit marker in table order, not the leftmost one in the text, and cuts
        /// the marker and everything after it from the address. The text after the marker becomes
        /// Unit, capped at 10 characters, and the canonical marker becomes UnitType. Example: in
        /// "123 N MAIN ST APT 4", " APT " is found at position 14, giving Unit "4", UnitType "APT"
        /// and the address "123 N MAIN ST".
        /// </summary>
        private void ParseUnitType(ref string p_wTheAddress, ref AddressInfo p_AddrParts)
		{
			// Alternating pairs: each even index holds the text to search for, mostly padded with
			// spaces so it matches a separate word, and the next index holds the canonical unit
			// type.
			string[]	tsaRecordTypes = {
											" #",			"#",		
											" APT ",		"APT",
											" APT. ",		"APT",
											" BLD ",		"BLDG",		
											" BLDG ",		"BLDG",		
											" UNIT ",		"UNIT",	
											" SPC ",		"SPC",	
											" SPACE ",		"SPC",
											" LOT ",		"LOT",
											" STE ",		"STE",
											" SUITE ",		"STE"
							}; 
			int			nUnitLength=0;
			int			nUnitType=0;
			int			nInstr=0;
			// Index of the last search entry, so the loop steps by 2 and visits only search
			// entries.
			int			nRecordArrayUB = tsaRecordTypes.Length-2;


			for(nUnitType=0; nUnitType <= nRecordArrayUB; nUnitType+=2) 
			{
				// The code treats this result as a 1-based position, with 0 meaning not found;
				// that is why the substring offsets below subtract 1.
				nInstr = Validation.InStr(p_wTheAddress,tsaRecordTypes[nUnitType]);
				if (nInstr > 0)
				{
					nUnitLength = tsaRecordTypes[nUnitType].Length;
					break;
				}
			}
			if (nInstr > 0)
			{
				// Unit is set only when text follows the marker, but the marker is still cut from
				// the address below either way.
				if (p_wTheAddress.Trim().Length > nInstr - 1 + nUnitLength)
				{
					// The length runs from just after the marker to the end of the trimmed
					// address.
					p_AddrParts.Unit = p_wTheAddress.Substring(nInstr + nUnitLength -1,p_wTheAddress.Trim().Length - (nInstr +nUnitLength)+ 1).Trim();
					p_AddrParts.UnitType = tsaRecordTypes[nUnitType+1].Trim();
					if (p_AddrParts.Unit.ToString().Length > 10)
					{
						p_AddrParts.Unit = p_AddrParts.Unit.ToString().Substring(0,10).Trim();
					}
				}

				p_wTheAddress = p_wTheAddress.Substring(0,nInstr - 1).Trim();
			}
		}
		/// <summary>
		/// Maps one word to its canonical street suffix by exact match against the table. For
		/// example, "STREET", "STRT" and "ST" all give "ST". An unknown word, or one containing a
		/// comma, gives an empty string, and ParseAddress then leaves the word in place.
		/// </summary>
		private string ParseSuffix(string pSuffix) 
		{
			string[]	tsaSuffixTypes = {
											"AVENUE","AVE",	 "AVE","AVE", "AV","AVE",
											"BOULEVARD","BLVD",	 "BLVD","BLVD",
											"CIRCLE","CIR", "CIRL","CIR",	"CIR","CIR",
											"COURT","CT",	"CRT","CT",	"CT","CT",	"CV","CV",
											"CANYON","CYN", "CYN","CYN",
											"DRIVE","DR",	"DRV","DR",	"DR","DR",
											"FREEWAY","FWY","FWY","FWY",
											"HIGHWAY","HWY","HWY","HWY",
											"LANE","LN",	"LN","LN",
											"LOOP","LOOP",	"LP","LOOP",
											"PASS","PASS",	"PS","PASS",
											"PARKWAY","PKWY","PKWY","PKWY",
											"PLACE","PL", "PL","PL",	"PLC","PL",
											"PLAZA","PLZ",	"PLZ","PLZ",
											"POINT","PT",	"PT","PT",
											"ROAD","RD",	"RD","RD",	
											"RIDGE","RDG",	"RDG","RDG",
											"RUN","RUN",	"RN","RUN",
											"ST","ST",	"STREET","ST", "STRT","ST", "STR","ST",
											"TERRACE","TER","TER","TER",
											"TRAIL","TRL",	"TRL","TRL",
											"WAY","WAY","WY","WAY"
											};
			int nRecordArrayUB = tsaSuffixTypes.Length-2;
			int nSuffixType=0;


			if (Validation.InStr(pSuffix,",") != 0)
			{
				return "";
			}

			for(nSuffixType=0; nSuffixType <= nRecordArrayUB; nSuffixType+=2) 
			{
				if (tsaSuffixTypes[nSuffixType] == pSuffix)
				{
					return tsaSuffixTypes[nSuffixType+1];
				} 
			}
			return "";
		}
		/// <summary>
		/// Works the same way as ParseSuffix but for compass directions: "NORTHWEST" gives "NW" and
		/// "SO" gives "S". A word with no match gives an empty string.
		/// </summary>
		private string ParseDirection(string pDirection) 
		{
			string[]	tsaDirectionTypes = {
											"E","E", 	"EAST","E",
											"N","N",	"NO","N",		"NORTH","N",
											"NW","NW",	"NORTHWEST","NW",
											"NE","NE",	"NORTHEAST","NE",
											"S","S",	"SO","S",		"SOUTH","S",
											"SW","SW",	"SOUTHWEST","SW",
											"SE","SE",	"SOUTHEAST","SE",
											"W","W",		"WEST","W"
											};
			int nRecordArrayUB = tsaDirectionTypes.Length-2;
			int nDirectionType=0;


			if (Validation.InStr(pDirection,",") != 0)
			{
				return "";
			}

			for(nDirectionType=0; nDirectionType <= nRecordArrayUB; nDirectionType+=2) 
			{
				if (tsaDirectionTypes[nDirectionType] == pDirection)
				{
					return tsaDirectionTypes[nDirectionType+1];
				} 
			}
			return "";
		}

		/// <summary>
		/// Accepts the token only if its first character is a digit. Leading digits go to
		/// pwStreetNo. From the first non-digit onward, every letter or digit goes to pwSuffix, so
		/// "12B" gives "12" and "B", and "12B3" gives "12" and "B3". Returns false if no leading
		/// digits were collected.
		/// </summary>
		private bool ValidStreetNo(string pStreetNo, ref string pwStreetNo, ref string pwSuffix)
		{
			string	xStreetNo="";
			string	zSuffix="";
			int		i=0;
			// Becomes true at the first non-digit and never goes back, which ends the number part.
			bool	bDigit=false;


			if (pStreetNo.ToUpper().Substring(0,1).IndexOfAny("0123456789".ToCharArray()) < 0) 
				return false;

			for (i = 0; i < pStreetNo.Length; i++)
			{
				if  (pStreetNo.ToUpper().Substring(i,1).IndexOfAny("0123456789".ToCharArray()) >= 0 && !bDigit)
				{
					xStreetNo = xStreetNo.Trim() + pStreetNo.Substring(i,1);
				}
				else
				{
					bDigit = true;
					if(pStreetNo.ToUpper().Substring(i,1).IndexOfAny("0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) >= 0)
					{
						zSuffix = zSuffix.Trim() + pStreetNo.Substring(i,1);
					}
				}
			}
			pwStreetNo = xStreetNo;
			pwSuffix = zSuffix;
			if (pwStreetNo.Trim().Length == 0)
				return false;
			return true;
		}
		/// <summary>
		/// Counts literal spaces. ParseAddress strips a trailing direction or suffix only when
		/// there are at least two spaces, so "MAIN ST" keeps ST as part of the street name.
		/// </summary>
		private int SpaceCount(string pString)
		{
			char[]	cTextArray = pString.ToCharArray();
			int		cnt=0;
			int		i=0;

			for (i=0; i < cTextArray.Length; i++)
			{
				if (cTextArray[i] == ' ')
				{
					cnt++;
				}
			}
			return cnt;
		}
		#endregion

        #region Public Methods
		/// <summary>
		/// This method parses an address and places the information into the correct class properties
		/// for the AddressInfo class.
		/// </summary>
		/// <param name="p_address">The full mailing address</param>
		/// <returns>Containing all of the parsed parts of an address, as an instance of the
		/// AddressInfo class</returns>
		public AddressInfo ParseAddress(string p_address) {

			int			wAddressType = 0;
			AddressInfo tstAddrParts = new AddressInfo();
			string		wTheAddress;


			// A null address is returned unparsed.
			if ((Object)p_address == null)
			{
				return tstAddrParts;
			}
			// A single pass of Replace shortens runs of spaces, so the table lookups below see
			// bare uppercase words.
			p_address = p_address.ToUpper().Trim().Replace(".", " ").Replace(",", " ").Replace("  ", " ");

			wTheAddress = p_address.Trim();
			if (wTheAddress.Trim() == "") 
			{
				return tstAddrParts;
			}

			// This must run first, because unit text such as "APT 4" sits at the end and would
			// otherwise be read as a direction or a suffix.
			ParseUnitType(ref wTheAddress, ref tstAddrParts);

			// Post-direction step: the last word, such as "NW" in "100 MAIN ST NW", is removed
			// only if ParseDirection recognises it.
			wAddressType = Validation.InStrRev(wTheAddress," ");
			if (wAddressType > 0 && this.SpaceCount(wTheAddress) > 1)
			{
				tstAddrParts.PostDirection = this.ParseDirection(wTheAddress.Substring(wAddressType -1,wTheAddress.Trim().Length - wAddressType +1).Trim().ToUpper());
				if (tstAddrParts.PostDirection.Length > 2)
				{
					tstAddrParts.PostDirection = tstAddrParts.PostDirection.Substring(0,2).Trim();
				}
				if (tstAddrParts.PostDirection != "")
				{
					wTheAddress = wTheAddress.Substring(0,wAddressType - 1).Trim();
				}
			}

			// Suffix step on the new last word: with "123 N MAIN ST", "ST" maps to "ST" and the
			// address becomes "123 N MAIN".
			wAddressType = Validation.InStrRev(wTheAddress," ");
			if (wAddressType > 0 && this.SpaceCount(wTheAddress) > 1)
			{
				tstAddrParts.Suffix = this.ParseSuffix(wTheAddress.Substring(wAddressType -1,wTheAddress.Trim().Length - wAddressType +1).Trim().ToUpper());
				if (tstAddrParts.Suffix.ToString().Length > 5)
				{
					tstAddrParts.Suffix = tstAddrParts.Suffix.ToString().Substring(0,5).Trim();
				}
				if (tstAddrParts.Suffix != "")
				{
					wTheAddress = wTheAddress.Substring(0,wAddressType - 1).Trim();
				}
			}
		
			// With no space left, the whole remaining text counts as the first word.
			wAddressType = Validation.InStr(wTheAddress," ");
			if (wAddressType == 0)
			{
				wAddressType = wTheAddress.Trim().Length;
			}
			
			// A hyphen inside the first word splits off a number suffix: "12-B OAK" gives
			// NumberSuffix "B" and leaves "12 OAK".
			int xAddrExt = Validation.InStr(wTheAddress.Substring(0,wAddressType).Trim(), "-");
			if (wAddressType > 0 && xAddrExt > 0 && xAddrExt < wAddressType) 
			{
				tstAddrParts.NumberSuffix = wTheAddress.Substring(xAddrExt ,wAddressType - xAddrExt).Trim();
				if (tstAddrParts.NumberSuffix.Trim() != "")
				{
					wTheAddress = wTheAddress.Remove(xAddrExt - 1, 1 + tstAddrParts.NumberSuffix.Trim().Length);
				}
				tstAddrParts.NumberSuffix = tstAddrParts.NumberSuffix.Replace("-", "").Trim();
			}

			wAddressType = Validation.InStr(wTheAddress," ");
			if (wAddressType == 0)
			{
				wAddressType = wTheAddress.Trim().Length;
			}
			string		wsNo = "";
			string		wsSuffix = "";
 
			// The first word becomes the house number if it starts with a digit. Any trailing
			// letters fill NumberSuffix only when it is still null. With "123 N MAIN" the address
			// becomes "N MAIN".
			if (wAddressType > 0 && this.ValidStreetNo(wTheAddress.Substring(0,wAddressType).Trim(), ref wsNo, ref wsSuffix ))
			{
				tstAddrParts.Number = Convert.ToInt32(wsNo.Trim());
				if (wsSuffix.Trim().Length > 0)
				{
					if ((Object)tstAddrParts.NumberSuffix == null) 
					{
						tstAddrParts.NumberSuffix = wsSuffix.Trim();
					}
				}
				wTheAddress = wTheAddress.Substring(wAddressType, wTheAddress.Length - wAddressType).Trim();
			}

			// A fraction after the house number, such as "1/2 ELM", becomes NumberSuffix if that
			// is empty, and is then stripped, leaving "ELM". The characters on both sides of the
			// slash must be digits 1 to 9, and the slash must not be within the last three
			// characters.
			wAddressType = Validation.InStr(wTheAddress,"/");
			if (wAddressType > 1 && wAddressType < wTheAddress.Trim().Length - 3)
			{
				string tstString = wTheAddress.Substring(wAddressType -2,3);
				if (! (tstString.Substring(0,1).IndexOfAny("123456789".ToCharArray()) < 0) && ! (tstString.Substring(2,1).IndexOfAny("123456789".ToCharArray()) < 0) ) 
				{
					if (((Object)tstAddrParts.NumberSuffix == null) || tstAddrParts.NumberSuffix.Trim() == "") 
					{
						tstAddrParts.NumberSuffix = wTheAddress.Substring(wAddressType -2,3).Trim();
					}
					if (tstAddrParts.NumberSuffix.Trim() != "")
					{
						wTheAddress = wTheAddress.Substring(wAddressType + 1,wTheAddress.Length - (wAddressType + 1)).Trim();
					}
				}
			}

			// Leading direction step: with "N MAIN", "N" becomes Direction and "MAIN" is left.
			wAddressType = Validation.InStr(wTheAddress," ");
			if (wAddressType > 0)
			{
				tstAddrParts.Direction = this.ParseDirection(wTheAddress.Substring(0,wAddressType - 1).Trim().ToUpper());
				if (tstAddrParts.Direction.ToString().Length > 2)
				{
					tstAddrParts.Direction = tstAddrParts.Direction.ToString().Substring(0,2).Trim();
				}
				if (tstAddrParts.Direction != "")
				{
					wTheAddress = wTheAddress.Substring(wAddressType,wTheAddress.Length - wAddressType).Trim();
				}
			}

			// Whatever is left is the street name, capped at 30 characters.
			if (wTheAddress.Length > 0)
			{
				tstAddrParts.StreetName = wTheAddress.Trim();
				if (tstAddrParts.StreetName.ToString().Length > 30)
				{
					tstAddrParts.StreetName = tstAddrParts.StreetName.ToString().Substring(0,30).Trim();
				}
			}

			// A street name of one or two characters, with Direction still null, is tried as a
			// direction. For example, a leftover "NW" becomes Direction and the street name is
			// cleared.
			if (!string.IsNullOrWhiteSpace(tstAddrParts.StreetName)){
			    if (tstAddrParts.StreetName.ToString().Trim().Length < 3 && ((Object)tstAddrParts.Direction == null)) 
			    {
				    tstAddrParts.Direction = ParseDirection(tstAddrParts.StreetName.ToString().Trim().ToUpper());
				    if (!string.IsNullOrWhiteSpace(tstAddrParts.Direction) && tstAddrParts.Direction.ToString().Trim() != "") 
				    {
					    tstAddrParts.StreetName = null;
				    }
			    }
			}

			// If a suffix was found but no street name is left, the suffix word becomes the street
			// name instead.
			if (!string.IsNullOrWhiteSpace(tstAddrParts.Suffix)){
                if (tstAddrParts.Suffix.ToString().Trim() != "" && ((Object)tstAddrParts.StreetName == null)) 
			    {
				    tstAddrParts.StreetName = tstAddrParts.Suffix;
				    tstAddrParts.Suffix = null;
			    }
            }


			// The house number is left out when it is 0, and NumberSuffix never appears here. For
			// the first example the result is "123 N MAIN ST APT 4". The final Replace removes the
			// double spaces that empty parts leave behind.
			if (tstAddrParts.Number == 0)
			{
				tstAddrParts.FormattedAddress = string.Format("{0} {1} {2} {3}",tstAddrParts.Direction, tstAddrParts.StreetName, tstAddrParts.Suffix, tstAddrParts.PostDirection).Trim();
			}
			else 
			{
				tstAddrParts.FormattedAddress = string.Format("{0} {1} {2} {3} {4}",tstAddrParts.Number, tstAddrParts.Direction, tstAddrParts.StreetName, tstAddrParts.Suffix, tstAddrParts.PostDirection).Trim();
			}
			if (tstAddrParts.Unit.Trim() != "")
			{
				tstAddrParts.FormattedAddress = tstAddrParts.FormattedAddress + string.Format(" {0} {1}",tstAddrParts.UnitType, tstAddrParts.Unit);
			}
			tstAddrParts.FormattedAddress = tstAddrParts.FormattedAddress.Replace("  ", " ");
			return tstAddrParts;
		}  
        #endregion

        #region Constructors

        public AddressParser()
		{
		}

        #endregion

        #region Required Overrides
        /// <summary>
        /// This method returns a copy of this object
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Copies through the base Assign. This class declares no fields of its own, so a clone
            // parses exactly the same way.
            AddressParser wParser = new AddressParser();
            wParser.Assign(this);
            return wParser;
        }
        /// <summary>
        /// This method checks to see if this item is new or not.
        /// </summary>
        /// <returns></returns>
        public override bool IsNew()
        {
            // Always reports new here, and IsValid always reports valid, because the parser holds
            // no data to check.
            return true;
        }
        /// <summary>
        /// This method checks this object to ensure that it is valid.
        /// </summary>
        /// <returns></returns>
        public override bool IsValid()
        {
            return true;
        }
        #endregion

	}
} //end of root namespace
