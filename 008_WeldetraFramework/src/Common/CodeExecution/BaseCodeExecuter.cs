/*
 * Compiles source text supplied at run time into an in-memory library and calls a public method on
 * it through reflection. The language-specific parts are virtual hooks: CompileCode produces the
 * CompilerResults, and SetCodeFilename names the file the source is saved to. In this base class
 * CompileCode returns null, so the string-based Execute and GetCompiledAssembly return null
 * without compiling. Both compile paths reset the temp files, force in-memory library output,
 * store the results in CompilerResults, optionally save the source, then reject any reported
 * errors. The assembly and instance overloads of Execute only look up and invoke the method, so a
 * compiled assembly can be reused without recompiling.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;


namespace Weldetra.Framework.Common.CodeExecution
{
	public class BaseCodeExecuter
	{

		/// <summary>
		/// Every compile on this instance shares this object, and the compile paths overwrite its
		/// TempFiles, GenerateInMemory and GenerateExecutable each time, so values a caller sets
		/// there are replaced.
		/// </summary>
		private CompilerParameters m_compilerParameters = new CompilerParameters();
		public CompilerParameters CompilerParameters
		{
			get { return m_compilerParameters; }
			set { m_compilerParameters = value; }
		}

		/// <summary>
		/// The subclasses hand this to the provider constructor when it holds any entries; an empty
		/// dictionary means default provider settings.
		/// </summary>
		private Dictionary<string, string> m_compilerOptions = new Dictionary<string,string>();
		public Dictionary<string, string> CompilerOptions
		{
			get { return m_compilerOptions; }
			set { m_compilerOptions = value; }
		}

		private bool m_writeCodeToTempFile  = false;
		public bool WriteCodeToTempFile
		{
			get { return m_writeCodeToTempFile; }
			set { m_writeCodeToTempFile = value; }
		}

		private string m_tempCodeFileName = "";
		public string TempCodeFileName
		{
			get { return m_tempCodeFileName; }
			set { m_tempCodeFileName = value; }
		}

		/// <summary>
		/// Holds the results of the most recent compile and stays set when a compile throws, so
		/// callers can read Errors afterwards.
		/// </summary>
		private CompilerResults m_compilerResults;
		public CompilerResults CompilerResults
		{
			get { return m_compilerResults; }
			set { m_compilerResults = value; }
		}

		/// <summary>
		/// Creates the class by full type name through its public parameterless constructor, finds
		/// a public method by name and invokes it. An exception thrown inside the invoked method
		/// comes back wrapped in TargetInvocationException, and an overloaded method name makes
		/// GetMethod throw AmbiguousMatchException.
		/// </summary>
		public object Execute(System.Reflection.Assembly p_codeAssembly, string p_className, string p_methodName, object[] p_parameters)
		{
			object aReturnValue;
			object aInstance;
			MethodInfo aMethodInfo;
			System.Type aType;

			aInstance = p_codeAssembly.CreateInstance(p_className);
			if (aInstance == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not load class {0} in assembly", p_className));

			aType = aInstance.GetType();
			if (aInstance == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not Get Type Information for class {0} in assembly", p_className));

			aMethodInfo = aType.GetMethod(p_methodName);
			if (aMethodInfo == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not Get Method {0} for class {1} in assembly", p_methodName, p_className));

			aReturnValue = aMethodInfo.Invoke(aInstance, p_parameters);

			return aReturnValue;
		}

		/// <summary>
		/// Invokes the method on an object the caller already holds, looking the method up on that
		/// object's runtime type.
		/// </summary>
		public object Execute(System.Reflection.Assembly p_codeAssembly, Object p_instance, string p_methodName, object[] p_parameters)
		{
			object aReturnValue;
			object aInstance;
			MethodInfo aMethodInfo;
			System.Type aType;

			aInstance = p_instance;
			if (aInstance == null)
				throw new Weldetra.Framework.BaseObjects.BaseException("No Instance of the Class passed in");

			aType = aInstance.GetType();
			if (aInstance == null)
				throw new Weldetra.Framework.BaseObjects.BaseException("Could not Get Type Information for the passed in class instance");

			aMethodInfo = aType.GetMethod(p_methodName);
			if (aMethodInfo == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not Get Method {0} for class {1} in assembly", p_methodName, aType.Name));

			aReturnValue = aMethodInfo.Invoke(aInstance, p_parameters);

			return aReturnValue;
		}

		public object Execute(string p_code, string p_className, string p_methodName, object[] p_parameters)
		{
			object aReturnValue;
			if (p_code == "")
				throw new Weldetra.Framework.BaseObjects.BaseException("Code is required for code execution.");

			if (p_className == "")
				throw new Weldetra.Framework.BaseObjects.BaseException("Class Name is required for code execution.");

			if (p_methodName == "")
				throw new Weldetra.Framework.BaseObjects.BaseException("Method Name is required for code execution.");

			// Gives each compile a fresh temp file collection in the same directory with the same
			// keep-files setting, so temp file paths from an earlier compile are not reused.
			this.CompilerParameters.TempFiles = new TempFileCollection(this.CompilerParameters.TempFiles.TempDir, this.CompilerParameters.TempFiles.KeepFiles);
			this.CompilerParameters.GenerateInMemory = true;
			this.CompilerParameters.GenerateExecutable = false;
			m_compilerResults = CompileCode(p_code);
			if (m_compilerResults == null)
				return null;

			// This runs after CompilerResults is assigned because the subclasses build the file
			// name from its temp base path. It also runs before the error check, so the source is
			// saved even when the code fails to compile.
			if (m_writeCodeToTempFile && this.CompilerParameters.IncludeDebugInformation)
			{
				SetCodeFilename();
				System.IO.File.WriteAllText(this.TempCodeFileName, p_code);
			}

			// Errors also lists warnings, so code that compiles with only warnings still throws
			// here.
			if (m_compilerResults.Errors.Count > 0)
				throw new Weldetra.Framework.BaseObjects.BaseException("Code Compile Failed, Check Compiler Results for more information.");

			System.Reflection.Assembly aAssembly = m_compilerResults.CompiledAssembly;
			if (aAssembly == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not load compiled assembly"));

			aReturnValue = Execute(aAssembly, p_className, p_methodName, p_parameters);

			return aReturnValue;
		}

		/// <summary>
		/// Runs the same compile steps as the string-based Execute but returns the assembly instead
		/// of invoking it.
		/// </summary>
		public System.Reflection.Assembly GetCompiledAssembly(string p_code)
		{
			System.Reflection.Assembly aAssembly = null;

			if (p_code == "")
				throw new Weldetra.Framework.BaseObjects.BaseException("Code is required for code execution.");

      this.CompilerParameters.TempFiles = new TempFileCollection(this.CompilerParameters.TempFiles.TempDir, this.CompilerParameters.TempFiles.KeepFiles);
      this.CompilerParameters.GenerateInMemory = true;
      this.CompilerParameters.GenerateExecutable = false;
      m_compilerResults = CompileCode(p_code);
			if (m_compilerResults == null)
				return null;

			if (m_writeCodeToTempFile && this.CompilerParameters.IncludeDebugInformation)
			{
				SetCodeFilename();
				System.IO.File.WriteAllText(this.TempCodeFileName, p_code);
			}

			if (m_compilerResults.Errors.Count > 0)
				throw new Weldetra.Framework.BaseObjects.BaseException("Code Compile Failed, Check Compiler Results for more information.");

			aAssembly = m_compilerResults.CompiledAssembly;
			if (aAssembly == null)
				throw new Weldetra.Framework.BaseObjects.BaseException(string.Format("Could not load compiled assembly"));

			return aAssembly;
		}

		protected virtual void CreateCompiler()
		{
		}

		public virtual System.CodeDom.Compiler.CompilerResults CompileCode(string p_code)
		{
			return null;
		}

		protected virtual void SetCodeFilename()
		{
			this.TempCodeFileName = "";
		}
	}
}
