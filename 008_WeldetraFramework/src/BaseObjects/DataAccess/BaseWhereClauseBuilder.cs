/*
 * Builds a filter clause string from a collection of clause fields, looking up each field's
 * ParameterName in a collection of search parameters. Fields are sorted by GroupNumber. Group 0
 * fields are joined with the field's AndKeyword text. Each nonzero group is wrapped in
 * parentheses, its members are joined with OrKeyword, and the group is joined to earlier text with
 * AndKeyword. A field whose parameter is missing is passed to the UnknownParameter event, whose
 * handler may supply text. A field that yields empty text is dropped. One generator puts the
 * values into the text; the other emits numbered or named placeholders.
 */
using System;

using Weldetra.Framework.Enums;
using Weldetra.Framework.BaseObjects;


namespace Weldetra.Framework.BaseObjects.DataAccess
{
    public class BaseWhereClauseBuilder : BaseClass
    {

        public BaseWhereClauseBuilder()
        {
        }


        // Declare the delegate (if using non-generic pattern). 
        public delegate void UnknownParameterDelegate(object sender, BaseWhereClauseUnknownParameterEventArgs e);

        // Declare the event. 
        public event UnknownParameterDelegate UnknownParameter;


        /// <summary>
        /// Both generators match the keys of this collection against each field's ParameterName.
        /// Replacing the collection sets Modified and raises a change notification.
        /// </summary>
        public BaseSearchParametersCollection SearchParameters
        {
            get
            {
                return m_searchParameters;
            }
            set
            {
                m_searchParameters = value;
                this.Modified = true;
                NotifyPropertyChanged("SearchParameters");
            }
        }

        /// <summary>
        /// Both generators call Sort on this collection by GroupNumber before walking it.
        /// </summary>
        public BaseWhereClauseFieldCollection WhereClauseFields
        {
            get
            {
                return m_whereClauseFields;
            }
            set
            {
                m_whereClauseFields = value;
                this.Modified = true;
                NotifyPropertyChanged("WhereClauseFields");
            }
        }


        /// <summary>
        /// Only the field collection is cleared; the search parameters are kept. Modified is reset
        /// after base.Clear runs.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            m_whereClauseFields.Clear();
            this.Modified = false;
        }


        /// <summary>
        /// Copies the where-clause fields and the Modified flag from another builder, but not its
        /// search parameters.
        /// </summary>
        public override void Assign(BaseClass p_item)
        {
            base.Assign(p_item);

            if (!(p_item is BaseWhereClauseBuilder))
            {
                throw new BaseException("Invalid type of object passed to the assign method.");
            }

            BaseWhereClauseBuilder oItem = (BaseWhereClauseBuilder)p_item;

            m_whereClauseFields.Assign(oItem.WhereClauseFields);

            // Modified is taken from the source last, so the copy mirrors that flag rather than
            // being left marked as changed by the assignment.
            this.Modified = oItem.Modified;
        }

        /// <summary>
        /// The clone starts with the empty search parameter collection from the field initializer,
        /// because Assign copies only the clause fields.
        /// </summary>
        public override Object Clone()
        {
            BaseWhereClauseBuilder oItem = new BaseWhereClauseBuilder();
            oItem.Assign(this);
            return oItem;
        }

        /// <summary>
        /// Reports new and valid for every instance, whatever its content.
        /// </summary>
        public override bool IsNew()
        {
            return true;
        }

        public override bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Packs the name, number, flags and the current field collection into event args and
        /// raises the event if anyone subscribed. It returns the args' FilterString, and both
        /// generators skip the field when that string is empty.
        /// </summary>
        protected virtual string OnUnknownParameter(string p_parameterName, int p_parameterNumber, bool p_isNumberedParameter, bool p_isNamedParameter)
        {
            BaseWhereClauseUnknownParameterEventArgs e;

            e = new BaseWhereClauseUnknownParameterEventArgs(p_parameterName, p_parameterNumber, m_whereClauseFields, p_isNamedParameter, p_isNumberedParameter);

            if (UnknownParameter != null)
            {
                UnknownParameter(this, e);
            }

            return e.FilterString;
        }


