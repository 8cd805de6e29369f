/*
 * Turns one column criterion of a SQL WHERE clause into a parenthesized filter fragment.
 * BuildFilterString writes the search value into the text, and BuildFilterStringParameterized
 * writes a reference to an @ parameter instead. Both pick the operator first by the lowercased
 * FieldType and then by SearchType, and both throw BaseException for image columns and for
 * pairings they cannot build. List and range input such as "1-3,5,7+" on the literal path passes
 * through CleanValue, then BuildFieldMultiFilter, then BuildRangeSQL, which for int, smallint and
 * tinyint first compacts the list with OptimizeRanges. Search types the literal path does not know
 * go to UnknownFieldSearchType handlers, which return a filter through the FilterString of a
 * shared event-args object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Collections;
using Weldetra.Framework.Common;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Holds the settings for one criterion. The filter builders read FieldType, FieldName,
    /// TableAlias, SearchType, ParameterName, EmptyValue and ExcludeIfEmpty. GroupNumber is stored,
    /// copied and reset, but neither builder reads it.
    /// </summary>
    public class BaseWhereClauseField : BaseClass
    {
        //====================================================================
        #region CLASS SCOPE DECLARATIONS
        //====================================================================

        public enum SearchTypes
        {
            /// <summary>
            /// None is the value after the parameterless constructor and after Clear. IsValid
            /// rejects it, BuildFilterStringParameterized throws for it, and BuildFilterString
            /// hands it to the unknown-search-type event.
            /// </summary>
            None = 0,
            ExactMatch,
            StartsWith,
            EndsWith,
            Contains,
            /// <summary>
            /// IsTrue and IsFalse are handled only for bit columns. They ignore the search value
            /// and produce "!= 0" and "= 0" comparisons.
            /// </summary>
            IsTrue,
            IsFalse,
            /// <summary>
            /// LowValue and HighValue map to the inclusive operators "&gt;=" and "&lt;=".
            /// </summary>
            LowValue,
            HighValue,
            /// <summary>
            /// Range, Wildcard and RangeWildcard are understood only by BuildFilterString. Range
            /// works for numeric and text columns, and the two wildcard kinds only for types that
            /// fall to its text branch. BuildFilterStringParameterized throws for all three.
            /// </summary>
            Range,
            Wildcard,
            RangeWildcard,
        }

        //====================================================================
        #endregion CLASS SCOPE DECLARATIONS
        //====================================================================
        #region EVENTS
        //====================================================================

        public delegate void UnknownFieldSearchTypeDelegate(object sender, BaseWhereClauseFieldUnknownSearchTypeEventArgs e);
        /// <summary>
        /// BuildFilterString raises this when the branch for the column type has no case for
        /// SearchType. A handler sets FilterString on the event args, and if it stays empty the
        /// caller throws. All handlers share one args object, so a later handler can overwrite a
        /// FilterString set by an earlier one.
        /// </summary>
        public event BaseWhereClauseField.UnknownFieldSearchTypeDelegate UnknownFieldSearchType;

        //====================================================================
        #endregion
        //====================================================================
        #region PROPERTIES
        //====================================================================

        private string m_tableAlias = "";
        private string m_parameterName = "";
        private string m_fieldName = "";
        private string m_fieldType = "";
        /// <summary>
        /// These initial values are the same ones Clear restores, so a cleared criterion holds the
        /// same field values as one built with the parameterless constructor.
        /// </summary>
        private SearchTypes m_searchType = SearchTypes.None;
        /// <summary>
        /// The incoming string is compared with object.Equals. It matches only when EmptyValue is
        /// itself an equal string, or when both are null. A boxed number such as 0 never matches
        /// the text "0".
        /// </summary>
        private object m_emptyValue = null;
        /// <summary>
        /// When this is true, an input that is empty or matches EmptyValue makes BuildFilterString
        /// return "" rather than a parenthesized fragment.
        /// </summary>
        private bool m_excludeIfEmpty = true;
        private int m_groupNumber = 0;


        public int GroupNumber
        {
            get { return m_groupNumber; }
            // Every setter on this class sets Modified and raises a change notification on each
            // assignment, even when the new value equals the old one.
            set
            {
                m_groupNumber = value;
                Modified = true;
                NotifyPropertyChanged("GroupNumber");
            }
        }

        public object EmptyValue
        {
            get { return m_emptyValue; }
            set
            {
                m_emptyValue = value;
                Modified = true;
                NotifyPropertyChanged("ParameterName");
            }
        }

        public bool ExcludeIfEmpty
        {
            get { return m_excludeIfEmpty; }
            set
            {
                m_excludeIfEmpty = value;
                Modified = true;
                NotifyPropertyChanged("ParameterName");
            }
        }

        public string ParameterName
        {
            get { return m_parameterName; }
            set
            {
                m_parameterName = value;
                Modified = true;
                NotifyPropertyChanged("ParameterName");
            }
        }


        /// <summary>
        /// The search type that will be used for this column.
        /// </summary>
        public SearchTypes SearchType
        {
            get { return m_searchType; }
            set
            {
                m_searchType = value;
                Modified = true;
                NotifyPropertyChanged("SearchType");
            }
        }


        /// <summary>
        /// The alias of the database table that the referenced field exists in.
        /// </summary>
        public string TableAlias
        {
            // When this is non-empty, both builders prefix the column with "[alias]."; an empty
            // alias leaves the column unqualified.
            get { return m_tableAlias; }
            set
            {
                m_tableAlias = value;
                Modified = true;
                NotifyPropertyChanged("TableAlias");
            }
        }


        /// <summary>
        /// The data type of the field specified.
        /// </summary>
        public string FieldType
        {
            // Both builders call ToLower on this before matching, so "INT" and "int" take the same
            // branch. A name a builder does not list, including an empty one, is handled by that
            // builder's text branch.
            get { return m_fieldType; }
            set
            {
                m_fieldType = value;
                Modified = true;
                NotifyPropertyChanged("FieldType");
            }
        }


        /// <summary>
        /// The name of the database field or column that will be referenced.
        /// </summary>
        public string FieldName
        {
            // The single-comparison filters put this between square brackets, but the list and
            // range helpers write it bare, as in "[t].Qty".
            get { return m_fieldName; }
            set
            {
                m_fieldName = value;
                Modified = true;
                NotifyPropertyChanged("FieldName");
            }
        }
        //====================================================================
        #endregion PROPERTIES
        //====================================================================
        #region CONSTRUCTOR / DESTRUCTOR
        //====================================================================
        public BaseWhereClauseField() { }

        //====================================================================
        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias) :
            this(p_parameterName, p_fieldName, p_fieldType, p_tableAlias, SearchTypes.ExactMatch) { }

        /// <summary>
        /// Constructor that init/sets the ParameterName, FieldName, FieldType, TableAlias and SearchType properties.
        /// </summary>
        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias, SearchTypes p_searchType)
        {
            // Constructors write the fields directly, so they neither set Modified nor raise
            // notifications. Options not passed keep their initializer defaults: ExcludeIfEmpty
            // true, GroupNumber 0 and EmptyValue null.
            m_tableAlias = p_tableAlias;
            m_parameterName = p_parameterName;
            m_fieldName = p_fieldName;
            m_fieldType = p_fieldType;
            m_searchType = p_searchType;
        }


        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias, SearchTypes p_searchType, int p_groupNumber)
        {
            m_tableAlias = p_tableAlias;
            m_parameterName = p_parameterName;
            m_fieldName = p_fieldName;
            m_fieldType = p_fieldType;
            m_searchType = p_searchType;
            m_groupNumber = p_groupNumber;
        }

        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias, SearchTypes p_searchType, bool p_excludeIfEmpty, int p_groupNumber)
        {
            m_tableAlias = p_tableAlias;
            m_parameterName = p_parameterName;
            m_fieldName = p_fieldName;
            m_fieldType = p_fieldType;
            m_searchType = p_searchType;
            m_excludeIfEmpty = p_excludeIfEmpty;
            m_groupNumber = p_groupNumber;
        }

        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias, SearchTypes p_searchType, bool p_excludeIfEmpty)
        {
            m_tableAlias = p_tableAlias;
            m_parameterName = p_parameterName;
            m_fieldName = p_fieldName;
            m_fieldType = p_fieldType;
            m_searchType = p_searchType;
            m_excludeIfEmpty = p_excludeIfEmpty;
        }

        public BaseWhereClauseField(string p_parameterName, string p_fieldName, string p_fieldType, string p_tableAlias, SearchTypes p_searchType, bool p_excludeIfEmpty, object p_emptyValue)
        {
            m_tableAlias = p_tableAlias;
            m_parameterName = p_parameterName;
            m_fieldName = p_fieldName;
            m_fieldType = p_fieldType;
            m_searchType = p_searchType;
            m_excludeIfEmpty = p_excludeIfEmpty;
            m_emptyValue = p_emptyValue;
        }


        //====================================================================
        #endregion
        //====================================================================
        #region PUBLIC METHODS
        //====================================================================

        //--------------------------------------------------------------------
        public override void Clear()
        {
            base.Clear();

            // The fields are reset directly rather than through the setters, so no property
            // notifications are raised for them.
            m_tableAlias = "";
            m_fieldName = "";
            m_fieldType = "";
            m_parameterName = "";
            m_searchType = SearchTypes.None;
            m_emptyValue = null;
            m_excludeIfEmpty = true;
            m_groupNumber = 0;


            // This gets set by any changes to the clear, clear the flag
            Modified = false;
        }

        //--------------------------------------------------------------------
        public override void Assign(BaseClass p_item)
        {
            // base.Assign runs before the type check, so it has already run when a wrong type
            // leads to the throw.
            base.Assign(p_item);

            if (!(p_item is BaseWhereClauseField))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            // The source is read through its properties and this object's fields are written
            // directly, so no notifications fire. EmptyValue is copied as a reference, so a
            // mutable object stored there ends up shared by both instances.
            BaseWhereClauseField l_item = (BaseWhereClauseField)p_item;
            m_tableAlias = l_item.TableAlias;
            m_fieldName = l_item.FieldName;
            m_fieldType = l_item.FieldType;
            m_parameterName = l_item.ParameterName;
            m_searchType = l_item.SearchType;
            m_emptyValue = l_item.EmptyValue;
            m_excludeIfEmpty = l_item.ExcludeIfEmpty;
            m_groupNumber = l_item.GroupNumber;
            // This is copied last so the target ends with the source's Modified state.
            Modified = l_item.Modified;
        }

        //--------------------------------------------------------------------
        public override object Clone()
        {
            // The copy is created as a plain BaseWhereClauseField and filled through Assign, so it
            // keeps the source's Modified flag. Called on a derived type that does not override
            // Clone, it still returns the base type.
            BaseWhereClauseField l_retval = new BaseWhereClauseField();
            l_retval.Assign(this);
            return l_retval;
        }

        //--------------------------------------------------------------------
        public override bool IsNew()
        {
            return true;
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This function checks for all required BaseFilterField properties: 
        /// FieldName, FieldType, and SearchType.
        /// </summary>
        public override bool IsValid()
        {
            bool l_isValid = true;

            // Errors is emptied first so it holds only this call's messages. All three checks run,
            // so a criterion missing every value reports three errors. TableAlias and
            // ParameterName are not checked.
            Errors.Clear();

            if (m_fieldName == "")
            {
                Errors.Add(new BaseErrorMessage("Field Name is Required."));
                l_isValid = false;
            }

            if (m_fieldType == "")
            {
                Errors.Add(new BaseErrorMessage("Field Type is Required."));
                l_isValid = false;
            }

            if (SearchType == SearchTypes.None)
            {
                Errors.Add(new BaseErrorMessage("Search type is Required."));
                l_isValid = false;
            }

            return l_isValid;
        }

        //--------------------------------------------------------------------
        protected virtual string OnUnknownFieldSearchType(string p_parameterName, string p_parameterAlias, string p_parameterValue, int p_parameterNumber, bool p_isNumberedParameter, bool p_isNamedParameter)
        {
            // The event args receive the current SearchType along with the caller's values.
            // FilterString starts empty, so with no subscribers this returns "" and
            // BuildFilterString treats the search type as unsupported. A derived class can
            // override this to supply filters without the event.
            BaseWhereClauseFieldUnknownSearchTypeEventArgs l_args = new BaseWhereClauseFieldUnknownSearchTypeEventArgs(p_parameterName, p_parameterAlias, p_parameterValue, p_parameterNumber, m_searchType, p_isNamedParameter, p_isNumberedParameter);
            if (UnknownFieldSearchType != null)
                UnknownFieldSearchType(this, l_args);

            return l_args.FilterString;
        }

        /// <summary>
        /// This function returns the keyword 'AND' that can be overridden by derived classes.
        /// </summary>
        /// <remarks>
        /// This allows derived classes to implement a 'native' AND type implementation in SQL Server by
        /// overriding this function.  
        /// </remarks>
        public virtual string AndKeyword()
        {
            return "AND";
        }

        /// <summary>
        /// This function returns the keyword 'OR' that can be overridden by derived classes.
        /// </summary>
        /// <remarks>
        /// This allows derived classes to implement a 'native' OR type implementation in SQL Server by
        /// overriding this function.  
        /// </remarks>
        public virtual string OrKeyword()
        {
            // BuildRangeSQL joins list and range entries with this keyword, so an override changes
            // the joiner in every multi-value filter.
            return "OR";
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This virtual method is overridden by derived classes who have other search types to be handle.
        /// </summary>
        /// <returns>A value containing the appropriate filter string.</returns>
        public virtual string BuildFilterStringParameterized(int p_parameterNumber)
        {
            // Only a parameter reference is produced, never the value itself, so the command needs
            // a parameter with the matching name. Unlike BuildFilterString, this has no
            // empty-value exclusion, raises no unknown-type event, and throws for every
            // unsupported pairing.
            string l_filterString = "";
            string l_fieldAlias = "";
            string l_filter = "";
            string l_parameter = "";

            if (TableAlias != "")
            {
                l_fieldAlias = string.Format("[{0}].", TableAlias);
            }

            // A number of 0 selects ParameterName, and any other number is used as the name. With
            // number 3 the reference is "@3"; with 0 and ParameterName "city" it is "@city".
            if (p_parameterNumber == 0)
            {
                l_parameter = ParameterName;
            }
            else
            {
                l_parameter = p_parameterNumber.ToString();
            }

            l_filter = "";
            switch (m_fieldType.ToLower())
            {
                case ("image"):
                    // Both builders throw for image columns before they look at SearchType.
                    throw new BaseException(string.Format("Cannot search {0} because it has a data type of {1}", m_fieldName, m_fieldType));

                case ("bit"):
                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            l_filter = string.Format("{0}[{1}] = @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.IsTrue:
                            // Any nonzero stored value counts as true.
                            l_filter = string.Format("{0}[{1}] != 0", l_fieldAlias, FieldName);
                            break;

                        case SearchTypes.IsFalse:
                            l_filter = string.Format("{0}[{1}] = 0", l_fieldAlias, FieldName);
                            break;

                        default:
                            throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(),m_fieldType,FieldName, ParameterName));
                    }
                    break;

                // Only datetime is listed here. Other date types such as date fall to the default
                // branch, which also accepts the LIKE search types.
                case ("datetime"):
                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            l_filter = string.Format("{0}[{1}] = @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        default:
                            throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                    }
                    break;

                case ("int"):
                case ("smallint"):
                case ("tinyint"):
                case ("bigint"):
                case ("decimal"):
                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            l_filter = string.Format("{0}[{1}] = @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        default:
                            throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                    }
                    break;

                // Types not listed above, such as float, money or an empty FieldType, land here.
                // StartsWith with alias "c", field "Name" and number 2 gives "[c].[Name] LIKE @2 +
                // '%'". The '%' is concatenated in SQL, so the parameter value itself needs no
                // wildcard.
                default:
                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            l_filter = string.Format("{0}[{1}] = @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.StartsWith:
                            l_filter = string.Format("{0}[{1}] LIKE @{2} + '%'", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.EndsWith:
                            l_filter = string.Format("{0}[{1}] LIKE '%' + @{2}", l_fieldAlias, FieldName, l_parameter);
                            break;

                        case SearchTypes.Contains:
                            l_filter = string.Format("{0}[{1}] LIKE '%' + @{2} + '%'", l_fieldAlias, FieldName, l_parameter);
                            break;

                        default:
                            throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                    }
                    break;
            }

            // Every path that does not throw sets the filter, and it is wrapped in one pair of
            // parentheses so it can be combined with AND or OR as a unit.
            l_filterString = string.Format("({0})", l_filter);
            return l_filterString;
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This virtual method is overridden by derived classes who have other search types to be handle.
        /// </summary>
        /// <param name="p_fieldValue">A string value containing the value to search for.</param>
        /// <returns>A value containing the appropriate filter string.</returns>
        public virtual string BuildFilterString(string p_fieldValue)
        {
            string l_filterString = "";
            string l_fieldAlias = "";
            string l_filter = "";
            string l_fieldValueClean;


            // Each single quote is doubled so the value can sit inside a quoted T-SQL literal, and
            // every path below receives this doubled form. A null input becomes "", so later
            // string calls never see null.
            if (p_fieldValue != null)
            {
                l_fieldValueClean = p_fieldValue.ToString().Replace("'", "''");
            }
            else
            {
                l_fieldValueClean = "";
            }

            if (TableAlias != "")
            {
                l_fieldAlias = string.Format("[{0}].", TableAlias);
            }

            l_filter = "";
            switch (m_fieldType.ToLower())
            {
                case ("image"):
                    throw new BaseException(string.Format("Cannot search {0} because it has a data type of {1}", m_fieldName, m_fieldType));

                case ("bit"):
                    // The empty test runs before SearchType is looked at, so IsTrue and IsFalse
                    // also return "" for an empty input when ExcludeIfEmpty is set. A null input
                    // matches only when EmptyValue is null too, because null == "" is false.
                    if ((object.Equals(p_fieldValue, EmptyValue) || p_fieldValue == "") && ExcludeIfEmpty == true)
                        return "";

                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            // NumericValue keeps the text only if it parses as a number. "1" gives
                            // "[Active] = 1", while "yes" gives "[Active] = NULL".
                            l_filter = string.Format("{0}[{1}] = {2}", l_fieldAlias, FieldName, NumericValue(l_fieldValueClean));
                            break;

                        case SearchTypes.IsTrue:
                            l_filter = string.Format("{0}[{1}] != 0", l_fieldAlias, FieldName);
                            break;

                        case SearchTypes.IsFalse:
                            l_filter = string.Format("{0}[{1}] = 0", l_fieldAlias, FieldName);
                            break;

                        default:
                            // The event gets parameter number 0, is marked named and not numbered,
                            // and receives the raw input without doubled quotes. Any non-empty
                            // result is used as returned.
                            l_filter = OnUnknownFieldSearchType(FieldName, TableAlias, p_fieldValue, 0, false, true);
                            if (l_filter == "")
                            {
                                throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                            }
                            break;
                    }
                    break;

                case ("datetime"):
                case ("date"):
                case ("shordatetime"):
                    // DateTime.Parse runs only when the input is neither EmptyValue nor "". It
                    // runs under the current culture and before ExcludeIfEmpty is tested, so any
                    // other input must parse as a date, or a FormatException escapes. An input
                    // equal to DateTime.MinValue counts as empty.
                    if ((object.Equals(p_fieldValue, EmptyValue) || p_fieldValue == "" || DateTime.Compare(DateTime.Parse(p_fieldValue), DateTime.MinValue) == 0) && ExcludeIfEmpty == true) 
                        return "";
                    
                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            // The date is placed in quotes as the caller typed it, not reformatted
                            // from the parsed value.
                            l_filter = string.Format("{0}[{1}] = '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        default:
                            l_filter = OnUnknownFieldSearchType(FieldName, TableAlias, p_fieldValue, 0, false, true);
                            if (l_filter == "")
                            {
                                throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                            }
                            break;
                    }
                    break;

                case ("int"):
                case ("smallint"):
                case ("tinyint"):
                case ("bigint"):
                case ("decimal"):
                case ("float"):
                case ("money"):
                case ("numeric"):
                case ("real"):
                case ("smallmoney"):
                    if ((object.Equals(p_fieldValue, EmptyValue) || p_fieldValue == "") && ExcludeIfEmpty == true)
                        return "";

                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            // NumericValue swaps non-numeric text for NULL. "12.5" gives
                            // "[t].[Price] = 12.5", and "abc" gives "[t].[Price] = NULL".
                            l_filter = string.Format("{0}[{1}] = {2}", l_fieldAlias, FieldName, NumericValue(l_fieldValueClean));
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= {2}", l_fieldAlias, FieldName, NumericValue(l_fieldValueClean));
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= {2}", l_fieldAlias, FieldName, NumericValue(l_fieldValueClean));
                            break;

                        case SearchTypes.Range:
                            // Numeric cleaning strips letters, wildcard characters and the listed
                            // punctuation but keeps digits, '-', '+', ',', '.' and spaces. "1a-3,
                            // 7+" becomes "1-3, 7+".
                            l_fieldValueClean = CleanValue(l_fieldValueClean, /*numericValue*/true, /*allowRange*/true, /*allowWildcards*/false);

                            // OptimizeRanges reads entries with int.Parse, and only these three
                            // types go through it. bigint and decimal lists are used as typed.
                            switch (m_fieldType.ToLower())
                            {
                                case "int":
                                case "smallint":
                                case "tinyint":
                                    l_filter = BuildFieldMultiFilter(FieldName, l_fieldAlias, l_fieldValueClean, /*quote ranges*/false, /*allow ranges*/true, /*optimize*/true);
                                    break;

                                default:
                                    l_filter = BuildFieldMultiFilter(FieldName, l_fieldAlias, l_fieldValueClean, /*quote ranges*/false, /*allow ranges*/true, /*optimize*/false);
                                    break;
                            }
                            break;

                        default:
                            l_filter = OnUnknownFieldSearchType(FieldName, TableAlias, p_fieldValue, 0, false, true);
                            if (l_filter == "")
                            {
                                throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                            }
                            break;
                    }
                    break;

                default:
                    if ((object.Equals(p_fieldValue, EmptyValue) || p_fieldValue == "") && ExcludeIfEmpty == true)
                        return "";

                    switch (SearchType)
                    {
                        case SearchTypes.ExactMatch:
                            // Text is placed between single quotes after the quotes are doubled.
                            // O'Neil becomes "[c].[Name] = 'O''Neil'".
                            l_filter = string.Format("{0}[{1}] = '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.LowValue:
                            l_filter = string.Format("{0}[{1}] >= '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.HighValue:
                            l_filter = string.Format("{0}[{1}] <= '{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.StartsWith:
                            // StartsWith, EndsWith and Contains add '%' around the value. Any '%'
                            // or '_' typed in the value also works as a LIKE wildcard.
                            l_filter = string.Format("{0}[{1}] LIKE '{2}%'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.EndsWith:
                            l_filter = string.Format("{0}[{1}] LIKE '%{2}'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.Contains:
                            l_filter = string.Format("{0}[{1}] LIKE '%{2}%'", l_fieldAlias, FieldName, l_fieldValueClean);
                            break;

                        case SearchTypes.Range:
                            // For text, cleaning removes only '@' and the wildcard characters
                            // here. "A-C,X" becomes "([c].Code BETWEEN 'A' AND 'C') OR ([c].Code =
                            // 'X') ".
                            l_fieldValueClean = CleanValue(l_fieldValueClean, /*numericValue*/false, /*allowRange*/true, /*allowWildcards*/false);
                            l_filter = BuildFieldMultiFilter(FieldName, l_fieldAlias, l_fieldValueClean, /*quote the values*/true, /*allow ranges*/true, /*optimize*/false);
                            break;

                        case SearchTypes.Wildcard:
                            // The '+' is removed, and '?' and '*' become '_' and '%', so "Sm?th*"
                            // yields "[c].Name LIKE 'Sm_th%'". Ranges stay enabled in the
                            // BuildFieldMultiFilter call, so a '-' or ',' in the value still
                            // routes it to BuildRangeSQL.
                            l_fieldValueClean = CleanValue(l_fieldValueClean, /*numericValue*/false, /*allowRange*/false, /*allowWildcards*/true);
                            l_filter = BuildFieldMultiFilter(FieldName, l_fieldAlias, l_fieldValueClean, /*quote the values*/true, /*allow ranges*/true, /*optimize*/false);
                            break;

                        case SearchTypes.RangeWildcard:
                            // Both ranges and wildcards are kept. "A*,B*" becomes "([c].Name =
                            // 'A%') OR ([c].Name = 'B%') ", because BuildRangeSQL writes single
                            // entries with '=', not LIKE.
                            l_fieldValueClean = CleanValue(l_fieldValueClean, /*numericValue*/false, /*allowRange*/true, /*allowWildcards*/true);
                            l_filter = BuildFieldMultiFilter(FieldName, l_fieldAlias, l_fieldValueClean, /*quote the values*/true, /*allow ranges*/true, /*optimize*/false);
                            break;


                        default:
                            l_filter = OnUnknownFieldSearchType(FieldName, TableAlias, p_fieldValue, 0, false, true);
                            if (l_filter == "")
                            {
                                throw new BaseException(string.Format("Search type {0} is not supported for {1} field types.  Field: {2}, Parameter: {3}", SearchType.ToString(), m_fieldType, FieldName, ParameterName));
                            }
                            break;
                    }
                    break;
            }
            // A caller therefore gets either "" from an excluded empty input or a fragment wrapped
            // in parentheses.
            l_filterString = string.Format("({0})", l_filter);
            return l_filterString;
        }
        //--------------------------------------------------------------------

        //--------------------------------------------------------------------
        #endregion PUBLIC METHODS
        //====================================================================
        #region PRIVATE METHODS
        //====================================================================

        /// <summary>
        /// This method strips all non-valid characters out of a searchs string value to prevent a "Syntaz error"
        /// 
        /// For a numeric value, strip out all non-numeric characters.
        /// For a string comparison, strip out invalid SQL characters.
        /// </summary>
        private string CleanValue(string p_value, bool p_isNumericValue, bool p_allowRange, bool p_allowWildcards)
        {
            // The value is trimmed before the empty test, so an input of only spaces returns "".
            p_value = p_value.Trim();
            if (p_value.Length < 1)
                return "";

            string l_invalidSearchChars;
            string l_cleanedValue;
            int l_i;

            p_value = p_value.Trim();

            // Strip out all characters that could be used to get a *Syntax* error.
            if (p_isNumericValue)
                l_invalidSearchChars = "`!@#$()={[}]\\:;\"<>/";
            else
                l_invalidSearchChars = "@";
            // Allow alpha characters?
            if (p_isNumericValue)
            {
                // For numeric values every ASCII letter is also stripped, so "12kg" becomes "12".
                l_invalidSearchChars = l_invalidSearchChars + "ABCDEFGHIJKLMNOPQURSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            }

            if (!p_allowRange)
            {
                // A '+' marks an "or more" list entry, so it is stripped when ranges are not
                // allowed. '-' and ',' are never in the removal set, whatever the flags.
                l_invalidSearchChars = l_invalidSearchChars + "+";
            }



            if (!p_allowWildcards)
            {
                // Without wildcards, both the user forms '?' and '*' and the SQL forms '_' and '%'
                // are removed.
                l_invalidSearchChars = l_invalidSearchChars + "?_*%";
            }

            l_cleanedValue = "";
            // The result is built one character at a time, keeping each character that is not
            // found in the removal set.
            for (l_i = 0; l_i <= p_value.Length - 1; l_i++)
            {
                if (l_invalidSearchChars.IndexOf(p_value.Substring(l_i, 1)) == -1)
                {
                    l_cleanedValue = l_cleanedValue + p_value.Substring(l_i, 1);
                }
            }

            // The user wildcards are mapped to LIKE wildcards after filtering, so "J?n*" becomes
            // "J_n%".
            if (p_allowWildcards)
            {
                // Convert wildcards
                l_cleanedValue = l_cleanedValue.Replace("?", "_").Replace("*", "%");
            }

            return l_cleanedValue;

        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This function returns the value unchanged when it is empty or a number, otherwise NULL,
        /// so that only numbers are placed unquoted in the filter.
        /// </summary>
        private string NumericValue(string p_value)
        {
            decimal l_number;

            // Parsing uses the invariant culture and the Float style, so "1.5" and "-2e3" keep
            // their original text, while "1,5" becomes NULL. A blank value is returned unchanged.
            if (p_value.Trim().Length == 0 || decimal.TryParse(p_value, NumberStyles.Float, CultureInfo.InvariantCulture, out l_number))
                return p_value;

            return "NULL";
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This function returns a filter that can compare one field to multiple values or a range of values.
        /// </summary>
        private string BuildFieldMultiFilter(string p_fieldName, string p_fieldAlias, string p_value, bool p_quoteValues, bool p_allowRangeSearch, bool p_canOptimize)
        {
            // A blank field name yields the never-true condition "(0 = 1)".
            if (p_fieldName.Trim().Length == 0)
            {
                return " (0 = 1) /* InvalidFieldName*/ ";
            }
            else if (p_allowRangeSearch && (p_value.IndexOfAny(("-+,").ToCharArray()) > -1))
            {
                // Any '-', '+' or ',' in the value sends it to BuildRangeSQL when ranges are
                // allowed.
                return BuildRangeSQL(p_fieldName, p_fieldAlias, p_value, p_quoteValues, p_canOptimize);
            }
            else if (p_quoteValues)
            {
                // A quoted single value always uses LIKE, so any '_' or '%' in it acts as a
                // wildcard.
                return string.Format("{2}{0} LIKE '{1}'", p_fieldName, p_value, p_fieldAlias);
            }
            else
            {
                // An unquoted value switches to LIKE only when it contains '_' or '%'. Otherwise a
                // plain comparison such as "[t].Qty = 5" is written.
                if (p_value.IndexOfAny(("_%").ToCharArray()) > -1)
                {
                    return string.Format("{2}{0} LIKE '{1}'", p_fieldName, p_value, p_fieldAlias);
                }
                else
                {
                    return string.Format("{2}{0} = {1}", p_fieldName, p_value, p_fieldAlias);
                }
            }
        }

        //--------------------------------------------------------------------
        private string OptimizeRanges(string p_values)
        {
            string[] l_values;
            string l_opitimzedValues = "";
            int l_value = 0;
            int l_priorValue = 0;
            int l_maxInBetweenValue = 0;
            int l_nextValue;
            int l_rangeStartValue = 0;
            int l_rangeEndValue;
            bool l_firstValue = true;
            int l_rangeBeginValue = 0;
            SortedList l_valueList = new SortedList();
            List<string> l_orMoreValues = new List<string>();

            // Split the values out
            l_values = p_values.Split(',');
            // A value with no comma is returned unchanged, so a lone range such as "1-3" is never
            // expanded.
            if (l_values.Length <= 1)
                return p_values;

            // Populate a sorted list from all the numbers and expand ranges.
            foreach (string l_currentValue in l_values)
            {
                // Entries that Validation.IsNumeric accepts are stored under their int value. The
                // key check skips duplicates, and the SortedList keeps the keys in ascending
                // order.
                if (Weldetra.Framework.Common.Validation.IsNumeric(l_currentValue.Trim()))
                {
                    if (!l_valueList.ContainsKey(int.Parse(l_currentValue.Trim())))
                        l_valueList.Add(int.Parse(l_currentValue.Trim()), l_currentValue);

                }
                else if (l_currentValue.Contains("+"))
                {
                    // An 'or more' value is kept as it is.
                    l_orMoreValues.Add(l_currentValue.Trim());
                }
                else
                {
                    // Any other entry containing '-' is split at its first '-', and every integer
                    // between the two ends is added, in either order: "5-2" adds 2, 3, 4 and 5. An
                    // entry that is not numeric and has neither '+' nor '-' is dropped.
                    if (l_currentValue.Contains("-"))
                    {
                        l_rangeBeginValue = int.Parse(l_currentValue.Substring(0, l_currentValue.IndexOf("-")).Trim());
                        l_rangeEndValue = int.Parse(l_currentValue.Substring(l_currentValue.IndexOf("-") + 1).Trim());

                        if (l_rangeBeginValue > l_rangeEndValue)
                        {
                            // it is inverted, swap em
                            for (l_nextValue = l_rangeEndValue; l_nextValue <= l_rangeBeginValue; l_nextValue++)
                            {
                                if (!l_valueList.ContainsKey(l_nextValue))
                                    l_valueList.Add(l_nextValue, l_nextValue);
                            }

                        }
                        else
                        {
                            // insert all numbers between the values.
                            for (l_nextValue = l_rangeBeginValue; l_nextValue <= l_rangeEndValue; l_nextValue++)
                            {
                                if (!l_valueList.ContainsKey(l_nextValue))
                                    l_valueList.Add(l_nextValue, l_nextValue);
                            }
                        }
                    }
                }
            }

            // Go through the list looking for consecutive numbers, remove from the list adding a range to the string.
            for (l_value = 0; l_value <= l_valueList.Keys.Count - 1; l_value++)
            {
                // The loop rebuilds the list from the sorted values and turns runs of consecutive
                // numbers into "first-last". Tracing 1,2,3,5: 1 starts the text "1", 2 and 3
                // extend the run, and at 5 the run closes with "-3,5", giving "1-3,5".
                l_priorValue = int.Parse(l_valueList.GetByIndex(l_value).ToString());

                if (l_firstValue)
                {
                    l_firstValue = false;
                    l_opitimzedValues += l_priorValue.ToString();
                    l_rangeStartValue = l_priorValue;

                }
                else if (l_priorValue - l_rangeStartValue == 1 && l_value < l_valueList.Keys.Count - 1)
                {
                    // Consecutive number and not the end of the list.
                    l_rangeStartValue = l_priorValue;
                    // l_rangeStartValue tracks the last number of the current run, and
                    // l_maxInBetweenValue counts how many numbers have extended it. The final list
                    // position never takes this branch, so the last run is always written out in
                    // the else branch.
                    l_maxInBetweenValue++;

                }
                else
                {
                    if (l_maxInBetweenValue > 0)
                    {
                        // At the last value the run is closed and the value appended in one step.
                        // With 1,2,3 the final 3 is adjacent and gives "1-3"; with 1,2,4 the
                        // result is "1-2,4".
                        if (l_value == l_valueList.Keys.Count - 1)
                        {
                            if (l_maxInBetweenValue < 1)
                            {
                                l_opitimzedValues += string.Format(",{0}", l_priorValue);
                            }
                            else
                            {
                                if (l_priorValue - l_rangeStartValue == 1)
                                {
                                    l_opitimzedValues += string.Format("-{0}", l_priorValue);
                                }
                                else
                                {
                                    l_opitimzedValues += string.Format("-{0},{1}", l_rangeStartValue, l_priorValue);
                                }

                            }


                        }
                        else
                        {
                            // In mid-list, a run that grew by only one number is written as a
                            // list, so 1,2,4,6 gives "1,2,4,6". A longer run is written as its end
                            // followed by the next value.
                            if (l_maxInBetweenValue == 1)
                            {
                                l_opitimzedValues += string.Format(",{0},{1}", l_rangeStartValue, l_priorValue);
                            }
                            else
                            {
                                l_opitimzedValues += string.Format("-{0},{1}", l_rangeStartValue, l_priorValue);
                            }
                        }

                    }
                    else
                    {
                        l_opitimzedValues += string.Format(",{0}", l_priorValue);
                    }

                    // The run is reset so the value just appended starts the next one.
                    l_maxInBetweenValue = 0;
                    l_rangeStartValue = l_priorValue;
                }
            }

            // The compacted numbers come first, and the "or more" entries follow in input order.
            // When no numbers were collected, only those entries are joined.
            if (l_opitimzedValues != "")
                l_orMoreValues.Insert(0, l_opitimzedValues);

            return string.Join(",", l_orMoreValues);

        }

        //--------------------------------------------------------------------
        private string BuildRangeSQL(string p_fieldName, string p_fieldAlias, string p_values, bool p_quoteValues, bool p_canOptimize)
        {
            System.Text.StringBuilder l_rangeSql = new StringBuilder();
            List<string> l_valuesList;
            string[] l_values;
            int l_numberOfValues;
            int l_index;
            int l_position;

            // If the fields accept ranges run the process that will enable that.
            if (p_canOptimize)
            {
                // After compaction the text is split again at commas, so the loop sees entries
                // such as "1-3", "5" and "7+".
                l_valuesList = OptimizeRanges(p_values).Split(',').ToList<string>();
            }
            else
            {
                l_valuesList = p_values.Split(',').ToList<string>();
            }

            l_numberOfValues = l_valuesList.Count;
            for (l_index = 0; l_index < l_numberOfValues; l_index++)
            {
                // GTE? Look for a '+'
                l_position = l_valuesList[l_index].IndexOf("+");
                // An entry containing '+' becomes a ">=" test once the '+' is removed, so "7+"
                // gives "(Qty >= 7)".
                if (l_position >= 0)
                {
                    l_valuesList[l_index] = l_valuesList[l_index].Replace("+", "");
                    // Only the first entry omits the OrKeyword prefix, and each piece ends with a
                    // space. Unquoted, "1-3,5,7+" becomes "([t].Qty BETWEEN 1 AND 3) OR ([t].Qty =
                    // 5) OR ([t].Qty >= 7) ".
                    if (l_index == 0)
                    {
                        //first range started, use initial ( and don't add the 'OR'
                        if (p_quoteValues)
                            l_rangeSql.Append(string.Format("({2}{0} >= '{1}') ", p_fieldName, l_valuesList[l_index], p_fieldAlias));
                        else
                            l_rangeSql.Append(string.Format("({2}{0} >= {1}) ", p_fieldName, l_valuesList[l_index], p_fieldAlias));
                    }
                    else
                    {
                        if (p_quoteValues)
                            l_rangeSql.Append(string.Format("{2} ({3}{0} >= '{1}') ", p_fieldName, l_valuesList[l_index].ToString(), OrKeyword(), p_fieldAlias));
                        else
                            l_rangeSql.Append(string.Format("{2} ({3}{0} >= {1}) ", p_fieldName, l_valuesList[l_index], OrKeyword(), p_fieldAlias));
                    }
                }
                else
                {
                    // Between?  Look for a '-'
                    l_position = l_valuesList[l_index].IndexOf("-");
                    if (l_position >= 0)
                    {
                        // The entry is split at every '-', and only the first two parts become the
                        // bounds, so "1-3" gives BETWEEN 1 AND 3.
                        l_values = l_valuesList[l_index].Split('-');

                        if (l_index == 0)
                        {
                            //first range started, use the initial ( and don't add the OR
                            if (p_quoteValues)
                                l_rangeSql.Append((string.Format("({3}{0} BETWEEN '{1}' AND '{2}') ", p_fieldName, l_values[0], l_values[1], p_fieldAlias)));
                            else
                                l_rangeSql.Append((string.Format("({3}{0} BETWEEN {1} AND {2}) ", p_fieldName, l_values[0], l_values[1], p_fieldAlias)));
                        }
                        else
                        {
                            if (p_quoteValues)
                                l_rangeSql.Append(string.Format("{3} ({4}{0} BETWEEN '{1}' AND '{2}') ", p_fieldName, l_values[0], l_values[1], OrKeyword(), p_fieldAlias));
                            else
                                l_rangeSql.Append(string.Format("{3} ({4}{0} BETWEEN {1} AND {2}) ", p_fieldName, l_values[0], l_values[1], OrKeyword(), p_fieldAlias));
                        }
                    }
                    else
                    {
                        // Individual Value?
                        if (l_index == 0)
                        {
                            //first range started, use the initial ( and don't add te 'OR'
                            if (p_quoteValues)
                                l_rangeSql.Append(string.Format("({2}{0} = '{1}') ", p_fieldName, l_valuesList[l_index].ToString().Trim(), p_fieldAlias));
                            else
                                l_rangeSql.Append(string.Format("({2}{0} = {1}) ", p_fieldName, l_valuesList[l_index].ToString().Trim(), p_fieldAlias));
                        }
                        else
                        {
                            if (p_quoteValues)
                                l_rangeSql.Append(string.Format("{2} ({3}{0} = '{1}') ", p_fieldName, l_valuesList[l_index].ToString().Trim(), OrKeyword(), p_fieldAlias));
                            else
                                l_rangeSql.Append(string.Format("{2} ({3}{0} = {1}) ", p_fieldName, l_valuesList[l_index].ToString().Trim(), OrKeyword(), p_fieldAlias));
                        }
                    }
                }
            }
            // The result is not wrapped here; BuildFilterString adds the outer parentheses.
            return l_rangeSql.ToString();
        }

        //--------------------------------------------------------------------
        #endregion PRIVATE METHODS
        //====================================================================
    }

    //======================================================================================
    /// <summary>
    /// This collection class holds all the table columns that will be used by the BaseFilter class.
    /// </summary>
    [CLSCompliant(true)]
    [Serializable]
    public class BaseWhereClauseFieldCollection : BaseGenericCollection<BaseWhereClauseField>
    {
        //====================================================================
        #region CONSTRUCTOR / DESTRUCTOR
        //====================================================================

        public BaseWhereClauseFieldCollection()
        {
            Clear();
        }

        //====================================================================
        #endregion
        //====================================================================
        #region PROPERTIES
        //====================================================================

        /// <summary>
        /// This function checks each of the items in this collection to 
        /// see if they have been modified.  If an item has been modified
        /// the collection's ItemsModified property will return true.
        /// Setting ItemsModified sets the modified flag of the individual items.
        /// </summary>
        public bool ItemsModified
        {
            get
            {
                // Returns true as soon as any item is modified; an empty collection reports false.
                foreach (BaseWhereClauseField l_item in this)
                {
                    if (l_item.Modified == true)
                    {
                        return true;
                    }
                }

                return false;
            }
            set
            {
                // The value is written to every current item, and items added later keep their own
                // flag.
                foreach (BaseWhereClauseField l_item in this)
                {
                    l_item.Modified = value;
                }
            }
        }

        //====================================================================
        #endregion
        //====================================================================
        #region PUBLIC METHODS
        //====================================================================

        public void Assign(BaseWhereClauseFieldCollection p_items)
        {
            // The single-argument form always makes a deep copy.
            DeepCopyItems(p_items);
        }

        //--------------------------------------------------------------------
        public void Assign(BaseWhereClauseFieldCollection p_items, bool p_preserveReferences, bool p_shallowCopy)
        {
            // p_preserveReferences takes priority over p_shallowCopy. It updates the existing item
            // objects in place, so any other reference to those items sees the new values.
            if (p_preserveReferences)
            {
                RestoreItems(p_items);
            }
            else
            {
                if (p_shallowCopy)
                {
                    ShallowCopyItems(p_items);
                }
                else
                {
                    DeepCopyItems(p_items);
                }
            }
        }
        //====================================================================
        #endregion PUBLIC METHODS
        //====================================================================
        #region PRIVATE METHODS
        //====================================================================

        /// <summary>
        /// This function makes a deep copyof the incoming object.
        /// </summary>
        private void DeepCopyItems(BaseWhereClauseFieldCollection p_items)
        {
            // Each source item is copied into a new instance through Assign, so later edits to an
            // item in one collection do not reach the other. Modified flags carry over, and an
            // EmptyValue object stays shared.
            Clear();

            foreach (BaseWhereClauseField l_item in p_items)
            {
                BaseWhereClauseField l_subItem = new BaseWhereClauseField();
                l_subItem.Assign(l_item);
                this.Add(l_subItem);
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// This function makes a shallow copyof the incoming object.
        /// </summary>
        private void ShallowCopyItems(BaseWhereClauseFieldCollection p_items)
        {
            // The same item objects are added, so both collections hold them and an edit through
            // either one is visible in the other.
            Clear();

            foreach (BaseWhereClauseField l_item in p_items)
            {
                this.Add(l_item);
            }
        }

        //--------------------------------------------------------------------
        /// <summary>
        /// NOTE: Restore does not allow resizing
        /// </summary>
        private void RestoreItems(BaseWhereClauseFieldCollection p_items)
        {
            // Items are paired by index, so the sizes must match: the i-th source item is assigned
            // into the i-th existing item.
            if (this.Count != p_items.Count)
            {
                throw new BaseException("Could not restore the items because the two collections differ in size.");
            }

            BaseWhereClauseField l_subItemFrom;
            BaseWhereClauseField l_subItemTo;
            int l_index = 0;
            for (l_index = 0; l_index <= this.Count - 1; l_index++)
            {
                l_subItemFrom = p_items[l_index];
                l_subItemTo = this[l_index];
                l_subItemTo.Assign(l_subItemFrom);
            }

        }

        //====================================================================
        #endregion PRIVATE METHODS
        //====================================================================
    }

    /// <summary>
    /// Carries the criterion to UnknownFieldSearchType handlers and brings back their FilterString.
    /// Name, value, number and search type are fixed at construction, and the other members can be
    /// changed.
    /// </summary>
    public class BaseWhereClauseFieldUnknownSearchTypeEventArgs : EventArgs
    {
        private string m_parameterAlias = "";
        private string m_parameterName = "";
        private string m_parameterValue = "";
        private BaseWhereClauseField.SearchTypes m_searchType = BaseWhereClauseField.SearchTypes.None;
        private bool m_isNamedParameter = false;
        private bool m_isNumberedParameter = false;
        /// <summary>
        /// This starts empty, and BuildFilterString throws if it is still empty after the event.
        /// </summary>
        private string m_filterString = "";
        private int m_parameterNumber = 0;

        /// <summary>
        /// When raised from BuildFilterString, this holds TableAlias and ParameterName holds
        /// FieldName.
        /// </summary>
        public string ParameterAlias 
        { 
            get { return m_parameterAlias; } 
            set { m_parameterAlias = value; } 
        }

        public int ParameterNumber 
        { 
            get { return m_parameterNumber; } 
        }

        public string FilterString
        {
            get { return m_filterString; }
            set { m_filterString = value; }
        }

        public bool IsNumberedParameter 
        {
            get { return m_isNumberedParameter; }
            set { m_isNumberedParameter = value; }
        }

        /// <summary>
        /// BuildFilterString sets this true and IsNumberedParameter false, with ParameterNumber 0.
        /// </summary>
        public bool IsNamedParamerter 
        {
            get { return m_isNamedParameter; }
            set { m_isNamedParameter = value; }
        }

        /// <summary>
        /// When raised from BuildFilterString this is the raw input, and its single quotes are not
        /// yet doubled.
        /// </summary>
        public string ParameterValue 
        { 
            get { return m_parameterValue; } 
        }

        public string ParameterName 
        { 
            get { return m_parameterName; } 
        }

        public BaseWhereClauseField.SearchTypes SearchType 
        { 
            get { return m_searchType; } 
        }

        /// <summary>
        /// The named flag comes before the numbered flag, the reverse of the parameter order in
        /// OnUnknownFieldSearchType, which passes each flag to its matching slot.
        /// </summary>
        public BaseWhereClauseFieldUnknownSearchTypeEventArgs(string p_parameterName, string p_parameterAlias, string p_parameterValue, int p_parameterNumber, BaseWhereClauseField.SearchTypes p_searchType, bool p_isNamedParameter, bool p_isNumberedParameter)
        {
            m_parameterName = p_parameterName;
            m_parameterAlias = p_parameterAlias;
            m_parameterValue = p_parameterValue;
            m_parameterNumber = p_parameterNumber;
            m_searchType = p_searchType;
            m_isNamedParameter = p_isNamedParameter;
            m_isNumberedParameter = p_isNumberedParameter;
        }
    }
}
