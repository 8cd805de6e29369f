/*
 * Evaluates a text expression against the property values of a BaseClass object and returns either
 * a boolean (ProcessExpression) or the final text (EvaluateExpression). PerformParsing splits the
 * text into string tokens in the shared m_parsedExpressionList, PostProcessExpressionList rewrites
 * 'between' and 'in' forms, and FillVaribleValues replaces variable tokens with values taken from
 * the object or from ValueNeededEvent. ProcessExpression(int, int) is then called repeatedly and
 * rewrites that same list in place. Each call strips one parenthesis group, or collapses one
 * function call through ProcessParameters and ProcessFunction, or runs operator passes that
 * replace operand, operator, operand with the result from CalculateValue. Because every stage
 * works on the one instance list, an instance evaluates one expression at a time.
 */
using System;
using System.ComponentModel;

namespace Weldetra.Framework.BaseObjects.ExpressionParser
{
  /// <summary>
  /// The expression parser will take a string expression that follows standard operators
  /// and functions and evalute the expression returning true/false based on the input
  /// The operators should be in the form of '=', '&lt;&gt;', '&gt;', '&lt;', '&lt;=', '&gt;=', 'between', 'in'
  /// for the conditional operators and values for the variables referenced in the expression 
  /// should be returned
  /// out of the box the expression parser supports the following programmed functions:
  /// Left(string, length)
  /// Right(string, length)
  /// Mid(string, start, length)
  /// Trim(string)
  /// Length(string) or Len(string)
  /// Lower(string)
  /// Upper(string)
  /// Contains(string1, string2)
  /// StartsWith(string1, string2)
  /// EndsWith(string1, string2)
  /// IN(var1, string or number)
  /// NOTIN(var2, string or number)
  /// DateAdd(strOption, intValue, dateValue)
  /// DateToString(date, format)
  /// DateOnly(date)
  /// Now
  /// - Strings Must be encapsulated with single or double quotes
  /// - These function are not case sensitive
  /// <br />
  /// EX: 
  /// <br />
  /// BaseExpressionParser bep = new BaseExpressionParser();
  /// <br />
  /// if(bep.ProcessExpression("Left(test, 3) = 'tes'", myObj))
  /// <br />
  /// {
  /// <br />
  ///   // DO STUFF
  /// <br />
  /// }
  /// <br />  
  /// </summary>
  public class BaseExpressionParser
  {
    #region Public Events
    /// <summary>
    /// Raised by OnValueNeeded, which GetVariableValue calls when AllowEvents is true and the bound
    /// object gave no value for the name.
    /// </summary>
    [Description("This event is raised when a variable in the expression is not a property of the passed object")]
    public event ValueNeededEventEventHandler ValueNeededEvent;
    /// <summary>
    /// Raised by OnFunctionCall from the default branch of ProcessFunction, which runs only when
    /// AllowEvents is true and the function name is not one of the built-in cases.
    /// </summary>
    [Description("This event is raised when the parser wishes to call a function, Example: Contains or Isnull, that is not supported by the parser")]
    public event CallFunctionEventEventHandler CallFunctionEvent;
    /// <summary>
    /// Raised by OnGetFunctionInformation from GetFunctionInformation when AllowEvents is true and
    /// the name matched none of the built-in function names.
    /// </summary>
    [Description("This event is raised when the parser wishes to get information about a function, Example: Contains or Isnull, that is not supported by the parser")]
    public event GetFunctionInformationEventEventHandler GetFunctionInformationEvent;
    #endregion

    #region Protected Events

    /// <summary>
    /// This raises the ValueNeeded event.
    /// </summary>
    /// <param name="p_variableName"></param>
    /// <returns>String return value</returns>
    protected virtual string OnValueNeeded(string p_variableName)
    {
      // construct the event argument
      BaseExpressionParserValueNeededEventArgs e =
        new BaseExpressionParserValueNeededEventArgs(p_variableName);

      // raise the event
      if (ValueNeededEvent != null)
      {
        // Every subscriber receives the same argument object, so with several handlers the values
        // set by the last one that writes ValueReturned and ReturnValue are the ones read below.
        ValueNeededEvent(this, e);
      }

      // handle the return value
      if (e.ValueReturned)
        return e.ReturnValue;
      else
        return null;
      
    }

    /// <summary>
    /// This raises the CallFunction event.
    /// </summary>
    /// <param name="p_functionInformation"></param>
    /// <returns></returns>
    protected virtual object OnFunctionCall(BaseExpressionFunctionInformation p_functionInformation)
    {
      // construct the event argument
      BaseExpressionParserCallFunctionEventArgs e =
        new BaseExpressionParserCallFunctionEventArgs(p_functionInformation);

      // raise the event
      if (CallFunctionEvent != null)
      {
        // Handlers report back through the shared argument object: InvalidFunctionCall with
        // ErrorMessage, or ResultReturned with FunctionCallResult.
        CallFunctionEvent(this, e);
      }

      // handle the return value
      if (e.InvalidFunctionCall)
      {
        // The invalid flag is checked before the result flag, so a handler that marks the call
        // invalid stops the whole evaluation even if it also set a result.
        throw new BaseException(e.ErrorMessage);
      }

      // A null return makes ProcessFunction keep its "!ERROR!" default text as the token that
      // replaces the call.
      if (e.ResultReturned)
        return e.FunctionCallResult;
      else
        return null;
    }

    /// <summary>
    /// This raises the GetFunctionInformation event.
    /// </summary>
    /// <param name="p_functionName"></param>
    /// <returns></returns>
    protected virtual BaseExpressionFunctionInformation OnGetFunctionInformation(string p_functionName)
    {
      // construct the event argument
      BaseExpressionParserGetFunctionInformationEventArgs e =
        new BaseExpressionParserGetFunctionInformationEventArgs(p_functionName);
      // Stays null when no handler marks the function as supported, and GetFunctionInformation
      // passes that null on so the token is not treated as a function call.
      BaseExpressionFunctionInformation functionInformation = null;
      // raise the event
      if (GetFunctionInformationEvent != null)
      {
        GetFunctionInformationEvent(this, e);
      }

      // handle the return value
      if (e.FunctionIsSupported)
      {
        // Only the name and return type are set here; the Parameters list is filled later by
        // ProcessParameters when the call is collapsed.
        functionInformation = new BaseExpressionFunctionInformation();
        functionInformation.FunctionName = p_functionName;
        // A ReturnType of "" makes ProcessExpression throw "You cannot use a procedure in this
        // context." when the call is reached, so handlers have to supply a non-empty type.
        functionInformation.ReturnType = e.ReturnType;
      }

      return functionInformation;
    }

    #endregion

    #region Public Properties
    // readonly properties
    public string ParsedExpression
    {
      // The raw input text as passed to the last ParseExpression call.
      get { return m_parsedExpression; }
    }

    public string ProcessedExpression
    {
      // The token list joined with no separators after post-processing. For example "a between 1
      // and 5" becomes "a>=1&a<=5".
      get { return m_processedExpression; }
    }

