#region using directives

using System;
using System.Data;
using System.Net;
using System.Xml;
using System.Diagnostics;
using System.Text.RegularExpressions;

using Weldetra.Framework;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.Formatting;

#endregion

namespace Weldetra.Framework.Common.TemplateProcessing
{
	/// <summary>
	/// This class is used to build Notification Messages
	/// It can be used to build messages in any format
	/// such as XML, HTML, and TEXT.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TemplateProcessor : BaseClass
	{
        #region Constants

        //These will only parse new version 5 templates
        private const string REPEAT_BLOCK_REGEX_OLD = @"(?<Start>\{\#.+?\#\}).*?(?<End>\k<Start>)";
        private const string REPEAT_BLOCK_REGEX = @"(?<Start>\{\=(?<Middle>.+?)\=\}).*?(?<End>\{\=/\k<Middle>\=\})";
        private const string REPEAT_BLOCK_TAG_REGEX_OLD = @"\{#.+?#\}";
        private const string REPEAT_BLOCK_TAG_REGEX = @"\{=.+?=\}";
		private const string REPEAT_DATABOUND_FIELD_REGEX = @"\{\+.+?\+\}";
        private const string DATABOUND_FIELD_REGEX = @"\{:.+?:\}";
        private const string OPTIONS_BLOCK_REGEX = @"\{\%.+?\%\}";
		private const string PRE_PROCESS_REGEX = @"\{\!.+?\!\}";

		public const string CONDITIONAL_BLOCK_REGEX = @"(?<Start>\{\?(?<Middle>.+?)\?\})(?<Content>.*?)(?<End>\{\?/\k<Middle>\?\})";
        public const string CONDITIONAL_BLOCK_TAG_REGEX = @"(?<TrueSide>.*?)\{\?Else\?\}(?<FalseSide>.*)";
		
        #endregion

        #region Fields

		private bool m_ignoreMissingSections = false;

        #endregion

        #region BaseClass Property Overrides

		public bool IgnoreMissingSections
		{
			get 
			{
				return m_ignoreMissingSections;
			}
			set 
			{
				m_ignoreMissingSections = value;
				Modified = true;
				NotifyPropertyChanged("IgnoreMissingSections");
			}
		}

		#endregion

		#region Process Template


		/// <summary>
		/// Generates the notification message using the template
		/// that is passed in
		/// </summary>

        public BaseResult ProcessTemplate(string p_templateText, DataSet p_data)
        {
            Errors.Clear();

            if (p_data == null)
            {
                return new BaseResult(1, "No data was supplied.", this);
            }

            MatchCollection mcFields;
            Match mFields;

            string tempTemplateString = p_templateText;
            string sProcessedOption = "";

            //Fields that have to be gotten first are the notification facts
            mcFields = GetDataBoundFields(tempTemplateString, PRE_PROCESS_REGEX);

            for (int i = (mcFields.Count - 1); i >= 0; i += -1)
            {
                mFields = mcFields[i];

                tempTemplateString = ProcessTemplate("{!", "!}", mFields, tempTemplateString, p_data);
            }
            

            //Find ALL the conditional blocks!
            MatchCollection mcCondition = GetConditionalBlocks(tempTemplateString);

            //IMPORTANT!  We process these in REVERSE order to preserve
            //the string in which we remove and add codes!!!
            for (int i = mcCondition.Count - 1; i >= 0; i += -1)
            {
                Match mCondition = mcCondition[i];
				sProcessedOption = CheckCondition(mCondition, p_data, CONDITIONAL_BLOCK_TAG_REGEX, "{?Else?}", false);
               
                if (sProcessedOption == "")
                {
                    tempTemplateString = ReplaceCodeString(tempTemplateString, mCondition, sProcessedOption, true);
                }
                else
                {
                    tempTemplateString = ReplaceCodeString(tempTemplateString, mCondition, sProcessedOption, false);
                }
            }

            //Handle ALL the databound fields
            mcFields = GetDataBoundFields(tempTemplateString, DATABOUND_FIELD_REGEX);

            for (int i = (mcFields.Count - 1); i >= 0; i += -1)
            {
                mFields = mcFields[i];

                tempTemplateString = ProcessTemplate("{:", ":}", mFields, tempTemplateString, p_data);
            }

            //Process ALL The Repeat Blocks!
            MatchCollection mcRepeatBlock = GetRepeatBlocks(tempTemplateString);

            //IMPORTANT!  We process these in REVERSE order to preserve
            //the string in which we remove and add codes!!!
            for (int i = mcRepeatBlock.Count - 1; i >= 0; i += -1)
            {
                Match mRepeatBlock = mcRepeatBlock[i];
                sProcessedOption = BuildRepeatBlock(mRepeatBlock.Value, p_data);
                tempTemplateString = ReplaceCodeString(tempTemplateString, mRepeatBlock, sProcessedOption, false);
            }


            if (Errors.Count > 0)
            {
                return new BaseResult(-1, "Template Creation failed, Check Errors Collection for details", tempTemplateString);
            }
            else
            {
                return new BaseResult(0, "Template Created.", tempTemplateString);
            }
        }

        private string FormatEndValue(object p_dataValue, string p_displayMask)
        {
            switch (p_displayMask.ToLower())
            {
                case "toupper":
                    return Convert.ToString(p_dataValue).ToUpper();
                case "tolower":
                    return Convert.ToString(p_dataValue).ToLower();
                case "trim":
                    return Convert.ToString(p_dataValue).Trim();
                case "trimend":
                    return Convert.ToString(p_dataValue).TrimEnd();
                case "trimstart":
                    return Convert.ToString(p_dataValue).TrimStart();
                case "withspaces":
                    return Formatter.FormatColumnName(Convert.ToString(p_dataValue), false);
                case "withspacesleaveid":
                    return Formatter.FormatColumnName(Convert.ToString(p_dataValue), true);
                case "withperiod":
                    if (Convert.ToString(p_dataValue) != "")
                    {
                        return Convert.ToString(p_dataValue) + ".";
                    }
                    else
                    {
                        return "";
                    }
                case "camelcase":
                    return Weldetra.Framework.Common.Formatting.Formatter.GetCamelCasedString(Convert.ToString(p_dataValue));
                case "pascalcase":
                    return Weldetra.Framework.Common.Formatting.Formatter.GetPascalCasedString(Convert.ToString(p_dataValue));
                case "removelowercaseprefix":
                    return Weldetra.Framework.Common.Formatting.Formatter.RemoveLowerCasePrefix(Convert.ToString(p_dataValue));
                default:	
                    return String.Format("{0:" + p_displayMask + "}", p_dataValue);
            }
            
        }

        //Use this to replace codes in the text
        private string ReplaceCodeString(string p_text, Match p_code, string p_newValue, bool p_removeCRLF)
        {
            string tempString = p_text;
            if (p_removeCRLF)
            {
                if (p_text.Length >= p_code.Index + p_code.Length + Environment.NewLine.Length && String.CompareOrdinal(p_text, p_code.Index + p_code.Length, Environment.NewLine, 0, Environment.NewLine.Length) == 0)
                {
                    tempString = tempString.Remove(p_code.Index, p_code.Length + Environment.NewLine.Length);
                }
                else
                {
                    tempString = tempString.Remove(p_code.Index, p_code.Length);
                }
                tempString = tempString.Insert(p_code.Index, p_newValue);
            }
            else
            {
                tempString = tempString.Remove(p_code.Index, p_code.Length);
                tempString = tempString.Insert(p_code.Index, p_newValue);
            }

            return tempString;
        }

        //This is used for Conditional and Repeat Blocks
        private string CheckCondition(Match p_conditional,
                                        DataSet p_dataSet,
                                        string p_conditionalTag,
                                        string p_elseTag,
                                        bool p_alwaysUseComparison)
        {
            //This will be set to the appropriate condition
            string sConditionalContent = "";

            //Validate Condition
            DataTable dtToCheck = null;
            string sDataTableName = "";
            string sCondition = "";
            string sProcessedOption = "";
            DataRow[] drDataRows = null;
            string[] sConditionCheck = null;
            string sTrueSide = "";
            string sFalseSide =  "";

            Match mTrueFalseConditional = null;

            sCondition = p_conditional.Groups["Middle"].Value;

            if (sCondition.Contains("("))
            {
                sDataTableName = sCondition.Substring(0, sCondition.IndexOf("("));
                sCondition = sCondition.Replace(sDataTableName + "(", "");
                sCondition = sCondition.Substring(0, sCondition.Length - 1);
            }

            sConditionalContent = p_conditional.Groups["Content"].Value;

            if (sConditionalContent.StartsWith(Environment.NewLine))
            {
                sConditionalContent = sConditionalContent.Substring(Environment.NewLine.Length);
            }

            //Check For IfEval
            mTrueFalseConditional = Regex.Match(sConditionalContent, p_conditionalTag, 
                RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline);

            sTrueSide = mTrueFalseConditional.Groups["TrueSide"].Value;
            sFalseSide = mTrueFalseConditional.Groups["FalseSide"].Value;

            //See If There is JUST an IF condition
            //Don't have an IF and an Else...
            if (sTrueSide == "" & !sConditionalContent.Contains(p_elseTag))
            {
                sTrueSide = sConditionalContent;
            }

            if (sCondition.StartsWith("@") | p_alwaysUseComparison)
            {
                //Data comparison check is:
                //@sYesNoObject = sYesNoToCheck
                if (sCondition.StartsWith("@"))
                {
                    sConditionCheck = sCondition.Substring(1).Split(Convert.ToChar("="));
                }
                else
                {
                    sConditionCheck = sCondition.Split(Convert.ToChar("="));
                }

                //A valid condition will have TWO pieces, otherwise we can't compare things...
                if (sConditionCheck.Length == 2)
                {
                    if (sConditionCheck[0].Trim().ToLower() == sConditionCheck[1].Trim().ToLower())
                    {
                        sProcessedOption = sTrueSide;
                    }
                    else
                    {
                        return sFalseSide;
                    }
                }
                else
                {
                    return sFalseSide;
                }
            }
            else
            {
                dtToCheck = null;

                foreach (DataTable dt in p_dataSet.Tables)
                {
                    if (dt.TableName.ToLower() == sDataTableName.ToLower())
                    {
                        dtToCheck = dt;
                        break;
                    }
                }

                if (dtToCheck == null)
                {
                    Errors.Add(new BaseErrorMessage(String.Format("Could Not locate the Repeatable section named {0}", sDataTableName)));
                    return "";
                }

                if (dtToCheck.Rows.Count == 0)
                {
                    return sFalseSide;
                }

                //Set up the search criteria
                if (sCondition == "")
                {
                    drDataRows = dtToCheck.Select();
                }
                else
                {
                    if (dtToCheck.PrimaryKey.Length > 0)
                    {
                        drDataRows = dtToCheck.Select(sCondition, dtToCheck.PrimaryKey[0].ColumnName);
                    }
                    else
                    {
                        drDataRows = dtToCheck.Select(sCondition);
                    }
                }

                //If the query returns results we use the true side
                if (drDataRows.Length > 0)
                {
                    sProcessedOption = sTrueSide;
                }
                else
                {
                    sProcessedOption = sFalseSide;
                }
            }

            if (sProcessedOption.EndsWith(Environment.NewLine))
            {
                sProcessedOption = sProcessedOption.Substring(0, sProcessedOption.Length - Environment.NewLine.Length);
            }

            return sProcessedOption;

        }

        private string GetIndent(string tempString, Match tempMatch)
        {
            string sIndent = "";
            int iCount = 0;

            if (tempMatch.Index - 1 > tempString.Length)
            {
                return "";
            }

            for (int i = tempMatch.Index - 1; i >= 0; i += -1)
            {
                switch (tempString[i].ToString())
                {
                    case " ":
                    case "\t":
                        iCount++;
                        continue;
                    default:
                        sIndent = tempString.Substring(i + 1, iCount);
                        return sIndent;
                }
            }
            return sIndent;
        }

        #region Code To Handle Databound Fields

        /// <summary>
        /// Gets and Validates the required fields
        /// </summary>
        protected string ProcessTemplate(string p_startCode, string p_endCode,
            Match p_code, string p_template, DataSet p_data)
        {
            DataRow drFacts = p_data.Tables[0].Rows.Count > 0 ? p_data.Tables[0].Rows[0] : null;

            string sDataValue, sDisplayMask, sColumnName;
            object oDataValue;
            string sDatabindKey;
            string tempString = p_template;


            sColumnName = p_code.Value.Replace(p_startCode, "").Replace(p_endCode, "");

            if (sColumnName.Contains(":"))
            {
                sDisplayMask = sColumnName.Substring(sColumnName.IndexOf(":") + 1);
                sColumnName = sColumnName.Substring(0, sColumnName.IndexOf(":"));

            }
            else
            {
                sDisplayMask = "";
            }

            if (sDisplayMask.Contains("(") && sDisplayMask.Contains(")"))
            {
                sDatabindKey = sDisplayMask.Substring(sDisplayMask.IndexOf("(") + 1);
                sDatabindKey = sDatabindKey.Replace("(", "").Replace(")", "");
                sDisplayMask = sDisplayMask.Substring(0, sDisplayMask.IndexOf("("));
            }
            else
            {
                if (sColumnName.Contains("(") && sColumnName.Contains(")"))
                {
                    sDatabindKey = sColumnName.Substring(sColumnName.IndexOf("(") + 1);
                    sDatabindKey = sDatabindKey.Replace("(", "").Replace(")", "");
                    sColumnName = sColumnName.Substring(0, sColumnName.IndexOf("("));
                }
                else
                {
                    sDatabindKey = "";
                }
            }

            try
            {
                switch (sColumnName.ToLower())
                {
                    default:
                        //Try to pull from the DataRow
                        try
                        {
                            oDataValue = drFacts[sColumnName];
                        }
                        catch
                        {
                            //If the data is NOT value in the DataRow then try
                            //GetDataValue...
                            oDataValue = GetDataValue(sColumnName);
                        }

                        if (oDataValue == null)
                        {
                            oDataValue = string.Empty;
                        }

                        if (sDisplayMask == "")
                        {
                            sDataValue = oDataValue.ToString();
                        }
                        else
                        {

                            sDataValue = FormatEndValue(oDataValue, sDisplayMask);
                        }

                        if (sDataValue == "")
                        {
                            string test = tempString;
                            //Get rid of new line if no data was returned
                            //I need to check if this line of text is a NEW line
                            //and only a new line as it is allowed to remove the code when
                            //it on a line by itself...
                            if (test != tempString)
                            {
                                tempString = ReplaceCodeString(tempString, p_code,
                                    sDataValue, true);
                            }
                            else
                            {
                                tempString = ReplaceCodeString(tempString, p_code,
                                   sDataValue, false);
                            }
                        }
                        else
                        {
                            tempString = ReplaceCodeString(tempString, p_code,
                                               sDataValue, false);
                        }
                        break;
                }
            }
            catch (Exception Err)
            {
                tempString = ReplaceCodeString(tempString, p_code,
                                                Err.Message, false);
                Errors.Add(new BaseErrorMessage("Error in Template", -1, String.Format("You specified an invalid field name ({0}) in your template!  Generation for this file has been aborted.", sColumnName)));
            }

            return tempString;
        }

		protected virtual object GetDataValue(string p_columnName)
		{
			string sDataValue = "";

			switch (p_columnName.ToLower())
			{
				case "currentdate":
					return DateTime.Now;
			}

			return sDataValue;
		}

		/// <summary>
		/// Gets and Validates the optional fields
		/// </summary>
		private MatchCollection GetDataBoundFields(string p_templateText, string p_regExExpression)
		{
			MatchCollection matchCollection = Regex.Matches(p_templateText, p_regExExpression,
				RegexOptions.IgnoreCase | RegexOptions.Singleline);

			//Contains all the fact fields
			return matchCollection;
		
		}
		#endregion

		#region Condition Block Methods

		private MatchCollection GetConditionalBlocks(string p_templateText)
		{
			//Contains all the fact fields
			MatchCollection matchCollection = Regex.Matches(p_templateText, CONDITIONAL_BLOCK_REGEX,
				RegexOptions.IgnoreCase | RegexOptions.Singleline);

			return matchCollection;
		}
		#endregion

		#region Repeatable Block Methods

		private MatchCollection GetRepeatBlocks(string p_templateText)
		{
            if (p_templateText.Contains("{#"))
            {
                //Contains all the fact fields
                MatchCollection matchCollection = Regex.Matches(p_templateText, REPEAT_BLOCK_REGEX_OLD,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                return matchCollection;
            }
            else
            {
                //Contains all the fact fields
                MatchCollection matchCollection = Regex.Matches(p_templateText, REPEAT_BLOCK_REGEX,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);

                return matchCollection;
            }


		}

		//Use this to go through the data and build the repeatable sections
        private string BuildRepeatBlock(string p_repeatBlockText, DataSet p_dataSet)
		{
			//This is the Repeat Block text without its tags
			string sProcessedText;

			MatchCollection matchCollection;
			Match match;

			DataTable dtToRepeat = null;

            //This tracks the current row
			int iRow = 0;

			string sDataFieldWithOptions;
			string sDisplayMask;
			string sDataField;
			string sDataValue;
			object oDataValue;

			//This is the Repeat Block we are working on
			string currentRowText = "";

            //This is the text of processed Repeat Block
			string currentProcessedText = "";


			int iField = 0;

            //Indicates an older style repeat block using {# tags
            bool bOldStyle = false;

            //Find the repeat tag to get the name of the repeatable section
            Match matchRepeatTag;

            if (p_repeatBlockText.Contains("{#"))
            {
                matchRepeatTag = Regex.Match(p_repeatBlockText, REPEAT_BLOCK_TAG_REGEX_OLD,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
                bOldStyle = true;
            }
            else
            {
                matchRepeatTag = Regex.Match(p_repeatBlockText, REPEAT_BLOCK_TAG_REGEX,
                    RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }

            if (!matchRepeatTag.Success)
            {
                Errors.Add(new BaseErrorMessage(String.Format("Could not locate the Repeat Block Marker in the Repeat Block.  This is an internal error and should be reported immediately! Repeat Block={0}", p_repeatBlockText)));
            }

            string sRepeatName;

            if (bOldStyle)
            {
                sRepeatName = matchRepeatTag.Value.Replace("{#", "").Replace("#}", "");
            }
            else
            {
                sRepeatName = matchRepeatTag.Value.Replace("{=", "").Replace("=}", "");
            }

            //Remove the repeat tags from the Repeatable Text
            if (bOldStyle)
            {
                sProcessedText = Regex.Replace(p_repeatBlockText, REPEAT_BLOCK_TAG_REGEX_OLD, "");
            }
            else
            {
                sProcessedText = Regex.Replace(p_repeatBlockText, REPEAT_BLOCK_TAG_REGEX, "");
            }

            if (sProcessedText.StartsWith(Environment.NewLine))
            {
                sProcessedText = sProcessedText.Substring(Environment.NewLine.Length);
            }

            //Find the Options Block
            Match matchOptions = Regex.Match(sProcessedText, OPTIONS_BLOCK_REGEX,
                RegexOptions.IgnoreCase | RegexOptions.Singleline);

            string sOptions;

            if (matchOptions.Success)
            {
                sOptions = matchOptions.Value.Replace("{%", "").Replace("%}", "");

                //Remove it from the Repeatable Text
                sProcessedText = ReplaceCodeString(sProcessedText, matchOptions, "", false);
            }
            else
            {
                sOptions = "";
            }

            //Decode the Options Block
            sOptions = WebUtility.HtmlDecode(sOptions);

			dtToRepeat = null;

			foreach (DataTable dt in p_dataSet.Tables)
			{
				if (dt.TableName.ToLower()== sRepeatName.ToLower())
				{
					dtToRepeat = dt;
					break;
				}
			}

			if (dtToRepeat == null)
			{
                if (!m_ignoreMissingSections)
                {
                    Errors.Add(new BaseErrorMessage(String.Format("Could not locate the Repeatable section named {0}", sRepeatName)));
                }
				return "";
			}

			if (dtToRepeat.Rows.Count == 0)
			{
				return "";
			}

			//Get all possible data bindings in the repeatable block
			matchCollection = GetDataBoundFields(sProcessedText, REPEAT_DATABOUND_FIELD_REGEX);

            //Set up the search criteria
			DataRow[] drDataRows;

            if (sOptions == "")
			{
				drDataRows = dtToRepeat.Select();
			}
			else
			{
				if (dtToRepeat.PrimaryKey.Length > 0)
				{
					drDataRows = dtToRepeat.Select(sOptions, dtToRepeat.PrimaryKey[0].ColumnName);
				}
				else
				{
					drDataRows = dtToRepeat.Select(sOptions);
				}
			}


            int iRowCount = 0;
			//If the query returns results we rebuild the repeat section
            foreach (DataRow dr in drDataRows)
            {
                //Increment the current row count
                iRow += 1;

                //Get a FRESH copy of the repeatable block text
                currentRowText = sProcessedText;

                //Process the databound fields
                for (iField = (matchCollection.Count - 1); iField >= 0; iField += -1)
                {
                    //Get the current databound field
                    match = matchCollection[iField];

                    //Remove the starting and ending indicators
                    sDataFieldWithOptions = match.Value.Replace("{+", "").Replace("+}", "");

                    //Check for display formatting
                    //Anything after the : is format
                    if (sDataFieldWithOptions.Contains(":"))
                    {
                        sDisplayMask = sDataFieldWithOptions.Substring(sDataFieldWithOptions.IndexOf(":") + 1);
                        sDataField = sDataFieldWithOptions.Substring(0, sDataFieldWithOptions.IndexOf(":"));

                    }
                    else
                    {
                        sDataField = sDataFieldWithOptions;
                        sDisplayMask = "";
                    }

                    string sRemoveLinefeed;

                    //Determine if the value passed is a function or not...
                    //Process functions
                    //This will remove the function after process so the replaced text
                    //will never be a function...
                    if (sDisplayMask.Contains("(") && sDisplayMask.Contains(")"))
                    {
                        sRemoveLinefeed = sDisplayMask.Substring(sDisplayMask.IndexOf("(") + 1);
                        sRemoveLinefeed = sRemoveLinefeed.Replace("(", "").Replace(")", "");
                        sDisplayMask = sDisplayMask.Substring(0, sDisplayMask.IndexOf("("));
                    }
                    else
                    {
                        if (sDataField.Contains("(") && sDataField.Contains(")"))
                        {
                            sRemoveLinefeed = sDataField.Substring(sDataField.IndexOf("(") + 1);
                            sRemoveLinefeed = sRemoveLinefeed.Replace("(", "").Replace(")", "");
                            sDataField = sDataField.Substring(0, sDataField.IndexOf("("));
                        }
                        else
                        {
                            sRemoveLinefeed = "";
                        }
                    }

                    //Check for system keywords you can put in the fields
                    switch (sDataField.ToLower())
                    {

                        case "rownumber":
                            currentRowText = ReplaceCodeString(currentRowText, match, iRow.ToString(), false);
                            break;
                        case "rowcount":
                            currentRowText = ReplaceCodeString(currentRowText, match, iRowCount.ToString(), false);
                            break;
                        case "comma":
                            //Replace with a comma
                            if (iRowCount < drDataRows.Length - 1)
                            {
                                currentRowText = ReplaceCodeString(currentRowText, match, ",", false);
                            }
                            else
                            {
                                //This is the last piece of data being inserted so don't insert the comma
                                currentRowText = ReplaceCodeString(currentRowText, match, "", false);
                            }
                            break;
                        case "blankline":
                            //Add a blank line
                            if (iRowCount < (drDataRows.Length - 1))
                            {
                                currentRowText = ReplaceCodeString(currentRowText, match, Environment.NewLine, false);
                            }
                            else
                            {
                                //This is the last piece of data being inserted so don't insert anything
                                currentRowText = ReplaceCodeString(currentRowText, match, "", false);
                            }
                            break;
                        case "suppress":
                            if (iRowCount < (drDataRows.Length - 1))
                            {
                                currentRowText = ReplaceCodeString(currentRowText, match, sDisplayMask, false);
                            }
                            else
                            {
                                //This is the last piece of data being inserted so don't insert anything
                                currentRowText = ReplaceCodeString(currentRowText, match, "", false);
                            }
                            break;
                        default:
                            //First we try to get the value from the data row
                            try
                            {
                                try
                                {
                                    oDataValue = dr[sDataField];
                                }
                                catch
                                {
                                    //If are not successful then try to get the value from the GetDataValue method
                                    oDataValue = GetDataValue(sDataField);
                                }
                                
                                //Fail Safe!
                                if (oDataValue == null)
                                {
                                    oDataValue = string.Empty;
                                }

                                if  (sDisplayMask == "")
                                {
                                    currentRowText = ReplaceCodeString(currentRowText, match, oDataValue.ToString(), false);
                                }
                                else
                                {
                                        sDataValue = FormatEndValue(oDataValue, sDisplayMask);
                                        currentRowText = ReplaceCodeString(currentRowText, match, sDataValue, false);
                                }
                            }
                            catch
                            {
                                Errors.Add(new BaseErrorMessage(String.Format("You have specified an invalid field name ({0}) in your repeat block ({1})!  An Email will NOT be sent using this template.", sDataField, sRepeatName)));
                            }
                            break;
                    }
                }

                iRowCount += 1;

                //Add to the RESULTING TEXT
                currentProcessedText +=  currentRowText;
            }

            //There is always ONE extra CRLF through replacements so remove it it!
            if (currentProcessedText.EndsWith(Environment.NewLine))
            {
                currentProcessedText = currentProcessedText.Substring(0, currentProcessedText.Length - Environment.NewLine.Length);
            }

			return currentProcessedText;
		}
		#endregion

        #endregion

        #region BaseClass Overrides

        /// <summary>
        /// Overridden to provide custom functionality for the TemplateProcessor class.
        /// </summary>
        /// <returns>A new TemplateProcessor class with matching values.</returns>
        public override object Clone()
        {
            TemplateProcessor NewClass = new TemplateProcessor();
            NewClass.Assign(this);
            return NewClass;
        }

        /// <summary>
        /// Determines if all values are not set to their "empty" values.
        /// </summary>
        /// <returns>True of none of the values are set.</returns>
        public override bool IsNew()
        {
            return true;
        }

        /// <summary>
        /// Determines of the values that are assigned to the properties are acceptable.
        /// </summary>
        /// <returns>True if values are acceptable.</returns>
        public override bool IsValid()
        {
            //Unless we find a problem, we'll return true.
            bool bIsValid = true;

            return bIsValid;
        }

        #endregion

    }
}
