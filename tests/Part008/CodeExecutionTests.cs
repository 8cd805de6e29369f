/*
 * Checks runtime compilation and execution of source text. A C# executer and a Visual Basic
 * executer each compile a small class and call one of its methods by name with arguments. A lookup
 * collection filters its items with a Visual Basic expression string. The Visual Basic paths need
 * a vbnc compiler on PATH, so PutVbncOnPath runs before any of them.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.CodeExecution;
using Weldetra.Framework.Common.Lookup;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class CodeExecutionTests
    {
        [Fact]
        public void CSharpCodeIsCompiledAndRun()
        {
            var executer = new CSharpCodeExecuter();
            // Execute compiles the source, creates the named class and calls the named method, so
            // 2 plus 40 returns 42.
            Assert.Equal(42, executer.Execute("public class Calc { public int Add(int a, int b) { return a + b; } }", "Calc", "Add", new object[] { 2, 40 }));

            var broken = new CSharpCodeExecuter();
            // Bad source throws, and the compile errors remain readable on CompilerResults.
            Assert.Throws<BaseException>(() => broken.Execute("public class Calc { int }", "Calc", "Add", null));
            Assert.True(broken.CompilerResults.Errors.HasErrors);
        }

        // mono's VBCodeProvider starts "vbnc" from PATH: stubs/vbnc stands in for it.
        private static void PutVbncOnPath([CallerFilePath] string p_source = "")
        {
            // The stub directory is located from this source file's own path (two levels up, then
            // stubs/vbnc), so it does not depend on the working directory.
            string dir = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(p_source), "..", "..", "stubs", "vbnc"));
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH is split on the Unix colon separator, and the directory is prepended only when
            // it is absent, so repeated calls add it once.
            if (!path.Split(':').Contains(dir))
                Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
        }

        [Fact]
        public void VisualBasicCodeIsCompiledAndRunAndFiltersWithLinq()
        {
            PutVbncOnPath();
            var executer = new VBCodeExecuter();
            Assert.Equal(42, executer.Execute("Public Class Calc\n Public Function Add(a As Integer, b As Integer) As Integer\n  Return a + b\n End Function\nEnd Class", "Calc", "Add", new object[] { 2, 40 }));

            var list = new GenericLookupItemCollection();
            list.Add(new GenericLookupItem(3, "Pacman"));
            list.Add(new GenericLookupItem(1, "Galaxian"));
            list.Add(new GenericLookupItem(4, "Pacman"));
            // x stands for each item: id 1 matches by text and id 4 by id, while id 3 fails both,
            // since its text differs and 3 is not above 3.
            BaseResult found = list.FilterLinq("x.ItemID > 3 OrElse x.ItemText = \"Galaxian\"");
            Assert.Equal(BaseResult.ResultTypes.Success, found.ResultType);
            Assert.Equal(new[] { 1, 4 }, ((GenericLookupItemCollection)found.Data).Select(i => i.ItemID));

            // An unknown property gives a Failure result that names it, not an exception.
            BaseResult failed = list.FilterLinq("x.NoSuchProperty = 1");
            Assert.Equal(BaseResult.ResultTypes.Failure, failed.ResultType);
            Assert.Contains("NoSuchProperty", failed.Message);
        }
    }
}
