using Weldetra.Framework.Common.Formatting;

namespace Weldetra.Framework.Common.ExtensionMethods
{
    /// <summary>
    /// Extension methods for the string class.
    /// </summary>
    public static class StringExtensionMethods
    {
        /// <summary>
        /// Format types
        /// </summary>
        public enum FormatTypes 
        { 
            /// <summary>
            /// Phone Number
            /// </summary>
            PhoneNumber=1,
            /// <summary>
            /// Zip Code
            /// </summary>
            ZipCode,
            /// <summary>
            /// Address
            /// </summary>
            Address,
            /// <summary>
            /// Proper Case
            /// </summary>
            ProperCase,
            /// <summary>
            /// Safe Credit Card Number
            /// </summary>
            SafeCreditCardNumber }
        /// <summary>
        /// Extensions to support ths use of the string.right method
        /// </summary>
        /// <param name="p_string"></param>
        /// <param name="p_characters"></param>
        /// <returns></returns>
        public static string Right(this string p_string, int p_characters)
        {
           // Each extension passes the instance straight to Formatter, so argument checks and null
           // handling are whatever Formatter does.
           return Formatter.Right(p_string, p_characters);
        }
        /// <summary>
        /// return the string in CamelCase format
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public static string CamelCased(this string p_string)
        {
            return Formatter.GetCamelCasedString(p_string);
        }
        /// <summary>
        /// Return the string in PascalCase format
        /// </summary>
        /// <param name="p_string"></param>
        /// <returns></returns>
        public static string PascalCased(this string p_string)
        {
            return Formatter.GetPascalCasedString(p_string);
        }
        /// <summary>
        /// Returns all valid characters in the p_validChars string.
        /// </summary>
        /// <param name="p_string"></param>
        /// <param name="p_validChars"></param>
        /// <returns></returns>
        public static string CleanString(this string p_string, string p_validChars)
        {
            return Formatter.CleanString(p_string, p_validChars);
        }
        /// <summary>
        /// Returns the formatted string.
        /// </summary>
        /// <param name="p_string"></param>
        /// <param name="p_format"></param>
        /// <returns></returns>
        public static string Formatted(this string p_string, FormatTypes p_format)
        {
            // FormatTypes starts at 1, so default(FormatTypes), which is 0, matches no case. It
            // falls through with any other unlisted value.
            switch (p_format)
            {
                case FormatTypes.Address:
                    return Formatter.FormatAddress(p_string);
                case FormatTypes.PhoneNumber:
                    return Formatter.FormatPhoneNumber(p_string);
                case FormatTypes.ZipCode:
                    return Formatter.FormatZipCode(p_string);
                case FormatTypes.ProperCase :
                    return Formatter.ProperCase(p_string);
                case FormatTypes.SafeCreditCardNumber :
                    return Formatter.FormatSafeCreditCardNumber(p_string);
            }
            // Reached only for values outside the five named members. No formatting is applied and
            // the same reference is returned, null included.
            return p_string;
        }
    }
}
