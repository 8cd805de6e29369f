/*
 * Hosts the debugger's main window: a top button strip, a bottom status bar, and user pages that
 * open as tabbed dock panels. Startup runs in two phases. OnLoad runs PreLoginInitialization,
 * which loads settings, fills in default folders and loads the JSON lists, then starts timer1,
 * whose first tick runs PostLoginInitialization to build the menus and key bindings. Pages are
 * created through CreateNewPage and PopulateDockPanel, and their events come back to this form for
 * status, progress, errors, alerts and commands. A script picked from disk or a menu is compiled
 * and run by CompleteCode against GlobalInfo.DebuggerInterface, and its callbacks drive connect,
 * disconnect, pause and abort through the shared fAbort and fPause flags.
 */
namespace LorraTro.ArcadePcbDebugger {
  using System;
  using System.CodeDom.Compiler;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Drawing;
  using System.IO;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  using DevExpress.Data.Utils;
  using DevExpress.LookAndFeel;
  using DevExpress.Utils;
  using DevExpress.Utils.DPI;
  using DevExpress.Utils.Menu;
  using DevExpress.Utils.Serializing;
  using DevExpress.XtraBars;
  using DevExpress.XtraBars.Alerter;
  using DevExpress.XtraBars.Controller;
  using DevExpress.XtraBars.Docking;
  using DevExpress.XtraBars.Docking2010;
  using DevExpress.XtraBars.Docking2010.Base;
  using DevExpress.XtraBars.Docking2010.Views;
  using DevExpress.XtraBars.Docking2010.Views.Tabbed;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraLayout;
  using DevExpress.XtraTab;

  using Weldetra.DeveloperExpress.Controls;
  using Weldetra.DeveloperExpress.Controls.EventArgs;
  using Weldetra.Framework.BaseObjects;
  using Weldetra.Framework.Common.CodeExecution;

  using LorraTro.ArcadePcbDebugger;
  using LorraTro.ArcadePcbDebugger.Global;
  using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
  using LorraTro.ArcadePcbDebugger.BusinessObjects;
  using LorraTro.ArcadePcbDebugger.BusinessObjects.Settings;
  using LorraTro.ArcadePcbDebugger.GUI;
  using LorraTro.ArcadePcbDebugger.GUI.Dialogs.General;
  using LorraTro.ArcadePcbDebugger.GUI.UserPages;

  using Newtonsoft.Json;

  using DevExpress.XtraBars.Docking2010.Customization;

  /// <summary>
  /// Main form; all shared application state (settings, MRU lists, debugger interface, error log)
  /// is read from and written to GlobalInfo, while this class only keeps the script run state and
  /// the UI controls.
  /// </summary>
  public class MainForm : XtraForm {
    /// <summary>
    /// Memorizes the preceding cursor form while a
    /// long processing is executed
    /// </summary>
    private Cursor OldCursor;

    /// <summary>
    /// prevent double or recursive calls while events are processed 
    /// </summary>
    private bool fIsSearchingVersionInfo = false;
    /// <summary>
    /// Messages created, while the C# script is processed
    /// </summary>
    private BaseErrorMessageCollection fCompileErrors = new BaseErrorMessageCollection();
    /// <summary>
    /// Messages created, while the C# script is processed
    /// </summary>
    private static BaseErrorMessageCollection fExecutionLog = new BaseErrorMessageCollection();

    /// <summary>
    /// Source text of the last script handed to the compiler, after usings and completion were
    /// added; RunScript shows it on the ScriptErrorPage when a run fails.
    /// </summary>
    private string fLastCode = "";

    /// <summary>
    /// True, if the user has stopped the test
    /// </summary>
    private bool fAbort = false;
    /// <summary>
    /// True, if the user wnts to pause the test
    /// </summary>
    private bool fPause = false;

		/// <summary>
		/// Container for the components created in InitializeComponent; Dispose releases it
		/// together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Its Tick is wired to OnLoaded, which stops it on the first tick, so it only serves to run
    /// PostLoginInitialization once the form has been shown.
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    private DefaultLookAndFeel defaultLookAndFeel1;
    private ToolTipController toolTipController1;
    /// <summary>
    /// Owns the status bar bar3 and every bar item below; its MaxItemId must stay above the highest
    /// item Id in use.
    /// </summary>
    private BarManager barManager1;
    private Bar bar3;
    private BarButtonItem rightpanelbuttonitem;
    /// <summary>
    /// Spring-sized status text; DisplayStatus writes every status message here.
    /// </summary>
    private BarStaticItem barStaticItem2;
    /// <summary>
    /// Progress bar on the status bar; DisplayProgress writes a percentage into its EditValue.
    /// </summary>
    private BarEditItem barEditItem1;
    private RepositoryItemProgressBar repositoryItemPopupContainerEdit1;
    /// <summary>
    /// Valid indicator that DisplayValid fills with a caption, a colour and a list of error lines.
    /// </summary>
    private BarListItem barSubItem1;
    private BarStaticItem pageCountBarItem;
    private BarStaticItem currentPageBarItem;
    private BarButtonItem newToolbarButton;
    /// <summary>
    /// Error list button; OnDisplayNewApplicationErrors shows it only while GlobalInfo.ErrorLog
    /// holds entries, and clicking it opens OnDisplayErrorList.
    /// </summary>
    private BarButtonItem helpToolbarButton;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private RepositoryItemComboBox BarZoomEdit;
    /// <summary>
    /// Owns every dock panel that hosts a user page; page lookups iterate its Panels collection and
    /// its close events run the page closing logic.
    /// </summary>
    private DockManager dockManager1;
    private DockPanel hidden;
    private ControlContainer dockPanel1_Container;
    /// <summary>
    /// Shows the dock panels as tabs through tabbedView; its DocumentActivate event calls
    /// PageActivated on the page that comes to the front.
    /// </summary>
    private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
    private TabbedView tabbedView;
    /// <summary>
    /// Holds the top button strip; it stays hidden until PostLoginInitialization makes it visible.
    /// </summary>
    private XtraTabControl xtraTabControl1;
    private XtraTabPage xtraTabPage1;
    private LayoutControlGroup Root;
    private EmptySpaceItem emptySpaceItem1;
    private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControl1;
    private SimpleButton btnSettings;
    private LayoutControlItem layoutControlItem2;
    private BarButtonItem bbiActivityLog;
    private BarButtonItem bbiErrorLog;
    private BarButtonItem bbiCopyErrorList;
    private PopupMenu popupMenu1;
    private BarButtonItem bbiAbout;
    private BarButtonItem bbiWeb;
    private BarButtonItem bbiNewVersion;
    /// <summary>
    /// Alert control for alerts that carry a command; its AlertClick handler runs that command.
    /// </summary>
    private AlertControl newVersionAlertControl;
    /// <summary>
    /// Alert control for plain notices; no click handler is attached, so clicking only closes the
    /// alert.
    /// </summary>
    private AlertControl alertControl;
    private SimpleButton btnConnect;
    private LayoutControlItem layoutControlItem1;
    private SimpleButton btnUpload;
    /// <summary>
    /// Its main part opens a project file dialog and its drop-down lists recent projects built by
    /// RefreshRecentProjects.
    /// </summary>
    private DropDownButton btnRecentProjects;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private SimpleButton btnDisplayData;
    private LayoutControlItem layoutControlItem7;
    /// <summary>
    /// The selected index decides which debugger interface SetUiInterface creates: 0 for the first
    /// item, 1 for the second.
    /// </summary>
    private ComboBoxEdit comboDebugger;
    private LayoutControlItem layoutControlItem8;
    private SimpleButton btnScriptLibrary;
    private LayoutControlItem layoutControlItem11;
    /// <summary>
    /// Its main part opens the script selection dialog and its drop-down lists recent scripts built
    /// by RefreshRecentScripts.
    /// </summary>
    private DropDownButton btnScriptsFromDisk;
    private LayoutControlItem layoutControlItem13;
    private OpenFileDialog openFileDialog;
    /// <summary>
    /// Its drop-down holds the library entries built by RefreshLibraryScripts.
    /// </summary>
    private DropDownButton btnRecentScripts;
    private LayoutControlItem layoutControlItem4;
    /// <summary>
    /// Its drop-down holds the document entries built by RefreshDocuments; the surrounding layout
    /// item is hidden when there are none.
    /// </summary>
    private DropDownButton dropDownButton1;
    private LayoutControlItem layoutControlItem12;

    /// <summary>
    /// Resets the run state and builds the controls; no settings are read here, because that
    /// happens in OnLoad.
    /// </summary>
    public MainForm() {
      fIsSearchingVersionInfo = false;

      fCompileErrors = new BaseErrorMessageCollection();

      fLastCode = "";
      fAbort = false;
      fPause = false;

      components = null;

      // Creates and wires all controls, including the Load, FormClosing, KeyUp and timer events,
      // so it must run before any other member touches a control.
      InitializeComponent();
    }

    /// <summary>
    /// created the given directory, if required
    /// </summary>
    /// <param name="p_path"></param>
    private void CheckDirectory(string p_path) {
      // Only creates the folder when it is missing; Directory.CreateDirectory also creates any
      // missing parent folders, and a folder that already exists is left untouched.
      if (!System.IO.Directory.Exists(p_path)) {
        System.IO.Directory.CreateDirectory(p_path);
      }
    }

    /// <summary>
    /// First startup phase, called from OnLoad before the form is shown; an exception thrown here
    /// is shown by OnLoad, and the second phase still starts after that.
    /// </summary>
    protected void PreLoginInitialization() {
      BaseResult res = null;

      // Sets the DevExpress annotation validation switch before any page is created.
      AnnotationAttributes.AllowValidation = DefaultBoolean.False;

      // Only the command alert control gets a click handler; plain alerts have none.
      newVersionAlertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(CheckVersionAlertControl_AlertClick);

      // While this flag is true, documentManager_DocumentActivate returns at once, so pages opened
      // during startup do not react to activation; PostLoginInitialization clears it.
      fIsSearchingVersionInfo = true;

      //Don't show tabs yet
      xtraTabControl1.Visible = false;

      // The title is the product name, a space, and the product version, both read from the entry
      // assembly.
      this.Text = string.Format("{0} {1}", Application.ProductName, Application.ProductVersion);

      GlobalInfo.LogAction(Name, "Initialize");

      // A failed load is shown but startup goes on with whatever values ApplicationLocalSettings
      // holds.
      res = GlobalInfo.LoadApplicationSettings();
      if (res.ResultType == BaseResult.ResultTypes.Error) {
        GlobalInfo.DisplayError(Name, res);
      }

      // The skin is applied only when a name is stored; otherwise the skin set in
      // InitializeComponent stays.
      if (GlobalInfo.ApplicationLocalSettings.SkinName != "") {
        OnSkinChanged(this, new EventArgs());
      }

      // Each empty or null folder setting gets a default under the local settings path and that
      // folder is created; a folder that is already set is used as is and is not checked or
      // created.
      if ((GlobalInfo.ApplicationLocalSettings.MemoryDumpPath == "") || (GlobalInfo.ApplicationLocalSettings.MemoryDumpPath == null)) {
        GlobalInfo.ApplicationLocalSettings.MemoryDumpPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "dumps");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.MemoryDumpPath);
      }

