using System.CodeDom.Compiler;
using System.Configuration;

namespace LorraTro.ArcadePcbDebugger.Properties;

[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.2.0.0")]
internal sealed class Settings : ApplicationSettingsBase
{
	private static Settings defaultInstance;

	public static Settings Default
	{
		get
		{
			return defaultInstance;
		}
	}

	static Settings()
	{
		defaultInstance = (Settings)Synchronized(new Settings());
	}

	public Settings()
	{
	}
}
