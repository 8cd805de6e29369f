using System;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.IO;

namespace Weldetra.Framework.Common
{
    /// <summary>
    /// Stateless helpers. Every member is static, so no instance is needed.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class Validation
    {
        #region Methods

        #region Strings
        /// <summary>
        /// Validates a string against a regular expression
        /// </summary>
        /// <param name="p_value">The string that is being validated.</param>
        /// <param name="p_regExpression">The regular expression used to validate the string.</param>
        /// <returns></returns>
        public static bool IsValid(string p_value, string p_regExpression)
        {
            Regex v_regEx = new Regex(p_regExpression);
            Match v_match = v_regEx.Match(p_value);
            // Only a match that covers the whole input counts. For example, pattern "\d+" on "12a"
            // matches "12", which differs from "12a", so the result is false. The patterns below
            // are unanchored and rely on this check. A null value or pattern throws.
            if (v_match.Success == false || v_match.Value != p_value)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Determines whether the specified p_emailAddress is valid.
        /// </summary>
        /// <param name="p_emailAddress">The p_emailAddress.</param>
        /// <returns>
        /// 	<c>true</c> if the specified p_emailAddress is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsEmailAddressValid(string p_emailAddress)
        {
            string v_regXEmail = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";

            return IsValid(p_emailAddress, v_regXEmail);
        }
        /// <summary>
        /// Determines whether the specified p_phoneNumber is valid.
        /// </summary>
        /// <param name="p_phoneNumber">The p_phoneNumber.</param>
        /// <returns>
        /// 	<c>true</c> if the specified p_phoneNumber is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsPhoneNumberValid(string p_phoneNumber)
        {
            // There are two alternatives: a bare area code, or one in parentheses. The area code
            // starts with 2-9, and separators may be a space, dash or dot. An optional four-digit
            // extension may follow an optional "x". "212-555-1234" and "(212) 555-1234" both pass.
            string v_regXPhoneNumber = @"([ ]*[2-9][0-9]{2}[ ]*[-\.]?[ ]*[0-9]{3}[ ]*[-.]?[ ]*[0-9]{4}[ ]*([x]?[\.]?[ ]*[0-9]{4}[ ]*)?)|([ ]*[(][2-9][0-9]{2}[)][ ]*[-\.]?[ ]*[0-9]{3}[ ]*[-.]?[ ]*[0-9]{4}[ ]*([x]?[\.]?[ ]*[0-9]{4}[ ]*)?)";

            return IsValid(p_phoneNumber, v_regXPhoneNumber);
        }
        /// <summary>
        /// Determines whether the specified ZIP code is valid.
        /// </summary>
        /// <param name="p_zipCode">The zip code.</param>
        /// <returns>
        /// 	<c>true</c> if the specified ZIP code is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsZipCodeValid(string p_zipCode)
        {
            // Five digits, optionally followed by four more with an optional hyphen and
            // whitespace. So "12345", "12345-6789" and "123456789" all pass.
            string v_regXZipCode = @"([0-9]{5}){1}([\s]*[-]?[\s]*[0-9]{4})?";

            return IsValid(p_zipCode, v_regXZipCode);
        }
        /// <summary>
        /// Determines whether the specified URL is valid.
        /// </summary>
        /// <param name="p_url">The URL.</param>
        /// <returns>
        /// 	<c>true</c> if the specified URL is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsUrlValid(string p_url)
        {
            // An empty protocol list splits into one empty entry. Every string starts with "", so
            // any protocol, or none at all, is accepted.
            return IsUrlValid(p_url, "");
        }
        /// <summary>
        /// Determines whether the specified URL is valid.
        /// </summary>
        /// <param name="p_url">The URL.</param>
        /// <param name="p_protocols">The protocols.</param>
        /// <returns>
        /// 	<c>true</c> if the specified URL is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsUrlValid(string p_url, string p_protocols)
        {
            bool v_protocolValid = false;
            string[] v_protocolArray;
            // Trim throws on a null p_url. Both the protocol test and the pattern see this
            // uppercased copy.
            string v_url = p_url.Trim().ToUpper();

            v_protocolArray = p_protocols.Split(',');
            foreach (string v_protocol in v_protocolArray)
            {
                if (v_url.StartsWith(v_protocol.Trim().ToUpper()))
                {
                    v_protocolValid = true;
                    break;
                }
            }
            // The pattern check runs only after a protocol prefix has matched.
            if (v_protocolValid == false)
            {
                return false;
            }

            // The scheme group is optional, so a URL with no scheme passes when the protocol list
            // allows it. The domain needs at least two characters.
            string v_regXUrl = @"((?<Protocol>\w+):\/\/)?(?<Domain>[\w\-@][\-\.\w]+)(/(?<Other>\/?[\w\.?=%&=\-@/$+,:]*))*";

            //can't use a named constant here - unless I make a new class
            //to force the user to defin all protocols they wish to use.
            return IsValid(v_url, v_regXUrl);
        }
        /// <summary>
        /// Determines whether the specified credit card number is valid.
        /// </summary>
        /// <param name="p_creditCardNumber">The credit card number.</param>
        /// <returns>
        /// 	<c>true</c> if is valid; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsCreditCardNumberValid(string p_creditCardNumber)
        {
            //returns true if the credit card number is valid and
            //false if it is not.
            bool v_valid = true;

            int v_cardNoSum;
            int v_cardNoPos;
            int v_cardNoSumPos;
            int v_cardNoDigit;

            string v_cardNoSubstr = "";
            string v_cardNo = "";
            string v_cardNoFirst2 = "";

            // Checks the raw input length before non-digits are removed. A null argument throws
            // here.
            if (p_creditCardNumber.Length < 13)
            {
                return false;
            }

            // Keeps only the characters 0-9, so "4111-1111-1111-1111" becomes sixteen digits.
            // Spaces and dashes may appear anywhere.
            for (v_cardNoPos = 0; v_cardNoPos <= p_creditCardNumber.Length - 1; v_cardNoPos++)
            {
                v_cardNoSubstr = p_creditCardNumber.Substring(v_cardNoPos, 1);
                if (v_cardNoSubstr.IndexOfAny("0123456789".ToCharArray()) < 0)
                {
                    continue;
                }
                v_cardNo += v_cardNoSubstr;
            }

            //a valid credit card number must be at least 13 digits
            if (v_cardNo.Length < 13)
            {
                return false;
            }

            // The card family is chosen from the first two stripped digits, and each family allows
            // only the lengths listed. Any other prefix, such as "50" or "39", fails in the
            // default branch.
            v_cardNoFirst2 = v_cardNo.Substring(0, 2);

            //make sure we have a legitimate credit card number
            //to save some processing time.

            switch (v_cardNoFirst2)
            {
                case "40":

                case "41":

                case "42":

                case "43":

                case "44":

                case "45":

                case "46":

                case "47":

                case "48":

                case "49":

                    //Visa cards must have length 13 or 16
                    //give an error if the length is not 13 or 16
                    if (v_cardNo.Length == 13 | v_cardNo.Length == 16)
                    {
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "51":

                case "52":

                case "53":

                case "54":

                case "55":

                    //Mastercard must have length 16
                    //fail if length is not 16
                    if (v_cardNo.Length == 16)
                    {
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "34":

                case "37":

                    //American Express cards must have length 15
                    //give an error if the length is not 15
                    if (v_cardNo.Length == 15)
                    {
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "30":

                case "31":

                case "33":

                case "35":

                case "36":

                case "38":

                    //Diners & Carte Blanche (starts with 38) Cards must have length 14
                    //JCB (starts with 35) must have length 16
                    //fail if length is not 14 or 16
                    if (v_cardNo.Length == 14 | v_cardNo.Length == 16)
                    {
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "60":

                    // Discover Card must have length 16
                    //give an error if the length is not 16                               
                    if (v_cardNo.Length == 16)
                    {
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                default:

                    v_valid = false;
                    // give an error if the 2 digits do not match one of the card types 
                    break;

            }

            // A prefix or length failure returns before the checksum is computed.
            if (v_valid == false)
            {
                return v_valid;
            }

            int v_cardNoLength;
            int v_parity;

            v_cardNoSum = 0;
            v_cardNoLength = v_cardNo.Length;

            // This is the Luhn checksum. The parity selects every second digit counting from the
            // right, starting with the second-last. With an odd length the even 1-based positions
            // are doubled; with an even length the odd ones are.
            if (v_cardNoLength % 2 != 0)
            {
                v_parity = 0;
            }
            else
            {
                v_parity = 1;
            }

            for (v_cardNoSumPos = 1; v_cardNoSumPos <= v_cardNoLength; v_cardNoSumPos++)
            {
                if (v_cardNoSumPos % 2 == v_parity)
                {
                    v_cardNoDigit = int.Parse(v_cardNo[v_cardNoSumPos - 1].ToString());
                    v_cardNoDigit *= 2;
                    // A doubled digit over 9 is reduced to its digit sum. For example, 7*2 = 14
                    // becomes 4 plus 1 carried, which is 5.
                    if (v_cardNoDigit > 9)
                    {
                        v_cardNoDigit -= 10;
                        v_cardNoSum += 1;
                    }
                    v_cardNoSum += v_cardNoDigit;
                }
                else
                {
                    v_cardNoDigit = int.Parse(v_cardNo[v_cardNoSumPos - 1].ToString());
                    v_cardNoSum += v_cardNoDigit;
                }
            }
            // Example: "4111111111111111" doubles positions 1, 3, ... 15, giving 8 + 7*2 = 22. The
            // eight undoubled 1s add 8, for a total of 30. That is divisible by 10, so the number
            // passes.
            if (v_cardNoSum % 10 != 0)
            {
                v_valid = false;
            }

            return v_valid;
        }
        /// <summary>
        /// Gets the name of the credit card from the number.
        /// </summary>
        /// <param name="p_creditCardNumber">The credit card number.</param>
        /// <returns></returns>
        public static string GetCreditCardName(string p_creditCardNumber)
        {
            //returns the card type name if the number has a known
            //prefix and length, otherwise an empty string.
            bool v_valid = true;

            int v_cardNoPos;

            string v_cardNoSubstr = "";
            string v_cardNo = "";
            string v_cardNoFirst2 = "";

            // Uses the same digit stripping and prefix/length table as IsCreditCardNumberValid,
            // but no checksum is computed. So a name can come back for a number that fails that
            // method. A null argument throws, and every failing case returns an empty string.
            if (p_creditCardNumber.Length < 13)
            {
                return "";
            }

            for (v_cardNoPos = 0; v_cardNoPos <= p_creditCardNumber.Length - 1; v_cardNoPos++)
            {
                v_cardNoSubstr = p_creditCardNumber.Substring(v_cardNoPos, 1);
                if (v_cardNoSubstr.IndexOfAny("0123456789".ToCharArray()) < 0)
                {
                    continue;
                }
                v_cardNo += v_cardNoSubstr;
            }

            //a valid credit card number must be at least 13 digits
            if (v_cardNo.Length < 13)
            {
                return "";
            }

            v_cardNoFirst2 = v_cardNo.Substring(0, 2);

            //make sure we have a legitimate credit card number
            //to save some processing time.

            switch (v_cardNoFirst2)
            {
                case "40":

                case "41":

                case "42":

                case "43":

                case "44":

                case "45":

                case "46":

                case "47":

                case "48":

                case "49":

                    //Visa cards must have length 13 or 16
                    //give an error if the length is not 13 or 16
                    if (v_cardNo.Length == 13 | v_cardNo.Length == 16)
                    {
                        return "Visa";
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "51":

                case "52":

                case "53":

                case "54":

                case "55":

                    //Mastercard must have length 16
                    //fail if length is not 16
                    if (v_cardNo.Length == 16)
                    {
                        return "Mastercard";
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "34":

                case "37":

                    //American Express cards must have length 15
                    //give an error if the length is not 15
                    if (v_cardNo.Length == 15)
                    {
                        return "American Express";
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "30":

                case "31":

                case "33":

                case "35":

                case "36":

                case "38":

                    //Diners & Carte Blanche (starts with 38) Cards must have length 14
                    //JCB (starts with 35) must have length 16
                    //fail if length is not 14 or 16
                    if (v_cardNo.Length == 14 | v_cardNo.Length == 16)
                    {
                        return "Diners Club / Carte Blanche / JCB";
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                case "60":

                    // Discover Card must have length 16
                    //give an error if the length is not 16                               
                    if (v_cardNo.Length == 16)
                    {
                        return "Discover";
                    }
                    else
                    {
                        v_valid = false;
                    }

                    break;

                default:

                    v_valid = false;
                    // give an error if the 2 digits do not match one of the card types 
                    break;

            }

            if (v_valid == false)
            {
                return "";
            }

            return "";
        }
        #endregion
        #region Dates
        /// <summary>
        /// Determines whether the specified p_startDate1 ranges overlap.
        /// </summary>
        /// <param name="p_startDate1">The p_startDate1.</param>
        /// <param name="p_endDateTime1">The p_endDateTime1.</param>
        /// <param name="p_startDate2">The start date2.</param>
        /// <param name="p_endDateTime2">The p_endDateTime2.</param>
        /// <returns>
        /// 	<c>true</c> if [is in date range] [the specified p_start date1]; otherwise, <c>false</c>.
        /// </returns>
        public static bool DoDateRangesOverlap(System.DateTime p_startDate1, System.DateTime p_endDateTime1, System.DateTime p_startDate2, System.DateTime p_endDateTime2)
        {
            return DoDateRangesOverlap(p_startDate1, p_endDateTime1, p_startDate2, p_endDateTime2, false);
        }

        /// <summary>
        /// Determines whether the specified p_startDate1 ranges overlap.
        /// </summary>
        /// <param name="p_startDate1">The p_startDate1.</param>
        /// <param name="p_endDateTime1">The p_endDateTime1.</param>
        /// <param name="p_startDate2">The start date2.</param>
        /// <param name="p_endDateTime2">The p_endDateTime2.</param>
        /// <param name="p_includeTime">if set to <c>true</c> [includes time].</param>
        /// <returns>
        /// 	<c>true</c> if [is in date range] [the specified p_start date1]; otherwise, <c>false</c>.
        /// </returns>
        public static bool DoDateRangesOverlap(System.DateTime p_startDate1, System.DateTime p_endDateTime1, System.DateTime p_startDate2, System.DateTime p_endDateTime2, bool p_includeTime)
        {
            System.DateTime v_startDate1;
            System.DateTime v_startDate2;
            System.DateTime v_endDateTime1;
            System.DateTime v_endDateTime2;

            // When p_includeTime is false, each value is formatted and reparsed as a short date in
            // the current culture, which leaves midnight of the same day. So any two ranges that
            // share a calendar day overlap.
            if (p_includeTime == true)
            {
                v_startDate1 = p_startDate1;
                v_startDate2 = p_startDate2;
                v_endDateTime1 = p_endDateTime1;
                v_endDateTime2 = p_endDateTime2;
            }
            else
            {
                v_startDate1 = System.DateTime.Parse(p_startDate1.ToShortDateString());
                v_startDate2 = System.DateTime.Parse(p_startDate2.ToShortDateString());
                v_endDateTime1 = System.DateTime.Parse(p_endDateTime1.ToShortDateString());
                v_endDateTime2 = System.DateTime.Parse(p_endDateTime2.ToShortDateString());
            }

            // Endpoints are inclusive, so ranges that touch at a single instant count as
            // overlapping. The four tests ask whether any endpoint of one range lies within the
            // other.
            if (v_startDate1 >= v_startDate2 && v_startDate1 <= v_endDateTime2)
            {
                return true;
            }
            else if (v_startDate2 >= v_startDate1 && v_startDate2 <= v_endDateTime1)
            {
                return true;
            }
            else if (v_endDateTime1 >= v_startDate2 && v_endDateTime1 <= v_endDateTime2)
            {
                return true;
            }
            else if (v_endDateTime2 >= v_startDate1 && v_endDateTime2 <= v_endDateTime1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified p_start1 ranges overlap.
        /// </summary>
        /// <param name="p_start1">The p_start1.</param>
        /// <param name="p_end1">The p_end1.</param>
        /// <param name="p_start2">The start2.</param>
        /// <param name="p_end2">The p_end2.</param>
        /// <returns>
        /// 	<c>true</c> if [is in range] [the specified p_start1]; otherwise, <c>false</c>.
        /// </returns>
        public static bool DoRangesOverlap(int p_start1, int p_end1, int p_start2, int p_end2)
        {
            // The same inclusive test for integers. [1,5] and [5,9] overlap through the second
            // test, because 5 lies in 1..5. [1,4] and [5,9] do not overlap.
            if (p_start1 >= p_start2 && p_start1 <= p_end2)
            {
                return true;
            }
            else if (p_start2 >= p_start1 && p_start2 <= p_end1)
            {
                return true;
            }
            else if (p_end1 >= p_start2 && p_end1 <= p_end2)
            {
                return true;
            }
            else if (p_end2 >= p_start1 && p_end2 <= p_end1)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion
        #region Security
        /// <summary>
        /// Gets the checksum.
        /// </summary>
        /// <param name="p_bytes">The p_bytes.</param>
        /// <returns></returns>
        public static string GetChecksum(byte[] p_bytes)
        {
            // Returns the SHA-256 hash as 64 uppercase hex characters. BitConverter emits
            // "AB-CD-...", and the dashes are removed. A null array throws from the MemoryStream
            // constructor.
            using (MemoryStream ms = new MemoryStream(p_bytes))
            {
                SHA256Managed v_managed = new SHA256Managed();
                byte[] v_bytes = v_managed.ComputeHash(ms);
                return BitConverter.ToString(v_bytes).Replace("-", string.Empty);
            }
        }
        #endregion
        #region advanced types validation
        /// <summary>
        /// Determines whether the specified p_value is numeric.
        /// </summary>
        /// <param name="p_value">The p_value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified p_value is numeric; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsNumeric(string p_value)
        {
            if ((object.ReferenceEquals(p_value, null)))
            {
                return false;
            }

            double v_double;
            // Parses with the current culture, so separators and accepted forms follow the thread
            // culture. "true" and "false", in any case, also count as numeric through the bool
            // fallback.
            if (double.TryParse(p_value, out v_double))
            {
                return true;
            }
            else
            {
                bool v_boolean;
                if (bool.TryParse(p_value, out v_boolean))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Determines whether the specified p_value is date.
        /// </summary>
        /// <param name="p_value">The p_value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified p_value is date; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsDate(string p_value)
        {
            if ((object.ReferenceEquals(p_value, null)))
            {
                return false;
            }

            DateTime v_dateTime;
            // Parsing follows the current culture, so the same string can pass on one machine and
            // fail on another.
            if (DateTime.TryParse(p_value, out v_dateTime))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified p_value is string convertible to boolean.
        /// </summary>
        /// <param name="p_value">The p_value.</param>
        /// <returns>
        /// 	<c>true</c> if the specified p_value is string convertible to boolean; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsStringConvertibleToBoolean(string p_value)
        {
            double v_result = 0;

            //test for numeric (non-zero values are treated as booleans)
            //Note: Visual basic would cause an error when trying
            //      to convert a non-numeric string to a double.
            //      C# does not - it just returns false.
            if (double.TryParse(p_value, out v_result))
            {
                return true;
            }
            else
            {
                //is this string one of the known versions of a boolean
                switch (p_value.Trim().ToLower())
                {
                    // The trimmed, lowercased value must be one of these spellings.
                    // Whitespace-only input trims to "" and is accepted.
                    case "y":

                    case "yes":

                    case "t":

                    case "true":

                    case "n":

                    case "no":

                    case "f":

                    case "false":

                    case "": //empty string is false
                        return true;

                }
                //unknown string
                return false;
            }
        }
        #endregion
        #region To Replace Some VB Functions
        #region  InStrRev
        /// <summary>
        /// INs the str rev.
        /// </summary>
        /// <param name="p_stringToCheck">The p_string check.</param>
        /// <param name="p_stringToMatch">The p_string match.</param>
        /// <returns></returns>
        public static int InStrRev(string p_stringToCheck, string p_stringToMatch)
        {
            // Returns a 1-based position. It returns 0 when there is no match or p_stringToCheck
            // is empty, and -1 when p_stringToMatch is empty. An empty check string wins because
            // it is tested first. Example: InStrRev("abcabc", "bc") is 4 + 1 = 5.
            if (p_stringToCheck.Length == 0)
            {
                return 0;
            }
            //empty match returns -1
            else if (p_stringToMatch.Length == 0)
            {
                return -1;
            }
            //return the 1-based position of the p_string match
            return (p_stringToCheck.LastIndexOf(p_stringToMatch) + 1);
        }
        #endregion
        #region  InStr
        /// <summary>
        /// INs the str.
        /// </summary>
        /// <param name="p_stringToCheck">The p_string check.</param>
        /// <param name="p_stringToMatch">The p_string match.</param>
        /// <returns></returns>
        public static int InStr(string p_stringToCheck, string p_stringToMatch)
        {
            //default to starting on first character.
            return InStr(1, p_stringToCheck, p_stringToMatch);
        }
        /// <summary>
        /// INs the str.
        /// </summary>
        /// <param name="p_startPosition">The p_start position.</param>
        /// <param name="p_stringToCheck">The p_string check.</param>
        /// <param name="p_stringToMatch">The p_string match.</param>
        /// <returns></returns>
        public static int InStr(int p_startPosition, string p_stringToCheck, string p_stringToMatch)
        {
            // p_startPosition is 1-based. A value above p_stringToCheck.Length + 1 makes IndexOf
            // throw ArgumentOutOfRangeException.
            if (p_startPosition < 1)
            {
                throw (new ArgumentException("Starting Position cannot be less than 1", "p_StartPosition"));
            }

            // Example: InStr(3, "abcabc", "bc") searches from index 2, finds index 4 and returns
            // 5. No match returns 0. If both strings are empty, the result is 0, because this test
            // comes first.
            if (p_stringToCheck.Length == 0)
            {
                return 0;
            }
            //empty match returns the p_start position (just like InStr)
            else if (p_stringToMatch.Length == 0)
            {
                // This is returned even when p_startPosition lies past the end, since IndexOf is
                // never reached.
                return p_startPosition;
            }
            //return the 1-based position of the p_string match
            return (p_stringToCheck.IndexOf(p_stringToMatch, p_startPosition - 1) + 1);
        }
        #endregion
        #endregion
        #endregion
    }
}
