/*
 * Carries one function call from the expression parser to a CallFunction handler and brings the
 * handler's answer back. Assigning FunctionCallResult also sets ResultReturned, so even an empty
 * string counts as an answer, while a handler that never assigns it leaves ResultReturned false.
 * The handler sets InvalidFunctionCall and ErrorMessage on their own, apart from the result.
 */
using System;

namespace Weldetra.Framework.BaseObjects.ExpressionParser
{
    /// <summary>
    /// Event Arguments for the CallFunction event
    /// </summary>
    public class BaseExpressionParserCallFunctionEventArgs : System.EventArgs
    {
        private BaseExpressionFunctionInformation m_functionCallInformation;
        private string m_functionCallResult = "";
        private bool m_resultReturned = false;
        private bool m_invalidFunctionCall = false;
        private string m_errorMessage = "";

        public string ErrorMessage
        {
            get { return m_errorMessage; }
            set { m_errorMessage = value; }
        }

        public bool InvalidFunctionCall
        {
            get { return m_invalidFunctionCall; }
            set { m_invalidFunctionCall = value; }
        }

        public bool ResultReturned
        {
            get { return m_resultReturned; }
        }

        public string FunctionCallResult
        {
            get { return m_functionCallResult; }
            // ResultReturned has no setter, so this assignment is the only way to turn it on, and
            // it stays on afterwards.
            set { m_functionCallResult = value; m_resultReturned = true; }
        }

        public BaseExpressionFunctionInformation FunctionCallInformation
        {
            get { return m_functionCallInformation; }
        }

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="p_functionCallInformation">function</param>
        public BaseExpressionParserCallFunctionEventArgs(BaseExpressionFunctionInformation p_functionCallInformation)
        {
            m_functionCallInformation = p_functionCallInformation;
        }
    }
}
