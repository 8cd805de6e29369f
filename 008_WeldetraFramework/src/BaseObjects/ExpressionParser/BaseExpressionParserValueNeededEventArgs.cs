/*
 * Asks a ValueNeeded handler for the value of one named variable. Assigning ReturnValue also sets
 * ValueReturned, which lets the receiver tell an empty-string answer from no answer at all.
 */
using System;

namespace Weldetra.Framework.BaseObjects.ExpressionParser
{
    /// <summary>
    /// Event arguments for the ValueNeeded events
    /// </summary>
    public class BaseExpressionParserValueNeededEventArgs : System.EventArgs
    {
        private string m_valueName = "";
        private string m_returnValue = "";
        private bool m_valueReturned = false;

        public bool ValueReturned
        {
            get { return m_valueReturned; }
        }

        public string ReturnValue
        {
            get { return m_returnValue; }
            // This is the only way to set ValueReturned; once set, it stays true even if
            // ReturnValue is assigned again.
            set { m_returnValue = value; m_valueReturned = true; }
        }

        public string VariableName
        {
            get { return m_valueName; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="p_valueName">Name of the value</param>
        public BaseExpressionParserValueNeededEventArgs(string p_valueName)
        {
            m_valueName = p_valueName;
        }
    }
}
