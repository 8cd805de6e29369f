/*
 * Supplies the C# compiler for the base executer: a provider created on the first compile, with
 * CompilerOptions applied only when non-empty, and a saved-source name built from the latest
 * compile's temp base path.
 */
using System.CodeDom.Compiler;
using Microsoft.VisualBasic;

namespace Weldetra.Framework.Common.CodeExecution
{
  public class CSharpCodeExecuter : BaseCodeExecuter
  {
    private Microsoft.CSharp.CSharpCodeProvider m_compiler = null;

    protected override void CreateCompiler()
    {
			if (this.CompilerOptions != null && this.CompilerOptions.Count > 0)
			{
				m_compiler = new Microsoft.CSharp.CSharpCodeProvider(this.CompilerOptions);
			}
			else
			{
				m_compiler = new Microsoft.CSharp.CSharpCodeProvider();
			}
    }

    public override CompilerResults CompileCode(string p_code)
    {

      // Options are read only here, so changing CompilerOptions after the first compile has no
      // effect.
      if (m_compiler == null)
				CreateCompiler();

      return m_compiler.CompileAssemblyFromSource(this.CompilerParameters, new string[] {p_code});
    }

		protected override void SetCodeFilename()
		{
			this.TempCodeFileName = this.CompilerResults.TempFiles.BasePath + ".0.cs";
		}
	}
}
