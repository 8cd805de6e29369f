<<Content Inserted Here!>>

// Every script is completed with this file before it is compiled: the script takes the place of the content tag
// below, and each library tag (a name between double angle brackets) takes the file of that name in the scripts folder.
// A script holds the class TesterClass, derived from BaseTesterClass, whose StartTest runs the test:
// a project's test runs it as it is, Open Script through CustomerClass.CustomerCode.MyMethod below.
// Open Script puts its usings in front of a script that lacks "using System;", and one closing brace at its end.
namespace CustomerClass
{
    public class CustomerCode : global::TesterClass
    {
        public void MyMethod(LorraTro.ArcadePcbDebugger.BusinessObjects.DebugProject p_project, LorraTro.ArcadePcbDebugger.DebuggerInterfaces.BaseDebuggerInterface p_tester, Weldetra.Framework.BaseObjects.BaseErrorMessageCollection p_log)
        {
            StartTester(p_project, p_tester, p_log);
        }
    }
}
