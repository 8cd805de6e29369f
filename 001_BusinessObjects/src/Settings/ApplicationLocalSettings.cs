/*
 * Holds the debugger's local application settings as one object built on the framework's
 * BaseClass: file paths, value format strings, main-window position and size, behaviour flags, key
 * bindings, Arduino link settings and external utilities. Every property setter stores the value,
 * marks the object Modified and raises a change notification, so bound views and save logic see
 * each edit. Clear restores the initial defaults and leaves the object unmodified. Assign copies
 * another instance field by field, and copies the nested Arduino settings, key bindings and
 * utility list into the nested objects this instance already holds. Clone builds a fresh instance
 * and runs Assign on it, so both paths share one copy routine.
 */
using System;
using System.Xml.Serialization;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.BusinessObjects.Settings
{
	#region ApplicationLocalSettings Class

	/// <summary>
	///		This is the ApplicationLocalSettings class.
	///		It holds all the information for the ApplicationLocalSettings business object.
	///		For more details check out the Warp documentation.
	///	</summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class ApplicationLocalSettings : BaseClass
	{
		/// <summary>
		/// Chooses how project references are opened. InternalViewer is the value given by the
		/// field initializer and restored by Clear.
		/// </summary>
		public enum ProjectReferenceViewers
		{
			InternalViewer,
			OperatingSystem,
		}

		#region Properties
		

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string	CommandScriptPath
		{
			get => m_commandScriptPath;
			// Each setter follows the same order: store the field, set Modified, then notify. A
			// listener reacting to the notification therefore already reads the new value and a
			// dirty object. Setting the same value again still marks the object modified.
			set { m_commandScriptPath = value; Modified = true; NotifyPropertyChanged("CommandScriptPath"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string EditValueFormat
		{
			get { return m_editValueFormat; }
			set { m_editValueFormat = value; Modified = true; NotifyPropertyChanged("EditValueFormat"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string MemoryDumpValueFormat
		{
			get { return m_memoryDumpValueFormat; }
			set { m_memoryDumpValueFormat = value; Modified = true; NotifyPropertyChanged("MemoryDumpValueFormat"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DisplayValuesFormat
		{
			get { return m_displayValuesFormat; }
			set { m_displayValuesFormat = value; Modified = true; NotifyPropertyChanged( "DisplayValuesFormat" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool ConfirmRunningScripts
		{
			get { return m_confirmRunningScripts; }
			set { m_confirmRunningScripts = value; Modified = true; NotifyPropertyChanged( "ConfirmRunningScripts" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ExecutionLogPath
		{
			get { return m_executionLogPath; }
			set { m_executionLogPath = value; Modified = true; NotifyPropertyChanged("ExecutionLogPath"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DocumentPath
		{
			get { return m_documentPath; }
			set { m_documentPath = value; Modified = true; NotifyPropertyChanged("DocumentPath"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string DefaultProjectPath
		{
			get	{ return m_defaultProjectPath; }
			set	{ m_defaultProjectPath = value; Modified = true; NotifyPropertyChanged( "DefaultProjectPath" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string MemoryDumpPath
		{
			get { return m_memoryDumpPath; }
			set { m_memoryDumpPath = value; Modified = true; NotifyPropertyChanged("MemoryDumpPath"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ScriptsPath
		{
			get { return m_scriptsPath; }
			set	{ m_scriptsPath = value; Modified = true; NotifyPropertyChanged( "ScriptsPath" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string SkinName
		{
			get { return m_skinName; }
			set	{ m_skinName = value; Modified = true; NotifyPropertyChanged( "SkinName" ); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool SaveMainWindowLocation
		{
			get { return m_saveMainWindowLocation; }
			set { m_saveMainWindowLocation = value; Modified = true; NotifyPropertyChanged("SaveMainWindowLocation"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ApplicationX
		{
			get { return m_applicationX; }
			set { m_applicationX = value; Modified = true; NotifyPropertyChanged("ApplicationX"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ApplicationY
		{
			get { return m_applicationY; }
			set { m_applicationY = value; Modified = true; NotifyPropertyChanged("ApplicationY"); }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ApplicationWidth
		{
			get { return m_applicationWidth; }
			set { m_applicationWidth = value; Modified = true; NotifyPropertyChanged("ApplicationWidth"); }
		}


		[System.Runtime.Serialization.DataMemberAttribute()]
		public int ApplicationHeight
		{
			get { return m_applicationHeight; }
			set { m_applicationHeight = value; Modified = true; NotifyPropertyChanged("ApplicationHeight"); }
		}


		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool ApplicationMaximized
		{
			get { return m_applicationMaximized; }
			set { m_applicationMaximized = value; Modified = true; NotifyPropertyChanged("ApplicationMaximized"); }
		}

		
		/// <summary>
		/// The setter swaps in a whole new collection reference. Assign instead keeps this object's
		/// collection and refills it with copies of the source's bindings.
		/// </summary>
		public KeyBindingCollection KeyBindings
		{
			get { return m_keyBindings; }
			set { m_keyBindings = value; Modified = true; NotifyPropertyChanged("KeyBindings"); }
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool AutoAddRomsToProject
		{
			get { return m_autoAddRomsToProject; }
			set { m_autoAddRomsToProject = value; Modified = true; NotifyPropertyChanged("AutoAddRomsToProject"); }
		}

		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public bool AutoAddMemoryMapsToProject
		{
			get { return m_autoAddMemoryMapsToProject; }
			set { m_autoAddMemoryMapsToProject = value; Modified = true; NotifyPropertyChanged("AutoAddMemoryMapsToProject"); }
		}



		[System.Runtime.Serialization.DataMemberAttribute()]
		public ArduinoSettings	ArduinoSettings
		{
			get { return m_arduinoSettings; }
			// The setter replaces the nested object, while Assign and Clear work on the instance
			// already held.
			set	{ m_arduinoSettings = value; Modified = true; NotifyPropertyChanged( "ArduinoSettings" ); }
		}


		[System.Runtime.Serialization.DataMemberAttribute()]
		public ProjectReferenceViewers ProjectReferencesViewer
		{
			get { return m_projectReferencesViewer; }
			set { m_projectReferencesViewer = value; Modified = true; NotifyPropertyChanged("ProjectReferencesViewer"); }
		}

		/// <summary>
		///		List of external utilities <see cref="UtilityItem"/>.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute()]
		public UtilityItemCollection UtilityList
		{
			get { return m_utilityList; }
			set { m_utilityList = value; Modified = true; NotifyPropertyChanged("UtilityList"); }
		}

		/// <summary>
		/// The initializers give a new instance its defaults, and Clear writes the same scalar
		/// values again. A changed default here needs the matching change in Clear, or new and
		/// cleared objects will differ.
		/// </summary>
		private string					m_commandScriptPath = "";
		private string					m_editValueFormat = "+X;-X;Zero";
		private string					m_memoryDumpValueFormat = "+X;-X;Zero";
		private string					m_displayValuesFormat = "+X;-X;Zero";
		private bool					m_confirmRunningScripts = false;
		private string					m_executionLogPath = "";
		private string					m_documentPath = "";
		private string					m_defaultProjectPath = "";
		private string					m_memoryDumpPath = "";
		private string					m_scriptsPath = "";
		private string					m_skinName = "";
		private bool					m_autoAddRomsToProject = true;
		private bool					m_autoAddMemoryMapsToProject = true;
		private bool					m_applicationMaximized = false;
		private int						m_applicationHeight = 0;
		private int						m_applicationWidth = 0;
		private int						m_applicationY = 0;
		private int						m_applicationX = 0;
		private bool					m_saveMainWindowLocation = true;
		/// <summary>
		/// The nested objects are created here, so their properties return non-null until a setter
		/// assigns null. Clear, Assign and Clone call into these instances and rely on them
		/// existing.
		/// </summary>
		private KeyBindingCollection	m_keyBindings = new KeyBindingCollection();
		private ArduinoSettings			m_arduinoSettings = new ArduinoSettings();
		private ProjectReferenceViewers m_projectReferencesViewer = ProjectReferenceViewers.InternalViewer;
		private UtilityItemCollection	m_utilityList = new UtilityItemCollection();


		#endregion Properties




		#region Public Methods

		/// <summary>
		/// Clear this instance.
		/// </summary>
		public override void Clear()
		{
			// The base reset runs first, and the fields of this class are restored after it.
			base.Clear();

			// Fields are written directly rather than through the setters, so no per-property
			// change notifications are raised during the reset.
			m_skinName = "";
			m_autoAddRomsToProject = true;
			m_autoAddMemoryMapsToProject = true;
			m_applicationMaximized = false;
			m_applicationHeight = 0;
			m_applicationWidth = 0;
			m_applicationY = 0;
			m_applicationX = 0;
			m_saveMainWindowLocation = true;
			m_scriptsPath = "";
			m_defaultProjectPath = "";
			m_memoryDumpPath = "";
			m_documentPath = "";
			m_executionLogPath = "";
			// The nested settings and the utility list are cleared in place rather than replaced.
			// Anything holding a reference to them sees the reset.
			m_arduinoSettings.Clear();
			m_confirmRunningScripts = false;
			m_projectReferencesViewer = ProjectReferenceViewers.InternalViewer;
			m_utilityList.Clear();

			m_displayValuesFormat = "+X;-X;Zero";
			m_memoryDumpValueFormat = "+X;-X;Zero";
			m_editValueFormat = "+X;-X;Zero";
			m_commandScriptPath = "";
			// Set last so the object ends the reset with no pending changes, whatever earlier
			// steps left in the flag.
			Modified = false;
		}

		/// <summary>
		///		This method assigns the property values of the parameter to the values of the current instance.
		///	</summary>
		public override void Assign(BaseClass p_item)
		{
			// The base assignment runs before the type check, so framework-level state is copied
			// before an incompatible argument is rejected.
			base.Assign( p_item );

			// Any argument that is not an ApplicationLocalSettings, such as a KeyBinding, is
			// rejected with a BaseException.
			if (!(p_item is ApplicationLocalSettings))
			{
				throw new	BaseException( "You tried to assign an object of an incompatible type." );
			}

			m_skinName = ((ApplicationLocalSettings)p_item).SkinName;
			m_autoAddRomsToProject = ((ApplicationLocalSettings)p_item).AutoAddRomsToProject;
			m_autoAddMemoryMapsToProject = ((ApplicationLocalSettings)p_item).AutoAddMemoryMapsToProject;
			m_applicationMaximized = ((ApplicationLocalSettings)p_item).ApplicationMaximized;
			m_applicationHeight = ((ApplicationLocalSettings)p_item).ApplicationHeight;
			m_applicationWidth = ((ApplicationLocalSettings)p_item).ApplicationWidth;
			m_applicationY = ((ApplicationLocalSettings)p_item).ApplicationY;
			m_applicationX = ((ApplicationLocalSettings)p_item).ApplicationX;
			m_saveMainWindowLocation = ((ApplicationLocalSettings)p_item).SaveMainWindowLocation;
			// The one-argument collection Assign clears this collection and adds a new KeyBinding
			// copy of each source entry. Later edits to the source's bindings therefore do not
			// reach this object.
			m_keyBindings.Assign(((ApplicationLocalSettings)p_item).KeyBindings);
			m_scriptsPath = ((ApplicationLocalSettings)p_item).ScriptsPath;
			m_defaultProjectPath = ((ApplicationLocalSettings)p_item).DefaultProjectPath;
			m_memoryDumpPath = ((ApplicationLocalSettings)p_item).MemoryDumpPath;
			// Copies baud rate, port name and Modified into the existing nested object.
			m_arduinoSettings.Assign( ((ApplicationLocalSettings)p_item).ArduinoSettings );
			m_documentPath = ((ApplicationLocalSettings)p_item).DocumentPath;
			m_executionLogPath = ((ApplicationLocalSettings)p_item).ExecutionLogPath;
			m_confirmRunningScripts = ((ApplicationLocalSettings)p_item).ConfirmRunningScripts;
			m_projectReferencesViewer = ((ApplicationLocalSettings)p_item).ProjectReferencesViewer;
			// The utility list is likewise copied into the collection this object already holds,
			// keeping its own reference.
			m_utilityList.Assign(((ApplicationLocalSettings)p_item).UtilityList);


			m_displayValuesFormat = ((ApplicationLocalSettings)p_item).DisplayValuesFormat;
			m_memoryDumpValueFormat = ((ApplicationLocalSettings)p_item).MemoryDumpValueFormat;
			m_editValueFormat = ((ApplicationLocalSettings)p_item).EditValueFormat;
			m_commandScriptPath = ((ApplicationLocalSettings)p_item).CommandScriptPath;
			// Copied last so the target mirrors the source's dirty state. For example, a source
			// edited since loading (Modified true) yields a copy that also reports unsaved
			// changes.
			Modified = p_item.Modified;
		}


		/// <summary>
		///		This method returns an exact copy of this object.
		///	</summary>
		/// <returns>
		///		Cloned ApplicationLocalSettings object.
		///	</returns>
		public override System.Object Clone()
		{
			ApplicationLocalSettings settings;


			// The constructor supplies fresh nested objects, so the Assign below copies into
			// instances the clone owns instead of sharing this object's.
			settings = new ApplicationLocalSettings();
			settings.Assign(this);

			return settings;
		}

		/// <summary>
		///		Determine if the business object is new.
		///	</summary>
		/// <returns>
		///		[true] if the ApplicationLocalSettings object is new, [false] if it is not.
		///	</returns>
		public override bool IsNew()
		{
			// Always false, so these settings are never treated as a new record.
			return false;
		}

		/// <summary>
		///		Determine if the business object state is valid.
		///	</summary>
		/// <returns>
		///		[true] if the ApplicationLocalSettings object state is valid, [false] if it is not.
		///		A list of <see cref="BaseErrorMessage"/> objects will be available if [false]
		/// </returns>
		public override bool IsValid()
		{
			bool	ok = true;

			// Errors is emptied so stale messages from an earlier check do not linger. No rule is
			// checked, so the result is always true.
			this.Errors.Clear();

			return ok;
		}

		#endregion Methods





		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationLocalSettings"/> class.
		/// </summary>
		public ApplicationLocalSettings()
		{
			// Field initializers have already run when InitClass is called, so the defaults and
			// nested objects exist during framework initialization.
			InitClass();
		}
	}

	#endregion ApplicationLocalSettings Class
}
