/*
 * Provides a base for test routines that reach the host only through events. A caller hands a
 * project, a debugger interface and an error log to StartTester, which stores them and runs the
 * overridable StartTest. Subclasses use the protected helpers to report progress, show messages or
 * memory dumps, ask questions, and decide whether to continue or pause. Each helper raises its
 * matching event when a handler is attached, and otherwise does nothing or returns a fixed
 * default. Errors collect in the shared error log, which is trimmed from the front once it grows
 * past its size limit.
 */
using System;
using Weldetra.Framework.BaseObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects;



namespace LorraTro.ArcadePcbDebugger.DebuggerInterfaces
{
    public class BaseTesterClass
    {   
        /// <summary>
        /// Threshold checked in LogMessage before each add; once the log's count exceeds it, the
        /// oldest entry is dropped.
        /// </summary>
        protected const Int32 MAX_LOG_ENTRIES = 25000;
        /// <summary>
        /// Set only by StartTester, so LogMessage needs StartTester to have run first.
        /// </summary>
        protected BaseErrorMessageCollection ErrorLog;
        protected DebugProject Project;
        /// <summary>
        /// Can be replaced later by ConnectToTester with whatever the connect handler returns.
        /// </summary>
        protected BaseDebuggerInterface Tester;
        
        public delegate void AbortTestsDelegate();
        public event AbortTestsDelegate AbortTestsEvent;
        
        public delegate Boolean AskUserQuestionDelegate(String p_title, String p_message);
        public event AskUserQuestionDelegate AskUserQuestionEvent;
        
        public delegate void DisplayAlertMessageDelegate(String p_message);
        public event DisplayAlertMessageDelegate DisplayAlertMessageEvent;
        
        public delegate void DisplayErrorMessageDelegate(Int32 p_errorCode, String p_message, String p_details);
        public event DisplayErrorMessageDelegate DisplayErrorMessageEvent;
        
        public delegate void DisplayFileDelegate(String p_filename, Boolean p_openWithOS);
        public event DisplayFileDelegate DisplayFileEvent;
        
        public delegate void DisplayProgressDelegate(Int32 p_current, Int32 p_max);
        public event DisplayProgressDelegate DisplayProgressEvent;
        
        public delegate void DisplayStatusMessageDelegate(String p_message);
        public event DisplayStatusMessageDelegate DisplayStatusMessageEvent;
        
        /// <summary>
        /// The handler's return value becomes the new Tester, so the host decides which interface
        /// object the test uses.
        /// </summary>
        public delegate BaseDebuggerInterface ConnectToTesterDelegate(String p_deviceName, String p_cpu, String p_options);
        public event ConnectToTesterDelegate ConnectToTesterEvent;
        
        public delegate void DisconnectFromTesterDelegate();
        public event DisconnectFromTesterDelegate DisconnectFromTesterEvent;

        public delegate void DumpMemoryDelegate(Int32 p_startAddress, Int32 p_length, Byte[] p_buffer, Boolean p_saveDump);
        public event DumpMemoryDelegate DumpMemoryEvent;

        public delegate Boolean PauseTestDelegate();
        public event PauseTestDelegate PauseTestEvent;

        /// <summary>
        /// Polled by KeepProcessingTests; with no handler attached, tests keep running.
        /// </summary>
        public delegate Boolean KeepProcessingDelegate();
        public event KeepProcessingDelegate KeepProcessingEvent;


        
        
        /// <summary>
        /// Overridden by concrete testers to do the actual work; StartTester calls it after the
        /// shared fields are set.
        /// </summary>
        public virtual void StartTest() { }


        
        public virtual void StartTester(DebugProject p_project, BaseDebuggerInterface p_tester, BaseErrorMessageCollection p_errorLog)
        {
            Project = p_project;
            Tester = p_tester;
            ErrorLog = p_errorLog;
            // Any exception escaping StartTest is caught here, so a failing test is reported
            // instead of propagating to the caller.
            try
            {
                StartTest();
            }
            catch (Exception e)
            {
                LogMessage(e.Message);
                // Error code -1 marks these uncaught failures; the details carry the full
                // exception text, including the stack trace.
                DisplayMessage(-1, e.Message, e.ToString());
            }
        }
        
        
        protected virtual void AbortTests()
        {
            if(AbortTestsEvent != null)
                AbortTestsEvent();
        }
        
        
        
        protected virtual Boolean KeepProcessingTests()
        {
            // Defaults to true with no handler, so a loop that checks this runs to completion when
            // nothing is listening.
            return (KeepProcessingEvent != null ? KeepProcessingEvent() : true);
        }
		

