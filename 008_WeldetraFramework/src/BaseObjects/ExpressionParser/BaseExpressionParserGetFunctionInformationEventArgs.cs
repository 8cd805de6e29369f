using System;

namespace Weldetra.Framework.BaseObjects.ExpressionParser
{
    /// <summary>
    /// The Class to store the information passed by the request information event.
    /// </summary>
    public class BaseExpressionParserGetFunctionInformationEventArgs : System.EventArgs
    {
        private string m_functionName = "";
        private string m_returnType = "";
        private bool m_functionIsSupported = false;

        public bool FunctionIsSupported
        {
            get { return m_functionIsSupported; }
        }

        public string ReturnType
        {
            get { return m_returnType; }
            // Assigning a return type is what marks the function supported. A handler that leaves
            // it unset reports the function as unsupported.
            set { m_returnType = value; m_functionIsSupported = true; }
        }

        public string FunctionName
        {
            get { return m_functionName; }
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="p_functionName">Name of the function</param>
        public BaseExpressionParserGetFunctionInformationEventArgs(string p_functionName)
        {
            m_functionName = p_functionName;
        }
    }
}
