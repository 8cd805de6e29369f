using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger.BusinessObjects;
using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
using Weldetra.Framework.BaseObjects;

namespace LorraTro.ArcadePcbDebugger.Global
{
	/// <summary>
	///		Holds the information all pages of the Arcade PCB Debugger share:
	///		the local settings, the lists of games, ROMs and memory maps, the most recently used
	///		projects and scripts, the key bindings, the action and error logs and the debugger interface.
	///	</summary>
	public static class GlobalInfo
	{
		#region Constants
		/// <summary>
		/// Name of the folder below the local application data holding the settings
		/// </summary>
		private const string C_SETTINGS_FOLDER = "ArcadePcbDebugger";
		/// <summary>
		/// Name of the file holding the <see cref="ApplicationLocalSettings"/>
		/// </summary>
		private const string C_SETTINGS_FILENAME = "ApplicationLocalSettings.xml";
		/// <summary>
		/// Record type (and file name) of the recently used projects
		/// </summary>
		private const string C_MRU_PROJECTS = "MRU Projects";
		/// <summary>
		/// Record type (and file name) of the recently used scripts
		/// </summary>
		private const string C_MRU_SCRIPTS = "MRU Scripts";
		/// <summary>
		/// Number of entries kept in a most recently used list
		/// </summary>
		private const int C_MRU_MAX_ENTRIES = 10;
		#endregion Constants

		#region Properties
		/// <summary>
		///		The settings of this installation, read by <see cref="LoadApplicationSettings"/>.
		///	</summary>
		public static ApplicationLocalSettings ApplicationLocalSettings
		{
			get { return m_applicationLocalSettings; }
			set { m_applicationLocalSettings = value; }
		}

		/// <summary>
		///		The interface to the tester board chosen on the main form.
		///	</summary>
		public static BaseDebuggerInterface DebuggerInterface
		{
			get { return m_debuggerInterface; }
			set { m_debuggerInterface = value; }
		}

		/// <summary>
		///		The recently used debug projects
		///	</summary>
		public static MruItemCollection ProjectMruList
		{
			get { return m_projectMruList; }
		}

		/// <summary>
		///		The recently used scripts
		///	</summary>
		public static MruItemCollection ScriptMruList
		{
			get { return m_scriptMruList; }
		}

		/// <summary>
		///		The known games, read by <see cref="LoadGameList"/>
		///	</summary>
		public static GameCollection GameList
		{
			get { return m_gameList; }
		}

		/// <summary>
		///		The known ROMs of all games, read by <see cref="LoadRomList"/>
		///	</summary>
		public static GameRomCollection RomList
		{
			get { return m_romList; }
		}

		/// <summary>
		///		The known memory maps of all games, read by <see cref="LoadMemoryMapList"/>
		///	</summary>
		public static GameMemoryMapCollection MemoryMap
		{
			get { return m_memoryMap; }
		}

		/// <summary>
		///		All errors that occurred while the application is running
		///	</summary>
		public static BaseErrorMessageCollection ErrorLog
		{
			get { return m_errorLog; }
		}

		/// <summary>
		///		All actions performed while the application is running
		///	</summary>
		public static BaseErrorMessageCollection ActionLog
		{
			get { return m_actionLog; }
		}

		/// <summary>
		///		The bound keys, by "key, shift, alt, ctrl" (lower case), as the main form asks for them
		///	</summary>
		public static Dictionary<string, KeyBinding> KeyBindings
		{
			get { return m_keyBindings; }
		}

		/// <summary>
		/// Every collection is created up front, so its getter never returns null before loading.
		/// The debugger interface stays null until one is set.
		/// </summary>
		private static ApplicationLocalSettings m_applicationLocalSettings = new ApplicationLocalSettings();
		private static BaseDebuggerInterface m_debuggerInterface = null;
		private static MruItemCollection m_projectMruList = new MruItemCollection();
		private static MruItemCollection m_scriptMruList = new MruItemCollection();
		private static GameCollection m_gameList = new GameCollection();
		private static GameRomCollection m_romList = new GameRomCollection();
		private static GameMemoryMapCollection m_memoryMap = new GameMemoryMapCollection();
		private static BaseErrorMessageCollection m_errorLog = new BaseErrorMessageCollection();
		private static BaseErrorMessageCollection m_actionLog = new BaseErrorMessageCollection();
		private static Dictionary<string, KeyBinding> m_keyBindings = new Dictionary<string, KeyBinding>();
		#endregion Properties