      if ((GlobalInfo.ApplicationLocalSettings.DefaultProjectPath == "") || (GlobalInfo.ApplicationLocalSettings.DefaultProjectPath == null)) {
        GlobalInfo.ApplicationLocalSettings.DefaultProjectPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "projects");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.DefaultProjectPath);
      }

      if ((GlobalInfo.ApplicationLocalSettings.ScriptsPath == "") || (GlobalInfo.ApplicationLocalSettings.ScriptsPath == null)) {
        GlobalInfo.ApplicationLocalSettings.ScriptsPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "scripts");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.ScriptsPath);
        // The template is copied only when the scripts folder was just defaulted and the file is
        // missing there; File.Copy throws when the shipped template is missing beside the
        // executable, which ends this method early.
        if (!File.Exists(Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "ScriptTemplate.cs"))) {
          File.Copy(Path.Combine(Application.StartupPath, "Scripts", "ScriptTemplate.cs"), Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "ScriptTemplate.cs"));
        }
      }

      if ((GlobalInfo.ApplicationLocalSettings.DocumentPath == "") || (GlobalInfo.ApplicationLocalSettings.DocumentPath == null)) {
        GlobalInfo.ApplicationLocalSettings.DocumentPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "documents");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.DocumentPath);
      }

      if ((GlobalInfo.ApplicationLocalSettings.ExecutionLogPath == "") || (GlobalInfo.ApplicationLocalSettings.ExecutionLogPath == null)) {
        GlobalInfo.ApplicationLocalSettings.ExecutionLogPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "logs");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.ExecutionLogPath);
      }

      if ((GlobalInfo.ApplicationLocalSettings.CommandScriptPath == "") || (GlobalInfo.ApplicationLocalSettings.CommandScriptPath == null)) {
        // The Commands folder sits inside the scripts folder, and CheckDirectory creates both
        // levels if needed.
        GlobalInfo.ApplicationLocalSettings.CommandScriptPath = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "scripts", "Commands");
        CheckDirectory(GlobalInfo.ApplicationLocalSettings.CommandScriptPath);
      }

      //If there is a game list, load it
      DisplayStatus("Load Game List");
      // With a debugger attached the lists are read from a JSONFiles folder one level above the
      // current working directory; otherwise they are read from JSONFiles beside the executable.
      if (Debugger.IsAttached) {
        GlobalInfo.LoadGameList(@".\..\JSONFiles\GameList.json");
      } else {
        GlobalInfo.LoadGameList(Path.Combine(Application.StartupPath, "JSONFiles", "GameList.json"));
      }

      //If there is a Rom list, load it
      DisplayStatus("Load Rom List");
      if (Debugger.IsAttached) {
        GlobalInfo.LoadRomList(@".\..\JSONFiles\RomList.json");
      } else {
        GlobalInfo.LoadRomList(Path.Combine(Application.StartupPath, "JSONFiles", "RomList.json"));
      }

      DisplayStatus("Load Memory Map List");
      if (Debugger.IsAttached) {
        GlobalInfo.LoadMemoryMapList(@".\..\JSONFiles\MemoryMapList.json");
      } else {
        GlobalInfo.LoadMemoryMapList(Path.Combine(Application.StartupPath, "JSONFiles", "MemoryMapList.json"));
      }

    
      // Runs after the settings are loaded, because it reads the saved size, position and
      // maximized flag from them.
      RestoreMainWindow();

      // Clears the dock manager's panels so the form starts with no page open.
      dockManager1.Clear();
    }

    /// <summary>
    /// Second startup phase, run once from the first timer tick after the form is visible, so the
    /// menus and lists appear on a shown window.
    /// </summary>
    protected void PostLoginInitialization() {
      //Turn on  tabs
      xtraTabControl1.Visible = true;

      GlobalInfo.LogAction(Name, "Initialize the MRU settings");
      // The MRU lists are loaded here, so the refresh calls below pass true and do not load them a
      // second time.
      GlobalInfo.LoadMruSettings("MRU Projects", GlobalInfo.ProjectMruList);
      GlobalInfo.LoadMruSettings("MRU Scripts", GlobalInfo.ScriptMruList);
      RefreshRecentProjects(true);
      RefreshRecentScripts(true);
      RefreshLibraryScripts();
      RefreshDocuments();

      //Determine if any new application definition have been defined (or if some have been removed)
      GlobalInfo.CheckKeyBindings();
      //Reflect the currently defined key bindings
      GlobalInfo.SetKeyBindings(GlobalInfo.ApplicationLocalSettings.KeyBindings);

      // Runs after the key bindings are set and before the activation guard is cleared.
      GlobalInfo.CheckConnection();

      DisplayStatus("");

      // From here on, document activation calls PageActivated on pages again.
      fIsSearchingVersionInfo = false;

      // Shows the error button if anything was logged during startup.
      OnDisplayNewApplicationErrors();
    }

    /// <summary>
    /// Rebuilds the recent projects drop-down: the popup menu is created on the first call and
    /// reused later, and its items are cleared each time so entries never pile up; p_recreate false
    /// reloads the list from settings first, which RunProject needs after adding an entry.
    /// </summary>
    private void RefreshRecentProjects(bool p_recreate) {
      DXPopupMenu subMenu = null;
      DXMenuItem menuItem = null;

      if (!btnRecentProjects.Visible) {
        return;
      }

      // Maintain the Mru List on the mainform, doesn't happen automatically
      if (!p_recreate) {
        GlobalInfo.LoadMruSettings("MRU Projects", GlobalInfo.ProjectMruList);
      }

      // The drop-down control is created lazily, so the cast below expects a DXPopupMenu put there
      // by this method.
      if (btnRecentProjects.DropDownControl == null) {
        subMenu = new DXPopupMenu();
        btnRecentProjects.DropDownControl = subMenu;
      } else {
        subMenu = (DXPopupMenu)btnRecentProjects.DropDownControl;
      }

      subMenu.Items.Clear();

      // The MruItem itself is kept in the Tag, so the click handler can read the filename back
      // without a lookup.
      foreach (MruItem mruItem in GlobalInfo.ProjectMruList) {
        menuItem = new DXMenuItem();
        menuItem.Caption = mruItem.DisplayName;
        menuItem.Tag = mruItem;
        menuItem.Click += new EventHandler(MenuProjectItem_Click);
        subMenu.Items.Add(menuItem);
      }
    }
    /// <summary>
    /// Same rebuild as RefreshRecentProjects, for the recent scripts menu on btnScriptsFromDisk;
    /// p_recreate false reloads the script MRU list first, which RunScript needs after a successful
    /// run.
    /// </summary>
    private void RefreshRecentScripts(bool p_recreate) {
      DXPopupMenu subMenu = null;
      DXMenuItem menuItem = null;

      if (!btnRecentProjects.Visible) {
        return;
      }

      //Maintain the Mru List on the mainform, doesn't happen automatically
      if (!p_recreate) {
        GlobalInfo.LoadMruSettings("MRU Scripts", GlobalInfo.ScriptMruList);
      }

      if (btnScriptsFromDisk.DropDownControl == null) {
        subMenu = new DXPopupMenu();
        btnScriptsFromDisk.DropDownControl = subMenu;
      } else {
        subMenu = (DXPopupMenu)btnScriptsFromDisk.DropDownControl;
      }

      subMenu.Items.Clear();

      // Each recent script becomes one menu item in list order, with the MruItem in its Tag.
      foreach (MruItem mruItem in GlobalInfo.ScriptMruList) {
        menuItem = new DXMenuItem();
        menuItem.Caption = mruItem.DisplayName;
        menuItem.Tag = mruItem;
        menuItem.Click += new EventHandler(MenuScriptItem_Click);
        subMenu.Items.Add(menuItem);
      }
    }
    /// <summary>
    /// Runs the script named by the clicked recent item; an item with no MruItem in its Tag is
    /// ignored.
    /// </summary>
    private void MenuScriptItem_Click(object sender, EventArgs e) {
      MruItem mruItem = null;

      mruItem = (MruItem)((DXMenuItem)sender).Tag;
      if (mruItem == null) {
        return;
      }

      RunScript(mruItem.Filename);
    }
    /// <summary>
    /// Opens the project named by the clicked recent item through RunProject; an item with no Tag
    /// is ignored.
    /// </summary>
    private void MenuProjectItem_Click(object sender, EventArgs e) {
      MruItem mruItem = null;

      mruItem = (MruItem)((DXMenuItem)sender).Tag;
      if (mruItem == null) {
        return;
      }

      RunProject(mruItem.Filename);
    }

    /// <summary>
    /// Fills the library menu: a fixed "(Script Menu)" entry first, then the entries from
    /// LibraryScripts.txt beside the executable, then those from the user's LibraryScripts.txt in
    /// the local settings folder. Each line is "caption~target" and lines starting with # are
    /// skipped. For example "Reset~reset.exe" gives caption "Reset" and target "reset.exe"; "A~~B"
    /// still gives two parts because empty entries are removed; "A~B~C" has three parts and is
    /// skipped.
    /// </summary>
    private void RefreshLibraryScripts() {
      DXPopupMenu subMenu = null;
      DXMenuItem menuItem = null;
      string fullFilename = "";
      string[] contents = null;
      string[] parts = null;

      if (!btnRecentScripts.Visible) {
        return;
      }

      //Refresh the default scripts
      if (btnRecentScripts.DropDownControl == null) {
        subMenu = new DXPopupMenu();
        btnRecentScripts.DropDownControl = subMenu;
      } else {
        subMenu = (DXPopupMenu)btnRecentScripts.DropDownControl;
      }

      subMenu.Items.Clear();

      //Directly add the scripts menu to access and manage the entries
      menuItem = new DXMenuItem();
      // The Tag "Script Menu" marks this entry, so MenuLibraryScript_Click opens the about dialog
      // for it instead of starting a program.
      menuItem.Caption = "(Script Menu)";
      menuItem.Tag = "Script Menu";
      menuItem.Click += new EventHandler(MenuLibraryScript_Click);
      menuItem.ImageOptions.Image = Properties.Resources.about;
      subMenu.Items.Add(menuItem);

      // Shipped entries come first and user entries are appended after them; duplicates between
      // the two files are not merged.
      fullFilename = Path.Combine(Application.StartupPath, "Scripts", "LibraryScripts.txt");
      if (File.Exists(fullFilename)) {
        contents = File.ReadAllLines(fullFilename);

        foreach (string line in contents) {
          if (line.StartsWith("#")) {
            continue;
          }

          parts = line.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries); //Never add an ID with ~ as the split character
          // Only lines that give exactly two non-empty parts become menu items, so blank lines and
          // malformed lines are dropped without a message.
          if (parts.Length == 2) {
            menuItem = new DXMenuItem();
            menuItem.Caption = parts[0];
            menuItem.Tag = parts[1];
            menuItem.Click += new EventHandler(MenuLibraryScript_Click);
            menuItem.ImageOptions.Image = Properties.Resources.Text;
            subMenu.Items.Add(menuItem);
          }
        }
      }

      //Add user provided scripts
      fullFilename = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "LibraryScripts.txt");
      // The user's file is optional; when it is missing, only the shipped entries appear.
      if (File.Exists(fullFilename)) {
        contents = File.ReadAllLines(fullFilename);

        foreach (string line in contents) {
          if (line.StartsWith("#")) {
            continue;
          }

          parts = line.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries); //Never add an ID with ~ as the split character
          if (parts.Length == 2) {
            menuItem = new DXMenuItem();
            menuItem.Caption = parts[0];
            menuItem.Tag = parts[1];
            menuItem.Click += new EventHandler(MenuLibraryScript_Click);
            menuItem.ImageOptions.Image = Properties.Resources.Text;
            subMenu.Items.Add(menuItem);
          }
        }
      }
    }
    /// <summary>
    /// Click handler shared by the library and document menus: the marker Tag opens the about
    /// dialog, and any other Tag is treated as a program or file path for RunInstaller.
    /// </summary>
    private void MenuLibraryScript_Click(object sender, EventArgs e) {
      DXMenuItem menuItem = null;

      menuItem = (DXMenuItem)sender;
      // The cast above throws for any sender that is not a DXMenuItem, so this check only covers a
      // null sender.
      if (menuItem == null) {
        return;
      }

      if (menuItem.Tag == null) {
        return;
      }

      if ((menuItem.Tag != null) && (menuItem.Tag.ToString() == "Script Menu")) {
        ShowAboutMenu();
      } else {
        // Runs without silent mode, so RunInstaller starts the target only when it exists as a
        // file.
        RunInstaller(menuItem.Tag.ToString(), false);
      }
    }
    /// <summary>
    /// Fills the "Other" drop-down from JSONFiles\DocumentList.txt beside the executable and then
    /// from the same relative path under the local settings folder, using the same "caption~target"
    /// line format and # comments as the library list; each entry is started through
    /// MenuLibraryScript_Click.
    /// </summary>
    private void RefreshDocuments() {
      DXPopupMenu subMenu = null;
      DXMenuItem menuItem = null;
      string fullFilename = "";
      string[] contents = null;
      string[] parts = null;

      if (!dropDownButton1.Visible) {
        return;
      }

      if (dropDownButton1.DropDownControl == null) {
        subMenu = new DXPopupMenu();
        dropDownButton1.DropDownControl = subMenu;
      } else {
        subMenu = (DXPopupMenu)dropDownButton1.DropDownControl;
      }
      subMenu.Items.Clear();

      fullFilename = Path.Combine(Application.StartupPath, "JSONFiles", "DocumentList.txt");
      if (File.Exists(fullFilename)) {
        contents = File.ReadAllLines(fullFilename);

        foreach (string line in contents) {
          if (line.StartsWith("#")) {
            continue;
          }

          parts = line.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries); //Never add an ID with ~ as the split character
          if (parts.Length == 2) {
            menuItem = new DXMenuItem();
            menuItem.Caption = parts[0];
            menuItem.Tag = parts[1];
            menuItem.Click += new EventHandler(MenuLibraryScript_Click);
            menuItem.ImageOptions.Image = Properties.Resources.Text;
            subMenu.Items.Add(menuItem);
          }
        }
      }

      fullFilename = Path.Combine(GlobalInfo.GetLocalSettingsPath(), "JSONFiles", "DocumentList.txt");
      if (File.Exists(fullFilename)) {
        contents = File.ReadAllLines(fullFilename);

        foreach (string line in contents) {
          if (line.StartsWith("#")) {
            continue;
          }

          parts = line.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries); //Never add an ID with ~ as the split character
          if (parts.Length == 2) {
            menuItem = new DXMenuItem();
            menuItem.Caption = parts[0];
            menuItem.Tag = parts[1];
            menuItem.Click += new EventHandler(MenuLibraryScript_Click);
            menuItem.ImageOptions.Image = Properties.Resources.Text;
            subMenu.Items.Add(menuItem);
          }
        }
      }

      // With no entries in either file, the "Other" button's layout item is hidden; otherwise it
      // is always shown.
      if (subMenu.Items.Count == 0) {
        this.layoutControlItem12.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      } else {
        this.layoutControlItem12.Visibility =  DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
      }
    }

    #region GUI Menu Events
    /// <summary>
    /// Shows the about dialog modally.
    /// </summary>
    private void ShowAboutMenu() {
      AboutDialog f = new AboutDialog();
      f.ShowDialog();
    }
    #endregion GUI Menu Events

    #region Methods on the UserPages
    /// <summary>
    /// Collects all user pages hosted by the given dockpanel
    /// </summary>
    private void FindUserPages(List<BaseUserPage> p_pages, DockPanel p_panel) {
      // Walks a panel recursively: pages that sit directly in it are taken, nested dock panels are
      // searched the same way, and a ControlContainer is searched one level deep; pages nested
      // deeper inside other controls are not found.
      foreach (Control cnt in p_panel.Controls) {
        if (cnt is BaseUserPage) {
          p_pages.Add((BaseUserPage)cnt);
        } else if (cnt is DockPanel) {
          FindUserPages(p_pages, (DockPanel)cnt);
        } else if (cnt is ControlContainer) {
          foreach (Control child in cnt.Controls) {
            if (child is BaseUserPage) {
              p_pages.Add((BaseUserPage)child);
            }
          }
        }
      }
    }
    /// <summary>
    /// Closes the page attached to the given dockpanel
    /// </summary>
    /// <param name="e"></param>
    void dockManager_ClosedPanel(object pSender, DockPanelEventArgs e) {
      // Runs after a panel has closed: every page found gets PageClosed, is disposed and is
      // logged, and then the panel is removed from the dock manager; a panel with no controls
      // returns before the removal.
      DockPanel p = e.Panel;
      List<BaseUserPage> pages = new List<BaseUserPage>();

      try {
        if (p.Controls.Count == 0) {
          return;
        }

        //Find all pages
        FindUserPages(pages, p);

        if (pages.Count > 0) {
          foreach (BaseUserPage page in pages) {
            page.PageClosed();
            page.Dispose();
            GlobalInfo.LogAction(Name, "Close: " + page.PageDescription);
          }
        }

        dockManager1.RemovePanel(p);
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }
    }
    /// <summary>
    /// Closes the page attached to the given dockpanel
    /// </summary>
    /// <param name="e"></param>
    void dockManager_ClosingPanel(object pSender, DockPanelCancelEventArgs e) {
      // Runs before a panel closes: each page is asked in turn and either may veto closing through
      // PageClosing or always vetoes when CanClosePage is false. Exceptions are shown and do not
      // cancel the close.
      DockPanel p = e.Panel;
      PageClosingEventArg a = null;
      List<BaseUserPage> pages = new List<BaseUserPage>();

      try {
        if (p.Controls.Count == 0) {
          return;
        }

        //Find all pages
        FindUserPages(pages, p);
        if (pages.Count == 0) {
          return;
        }

        // A single argument object is passed to every page of the panel, so a Cancel set by one
        // page is still set when the next page gets the argument.
        a = new PageClosingEventArg(PageClosingEventArg.CloseReasons.UserClosing);

        foreach (BaseUserPage page in pages) {
          if (page.CanClosePage()) {
            page.PageClosing(a);
            if (a.Cancel) {
              e.Cancel = a.Cancel;
              GlobalInfo.LogAction(Name, string.Format("Closing of a UserControl has been cancelled. Reason: {0}", a.CancelMessage));
            }
          } else {
            // Any page that may not be closed cancels the whole panel close.
            e.Cancel = true; //Should be a document where the user can't close it
            GlobalInfo.LogAction(Name, "Closing of a UserControl has been cancelled. Reason: A panel could not be closed");
          }
        }
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }
    }
    /// <summary>
    /// eventhandler for all document activation
    /// </summary>
    private void documentManager_DocumentActivate(object sender, DocumentEventArgs e) {
      // Calls PageActivated on the page of the tab that became active and then refreshes the error
      // button; during startup the guard flag skips all of it.
      BaseUserPage activePage = null;

      try {
        //Avoid firing up events from, deep within the pages, if we already know, that we are in sysStop Mode.
        // This can happen, if the application is requested to close and then documents get activate
        // when they are being closed
        if (fIsSearchingVersionInfo) {
          return;
        }

        activePage = GetActivePage();
        if (activePage != null) {
          if (documentManager.View.ActiveDocument != null) {
            if (documentManager.View.ActiveDocument.Control != null) {
              // The active document's control is cast to DockPanel to read its caption; any other
              // control type throws here and ends up in the catch below.
              GlobalInfo.LogAction(Name, String.Format("Activate form '{0}'", (((DockPanel)documentManager.View.ActiveDocument.Control).Text)));
            }
          }
          
          activePage.PageActivated();
        }

        //Generate Error lines when applicable
        OnDisplayNewApplicationErrors();
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }
    }

    /// <summary>
    /// Creates a new UserControl
    /// </summary>
    protected BaseUserPage OnCreateNewPage(Type p_pageType) {
      // Protected entry point for opening a page: auto-activated, with no additional data.
      return CreateNewPage(p_pageType);
    }
    /// <summary>
    /// Opens a page that is activated at once and gets no additional data.
    /// </summary>
    private BaseUserPage CreateNewPage(Type p_pageType) {
      return CreateNewPage(p_pageType, true, null);
    }
    /// <summary>
    /// Lets the caller choose auto-activation, with no additional data.
    /// </summary>
    private BaseUserPage CreateNewPage(Type p_pageType, bool p_autoActivate) {
      return CreateNewPage(p_pageType, p_autoActivate, null);
    }
    /// <summary>
    /// Opens a page of the given type in a new tabbed dock panel, unless a page of that type is
    /// already open and does not allow multiple copies, in which case that page is brought forward
    /// and returned. The returned page is always read from the panel as its first control's first
    /// child.
    /// </summary>
    private BaseUserPage CreateNewPage(Type pPageType, bool pAutoActivate, object pAdditionalData) {
      DockPanel p = null;
      BaseUserPage newPage = null;

      //If the page type doesn't allow multiple copies and there is already one page instanciated
      p = FindPanelOfPageType(pPageType);
      // Only the first panel holding this page type is checked; when its page allows copies, a
      // further panel is created below.
      if (p != null) {
        if (p.Controls.Count > 0) {
          // Assumes the panel's first control is the container and its first child is the page,
          // the layout PopulateDockPanel produces.
          newPage = (BaseUserPage)p.Controls[0].Controls[0];
          if (!newPage.AllowMultipleCopies()) {
            dockManager1.ActivePanel = p;
            p.BringToFront();
            return newPage;
          }
        }
      }

      //Create the wrapper control for the PageType
      dockManager1.BeginUpdate();
      try {
        // The panel is created floating and then set to dock as a tabbed document, so it appears
        // as a tab in tabbedView.
        p = dockManager1.AddPanel(DockingStyle.Float);
      }
      catch (Exception ex) {
        GlobalInfo.LogError(ex);
      }

      p.Text = "";
      p.DockedAsTabbedDocument = true;

      //Set the size
      p.OriginalSize = this.Size;
      p.Size = base.Size;

      // The name is "NP_" plus the full type name, for example
      // "NP_LorraTro.ArcadePcbDebugger.GUI.UserPages.SettingsPage"; every copy of the same page
      // type gets the same name.
      p.Name = string.Format("NP_{0}", pPageType);

      dockManager1.EndUpdate();

      // The new panel is made active before it is filled, so PopulateDockPanel works on the
      // visible tab.
      dockManager1.ActivePanel = p;

      // Creates the page and wires its events into this form.
      PopulateDockPanel(p, pPageType, pAutoActivate, pAdditionalData);

      return (BaseUserPage)p.Controls[0].Controls[0];
    }

    /// <summary>
    /// Populates the given main control with the given page type
    /// </summary>
    private void PopulateDockPanel(DockPanel p_mainControl, Type p_pageType, bool p_autoActivate, object p_additionalData) {
      // Creates the page, names and docks it, links it to its panel, wires all of its events to
      // this form's handlers, then runs PageCreated and activation. Exceptions are shown and the
      // status text is cleared in every case.
      BaseUserPage page = null;

      try {
        DisplayStatus(string.Format("Opening Definition Page {0}", p_pageType.Name));

        // The false argument selects the Activator overload that only uses a public parameterless
        // constructor.
        page = (BaseUserPage)Activator.CreateInstance(p_pageType, false);
        if (page == null) {
          return; //we should actually never get here
        }

        //Set the name
        page.Name = p_mainControl.Name + "_Content";
        //Fill the control
        page.Dock = DockStyle.Fill;
        // ParentPanel is what OnClosePage closes and what ActivatePage makes active.
        page.ParentPanel = p_mainControl;

        //Set the text on the panel, that it can be assigned correctly to the control
        p_mainControl.Text = page.GetTabText();
        // The close button follows CanClosePage, the same check dockManager_ClosingPanel applies.
        p_mainControl.Options.ShowCloseButton = page.CanClosePage();

        p_mainControl.Controls.Add(page);

        //HandleEvents
        page.DisplayErrorEvent += new BaseUserPage.DisplayErrorDelegate(DisplayErrorEventHandler);
        page.DisplayProgressEvent += new BaseUserPage.DisplayProgressDelegate(DisplayProgressEventHandler);
        page.DisplayStatusEvent += new BaseUserPage.DisplayStatusDelegate(DisplayStatusEventHandler);
        page.SetValidIndicatorEvent += new BaseUserPage.SetValidIndicatorDelegate(SetValidIndicatorEventHandler);
        page.SkinChangedEvent += new BaseUserPage.SkinChangedDelegate(OnSkinChanged);
        page.ClosePageEvent += new BaseUserPage.ClosePageDelegate(OnClosePage);
        page.FindPagesEvent += new BaseUserPage.FindPagesDelegate(OnFindPages);
        page.CreateNewPageEvent += new BaseUserPage.CreateNewPageDelegate(OnCreateNewPage);
        page.GotoPageEvent += new BaseUserPage.GotoPageDelegate(OnGotoPage);
        page.LogActionEvent += new BaseUserPage.LogActionDelegate(OnLogAction);
        page.SendCommandEvent += new BaseUserPage.SendCommandDelegate(OnSendCommand);
        page.DisplayAlertEvent += new BaseUserPage.DisplayAlertDelegate(OnDisplayAlert);

        // Processes pending messages so the new tab is painted before PageCreated runs; other
        // queued UI events may also run at this point.
        System.Windows.Forms.Application.DoEvents();

        // Pages opened with additional data get the PageCreated overload that takes it.
        if (p_additionalData == null) {
          page.PageCreated();
        } else {
          page.PageCreated(p_additionalData);
        }

        if (p_autoActivate) {
          page.PageActivated();
        }

        DisplayStatus(string.Format("Opening Definition Page '{0}' Done", page.PageDescription));

        // ActivatePage also calls PageActivated on the page once more.
        ActivatePage(page);
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }

      DisplayStatus("");
    }
    /// <summary>
    /// Forwards a page's alert request to ShowAlert.
    /// </summary>
    void OnDisplayAlert(object p_sender, DisplayAlertEventArg e) {
      ShowAlert(e);
    }

    /// <summary>
    /// Forwards a page's command to SendCommand.
    /// </summary>
    private void OnSendCommand(object p_sender, SendCommandEventArg e) {
      SendCommand(e.Command, e.Data);
    }

    /// <summary>
    /// Handles the two commands that pages and alerts may send, compared without regard to case:
    /// "disconnect" and "runscript"; any other command is ignored.
    /// </summary>
    private void SendCommand(string p_command, object p_data) {
      string[] parts = null;

      if (p_command.ToLower() == "disconnect") {
        PerformDisconnect();
      } else if (p_command.ToLower() == "runscript") {
        //Connect before we run the
        if (p_data != null) {
          GlobalInfo.CheckConnection();
          // Parameters come as a string array or as one "~"-separated string; appending "~~"
          // ensures a string gives at least three parts. For example "probe~prog.bin" becomes
          // "probe~prog.bin~~", which splits into "probe", "prog.bin", "" and "", so a program is
          // loaded with no script path. A string array must hold at least three elements.
          parts = (p_data as string[]) ?? (p_data + "~~").Split(new char[] { '~' }); //an alert gives its parameters as one string

          PerformConnect(parts[0], parts[1], parts[2], true);
        } else {
          // Without parameters the debugger is only connected and no program is loaded.
          PerformConnect("", "", "", true);
        }
      }
    }

    /// <summary>
    /// Logs the given activity
    /// </summary>
    private void OnLogAction(object p_sender, LogActionEventArg e) {
      // Writes a page's activity to the global action log under the source the page gives.
      GlobalInfo.LogAction(e.SourceOfAction, e.Description);
    }
    /// <summary>
    /// Sets the user page to the given object
    /// </summary>
    /// <param name="p_pageToGoto"></param>
    private void OnGotoPage(object p_sender, GotoPageArg e) {
      // Brings the requested page to the front and calls PageActivated on it.
      ActivatePage(e.PageToGoto);
    }
    /// <summary>
    /// Creates a new user page
    /// </summary>
    /// <param name="p_sender"></param>
    /// <param name="e"></param>
    /// <returns></returns>
    private BaseUserPage OnCreateNewPage(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.CreateNewPageArg e) {
      // Opens a page and hands it the object to edit: an EditObject wins, otherwise an int or Guid
      // Id is used, and any other Id leaves the page unedited. CreateNewPage may return an
      // existing single-copy page, which then receives the edit.
      BaseUserPage p = null;
      bool autoActivate = false;

      //Create new page
      p = CreateNewPage(e.PageType);
      if (p == null) {
        return null;
      }

      // The page is told to activate the edit only for the Edit action.
      autoActivate = (e.CreateAction == Weldetra.DeveloperExpress.Controls.EventArgs.CreateNewPageArg.CreateActions.Edit);

      //Assign object
      if (e.EditObject != null) {
        p.Edit(e.EditObject, autoActivate, e.AdditionalData);
      } else {
        if (e.Id is int) {
          p.Edit((int)e.Id, autoActivate, e.AdditionalData);
        } else if (e.Id is Guid) {
          p.Edit((Guid)e.Id, autoActivate, e.AdditionalData);
        }
      }

      return p;
    }
    /// <summary>
    /// Copies every open page of the requested type into the list the page supplied.
    /// </summary>
    private void OnFindPages(object p_sender, FindPagesEventArg e) {
      List<BaseUserPage> pages = null;

      pages = FindPages(e.SearchType);
      if (pages != null) {
        foreach (BaseUserPage page in pages) {
          e.Pages.Add(page);
        }
      }
    }
    /// <summary>
    /// Closes the control that iss referencing the given page
    /// </summary>
    /// <param name="p_sender"></param>
    /// <param name="e"></param>
    private void OnClosePage(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.ClosePageEventArg e) {
      // Closing the panel instead of the page leaves cleanup to the dock manager's closing
      // handlers.
      if (p_sender is BaseUserPage) {
        ((BaseUserPage)p_sender).ParentPanel.Close();
      }
    }
    
    /// <summary>
    /// Returns a pointer to the currently active definition page.
    /// </summary>
    private BaseUserPage GetActivePage() {
      // Follows the active document's control to its first child and that child's first child,
      // which holds the page; returns null when there is no active document or the chain is empty,
      // and a failed cast is shown in the status bar and also gives null.
      BaseUserPage p = null;

      try {
        if (documentManager.View.ActiveDocument != null) {
          if (documentManager.View.ActiveDocument.Control != null) {
            if (documentManager.View.ActiveDocument.Control.Controls.Count > 0) {
              if (documentManager.View.ActiveDocument.Control.Controls[0].Controls.Count > 0) {
                p = (BaseUserPage)documentManager.View.ActiveDocument.Control.Controls[0].Controls[0];
              }
            }
          }
        }
      } catch (Exception ex) {
        DisplayStatus(ex.Message);
      }

      return p;
    }
    /// <summary>
    /// Returns a reference to the panel holding a page of the given type  
    /// </summary>
    /// <returns></returns>
    private DockPanel FindPanelOfPageType(Type p_pageType) {
      // Returns the first panel whose page is exactly of the given type, so a subclass does not
      // match; panels with no controls are skipped, and an exception stops the search, shows its
      // message and returns null.
      Control cnt = null;

      try {
        foreach (DockPanel p in dockManager1.Panels) {
          if (p.Controls.Count == 0) {
            continue;
          }

          cnt = p.Controls[0]; //assume the page to control is our Root Control
          if (cnt.Controls[0].GetType() == p_pageType) { //the user page
            return p;
          }
        }
      } catch (Exception ex) {
        DisplayStatus(ex.Message);
      }

      return null;
    }

    /// <summary>
    /// Protected entry point for bringing a page to the front.
    /// </summary>
    protected void OnGotoPage(BaseUserPage p_page) {
      ActivatePage(p_page);
    }
    /// <summary>
    /// Activates the given page
    /// </summary>
    /// <param name="p_page"></param>
    private void ActivatePage(BaseUserPage p_page) {
      // Makes the page's panel active and calls PageActivated; a page with no ParentPanel, or
      // whose parent is not a DockPanel, is left as it is.
      Control parent = null;

      parent = p_page.ParentPanel;
      if (parent == null) {
        return;
      }


      if (parent is DockPanel) {
        dockManager1.ActivePanel = (DockPanel)parent;
        p_page.PageActivated();
      }
    }

    /// <summary>
    /// Activates the page of the given type
    /// </summary>
    /// <param name="pPageType"></param>
    private void ActivatePage(Type pPageType) {
      // Activates the first panel holding a page of exactly this type; nothing happens when none
      // is open.
      Control parent = null;
      BaseUserPage page = null;

      parent = FindPanelOfPageType(pPageType);
      if (parent == null) {
        return;
      }

      if (parent is DockPanel) {
        dockManager1.ActivePanel = (DockPanel)parent;

        page = (BaseUserPage)dockManager1.ActivePanel.Controls[0].Controls[0];
        page.PageActivated();
      }
    }
    /// <summary>
    /// Activates the given panel and calls PageActivated on the page it holds; a null panel is
    /// ignored.
    /// </summary>
    private void ActivatePage(DockPanel p_panel) {
      BaseUserPage activatedPage = null;

      if (p_panel == null) {
        return;
      }

      dockManager1.ActivePanel = p_panel;
      activatedPage = (BaseUserPage)dockManager1.ActivePanel.Controls[0].Controls[0];
      activatedPage.PageActivated();
    }
    #endregion Methods on the UserPages

    #region Methods concerning BaseDefinitionDialog
    /// <summary>
    /// Applies the currently selected skin to the application
    /// </summary>
    /// <param name="e"></param>
    private void OnSkinChanged(object sender, EventArgs e) {
      // Reads the skin name from the settings, so a caller must store the new name there before
      // raising this event; sender and arguments are not used.
      defaultLookAndFeel1.LookAndFeel.SkinName = GlobalInfo.ApplicationLocalSettings.SkinName;
    }

    /// <summary>
    /// Disables the form when asked to lock the UI, then processes messages so the disabled state
    /// is painted before the long work starts.
    /// </summary>
    public void StartProcessingEventHandler(object p_sender, bool p_lockUi, bool p_showStatusDialog) {
      if (p_lockUi) {
        Enabled = false;
      }

      System.Windows.Forms.Application.DoEvents();
    }
    public void EndProcessingEventHandler(object p_sender) {
      // Re-enables the form whether or not the start call locked it.
      Enabled = true;
    }

    /// <summary>
    /// eventhandler for Errors
    /// </summary>
    protected void OnDisplayError(int p_errorCode, string p_message, string p_extendedInformation) {
      // Shows an error under this form's name.
      GlobalInfo.DisplayError(Name, p_errorCode, p_message, p_extendedInformation);
    }
    /// <summary>
    /// When raised from a worker thread, Invoke calls this same method again on the UI thread and
    /// the caller waits for it; the UI-thread call then shows the error. A failure while showing is
    /// put in a message box.
    /// </summary>
    public void DisplayErrorEventHandler(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.DisplayErrorEventArg e) {
      try {
        if (InvokeRequired) {
          //invoke from the right thread
          this.Invoke(new Action<object, DisplayErrorEventArg>(DisplayErrorEventHandler), p_sender, e);
        } else {
          GlobalInfo.DisplayError(Name, e.ErrorCode, e.ErrorMessage, e.ExtendedInformation);
        }
      } catch (Exception ex) {
        Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(ex);
      }
    }

    /// <summary>
    /// eventhandler for Status
    /// </summary>
    protected void OnDisplayStatus(string p_message) {
      // Shows the message without locking the form and without a wait cursor.
      DisplayStatus(p_message, false, false);
    }
    /// <summary>
    /// Same thread hand-off as DisplayErrorEventHandler, passing the page's lock and status window
    /// flags on to DisplayStatus.
    /// </summary>
    public void DisplayStatusEventHandler(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.DisplayStatusEventArg e) {
      try {
        if (InvokeRequired) {
          //invoke from the right thread
          this.Invoke(new Action<object, DisplayStatusEventArg>(DisplayStatusEventHandler), p_sender, e);
        } else {
          DisplayStatus(e.StatusMessage, e.LockUi, e.ShowStatusWindow);
        }
      } catch (Exception ex) {
        Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(ex);
      }
    }

    /// <summary>
    /// eventhandler for Progress
    /// </summary>
    protected void OnDisplayProgress(int p_current, int p_max) {
      // Forwards progress to DisplayProgress, which turns it into a percentage.
      DisplayProgress(p_current, p_max);
    }
    /// <summary>
    /// Same thread hand-off as DisplayErrorEventHandler, for progress updates.
    /// </summary>
    public void DisplayProgressEventHandler(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.DisplayProgressEventArg e) {
      try {
        if (InvokeRequired) {
          //invoke from the right thread
          this.Invoke(new Action<object, DisplayProgressEventArg>(DisplayProgressEventHandler), p_sender, e);
        } else {
          DisplayProgress(e.Current, e.Maximum);
        }
      } catch (Exception ex) {
        Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(ex);
      }
    }

    /// <summary>
    /// eventhandler for Progress
    /// </summary>
    protected void OnDisplayValid(bool p_isValid, string p_message, bool p_isRelevant) {
      // Forwards a validity state to the status bar indicator.
      DisplayValid(p_isValid, p_message, p_isRelevant);
    }
    /// <summary>
    /// Same thread hand-off as DisplayErrorEventHandler, for the validity indicator.
    /// </summary>
    public void SetValidIndicatorEventHandler(object p_sender, Weldetra.DeveloperExpress.Controls.EventArgs.SetValidIndicatorEventArg e) {
      try {
        if (InvokeRequired) {
          //invoke from the right thread
          this.Invoke(new Action<object, SetValidIndicatorEventArg>(SetValidIndicatorEventHandler), p_sender, e);
        } else {
          DisplayValid(e.Valid, e.ErrorMessage, e.IsRelevant);
        }
      } catch (Exception ex) {
        Weldetra.DeveloperExpress.Dialogs.MessageBox.Show(ex);
      }
    }

    /// <summary>
    /// Searches all pages of the type in the investigatior
    /// </summary>
    /// <param name="p_pageType"></param>
    /// <returns></returns>
    protected List<BaseUserPage> OnFindPages(Type p_pageType) {
      // Protected entry point for FindPages.
      return FindPages(p_pageType);
    }
    /// <summary>
    /// Returns every open page whose type equals the given type, in panel order; the list is empty
    /// when none match. Only panels with exactly one control are looked at.
    /// </summary>
    public List<BaseUserPage> FindPages(Type p_pageType) {
      BaseUserPage page = null;
      List<BaseUserPage> d = new List<BaseUserPage>();

      foreach (DockPanel p in dockManager1.Panels) {
        if (p.Controls.Count != 1) { //we know that the innformation is directly on the dockcontrol and not a sub-container
          continue;
        }

        // The page is read as the first child of the panel's only control.
        page = (BaseUserPage)p.Controls[0].Controls[0]; //assume the page to control is our Root Control
        if (page.GetType() == p_pageType) {
          d.Add(page);
        }
      }

      return d;
    }

    /// <summary>
    /// Returns the first page of the given type that can be reused
    /// </summary>
    public BaseUserPage FindAvailablePage(Type p_pageType) {
      // Returns the first open page of exactly this type that reports it can be reused, or null;
      // RunProject uses it before creating a new project page.
      BaseUserPage page = null;

      foreach (DockPanel p in dockManager1.Panels) {
        if (p.Controls.Count != 1) {
          continue;
        }

        page = (BaseUserPage)p.Controls[0].Controls[0];
        if ((page.GetType() == p_pageType) && page.IsAvailableForReuse()) {
          return page;
        }
      }

      return null;
    }

    #endregion Methods concerning UserPages

    #region Alerts
    /// <summary>
    /// Runs the command stored with a clicked alert and closes it; alerts whose Tag is not a
    /// DisplayAlertEventArg, or whose Command is empty, are ignored. For example Command
    /// "runscript" with Parameters "probe~prog.bin" connects and loads prog.bin.
    /// </summary>
    private void CheckVersionAlertControl_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e) {
      DisplayAlertEventArg c = null;

      if ((e.Info.Tag != null) && (e.Info.Tag is DisplayAlertEventArg)) {
        c = (DisplayAlertEventArg)e.Info.Tag;

        if (c.Command != "") {
          SendCommand(c.Command, c.Parameters);

          e.AlertForm.Close();
        }
      }
    }

    /// <summary>
    /// Triggered by any user page instance or internal versioncheck event.
    /// Responsible for displaying software updates  (also thanks to DevExpress for the AlertControl)
    /// </summary>
    /// <param name="p_message"></param>
    protected void OnDisplayAlert(string p_message) {
      // Builds an alert that has only body text, with no title or parameters.
      ShowAlert(new DisplayAlertEventArg() { BodyText = p_message });
    }
    /// <summary>
    /// Source of software update information
    /// </summary>
    /// <param name="e"></param>
    private void ShowAlert(DisplayAlertEventArg e) {
      // Every alert is logged before it is shown.
      GlobalInfo.LogAction(Name, "Display a new alert: " + e.Title + " - " + e.BodyText + " - " + e.Command + " - ");
      {
        // Alerts with a command go to the control that has a click handler, with the argument
        // stored in the Tag so the handler can read it back; all others go to the plain control.
        if (e.Command != "") {
          newVersionAlertControl.Show(this, new DevExpress.XtraBars.Alerter.AlertInfo(e.Title, e.BodyText) {
            AutoCloseFormOnClick = true,
            Tag = e,
            Image = Properties.Resources.information,
          });
        } else {
          alertControl.Show(this, new DevExpress.XtraBars.Alerter.AlertInfo(e.Title, e.BodyText) {
            AutoCloseFormOnClick = true,
            Image = Properties.Resources.information
          });
        }
      }
    }

    #endregion

    /// <summary>
    /// The log dialog will display an image, if error messages exist in the global error log
    /// </summary>
    private void OnDisplayNewApplicationErrors() {
      // Shows the error button while the global error log has entries and hides it otherwise.
      if (GlobalInfo.ErrorLog.Count > 0) {
        helpToolbarButton.Visibility = BarItemVisibility.Always;
      } else {
        helpToolbarButton.Visibility = BarItemVisibility.Never;
      }
    }

    /// <summary>
    /// Starts a program without waiting. 
    /// </summary>
    /// <remarks>
    /// Used to run the install programs after a new version has been downloaded
    /// and the program has been closed down to perform the update
    /// </remarks>
    public void RunInstaller(string p_filename, bool p_useSilentMode) {
      // Starts a program without waiting for it. Silent mode passes "/SILENT" and starts the path
      // without checking it; otherwise the program is started only when the file exists, and a
      // missing file only leaves the log entry.
      GlobalInfo.LogAction(Name, string.Format("Run the program '{0}' with silent mode = '{1}'", p_filename, p_useSilentMode));

      if (p_useSilentMode) {
        System.Diagnostics.Process.Start(p_filename, "/SILENT"); //install without any user interaction, unless UAC issues prevent it from running
      } else {
        if (File.Exists(p_filename)) {
          System.Diagnostics.Process.Start(p_filename);
        }
      }
    }
    /// <summary>
    /// Turns current and max into a whole percentage using decimal division, then truncates; for
    /// example 3 of 8 gives 0.375 * 100 = 37.5, stored as 37. A max of 0 gives 0, and values
    /// outside 0..max are passed on as they come.
    /// </summary>
    private void DisplayProgress(int current, int max) {
      int val;

      if (max != 0) {
        val = (int)(((decimal)current / (decimal)max) * 100);
      } else {
        val = 0;
      }

      barEditItem1.EditValue = val;
      System.Windows.Forms.Application.DoEvents(); //cause an update for the Progress bar
    }

    /// <summary>
    /// Shows the message without locking the form and without a wait cursor.
    /// </summary>
    protected void DisplayStatus(string p_statusMessage) {
      DisplayStatus(p_statusMessage, false, false);
    }

    /// <summary>
    /// Shows the message and locks or unlocks the form, without a wait cursor.
    /// </summary>
    protected void DisplayStatus(string p_statusMessage, bool p_lockUi) {
      DisplayStatus(p_statusMessage, p_lockUi, false);
    }

    /// <summary>
    /// Displays the given message on the lower left aread of the form
    /// </summary>
    private void DisplayStatus(string p_statusMessage, bool p_lockUi, bool p_showStatusDialog) {
      // Writes the message to the status bar, logs it when not empty, switches between the wait
      // cursor and the saved cursor, sets whether the form is enabled, and lets the UI repaint.
      barStaticItem2.Caption = p_statusMessage;

      if (p_statusMessage != "") {
        GlobalInfo.LogAction(Name + "-status", p_statusMessage);
      }

      if (p_showStatusDialog) {
        // The cursor in use is saved before the wait cursor is set, so a later call without the
        // flag can put it back.
        OldCursor = Cursor.Current;
        Cursor.Current = Cursors.WaitCursor;
      } else {
        // The saved cursor is put back only when it is not the wait cursor itself.
        if (OldCursor != Cursors.WaitCursor) {
          Cursor.Current = OldCursor;
        }
      }

      // Every call sets Enabled again, so a lock lasts only until the next status call that does
      // not ask for one.
      Enabled = !p_lockUi; //disable the main form
      System.Windows.Forms.Application.DoEvents(); //cause an update for the status message
    }

    /// <summary>
    /// Updates the valid image on the bottom of the form 
    /// </summary>
    private void DisplayValid(bool p_isValid, string p_message, bool p_isRelevant) {
      // Not relevant shows "Not Relevant" in green; valid shows "value OK" in green; invalid shows
      // "Errors" in red with the message split into lines.
      if (p_isRelevant) { //used to display wether the document is valid or should be saved
        if (p_isValid) {
          barSubItem1.Caption = "value OK";
          barSubItem1.ItemAppearance.Normal.ForeColor = Color.DarkGreen;
          barSubItem1.Strings.Clear();
        } else {
          barSubItem1.Caption = "Errors";
          barSubItem1.ItemAppearance.Normal.ForeColor = Color.Red;
          barSubItem1.Strings.Clear();
          // Splits only on the exact pair "\n\r"; for example "A\n\rB" gives two lines, while
          // "A\r\nB" stays as a single line.
          barSubItem1.Strings.AddRange(p_message.Split(new string[] { "\n\r" }, System.StringSplitOptions.RemoveEmptyEntries));
        }
      } else {
        barSubItem1.Caption = "Not Relevant";
        barSubItem1.ItemAppearance.Normal.ForeColor = Color.DarkGreen;
        barSubItem1.Strings.Clear();
      }
    }

    /// <summary>
    /// properly dispose of the global resources used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Components are released only on an explicit dispose, not during finalization.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.bar3 = new DevExpress.XtraBars.Bar();
      this.rightpanelbuttonitem = new DevExpress.XtraBars.BarButtonItem();
      this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
      this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
      this.barSubItem1 = new DevExpress.XtraBars.BarListItem();
      this.pageCountBarItem = new DevExpress.XtraBars.BarStaticItem();
      this.currentPageBarItem = new DevExpress.XtraBars.BarStaticItem();
      this.newToolbarButton = new DevExpress.XtraBars.BarButtonItem();
      this.helpToolbarButton = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
      this.hidden = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.bbiActivityLog = new DevExpress.XtraBars.BarButtonItem();
      this.bbiErrorLog = new DevExpress.XtraBars.BarButtonItem();
      this.bbiCopyErrorList = new DevExpress.XtraBars.BarButtonItem();
      this.bbiWeb = new DevExpress.XtraBars.BarButtonItem();
      this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
      this.bbiNewVersion = new DevExpress.XtraBars.BarButtonItem();
      this.BarZoomEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
      this.tabbedView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControl1 = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
      this.btnRecentScripts = new DevExpress.XtraEditors.DropDownButton();
      this.btnScriptLibrary = new DevExpress.XtraEditors.SimpleButton();
      this.comboDebugger = new DevExpress.XtraEditors.ComboBoxEdit();
      this.btnDisplayData = new DevExpress.XtraEditors.SimpleButton();
      this.btnUpload = new DevExpress.XtraEditors.SimpleButton();
      this.btnScriptsFromDisk = new DevExpress.XtraEditors.DropDownButton();
      this.btnRecentProjects = new DevExpress.XtraEditors.DropDownButton();
      this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
      this.btnSettings = new DevExpress.XtraEditors.SimpleButton();
      this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.newVersionAlertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
      this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
      this.hidden.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.BarZoomEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).BeginInit();
      this.xtraTabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.comboDebugger.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.OnLoaded);
      // 
      // defaultLookAndFeel1
      // 
      this.defaultLookAndFeel1.LookAndFeel.SkinName = "Office 2013 Light Gray";
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.DockManager = this.dockManager1;
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rightpanelbuttonitem,
            this.helpToolbarButton,
            this.newToolbarButton,
            this.currentPageBarItem,
            this.pageCountBarItem,
            this.barEditItem1,
            this.barStaticItem2,
            this.barSubItem1,
            this.bbiActivityLog,
            this.bbiErrorLog,
            this.bbiCopyErrorList,
            this.bbiWeb,
            this.bbiAbout,
            this.bbiNewVersion});
      this.barManager1.MaxItemId = 17;
      this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.BarZoomEdit,
            this.repositoryItemPopupContainerEdit1});
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar3
      // 
      this.bar3.BarName = "Status bar";
      this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.rightpanelbuttonitem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.pageCountBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.currentPageBarItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.newToolbarButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.helpToolbarButton)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Status bar";
      // 
      // rightpanelbuttonitem
      // 
      this.rightpanelbuttonitem.Id = 0;
      this.rightpanelbuttonitem.Name = "rightpanelbuttonitem";
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
      this.barStaticItem2.Caption = "barStaticItem2";
      this.barStaticItem2.Id = 8;
      this.barStaticItem2.Name = "barStaticItem2";
      this.barStaticItem2.Size = new System.Drawing.Size(32, 0);
      this.barStaticItem2.Width = 32;
      // 
      // barEditItem1
      // 
      this.barEditItem1.Edit = this.repositoryItemPopupContainerEdit1;
      this.barEditItem1.EditWidth = 200;
      this.barEditItem1.Id = 7;
      this.barEditItem1.Name = "barEditItem1";
      // 
      // repositoryItemPopupContainerEdit1
      // 
      this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
      // 
      // barSubItem1
      // 
      this.barSubItem1.Caption = "value OK";
      this.barSubItem1.Id = 9;
      this.barSubItem1.Name = "barSubItem1";
      this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // pageCountBarItem
      // 
      this.pageCountBarItem.Caption = "Page Count";
      this.pageCountBarItem.Id = 5;
      this.pageCountBarItem.ImageOptions.DisabledImage = global::LorraTro.ArcadePcbDebugger.Properties.Resources.businessman_delete;
      this.pageCountBarItem.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.businessman;
      this.pageCountBarItem.Name = "pageCountBarItem";
      this.pageCountBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.pageCountBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // currentPageBarItem
      // 
      this.currentPageBarItem.Caption = "Current Page";
      this.currentPageBarItem.Id = 4;
      this.currentPageBarItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
      this.currentPageBarItem.ImageOptions.DisabledImage = global::LorraTro.ArcadePcbDebugger.Properties.Resources.data_delete;
      this.currentPageBarItem.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.data1;
      this.currentPageBarItem.Name = "currentPageBarItem";
      this.currentPageBarItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.currentPageBarItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // newToolbarButton
      // 
      this.newToolbarButton.Caption = "New...";
      this.newToolbarButton.Id = 3;
      this.newToolbarButton.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.document;
      this.newToolbarButton.Name = "newToolbarButton";
      this.newToolbarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiActivityLog_ItemClick);
      // 
      // helpToolbarButton
      // 
      this.helpToolbarButton.Caption = "Error List";
      this.helpToolbarButton.Id = 2;
      this.helpToolbarButton.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.delete2;
      this.helpToolbarButton.Name = "helpToolbarButton";
      this.helpToolbarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnDisplayErrorList);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(1372, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 820);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(1372, 28);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 820);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1372, 0);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 820);
      // 
      // dockManager1
      // 
      this.dockManager1.Form = this;
      this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.hidden});
      this.dockManager1.MenuManager = this.barManager1;
      this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
      this.dockManager1.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager_ClosedPanel);
      this.dockManager1.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockManager_ClosingPanel);
      // 
      // hidden
      // 
      this.hidden.Controls.Add(this.dockPanel1_Container);
      this.hidden.DockedAsTabbedDocument = true;
      this.hidden.FloatLocation = new System.Drawing.Point(1175, 655);
      this.hidden.FloatSize = new System.Drawing.Size(202, 200);
      this.hidden.ID = new System.Guid("1b8034b8-905b-4689-be5a-9148ada03dfa");
      this.hidden.Name = "hidden";
      this.hidden.OriginalSize = new System.Drawing.Size(200, 200);
      this.hidden.SavedIndex = 0;
      this.hidden.Text = "hidden";
      // 
      // dockPanel1_Container
      // 
      this.dockPanel1_Container.Location = new System.Drawing.Point(4, 24);
      this.dockPanel1_Container.Name = "dockPanel1_Container";
      this.dockPanel1_Container.Size = new System.Drawing.Size(194, 172);
      this.dockPanel1_Container.TabIndex = 0;
      // 
      // bbiActivityLog
      // 
      this.bbiActivityLog.Caption = "Activity Log";
      this.bbiActivityLog.Id = 11;
      this.bbiActivityLog.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.table_sql;
      this.bbiActivityLog.Name = "bbiActivityLog";
      // 
      // bbiErrorLog
      // 
      this.bbiErrorLog.Caption = "ErrorLog";
      this.bbiErrorLog.Id = 12;
      this.bbiErrorLog.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.printer3;
      this.bbiErrorLog.Name = "bbiErrorLog";
      // 
      // bbiCopyErrorList
      // 
      this.bbiCopyErrorList.Caption = "Display Error List";
      this.bbiCopyErrorList.Id = 13;
      this.bbiCopyErrorList.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.chart;
      this.bbiCopyErrorList.Name = "bbiCopyErrorList";
      // 
      // bbiWeb
      // 
      this.bbiWeb.Caption = "Website";
      this.bbiWeb.Id = 14;
      this.bbiWeb.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.Row;
      this.bbiWeb.Name = "bbiWeb";
      // 
      // bbiAbout
      // 
      this.bbiAbout.Caption = "About...";
      this.bbiAbout.Id = 15;
      this.bbiAbout.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.Note;
      this.bbiAbout.Name = "bbiAbout";
      // 
      // bbiNewVersion
      // 
      this.bbiNewVersion.Caption = "New Version?";
      this.bbiNewVersion.Id = 16;
      this.bbiNewVersion.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.data_table;
      this.bbiNewVersion.Name = "bbiNewVersion";
      // 
      // BarZoomEdit
      // 
      this.BarZoomEdit.AutoHeight = false;
      this.BarZoomEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.BarZoomEdit.Name = "repositoryItemComboBox1";
      // 
      // documentManager
      // 
      this.documentManager.ContainerControl = this;
      this.documentManager.View = this.tabbedView;
      this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView});
      this.documentManager.DocumentActivate += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.documentManager_DocumentActivate);
      this.tabbedView.BeginFloating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView_BeginFloating);
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Appearance.PageClient.BackColor = System.Drawing.Color.SpringGreen;
      this.xtraTabPage1.Appearance.PageClient.BackColor2 = System.Drawing.SystemColors.Control;
      this.xtraTabPage1.Appearance.PageClient.Options.UseBackColor = true;
      this.xtraTabPage1.Controls.Add(this.layoutControl1);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(1370, 107);
      this.xtraTabPage1.Text = "Main";
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.btnRecentScripts);
      this.layoutControl1.Controls.Add(this.btnScriptLibrary);
      this.layoutControl1.Controls.Add(this.comboDebugger);
      this.layoutControl1.Controls.Add(this.btnDisplayData);
      this.layoutControl1.Controls.Add(this.btnUpload);
      this.layoutControl1.Controls.Add(this.btnScriptsFromDisk);
      this.layoutControl1.Controls.Add(this.btnRecentProjects);
      this.layoutControl1.Controls.Add(this.btnConnect);
      this.layoutControl1.Controls.Add(this.btnSettings);
      this.layoutControl1.Controls.Add(this.dropDownButton1);
      this.layoutControl1.CustomLayoutKey = "RFIDAssist_Data_RFIDProjectPage";
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.MachineKey = "";
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(755, 248, 1047, 686);
      this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(1370, 107);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      this.layoutControl1.UserKey = "";
      // 
      // btnRecentScripts
      // 
      this.btnRecentScripts.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnRecentScripts.Appearance.Options.UseBackColor = true;
      this.btnRecentScripts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRecentScripts.ImageOptions.Image")));
      this.btnRecentScripts.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnRecentScripts.Location = new System.Drawing.Point(784, 12);
      this.btnRecentScripts.Name = "btnRecentScripts";
      this.btnRecentScripts.Size = new System.Drawing.Size(84, 55);
      this.btnRecentScripts.TabIndex = 14;
      this.btnRecentScripts.Text = "Saved Scripts";
      // 
      // btnScriptLibrary
      // 
      this.btnScriptLibrary.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnScriptLibrary.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.btnScriptLibrary.Appearance.Options.UseBackColor = true;
      this.btnScriptLibrary.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScriptLibrary.ImageOptions.Image")));
      this.btnScriptLibrary.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnScriptLibrary.Location = new System.Drawing.Point(610, 12);
      this.btnScriptLibrary.Name = "btnScriptLibrary";
      this.btnScriptLibrary.Size = new System.Drawing.Size(80, 55);
      toolTipItem1.Text = "Opens the library of test scripts";
      superToolTip1.Items.Add(toolTipItem1);
      this.btnScriptLibrary.SuperTip = superToolTip1;
      this.btnScriptLibrary.TabIndex = 13;
      this.btnScriptLibrary.Text = "Scripts";
      this.btnScriptLibrary.Click += new System.EventHandler(this.btnScriptLibrary_Click);
      // 
      // comboDebugger
      // 
      this.comboDebugger.EditValue = "FPGA Cat Box";
      this.comboDebugger.Location = new System.Drawing.Point(192, 70);
      this.comboDebugger.MenuManager = this.barManager1;
      this.comboDebugger.Name = "comboDebugger";
      this.comboDebugger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comboDebugger.Properties.Items.AddRange(new object[] {
            "FPGA Cat Box",
            "Arduino 2560 Mega"});
      this.comboDebugger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.comboDebugger.Size = new System.Drawing.Size(146, 20);
      this.comboDebugger.TabIndex = 12;
      // 
      // btnDisplayData
      // 
      this.btnDisplayData.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnDisplayData.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.btnDisplayData.Appearance.Options.UseBackColor = true;
      this.btnDisplayData.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.Text;
      this.btnDisplayData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnDisplayData.Location = new System.Drawing.Point(432, 12);
      this.btnDisplayData.Name = "btnDisplayData";
      this.btnDisplayData.Size = new System.Drawing.Size(86, 55);
      toolTipItem2.Text = "Displays a memory dump of the board";
      superToolTip2.Items.Add(toolTipItem2);
      this.btnDisplayData.SuperTip = superToolTip2;
      this.btnDisplayData.TabIndex = 11;
      this.btnDisplayData.Text = "Data";
      this.btnDisplayData.Click += new System.EventHandler(this.btnShowDocuments_Click);
      // 
      // btnUpload
      // 
      this.btnUpload.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnUpload.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.btnUpload.Appearance.Options.UseBackColor = true;
      this.btnUpload.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.bug_green;
      this.btnUpload.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnUpload.Location = new System.Drawing.Point(113, 12);
      this.btnUpload.Name = "btnUpload";
      this.btnUpload.Size = new System.Drawing.Size(75, 55);
      toolTipItem3.Text = "Opens the page of a debug project";
      superToolTip3.Items.Add(toolTipItem3);
      this.btnUpload.SuperTip = superToolTip3;
      this.btnUpload.TabIndex = 10;
      this.btnUpload.Text = "Upload";
      this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
      // 
      // btnScriptsFromDisk
      // 
      this.btnScriptsFromDisk.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnScriptsFromDisk.Appearance.Options.UseBackColor = true;
      this.btnScriptsFromDisk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnScriptsFromDisk.ImageOptions.Image")));
      this.btnScriptsFromDisk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnScriptsFromDisk.Location = new System.Drawing.Point(342, 12);
      this.btnScriptsFromDisk.Name = "btnScriptsFromDisk";
      this.btnScriptsFromDisk.Size = new System.Drawing.Size(86, 55);
      this.btnScriptsFromDisk.TabIndex = 9;
      this.btnScriptsFromDisk.Text = "Open Script";
      this.btnScriptsFromDisk.Click += new System.EventHandler(this.btnScriptsFromDisk_Click);
      // 
      // btnRecentProjects
      // 
      this.btnRecentProjects.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnRecentProjects.Appearance.Options.UseBackColor = true;
      this.btnRecentProjects.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRecentProjects.ImageOptions.Image")));
      this.btnRecentProjects.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnRecentProjects.Location = new System.Drawing.Point(12, 12);
      this.btnRecentProjects.MenuManager = this.barManager1;
      this.btnRecentProjects.Name = "btnRecentProjects";
      this.btnRecentProjects.Size = new System.Drawing.Size(97, 55);
      toolTipItem4.Text = "Opens a saved debug project file";
      superToolTip4.Items.Add(toolTipItem4);
      this.btnRecentProjects.SuperTip = superToolTip4;
      this.btnRecentProjects.TabIndex = 9;
      this.btnRecentProjects.Text = "Saved Debug Options";
      this.btnRecentProjects.Click += new System.EventHandler(this.btnLoadProject_Click);
      // 
      // btnConnect
      // 
      this.btnConnect.ImageOptions.Image = global::LorraTro.ArcadePcbDebugger.Properties.Resources.client_network;
      this.btnConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnConnect.Location = new System.Drawing.Point(192, 12);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(146, 54);
      toolTipItem5.Text = "Connects to or disconnects from the selected debugger interface";
      superToolTip5.Items.Add(toolTipItem5);
      this.btnConnect.SuperTip = superToolTip5;
      this.btnConnect.TabIndex = 9;
      this.btnConnect.Text = "Connect";
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      // 
      // btnSettings
      // 
      this.btnSettings.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.btnSettings.Appearance.BackColor2 = System.Drawing.Color.Transparent;
      this.btnSettings.Appearance.Options.UseBackColor = true;
      this.btnSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSettings.ImageOptions.Image")));
      this.btnSettings.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnSettings.Location = new System.Drawing.Point(694, 12);
      this.btnSettings.Name = "btnSettings";
      this.btnSettings.Size = new System.Drawing.Size(86, 55);
      toolTipItem6.Text = "Edits the application settings";
      superToolTip6.Items.Add(toolTipItem6);
      this.btnSettings.SuperTip = superToolTip6;
      this.btnSettings.TabIndex = 8;
      this.btnSettings.Text = "Settings";
      this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
      // 
      // dropDownButton1
      // 
      this.dropDownButton1.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.dropDownButton1.Appearance.Options.UseBackColor = true;
      this.dropDownButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButton1.ImageOptions.Image")));
      this.dropDownButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.dropDownButton1.Location = new System.Drawing.Point(522, 12);
      this.dropDownButton1.Name = "dropDownButton1";
      this.dropDownButton1.Size = new System.Drawing.Size(84, 55);
      this.dropDownButton1.TabIndex = 14;
      this.dropDownButton1.Text = "Other";
      // 
      // Root
      // 
      this.Root.AppearanceItemCaption.Options.UseTextOptions = true;
      this.Root.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem11,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem4,
            this.layoutControlItem12});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(1370, 107);
      this.Root.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.Location = new System.Drawing.Point(860, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(490, 87);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.btnSettings;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(682, 0);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(90, 87);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.btnConnect;
      this.layoutControlItem1.Location = new System.Drawing.Point(180, 0);
      this.layoutControlItem1.MaxSize = new System.Drawing.Size(150, 58);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(150, 58);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(150, 58);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.btnRecentProjects;
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem5.MaxSize = new System.Drawing.Size(101, 59);
      this.layoutControlItem5.MinSize = new System.Drawing.Size(101, 59);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(101, 87);
      this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem5.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this.btnUpload;
      this.layoutControlItem6.Location = new System.Drawing.Point(101, 0);
      this.layoutControlItem6.MaxSize = new System.Drawing.Size(79, 59);
      this.layoutControlItem6.MinSize = new System.Drawing.Size(79, 59);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(79, 87);
      this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem6.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.btnDisplayData;
      this.layoutControlItem7.Location = new System.Drawing.Point(420, 0);
      this.layoutControlItem7.MaxSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem7.MinSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(90, 87);
      this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem7.TextVisible = false;
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.btnScriptLibrary;
      this.layoutControlItem11.Location = new System.Drawing.Point(598, 0);
      this.layoutControlItem11.MaxSize = new System.Drawing.Size(84, 59);
      this.layoutControlItem11.MinSize = new System.Drawing.Size(84, 59);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(84, 87);
      this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
      this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem11.TextVisible = false;
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this.comboDebugger;
      this.layoutControlItem8.Location = new System.Drawing.Point(180, 58);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(150, 29);
      this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem8.TextVisible = false;
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.Control = this.btnScriptsFromDisk;
      this.layoutControlItem13.Location = new System.Drawing.Point(330, 0);
      this.layoutControlItem13.MaxSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem13.MinSize = new System.Drawing.Size(90, 59);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new System.Drawing.Size(90, 87);
      this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem13.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.btnRecentScripts;
      this.layoutControlItem4.Location = new System.Drawing.Point(772, 0);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(88, 59);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(88, 59);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(88, 87);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextVisible = false;
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.Control = this.dropDownButton1;
      this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem12.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem12.Location = new System.Drawing.Point(510, 0);
      this.layoutControlItem12.MaxSize = new System.Drawing.Size(88, 59);
      this.layoutControlItem12.MinSize = new System.Drawing.Size(88, 59);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new System.Drawing.Size(88, 87);
      this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem12.Text = "layoutControlItem4";
      this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem12.TextVisible = false;
      // 
      // popupMenu1
      // 
      this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiActivityLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiErrorLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCopyErrorList),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiWeb),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNewVersion)});
      this.popupMenu1.Manager = this.barManager1;
      this.popupMenu1.Name = "popupMenu1";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.AppearancePage.PageClient.BackColor = System.Drawing.Color.Red;
      this.xtraTabControl1.AppearancePage.PageClient.BackColor2 = System.Drawing.Color.Red;
      this.xtraTabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      this.xtraTabControl1.Size = new System.Drawing.Size(1372, 109);
      this.xtraTabControl1.TabIndex = 4;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
      // 
      // newVersionAlertControl
      // 
      this.newVersionAlertControl.AllowHtmlText = true;
      // 
      // alertControl
      // 
      this.alertControl.AllowHotTrack = false;
      this.alertControl.AllowHtmlText = true;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
      this.ClientSize = new System.Drawing.Size(1372, 848);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
      this.KeyPreview = true;
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ArcadePcbDebugger";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.OnLoad);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
      this.hidden.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.BarZoomEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabbedView)).EndInit();
      this.xtraTabPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.comboDebugger.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion





    /// <summary>
    /// Runs the first startup phase, shows any error it throws, then starts the timer whose first
    /// tick runs the second phase; a Windows Forms Timer ticks after its default interval of 100 ms
    /// once the message loop is running.
    /// </summary>
    private void OnLoad(object sender, EventArgs e) {
      try {
        PreLoginInitialization();
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }

      timer1.Start();
    }

    void tabbedView_BeginFloating(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e) {
      // A tab dragged out of the view floats at 1024 x 768.
      e.Document.FloatSize = new Size(1024, 768); //when undocked, don't open a small dialog
    }

    void tabbedView_BeginDocking(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventArgs e) {
      // Casts to the tabbed Document type, which throws for any other document type, and then
      // allows the document to dock.
      DevExpress.XtraBars.Docking2010.Views.Tabbed.Document d = (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)e.Document;

      d.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;

    }

    #region Saving User Preferences
    /// <summary>
    /// Determines wheter the given location is withing one of the screens
    /// </summary>
    /// <param name="e"></param>
    /// <returns></returns>
    private bool IsOnScreen(Point e) {
      //Make sure that the requested point is within one of the available reagions
      foreach (Screen s in Screen.AllScreens) {
        // Rectangle.Contains includes the left and top edges but not the right and bottom ones, so
        // a point must lie strictly inside a screen's width and height.
        if (s.Bounds.Contains(e)) {
          return true;
        }
      }

      return false;
    }
    /// <summary>
    /// Restores the size of the MainForm according to the settings stored in the application
    /// </summary>
    private void RestoreMainWindow() {
      // Puts back the saved window state, size and position when saving them is switched on. A
      // saved size below 600 x 400 is not used, and the current size is written back instead. The
      // position is used only when the point 10 pixels inside its top-left corner lies on some
      // screen, e.g. X = -20 tests -10, which is outside a screen starting at 0, so the start
      // position stays as set in InitializeComponent.
      try {
        if (!GlobalInfo.ApplicationLocalSettings.SaveMainWindowLocation) {
          return;
        }

        // The maximized state is set before the size and position.
        if (GlobalInfo.ApplicationLocalSettings.ApplicationMaximized) {
          this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        } else {
          WindowState = System.Windows.Forms.FormWindowState.Normal;
        }

        //Setting a new locations might fail, if the resolution of the primary screen has changed
        if ((GlobalInfo.ApplicationLocalSettings.ApplicationWidth >= 600) && (GlobalInfo.ApplicationLocalSettings.ApplicationHeight >= 400)) {
          Size = new System.Drawing.Size(GlobalInfo.ApplicationLocalSettings.ApplicationWidth, GlobalInfo.ApplicationLocalSettings.ApplicationHeight);
        } else {
          // Replaces the too-small saved values with the current window values.
          SaveMainWindow();
        }

        //Sanity check the window coordinates to make sure that all points are on screen
        // use upper left and lower right corners to make sure that the form is visible to some extend
        if (IsOnScreen(new Point(GlobalInfo.ApplicationLocalSettings.ApplicationX + 10, GlobalInfo.ApplicationLocalSettings.ApplicationY + 10))) {
          Location = new System.Drawing.Point(GlobalInfo.ApplicationLocalSettings.ApplicationX, GlobalInfo.ApplicationLocalSettings.ApplicationY);
        }
      } catch (Exception ex) {
        GlobalInfo.DisplayError(Name, ex);
      }
    }

    /// <summary>
    /// saves the state of the MainForm
    /// </summary>
    private void SaveMainWindow() {
      // Writes the window state into the settings, which are saved to disk in
      // MainForm_FormClosing.
      if (!GlobalInfo.ApplicationLocalSettings.SaveMainWindowLocation) {
        return;
      }

      // A minimized window keeps the previous position, because its location while minimized is
      // not where it is shown when restored.
      if (WindowState != FormWindowState.Minimized) {
        GlobalInfo.ApplicationLocalSettings.ApplicationX = this.Location.X;
        GlobalInfo.ApplicationLocalSettings.ApplicationY = this.Location.Y;
      }

      // The size is saved in every window state.
      GlobalInfo.ApplicationLocalSettings.ApplicationWidth = this.Size.Width;
      GlobalInfo.ApplicationLocalSettings.ApplicationHeight = this.Size.Height;
      if (WindowState == System.Windows.Forms.FormWindowState.Maximized) {
        GlobalInfo.ApplicationLocalSettings.ApplicationMaximized = true;
      } else {
        GlobalInfo.ApplicationLocalSettings.ApplicationMaximized = false;
      }
    }

    #endregion Saving User Preferences

    /// <summary>
    /// display the settings page
    /// </summary>
    private void btnSettings_Click(object sender, EventArgs e) {
      // Opens the settings page, or brings an open one forward if that page does not allow copies.
      CreateNewPage(typeof(LorraTro.ArcadePcbDebugger.GUI.UserPages.SettingsPage));
    }

    private void OnLoaded(object sender, EventArgs e) {
      // Stops the timer first, so the second startup phase runs only once.
      timer1.Stop();

      PostLoginInitialization();
    }

    /// <summary>
    /// Determines the selected interface and creates a suitable Board definition and an communication adapter
    /// </summary>
    private void SetUiInterface() {
      // Creates a new debugger interface for the selected item and copies the port settings into
      // it; an index with no case, e.g. -1 when nothing is selected, leaves
      // GlobalInfo.DebuggerInterface unchanged.
      switch (comboDebugger.SelectedIndex) {
        case 0:
          GlobalInfo.DebuggerInterface = new FpgaCatBoxDebugger();
          SetDesignations();
          break;
        case 1:
          GlobalInfo.DebuggerInterface = new Arduino2560MegaInCircuitTesterDebugger();
          SetDesignations();
          break;
      }
    }

    private void SetDesignations() {
      // Copies the COM port name and baud rate from the ArduinoSettings into the current
      // interface. The cast in each case requires DebuggerInterface to be the type SetUiInterface
      // creates for that same combo index.
      switch (comboDebugger.SelectedIndex) {
        case 0:
          ((FpgaCatBoxDebugger)GlobalInfo.DebuggerInterface).ComPortName = GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName;
          ((FpgaCatBoxDebugger)GlobalInfo.DebuggerInterface).BaudRate = GlobalInfo.ApplicationLocalSettings.ArduinoSettings.BaudRate;
          break;
        case 1:
          ((Arduino2560MegaInCircuitTesterDebugger)GlobalInfo.DebuggerInterface).ComPortName = GlobalInfo.ApplicationLocalSettings.ArduinoSettings.ComPortName;
          ((Arduino2560MegaInCircuitTesterDebugger)GlobalInfo.DebuggerInterface).BaudRate = GlobalInfo.ApplicationLocalSettings.ArduinoSettings.BaudRate;
          break;
        // Index 2 has no designations to set.
        case 2:
          break;
      }
    }

    /// <summary>
    /// Attempts to connect to a selected interface for communication
    /// </summary>
    private void btnConnect_Click(object sender, EventArgs e) {
      // Connects when there is no interface or it is not connected, and disconnects otherwise; the
      // same button therefore toggles between the two.
      if ((GlobalInfo.DebuggerInterface == null) || !GlobalInfo.DebuggerInterface.IsConnected()) {
        PerformConnect("", "", "", true);
      } else {
        PerformDisconnect();
      }
    }
    /// <summary>
    /// Creates the interface if needed, applies the port settings and connects. On success the
    /// button switches to "Disconnect", a device page is opened, and when a program path is given a
    /// LoadProg command is sent, e.g. "LoadProg game.bin" or "LoadProg game.bin init.txt" with a
    /// script path. A failed Connect leaves the button and status unchanged.
    /// </summary>
    private void PerformConnect(string p_probe, string p_progPath, string p_scriptPath, bool p_runProgram) {
      GlobalInfo.CheckConnection();
      if (GlobalInfo.DebuggerInterface == null) {
        SetUiInterface();
      }

      // When no interface could be created, e.g. with no item selected, nothing is connected.
      if (GlobalInfo.DebuggerInterface == null) {
        return;
      }

      // Port settings are applied again on each connect, so changes made in the settings page are
      // used.
      SetDesignations();

      if (GlobalInfo.DebuggerInterface.Connect()) {
        DisplayStatus("Connected to Debugger");
        this.layoutControlItem1.Text = "Disconnect";
        this.btnConnect.Text = "Disconnect";
        btnMode_ItemClick();

        //Run the program, if requested
        if (p_progPath != "") {
          if (p_scriptPath == "") {
            GlobalInfo.DebuggerInterface.SendCommand(Name, "LoadProg " + p_progPath, p_runProgram);
          } else {
            GlobalInfo.DebuggerInterface.SendCommand(Name, "LoadProg " + p_progPath + " " + p_scriptPath, p_runProgram);
          }
        }
      }
    }
    /// <summary>
    /// Disconnects the current interface, creating one first if none exists; only a successful
    /// Disconnect switches the button and its layout text back to "Connect".
    /// </summary>
    private void PerformDisconnect() {
      if (GlobalInfo.DebuggerInterface == null) {
        SetUiInterface();
      }

      if (GlobalInfo.DebuggerInterface == null) {
        return;
      }

      if (GlobalInfo.DebuggerInterface.Disconnect()) {
        DisplayStatus("Disconnected from Debugger");
        this.layoutControlItem1.Text = "Connect";
        this.btnConnect.Text = "Connect";
      }
    }

    /// <summary>
    /// Opens or brings forward the device page after a successful connect and calls PageActivated
    /// on it.
    /// </summary>
    private void btnMode_ItemClick() {
      CreateNewPage(typeof(LorraTro.ArcadePcbDebugger.GUI.UserPages.DevicePage)).PageActivated(); //an open device page takes up the interface just connected
    }

    /// <summary>
    /// shows the page to define a new project definition
    /// </summary>
    private void btnUpload_Click(object sender, EventArgs e) {
      // Opens the project page, or an existing one when that page does not allow copies.
      CreateNewPage(typeof(LorraTro.ArcadePcbDebugger.GUI.UserPages.ProjectPage));
    }

    /// <summary>
    /// Stars a dialgo box to pick the location of a debugging project and reads the project information into the system.
    /// </summary>
    private void btnLoadProject_Click(object sender, EventArgs e) {
      // The dialog starts in the default project folder when one is set, and accepts XML and JSON
      // files.
      if (GlobalInfo.ApplicationLocalSettings.DefaultProjectPath != "") {
        openFileDialog.InitialDirectory = GlobalInfo.ApplicationLocalSettings.DefaultProjectPath;
      }
      openFileDialog.Title = "Open a definition file";
      openFileDialog.Filter = "Hardware definition file (*.xml, *.json)|*.xml;*.json";
      if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
        RunProject(openFileDialog.FileName);
      }
    }
    /// <summary>
    /// Reads a project file and opens it in a project page. A missing file is reported and nothing
    /// else happens. The file is added to the recent projects list, then a page already editing the
    /// same file is brought forward; otherwise a reusable project page is taken or a new one is
    /// created, activated and given the project.
    /// </summary>
    private void RunProject(string p_projectFilename) {
      BaseUserPage projectPage = null;
      DebugProject debugProject = null;
      List<BaseUserPage> pages = null;
      bool wasFound = false;
      string content = "";

      //Read the project file information from file and deserialize it into an object
      if (!File.Exists(p_projectFilename)) {
        GlobalInfo.DisplayError(Name, -1, "The project file " + p_projectFilename + " could not be found");
        return;
      }
      content = File.ReadAllText(p_projectFilename);
      // The format is chosen by searching the whole text for "xmlns": any file that contains it is
      // read as XML, and everything else as JSON.
      if (content.Contains(@"xmlns")) { //older projects were stored as XML
        debugProject = (DebugProject)BaseSerializers.XMLDeserialize(content, typeof(DebugProject));
      } else {
        debugProject = (DebugProject)JsonConvert.DeserializeObject(content, typeof(DebugProject)); //newer files are stored in JSON format
      }

      // The filename is stored on the project before it is added to the MRU list, so the entry
      // records where it came from.
      debugProject.ProjectFilename = p_projectFilename;
      GlobalInfo.AddToMruList(debugProject);
      RefreshRecentProjects(false);

      //Automatically open the last edited project page rather than create a new one
      pages = FindPages(typeof(ProjectPage));
      foreach (BaseUserPage page in pages) {
        if (page.IsEditing(this, p_projectFilename)) {
          wasFound = true;
          ActivatePage(page);
          break;
        }
      }

      if (!wasFound) {
        projectPage = FindAvailablePage(typeof(ProjectPage));
        if (projectPage == null) {
          // Created without auto-activation, because PageActivated is called just below before
          // Edit.
          projectPage = CreateNewPage(typeof(ProjectPage), false);
        }

        if (projectPage != null) {
          projectPage.PageActivated();
          projectPage.Edit(debugProject, false);
        }
      }
    }

    /// <summary>
    ///This should become a more user define page
    /// </summary>
    private void btnShowDocuments_Click(object sender, EventArgs e) {
      // Opens the memory dump page.
      CreateNewPage(typeof(LorraTro.ArcadePcbDebugger.GUI.UserPages.MemoryDumpPage));
    }

    private void btnScriptLibrary_Click(object sender, EventArgs e) {
      // Opens the script library page.
      CreateNewPage(typeof(LorraTro.ArcadePcbDebugger.GUI.UserPages.ScriptLibraryPage));
    }
    /// <summary>
    /// Puts the necessary wrappers around the given code, to compile is correctly
    /// </summary>
    private string CompleteCode(string p_code, bool p_clearErrors) {
      // Reads a script file, completes it, compiles it, and runs the MyMethod method of its
      // CustomerClass.CustomerCode class with the debugger interface and the execution log.
      // Returns "" when the run ends with no result, the method's result as text when it returns
      // one, or an error text; RunScript treats any non-empty return as a failure.
      CSharpCodeExecuter codeExecuter = null;
      string retVal = "";
      object[] parameters = new object[3];

      try {
        // p_code is the path of the script file, not its source.
        if (!File.Exists(p_code)) {
          return "The given script filename could not be found";
        }

        //Quick hack: try to load the module from file, assuming that methods are well formed
        retVal = File.ReadAllText(p_code);
        // A file without the text "using System;" gets a standard block of usings put in front and
        // one closing brace added at the end.
        if (!retVal.Contains(@"using System;")) {
          retVal = @"using System;
            using System.Collections.Generic;
            using System.Text;
            using System.Threading;
            using System.Globalization;

            using Weldetra.Framework;
            using Weldetra.Framework.BaseObjects;
            using Weldetra.Framework.Common;
            using Weldetra.Framework.Common.CodeExecution;
            using Weldetra.Framework.BaseObjects.DataAccess;

            using LorraTro.ArcadePcbDebugger;
            using LorraTro.ArcadePcbDebugger.BusinessObjects;
            using LorraTro.ArcadePcbDebugger.DebuggerInterfaces;
            using LorraTro.ArcadePcbDebugger.GUI;
            using LorraTro.ArcadePcbDebugger.GUI.UserPages;" + retVal + "}";
        }

        //Check if compile errors should be Cleared
        fCompileErrors.Clear();
        // Compile errors are always cleared and fAbort is reset, so an abort from a previous run
        // does not stop this one; the shared execution log is cleared only when p_clearErrors is
        // true.
        fAbort = false;
        if (p_clearErrors)
        { //don't clear when executing another class, with previous messages still relevant to display
          fExecutionLog.Clear();
        }

        // MyMethod gets its arguments in this order: null, the current debugger interface, and the
        // execution log.
        parameters[0] = null;
        parameters[1] = GlobalInfo.DebuggerInterface;
        parameters[2] = fExecutionLog;

        //Attempt to fill in any missing gaps in the code
        retVal = CodeEditorHelper.GetCompletedCodeBlock(GlobalInfo.ApplicationLocalSettings.ScriptsPath, retVal);
        // An empty script is reported, but compiling still goes ahead.
        if (retVal == "") {
          GlobalInfo.DisplayError(Name, -1, "Script is empty");
        }

        codeExecuter = new CSharpCodeExecuter();

        //Add a few references in to make use of all available interface and type definitions
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("mscorlib.dll");
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.dll");
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.Windows.Forms.dll"); //needed for Clipboard implementation
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add("System.Xml.dll");

        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(System.Windows.Forms.Application.StartupPath, "Weldetra.Framework.v5.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(System.Windows.Forms.Application.StartupPath, "apdGUI.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(System.Windows.Forms.Application.StartupPath, "apdBOL.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(System.Windows.Forms.Application.StartupPath, "apdDebuggerInterface.dll"));
        codeExecuter.CompilerParameters.ReferencedAssemblies.Add(Path.Combine(System.Windows.Forms.Application.StartupPath, "apdGUI.dll"));
        codeExecuter.CompilerParameters.IncludeDebugInformation = true;

        // Stored before compiling, so a failed compile can still show the exact source on the
        // error page.
        fLastCode = retVal;

        object o;

        // The compiled assembly must hold a CustomerClass.CustomerCode class derived from
        // BaseTesterClass; when it does not, the failure below is caught and returned as text.
        Assembly newAssembly = codeExecuter.GetCompiledAssembly(retVal);

        //creates an instance of the class
        BaseTesterClass t = (BaseTesterClass)newAssembly.CreateInstance("CustomerClass.CustomerCode");
        //It would also be possible to created multiple threads to run code blocks in parallel,
        //if we want to handle several debugger adapters to test more boards in parallel
        t.DisplayStatusMessageEvent += new BaseTesterClass.DisplayStatusMessageDelegate(Command_DisplayStatusMessageEvent);
        // Each script callback is routed to a Command_ handler of this form, so the script can
        // report, ask, pause, abort and connect through the UI.
        t.DisplayFileEvent += new BaseTesterClass.DisplayFileDelegate(Command_DisplayFileEvent);
        t.DisplayProgressEvent += new BaseTesterClass.DisplayProgressDelegate(Command_DisplayProgressEvent);
        t.DisplayAlertMessageEvent += new BaseTesterClass.DisplayAlertMessageDelegate(Command_DisplayAlertMessageEvent);
        t.DisplayErrorMessageEvent += new BaseTesterClass.DisplayErrorMessageDelegate(Command_DisplayErrorMessageEvent);
        t.DumpMemoryEvent += new BaseTesterClass.DumpMemoryDelegate(Command_DumpMemoryEvent);
        t.AskUserQuestionEvent += new BaseTesterClass.AskUserQuestionDelegate(Command_AskUserQuestionEvent);
        t.AbortTestsEvent += new BaseTesterClass.AbortTestsDelegate(Command_AbortTestsEvent);
        t.PauseTestEvent += new BaseTesterClass.PauseTestDelegate(Command_PauseTestEventEvent);
        t.KeepProcessingEvent += new BaseTesterClass.KeepProcessingDelegate(Command_KeepProcessingEvent);
        t.ConnectToTesterEvent += new BaseTesterClass.ConnectToTesterDelegate(Command_ConnectToTesterEvent);
        t.DisconnectFromTesterEvent += new BaseTesterClass.DisconnectFromTesterDelegate(Command_DisconnectFromTesterEvent);
        // MyMethod runs on the UI thread and the call returns only when it ends; the UI stays
        // responsive only where a callback processes messages.
        o = codeExecuter.Execute(newAssembly, t, "MyMethod", parameters);

        // Compile errors found in the compiler results are copied into fCompileErrors with their
        // line and error number, and the run is reported as failed.
        if (codeExecuter.CompilerResults.Errors.Count > 0) {
          foreach (CompilerError e in codeExecuter.CompilerResults.Errors) {
            fCompileErrors.Add(new BaseErrorMessage() { Message = e.ErrorText, Description = string.Format("Line: {0} - ID: {1}", e.Line, e.ErrorNumber) });
          }
          return "Code Compile Error";
        } else {
          //Return correct result to the adapter
          if (o != null) {
            return Convert.ToString(o);
          }
        }
      } catch (Exception ex) {
        //Translate the error record into compiler errors for the GUI
        string errors = "";
        // An exception before the code executer exists is returned as its full text; otherwise
        // compile errors, when present, are added to fCompileErrors and listed with line and
        // column under the exception message.
        if (codeExecuter == null) {
          return ex.ToString();
        } else {
          if (codeExecuter.CompilerResults != null) {
            if (codeExecuter.CompilerResults.Errors != null) {
              foreach (CompilerError e in codeExecuter.CompilerResults.Errors) {
                fCompileErrors.Add(new BaseErrorMessage() { Message = e.ErrorText, Description = string.Format("Line: {0} - ID: {1}", e.Line, e.ErrorNumber) });
                errors += string.Format("Error={0}, line={1}, column={2}{3}", e.ErrorText, e.Line, e.Column, Environment.NewLine);
              }
              return string.Format("An Error Occurred while performing the requested processing. Reason: {0}{1}{2}", ex.Message, Environment.NewLine, errors);
            } else {
              return ex.ToString();
            }
          } else {
            return ex.ToString();
          }
        }
      }

      // Reached when the method returned null, which counts as success.
      return "";
    }
    /// <summary>
    /// A script's disconnect request uses the same path as the button.
    /// </summary>
    private void Command_DisconnectFromTesterEvent() {
      PerformDisconnect();
    }
    /// <summary>
    /// Connects and loads the given program and script, then returns the interface the script
    /// should go on using.
    /// </summary>
    private BaseDebuggerInterface Command_ConnectToTesterEvent(string p_probe, string p_program, string p_scripts) {
      PerformConnect(p_probe, p_program, p_scripts, true);

      return GlobalInfo.DebuggerInterface;
    }
    private bool Command_KeepProcessingEvent() {
      // The script polls this to learn whether the user has aborted.
      return !fAbort;
    }
    private bool Command_PauseTestEventEvent() {
      // Pausing asks the user once: yes continues the script, no sets fAbort; the return value
      // says whether to go on.
      fPause = true;
      OnDisplayStatus("Process has been paused at line: ");

      while (fPause) {
        System.Windows.Forms.Application.DoEvents();
        //the script goes on when the user answers yes, and stops otherwise
        fAbort = !GlobalInfo.AskUser(Name, "The process has been paused. Continue it?", "Process Paused");
        fPause = false;
      }

      return !fAbort;
    }
    private void Command_AbortTestsEvent() {
      // Sets the abort flag that Command_KeepProcessingEvent and Command_PauseTestEventEvent
      // report back, then processes pending messages.
      fAbort = true;
      Application.DoEvents();
    }
    /// <summary>
    /// Returns the user's answer to the script's question.
    /// </summary>
    private bool Command_AskUserQuestionEvent(string p_caption, string p_message) {
      return GlobalInfo.AskUser(Name, p_message, p_caption);
    }
    /// <summary>
    /// Opens or brings forward a memory dump page and passes the script's bytes, start address and
    /// count to it.
    /// </summary>
    private void Command_DumpMemoryEvent(int p_startAddress, int p_count, byte[] p_data, bool p_showDump) {
      BaseUserPage page = CreateNewPage(typeof(MemoryDumpPage));
      page.PageActivated();
      ((MemoryDumpPage)page).DumpMemory(p_startAddress, p_count, p_data, "", p_showDump);
    }
    /// <summary>
    /// Forwards a script error to the form's error display.
    /// </summary>
    private void Command_DisplayErrorMessageEvent(int p_errorCode, string p_message, string p_extendedInformation) {
      OnDisplayError(p_errorCode, p_message, p_extendedInformation);
    }
    /// <summary>
    /// Shows a script message as a plain alert with no command.
    /// </summary>
    private void Command_DisplayAlertMessageEvent(string p_message) {
      OnDisplayAlert(p_message);
    }
    /// <summary>
    /// Forwards script progress to the status bar percentage.
    /// </summary>
    private void Command_DisplayProgressEvent(int p_current, int p_count) {
      OnDisplayProgress(p_current, p_count);
    }
    /// <summary>
    /// Shows a file requested by a script. A request for an external program, or a name starting
    /// with "WWW-" or "VIEW-", goes to Process.Start, with the prefix up to the first '-' removed,
    /// e.g. "VIEW-report.pdf" starts "report.pdf". Otherwise a file page already showing the file
    /// is brought forward, a missing file is reported in the status bar, and an existing file opens
    /// in a new file page.
    /// </summary>
    private void Command_DisplayFileEvent(string p_filename, bool p_useExternalProgram) {
      List<BaseUserPage> pages = null;
      string fileToDisplay = "";

      fileToDisplay = p_filename;

      //Files requested for an external program and web addresses are handed to the shell
      if (!(!p_useExternalProgram && !fileToDisplay.StartsWith("WWW-")) || fileToDisplay.StartsWith("VIEW-")) {
        // Without a prefix the name is passed to Process.Start whole.
        System.Diagnostics.Process.Start(fileToDisplay.StartsWith("WWW-") || fileToDisplay.StartsWith("VIEW-") ? fileToDisplay.Substring(fileToDisplay.IndexOf('-') + 1) : fileToDisplay);
        return;
      }

      // Yes, the user requested a file view. Then try find the form hosting the file,
      // so we can request actiation
      pages = OnFindPages(typeof(FileDisplayPage));
      if ((pages != null) || (pages.Count > 0)) {
        foreach (BaseUserPage page in pages) {
          // Pages are matched by asking each whether it is editing this filename.
          if (page.IsEditing(this, fileToDisplay)) {
            OnGotoPage(page);
            return;
          }
        }
      }

      if (!fileToDisplay.StartsWith("WWW-") && !File.Exists(fileToDisplay)) {
        OnDisplayStatus(p_filename + " could not be found");
      } else {
        BaseUserPage page = OnCreateNewPage(typeof(FileDisplayPage));
        ((FileDisplayPage)page).Filename = fileToDisplay;
        page.PageActivated();
      }
    }

    /// <summary>
    /// Forwards a script status message to the status bar without locking the form.
    /// </summary>
    private void Command_DisplayStatusMessageEvent(string p_message) {
      OnDisplayStatus(p_message);
    }
    /// <summary>
    /// Runs a script file. On failure the error is shown and a ScriptErrorPage gets the script
    /// name, the completed code, the compile errors and the execution log. On success the script
    /// joins the recent scripts list under a name relative to the scripts folder, e.g. with
    /// ScriptsPath "C:\s" the file "C:\s\Board\test.cs" is listed as "Board\test.cs", while a file
    /// outside that folder keeps its full path.
    /// </summary>
    private void RunScript(string fullFilename) {
      BaseUserPage page = null;
      string res = "";

      res = CompleteCode(fullFilename, true);
      if (res != "") {
        GlobalInfo.DisplayError(Name, -1, "Error executing " + fullFilename + " Errors: " + res);
        page = CreateNewPage(typeof(ScriptErrorPage));
        ((ScriptErrorPage)page).ScriptName = fullFilename;
        ((ScriptErrorPage)page).Code = fLastCode;
        ((ScriptErrorPage)page).CompileErrors = fCompileErrors;
        ((ScriptErrorPage)page).ExecutionLog = fExecutionLog;
        DisplayStatus(fullFilename + " generated errors");
      } else {
        // The list is refreshed with p_recreate false, so the menu reloads it and shows the new
        // entry.
        GlobalInfo.AddToMruList(new LorraTro.ArcadePcbDebugger.BusinessObjects.Settings.MruItem("MRU Scripts", fullFilename, fullFilename.Replace(GlobalInfo.ApplicationLocalSettings.ScriptsPath + Path.DirectorySeparatorChar, "")));
        RefreshRecentScripts(false);
        DisplayStatus(fullFilename + " executed");
      }
      DisplayStatus(fullFilename + " executed");

    }
    /// <summary>
    /// Lets the user pick a script and runs it; only Cancel stops, and any other dialog result runs
    /// the selected name.
    /// </summary>
    private void btnScriptsFromDisk_Click(object sender, EventArgs e) {
      LorraTro.ArcadePcbDebugger.GUI.Dialogs.General.SelectLibraryScriptDialog d = new LorraTro.ArcadePcbDebugger.GUI.Dialogs.General.SelectLibraryScriptDialog();
      string fullFilename = "";

      if (d.ShowDialog() == DialogResult.Cancel) {
        return;
      }

      fullFilename = d.SelectedScriptName;

      RunScript(fullFilename);
    }

    /// <summary>
    /// Opens the activity log page; newToolbarButton's ItemClick is also bound to this handler.
    /// </summary>
    private void bbiActivityLog_ItemClick(object sender, ItemClickEventArgs e) {
      CreateNewPage(typeof(ActivityLogPage));
    }

    /// <summary>
    /// Asks every open page in turn whether the form may close, passing the same AppClosing
    /// argument to each; the first cancel stops the close and leaves the remaining pages unasked.
    /// When no page cancels, the window state and the application settings are saved.
    /// </summary>
    private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
      BaseResult res = null;
      Weldetra.DeveloperExpress.Controls.BaseUserPage page = null;
      PageClosingEventArg arg = new PageClosingEventArg(PageClosingEventArg.CloseReasons.AppClosing);

      //Gives all user pages a chance to store unsaved information, before the mainform is closed
      //Closing is cancelled, if one the documents is not valid or if the user cancelled the closing event of a user page
      foreach (DockPanel p in dockManager1.Panels) {
        if (p.Controls.Count != 1) { //we know that the innformation is directly on the dockcontrol and not a sub-container
          continue;
        }

        page = (Weldetra.DeveloperExpress.Controls.BaseUserPage)p.Controls[0].Controls[0]; //assume the page to control is our Root Control

        if (page.IsModified()) {
          p.Show(); //ensure that the panel is visible before the closing event is called, otherwise the XtraMessageBox will be modal (and hide), but not show
        }

        // Pages with unsaved changes get the chance to save them or to cancel here.
        page.PageClosing(arg);
        if (arg.Cancel) {
          e.Cancel = true;
          DisplayStatus("Main Form Closing Cancelled. Reason " + arg.CancelMessage);
          return;
        }
      }

      DisplayStatus("Main Form Closed");

      // The window state is written into the settings before they are saved, so the next start can
      // put it back.
      SaveMainWindow();
      DisplayStatus("Saving Settings");
      res = GlobalInfo.SaveApplicationSettings();
      if (res.ResultType == BaseResult.ResultTypes.Error) {
        GlobalInfo.DisplayError(Name, res);
      }

      DisplayStatus("");
    }

    /// <summary>
    /// shortcut support
    /// </summary>
    private void MainForm_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
      // Looks up the key combination in the global key bindings and, when it is bound and a page
      // is active, passes it to that page as a "KeyBinding" command. KeyPreview is on, so the form
      // sees the key before the focused control.
      Weldetra.DeveloperExpress.Controls.BaseUserPage p = null;
      string request = "";

      //mixing ctrl, shift and keys, would look something like:
      // "b, false, true, true"
      request = string.Format("{0}, {1}, {2}, {3}", e.KeyCode, e.Shift, e.Alt, e.Control).ToLower();

      if (GlobalInfo.KeyBindings.ContainsKey(request)) {
        p = GetActivePage();
        if (p == null) {
          return;
        }

        p.HandlePageCommand(this, "KeyBinding", request);
      }
    }
    #region GUI Events
    /// <summary>
    /// displays the error list
    /// </summary>
    private void OnDisplayErrorList(object sender, ItemClickEventArgs e) {
      // Shows the global error log in a modal dialog; nothing opens when the log is empty.
      Weldetra.DeveloperExpress.Dialogs.ErrorDisplayDialog f = null;

      if (GlobalInfo.ErrorLog.Count == 0) {
        return;
      }

      f = new Weldetra.DeveloperExpress.Dialogs.ErrorDisplayDialog();
      f.ShowColumns(true, true, true, true);
      f.ErrorList = GlobalInfo.ErrorLog;
      f.ShowDialog();
    }
    #endregion GUI Events

  }
}
