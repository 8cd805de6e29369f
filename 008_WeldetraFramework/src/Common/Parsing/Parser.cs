using System;
using System.Text.RegularExpressions;
using Weldetra.Framework.Common.Lookup;
using Weldetra.Framework.Common.Formatting;
using Weldetra.Framework.BaseObjects;

namespace Weldetra.Framework.Common.Parsing
{
	/// <summary>
	/// This class provides utility for parsing strings and objects
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class Parser
	{
		/// <summary>
		/// Returns a specific word from a sentence
		/// </summary>
		/// <param name="p_sourceString">The source string to parse out the word from</param>
		/// <param name="p_wordNumber">Which word to return.  Start from 1.</param>
		/// <returns></returns>
		/// <exception cref="BaseException">If value of p_wordNumber is less then 1</exception>
		public static string GetWord(string p_sourceString, int p_wordNumber)
		{
			int		wCounter=0;

			// Checked outside the try, so this exception reaches the caller instead of becoming an
			// empty result.
			if(p_wordNumber < 1)
			{
				throw(new BaseException(string.Format("Invalid word number ({0})", p_wordNumber)));
			}
			try
			{
				// \w+ treats runs of letters, digits and underscores as words; "don't stop" yields
				// "don", "t" and "stop", so word 3 is "stop".
				Regex wRegEx = new System.Text.RegularExpressions.Regex(@"\w+"); 
            
				for (Match nMatch = wRegEx.Match(p_sourceString); nMatch.Success; nMatch = nMatch.NextMatch()) 
				{ 
					wCounter++;
					if(wCounter == p_wordNumber)
					{
						return nMatch.Value;
					}
				}
			}
			catch
			{
				// Do nothing.  Return empty string.
			}
			// Reached when there are fewer words than requested, or when p_sourceString is null
			// and Match throws inside the try.
			return "";
		}
		/// <summary>
		/// Returns a specific number of sentences from a bigger paragraph.
		/// </summary>
		/// <param name="p_sourceText">The source text that should be parsed</param>
		/// <param name="p_numberOfSentences">How many sentences to return</param>
		/// <param name="p_sentenceEndsInTwoSpaces">Not supported at this time</param>
		/// <returns></returns>
		/// <exception cref="BaseException">If value of p_numberOfSentences is less then 1</exception>
		public static string GetSentences(string p_sourceText, int p_numberOfSentences, bool p_sentenceEndsInTwoSpaces)
		{

			string		wString="";
			int			wCounter=0;
			string[]	wResult;

			if(p_numberOfSentences < 1)
			{
				throw(new BaseException(string.Format("Invalid number of sentences. ({0})",p_numberOfSentences)));
			}


			try
			{
				// Splits at whitespace after a letter, digit or quote followed by ".", "!" or "?",
				// and only where an uppercase letter comes next. "It rained. Then it stopped."
				// gives two parts, while "e.g. then" is not split.
				wResult = Regex.Split(p_sourceText, @"(?<=['""A-Za-z0-9][\.\!\?])\s+(?=[A-Z])"); 
            
				for(int i=0; i < wResult.Length;i++) 
				{ 
					if(wCounter < p_numberOfSentences)
					{
						if (wString != "")
						{
							// Sentences are rejoined with two spaces, whatever whitespace
							// separated them in the source.
							wString += "  ";
						}
						wString = wString + wResult[i];
					}
					else
					{
						// Returns once p_numberOfSentences parts have been joined; asking for 1
						// from the example above gives "It rained.". Asking for more than exist
						// returns the whole text, rejoined.
						return wString;
					}
					wCounter++;
				}
			}
			catch
			{
				// Do nothing.  Return empty string.
			}
			return wString;


		}
		/// <summary>
		/// Returns an array all the sentences from a paragraph.
		/// </summary>
		/// <param name="p_sourceText">The source text that should be parsed</param>
		/// <returns></returns>
		public static BaseGenericCollection<string>  GetSentences(string p_sourceText)
		{
			string[] wResult;
			BaseGenericCollection<string>wCollection=new BaseGenericCollection<string>();

			try
			{
				// Same split rule as above; a null source is caught and an empty collection is
				// returned.
				wResult = Regex.Split(p_sourceText, @"(?<=['""A-Za-z0-9][\.\!\?])\s+(?=[A-Z])"); 
            
				foreach(string wString in wResult)
				{ 
					wCollection.Add(wString);
				}
			}
			catch
			{
				// Do nothing.  Return the collection.
			}

			return wCollection;

		}
		/// <summary>
		/// This method extracts the file name from a fully qualified path.
		/// </summary>
		/// <param name="p_fullFilename">The full path of the file</param>
		/// <param name="p_includeExtension">Whether the extension should be included into the result or not</param>
		/// <returns>The file name with the extension or not.</returns>
		public static string GetFilenameOnly(string p_fullFilename, bool p_includeExtension)
		{
			string		tFilename="";
			int bIndex = 0;

			if (!p_includeExtension)
			{
				// The extension is cut at the last "." before the folder is removed, and only "\"
				// counts as a separator. "C:\dir\report.txt" with p_includeExtension false gives
				// "report".
				bIndex = p_fullFilename.LastIndexOf(".");
				if (bIndex == -1)
				{
					tFilename = p_fullFilename;
				}
				else
				{
					tFilename = p_fullFilename.Substring(0, bIndex);
				}
			}
			else
			{
				tFilename = p_fullFilename;
			}

			bIndex = tFilename.LastIndexOf("\\");
			if (bIndex > -1)
			{
				tFilename = tFilename.Substring(bIndex + 1);
			}

			return tFilename;
		}
		/// <summary>
		/// This method will convert all options in an Enum to a GenericLookupItemCollection class
		/// The ItemText and ItemValue properties will be populated
		/// </summary>
		/// <param name="p_enum">The enum object</param>
		/// <returns>A GenericLookupItemCollection class</returns>
		public static GenericLookupItemCollection EnumToGenericLookupCollection(object p_enum)
		{
			string[]					wValues;
			Array						wValuesInt;
			int							c=0;
			GenericLookupItem			wItem=null;
			GenericLookupItemCollection	wCollection=new GenericLookupItemCollection();

			Type	wType = p_enum.GetType();
			// GetNames and GetValues list members in the same order, so index c pairs each name
			// with its value.
			wValues = Enum.GetNames(p_enum.GetType());
			wValuesInt = Enum.GetValues(p_enum.GetType());
			// Retrieve textvalue and int value from enum

			for( c=0; c <= wValues.Length-1;c++)
			{
				wItem = new GenericLookupItem();
				// Set through the setters, so every item comes back marked Modified; ItemID stays
				// 0, so each item also reports IsNew.
				wItem.ItemText = Formatter.FormatColumnName(wValues[c],true); //This removes underscore character and makes first letter uppercase.
				// ItemValue holds the boxed enum member, not its integer.
				wItem.ItemValue = wValuesInt.GetValue(c);
				wCollection.Add(wItem);
			}

			return wCollection;
		}
        /// <summary>
        /// This method will convert all options in an Enum to a GenericLookupItemCollection class
        /// The ItemID and ItemValue properties will be populated accordingly
        /// </summary>
        /// <param name="p_enum">The enum object</param>
        /// <param name="p_useItemID">Whether to set the ItemValue or ItemID properties</param>
        /// <returns>A GenericLookupItemCollection class</returns>
        public static GenericLookupItemCollection EnumToGenericLookupCollection(object p_enum, bool p_useItemID)
        {
            string[] wValues;
            Array wValuesInt;
            int c = 0;
            GenericLookupItem wItem = null;
            GenericLookupItemCollection wCollection = new GenericLookupItemCollection();

            Type wType = p_enum.GetType();
            wValues = Enum.GetNames(p_enum.GetType());
            wValuesInt = Enum.GetValues(p_enum.GetType());
            // Retrieve textvalue and int value from enum

            for (c = 0; c <= wValues.Length - 1; c++)
            {
                wItem = new GenericLookupItem();
                wItem.ItemText = Formatter.FormatColumnName(wValues[c], true); //This removes underscore character and makes first letter uppercase.
                if (p_useItemID)
                {
                    // Unboxing to int succeeds only when the enum's underlying type is int; other
                    // underlying types throw InvalidCastException. A member whose value is 0 gives
                    // an item that IsNew reports as new.
                    wItem.ItemID = (int)wValuesInt.GetValue(c);
                }
                else
                {
                    wItem.ItemValue = wValuesInt.GetValue(c);
                }
                wCollection.Add(wItem);
            }

            return wCollection;
        }
    }
}