		#region Settings
		/// <summary>
		///		Returns the folder holding the settings of this installation (without a trailing separator);
		///		creates it, if required.
		///	</summary>
		public static string GetLocalSettingsPath()
		{
			string path = "";

			path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), C_SETTINGS_FOLDER);
			// Creating the folder here lets every caller write into the returned path without
			// checking it first.
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}

			return path;
		}

		/// <summary>
		///		Reads the <see cref="ApplicationLocalSettings"/> from the local settings path.
		///		On the first run there is nothing to read and the defaults apply.
		///	</summary>
		public static BaseResult LoadApplicationSettings()
		{
			BaseResult result = new BaseResult();
			string filename = "";

			try
			{
				// Set inside the try so the error message can name the file. If the path itself
				// fails, the message shows an empty name.
				filename = Path.Combine(GetLocalSettingsPath(), C_SETTINGS_FILENAME);
				if (File.Exists(filename))
				{
					m_applicationLocalSettings = (ApplicationLocalSettings)BaseSerializers.XMLDeserialize(File.ReadAllText(filename), typeof(ApplicationLocalSettings));
				}
				else
				{
					m_applicationLocalSettings = new ApplicationLocalSettings();
				}

				// Freshly read or default settings count as unmodified.
				m_applicationLocalSettings.Modified = false;
			}
			catch (Exception ex)
			{
				// Falls back to defaults so the settings are never null after this call. The
				// failure is returned in the result, not thrown.
				m_applicationLocalSettings = new ApplicationLocalSettings();

				result.ResultType = BaseResult.ResultTypes.Error;
				result.Message = string.Format("The settings '{0}' could not be read. Reason: {1}", filename, ex.Message);
			}

			return result;
		}

		/// <summary>
		///		Writes the <see cref="ApplicationLocalSettings"/> to the local settings path.
		///	</summary>
		public static BaseResult SaveApplicationSettings()
		{
			BaseResult result = new BaseResult();
			string filename = "";

			try
			{
				filename = Path.Combine(GetLocalSettingsPath(), C_SETTINGS_FILENAME);
				File.WriteAllText(filename, BaseSerializers.XMLSerialize(m_applicationLocalSettings));

				// Cleared only after the write succeeded; a failed save leaves Modified as it was.
				m_applicationLocalSettings.Modified = false;
			}
			catch (Exception ex)
			{
				result.ResultType = BaseResult.ResultTypes.Error;
				result.Message = string.Format("The settings '{0}' could not be saved. Reason: {1}", filename, ex.Message);
			}

			return result;
		}
		#endregion Settings

		#region Game, ROM and memory map lists
		/// <summary>
		///		Reads the list of games from the given JSON file, if there is one.
		///	</summary>
		public static BaseResult LoadGameList(string p_filename)
		{
			return LoadList(p_filename, m_gameList, typeof(GameCollection));
		}

		/// <summary>
		///		Reads the list of ROMs from the given JSON file, if there is one.
		///	</summary>
		public static BaseResult LoadRomList(string p_filename)
		{
			return LoadList(p_filename, m_romList, typeof(GameRomCollection));
		}

		/// <summary>
		///		Reads the list of memory maps from the given JSON file, if there is one.
		///	</summary>
		public static BaseResult LoadMemoryMapList(string p_filename)
		{
			return LoadList(p_filename, m_memoryMap, typeof(GameMemoryMapCollection));
		}

		/// <summary>
		///		Fills the given list with the items of the given JSON file
		///	</summary>
		private static BaseResult LoadList(string p_filename, System.Collections.IList p_list, Type p_listType)
		{
			BaseResult result = new BaseResult();

			// Cleared before the file check. A missing file leaves the list empty, is only logged
			// as an action, and returns the untouched result rather than an error.
			p_list.Clear();

			if (!File.Exists(p_filename))
			{
				LogAction("GlobalInfo", string.Format("The list '{0}' does not exist", p_filename));
				return result;
			}

			try
			{
				// Items are copied into the existing collection rather than replacing the field,
				// so collections already handed out through GameList, RomList and MemoryMap stay
				// current. p_listType must deserialize to an IList.
				foreach (object item in (System.Collections.IList)BaseSerializers.JsonDeserialize(File.ReadAllText(p_filename), p_listType))
				{
					p_list.Add(item);
				}
			}
			catch (Exception ex)
			{
				LogError(ex);

				result.ResultType = BaseResult.ResultTypes.Error;
				result.Message = string.Format("The list '{0}' could not be read. Reason: {1}", p_filename, ex.Message);
			}

			return result;
		}
		#endregion Game, ROM and memory map lists

		#region Most recently used lists
		/// <summary>
		///		Reads the given most recently used list ("MRU Projects" or "MRU Scripts"),
		///		kept beside the settings.
		///	</summary>
		public static void LoadMruSettings(string p_key, MruItemCollection p_list)
		{
			string filename = "";

			// Errors here are only logged, never shown. A missing or unreadable file leaves the
			// list empty.
			p_list.Clear();

			try
			{
				filename = GetMruFilename(p_key);
				if (File.Exists(filename))
				{
					foreach (MruItem item in (MruItemCollection)BaseSerializers.XMLDeserialize(File.ReadAllText(filename), typeof(MruItemCollection)))
					{
						p_list.Add(item);
					}
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		/// <summary>
		///		Puts the given project on top of the recently used projects.
		///	</summary>
		public static void AddToMruList(DebugProject p_project)
		{
			// When the project has no name, the file name without extension is shown, e.g.
			// "galaga.proj" gives "galaga".
			AddToMruList(new MruItem(C_MRU_PROJECTS, p_project.ProjectFilename, (p_project.ProjectName != "") ? p_project.ProjectName : Path.GetFileNameWithoutExtension(p_project.ProjectFilename)));
		}

		/// <summary>
		///		Puts the given item on top of the most recently used list named by its record type and saves the list.
		///	</summary>
		public static void AddToMruList(MruItem p_item)
		{
			MruItemCollection list = null;

			// Items with any other record type are ignored; nothing is changed or saved.
			if (p_item.RecordType == C_MRU_PROJECTS)
			{
				list = m_projectMruList;
			}
			else if (p_item.RecordType == C_MRU_SCRIPTS)
			{
				list = m_scriptMruList;
			}
			else
			{
				return;
			}

			// Walks backwards so RemoveAt does not skip entries. Names differing only in case
			// count as the same file, so a file appears once.
			for (int i = list.Count - 1; i >= 0; i--)
			{
				if (string.Equals(list[i].Filename, p_item.Filename, StringComparison.OrdinalIgnoreCase))
				{
					list.RemoveAt(i);
				}
			}

			// The newest entry goes on top, then the list is trimmed to C_MRU_MAX_ENTRIES. With 10
			// entries and a new file there are 11, so the oldest is dropped.
			list.Insert(0, p_item);
			while (list.Count > C_MRU_MAX_ENTRIES)
			{
				list.RemoveAt(list.Count - 1);
			}

			try
			{
				// The in-memory list is already changed. A failed write is only logged, so the
				// file may lag behind until the next successful add.
				File.WriteAllText(GetMruFilename(p_item.RecordType), BaseSerializers.XMLSerialize(list));
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		private static string GetMruFilename(string p_key)
		{
			// The key becomes the file name, e.g. "MRU Scripts" gives "MRU Scripts.xml" in the
			// settings folder.
			return Path.Combine(GetLocalSettingsPath(), p_key + ".xml");
		}
		#endregion Most recently used lists

		#region Key bindings
		/// <summary>
		///		Removes the key bindings from the settings, that no longer name a key or a command.
		///	</summary>
		public static void CheckKeyBindings()
		{
			KeyBindingCollection keyBindings = m_applicationLocalSettings.KeyBindings;

			// Walks backwards so removals do not shift the entries still to be checked. The entry
			// is logged before removal because its KeyDisplay is needed.
			for (int i = keyBindings.Count - 1; i >= 0; i--)
			{
				if (!keyBindings[i].IsValid())
				{
					LogAction("GlobalInfo", "Removed the key binding " + keyBindings[i].KeyDisplay);
					keyBindings.RemoveAt(i);
				}
			}
		}

		/// <summary>
		///		Makes the given key bindings the ones the main form reacts to.
		///	</summary>
		public static void SetKeyBindings(KeyBindingCollection p_keyBindings)
		{
			m_keyBindings.Clear();

			foreach (KeyBinding keyBinding in p_keyBindings)
			{
				// Builds the lookup key the main form uses. For example, F5 with Shift gives "f5,
				// true, false, false", because bool prints as "True"/"False" and the whole key is
				// lower-cased. A later binding with the same combination replaces an earlier one.
				m_keyBindings[string.Format("{0}, {1}, {2}, {3}", keyBinding.KeyName, keyBinding.ShiftKey, keyBinding.AltKey, keyBinding.ControlKey).ToLower()] = keyBinding;
			}
		}
		#endregion Key bindings

		#region Tester connection
		/// <summary>
		///		Releases a debugger interface that has lost its connection, so that the next connect
		///		creates the interface chosen at that time.
		///	</summary>
		public static void CheckConnection()
		{
			// Only drops the reference to a disconnected interface; it does not disconnect or
			// dispose it.
			if ((m_debuggerInterface != null) && !m_debuggerInterface.IsConnected())
			{
				LogAction("GlobalInfo", "The debugger interface is not connected");
				m_debuggerInterface = null;
			}
		}
		#endregion Tester connection

		#region Logging and messages
		/// <summary>
		///		Adds the given action to the <see cref="ActionLog"/>
		///	</summary>
		public static void LogAction(string p_source, string p_message)
		{
			// Actions use code 0. LogError uses -1 and keeps the full exception text as extended
			// information.
			m_actionLog.Add(new BaseErrorMessage(p_message, 0, p_source));
		}

		/// <summary>
		///		Adds the given exception to the <see cref="ErrorLog"/> without showing it
		///	</summary>
		public static void LogError(Exception p_exception)
		{
			m_errorLog.Add(new BaseErrorMessage(p_exception.Message, -1, p_exception.ToString()));
			// The error is also written to the action log so that log shows the whole sequence of
			// events.
			LogAction("Error", p_exception.Message);
		}

		/// <summary>
		///		Shows the message of the given result and logs it as an error, unless it reports a success.
		///	</summary>
		public static void DisplayError(string p_source, BaseResult p_result)
		{
			// Maps the result to an error code. A success gives 0 and is only shown as
			// information. A failure with ResultCode 0 becomes -1, so it still counts as an error;
			// any other failure keeps its own code.
			DisplayError(p_source, (p_result.ResultType == BaseResult.ResultTypes.Success) ? 0 : ((p_result.ResultCode != 0) ? p_result.ResultCode : -1), p_result.Message, "");
		}

		/// <summary>
		///		Shows the given exception and logs it as an error.
		///	</summary>
		public static void DisplayError(string p_source, Exception p_exception)
		{
			LogError(p_exception);

			Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(p_exception, p_source);
		}

		/// <summary>
		///		Shows the given message; an error code other than 0 logs it as an error.
		///	</summary>
		public static void DisplayError(string p_source, int p_errorCode, string p_message)
		{
			DisplayError(p_source, p_errorCode, p_message, "");
		}

		/// <summary>
		///		Shows the given message; an error code other than 0 logs it as an error.
		///	</summary>
		public static void DisplayError(string p_source, int p_errorCode, string p_message, string p_extendedInformation)
		{
			// Code 0 is still logged as an action and shown with the information icon.
			if (p_errorCode != 0)
			{
				m_errorLog.Add(new BaseErrorMessage(p_message, p_errorCode, p_extendedInformation));
			}

			LogAction(p_source, p_message);

			Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(p_message, p_source, p_extendedInformation, MessageBoxButtons.OK, (p_errorCode != 0) ? MessageBoxIcon.Error : MessageBoxIcon.Information);
		}

		/// <summary>
		///		Asks the user the given yes/no question.
		///	</summary>
		/// <returns>[true], if the user answered yes</returns>
		public static bool AskUser(string p_source, string p_message, string p_caption)
		{
			bool answer = false;

			answer = (Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(p_message, p_caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
			// The answer is logged together with the question.
			LogAction(p_source, string.Format("{0} - {1}", p_message, answer ? "Yes" : "No"));

			return answer;
		}
		#endregion Logging and messages
	}
}
