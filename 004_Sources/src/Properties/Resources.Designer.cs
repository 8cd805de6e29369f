using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace LorraTro.ArcadePcbDebugger.Properties;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
internal class Resources
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager
	{
		get
		{
			if (resourceMan == null)
			{
				ResourceManager o = new ResourceManager("LorraTro.ArcadePcbDebugger.Properties.Resources", typeof(Resources).Assembly);
				resourceMan = o;
			}
			return resourceMan;
		}
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	internal static Bitmap about
	{
		get
		{
			object obj = ResourceManager.GetObject("about", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap bug_green
	{
		get
		{
			object obj = ResourceManager.GetObject("bug_green", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap businessman
	{
		get
		{
			object obj = ResourceManager.GetObject("businessman", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap businessman_delete
	{
		get
		{
			object obj = ResourceManager.GetObject("businessman_delete", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap calendar
	{
		get
		{
			object obj = ResourceManager.GetObject("calendar", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap chart
	{
		get
		{
			object obj = ResourceManager.GetObject("chart", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap client_network
	{
		get
		{
			object obj = ResourceManager.GetObject("client_network", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap contract
	{
		get
		{
			object obj = ResourceManager.GetObject("contract", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Copy
	{
		get
		{
			object obj = ResourceManager.GetObject("copy", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Data
	{
		get
		{
			object obj = ResourceManager.GetObject("data", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap data_delete
	{
		get
		{
			object obj = ResourceManager.GetObject("data_delete", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap data_table
	{
		get
		{
			object obj = ResourceManager.GetObject("data_table", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap data_unknown
	{
		get
		{
			object obj = ResourceManager.GetObject("data_unknown", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap data1
	{
		get
		{
			object obj = ResourceManager.GetObject("data1", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap delete2
	{
		get
		{
			object obj = ResourceManager.GetObject("delete2", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap disk_blue
	{
		get
		{
			object obj = ResourceManager.GetObject("disk_blue", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap document
	{
		get
		{
			object obj = ResourceManager.GetObject("document", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap folder
	{
		get
		{
			object obj = ResourceManager.GetObject("folder", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap folder_new
	{
		get
		{
			object obj = ResourceManager.GetObject("folder_new", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Gear
	{
		get
		{
			object obj = ResourceManager.GetObject("gear", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap information
	{
		get
		{
			object obj = ResourceManager.GetObject("information", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Note
	{
		get
		{
			object obj = ResourceManager.GetObject("note", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap office_building
	{
		get
		{
			object obj = ResourceManager.GetObject("office_building", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap printer3
	{
		get
		{
			object obj = ResourceManager.GetObject("printer3", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap refresh
	{
		get
		{
			object obj = ResourceManager.GetObject("refresh", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Row
	{
		get
		{
			object obj = ResourceManager.GetObject("row", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap scroll
	{
		get
		{
			object obj = ResourceManager.GetObject("scroll", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap server_mail
	{
		get
		{
			object obj = ResourceManager.GetObject("server_mail", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap table_sql
	{
		get
		{
			object obj = ResourceManager.GetObject("table_sql", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap Text
	{
		get
		{
			object obj = ResourceManager.GetObject("text", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap user_headset
	{
		get
		{
			object obj = ResourceManager.GetObject("user_headset", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal static Bitmap users_family1
	{
		get
		{
			object obj = ResourceManager.GetObject("users_family1", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal Resources()
	{
	}
}
