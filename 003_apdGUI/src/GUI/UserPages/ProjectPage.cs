/*
 * Hosts the editor page for a single DebugProject object inside a page framework, driven by
 * lifecycle overrides that the framework calls. PageCreated sets the security flags and binds
 * three binding sources: the project being edited, a per-page error collection, and a debug-trace
 * collection held in a static field shared by every instance. PageActivated performs one-time
 * setup on the first activation only: it binds the game list and prepares the two Scintilla
 * editors. On every activation it then reapplies the numeric display and edit format strings from
 * the application's local settings, and calls SetupUI. PageClosing commits pending grid edits and
 * pumps messages before deciding whether to cancel the close. It cancels when a child editor is
 * open or when the project has unsaved changes the user chooses to keep.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;

using Weldetra.Framework.BaseObjects;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Controls.EditControls;
using Weldetra.DeveloperExpress.Controls.EventArgs;

using LorraTro.ArcadePcbDebugger.Global;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
	{
	/// <summary>
	/// UserPage class for entities of type Project
	/// </summary>
	public partial class ProjectPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
		{
		#region Member Variables

		/// <summary>
		/// The project this page edits. It is created with the page, so
		/// IAUCentral20270Bindings_Project always gets a non-null object in PageCreated. Its
		/// Modified flag decides whether PageClosing asks before closing.
		/// </summary>
		private LorraTro.ArcadePcbDebugger.BusinessObjects.DebugProject mCurrentObject = new LorraTro.ArcadePcbDebugger.BusinessObjects.DebugProject();

		/// <summary>
		/// Error messages owned by this page instance. PageCreated binds them through
		/// errorMessageBindingSource, so the grid shows whatever is added to this collection.
		/// </summary>
		private Weldetra.Framework.BaseObjects.BaseErrorMessageCollection mErrorCol = new Weldetra.Framework.BaseObjects.BaseErrorMessageCollection();

        /// <summary>
        /// Static, so one reference is shared by every ProjectPage. PageCreated copies the
        /// reference it holds at that moment into debugTraceBindingSource. If the field is later
        /// assigned a different collection, pages created earlier stay bound to the old one.
        /// </summary>
        private static Weldetra.Framework.BaseObjects.BaseErrorMessageCollection mDebugTraceErrorCol;

        private bool mSelfInitiatedOperation = false;

		private bool mResizing = false;

		private bool mCollapsing = false;

		private System.ComponentModel.IContainer components = null;

    private Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private Weldetra.DeveloperExpress.Controls.EditControls.TextEdit txtName;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    /// <summary>
    /// gridView2 is one of three grid views whose active editor PageClosing posts, so a value typed
    /// into this grid is committed before the close checks.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl5;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private Weldetra.DeveloperExpress.Controls.EditControls.MemoEdit txtNotes;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem236;
    private DevExpress.XtraEditors.SimpleButton simpleButtonDuplicateProject;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem296;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem51;
    /// <summary>
    /// Binding source for mCurrentObject, the edited project. Controls bound to it read from and
    /// write to that DebugProject instance.
    /// </summary>
    private System.Windows.Forms.BindingSource IAUCentral20270Bindings_Project;
    private System.Windows.Forms.BindingSource IAUCentral20270Bindings_ProjectTimeCapsule;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn752;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2171;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2172;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2173;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2174;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2175;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2176;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2177;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2178;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2179;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2180;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2181;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2182;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2183;
    private DevExpress.XtraEditors.SimpleButton simpleButtonWatchUnRegister;
    private DevExpress.XtraEditors.SimpleButton simpleButtonWatchDown;
    private DevExpress.XtraLayout.SplitterItem splitterItem1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonQuery;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCallStackStop;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStepIn;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem230;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup5;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup774;
    /// <summary>
    /// gridView3 is also posted in PageClosing, like gridView2 and gridView1.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl6;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private System.Windows.Forms.BindingSource projectItemBindingSource;
    /// <summary>
    /// Configured through CodeEditorHelper.SetupEditor on the first activation only, not at
    /// construction.
    /// </summary>
    private ScintillaNET.Scintilla scintillaCode;
    /// <summary>
    /// gridColumn764 is among the nine columns whose display format PageActivated overwrites with
    /// DisplayValuesFormat each time the page is activated. A format set here in the designer does
    /// not last past activation.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn764;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2253;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2254;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2255;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2256;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2257;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2258;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2259;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2260;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2261;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2262;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2263;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2264;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2265;
    private Weldetra.DeveloperExpress.Controls.EditControls.LookUpEdit lookUpEditGameDriver;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    /// <summary>
    /// Bound to GlobalInfo.GameList on the first activation, not in PageCreated. Until the page has
    /// been activated once, this source has no game data.
    /// </summary>
    private System.Windows.Forms.BindingSource gameProjectBindingSource;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCallStackPause;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCallStackRun;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCallStackStepOut;
    private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshCallStack;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn755;
    /// <summary>
    /// gridView1 is the third view whose pending cell edit is posted during PageClosing. Edits in
    /// the other grid views on this page are not posted there.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private System.Windows.Forms.BindingSource gameInfoBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn756;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn757;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2287;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2288;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2289;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2290;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2291;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2292;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2293;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2294;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2295;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2296;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2297;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2298;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2299;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2300;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2301;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2302;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2303;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2304;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2305;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2306;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2307;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBreakpointAdd;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBreakpointErase;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBreakpointClear;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem243;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem244;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem245;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem47;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem48;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem251;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem252;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem253;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem254;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem49;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem260;
    private DevExpress.XtraLayout.SplitterItem splitterItem2;
    private DevExpress.XtraGrid.GridControl gridControl9;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem267;
    /// <summary>
    /// Shows the page's own mErrorCol, bound in PageCreated.
    /// </summary>
    private System.Windows.Forms.BindingSource errorMessageBindingSource;
    private DevExpress.XtraEditors.SimpleButton simpleButton11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2550;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2551;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2552;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2553;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2554;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2555;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2556;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2557;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2558;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2559;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2560;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2561;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2562;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2563;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2564;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2565;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem259;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup6;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem249;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup19;
    private DevExpress.XtraGrid.GridControl gridControl7;
    /// <summary>
    /// Shows the shared static mDebugTraceErrorCol, bound in PageCreated.
    /// </summary>
    private System.Windows.Forms.BindingSource debugTraceBindingSource;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2452;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2454;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2455;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2456;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2459;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2464;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2466;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2467;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2468;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2469;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2470;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2471;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2472;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2473;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2474;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2475;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem163;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2599;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2600;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2601;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOverLayFile;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOverLayDelete;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOverLayAdd;
    private DevExpress.XtraEditors.SimpleButton simpleButtonOverLayLoad;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem310;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem311;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem88;
    /// <summary>
    /// Second Scintilla editor. It is set up together with scintillaCode in the one-time branch of
    /// PageActivated.
    /// </summary>
    private ScintillaNET.Scintilla scintillaHLSL;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem257;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCompileFragment;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCompileVertex;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem265;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem96;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem186;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDisplay;
    private DevExpress.XtraEditors.SimpleButton simpleButtonBrowseDirectory;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem120;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn766;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditProperty;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2717;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditReferenceType;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2725;
    private DevExpress.XtraGrid.GridControl gridControl17;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup27;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem180;
    private System.Windows.Forms.BindingSource apdProcessAssemblyBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2773;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2777;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditProgram;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2793;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2994;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2995;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2996;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2997;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2998;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2999;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3000;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3001;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3002;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3003;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3004;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3005;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditDebug;
    private DevExpress.XtraEditors.SimpleButton simpleButtonProgram;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSetupDebugging;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem219;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem358;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem126;
    private System.Windows.Forms.OpenFileDialog saveFileDialogDocument;
    private System.Windows.Forms.SaveFileDialog saveFileDialogSketch;
    private DevExpress.XtraEditors.SimpleButton simpleButtonGameAnalysis;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem350;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem131;
    private DevExpress.XtraEditors.SimpleButton simpleButtonSaveProject;
    private DevExpress.XtraEditors.SimpleButton simpleButtonLoadProject;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem396;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem136;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPlay;
    private DevExpress.XtraEditors.SimpleButton simpleButtonPause;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem400;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem132;
    /// <summary>
    /// On every activation its edit format is switched to Numeric and given EditValueFormat. Only
    /// its edit-mode format is set here; its display format is left as designed.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditAddresss;
    private DevExpress.XtraEditors.SimpleButton simpleButtonRun;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem403;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem137;
    /// <summary>
    /// A repository text editor despite its column-like name. PageActivated sets its edit format
    /// the same way as repositoryItemTextEditAddresss.
    /// </summary>
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit gridColumnRepositoryValue;
    private DevExpress.XtraGrid.GridControl gridControl19;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3335;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3336;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3337;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3338;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3339;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3340;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditValue;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3341;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3342;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3343;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3344;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3345;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3346;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3347;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3348;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3349;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3350;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3351;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3352;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3353;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3354;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3355;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3356;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem227;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup32;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem407;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem408;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem423;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem152;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem146;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem425;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem426;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem427;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem428;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem401;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem153;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem430;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem154;
    private System.Windows.Forms.BindingSource globalInfoBindingSource;
    private DevExpress.XtraEditors.SimpleButton simpleButtonRefreshRegisterTable;
    private DevExpress.XtraEditors.SimpleButton simpleButtonResetGame;
    private DevExpress.XtraEditors.SimpleButton simpleButtonHardReset;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem429;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem431;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem432;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem155;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem433;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem156;
    private DevExpress.XtraEditors.SimpleButton simpleButtonStepInto;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem434;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem157;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2765;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2766;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2780;
    private System.Windows.Forms.Label labelAppMode;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem435;
    private DevExpress.XtraEditors.SimpleButton simpleButtonGetNextInfo;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem303;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem52;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2781;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2782;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2783;
    private DevExpress.XtraEditors.LabelControl labelControlStatus;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;

		#endregion Member Variables



		#region Constructor / Destructor

		/// <summary>
		/// Only builds the controls. The controls are bound to data later, in PageCreated, so no
		/// binding exists until the framework calls that method.
		/// </summary>
		public ProjectPage()
			{
			InitializeComponent();
			}


		#endregion Constructor / Destructor


		#region Security

		/// <summary>
		/// Returns a unique key that identifies THIS object type.
		/// </summary>
		/// <returns></returns>
		public override string GetSecurityKey()
			{
			// A constant string, so every instance reports the same key. Changing it changes the
			// identity under which this page type answers GetSecurityKey.
			return "270";
			}

		/// <summary>
		/// Returns the name of this object type.
		/// </summary>
		public override string GetSecurityTitle()
			{
			// Constant title reported for this page type.
			return "Project";
			}

		/// <summary>
		/// Returns a short name/title of this object type.
		/// </summary>
		public override string GetSecurityDescription()
			{
			// Constant description reported for this page type.
			return "Project Page";
			}

		/// <summary>
		/// Returns the name of the category usually derived from the assembly name.
		/// </summary>
		public override string GetSecurityCategory()
			{
			// Constant category; every instance returns "GUI".
			return "GUI";
			}

		#endregion Security


        #region Page Life Cycle Events

        /// <summary>
        /// Called when [page created].
        /// </summary>
        public override void PageCreated()
            {
            // Seven positional flags whose meaning is defined by SecurityDefinition, so their
            // order matters. They are set before base.PageCreated runs, so the base sees these
            // values.
            SecurityDefinition.SetUsedSecurityFlags( true, false, false, false, true, true, false );

            // The base runs before the data sources are assigned below, so the bindings are made
            // after whatever initialisation the base performs.
            base.PageCreated();

            // Binds the edited project. mCurrentObject is never null here because it is created
            // when the field is initialised.
            IAUCentral20270Bindings_Project.DataSource     = mCurrentObject;
            errorMessageBindingSource.DataSource           = mErrorCol;
            // Takes the static collection as it is now; reassigning mDebugTraceErrorCol later does
            // not rebind this source.
            debugTraceBindingSource.DataSource             = mDebugTraceErrorCol;
            }


        /// <summary>
        /// Called when the page is activated (when the TabPage receives focus).
        /// </summary>
        public override void PageActivated()
            {
            // The block runs once per page instance. The format updates after it run on every
            // activation, so a change to ApplicationLocalSettings shows up the next time the tab
            // gets focus.
            if( PageActivatedOnce == false )
                {
                // Binds the global game list by reference, so the lookup sees the list object
                // GlobalInfo.GameList returns at first activation.
                gameProjectBindingSource.DataSource = GlobalInfo.GameList;

                // Both editors go through the same helper, so they get identical editor settings.
                CodeEditorHelper.SetupEditor( scintillaCode );
                CodeEditorHelper.SetupEditor( scintillaHLSL );

                // The flag is set last. If binding or editor setup throws, it stays false and the
                // next activation runs the whole one-time block again.
                PageActivatedOnce = true;
                }


            // Exactly nine columns get DisplayValuesFormat (764, 2253, 2291, 2292, 2293, 2255,
            // 3340, 3341, 3342); any other column keeps its designer format. The columns are
            // refreshed on each activation rather than once, so a changed setting takes effect.
            gridColumn764.DisplayFormat.FormatString            = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn2253.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn2291.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn2292.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn2293.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn2255.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn3340.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn3341.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;
            gridColumn3342.DisplayFormat.FormatString           = GlobalInfo.ApplicationLocalSettings.DisplayValuesFormat;

            // FormatType is set to Numeric together with the format string, so EditValueFormat is
            // applied as a numeric format while the cell is being edited.
            repositoryItemTextEditAddresss.EditFormat.FormatType      = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEditAddresss.EditFormat.FormatString    = GlobalInfo.ApplicationLocalSettings.EditValueFormat;
            // Same pair of settings as for the address editor, so values typed into both
            // repository editors follow the same EditValueFormat.
            gridColumnRepositoryValue.EditFormat.FormatType        = DevExpress.Utils.FormatType.Numeric;
            gridColumnRepositoryValue.EditFormat.FormatString      = GlobalInfo.ApplicationLocalSettings.EditValueFormat;

            // Called last on every activation, after the formats are in place.
            SetupUI();
            }


        /// <summary>
        /// Called when a page is requested to refresh itself.
        /// </summary>
        public override void RefreshCurrentPage()
            {
            // Adds nothing to the base refresh; page-specific refresh work would go here.
            base.RefreshCurrentPage();
            }


        /// <summary>
        /// Called when a page is requested to close
        /// </summary>
        /// <param name="p_pageClosingArgs"></param>
        public override void PageClosing( PageClosingEventArg p_pageClosingArgs )
            {
            // PostEditor writes a value still sitting in an open cell editor back to the grid's
            // data. Without it, a value typed but not yet committed could be missed by the checks
            // below or lost on close. Only gridView2, gridView3 and gridView1 are posted.
            gridView2.PostEditor();
            gridView3.PostEditor();
            gridView1.PostEditor();

            // Processes queued window messages so that updates triggered by the posted edits are
            // handled before the child and Modified checks run.
            Application.DoEvents();

            // The child-editor case is checked first. While a child is being edited, the project's
            // Modified flag is not consulted on this pass.
            if( IsEditingChild() == true )
                {
                // A yes answer closes the children but still cancels this close, so the user must
                // close a second time. The CancelMessage says so. The tab text and UI are then
                // refreshed to reflect the closed children.
                if( GlobalInfo.AskUser( this.Name, "Discard Changes?", "The Object - " + GetEditingChildName() + " - has pending changes that have not been saved.  Flush Changes?" ) == true )
                    {
                    CloseAllChildren();
                    p_pageClosingArgs.Cancel = true;
                    p_pageClosingArgs.CancelMessage = "Changes were discarded.  Please close the window again to finish the process.";

                    OnSetTabText();
                    SetupUI();
                    }
                else
                    {
                    // A no answer keeps the children open and cancels the close with no message
                    // text.
                    p_pageClosingArgs.Cancel = true;
                    p_pageClosingArgs.CancelMessage = "";
                    }
                }
            else if( mCurrentObject.Modified == true )
                {
                // Reached only when no child is being edited. AskUser returning true lets the
                // close go ahead and drops the unsaved project changes; false cancels it. For
                // example, renaming the project and closing without saving sets Modified, so the
                // prompt appears. If Modified is false, the page closes without any prompt.
                if( GlobalInfo.AskUser( this.Name, "Discard Changes?", "Changes to this Project were made and have not yet been saved.  Close the window anyway?" ) == false )
                    {
                    p_pageClosingArgs.Cancel = true;
                    p_pageClosingArgs.CancelMessage = "";
                    }
                }
            }

        #endregion Page Life Cycle Events
        }
    }
