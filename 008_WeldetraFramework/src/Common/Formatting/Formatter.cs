/*
 * Static string helpers that turn identifiers into display or code names, normalise phone numbers,
 * zip codes, addresses and times, mask card numbers, swap delimiters in quoted text and build SMS
 * e-mail addresses. The class holds no state apart from the shared static SmsProviders dictionary,
 * which the two-argument GetSmsEmailAddress reads. The single-line FormatAddress overloads all
 * lead to the three-argument version. That version parses the line with AddressParser, rebuilds it
 * from the parsed parts and may pass it through ProperCase. ProperCase in turn hands its output to
 * AutoCorrectionCollection.ApplyAutoCorrections when a collection is given. CleanString is the
 * shared character filter behind the card masking, SMS and time helpers.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;
using System.IO;

using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.Parsing;
using System.Globalization;

namespace Weldetra.Framework.Common.Formatting
{
    /// <summary>
    /// Formats a string to match the proper format for many types of strings.
    /// Currently available are Addresses, PhoneNumbers, ProperCase, PascalCase, and SafeCreditCard strings
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class Formatter
    {
        /// <summary>
        /// Sms providers for use with the GetSmsEmailAddress method
        /// </summary>
        public static BaseGenericDictionary<string, string> SmsProviders = new BaseGenericDictionary<string, string>()
        {
            {"at&t","txt.att.net"},
            {"boost","myboostmobile.com"},
            {"cricket","sms.mycricket.com" },
            {"metropcs","mymetropcs.com"},
            {"sprint","messaging.sprintpcs.com"},
            {"t-mobile","tmomail.net"},
            {"tracfone","txt.att.net"},
            {"verizon","vtext.com"},
            {"virgin mobile","vmobl.com"}
        };
        /// <summary>
        /// Removes the lower case prefix.
        /// </summary>
        /// <param name="p_prefixedName">Name of the p_prefixed.</param>
        /// <returns></returns>
        public static string RemoveLowerCasePrefix(string p_prefixedName)
        {
            // Passing false means any character equal to its own upper-case form ends the prefix,
            // so a digit stops the scan too: "l2Value" gives "2Value".
            return RemoveLowerCasePrefix(p_prefixedName, false);
        }
        /// <summary>
        /// Removes the lower case prefix.
        /// </summary>
        /// <param name="p_prefixedName">Name of the p_prefixed.</param>
        /// <param name="p_includingNumbers">if set to <c>true</c> [p_including numbers].</param>
        /// <returns></returns>
        public static string RemoveLowerCasePrefix(string p_prefixedName, bool p_includingNumbers)
        {
            // Scans left to right and returns the rest of the string from the first character
            // whose ToUpper equals itself. Upper-case letters, digits, underscores and punctuation
            // all pass that test.
            for (int i = 0; i <= p_prefixedName.Length - 1; i++)
            {
                if (p_includingNumbers)
                {
                    // With p_includingNumbers the digits are treated as part of the prefix and
                    // skipped, so "l2Value" gives "Value".
                    if (p_prefixedName[i].ToString() == p_prefixedName[i].ToString().ToUpper() && !("0123456789").Contains(p_prefixedName[i].ToString()))
                    {
                        return p_prefixedName.Substring(i);
                    }
                }
                else
                {
                    if (p_prefixedName[i].ToString() == p_prefixedName[i].ToString().ToUpper())
                    {
                        return p_prefixedName.Substring(i);
                    }
                }
            }
            // Reached only when every character is lower-case or the string is empty; the input
            // then comes back unchanged.
            return p_prefixedName;
        }
        /// <summary>
        /// Fixes the name.
        /// </summary>
        /// <param name="p_propertyName">Name of the p_property.</param>
        /// <returns></returns>
        public static string FixName(string p_propertyName)
        {
            //** variables
            string[] l_propertyNames = null;
            string l_name = null;
            //** Start 
            p_propertyName = p_propertyName.Replace(" ", "_");
            // Spaces were turned into underscores just above, so both act as separators: "FIRST
            // NAME" splits into "FIRST" and "NAME".
            l_propertyNames = p_propertyName.Split('_');
            if (l_propertyNames.Length <= 1)
            {
                // A single all-caps word longer than one character is title-cased ("NAME" gives
                // "Name"). Any other single word, including mixed case, passes through untouched.
                if (p_propertyName.ToUpper() == p_propertyName && p_propertyName.Length > 1)
                {
                    l_name = p_propertyName.Substring(0, 1).ToUpper() + p_propertyName.Substring(1).ToLower();
                }
                else
                {
                    l_name = p_propertyName;
                }
                return l_name;
            }
            else
            {
                l_name = "";
                // Parts are title-cased and joined with no separator, so "customer_name" gives
                // "CustomerName".
                foreach (string l_propertyName in l_propertyNames)
                {
                    if (l_propertyName.Length > 1)
                    {
                        // An "id" part in any casing becomes "ID", so "customer_id" gives
                        // "CustomerID".
                        if (l_propertyName.ToLower() == "id")
                            l_name += "ID";
                        else
                            l_name += l_propertyName.Substring(0, 1).ToUpper() + l_propertyName.Substring(1).ToLower();
                    }
                    else
                    {
                        // One-letter parts are upper-cased, so "a_b" gives "AB". Empty parts from
                        // doubled or edge separators add nothing.
                        l_name += l_propertyName.ToUpper();
                    }
                }
                return l_name;
            }
        }
        /// <summary>
        /// Formats the name of the column.
        /// </summary>
        /// <param name="p_columnName">Name of the p_column.</param>
        /// <param name="p_leaveID">if set to <c>true</c> [p_leave ID].</param>
        /// <returns></returns>
        public static string FormatColumnName(string p_columnName, bool p_leaveID)
        {
            string l_Result = "";
            string l_Column = "";
            int i;
            bool l_LastLetterWasUpperCase = false;
            if (!p_leaveID)
            {
                // This is an ordinal, case-sensitive check: only a trailing upper-case "ID" is
                // dropped. "CustomerID" becomes "Customer", while "CustomerId" is kept whole.
                if (p_columnName.EndsWith("ID", System.StringComparison.Ordinal))
                {
                    l_Column = p_columnName.Substring(0, p_columnName.Length - 2);
                }
                else
                {
                    l_Column = p_columnName;
                }
            }
            else
            {
                l_Column = p_columnName;
            }
            l_Result = "";
            for (i = 0; i <= l_Column.Length - 1; i++)
            {
                // A character counts as upper-case when ToUpper leaves it unchanged, which also
                // holds for digits, spaces and punctuation.
                if (l_Column[i].ToString() == l_Column[i].ToString().ToUpper())
                {
                    // A space goes in only where an upper-case character follows a non-upper-case
                    // one, so runs of capitals stay together. With p_leaveID true, "CustomerID"
                    // gives "Customer ID", "HTTPServer" stays "HTTPServer" and "Address2" gives
                    // "Address 2".
                    if (i > 0 && !l_LastLetterWasUpperCase)
                    {
                        l_Result += " ";
                    }

                    l_LastLetterWasUpperCase = true;
                }
                else
                {
                    l_LastLetterWasUpperCase = false;
                }
                l_Result = l_Result + l_Column[i];
            }
            if (l_Result == "") l_Result = l_Column;

            // The loop never adds a leading space, so Trim only removes whitespace carried over
            // from the column name itself.
            return l_Result.Trim();
        }
        /// <summary>
        /// Gets the camel cased string.
        /// </summary>
        /// <param name="p_inputString">The input string.</param>
        /// <returns></returns>
        public static string GetCamelCasedString(string p_inputString)
        {
            // Only the first character is lowered, so "Name" gives "name". Strings shorter than
            // two characters come back unchanged, and a null input throws on the Length access.
            if (p_inputString.Length >= 2)
            {
                return p_inputString.Substring(0, 1).ToLower() + p_inputString.Substring(1);
            }
            else
            {
                return p_inputString;
            }
        }
        /// <summary>
        /// Gets the pascal cased string.
        /// </summary>
        /// <param name="p_inputString">The input string.</param>
        /// <returns></returns>
        public static string GetPascalCasedString(string p_inputString)
        {
            // Mirror of GetCamelCasedString: "name" gives "Name", and one-character strings are
            // returned as given.
            if (p_inputString.Length >= 2)
            {
                return p_inputString.Substring(0, 1).ToUpper() + p_inputString.Substring(1);
            }
            else
            {
                return p_inputString;
            }
        }
        /// <summary>
        /// Gets the underscored string.
        /// </summary>
        /// <param name="p_inputString">The input string.</param>
        /// <returns></returns>
        public static string GetUnderscoredString(string p_inputString)
        {
            // The string is camel-cased first so its leading capital gets no underscore. Each run
            // of capitals is then prefixed with "_" and everything is lower-cased: "OrderID" goes
            // to "orderID", then "order_ID", then "order_id".
            return Regex.Replace(GetCamelCasedString(p_inputString), "([A-Z]+)", "_$1").ToLower();
        }
        /// <summary>
        /// Gets the elapsed string.
        /// </summary>
        /// <param name="p_timeSpan">The TimeSpan.</param>
        /// <returns> a string representation of the timespan.</returns>
        public static string GetElapsedString(TimeSpan p_timeSpan)
        {
            License.CheckLicense();
            // Uses the Hours, Minutes and Seconds components rather than totals, so whole days are
            // dropped. Milliseconds divided by 10 give hundredths: 1 h 2 min 3 s 456 ms formats as
            // "01:02:03.45".
            return string.Format("{0:00}:{1:00}:{2:00}.{3:00}", p_timeSpan.Hours, p_timeSpan.Minutes, p_timeSpan.Seconds, p_timeSpan.Milliseconds / 10);

        }
        /// <summary>
        /// Generates the random string.
        /// </summary>
        /// <param name="p_prefix">The p_prefix.</param>
        /// <param name="p_suffix">The p_suffix.</param>
        /// <param name="p_length">The p_length.</param>
        /// <returns></returns>
        public static string GenerateRandomString(string p_prefix, string p_suffix, int p_length)
        {

            //** variables
            string l_Result = null;
            int l_Item = 0;
            int l_Char = 0;
            Random l_Rnd = new Random();
            string l_Prefix = "";
            string l_Suffix = "";
            //** Start 
            License.CheckLicense();
            if (p_prefix != null)
            {
                l_Prefix = p_prefix;
            }

            if (p_suffix != null)
            {
                l_Suffix = p_suffix;
            }
            l_Result = l_Prefix;
            // The random part fills whatever p_length leaves after prefix and suffix: prefix "AB",
            // suffix "Z" and length 8 give 5 random characters. A null prefix or suffix counts as
            // empty.
            int l_Length = p_length - l_Prefix.Length - l_Suffix.Length;
            if (l_Length < 1)
            {
                // At least one random character is required, so a length no greater than prefix
                // plus suffix throws.
                throw new BaseException("Invalid Length passed to GenerateRandomString");
            }

            for (l_Item = 1; l_Item <= l_Length; l_Item++)
            {
                // A roll of 0 to 99 picks the character class: 0 to 33 (34 in 100) a digit, 34 to
                // 75 (42 in 100) an upper-case letter, and 76 to 99 (24 in 100) a lower-case
                // letter. The character is then drawn from that class's ASCII code range.
                l_Char = l_Rnd.Next(0, 100);
                if (l_Char >= 0 && l_Char <= 33)
                {
                    l_Char = l_Rnd.Next(48, 57);
                }
                else if (l_Char >= 34 && l_Char <= 75)
                {
                    l_Char = l_Rnd.Next(65, 90);
                }
                else
                {
                    l_Char = l_Rnd.Next(97, 122);
                }
                // The drawn code is cast straight to a char and appended after the prefix and any
                // earlier characters.
                l_Result = l_Result + ((char) l_Char).ToString();
            }

            l_Result = l_Result + l_Suffix;
            return l_Result;

        }
        /// <summary>
        /// Formats the phone number.
        /// </summary>
        /// <param name="p_phoneNumber">The p_phone number.</param>
        /// <returns></returns>
        public static string FormatPhoneNumber(string p_phoneNumber)
        {
            int l_length;
            int l_item;
            StringBuilder l_phoneNumber = new StringBuilder();
            p_phoneNumber = p_phoneNumber.Trim();
            License.CheckLicense();
            p_phoneNumber = p_phoneNumber.Trim();
            // Length is taken after trimming, so an all-whitespace input is returned as an empty
            // string by the check below.
            l_length = p_phoneNumber.Length;
            // Strip Non-numeric characters
            if (l_length == 0) { return p_phoneNumber; }
            for (l_item = 0; l_item <= l_length - 1; l_item++)
            {
                // Keeps digits only, in order: "1 (555) 123-4567" becomes "15551234567".
                if ("0123456789".IndexOf(p_phoneNumber.ToCharArray()[l_item]) > -1)
                {
                    l_phoneNumber.Append(p_phoneNumber.ToCharArray()[l_item]);
                }
            }

            string l_number = l_phoneNumber.ToString();

            // Strip off Country Code
            if (l_number.StartsWith("1"))
            {
                // One leading "1" is dropped as a country code, so "15551234567" becomes the ten
                // digits "5551234567".
                l_number = l_number.Substring(1);
            }

            // Then one leading "0" is dropped, so a number can lose both a 1 and a following 0.
            if (l_number.StartsWith("0"))
            {
                l_number = l_number.Substring(1);
            }

            // Check length
            if (l_number.Trim().Length != 7 & l_number.Trim().Length != 10 & l_number.Trim().Length != 11 & l_number.Trim().Length != 14)
            {
                // Digit counts other than 7, 10, 11 or 14 are not formatted; the trimmed input is
                // returned as typed, punctuation included.
                return p_phoneNumber;
            }

            if (l_number.Trim().Length == 10)
            {
                // Ten digits: "5551234567" gives "(555)123-4567", whose 13 characters match none
                // of the later length tests.
                l_number = string.Format("({0}){1}-{2}", l_number.Substring(0, 3), l_number.Substring(3, 3), l_number.Substring(6, 4));
                if (l_number.Length > 25) l_number = l_number.Substring(0, 25).Trim();
            }

            if (l_number.Trim().Length == 7)
            {
                // Seven digits: "1234567" gives "123-4567".
                l_number = string.Format("{0}-{1}", l_number.Substring(0, 3), l_number.Substring(3, 4));
                if (l_number.Length > 25) l_number = l_number.Substring(0, 25).Trim();
            }
            // Format as (999)999-9999 x9999
            if (l_number.Trim().Length == 14)
            {
                // Fourteen digits are area code, number and a four-digit extension:
                // "55512345679876" gives "(555)123-4567 x9876".
                l_number = string.Format("({0}){1}-{2} x{3}", l_number.Substring(0, 3), l_number.Substring(3, 3), l_number.Substring(6, 4), l_number.Substring(10, 4));
                if (l_number.Length > 25) l_number = l_number.Substring(0, 25).Trim();
            }
            // Format as 999-9999 x9999
            if (l_number.Trim().Length == 11)
            {
                // Eleven digits are a local number plus extension: "12345679876" gives "123-4567
                // x9876". This branch must stay after the fourteen-digit one, because its own
                // output is exactly 14 characters and would otherwise be reformatted.
                l_number = string.Format("{0}-{1} x{2}", l_number.Substring(0, 3), l_number.Substring(3, 4), l_number.Substring(7, 4));
                if (l_number.Length > 25) l_number = l_number.Substring(0, 25).Trim();
            }

            return l_number.Trim();
        }
        /// <summary>
        /// Formats the zip code.
        /// </summary>
        /// <param name="p_zipCode">The p_zip code.</param>
        /// <returns></returns>
        public static string FormatZipCode(string p_zipCode)
        {
            int l_length;
            int l_item;
            StringBuilder l_zipCode = new StringBuilder();
            string l_number = null;

            p_zipCode = p_zipCode.Trim();
            License.CheckLicense();
            p_zipCode = p_zipCode.Trim();
            // Length is measured on the trimmed input, so a blank zip code is returned as an empty
            // string.
            l_length = p_zipCode.Length;
            // Strip Non-numeric characters
            if (l_length == 0) { return p_zipCode; }
            for (l_item = 0; l_item <= l_length - 1; l_item++)
            {
                // Keeps only digits, dropping spaces and dashes: "12345-6789" becomes "123456789".
                if ("0123456789".IndexOf(p_zipCode.ToCharArray()[l_item]) > -1)
                {
                    l_zipCode.Append(p_zipCode.ToCharArray()[l_item]);
                }
            }
            l_number = l_zipCode.ToString();

            // Check length
            if (l_number.Trim().Length != 5 && l_number.Trim().Length != 9)
            {
                // Any count other than 5 or 9 digits returns the trimmed input unformatted.
                return p_zipCode;
            }

            // Format as 99999-9999
            if (l_number.Trim().Length == 9)
            {
                // Nine digits are split 5 + 4: "123456789" gives "12345-6789".
                l_number = string.Format("{0}-{1}", l_number.Substring(0, 5), l_number.Substring(5, 4));
                if (l_number.Length > 25) l_number = l_number.Substring(0, 25).Trim();
            }

            // Five digits come back as the bare digits, so "  12345 " gives "12345".
            return l_number.Trim();
        }
        /// <summary>
        /// Formats the address.
        /// </summary>
        /// <param name="p_addressLine1">The p_address line1.</param>
        /// <param name="p_addressLine2">The p_address line2.</param>
        /// <param name="p_city">The p_city.</param>
        /// <param name="p_state">The p_state.</param>
        /// <param name="p_zipCode">The p_zip code.</param>
        /// <param name="p_country">The p_country.</param>
        /// <param name="p_lineSeperator">The p_line seperator.</param>
        /// <returns></returns>
        public static string FormatAddress(string p_addressLine1, string p_addressLine2, string p_city, string p_state, string p_zipCode, string p_country, string p_lineSeperator)
        {
            //** variables
            string l_Result = "";
            //** Start 
            License.CheckLicense();
            // Each non-empty part gets p_lineSeperator in front only when the result already holds
            // text. Blank leading parts therefore leave no stray separator.
            if (p_addressLine1 != "")
            {
                if (l_Result != "")
                {
                    l_Result = l_Result + p_lineSeperator;
                }
                l_Result = l_Result + p_addressLine1;

            }


            if (p_addressLine2 != "")
            {
                if (l_Result != "")
                {
                    l_Result = l_Result + p_lineSeperator;
                }
                l_Result = l_Result + p_addressLine2;

            }


            // City, state and zip share one line, which is built only if at least one of them is
            // non-empty.
            if (p_city != "" || p_state != "" || p_zipCode != "")
            {
                // City and state together give "City, ST"; otherwise whichever one is present
                // stands alone.
                if (p_city != "" && p_state != "")
                {
                    if (l_Result != "")
                    {
                        l_Result = l_Result + p_lineSeperator;
                    }
                    l_Result = l_Result + p_city + ", " + p_state;
                }
                else
                {
                    if (p_city != "")
                    {
                        if (l_Result != "")
                        {
                            l_Result = l_Result + p_lineSeperator;
                        }
                        l_Result = l_Result + p_city;
                    }
                    else
                    {
                        if (p_state != "")
                        {
                            if (l_Result != "")
                            {
                                l_Result = l_Result + p_lineSeperator;
                            }
                            l_Result = l_Result + p_state;
                        }
                    }
                }

                // A zip after a city or state is joined with two spaces: "Springfield", "IL" and
                // "62701" give "Springfield, IL  62701".
                if ((p_city != "" || p_state != "") && p_zipCode != "")
                {
                    l_Result = l_Result + "  " + p_zipCode;
                }
                else
                {
                    // A zip with neither city nor state is appended directly to the result, with
                    // no separator.
                    if (p_zipCode != "")
                    {
                        l_Result = l_Result + p_zipCode;
                    }
                }
            }


            // The country goes on its own line at the end.
            if (p_country != "")
            {
                if (l_Result != "")
                {
                    l_Result = l_Result + p_lineSeperator;
                }
                l_Result = l_Result + p_country;

            }
            // For example, "1 Main St", "", "Springfield", "IL", "62701", "USA" with a newline
            // separator give three lines: "1 Main St", "Springfield, IL  62701" and "USA".
            return l_Result;
        }
        /// <summary>
        /// Formats the address.
        /// </summary>
        /// <param name="p_addressLine">The p_address line.</param>
        /// <returns></returns>
        public static string FormatAddress(string p_addressLine)
        {
            // Passes no auto-corrections and no proper-casing, so the line is only parsed and
            // rebuilt.
            return FormatAddress(p_addressLine, null, false);
        }
        /// <summary>
        /// Formats the address.
        /// </summary>
        /// <param name="p_addressLine">The p_address line.</param>
        /// <param name="p_autoCorrections">The p_auto corrections.</param>
        /// <returns></returns>
        public static string FormatAddress(string p_addressLine, AutoCorrectionCollection p_autoCorrections)
        {
            // Proper-casing stays off here; the three-argument version decides when the
            // corrections are used.
            return FormatAddress(p_addressLine, p_autoCorrections, false);
        }
        /// <summary>
        /// Formats the address.
        /// </summary>
        /// <param name="p_addressLine">The p_address line.</param>
        /// <param name="p_autoCorrections">The p_auto corrections.</param>
        /// <param name="p_properCaseAddress">if set to <c>true</c> [p_proper case address].</param>
        /// <returns></returns>
        public static string FormatAddress(string p_addressLine, AutoCorrectionCollection p_autoCorrections, bool p_properCaseAddress)
        {
            // ** variables
            AddressInfo l_addressInfo = null;
            string l_Result = "";
            AddressParser l_parser = new AddressParser();
            //** Start 
            License.CheckLicense();
            // AddressParser splits the line into number, directions, street, suffix and unit. If
            // it returns null, the result stays empty.
            l_addressInfo = l_parser.ParseAddress(p_addressLine);
            if (l_addressInfo != null)
            {
                // A house number of zero or less is left out, so the line starts with the
                // direction or the street name.
                if (l_addressInfo.Number > 0)
                {
                    l_Result = string.Format("{0} {1} {2} {3} {4}", l_addressInfo.Number, l_addressInfo.Direction, l_addressInfo.StreetName, l_addressInfo.Suffix, l_addressInfo.PostDirection).Trim();
                }
                else
                {
                    l_Result = string.Format("{0} {1} {2} {3}", l_addressInfo.Direction, l_addressInfo.StreetName, l_addressInfo.Suffix, l_addressInfo.PostDirection).Trim();
                }
                // Unit type and unit are appended only when the unit is non-blank.
                if (l_addressInfo.Unit.Trim() != "")
                {
                    l_Result += string.Format(" {0} {1}", l_addressInfo.UnitType, l_addressInfo.Unit);
                }
                // Empty parsed parts leave double spaces between the format slots, and each pair
                // is collapsed to one space.
                l_Result = l_Result.Replace("  ", " ");
            }
            // Proper-casing runs only when requested and the rebuilt line does not start with "PO
            // BOX". The test is case-sensitive, so only that upper-case prefix is skipped.
            if (!l_Result.StartsWith("PO BOX") & p_properCaseAddress)
            {
                l_Result = ProperCase(l_Result, p_autoCorrections);
            }
            return l_Result;
        }
        /// <summary>
        /// Propers the case.
        /// </summary>
        /// <param name="p_string">The p_string.</param>
        /// <returns></returns>
        public static string ProperCase(string p_string)
        {
            // Same as passing no auto-corrections: only the casing of words changes.
            return ProperCase(p_string, null);
        }
        /// <summary>
        /// Propers the case.
        /// </summary>
        /// <param name="p_string">The p_string.</param>
        /// <param name="p_autoCorrections">The p_auto corrections.</param>
        /// <returns></returns>
        public static string ProperCase(string p_string, AutoCorrectionCollection p_autoCorrections)
        {
            TextInfo l_myTI = new CultureInfo(CultureInfo.CurrentCulture.LCID, false).TextInfo;
            MatchCollection l_matches = null;
            string l_word = "";
            string l_result = p_string;

            // \w+ matches runs of letters, digits and underscores, so punctuation and spaces are
            // left in place.
            l_matches = Regex.Matches(l_result, @"\w+");
            // Walks the matches from last to first, so replacing a word never shifts the indexes
            // of the matches still to be processed.
            for (int i = l_matches.Count - 1; i >= 0; i += -1)
            {
                if (l_matches[i].Length > 1)
                {
                    // Words longer than one character get a capital first letter and a lower-case
                    // rest: "hELLO" gives "Hello" and "3RD" gives "3rd".
                    l_word = l_matches[i].Value.Substring(0, 1).ToUpper() + l_matches[i].Value.Substring(1).ToLower();
                }
                else
                {
                    // Single-character words are upper-cased, so "a" becomes "A".
                    l_word = l_matches[i].Value.ToUpper();
                }
                // Removes the original word and inserts the recased one at the same index.
                l_result = l_result.Remove(l_matches[i].Index, l_matches[i].Length);
                l_result = l_result.Insert(l_matches[i].Index, l_word);
            }

            if (p_autoCorrections != null)
            {
                // Corrections run on the recased text, so any casing in their replacement text
                // overrides the proper-casing just applied.
                l_result = p_autoCorrections.ApplyAutoCorrections(l_result);
            }
            return l_result;
        }
        /// <summary>
        /// Cleans the string.
        /// </summary>
        /// <param name="p_sourceString">The p_source string.</param>
        /// <param name="p_validChars">The p_valid chars.</param>
        /// <returns></returns>
        public static string CleanString(string p_sourceString, string p_validChars)
        {
            //** variables
            int i = 0;
            string l_result = "";
            //** Start 
            for (i = 0; i <= p_sourceString.Length - 1; i++)
            {
                // Keeps each source character that appears anywhere in p_validChars, preserving
                // order and duplicates: "(555) 123" with "0123456789" gives "555123".
                if (p_validChars.Contains(p_sourceString[i]))
                {
                    l_result = l_result + p_sourceString[i].ToString();
                }

            }
            // An empty p_validChars yields an empty string.
            return l_result;
        }
        /// <summary>
        /// Gets the filename safe string.
        /// </summary>
        /// <param name="p_sourceString">The p_source string.</param>
        /// <param name="p_replaceCharacter">The p_replace character.</param>
        /// <returns></returns>
        public static string GetFilenameSafeString(string p_sourceString, string p_replaceCharacter)
        {
            //** variables
            string l_result = "";
            char[] l_invalidFilenameChars;
            //** Start
            
            l_invalidFilenameChars = Path.GetInvalidFileNameChars();
            l_result = p_sourceString;
            // Path.GetInvalidFileNameChars depends on the platform, so the set of replaced
            // characters differs between operating systems.
            foreach(char l_char in l_invalidFilenameChars)
            {
                // Each invalid character is replaced everywhere by p_replaceCharacter; passing ""
                // deletes these characters instead.
                l_result = l_result.Replace(l_char.ToString(), p_replaceCharacter);
            }
            return l_result;
            
        }
        /// <summary>
        /// Rights the specified p_string.
        /// </summary>
        /// <param name="p_string">The p_string.</param>
        /// <param name="p_characters">The p_characters.</param>
        /// <returns></returns>
        public static string Right(string p_string, int p_characters)
        {
            // Returns the last p_characters characters: "abcdef" with 2 gives "ef". Asking for
            // more characters than the string has throws BaseException.
            if (p_string.Length >= p_characters)
            {
                return p_string.Substring(p_string.Length - p_characters);
            }
            else
                throw new BaseException(string.Format("String length of {0} is too short for the requested number of characters of {1}",p_string.Length,p_characters));
        }
        /// <summary>
        /// Formats the safe credit card number.
        /// </summary>
        /// <param name="p_creditCardNumber">The credit card number.</param>
        /// <returns>a string representation of the credit cad number in a format that is "safe"</returns>
        public static string FormatSafeCreditCardNumber(string p_creditCardNumber)
        {
            string l_result = "";
            string l_confidentialNumber = "";
            string l_maskedNumber = "";
            int l_maskedLength = 4;

            // Only digits count, so spaces and dashes in the input don't change the length tests
            // below.
            l_confidentialNumber = CleanString(p_creditCardNumber, "0123456789");
            // With fewer than four digits, the visible tail stays empty.
            if (l_confidentialNumber.Length >= 4)
            {
                l_result = l_confidentialNumber.Substring(l_confidentialNumber.Length - 4);
            }
            // The 15- and 16-digit lengths get fixed masks. Sixteen digits ending 1234 give
            // "xxxx-xxxx-xxxx-1234", and fifteen give "xxx-xxxx-xxxx-1234".
            switch (l_confidentialNumber.Length)
            {
                case 15:
                    return "xxx-xxxx-xxxx-" + l_result;
                case 16:
                    return "xxxx-xxxx-xxxx-" + l_result;
            }
            // For other lengths, the x's are grouped in fours when the digit count is a multiple
            // of four, and in threes otherwise.
            if (l_confidentialNumber.Length % 4 == 0)
            {
                l_maskedLength = 4;
            }
            else
            {
                l_maskedLength = 3;
            }
            // Adds an x for each position from 0 through the digit count minus four. A dash
            // follows each position that is a non-zero multiple of the group size, and the final
            // dash and last four digits are added after the loop.
            for (int i = 0; i <= l_confidentialNumber.Length - 4; i++)
            {
                l_maskedNumber += "x";
                if (i % l_maskedLength == 0 && i > 0) l_maskedNumber += "-";
            }
            return l_maskedNumber + "-" + l_result;
        }
        /// <summary>
        /// Converts the string to boolean.
        /// </summary>
        /// <param name="p_value">The p_value.</param>
        /// <returns></returns>
        public static bool ConvertStringToBoolean(string p_value)
        {
            //** variables
            double l_numValue = 0;
            //** Start 
            if (Double.TryParse(p_value, out l_numValue))
            {
                // Any text that parses as a number is true unless it equals zero: "0" is false,
                // while "2.5" and "-1" are true.
                if (l_numValue == 0)
                    return false;
                else
                    return true;
            }
            else
            {
                // Words are matched after trimming and lower-casing, so " YES " is true.
                switch (p_value.Trim().ToLower())
                {
                    case "y":
                    case "yes":
                    case "t":
                    case "true":
                        return true;

                    case "n":
                    case "no":
                    case "f":
                    case "false":
                    // An empty or all-whitespace value counts as false.
                    case "":
                        return false;
                }

            }


            // Unrecognised text such as "maybe" also gives false.
            return false;
        }
        /// <summary>
        /// Replaces the delimiter.
        /// </summary>
        /// <param name="p_data">The p_data.</param>
        /// <param name="p_oldDelimiter">The p_old delimiter.</param>
        /// <param name="p_newDelimiter">The p_new delimiter.</param>
        /// <param name="p_quoteCharacter">The p_quote character.</param>
        /// <param name="p_lineTerminator">The p_line terminator.</param>
        /// <returns></returns>
        public static string ReplaceDelimiter(string p_data, string p_oldDelimiter, string p_newDelimiter, string p_quoteCharacter, string p_lineTerminator)
        {
            bool l_inQuote = false;
            StringBuilder l_buffer = new StringBuilder();
            // An empty quote character defaults to a double quote, and an empty terminator to
            // Environment.NewLine.
            if (p_quoteCharacter == "") p_quoteCharacter = "\"";
            if (p_lineTerminator == "") p_lineTerminator = System.Environment.NewLine;
            // Lines are processed independently, so a quoted field cannot continue onto the next
            // line.
            List<string> l_result = p_data.Split(new string[] { p_lineTerminator }, StringSplitOptions.None).ToList();
            string l_currentChar;
            string l_nextChar;
            for (int i=0 ; i < l_result.Count; i++)
            {
                string l_line = l_result[i];
                l_buffer.Clear();
                // Quote state is reset at the start of every line.
                l_inQuote = false;
                for (int j = 0; j < l_line.Length; j++)
                {
                    // Characters are compared one at a time, so p_oldDelimiter and
                    // p_quoteCharacter only match when they are a single character long.
                    l_currentChar = l_line.Substring(j, 1);
                    if (j < l_line.Length - 1)
                    {
                        l_nextChar = l_line.Substring(j + 1, 1);
                    }
                    else
                    {
                        l_nextChar = "";
                    }

                    // Because & binds tighter than ||, this opens quotes on a quote character not
                    // followed by the old delimiter while outside quotes. It closes them on a
                    // quote followed by the old delimiter while inside. With "," changed to "|",
                    // the line a,"b,c",d becomes a|"b,c"|d; the quotes themselves are kept.
                    if ((l_currentChar == p_quoteCharacter & l_nextChar != p_oldDelimiter & !l_inQuote) || (l_currentChar == p_quoteCharacter & l_nextChar == p_oldDelimiter) & l_inQuote)
                    {
                        l_inQuote = !l_inQuote;
                    }

                    // Delimiters inside quotes are copied as they are, while those outside become
                    // p_newDelimiter, which may be of any length.
                    if (l_currentChar == p_oldDelimiter)
                    {
                        if (l_inQuote)
                        {
                            l_buffer.Append(l_currentChar);
                        }
                        else
                        {
                            l_buffer.Append(p_newDelimiter);
                        }

                    }
                    else
                    {
                        l_buffer.Append(l_currentChar);
                    }
                }
                l_result[i] = l_buffer.ToString();
            }
            StringBuilder l_result2 = new StringBuilder();
            // Every element from Split, including a trailing empty one, is written back followed
            // by the terminator, so the output always ends with p_lineTerminator.
            foreach (string line in l_result)
            {
                l_result2.Append(string.Format("{0}{1}", line, p_lineTerminator));
            }

            return l_result2.ToString();

        }
        /// <summary>
        /// Replaces the delimiter.
        /// </summary>
        /// <param name="p_data">The p_data.</param>
        /// <param name="p_oldDelimiter">The p_old delimiter.</param>
        /// <param name="p_newDelimiter">The p_new delimiter.</param>
        /// <param name="p_quoteCharacter">The p_quote character.</param>
        /// <returns></returns>
        public static List<string> ReplaceDelimiter(List<string> p_data, string p_oldDelimiter, string p_newDelimiter, string p_quoteCharacter)
        {
            bool l_inQuote = false;
            StringBuilder l_buffer = new StringBuilder();
            if (p_quoteCharacter == "") p_quoteCharacter = "\"";
             string l_currentChar;
            string l_nextChar;
            // Uses the same quote rules as the string overload, but each list element is one line
            // and no terminators are involved.
            for (int i = 0; i < p_data.Count; i++)
            {
                string l_line = p_data[i];
                l_buffer.Clear();
                l_inQuote = false;
                for (int j = 0; j < l_line.Length; j++)
                {
                    l_currentChar = l_line.Substring(j, 1);
                    if (j < l_line.Length - 1)
                    {
                        l_nextChar = l_line.Substring(j + 1, 1);
                    }
                    else
                    {
                        l_nextChar = "";
                    }

                    if ((l_currentChar == p_quoteCharacter & l_nextChar != p_oldDelimiter & !l_inQuote) || (l_currentChar == p_quoteCharacter & l_nextChar == p_oldDelimiter) & l_inQuote)
                    {
                        l_inQuote = !l_inQuote;
                    }

                    if (l_currentChar == p_oldDelimiter)
                    {
                        if (l_inQuote)
                        {
                            l_buffer.Append(l_currentChar);
                        }
                        else
                        {
                            l_buffer.Append(p_newDelimiter);
                        }

                    }
                    else
                    {
                        l_buffer.Append(l_currentChar);
                    }
                }
                // Rewrites the caller's list in place; the returned list is the same instance as
                // p_data.
                p_data[i] = l_buffer.ToString();
            }
            return p_data;

        }
        /// <summary>
        /// Gets the SMS email address.
        /// </summary>
        /// <param name="p_phoneNumber">The p_phone number.</param>
        /// <param name="p_providerName">Name of the p_provider.</param>
        /// <returns></returns>
        public static string GetSmsEmailAddress(string p_phoneNumber, string p_providerName)
        {
            // Looks the provider up in the shared static SmsProviders table, whose keys are all
            // lower-case.
            return GetSmsEmailAddress(p_phoneNumber, p_providerName, SmsProviders);
        }
        /// <summary>
        /// Gets the SMS email address.
        /// </summary>
        /// <param name="p_phoneNumber">The p_phone number.</param>
        /// <param name="p_providerName">Name of the p_provider.</param>
        /// <param name="p_additionalProviders">The p_additional providers.</param>
        /// <returns></returns>
        public static string GetSmsEmailAddress(string p_phoneNumber, string p_providerName, Dictionary<string,string> p_additionalProviders)
        {
            string l_result = "";
            string l_phoneNumber = "";
            // The address uses only the phone's digits, so a number with no digits gives an empty
            // string.
            l_phoneNumber = CleanString(p_phoneNumber, "0123456789");
            if (l_phoneNumber == "")
                return "";

            if (p_additionalProviders != null ) 
            {
                // Provider names are lower-cased before lookup, so the dictionary needs lower-case
                // keys. "(555) 123-4567" with a listed provider gives "5551234567@" followed by
                // that provider's domain.
                if (p_additionalProviders.ContainsKey(p_providerName.ToLower()))
                {
                    return string.Format("{0}@{1}", l_phoneNumber, p_additionalProviders[p_providerName.ToLower()]);
                }
            }

            // A null dictionary or an unknown provider gives an empty string.
            return l_result;
            
        }
        /// <summary>
        /// Formats the generic time.
        /// </summary>
        /// <param name="p_value">The p_value.</param>
        /// <returns></returns>
        public static string FormatGenericTime(string p_value)
        {
            int l_hours = 0;
            int l_mins = 0;
            bool l_pm = false;
            bool l_am = false;
            // Only digits and the letters A and P survive upper-casing, so "1:30 pm" becomes
            // "130P" and the M of AM or PM is dropped.
            string l_result = Formatter.CleanString(p_value.ToUpperInvariant(), "1234567890AP");
            if (l_result.Length == 0) return l_result;

            // A and P are recorded as flags and removed, leaving only digits for the length
            // switch.
            if (l_result.Contains("A"))
            {
                l_am = true;
                l_result = l_result.Replace("A", "");
            }
            if (l_result.Contains("P"))
            {
                l_pm = true;
                l_result = l_result.Replace("P", "");
            }
            // The digit count sets the split: 1 or 2 digits are hours only, 3 digits are h:mm and
            // 4 digits are hh:mm. Any other count leaves hours and minutes at zero.
            switch (l_result.Length)
            {
                case 1:
                    if (!Int32.TryParse(l_result.Substring(0, 1), out l_hours)) return "";
                    break;
                case 2:
                    if (!Int32.TryParse(l_result.Substring(0, 2), out l_hours)) return "";
                    break;
                // For example, "930" gives 9 hours and 30 minutes.
                case 3:
                    if (!Int32.TryParse(l_result.Substring(0, 1), out l_hours)) return "";
                    if (!Int32.TryParse(l_result.Substring(1, 2), out l_mins)) return "";
                    break;
                case 4:
                    if (!Int32.TryParse(l_result.Substring(0, 2), out l_hours)) return "";
                    if (!Int32.TryParse(l_result.Substring(2, 2), out l_mins)) return "";
                    break;
            }
            // With AM, an hour of 12 or more moves back by 12, so "12a" gives "00:00".
            if (l_am && l_hours > 11 ) l_hours -= 12;
            // With PM, an hour below 12 moves forward by 12: "130p" gives "13:30", while "12p"
            // stays at 12.
            if (l_pm && l_hours < 12) l_hours += 12;
            // Output is 24-hour with two digits each, so "930" gives "09:30".
            var l_time = string.Format("{0:00}:{1:00}", l_hours, l_mins);
            return l_time;
        }
    }
}