        /// <summary>
        /// Example: fields A and B in group 0, C and D in group 1, and E in group 2, producing a to
        /// e, give "a AND b AND (c OR d) AND (e)". A gets no keyword because the text is still
        /// empty, C opens " AND (", D adds " OR ", and E closes group 1 before opening its own
        /// group.
        /// </summary>
        public virtual string GenerateWhereClause()
        {
            string sFilter = "";
            string sParameterName = "";
            BaseWhereClauseField oClauseField = null;
            string sFilterString = "";
            // Starting at -1 makes the first nonzero group seen count as a new group.
            int iGroupNum = -1;
            bool bInGroup = false;
            bool bStartOfGroup = true;

            // Sorting keeps the members of a group together. Otherwise one group would be closed
            // and reopened as separate parenthesized blocks.
            m_whereClauseFields.Sort("GroupNumber", SortOrder.Ascending);

            for (int iClauseField = 0; iClauseField <= m_whereClauseFields.Count - 1; iClauseField++)
            {
                oClauseField = m_whereClauseFields[iClauseField];

                sParameterName = oClauseField.ParameterName;

                if (m_searchParameters.ContainsKey(sParameterName))
                {
                    sFilterString = oClauseField.BuildFilterString(m_searchParameters[sParameterName]);
                }
                else
                {
                    sFilterString = OnUnknownParameter(sParameterName, 0, false, false);
                }

                // Empty text adds no keyword and no parenthesis, so a group whose fields all
                // produce nothing leaves no trace.
                if (sFilterString != "")
                {
                    if (oClauseField.GroupNumber == 0)
                    {
                        if (sFilter != "")
                        {
                            sFilter += string.Format(" {0} ", oClauseField.AndKeyword());
                        }
                    }
                    else
                    {
                        if (oClauseField.GroupNumber != iGroupNum)
                        {
                            bStartOfGroup = true;
                            iGroupNum = oClauseField.GroupNumber;

                            // The previous group is closed before the next one is opened, so only
                            // one parenthesis is ever open.
                            if (bInGroup)
                            {
                                sFilter += ")";
                            }

                            bInGroup = true;

                            if (sFilter != "")
                            {
                                sFilter += string.Format(" {0} (", oClauseField.AndKeyword());
                            }
                            else
                            {
                                sFilter += "(";
                            }
                        }

                        if (sFilter != "")
                        {
                            // The first member of a group follows the opening parenthesis
                            // directly; later members are preceded by the OR keyword.
                            if (bStartOfGroup)
                            {
                                bStartOfGroup = false;
                            }
                            else
                            {
                                sFilter += string.Format(" {0} ", oClauseField.OrKeyword());
                            }
                        }
                    }

                    sFilter += sFilterString;

                }
            }

            // Closes the last group, which no later group change closed.
            if (bInGroup)
            {
                sFilter += ")";
            }

            return sFilter;
        }

        /// <summary>
        /// Only the presence of a search parameter key is checked here; the field builds
        /// placeholder text from the number it is given. In positional mode, numbering starts at 1
        /// and advances only for fields that produced text. For example, X present gets 1, Y
        /// missing with handler text gets 2, and Z present gets 3. If the handler returns empty
        /// text, Z gets 2.
        /// </summary>
        public virtual string GenerateWhereClause(bool p_useNamedParameters)
        {
            string sFilter = "";
            string sParameterName = "";
            int iParameterCount = 1;
            string sFilterString = "";
            int iGroupNum = -1;
            bool bInGroup = false;
            bool bStartOfGroup = true;

            m_whereClauseFields.Sort("GroupNumber", SortOrder.Ascending);

            foreach (BaseWhereClauseField oClauseField in m_whereClauseFields)
            {
                sParameterName = oClauseField.ParameterName;

                if (m_searchParameters.ContainsKey(sParameterName))
                {
                    if (p_useNamedParameters)
                    {
                        // Named mode passes 0 and does not advance the counter for known
                        // parameters.
                        sFilterString = oClauseField.BuildFilterStringParameterized(0);
                    }
                    else
                    {
                        sFilterString = oClauseField.BuildFilterStringParameterized(iParameterCount);
                        iParameterCount++;
                    }
                }
                else
                {
                    // The flags pass numbered when not named and named otherwise. In named mode
                    // the counter still advances here when handler text is non-empty, so handlers
                    // can see different numbers.
                    sFilterString = OnUnknownParameter(sParameterName, iParameterCount, !p_useNamedParameters, p_useNamedParameters);

                    if (sFilterString != "")
                    {
                        iParameterCount++;
                    }
                }


                if (sFilterString != "")
                {
                    if (oClauseField.GroupNumber == 0)
                    {
                        if (sFilter != "")
                        {
                            sFilter += string.Format(" {0} ", oClauseField.AndKeyword());
                        }
                    }
                    else
                    {
                        if (oClauseField.GroupNumber != iGroupNum)
                        {
                            bStartOfGroup = true;
                            iGroupNum = oClauseField.GroupNumber;

                            if (bInGroup)
                            {
                                sFilter += ")";
                            }

                            bInGroup = true;

                            if (sFilter != "")
                            {
                                sFilter += string.Format(" {0} (", oClauseField.AndKeyword());
                            }
                            else
                            {
                                sFilter += "(";
                            }
                        }

                        if (sFilter != "")
                        {
                            if (bStartOfGroup)
                            {
                                bStartOfGroup = false;
                            }
                            else
                            {
                                sFilter += string.Format(" {0} ", oClauseField.OrKeyword());
                            }
                        }
                    }

                    sFilter += sFilterString;

                }
            }

            if (bInGroup)
            {
                sFilter += ")";
            }

            return sFilter;
        }

        /// <summary>
        /// Both collections are created at construction, so a new or cloned builder starts with
        /// empty, non-null collections.
        /// </summary>
        private BaseWhereClauseFieldCollection m_whereClauseFields = new BaseWhereClauseFieldCollection();
        private BaseSearchParametersCollection m_searchParameters = new BaseSearchParametersCollection();

    }

}