    // variables
    public bool AllowEvents
    {
      // Defaults to false through m_allowEvents. While false, unknown variables keep their names
      // as tokens and unknown functions are not treated as calls.
      get { return m_allowEvents; }
      set { m_allowEvents = value; }
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// This will parse the expression and return the true/false value of the expression
    /// </summary>
    /// <param name="p_expression"></param>
    /// <param name="p_objectWithValues"></param>
    /// <returns></returns>
    public bool ProcessExpression(string p_expression, BaseClass p_objectWithValues)
    {
      // An empty expression is counted as true without parsing.
      if (p_expression == "")
        return true;

      // Clears and refills the token list, so nothing from an earlier call on this instance
      // survives.
      ParseExpression(p_expression);

      // all available state comes off the object.
      m_objectWithValues = p_objectWithValues;
      // Values are substituted before any reduction, so operators and functions only ever see
      // literal text such as "42" or a double-quoted string.
      FillVaribleValues();
      // updated to only run 2* count of expression parts
      // otherwise nested functions could fail
      int loops = m_parsedExpressionList.Count * 2;
      // Each call reduces the list by one step: a parenthesis group, a function call, or a set of
      // operator passes. Fewer than three tokens cannot hold a binary operation, so the loop stops
      // there or when the budget runs out. For "1 + 2 = 3" the budget is 10 passes.
      while (m_parsedExpressionList.Count > 2 && loops > 0)
      {
        ProcessExpression(0, m_parsedExpressionList.Count - 1);
        loops--;
      }

      // Convert.ToBoolean accepts "True"/"False" in any letter case. Any other remaining token,
      // such as a number or a quoted string, throws FormatException.
      if (m_parsedExpressionList.Count == 1)
      {
        return Convert.ToBoolean(m_parsedExpressionList[0]);
      }
      else
      {
        // Reached when two tokens remain, when the budget ran out before the list collapsed, or
        // when the input held only spaces and produced no tokens at all.
        throw new BaseException("Invalid expression");
      }
    }

    /// <summary>
    /// This will parse the expression and return the evaluted value
    /// </summary>
    /// <param name="p_expression"></param>
    /// <param name="p_objectWithValues"></param>
    /// <returns></returns>
    public string EvaluateExpression(string p_expression, BaseClass p_objectWithValues)
    {
      // Empty input gives empty output without parsing.
      if (p_expression == "")
        return "";
      ParseExpression(p_expression);

      // all available state comes off the object.
      m_objectWithValues = p_objectWithValues;
      FillVaribleValues();
      // updated to only run 2* count of expression parts
      // otherwise nested functions could fail
      int loops = m_parsedExpressionList.Count * 2;
      while (m_parsedExpressionList.Count > 2 && loops > 0)
      {
        ProcessExpression(0, m_parsedExpressionList.Count - 1);
        loops--;
      }

      if (m_parsedExpressionList.Count == 1)
      {
        // The final token is returned as it stands. A lone string literal keeps its surrounding
        // double quotes, e.g. "'abc'" returns "\"abc\"", while results of built-in string
        // functions come back unquoted.
        return m_parsedExpressionList[0];
      }
      else
      {
        throw new BaseException("Invalid expression");
      }
    }

    #endregion

    #region Protected Methods

    /// <summary>
    /// This performs the actual string to node parsing of the input string
    /// </summary>
    protected void PerformParsing(string p_expression)
    {
      // Collects the characters of a word or number until a space, an operator character or a
      // quote ends it.
      string currentToken = "";
      int letterCount = 0;
      string enclosureChar;
      bool needsPostProcessing = false;

      // Each outer pass skips spaces (flushing any pending word), then classifies a single
      // character.
      while (letterCount < p_expression.Length)
      {
        // first work past whitespace
        while (letterCount < p_expression.Length &&
          p_expression[letterCount] == ' ')
        {
          // Keyword mapping happens only when a word is ended by a space. A word ended by an
          // operator character or by the end of the input is added verbatim, e.g. "and(" yields
          // the token "and", not "&".
          if (currentToken != "")
          {
            // Matching is case-insensitive, so "AND", "And" and "and" all map the same way.
            switch (currentToken.ToLower())
            {
              // process between by adding ',' and setting a postprocessing flag
              case "between":
                // 'between' is kept as written; PostProcessExpressionList later turns it into a >=
                // and <= pair.
                m_parsedExpressionList.Add(currentToken);
                needsPostProcessing = true;
                break;
              case "in":
                // 'in' is kept as written; PostProcessExpressionList later turns it into an IN or
                // NOTIN function call.
                m_parsedExpressionList.Add(currentToken);
                needsPostProcessing = true;
                break;
              case "and":
                // 'and' is reduced to "&" so the logical pass in ProcessExpression matches it.
                m_parsedExpressionList.Add("&");
                break;
              case "or":
                m_parsedExpressionList.Add("|");
                break;
              case "not":
                // 'not' becomes "!", which both the unary pass and the NOT IN check in
                // PostProcessExpressionList recognise.
                m_parsedExpressionList.Add("!");
                break;
              default:
                m_parsedExpressionList.Add(currentToken);
                break;
            }
            // clean out the token
            currentToken = "";
          }
          // Moves past the space that ended the word.
          letterCount++;
        }

        // if we are at the end of the parsed string get outta here
        if (letterCount >= p_expression.Length)
          break;

        // we are not at whitespace, see if we are at a common operator
        switch (Convert.ToString(p_expression[letterCount]).ToLower())
        {
          // Each of these single characters becomes its own token and ends any pending word before
          // it.
          case ",":
          case "(":
          case ")":
          case "=":
          case "-":
          case "+":
          case "*":
          case "/":
          case "&":
          case "|":
          case "^":
            // a minus that follows an operator (or starts the expression) begins a negative number
            if (p_expression[letterCount] == '-' && currentToken == "" &&
              (m_parsedExpressionList.Count == 0 ||
              IsOperatorToken(m_parsedExpressionList[m_parsedExpressionList.Count - 1])))
            {
              // A minus at the start, or right after an operator token, begins a signed number
              // instead. For example "5 * -3" tokenises as "5", "*", "-3", because the "-" starts
              // currentToken and the digits append to it.
              currentToken = "-";
              break;
            }
            // handle operators by checking to see if there is a leading string and adding it
            if (currentToken != "")
            {
              // Flushes a word that runs straight into the operator, e.g. "a+b" gives "a", "+",
              // "b".
              m_parsedExpressionList.Add(currentToken);
            }
            currentToken = "";
            // then add 
            m_parsedExpressionList.Add(p_expression[letterCount].ToString());
            break;
          // Looks one character ahead so that "<>" and "<=" become single tokens.
          case "<":
            // handle operators by checking to see if there is a leading string and adding it
            if (currentToken != "")
            {
              m_parsedExpressionList.Add(currentToken);
            }
            currentToken = "";
            // then add the less than or not equal
            if (letterCount < (p_expression.Length - 1))
            {
              switch (p_expression[letterCount + 1])
              {
                case '>':
                case '=':
                  m_parsedExpressionList.Add(p_expression[letterCount].ToString() +
                    p_expression[letterCount + 1].ToString());
                  // Consumes the second character of the pair; the increment at the bottom of the
                  // outer loop then moves past it.
                  letterCount++;
                  break;
                default:
                  m_parsedExpressionList.Add(p_expression[letterCount].ToString());
                  break;
              }
            }
            break;
          // Looks one character ahead so that ">=" and "><" become single tokens.
          case ">":
            // handle operators by checking to see if there is a leading string and adding it
            if (currentToken != "")
            {
              m_parsedExpressionList.Add(currentToken);
            }
            currentToken = "";
            // then add the greater than or equals
            if (letterCount < (p_expression.Length - 1))
            {
              switch (p_expression[letterCount + 1])
              {
                case '<':
                case '=':
                  m_parsedExpressionList.Add(p_expression[letterCount].ToString() +
                    p_expression[letterCount + 1].ToString());
                  letterCount++;
                  break;
                default:
                  m_parsedExpressionList.Add(p_expression[letterCount].ToString());
                  break;
              }
            }
            break;
          // Quoted text is copied as it stands, including spaces and operator characters, until
          // the same quote character appears again. The other quote character inside it is kept as
          // ordinary text.
          case "\"":
          case "'":
            enclosureChar = p_expression[letterCount].ToString();
            ++letterCount;
            while ((p_expression[letterCount].ToString() != enclosureChar) &&
            (letterCount <= p_expression.Length))
            {
              currentToken += p_expression[letterCount].ToString();
              ++letterCount;
            }
            // Literals are stored wrapped in double quotes whichever quote was used, e.g. 'ab c'
            // becomes "\"ab c\"". That leading double quote is how IsVariableName, IsFunctionName
            // and CalculateValue recognise a string literal.
            m_parsedExpressionList.Add(String.Format("\"{0}\"", currentToken));
            currentToken = "";
            break;
          default:
            // Letters, digits, '.', '_', '!' and '%' all build up the current word or number
            // token.
            currentToken += p_expression[letterCount].ToString();
            break;
        }
        // Moves past the character just handled; after a literal this steps over the closing
        // quote.
        ++letterCount;
      }

      // add the final token
      if (currentToken != "")
      {
        // The last word is added verbatim, with no keyword mapping, because no space followed it.
        m_parsedExpressionList.Add(currentToken);
      }

      // do any post processing such as 'between'
      if (needsPostProcessing)
        PostProcessExpressionList();


      // Rebuilt after post-processing, so ProcessedExpression shows the rewritten between and in
      // forms.
      m_processedExpression = "";
      foreach (string k in m_parsedExpressionList)
      {
        m_processedExpression += k;
      }
    }

    /// <summary>
    /// This method looks through the expression and places a , after
    /// columns that need it for processing, ex. 'between' 
    /// </summary>
    /// <returns></returns>
    protected virtual void PostProcessExpressionList()
    {
      // Rewrites the token list in place. The loop bound is read again on every pass, so tokens
      // inserted here are also visited.
      string currentToken;
      // loop through the expression to add commas where needed
      for (int i = 0; i <= (m_parsedExpressionList.Count - 1); i++)
      {
        switch (m_parsedExpressionList[i].ToLower())
        {
          // Turns "a in (1,2)" into the call IN(a,1,2). Tokens a, in, (, 1, ",", 2, ) become in,
          // (, a, ",", 1, ",", 2, ), so a parenthesised list has to follow 'in'.
          case "in":
            // validate that the in is not in the first position
            if (i == 0)
              throw new BaseException("Invalid expression");

            // the next token is trying to hit us and will look like this ''' '[',] 'value'
            currentToken = m_parsedExpressionList[i - 1];
            //Check for not as well.
            if (currentToken.ToLower() == "not" || currentToken == "!")
            {
              // validate that the not and in is not in the first position
              if (i == 1)
                throw new BaseException("Invalid expression");

              // For "a not in (1,2)" the tokens a, !, in, ... become NOTIN, (, a, ",", ... and the
              // variable is the token two places back.
              currentToken = m_parsedExpressionList[i - 2];
              m_parsedExpressionList[i] = "NOTIN";
              // Removing twice at the same index takes out the variable and then the "!" that slid
              // into its place; the 'in' token, now renamed, moves down to index i-2.
              m_parsedExpressionList.RemoveAt(i - 2); // << this is the variable (i-2)
              m_parsedExpressionList.RemoveAt(i - 2); // << this is the not (i-1)

              // insert the comma
              m_parsedExpressionList.Insert(i, ",");

              // and insert the token we have
              m_parsedExpressionList.Insert(i, currentToken);
            }
            else
            {
              // now remove at the
              m_parsedExpressionList.RemoveAt(i - 1);
              // insert the comma
              m_parsedExpressionList.Insert(i + 1, ",");
              // and insert the token we have
              m_parsedExpressionList.Insert(i + 1, currentToken);
            }
            // we are done
            break;
          // Expects exactly low, "&", high after 'between'. "a between 1 and 5" has tokens a,
          // between, 1, &, 5; at i=1, i+3 = 4 is not greater than Count-1 = 4, so the rewrite goes
          // ahead.
          case "between":
            // validate that the between is not in the first position or the last two
            // positions ( when it is between there should be three entries left for (between low and high)
            if (i == 0 || (i + 3) > (m_parsedExpressionList.Count - 1))
              throw new BaseException("Invalid expression");
            // the next token is trying to hit us and will look like this '...' '>' '=' values and ','
            currentToken = m_parsedExpressionList[i - 1];
            // The 'between' token itself becomes the lower-bound comparison, giving a >= 1.
            m_parsedExpressionList[i] = ">=";
            m_parsedExpressionList.Insert(i + 3, "<=");
            // Inserting "<=" and then the variable at the same index places the variable first, so
            // the list reads a, >=, 1, &, a, <=, 5.
            m_parsedExpressionList.Insert(i + 3, currentToken);
            // we are done
            break;
        }
      }
    }

    /// <summary>
    /// This breaks the strings into node objects used for processing
    /// </summary>
    /// <param name="p_expression"></param>
    protected void ParseExpression(string p_expression)
    {
      // Kept only so ParsedExpression can report it.
      m_parsedExpression = p_expression;
      // PerformParsing only appends, so the list has to be emptied before a new expression is
      // tokenised.
      m_parsedExpressionList.Clear();

      // break this into pieces
      PerformParsing(p_expression);
    }

    /// <summary>
    /// Looks the name up on the bound object first and falls back to ValueNeededEvent. A
    /// string-typed property value is wrapped in double quotes so later stages treat it as a
    /// literal, e.g. a value Bob becomes "\"Bob\"". Returns null when neither source answers.
    /// </summary>
    protected object GetVariableValue(string p_variableName)
    {
      object returnValue = null;
      //check object first
      if (m_objectWithValues != null)
      {
        returnValue = m_objectWithValues.GetPropertyValue(p_variableName);
        if (returnValue != null)
        {
          // The type is matched by its full name, so only System.String properties get the quote
          // wrapping.
          if (m_objectWithValues.GetPropertyType(p_variableName).ToString() == "System.String")
            returnValue = String.Format("\"{0}\"", Convert.ToString(returnValue));
        }
      }
      // if we didn't get a value back then go to events
      if (returnValue == null)
      {
        // Without AllowEvents a name the object cannot resolve stays null, and FillVaribleValues
        // leaves the name token unchanged.
        if (AllowEvents)
          returnValue = OnValueNeeded(p_variableName);
      }
      return returnValue;
    }

    /// <summary>
    /// Visits each token once and replaces it in place when it looks like a variable. Tokens such
    /// as "true", "between" or a verbatim "and" also match the pattern and are looked up; they stay
    /// unchanged when no value comes back.
    /// </summary>
    protected void FillVaribleValues()
    {
      string v;
      object value;
      for (int i = 0; i <= (m_parsedExpressionList.Count - 1); i++)
      {
        v = m_parsedExpressionList[i];
        // replace variable with value
        if (IsVariableName(v, i))
        {
          value = GetVariableValue(v);
          if (value != null)
          {
            // Non-string values become plain text, e.g. an int 42 becomes "42" and a bool true
            // becomes "True".
            m_parsedExpressionList[i] = Convert.ToString(value);
          }
        }
      }
    }

    /// <summary>
    /// This function checks to see if the passed token value is indicative of a variable
    /// </summary>
    /// <param name="p_token"></param>
    /// <param name="p_currentIndex"></param>
    /// <returns></returns>
    private bool IsVariableName(string p_token, int p_currentIndex)
    {
      // check for value in quotes
      if (p_token.StartsWith("\""))
        return false;

      // it's letters followed by allowed characters
      System.Text.RegularExpressions.Regex tokenCheck = new System.Text.RegularExpressions.Regex("[a-zA-Z][a-zA-Z0-9_]*?");
      // The pattern is not anchored, so any token that contains at least one letter matches.
      System.Text.RegularExpressions.Match m = tokenCheck.Match(p_token);
      if (m.Success)
      {
        // is the next token an open parenthesis if so it might be function
        if (p_currentIndex < (m_parsedExpressionList.Count - 1))
        {
          // A name directly followed by "(" is a function call and is left for ProcessExpression
          // to resolve.
          if (m_parsedExpressionList[p_currentIndex + 1] == "(")
            return false;
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// This function checks to see if the passed token value is indicative of a function call
    /// </summary>
    /// <param name="p_token"></param>
    /// <param name="p_currentIndex"></param>
    /// <returns></returns>
    private bool IsFunctionName(string p_token, int p_currentIndex)
    {
      // check for value in quotes
      if (p_token.StartsWith("\""))
        return false;

      // Uses the same letter test as IsVariableName; the difference is that a following "(" is
      // required here.
      System.Text.RegularExpressions.Regex tokenCheck = new System.Text.RegularExpressions.Regex("[a-zA-Z][a-zA-Z0-9_]*?");
      System.Text.RegularExpressions.Match m = tokenCheck.Match(p_token);
      if (m.Success)
      {
        // it is a function, the next token must be an open parenthesis
        if (p_currentIndex < (m_parsedExpressionList.Count - 1))
        {
          // A bare name such as Now without parentheses fails here and is treated as a variable
          // instead.
          if (m_parsedExpressionList[p_currentIndex + 1] == "(")
            return true;
        }
        return false;
      }
      return false;
    }

    /// <summary>
    /// Reduces the argument tokens between a call's parentheses and then copies each one that is
    /// not a comma into the function's Parameters. Nested calls and operators in the arguments are
    /// collapsed first, e.g. Left(s, 1 + 2) passes s and "3".
    /// </summary>
    protected void ProcessParameters(BaseExpressionFunctionInformation p_functionInformation,
      int p_start, int p_end)
    {
      int s, e;
      int x = p_start, k;
      int level = 0;
      s = p_start;
      e = p_end;


      int lastListCount, origStart;
      int newStart = p_start;
      origStart = p_start;
      // The count before each pass measures how many tokens that pass removed.
      lastListCount = m_parsedExpressionList.Count;
      ProcessExpression(p_start, p_end);
      // Repeats while a pass shrank the list, pulling e back by the number of removed tokens so it
      // keeps pointing at the last argument token.
      while (lastListCount > m_parsedExpressionList.Count)
      {
        e -= lastListCount - m_parsedExpressionList.Count;
        lastListCount = m_parsedExpressionList.Count;
        ProcessExpression(p_start, e);
      }
      if (lastListCount > m_parsedExpressionList.Count)
      {
        e -= lastListCount - m_parsedExpressionList.Count;
      }

      // Keeps e inside the list after the reductions.
      if (e > (m_parsedExpressionList.Count - 1))
        e = m_parsedExpressionList.Count - 1;

      // If e has landed on the call's closing parenthesis, that token is not an argument.
      if (m_parsedExpressionList[e] == ")")
        e--;

      x = e;
      // An empty argument list, as in Now(), gives s > e and adds no parameters.
      if (s > e)
        return; // no parameters

      for (k = s; k <= e; k++)
      {
        if (m_parsedExpressionList[k] != ",")
        {
          level++;
          // Parameters are added in list order, so an argument's position in the call matches its
          // index in Parameters.
          p_functionInformation.Parameters.Add(m_parsedExpressionList[k]);
        }
      }
    }

    /// <summary>
    /// This will perform an in place substitution of the left and right variables
    /// </summary>
    /// <param name="p_start"></param>
    /// <param name="p_end"></param>
    protected void ProcessExpression(int p_start, int p_end)
    {
      // Performs one reduction step over the tokens from p_start to p_end. It strips a parenthesis
      // group and reduces its contents, or collapses one function call and returns, or, once no
      // parentheses remain, runs operator passes in the order * / ^ %, then + -, then comparisons,
      // then not, then and/or. The ProcessExpression(string, BaseClass) loop repeats this until
      // one token is left.
      int s, e, i;
      int x, d;
      bool processedParens = true;
      BaseExpressionFunctionInformation functionInformation = null;
      int paramStart, paramEnd;
      int origStart;
      int parenLevel;
      MathOpcodes cm = MathOpcodes.Undefined;
      string leftVar = "";
      string rightVar = "";
      s = p_start;
      e = p_end;
      parenLevel = 0;
      x = 0;

      // count the open parens
      for (x = s; x <= e; x++)
      {
        // parenLevel counts the open parentheses in the range; operator passes wait until it
        // reaches zero.
        if (m_parsedExpressionList[x] == "(")
        {
          parenLevel++;
        }
      }
      //Check for would be infinite loop caused by badly formed experession
      if (e - s < 2)
        return;

      i = s;
      d = e;
      // Keeps going while the list has more than one token, the range still spans at least three,
      // and the previous iteration changed something.
      while ((m_parsedExpressionList.Count - 1 > 0) && ((d - p_start) >= 2) && processedParens)
      {
        processedParens = false;
        // i moves forward through the range looking for the first ")".
        if (parenLevel > 0 && i > (m_parsedExpressionList.Count - 1))
          throw new BaseException("Expression is missing a )");

        // first check for paren's
        if (parenLevel > 0 && m_parsedExpressionList[i] == ")")
        {
          s = i;
          e = i;
          x = i;
          // back up to m_parsedExpressionList the (
          while (m_parsedExpressionList[x] != "(" && x > 0)
          {
            s--; x--;
          }

          //remove both parens
          m_parsedExpressionList.RemoveAt(e);
          m_parsedExpressionList.RemoveAt(s);

          // With both parentheses removed the contents sit at s to e-2. For "(1 + 2) * 3" the list
          // becomes 1, +, 2, *, 3 and the range 0 to 2 reduces to 3, leaving 3, *, 3.
          ProcessExpression(s, e - 2);
          if (d > (m_parsedExpressionList.Count - 1))
            d = m_parsedExpressionList.Count - 1;

          s = p_start;
          e = m_parsedExpressionList.Count - 1;
          parenLevel--;
          // Set to -1 so that the increment at the bottom of the loop restarts the scan at index
          // 0.
          i = -1;
          processedParens = true;
        }
        else
        {
          if (i < e)
            processedParens = true;
        }

        // look for functions (Use m_parsedExpressionList first so that functions called
        // as parameters will be parsed out first.
        for (x = s; x < e; x++)
        {

          // look for Functions and resolve their parameter lists
          if (IsFunctionName(m_parsedExpressionList[x], x))
          {
            // Built-in names resolve directly; other names go through GetFunctionInformationEvent
            // when AllowEvents is set, or come back null.
            functionInformation = GetFunctionInformation(m_parsedExpressionList[x]);
          }
          else
          {
            functionInformation = null;
          }

          if (functionInformation != null)
          {
            if (functionInformation.ReturnType == "")
              throw new BaseException("You cannot use a procedure in this context.");
            // start after the function name (x) and parens (+2)
            paramStart = x + 1;
            // paramStart is the index of the "(" after the function name.
            paramEnd = -1; // initialize to something bogus

            // get the parameter list
            int k;
            int level = 0;
            // The depth rises to 1 at the call's "(" and falls back to 0 at its matching ")". In
            // Left(Mid(s,1,3),2) the inner pair takes it to 2 and back, so paramEnd lands on the
            // final ")".
            for (k = x + 1; k <= (m_parsedExpressionList.Count - 1); k++)
            {
              if (m_parsedExpressionList[k] == "(")
              {
                level++;
              }
              else if (m_parsedExpressionList[k] == ")")
              {
                level = level - 1;
              }
              if (level == 0)
              {
                paramEnd = k;
                break;
              }

            }
            // if the param end is less then 0 then the expression is missing
            // a parenthesis, or other error
            if (paramEnd == -1)
              throw new BaseException(String.Format("Missing a ) after the Function name '{0}'", m_parsedExpressionList[i]));

            // Used to move paramEnd left by however many tokens the argument reduction removed.
            origStart = m_parsedExpressionList.Count;
            // Passes only the tokens inside the parentheses, one past "(" up to one before ")".
            ProcessParameters(functionInformation, paramStart + 1, paramEnd - 1);
            if (origStart > m_parsedExpressionList.Count)
            {
              paramEnd -= origStart - m_parsedExpressionList.Count;
            }
            if (paramEnd > (m_parsedExpressionList.Count - 1))
              paramEnd = m_parsedExpressionList.Count - 1;

            // Each pass removes at index x, so the name, both parentheses and the arguments all
            // go.
            for (int y = x; y <= paramEnd; y++)
            {
              m_parsedExpressionList.RemoveAt(x);
            }

            // The call collapses to a single unquoted result token, e.g. Left("hello", 3) becomes
            // hel.
            m_parsedExpressionList.Insert(x, ProcessFunction(functionInformation));

            e = x;
            i = x;
            // Only one call is collapsed per invocation; the caller's loop runs again on the
            // changed list.
            return;
          }
        }

        // Operators are evaluated only when the range holds no parentheses.
        if (parenLevel == 0)
        {
          // this builds the actual array
          for (x = s; x < e; )
          {
            // Clamps d after earlier removals so it stays a valid index.
            if (d > (m_parsedExpressionList.Count - 1))
              d = m_parsedExpressionList.Count - 1;
            // get the math operator
            cm = MathOpcodes.Undefined;
            // First pass: multiplication, division, power and modulo.
            switch (m_parsedExpressionList[x].ToLower())
            {
              case "/": cm = MathOpcodes.Divide; break;
              case "*": cm = MathOpcodes.Multiply; break;
              case "^": cm = MathOpcodes.Power; break;
              case "%": cm = MathOpcodes.Mod; break;
            }
            if (cm != MathOpcodes.Undefined)
            {
              // Takes the operands on either side; three removals at x-1 delete the left operand,
              // the operator and the right operand, and the result goes into their place.
              leftVar = m_parsedExpressionList[x - 1];
              rightVar = m_parsedExpressionList[x + 1];
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.Insert(x - 1, CalculateValue(leftVar, cm, rightVar));
              // Moves past the token that now follows the result. In a chain such as 8 / 2 / 2 the
              // second division therefore waits for a later call.
              x++;
              // Three tokens became one, so the range end moves left by two.
              d -= 2;
              if (e > (m_parsedExpressionList.Count - 1))
                e = m_parsedExpressionList.Count - 1;

              // Marks progress so the enclosing while loop runs again.
              processedParens = true;
            }
            else
            {
              x++;
            }
          }

          // reset start and end
          s = p_start;
          // Each later pass rescans from p_start up to the end as shrunk so far.
          e = d;
          if (e > (m_parsedExpressionList.Count - 1))
            e = m_parsedExpressionList.Count - 1;

          for (x = s; x < e; )
          {
            if (d > (m_parsedExpressionList.Count - 1))
              d = m_parsedExpressionList.Count - 1;
            // get the math operator
            cm = MathOpcodes.Undefined;
            // Second pass: addition and subtraction.
            switch (m_parsedExpressionList[x].ToLower())
            {
              case "+": cm = MathOpcodes.Plus; break;
              case "-": cm = MathOpcodes.Minus; break;
            }
            if (cm != MathOpcodes.Undefined)
            {
              leftVar = m_parsedExpressionList[x - 1];
              rightVar = m_parsedExpressionList[x + 1];
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.Insert(x - 1, CalculateValue(leftVar, cm, rightVar));
              x++;
              d -= 2;
              if (e > (m_parsedExpressionList.Count - 1))
                e = m_parsedExpressionList.Count - 1;
              processedParens = true;
            }
            else
            {
              x++;
            }
          }

          // reset start and end
          s = p_start;
          e = d;
          if (e > (m_parsedExpressionList.Count - 1))
            e = m_parsedExpressionList.Count - 1;

          for (x = s; x < e; )
          {
            if (d > (m_parsedExpressionList.Count - 1))
              d = m_parsedExpressionList.Count - 1;
            // get the math operator
            cm = MathOpcodes.Undefined;
            // Third pass: comparisons, each producing "True" or "False".
            switch (m_parsedExpressionList[x].ToLower())
            {
              case "=": cm = MathOpcodes.EQ; break;
              case "<": cm = MathOpcodes.LT; break;
              case ">": cm = MathOpcodes.GT; break;
              case ">=": cm = MathOpcodes.GT_EQ; break;
              case "<=": cm = MathOpcodes.LT_EQ; break;
              case "<>": cm = MathOpcodes.NE; break;
              case "!=": cm = MathOpcodes.NE; break;
            }
            if (cm != MathOpcodes.Undefined)
            {
              leftVar = m_parsedExpressionList[x - 1];
              rightVar = m_parsedExpressionList[x + 1];
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.Insert(x - 1, CalculateValue(leftVar, cm, rightVar));
              x++;
              d -= 2;
              if (e > (m_parsedExpressionList.Count - 1))
                e = m_parsedExpressionList.Count - 1;
              processedParens = true;
            }
            else
            {
              x++;
            }
          }

          // reset start and end
          s = p_start;
          e = d;
          if (e > (m_parsedExpressionList.Count - 1))
            e = m_parsedExpressionList.Count - 1;

          for (x = s; x < e; )
          {
            if (d > (m_parsedExpressionList.Count - 1))
              d = m_parsedExpressionList.Count - 1;
            // get the math operator
            cm = MathOpcodes.Undefined;
            // Fourth pass: unary negation.
            switch (m_parsedExpressionList[x].ToLower())
            {
              case "not": cm = MathOpcodes.Not; break;
              case "!": cm = MathOpcodes.Not; break;
            }
            if (cm != MathOpcodes.Undefined)
            {
              // Negation takes only the token to its right; two removals at x delete the operator
              // and its operand.
              rightVar = m_parsedExpressionList[x + 1];
              m_parsedExpressionList.RemoveAt(x);
              m_parsedExpressionList.RemoveAt(x);
              m_parsedExpressionList.Insert(x, CalculateValue("", cm, rightVar));
              x++;
              d -= 2;
              if (e > (m_parsedExpressionList.Count - 1))
                e = m_parsedExpressionList.Count - 1;
              processedParens = true;
            }
            else
            {
              x++;
            }
          }

          for (x = s; x < e; )
          {
            if (d > (m_parsedExpressionList.Count - 1))
              d = m_parsedExpressionList.Count - 1;
            // get the math operator
            cm = MathOpcodes.Undefined;
            // Last pass: logical and/or, in either the symbol or the word form.
            switch (m_parsedExpressionList[x].ToLower())
            {
              case "and":
              case "&": cm = MathOpcodes.And; break;
              case "or":
              case "|": cm = MathOpcodes.Or; break;
            }
            if (cm != MathOpcodes.Undefined)
            {
              leftVar = m_parsedExpressionList[x - 1];
              rightVar = m_parsedExpressionList[x + 1];
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.RemoveAt(x - 1);
              m_parsedExpressionList.Insert(x - 1, CalculateValue(leftVar, cm, rightVar));
              x++;
              d -= 2;
              if (e > (m_parsedExpressionList.Count - 1))
                e = m_parsedExpressionList.Count - 1;
              processedParens = true;
            }
            else
            {
              x++;
            }
          }
          // if we have not processed parenthesis then the start slider needs to move
          if (i < e)
            processedParens = true;
        }
        // Moves the ")" search forward, but never past the range end.
        i++;
        if (i > e)
          i = e;
        if (d > (m_parsedExpressionList.Count - 1))
          d = m_parsedExpressionList.Count - 1;
      }
    }

    /// <summary>
    /// This method calculates values based on the left and right variables and math operator
    /// </summary>
    /// <param name="p_leftVar"></param>
    /// <param name="p_mathOpcode"></param>
    /// <param name="p_rightVar"></param>
    /// <returns></returns>
    protected string CalculateValue(string p_leftVar, MathOpcodes p_mathOpcode, string p_rightVar)
    {
      // Returned unchanged when the opcode matches none of the cases in the branch taken.
      string returnValue = "!ERROR!";
      bool isNumber, isAString, isDate, isBoolean;
      string cleanLeftVar = p_leftVar;
      string cleanRightVar = p_rightVar;

      // Treated as strings when at least one side is not numeric and at least one side starts with
      // a double quote. "\"abc\"" against hel qualifies; "1" against "2" does not.
      isAString = (!IsNumeric(p_leftVar) || !IsNumeric(p_rightVar))
        && (p_leftVar.StartsWith("\"") || p_rightVar.StartsWith("\""));
      // The date branch needs both sides, with quotes removed, to parse as dates and not both to
      // be plain numbers.
      isDate = !(IsNumeric(p_leftVar) && IsNumeric(p_rightVar)) &&
        IsDate(p_leftVar.Replace("\"", "")) && IsDate(p_rightVar.Replace("\"", ""));
      // Both sides have to read true or false, in any letter case, for the boolean equality check.
      isBoolean = (p_leftVar.ToLower() == "true" || p_leftVar.ToLower() == "false") &&
        (p_rightVar.ToLower() == "true" || p_rightVar.ToLower() == "false");

      // Because && binds tighter than ||, this is true when the left side contains "." or when the
      // right side does and the operands are not strings. It chooses decimal over Int32
      // arithmetic: "1.5" + "2" gives 3.5, while "1" + "2" uses Int32 and gives 3.
      isNumber = p_leftVar.Contains(".") || p_rightVar.Contains(".") && !isAString;
      // strip off ' and " from the strings
      if (isAString)
      {
        // Strips the outer quote characters from a quoted operand of three or more characters;
        // exactly "\"\"" becomes empty text.
        if (p_leftVar.StartsWith("\"")
          && p_leftVar.Length >= 3)
          cleanLeftVar = p_leftVar.Substring(1, p_leftVar.Length - 2);
        else if (p_leftVar == "\"\"")
          cleanLeftVar = "";

        if (p_rightVar.StartsWith("\"")
          && p_rightVar.Length >= 3)
          cleanRightVar = p_rightVar.Substring(1, p_rightVar.Length - 2);
        else if (p_rightVar == "\"\"")
          cleanRightVar = "";
      }

      // Dates support comparisons only; any other operator throws.
      if (isDate)
      {
        switch (p_mathOpcode)
        {
          case MathOpcodes.EQ:
            if (Convert.ToDateTime(cleanLeftVar) == Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          case MathOpcodes.LT:
            if (Convert.ToDateTime(cleanLeftVar) < Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          case MathOpcodes.LT_EQ:
            if (Convert.ToDateTime(cleanLeftVar) <= Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          case MathOpcodes.GT:
            if (Convert.ToDateTime(cleanLeftVar) > Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          case MathOpcodes.GT_EQ:
            if (Convert.ToDateTime(cleanLeftVar) >= Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          case MathOpcodes.NE:
            if (Convert.ToDateTime(cleanLeftVar) != Convert.ToDateTime(cleanRightVar))
              returnValue = Convert.ToString(true);
            else
              returnValue = Convert.ToString(false);
            break;
          default: throw new BaseException(
            String.Format("You cannot perform the {0} operation on a date", p_mathOpcode.ToString()));
        }

      }
      else
      {
        switch (p_mathOpcode)
        {
          case MathOpcodes.Plus:
            // String addition concatenates the unquoted texts, e.g. "\"ab\"" + "\"cd\"" gives abcd
            // with no quotes.
            if (isAString)
            {
              returnValue = cleanLeftVar + cleanRightVar;
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) + Convert.ToDecimal(cleanRightVar));
              else
                returnValue = Convert.ToString(Convert.ToInt32(cleanLeftVar) + Convert.ToInt32(cleanRightVar));
            }
            break;
          case MathOpcodes.Minus:
            if (isNumber)
              returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) - Convert.ToDecimal(cleanRightVar));
            else
              returnValue = Convert.ToString(Convert.ToInt32(cleanLeftVar) - Convert.ToInt32(cleanRightVar));
            break;
          case MathOpcodes.Divide:
            // Division always uses decimal, so 7 / 2 gives 3.5 rather than 3, and a zero divisor
            // throws DivideByZeroException.
            returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) / Convert.ToDecimal(cleanRightVar));
            break;
          case MathOpcodes.Multiply:
            if (isNumber)
              returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) * Convert.ToDecimal(cleanRightVar));
            else
              returnValue = Convert.ToString(Convert.ToInt32(cleanLeftVar) * Convert.ToInt32(cleanRightVar));
            break;
          case MathOpcodes.Power:
            // Power goes through Math.Pow on doubles in both branches, e.g. 2 ^ 3 gives "8".
            if (isNumber)
              returnValue = Convert.ToString(Math.Pow(Convert.ToDouble(cleanLeftVar), Convert.ToDouble(cleanRightVar)));
            else
              returnValue = Convert.ToString(Math.Pow(Convert.ToInt32(cleanLeftVar), Convert.ToInt32(cleanRightVar)));
            break;
          case MathOpcodes.And:
            // Both sides have to be "True"/"False" text; other text throws FormatException.
            returnValue = Convert.ToString(Convert.ToBoolean(cleanLeftVar) && Convert.ToBoolean(cleanRightVar));
            break;
          case MathOpcodes.Or:
            returnValue = Convert.ToString(Convert.ToBoolean(cleanLeftVar) || Convert.ToBoolean(cleanRightVar));
            break;
          case MathOpcodes.Not:
            // Negation uses only the right operand; the left is passed as "".
            returnValue = Convert.ToString(!Convert.ToBoolean(cleanRightVar));
            break;
          case MathOpcodes.Mod:
            if (isNumber)
              returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) % Convert.ToDecimal(cleanRightVar));
            else
              returnValue = Convert.ToString(Convert.ToInt32(cleanLeftVar) % Convert.ToInt32(cleanRightVar));
            break;
          case MathOpcodes.NE:
            if (isAString)
            {
              // Strings compare ordinally and case-sensitively here.
              returnValue = Convert.ToString(cleanLeftVar != cleanRightVar);
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString(Convert.ToDecimal(cleanLeftVar) != Convert.ToDecimal(cleanRightVar));
              else
                returnValue = Convert.ToString(Convert.ToInt32(cleanLeftVar) != Convert.ToInt32(cleanRightVar));
            }
            break;
          case MathOpcodes.EQ:
            if (isAString)
            {
              if (cleanLeftVar == cleanRightVar)
                returnValue = Convert.ToString(true);
              else
                returnValue = Convert.ToString(false);
            }
            else
            {
              if (isNumber)
              {
                if (Convert.ToDecimal(cleanLeftVar) == Convert.ToDecimal(cleanRightVar))
                  returnValue = Convert.ToString(true);
                else
                  returnValue = Convert.ToString(false);
              }
              else
              {
                // Neither strings nor decimals: integer comparison when both sides parse as
                // numbers, then a boolean comparison, then plain text equality, which covers two
                // unresolved names.
                if (IsNumeric(cleanLeftVar) && IsNumeric(cleanRightVar))
                {
                  if (Convert.ToInt32(cleanLeftVar) == Convert.ToInt32(cleanRightVar))
                    returnValue = Convert.ToString(true);
                  else
                    returnValue = Convert.ToString(false);
                }
                else
                {
                  if (isBoolean)
                  {
                    if (Convert.ToBoolean(cleanLeftVar) == Convert.ToBoolean(cleanRightVar))
                      returnValue = Convert.ToString(true);
                    else
                      returnValue = Convert.ToString(false);
                  }
                  else
                  {
                    if (cleanLeftVar == cleanRightVar)
                      returnValue = Convert.ToString(true);
                    else
                      returnValue = Convert.ToString(false);
                  }
                }
              }
            }
            break;
          case MathOpcodes.GT:
            if (isAString)
            {
              // String.Compare with two arguments uses the current culture and is case-sensitive.
              if (String.Compare(cleanLeftVar, cleanRightVar) > 0)
                returnValue = "True";
              else
                returnValue = "False";
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString((Convert.ToDecimal(cleanLeftVar) > Convert.ToDecimal(cleanRightVar)));
              else
                returnValue = Convert.ToString((Convert.ToInt32(cleanLeftVar) > Convert.ToInt32(cleanRightVar)));
            }
            break;
          case MathOpcodes.LT:
            if (isAString)
            {
              if (String.Compare(cleanLeftVar, cleanRightVar) < 0)
                returnValue = "True";
              else
                returnValue = "False";
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString((Convert.ToDecimal(cleanLeftVar) < Convert.ToDecimal(cleanRightVar)));
              else
                returnValue = Convert.ToString((Convert.ToInt32(cleanLeftVar) < Convert.ToInt32(cleanRightVar)));
            }
            break;
          case MathOpcodes.GT_EQ:
            if (isAString)
            {
              // Greater-or-equal is computed as "not less than" on the comparison result.
              if (!(String.Compare(cleanLeftVar, cleanRightVar) < 0))
                returnValue = "True";
              else
                returnValue = "False";
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString((Convert.ToDecimal(cleanLeftVar) >= Convert.ToDecimal(cleanRightVar)));
              else
                returnValue = Convert.ToString((Convert.ToInt32(cleanLeftVar) >= Convert.ToInt32(cleanRightVar)));
            }
            break;
          case MathOpcodes.LT_EQ:
            if (isAString)
            {
              // Less-or-equal is computed as "not greater than" on the comparison result.
              if (!(String.Compare(cleanLeftVar, cleanRightVar) > 0))
                returnValue = "True";
              else
                returnValue = "False";
            }
            else
            {
              if (isNumber)
                returnValue = Convert.ToString((Convert.ToDecimal(cleanLeftVar) <= Convert.ToDecimal(cleanRightVar)));
              else
                returnValue = Convert.ToString((Convert.ToInt32(cleanLeftVar) <= Convert.ToInt32(cleanRightVar)));
            }
            break;
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Maps a call name to its canonical name and a non-empty return type, so ProcessExpression
    /// accepts it as a function.
    /// </summary>
    protected BaseExpressionFunctionInformation GetFunctionInformation(string p_functionName)
    {
      BaseExpressionFunctionInformation returnValue = new BaseExpressionFunctionInformation();

      // add all supported methods but perform object look up first
      switch (p_functionName.ToLower())
      {
        case "in":
          returnValue.FunctionName = "IN";
          returnValue.ReturnType = "System.Boolean";
          return returnValue;
        case "notin":
          returnValue.FunctionName = "NOTIN";
          returnValue.ReturnType = "System.Boolean";
          return returnValue;
        case "left":
          returnValue.FunctionName = "Left";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "right":
          returnValue.FunctionName = "Right";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "mid":
          returnValue.FunctionName = "Mid";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "trim":
          returnValue.FunctionName = "Trim";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "length":
        case "len":
          returnValue.FunctionName = "Length";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "upper":
          returnValue.FunctionName = "Upper";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "lower":
          returnValue.FunctionName = "Lower";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "contains":
          returnValue.FunctionName = "Contains";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "startswith":
          returnValue.FunctionName = "StartsWith";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "endswith":
          returnValue.FunctionName = "EndsWith";
          returnValue.ReturnType = "System.String";
          return returnValue;
        case "dateonly":
          returnValue.FunctionName = "DateOnly";
          returnValue.ReturnType = "System.DateTime";
          return returnValue;
        case "now":
          returnValue.FunctionName = "Now";
          returnValue.ReturnType = "System.DateTime";
          return returnValue;
        case "datetostring":
          returnValue.FunctionName = "DateToString";
          returnValue.ReturnType = "System.DateTime";
          return returnValue;
        case "dateadd":
          returnValue.FunctionName = "DateAdd";
          returnValue.ReturnType = "System.DateTime";
          return returnValue;
      }

      // try to get a custom function
      if (AllowEvents)
      {
        // The handler's answer, or null when no handler marked the function as supported.
        returnValue = OnGetFunctionInformation(p_functionName);
        return returnValue;
      }

      // With events disabled an unknown name is not a function, and ProcessExpression skips over
      // it.
      return null;
    }

    /// <summary>
    /// Removes one pair of enclosing double quotes, e.g. "\"abc\"" becomes abc. Unquoted text is
    /// returned unchanged, and "\"\"" or a lone quote becomes "".
    /// </summary>
    private string GetUnQuotedString(string p_stringValue)
    {
      string returnValue = p_stringValue;

      if ((returnValue.StartsWith("\"")) && (returnValue.EndsWith("\"")))
      {
        // this is a quoted string (i.e. "my test");
        if (returnValue.Length > 2)
        {
          returnValue = returnValue.Substring(1, returnValue.Length - 2);
        }
        else
        {
          returnValue = "";
        }
      }
      return returnValue;
    }

    /// <summary>
    /// Computes a built-in function from its parameter tokens and returns the result as unquoted
    /// text, or hands unknown names to CallFunctionEvent.
    /// </summary>
    protected string ProcessFunction(BaseExpressionFunctionInformation p_functionInformation)
    {
      string returnValue = "!ERROR!";
      object callResult;
      DateTime dateValue;
      int intValue;
      string subject;
      string searchStr;
      switch (p_functionInformation.FunctionName.ToLower())
      {
        // The type of the first parameter decides how values are compared: date, then decimal when
        // it contains ".", then Int32, then raw text. IN(3,1,2,3) gives "True".
        case "in":
          if (p_functionInformation.Parameters.Count < 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          if (IsDate(p_functionInformation.Parameters[0].ToString()))
          {
            for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
            {
              if (Convert.ToDateTime(p_functionInformation.Parameters[0])
                == Convert.ToDateTime(p_functionInformation.Parameters[i]))
                return Convert.ToString(true);
            }

            return Convert.ToString(false);
          }

          // check for numeric
          if (IsNumeric(p_functionInformation.Parameters[0].ToString()))
          {
            if (Convert.ToString(p_functionInformation.Parameters[0]).Contains("."))
            {
              for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
              {
                if (Convert.ToDecimal(p_functionInformation.Parameters[0])
                  == Convert.ToDecimal(p_functionInformation.Parameters[i]))
                  return Convert.ToString(true);
              }
              return Convert.ToString(false);
            }
            else
            {
              for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
              {
                if (Convert.ToInt32(p_functionInformation.Parameters[0])
                  == Convert.ToInt32(p_functionInformation.Parameters[i]))
                  return Convert.ToString(true);
              }
              return Convert.ToString(false);
            }
          }
          else
          {
            for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
            {
              // Text comparison keeps the quotes on both sides; literals and string property
              // values both carry them, so they compare alike.
              if (Convert.ToString(p_functionInformation.Parameters[0])
                == Convert.ToString(p_functionInformation.Parameters[i]))
                return Convert.ToString(true);
            }

            return Convert.ToString(false);
          }
        // Same comparison order as IN with the results inverted: any match gives "False".
        case "notin":
          if (p_functionInformation.Parameters.Count < 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          if (IsDate(p_functionInformation.Parameters[0].ToString()))
          {
            for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
            {
              if (Convert.ToDateTime(p_functionInformation.Parameters[0])
                == Convert.ToDateTime(p_functionInformation.Parameters[i]))
                return Convert.ToString(false);
            }

            return Convert.ToString(true);
          }

          // check for numeric
          if (IsNumeric(p_functionInformation.Parameters[0].ToString()))
          {
            if (Convert.ToString(p_functionInformation.Parameters[0]).Contains("."))
            {
              for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
              {
                if (Convert.ToDecimal(p_functionInformation.Parameters[0])
                  == Convert.ToDecimal(p_functionInformation.Parameters[i]))
                  return Convert.ToString(false);
              }
              return Convert.ToString(true);
            }
            else
            {
              for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
              {
                if (Convert.ToInt32(p_functionInformation.Parameters[0])
                  == Convert.ToInt32(p_functionInformation.Parameters[i]))
                  return Convert.ToString(false);
              }
              return Convert.ToString(true);
            }
          }
          else
          {
            for (int i = 1; i <= (p_functionInformation.Parameters.Count - 1); i++)
            {
              if (Convert.ToString(p_functionInformation.Parameters[0])
                == Convert.ToString(p_functionInformation.Parameters[i]))
                return Convert.ToString(false);
            }

            return Convert.ToString(true);
          }
        case "left":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          // Takes the first n characters, e.g. Left("hello", 3) gives hel. An n larger than the
          // text throws ArgumentOutOfRangeException.
          returnValue = subject.Substring(0, Convert.ToInt32(p_functionInformation.Parameters[1]));

          break;
        case "right":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          // Takes the last n characters, e.g. Right("hello", 2) starts at index 3 and gives lo.
          returnValue = subject.Substring(subject.Length - Convert.ToInt32(p_functionInformation.Parameters[1]));

          break;
        case "mid":
        case "substring":
          if (p_functionInformation.Parameters.Count != 3)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          // The start index is zero-based, e.g. Mid("hello", 1, 3) gives ell.
          returnValue = subject.Substring(Convert.ToInt32(p_functionInformation.Parameters[1]),
            Convert.ToInt32(p_functionInformation.Parameters[2]));

          break;
        case "trim":
          if (p_functionInformation.Parameters.Count != 1)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          returnValue = subject.Trim();

          break;
        case "length":
        case "len":
          if (p_functionInformation.Parameters.Count != 1)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          // The length comes back as text, e.g. Length("abc") gives "3", which later passes read
          // as a number.
          returnValue = Convert.ToString(subject.Length);

          break;
        case "upper":
          if (p_functionInformation.Parameters.Count != 1)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          returnValue = subject.ToUpper();

          break;
        case "lower":
          if (p_functionInformation.Parameters.Count != 1)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          returnValue = subject.ToLower();

          break;
        case "contains":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          searchStr = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[1]));
          // string.Contains is ordinal and case-sensitive, unlike StartsWith and EndsWith below,
          // which ignore case.
          returnValue = Convert.ToString(Convert.ToBoolean(subject.Contains(searchStr)));

          break;
        case "startswith":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          searchStr = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[1]));
          returnValue = Convert.ToString(Convert.ToBoolean(subject.StartsWith(searchStr,
            StringComparison.CurrentCultureIgnoreCase)));

          break;
        case "endswith":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          subject = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[0]));
          searchStr = GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[1]));
          returnValue = Convert.ToString(Convert.ToBoolean(subject.EndsWith(searchStr,
            StringComparison.CurrentCultureIgnoreCase)));

          break;
        case "dateonly":
          if (p_functionInformation.Parameters.Count != 1)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          // The result uses the current culture's short date format.
          returnValue = Convert.ToDateTime(Convert.ToString(p_functionInformation.Parameters[0])).ToShortDateString();

          break;
        case "now":
          if (p_functionInformation.Parameters.Count > 0)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          // Written as Now() with empty parentheses; the value uses the default local time format.
          returnValue = DateTime.Now.ToString();

          break;
        case "datetostring":
          if (p_functionInformation.Parameters.Count != 2)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          // The second parameter is unquoted and used as a .NET date format string.
          returnValue = Convert.ToDateTime(Convert.ToString(p_functionInformation.Parameters[0])).ToString(
            GetUnQuotedString(Convert.ToString(p_functionInformation.Parameters[1])));

          break;
        case "dateadd":
          if (p_functionInformation.Parameters.Count != 3)
            throw new BaseException(String.Format("Invalid number of parameters passed to function {0}.",
              p_functionInformation.FunctionName));

          if (!IsNumeric(p_functionInformation.Parameters[1].ToString()))
            throw new BaseException(String.Format(
              "Invalid parameter passed to function {0}. Second Parameter must be numeric.",
              p_functionInformation.FunctionName));

          if (!IsDate(p_functionInformation.Parameters[2].ToString()))
            throw new BaseException(String.Format(
              "Invalid parameter passed to function {0}. Third Parameter must be a valid date.",
              p_functionInformation.FunctionName));

          intValue = Convert.ToInt32(p_functionInformation.Parameters[1]);
          dateValue = Convert.ToDateTime(p_functionInformation.Parameters[2]);

          // Unit names are unquoted and matched case-insensitively, e.g. DateAdd('days', 2, d).
          switch (GetUnQuotedString(p_functionInformation.Parameters[0].ToString()).ToLower())
          {
            case "days":
              return dateValue.AddDays(intValue).ToString();

            case "months":
              return dateValue.AddMonths(intValue).ToString();

            case "years":
              return dateValue.AddYears(intValue).ToString();

            case "hours":
              return dateValue.AddHours(intValue).ToString();

            case "minutes":
              return dateValue.AddMinutes(intValue).ToString();

            case "seconds":
              return dateValue.AddSeconds(intValue).ToString();
          }

          throw new BaseException(
            String.Format(
              "Invalid parameter passed to function {0}. First Parameter must be one of the following: days, months, years, hours, minutes, seconds.",
              p_functionInformation.FunctionName));
        default:
          // A custom function's result is converted to text; with no result, or with events off,
          // the call becomes "!ERROR!".
          if (AllowEvents)
          {
            callResult = OnFunctionCall(p_functionInformation);
            if (callResult != null)
              return Convert.ToString(callResult);
          }
          break;
      }
      return returnValue;
    }

    private bool IsNumeric(string p_testValue)
    {
      decimal returnValue;
      // Uses current-culture decimal parsing; quoted literals fail because of their quote
      // characters.
      return decimal.TryParse(p_testValue, out returnValue);
    }

    private bool IsDate(string p_testValue)
    {
      DateTime returnValue;
      // Uses current-culture date parsing.
      return DateTime.TryParse(p_testValue, out returnValue);
    }

    /// <summary>
    /// Used by the tokenizer to decide whether a "-" starts a signed number. Because "between" and
    /// "in" are listed, "a between -5 and 5" keeps -5 whole; ")" is not listed, so "(a) - 1" is a
    /// subtraction.
    /// </summary>
    private bool IsOperatorToken(string p_token)
    {
      switch (p_token.ToLower())
      {
        case ",": case "(": case "=": case "-": case "+": case "*": case "/":
        case "&": case "|": case "^": case "!": case "<": case ">":
        case "<=": case ">=": case "<>": case "><": case "between": case "in":
          return true;
      }
      return false;
    }
    #endregion

    #region Member Variables
    /// <summary>
    /// Set on each public evaluation call and read by GetVariableValue; it stays set after the call
    /// returns.
    /// </summary>
    private BaseClass m_objectWithValues; // this is the parameter used for GetVariableValue first pass
    /// <summary>
    /// The working token list that tokenising, substitution and every reduction step read and
    /// rewrite in place.
    /// </summary>
    private BaseGenericCollection<string> m_parsedExpressionList = new BaseGenericCollection<string>();
    private string m_parsedExpression = "";
    private string m_processedExpression = "";
    private bool m_allowEvents = false;
    #endregion

    #region Protected Delegations and Enums
    /// <summary>
    /// The three *EventEventHandler delegate types are the ones the public events are declared
    /// with.
    /// </summary>
    public delegate void CallFunctionEventEventHandler(object sender, BaseExpressionParserCallFunctionEventArgs e);
    public delegate void CallFunctionDelegate(object sender, BaseExpressionParserCallFunctionEventArgs e);
    public delegate void GetFunctionInformationEventEventHandler(object sender, BaseExpressionParserGetFunctionInformationEventArgs e);
    public delegate void GetFunctionInformationDelegate(object sender, BaseExpressionParserGetFunctionInformationEventArgs e);
    public delegate void ValueNeededEventEventHandler(object sender, BaseExpressionParserValueNeededEventArgs e);
    public delegate void ValueNeededDelegate(object sender, BaseExpressionParserValueNeededEventArgs e);
    /// <summary>
    /// Math Operation Codes used in processing math operations
    /// </summary>
    protected enum MathOpcodes
    {
      /// <summary>
      /// Undefined marks a token that is not an operator for the current pass; the other values
      /// select the branch in CalculateValue.
      /// </summary>
      Undefined = 0, Plus = 1, Minus = 2, Multiply = 3, Divide = 4, Power = 5, Mod = 6,
      And = 7, Or = 8, Not = 9, EQ = 10, GT = 11, LT = 12, GT_EQ = 13, LT_EQ = 14, NE = 15
    };
    #endregion
  }
}
