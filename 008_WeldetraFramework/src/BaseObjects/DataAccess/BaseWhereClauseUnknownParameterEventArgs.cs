/*
 * Carries one search parameter that no where clause field handles to a handler: its name, its
 * number, the field collection, and whether it is named or numbered. The handler may answer with a
 * filter string. Every value except FilterString is fixed by the constructor.
 */
using System;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    /// <summary>
    /// Raised by BaseWhereClauseBuilder for a search parameter that no where clause field handles.
    /// A handler sets FilterString.
    /// </summary>
    public class BaseWhereClauseUnknownParameterEventArgs : EventArgs
    {
        private string m_parameterName = "";
        private int m_parameterNumber = 0;
        private BaseWhereClauseFieldCollection m_whereClauseFields = null;
        private bool m_isNamedParameter = false;
        private bool m_isNumberedParameter = false;
        /// <summary>
        /// Starts as an empty string, so a handler that sets nothing leaves an empty filter.
        /// </summary>
        private string m_filterString = "";

        public string ParameterName
        {
            get { return m_parameterName; }
        }

        public int ParameterNumber
        {
            get { return m_parameterNumber; }
        }

        public BaseWhereClauseFieldCollection WhereClauseFields
        {
            get { return m_whereClauseFields; }
        }

        public bool IsNamedParameter
        {
            get { return m_isNamedParameter; }
        }

        public bool IsNumberedParameter
        {
            get { return m_isNumberedParameter; }
        }

        public string FilterString
        {
            get { return m_filterString; }
            set { m_filterString = value; }
        }

        /// <summary>
        /// The two flags are stored as passed; nothing stops both, or neither, from being true.
        /// </summary>
        public BaseWhereClauseUnknownParameterEventArgs(string p_parameterName, int p_parameterNumber, BaseWhereClauseFieldCollection p_whereClauseFields, bool p_isNamedParameter, bool p_isNumberedParameter)
        {
            m_parameterName = p_parameterName;
            m_parameterNumber = p_parameterNumber;
            m_whereClauseFields = p_whereClauseFields;
            m_isNamedParameter = p_isNamedParameter;
            m_isNumberedParameter = p_isNumberedParameter;
        }
    }
}
