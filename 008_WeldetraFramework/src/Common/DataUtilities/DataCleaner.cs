using System;
using System.Text.RegularExpressions;

namespace Weldetra.Framework.Common.DataUtilities
{
  public class DataCleaner
  {
    /// <summary>
    /// The RemoveHTML method removes HTML within the passed in string.
    /// </summary>
    ///<param name="p_string">The string to clean HTML out of.</param>
    /// <returns>A string representing the results of the HTML removal.</returns>
    public static string RemoveHTML(string p_string)
    {

      //Initialize Variables
      string returnString = p_string;
      // The lazy +? ends each match at the first '>', and (.|\n) lets a tag span lines. A '<' with
      // no later '>' is kept. A null input throws from Replace.
      Regex regEx = new Regex(@"<(.|\n)+?>", RegexOptions.IgnoreCase);

      returnString = regEx.Replace(returnString, "");

      return returnString;

    }
  }
}