        /// <summary>
        /// Connects to the tester object.
        /// </summary>
        protected virtual void ConnectToTester(String p_cpu, String p_options)
        {   
            // With no handler, Tester keeps its previous value; this overload always passes an
            // empty device name.
            if(ConnectToTesterEvent != null)
                Tester = ConnectToTesterEvent("", p_cpu, p_options);
        }

        /// <summary>
        /// Connects to the specified tester object.
        /// </summary>
        protected virtual void ConnectToTester(String p_deviceName, String p_cpu, String p_options)
        {
            if (ConnectToTesterEvent != null)
                Tester = ConnectToTesterEvent(p_deviceName, p_cpu, p_options);
        }
        
        protected virtual void DisconnectFromTester()
        {
            
            if(DisconnectFromTesterEvent != null)
                DisconnectFromTesterEvent();
        }
        
        
        
        protected virtual Boolean AskUser(String p_title, String p_message)
        {
            // Defaults to false when no handler answers, so an unanswered question counts as "no".
            return (AskUserQuestionEvent != null ? AskUserQuestionEvent(p_title, p_message) : false);
        }
        
        
        protected virtual void DisplayAlertMessage(String p_message)
        {
            
            if(DisplayAlertMessageEvent != null)
                DisplayAlertMessageEvent(p_message);
        }
        
        
        protected virtual void DisplayFile(String p_filename)
        {
            // Passes false, so the file is shown by the host's own handler instead of being opened
            // by the operating system.
            DisplayFile(p_filename, false);
        }
        
        
        protected virtual void DisplayFile(String p_filename, Boolean p_openWithOS)
        {
            
            if(DisplayFileEvent != null)
                DisplayFileEvent(p_filename, p_openWithOS);
        }
        
        
        protected virtual void DisplayMessage(String p_message)
        {
            // Plain messages are sent with error code 0 and empty details through the same event
            // as errors.
            DisplayMessage(0, p_message, "");
        }
        
        
        protected virtual void DisplayMessage(String p_message, String p_details)
        {
            DisplayMessage(0, p_message, p_details);
        }
        
        
        protected virtual void DisplayMessage(Int32 p_errorCode, String p_message, String p_details)
        {
            
            if(DisplayErrorMessageEvent != null)
                DisplayErrorMessageEvent(p_errorCode, p_message, p_details);
        }
        
        
        protected virtual void DisplayProgress(Int32 p_current, Int32 p_max)
        {
            
            if(DisplayProgressEvent != null)
                DisplayProgressEvent(p_current, p_max);
        }
        
        
        
        protected virtual void DisplayStatusMessage(String p_message)
        {
            
            if(DisplayStatusMessageEvent != null)
                DisplayStatusMessageEvent(p_message);
        }
        
        /// <summary>
        /// Display the memory in a nice window.
        /// </summary>
        /// <param name="p_startAddress">
        /// The starting address of the memory range to display.
        /// </param>
        /// <param name="p_length">
        /// The number of bytes starting at p_startAddress to dump.
        /// </param>
        /// <param name="p_saveDump">
        /// A value indicating whether this memory dump should be saved.  Usually, this
        /// should be false unless you are doing test coverage, CRC miscompares, short dumps, etc.
        /// </param>
        protected virtual void DumpMemory(Int32 p_startAddress, Int32 p_length, Boolean p_saveDump)
        {
            // A null buffer is passed, so the handler gets only the address range and must read
            // the memory itself.
            DumpMemory(p_startAddress, p_length, null, p_saveDump);
        }
        
        
        protected virtual void DumpMemory(Int32 p_startAddress, Int32 p_length, Byte[] p_buffer, Boolean p_saveDump)
        {
            if(DumpMemoryEvent != null)
                DumpMemoryEvent(p_startAddress, p_length, p_buffer, p_saveDump);
        }
        
        
        protected virtual void LogMessage(String p_errorMessage)
        {
            LogMessage(0, p_errorMessage, "");
        }
        
        
        protected virtual void LogMessage(Int32 p_errorCode, String p_errorMessage)
        {
            LogMessage(p_errorCode, p_errorMessage, "");
        }
        
        protected virtual void LogMessage(Int32 p_errorCode, String p_errorMessage, String p_extendedErrorInformation)
        {
            // The oldest entry (index 0) is removed before the new one is added, so the log stays
            // bounded while keeping recent messages.
            if(ErrorLog.Count > MAX_LOG_ENTRIES)
                ErrorLog.RemoveAt(0);
            ErrorLog.Add(new BaseErrorMessage(p_errorMessage, p_errorCode, p_extendedErrorInformation));
        }

        protected virtual Boolean PauseTest()
        {
            // Defaults to true with no handler, the same fallback that KeepProcessingTests uses.
            return (PauseTestEvent != null ? PauseTestEvent() : true);
        }
    }

}
