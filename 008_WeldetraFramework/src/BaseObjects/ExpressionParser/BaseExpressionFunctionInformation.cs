using System;
using System.Collections.Generic;

namespace Weldetra.Framework.BaseObjects.ExpressionParser
{
  /// <summary>
  /// Describes a function call found in an expression: its name, the type it returns
  /// and the parameters passed to it.
  /// </summary>
  public class BaseExpressionFunctionInformation
  {
    private string m_functionName = "";
    /// <summary>
    /// An empty ReturnType makes BaseExpressionParser reject the call as a procedure.
    /// </summary>
    private string m_returnType = "";
    /// <summary>
    /// BaseExpressionParser.ProcessParameters fills this in argument order, one token string per
    /// entry.
    /// </summary>
    private List<object> m_parameters = new List<object>();

    /// <summary>
    /// The name of the function.
    /// </summary>
    public string FunctionName
    {
      get { return m_functionName; }
      set { m_functionName = value; }
    }

    /// <summary>
    /// The full name of the type the function returns, "" when not known.
    /// </summary>
    public string ReturnType
    {
      get { return m_returnType; }
      set { m_returnType = value; }
    }

    /// <summary>
    /// The parameters passed to the function.
    /// </summary>
    public List<object> Parameters
    {
      get { return m_parameters; }
    }
  }
}
