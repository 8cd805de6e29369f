/*
 * Runs one JSON API call as a fixed pipeline and returns the reply as a serialized BaseResult
 * string. HandleApiCall calls ApiInitialization, ProcessApiCall and PostApiCall in that order, and
 * calls ApiCleanup in a finally block, so cleanup also runs after early returns and exceptions.
 * Derived classes override these steps, which share state through the handler's fields. The
 * constructor takes the form collection and client address from the current HTTP request. The
 * static GetReturnResult overloads all lead to one method that wraps a code, message and data in a
 * BaseResult and serializes it.
 */
using System;
using System.Collections.Generic;
using Weldetra.Framework.BaseObjects.DataAccess.WebJson;

namespace Weldetra.Framework.BaseObjects.DataAccess
{
    public class BaseApiHandler
    {
        /// <summary>
        /// Security level given to the constructor and exposed through ApiSecurity; this class only
        /// stores it.
        /// </summary>
        public enum ApiSecurityOptions
        {
            None = 0,
            User = 1,
            Admin = 2
        }

        private BaseWebJsonRequest m_currentRequest = null;
        private BaseDataAccessOptions m_writeConnectionOptions = null;
        private BaseDataAccessOptions m_readConnectionOptions = null;
        private BaseErrorMessageCollection m_errors = new BaseErrorMessageCollection();
        private System.Collections.Specialized.NameValueCollection m_formVars = new System.Collections.Specialized.NameValueCollection();
        private bool m_debugMode = false;
        private bool m_logErrors = false;
        private bool m_logPerformance = false;
        private string m_debugToken = "";
        /// <summary>
        /// CallStart and CallEnd are set in UTC by ApiInitialization and ApiCleanup; an override
        /// that skips the base call leaves its value at MinValue.
        /// </summary>
        private DateTime m_callStart = DateTime.MinValue;
        private DateTime m_callEnd = DateTime.MinValue;
        private string m_apiCall = "";
        private string m_ipAddress = "";
        /// <summary>
        /// The User default is always replaced, because the only constructor that completes assigns
        /// p_security.
        /// </summary>
        private ApiSecurityOptions m_apiSecurity = ApiSecurityOptions.User;
        private BaseGenericDictionary<string, object> m_additionalData = new BaseGenericDictionary<string, object>();

        public ApiSecurityOptions ApiSecurity { get { return m_apiSecurity; } }
        public BaseErrorMessageCollection Errors { get { return m_errors; } set { m_errors = value; } }
        public BaseDataAccessOptions ReadConnectionOptions { get { return m_readConnectionOptions; } set { m_readConnectionOptions = value; } }
        public System.Collections.Specialized.NameValueCollection FormVars
        {
            get { return m_formVars; }
            set
            {
                if (object.ReferenceEquals(m_formVars, value))
                {
                    return;
                }
                m_formVars = value;
            }
        }
        public bool DebugMode { get { return m_debugMode; } set { if (m_debugMode == value) { return; } m_debugMode = value; } }
        public bool LogErrors { get { return m_logErrors; } set { if (m_logErrors == value) { return; } m_logErrors = value; } }
        public bool LogPerformance { get { return m_logPerformance; } set { if (m_logPerformance == value) { return; } m_logPerformance = value; } }
        public DateTime CallStart { get { return m_callStart; } set { if (m_callStart == value) { return; } m_callStart = value; } }
        public DateTime CallEnd { get { return m_callEnd; } set { if (m_callEnd == value) { return; } m_callEnd = value; } }
        public string ApiCall { get { return m_apiCall; } set { if (m_apiCall == value) { return; } m_apiCall = value; } }
        public string IpAddress { get { return m_ipAddress; } set { if (m_ipAddress == value) { return; } m_ipAddress = value; } }
        public string DebugToken { get { return m_debugToken; } set { if (m_debugToken == value) { return; } m_debugToken = value; } }
        public BaseDataAccessOptions WriteConnectionOptions { get { return m_writeConnectionOptions; } set { m_writeConnectionOptions = value; } }

        public BaseGenericDictionary<string, object> AdditionalData
        {
            get { return m_additionalData; }
            set
            {
                if (object.ReferenceEquals(m_additionalData, value))
                {    
                }
                else m_additionalData = value;
            }
        }

        public BaseWebJsonRequest CurrentRequest
        {
            get { return m_currentRequest; }
            set
            {
                if (object.ReferenceEquals(m_currentRequest, value))
                {
                }
                else m_currentRequest = value;
            }
        }

        /// <summary>
        /// Always throws, so every handler must be created with a security level through the other
        /// constructor.
        /// </summary>
        public BaseApiHandler ()
	    {
            throw new Exception("Cannot call constructor with no parameters");
	    }

        /// <summary>
        /// Reads System.Web.HttpContext.Current, so it has to run while an ASP.NET request is being
        /// served.
        /// </summary>
        public BaseApiHandler(ApiSecurityOptions p_security)
        {
            m_apiCall = "BaseApiHandler";
            m_formVars = System.Web.HttpContext.Current.Request.Form;
            m_ipAddress = System.Web.HttpContext.Current.Request.UserHostAddress;
            m_apiSecurity = p_security;
        }

        /// <summary>
        /// An Error from initialization or post-processing ends the call with that result's code
        /// and message. An Error from ProcessApiCall is only logged and the steps continue, so the
        /// caller still gets ProcessApiCall's code, message and data at the end.
        /// </summary>
        public virtual string HandleApiCall()
        {
            BaseResult r = null;
            BaseResult apiResult = null;

            try
            {
                r = ApiInitialization();
                if (r.ResultType == BaseResult.ResultTypes.Error)
                {
                    LogError(r);
                    return GetReturnResult(r);
                }
                apiResult = ProcessApiCall();
                if (apiResult.ResultType == BaseResult.ResultTypes.Error)
                {
                    LogError(apiResult);
                }

                r = PostApiCall();
                if (r.ResultType == BaseResult.ResultTypes.Error)
                {
                    LogError(r);
                    return GetReturnResult(r);
                }
            }
            catch (Exception ex)
            {
                // An exception from any step becomes a reply carrying the exception's HResult and
                // message.
                LogError(ex);
                return GetReturnResult(ex);
            }
            finally
            {
                // Runs on every path out of the try, including the returns above; its error is
                // logged but never changes the reply already chosen.
                r = ApiCleanup();
                if (r.ResultType == BaseResult.ResultTypes.Error)
                {
                    LogError(r);
                }
            }

            return GetReturnResult(apiResult.ResultCode, apiResult.Message, apiResult.Data);
        }

        protected virtual BaseResult ApiInitialization()
        {
            m_callStart = System.DateTime.UtcNow;
            return new BaseResult(0, "");
        }

        /// <summary>
        /// Does nothing by default; the Data of the result returned here becomes the Data of the
        /// reply that HandleApiCall builds at the end.
        /// </summary>
        protected virtual BaseResult ProcessApiCall()
        {
            return new BaseResult(0, "");
        }

        protected virtual BaseResult PostApiCall()
        {
            return new BaseResult(0, "");
        }

        protected virtual BaseResult ApiCleanup()
        {
            m_callEnd = System.DateTime.UtcNow;
            return new BaseResult(0, "");
        }

        public void LogError (string p_errorMessage)
        {
            return;
        }

        /// <summary>
        /// Puts the message and then the stack trace on separate lines and hands the text to the
        /// string overload, but only when LogErrors is on.
        /// </summary>
        public void LogError(Exception p_exception )
        {
            string logMessage = "";
            if (!m_logErrors)
            {
                return;
            }

            logMessage = string.Format("{0}\n{1}", p_exception.Message, p_exception.StackTrace.ToString());
            LogError(logMessage);
        }

        /// <summary>
        /// Joins code, type and message with colons; for example, an Error result with code 5 and
        /// message Bad id gives 5:Error:Bad id.
        /// </summary>
        public void LogError(BaseResult p_resultObject)
        {
            string logMessage = "";
            if (!m_logErrors)
            {
                return;
            }

            logMessage = string.Format("{0}:{1}:{2}", p_resultObject.ResultCode, p_resultObject.ResultType, p_resultObject.Message);
            LogError(logMessage);
        }

        /// <summary>
        /// When DebugMode is on, adds each form field after the result as a newline plus key=value,
        /// so fields a=1 and b=2 add the lines a=1 and b=2. It then passes the text to LogDebugData
        /// with a title built from ApiCall.
        /// </summary>
        public void SaveCallResultToDebug(string p_result)
        {
            string debugCode = "";
            if (m_debugMode)
            {
                if ((m_formVars != null) && m_debugMode)
                {
                    System.Array.ForEach(m_formVars.AllKeys, key => debugCode += string.Format("\n{0}={1}", key, m_formVars[key]));
                }
                LogDebugData(string.Format("API {0} Result", m_apiCall), string.Format("{0}\n{1}", p_result, debugCode));
            }
        }

        public void LogDebugData(string p_title, string p_debugData)
        {
            if (!m_debugMode)
            {
                return;
            }
        }

        public void LogPerformanceStats()
        {
            if (!this.LogPerformance)
            {
                return;
            }
        }

        /// <summary>
        /// Every other overload ends here, passing null for whatever it lacks; the two lists go to
        /// BaseSerializers.JsonSerialize to choose which BaseResult properties appear in the JSON.
        /// </summary>
        public static string GetReturnResult(int p_errorCode, string p_errorMessage, System.Collections.Generic.List<string> p_excludePropertyNames, System.Collections.Generic.List<string> p_includePropertyNames, object p_extraData)
        {
            BaseResult r = new BaseResult(p_errorCode, p_errorMessage, p_extraData);
            return BaseSerializers.JsonSerialize(r, p_excludePropertyNames, p_includePropertyNames);
        }

        public static string GetReturnResult(int p_errorCode, string p_errorMessage, System.Collections.Generic.List<string> p_excludePropertyNames, object p_extraData)
        {
            return GetReturnResult(p_errorCode, p_errorMessage, p_excludePropertyNames, null, p_extraData);
        }

        public static string GetReturnResult(int p_errorCode, string p_errorMessage, object p_extraData)
        {
            return GetReturnResult(p_errorCode, p_errorMessage, null, p_extraData);
        }

        public static string GetReturnResult(int p_errorCode, string p_errorMessage)
        {
            return GetReturnResult(p_errorCode, p_errorMessage, null);
        }

        /// <summary>
        /// Keeps only the code and message; the result's Data is not passed on.
        /// </summary>
        public static string GetReturnResult(BaseResult p_result)
        {
            return GetReturnResult(p_result.ResultCode, p_result.Message);
        }

        /// <summary>
        /// The exception's HResult becomes the result code.
        /// </summary>
        public static string GetReturnResult(Exception p_exception)
        {
            return GetReturnResult(p_exception.HResult, p_exception.Message);
        }
    }
}
