/*
 * Provides the base WinForms page that is hosted in a dock panel and talks to its host only
 * through events. Derived pages override the virtual lifecycle, editing, navigation, security and
 * tab hooks, most of which do nothing here or return a fixed default. The page makes requests
 * through its protected On... helpers, each of which raises the matching event. These requests
 * cover showing alerts, errors, status or progress, logging, finding, creating or going to pages,
 * and sending commands. Child pages made by CreateChildControl have their events forwarded to this
 * page's own events, so a request from a nested page reaches whatever host subscribed to the
 * outermost page. When a page closes, it can return focus to another page and hand it a command
 * through the NotifyPageOnClose settings.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Weldetra.DeveloperExpress.BusinessObjects;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
using Weldetra.Framework.BaseObjects.Security;

namespace Weldetra.DeveloperExpress.Controls
{
    /// <summary>
    /// ToolboxItem(false) keeps this base page out of the designer toolbox. The behavior of a
    /// concrete page comes from its overrides, while the non-virtual On... helpers are how any page
    /// reaches its host.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseUserPage : XtraUserControl
    {
        /// <summary>
        /// Every delegate takes the sending page and an argument object. Handlers can write results
        /// back into that argument, and the page reads them after the call returns.
        /// </summary>
        public delegate void ClosePageDelegate(object sender, ClosePageEventArg e);

        public delegate void ControlModifiedDelegate(object sender, SetModifiedEventArg e);

        /// <summary>
        /// This is the only delegate here with a return value. OnCreateNewPage passes it back to
        /// the caller, and with several subscribers a C# multicast delegate yields the last
        /// handler's result.
        /// </summary>
        public delegate BaseUserPage CreateNewPageDelegate(object sender, CreateNewPageArg e);

        public delegate void DisplayAlertDelegate(object sender, DisplayAlertEventArg e);

        public delegate void DisplayErrorDelegate(object sender, DisplayErrorEventArg e);

        public delegate void DisplayProgressDelegate(object sender, DisplayProgressEventArg e);

        public delegate void DisplayStatusDelegate(object sender, DisplayStatusEventArg e);

        public delegate void EditResultDelegate(object sender, EditPageResultsEventArg e);

        public delegate void FindPagesDelegate(object sender, FindPagesEventArg e);

        public delegate void GotoPageDelegate(object sender, GotoPageArg e);

        public delegate void LogActionDelegate(object sender, LogActionEventArg e);

        public delegate void LookupDataChangedDelegate(object sender, System.EventArgs e);

        public delegate void RegisterUiElementDelegate(object sender, RegisterUiElementArg e);

        public delegate void SendCommandDelegate(object sender, SendCommandEventArg e);

        public delegate void SetControlStatesDelegate(object sender, SetControlStatesEventArg e);

        public delegate void SetTabTextDelegate(object sender, SetTabTextEventArg e);

        public delegate void SetValidIndicatorDelegate(object sender, SetValidIndicatorEventArg e);

        public delegate void SkinChangedDelegate(object sender, System.EventArgs e);

        /// <summary>
        /// Every event starts out null. Each raiser checks for null first, so a page with no
        /// subscriber for an event simply does nothing when it asks for that service.
        /// </summary>
        public event DisplayAlertDelegate DisplayAlertEvent = null;

        public event SetControlStatesDelegate SetControlStatesEvent = null;

        public event ControlModifiedDelegate ControlModifiedEvent = null;

        public event EditResultDelegate EditResultEvent = null;

        public event DisplayErrorDelegate DisplayErrorEvent = null;

        public event DisplayStatusDelegate DisplayStatusEvent = null;

        public event DisplayProgressDelegate DisplayProgressEvent = null;

        public event SetValidIndicatorDelegate SetValidIndicatorEvent = null;

        public event LookupDataChangedDelegate LookupDataChangedEvent = null;

        public event SkinChangedDelegate SkinChangedEvent = null;

        public event ClosePageDelegate ClosePageEvent = null;

        public event FindPagesDelegate FindPagesEvent = null;

        public event CreateNewPageDelegate CreateNewPageEvent = null;

        public event GotoPageDelegate GotoPageEvent = null;

        public event LogActionDelegate LogActionEvent = null;

        public event SetTabTextDelegate SetTabTextEvent = null;

        public event SendCommandDelegate SendCommandEvent = null;

        public event RegisterUiElementDelegate RegisterUiElementEvent = null;

        /// <summary>
        /// PageTitle and PageDescription are only stored here. The log lines built below use
        /// GetSecurityTitle, not these values.
        /// </summary>
        private string m_pageTitle = "";
        private string m_pageDescription = "";
        /// <summary>
        /// Only stored through PageActivatedOnce; nothing in this class sets or reads it.
        /// </summary>
        private bool m_pageActivatedOnce = false;
        /// <summary>
        /// Starts as a fresh options object so SetSecurity can write its flags without a null
        /// check.
        /// </summary>
        private BaseSecurityOptions m_securityOptions = new BaseSecurityOptions();
        private BaseSecurityDefinition m_securityDefinition = new BaseSecurityDefinition();
        /// <summary>
        /// The dock panel whose Text holds this page's tab caption. Children created by
        /// CreateChildControl are given the same panel.
        /// </summary>
        private DockPanel m_parentPanel = null;
        /// <summary>
        /// Pages created by CreateChildControl are added here. RemoveEditControl takes them out
        /// again, and IsEditingChild and GetEditingChildName read the list.
        /// </summary>
        private List<BaseUserPage> m_childEditControls = new List<BaseUserPage>();
        /// <summary>
        /// Together with the command and data fields below, this is consumed by PageClosed, which
        /// goes to this page and calls its HandlePageCommand.
        /// </summary>
        private BaseUserPage m_notifyPageOnClose = null;
        private string m_notifyPageOnCloseCommand = "";
        private object m_notifyPageOnCloseData = null;
        /// <summary>
        /// Exposed through LoadingData and not read by this class.
        /// </summary>
        private bool m_loadingData = false;
        /// <summary>
        /// Exposed through Plugins and not read by this class.
        /// </summary>
        private PluginCollection m_plugins = new PluginCollection();
        /// <summary>
        /// Designer container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        

        public BaseUserPage()
            : base()
        {
            // Sets font-based autoscaling, focus-change validation and the control name.
            InitializeComponent();
        }

        #region Base Properties

        /// <summary>
        /// Hidden from the property grid. The value is only stored, and nothing here sets it.
        /// </summary>
        [Browsable(false)]
        public bool PageActivatedOnce
        {
            get { return m_pageActivatedOnce; }
            set { m_pageActivatedOnce = value; }
        }

        /// <summary>
        /// Visible in the designer under "Page Info" and serialized into the derived page's
        /// designer code.
        /// </summary>
        [Browsable(true)]
        [Category("Page Info")]
        [Description("This is the title that will be displayed as a tool tip to the user for the page.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PageTitle
        {
            get { return this.m_pageTitle; }
            set { this.m_pageTitle = value; }
        }

        [Browsable(true)]
        [Category("Page Info")]
        [Description("This is the description that will be displayed as a tool tip to the user for the page.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PageDescription
        {
            get { return this.m_pageDescription; }
            set { this.m_pageDescription = value; }
        }

        /// <summary>
        /// When this is null, OnSetTabText() does nothing.
        /// </summary>
        [Browsable(false)]
        public DockPanel ParentPanel
        {
            get { return m_parentPanel; }
            set { m_parentPanel = value; }
        }

        [Browsable(false)]
        public BaseSecurityDefinition SecurityDefinition
        {
            get { return this.m_securityDefinition; }
            set { this.m_securityDefinition = value; }
        }

        /// <summary>
        /// The setter replaces the whole object, and later SetSecurity calls write to the
        /// replacement.
        /// </summary>
        public BaseSecurityOptions SecurityOptions
        {
            get { return this.m_securityOptions; }
            set { this.m_securityOptions = value; }
        }

        public BaseUserPage NotifyPageOnClose
        {
            get { return m_notifyPageOnClose; }
            set
            {
                if (m_notifyPageOnClose == value) { return; }

                m_notifyPageOnClose = value;
            }
        }

        public string NotifyPageOnCloseCommand
        {
            get { return m_notifyPageOnCloseCommand; }
            set { m_notifyPageOnCloseCommand = value; }
        }

        public object NotifyPageOnCloseData
        {
            get { return m_notifyPageOnCloseData; }
            set { m_notifyPageOnCloseData = value; }
        }

        public bool LoadingData
        {
            get { return m_loadingData; }
            set { m_loadingData = value; }
        }

        /// <summary>
        /// The setter swaps the list that CloseAllChildren and IsEditingChild work on. Children in
        /// a replaced list are no longer tracked.
        /// </summary>
        public List<BaseUserPage> ChildEditControls
        {
            get { return m_childEditControls; }
            set { m_childEditControls = value; }
        }

        public PluginCollection Plugins
        {
            get { return m_plugins; }
            set { m_plugins = value; }
        }

        #endregion Base Properties

        #region Events that are called by Others

        /// <summary>
        /// CreateChildControl calls this after wiring the child's events, so this log line already
        /// reaches the parent's LogActionEvent. Overrides that skip base lose the log entry.
        /// </summary>
        public virtual void PageCreated()
        {
            OnLogAction("Page \"" + GetSecurityTitle() + "\" PageCreated");
        }

        /// <summary>
        /// The creation data is formatted with string.Format, so null prints as an empty slot: Page
        /// "X" PageCreated().
        /// </summary>
        public virtual void PageCreated(object p_creationData)
        {
            OnLogAction(string.Format("Page \"{0}\" PageCreated({1})", GetSecurityTitle(), p_creationData));
        }

        public virtual void PageActivated()
        {
            OnLogAction("Page \"" + GetSecurityTitle() + "\" PageActivated");
        }

        /// <summary>
        /// The base only logs and leaves the closing argument untouched, so whatever values it was
        /// created with stand.
        /// </summary>
        public virtual void PageClosing(PageClosingEventArg p_pageClosingArgs)
        {
            OnLogAction("Page \"" + GetSecurityTitle() + "\" PageClosing");
        }

        /// <summary>
        /// Order matters: the host first switches to the page to be notified, then that page
        /// receives the command and data, and only then is the close logged. With no notify page,
        /// only the log runs.
        /// </summary>
        public virtual void PageClosed()
        {
            if (NotifyPageOnClose != null)
            {
                OnGotoPage(NotifyPageOnClose);
                NotifyPageOnClose.HandlePageCommand(this, NotifyPageOnCloseCommand, NotifyPageOnCloseData);
            }
            OnLogAction("Page \"" + GetSecurityTitle() + "\" PageClosed");
        }

        /// <summary>
        /// Copies each flag onto SecurityOptions, then logs all seven values in the same order as
        /// the parameters.
        /// </summary>
        public virtual void SetSecurity(bool p_canAdd, bool p_canDelete, bool p_canEdit, bool p_canExecute, bool p_canExport, bool p_canPrint, bool p_canView)
        {
            SecurityOptions.CanAdd = p_canAdd;
            SecurityOptions.CanDelete = p_canDelete;
            SecurityOptions.CanEdit = p_canEdit;
            SecurityOptions.CanExecute = p_canExecute;
            SecurityOptions.CanExport = p_canExport;
            SecurityOptions.CanPrint = p_canPrint;
            SecurityOptions.CanView = p_canView;
            OnLogAction(string.Format("Page \"{0}\" SetSecurity({1}, {2}, {3}, {4}, {5}, {6}, {7})",
                            GetSecurityTitle(),
                            p_canAdd, p_canDelete, p_canEdit, p_canExecute, p_canExport, p_canPrint, p_canView));
        }

        /// <summary>
        /// Throws unless a derived page overrides it, so any caller asking a page for its security
        /// key needs that override.
        /// </summary>
        public virtual string GetSecurityKey()
        {
            throw new BaseException(string.Format("Security Key not set for page {0}", this.Name));
        }

        /// <summary>
        /// The base returns an empty title, so every log line built from it reads Page "" until a
        /// derived page overrides it.
        /// </summary>
        public virtual string GetSecurityTitle()
        {
            return "";
        }

        public virtual string GetSecurityDescription()
        {
            return "";
        }

        public virtual string GetSecurityCategory()
        {
            return "";
        }

        public virtual void SetDataSource(object p_data)
        {
        }

        /// <summary>
        /// The base has no lookups to load and returns a result built from code 0 and an empty
        /// message.
        /// </summary>
        public virtual BaseResult LoadLookupData()
        {
            return new BaseResult(0, "");
        }

        public virtual bool IsModified()
        {
            return false;
        }

        public virtual void SettingsUpdated()
        {
        }

        /// <summary>
        /// The three Edit pairs address the record as an object, an int id or a Guid id. Each short
        /// form passes null additional data to the virtual three-argument overload, which is the
        /// one to override.
        /// </summary>
        public void Edit(BaseClass p_objectToEdit, bool p_copy)
        {
            Edit(p_objectToEdit, p_copy, null);
        }

        public virtual void Edit(BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
        {
        }

        public void Edit(int p_objectID, bool p_copy)
        {
            Edit(p_objectID, p_copy, null);
        }

        public virtual void Edit(int p_objectID, bool p_copy, object p_additionalData)
        {
        }

        public void Edit(Guid p_objectID, bool p_copy)
        {
            Edit(p_objectID, p_copy, null);
        }

        public virtual void Edit(Guid p_objectID, bool p_copy, object p_additionalData)
        {
        }

        /// <summary>
        /// EditCurrentRecord, EditSpecificRecord and the record and page navigation methods below
        /// are empty hooks for derived pages.
        /// </summary>
        public virtual void EditCurrentRecord(bool p_promptUser)
        {
        }

        public virtual void EditSpecificRecord(bool p_promptUser)
        {
        }

        /// <summary>
        /// The base reports that nothing was saved.
        /// </summary>
        public virtual bool SaveCurrentRecord()
        {
            return false;
        }

        /// <summary>
        /// The base only logs the call, including whether the user should be prompted.
        /// </summary>
        public virtual void ClearCurrentRecord(bool p_promptUser)
        {
            OnLogAction(string.Format("Page \"{0}\" ClearCurrentRecord({1})", GetSecurityTitle(), p_promptUser));
        }

        public virtual void RefreshCurrentPage()
        {
        }

        public virtual void AdvancedSearch()
        {
        }

        public virtual void PreviousRecord()
        {
        }

        public virtual void NextRecord()
        {
        }

        public virtual void PreviousPage()
        {
        }

        public virtual void NextPage()
        {
        }

        public virtual void FirstRecord()
        {
        }

        public virtual void LastRecord()
        {
        }

        /// <summary>
        /// By default a page never blocks its own closing.
        /// </summary>
        public virtual bool CanClosePage()
        {
            return true;
        }

        public virtual bool AllowMultipleCopies()
        {
            return true;
        }

        /// <summary>
        /// PageClosed on another page calls this when that page names this one as
        /// NotifyPageOnClose. The base ignores the command.
        /// </summary>
        public virtual void HandlePageCommand(object sender, string p_command, object p_data)
        {
        }

        public virtual bool CanHandleCommand(object sender, string p_command, object p_data)
        {
            return false;
        }

        /// <summary>
        /// OnOpenPage calls this with a null sender. Because the base returns false, OnOpenPage
        /// never reuses an existing page unless IsEditing is overridden.
        /// </summary>
        public virtual bool IsEditing(object sender, object p_id)
        {
            return false;
        }

        public virtual bool IsAvailableForReuse()
        {
            return false;
        }

        /// <summary>
        /// Read by OnSetTabText() for the panel caption and by GetEditingChildName for each child.
        /// </summary>
        public virtual string GetTabText()
        {
            return "";
        }

        public virtual Image GetTabIcon()
        {
            return null;
        }

        /// <summary>
        /// The body-only form uses the title "Alert" with an empty command and parameters.
        /// </summary>
        protected void OnDisplayAlert(string p_body)
        {
            OnDisplayAlert("Alert", p_body, "", "");
        }

        protected void OnDisplayAlert(string p_title, string p_body)
        {
            OnDisplayAlert(p_title, p_body, "", "");
        }

        protected void OnDisplayAlert(string p_title, string p_body, string p_command, string p_parameters)
        {
            if (DisplayAlertEvent != null)
            {
                DisplayAlertEvent(this,
                                  new DisplayAlertEventArg()
                                      {
                                          Title = p_title,
                                          BodyText = p_body,
                                          Command = p_command,
                                          Parameters = p_parameters
                                      });
            }
        }

        /// <summary>
        /// Raises with the caller's own argument object. The forwarding handlers use this overload
        /// to pass a child's alert up unchanged.
        /// </summary>
        protected void OnDisplayAlert(DisplayAlertEventArg p_eventArg)
        {
            if (DisplayAlertEvent != null)
            {
                DisplayAlertEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Plain messages are reported with error code -1 and no extended information.
        /// </summary>
        protected void OnDisplayError(string p_errorMessage)
        {
            OnDisplayError(-1, p_errorMessage, "");
        }

        protected void OnDisplayError(int p_errorCode, string p_errorMessage)
        {
            OnDisplayError(p_errorCode, p_errorMessage, "");
        }

        /// <summary>
        /// Uses the result's code and message. A null result throws when its members are read.
        /// </summary>
        protected void OnDisplayError(BaseResult p_error)
        {
            OnDisplayError(p_error.ResultCode, p_error.Message, "");
        }

        /// <summary>
        /// Exceptions are reported with code -2, their message, and the full ToString text (type
        /// and stack trace) as extended information.
        /// </summary>
        protected void OnDisplayError(Exception p_error)
        {
            OnDisplayError(-2, p_error.Message, p_error.ToString());
        }

        protected void OnDisplayError(int p_errorCode, string p_errorMessage, string p_extendedErrorInformation)
        {
            if (DisplayErrorEvent != null)
            {
                DisplayErrorEvent(this, new DisplayErrorEventArg(p_errorCode, p_errorMessage, p_extendedErrorInformation));
            }
        }

        protected void OnDisplayError(DisplayErrorEventArg p_eventArg)
        {
            if (DisplayErrorEvent != null)
            {
                DisplayErrorEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// The message-only form neither shows the status window nor locks the UI.
        /// </summary>
        protected void OnDisplayStatus(string p_statusMessage)
        {
            OnDisplayStatus(p_statusMessage, false, false);
        }

        /// <summary>
        /// The single bool here is the lock flag; the status window stays hidden.
        /// </summary>
        protected void OnDisplayStatus(string p_statusMessage, bool p_lockUi)
        {
            OnDisplayStatus(p_statusMessage, false, p_lockUi);
        }

        protected void OnDisplayStatus(string p_statusMessage, bool p_showStatusWindow, bool p_lockUi)
        {
            if (DisplayStatusEvent != null)
            {
                DisplayStatusEvent(this, new DisplayStatusEventArg(p_statusMessage, p_showStatusWindow, p_lockUi));
            }
        }

        protected void OnDisplayStatus(DisplayStatusEventArg p_eventArg)
        {
            if (DisplayStatusEvent != null)
            {
                DisplayStatusEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Takes current then max, and passes them to DisplayProgressEventArg the other way round,
        /// max first.
        /// </summary>
        protected void OnDisplayProgress(int p_current, int p_max)
        {
            if (DisplayProgressEvent != null)
            {
                DisplayProgressEvent(this, new DisplayProgressEventArg(p_max, p_current));
            }
        }

        protected void OnDisplayProgress(DisplayProgressEventArg p_eventArg)
        {
            if (DisplayProgressEvent != null)
            {
                DisplayProgressEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Public and virtual, unlike most raisers, so other code can report a modified state for
        /// this page.
        /// </summary>
        public virtual void OnControlModified(bool p_isModified)
        {
            if (ControlModifiedEvent != null)
            {
                ControlModifiedEvent(this, new SetModifiedEventArg(p_isModified));
            }
        }

        public virtual void OnControlModified(SetModifiedEventArg p_eventArg)
        {
            if (ControlModifiedEvent != null)
            {
                ControlModifiedEvent(this, p_eventArg);
            }
        }

        public virtual void OnEditResult(EditPageResultsEventArg.Results p_result, BaseClass p_editObject, BaseClass p_originalObject)
        {
            if (EditResultEvent != null)
            {
                EditResultEvent(this, new EditPageResultsEventArg(p_result, p_editObject, p_originalObject));
            }
        }

        public virtual void OnEditResult(EditPageResultsEventArg p_eventArg)
        {
            if (EditResultEvent != null)
            {
                EditResultEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Reports validity, modified state and an error text in one event.
        /// </summary>
        public virtual void OnSetControlStates(bool p_isValid, bool p_isModified, string p_errors)
        {
            if (SetControlStatesEvent != null)
            {
                SetControlStatesEvent(this, new SetControlStatesEventArg(p_isValid, p_isModified, p_errors));
            }
        }

        public virtual void OnSetControlStates(SetControlStatesEventArg p_eventArg)
        {
            if (SetControlStatesEvent != null)
            {
                SetControlStatesEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Raises an event for the host. The parameterless protected OnSetTabText instead writes
        /// the caption straight into ParentPanel.
        /// </summary>
        public virtual void OnSetTabText(string p_tabText)
        {
            if (SetTabTextEvent != null)
            {
                SetTabTextEvent(this, new SetTabTextEventArg(p_tabText));
            }
        }

        public virtual void OnSetTabText(SetTabTextEventArg p_eventArg)
        {
            if (SetTabTextEvent != null)
            {
                SetTabTextEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// The single-flag form always reports the page as valid with no error messages, varying
        /// only whether the indicator is relevant.
        /// </summary>
        protected void OnSetValidIndicator(bool p_isRelevant)
        {
            if (SetValidIndicatorEvent != null)
            {
                SetValidIndicatorEvent(this, new SetValidIndicatorEventArg(true, "", p_isRelevant));
            }
        }

        protected void OnSetValidIndicator(bool p_valid, string p_errorMessages, bool p_isRelevant)
        {
            if (SetValidIndicatorEvent != null)
            {
                SetValidIndicatorEvent(this, new SetValidIndicatorEventArg(p_valid, p_errorMessages, p_isRelevant));
            }
        }

        protected void OnSetValidIndicator(SetValidIndicatorEventArg p_eventArg)
        {
            if (SetValidIndicatorEvent != null)
            {
                SetValidIndicatorEvent(this, p_eventArg);
            }
        }

        protected void OnLookupDataChanged()
        {
            if (LookupDataChangedEvent != null)
            {
                LookupDataChangedEvent(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// The log source is this control's Name. For pages made by CreateChildControl, that name
        /// is "Control".
        /// </summary>
        protected void OnLogAction(string p_description)
        {
            if (LogActionEvent != null)
            {
                LogActionEvent(this, new LogActionEventArg(this.Name, p_description));
            }
        }

        protected void OnLogAction(string p_source, string p_description)
        {
            if (LogActionEvent != null)
            {
                LogActionEvent(this, new LogActionEventArg(p_source, p_description));
            }
        }

        protected void OnLogAction(LogActionEventArg p_eventArg)
        {
            if (LogActionEvent != null)
            {
                LogActionEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Builds one log line from a data access object's timers and byte counts. It does nothing
        /// when no one listens or the object is null.
        /// </summary>
        protected void OnLogDataDiagnostics(string p_prefix, BaseDataAccessClass p_dataAccessObject)
        {
            if (LogActionEvent != null
                && p_dataAccessObject != null)
            {
                string temp;
                // With an empty prefix the line starts at "Elapsed:" and has no leading comma.
                if (p_prefix != "")
                {
                    temp = string.Format("{0}, Elapsed:{1}", p_prefix, p_dataAccessObject.ExecutionTimer.Elapsed);
                }
                else
                {
                    temp = string.Format("Elapsed:{0}", p_dataAccessObject.ExecutionTimer.Elapsed);
                }
                // Zero byte counts are left out. The #,#0 format groups thousands, so 1234567
                // bytes reads 1,234,567 in a culture that uses commas.
                if (p_dataAccessObject.BytesSent > 0)
                {
                    temp = string.Format("{0}, Bytes Sent : {1:#,#0}", temp, p_dataAccessObject.BytesSent);
                }
                if (p_dataAccessObject.BytesReceived > 0)
                {
                    temp = string.Format("{0}, Bytes Received : {1:#,#0}", temp, p_dataAccessObject.BytesReceived);
                }
                // Only direct database connections split the time. For example, an execution time
                // of 2.0 s and a database time of 1.5 s log a processing time of 0.5 s.
                if (p_dataAccessObject.Options.ConnectionType == BaseDataAccessOptions.ConnectionTypes.DirectToDatabase)
                {
                    temp = string.Format("{0}, Db Time: {1}, Processing Time: {2}", temp, p_dataAccessObject.DbTimer.Elapsed, (p_dataAccessObject.ExecutionTimer.Elapsed - p_dataAccessObject.DbTimer.Elapsed));
                }
                LogActionEvent(this, new LogActionEventArg(this.Name, temp));
            }
        }

        protected void OnSkinChanged()
        {
            if (SkinChangedEvent != null)
            {
                SkinChangedEvent(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Asks the host to close this page with a default argument.
        /// </summary>
        protected void OnClosePage()
        {
            if (ClosePageEvent != null) ClosePageEvent(this, new ClosePageEventArg());
        }

        protected void OnClosePage(ClosePageEventArg p_eventArg)
        {
            if (ClosePageEvent != null) ClosePageEvent(this, p_eventArg);
        }

        /// <summary>
        /// Application.DoEvents pumps the pending Windows messages so the new caption is painted at
        /// once. Other queued UI events can also run inside this call.
        /// </summary>
        protected virtual void OnSetTabText()
        {
            if (ParentPanel != null)
            {
                ParentPanel.Text = GetTabText();
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Handlers fill the list handed to them in the argument, and that same list is returned.
        /// It is empty when no one subscribes.
        /// </summary>
        protected List<BaseUserPage> OnFindPages(Type p_pageType)
        {
            var temp = new List<BaseUserPage>();
            if (FindPagesEvent != null)
            {
                FindPagesEvent(this, new FindPagesEventArg(p_pageType, temp));
            }
            return temp;
        }

        protected List<BaseUserPage> OnFindPages(FindPagesEventArg p_pageArg)
        {
            var temp = new List<BaseUserPage>();
            if (FindPagesEvent != null)
            {
                FindPagesEvent(this, p_pageArg);
            }
            return temp;
        }

        /// <summary>
        /// Returns null when no host creates pages, so callers must check the result.
        /// </summary>
        protected BaseUserPage OnCreateNewPage(CreateNewPageArg p_pageArg)
        {
            if (CreateNewPageEvent != null)
            {
                return CreateNewPageEvent(this, p_pageArg);
            }
            return null;
        }

        /// <summary>
        /// The type-only form asks for a New page with Guid.Empty as its id.
        /// </summary>
        protected BaseUserPage OnCreateNewPage(Type p_pageType)
        {
            return OnCreateNewPage(p_pageType, CreateNewPageArg.CreateActions.New, Guid.Empty);
        }

        protected BaseUserPage OnCreateNewPage(Type p_pageType, CreateNewPageArg.CreateActions p_createAction, object p_id)
        {
            return OnCreateNewPage(p_pageType, p_createAction, p_id, null);
        }

        /// <summary>
        /// This overload identifies the record by id; the one below passes the object itself.
        /// </summary>
        protected BaseUserPage OnCreateNewPage(Type p_pageType, CreateNewPageArg.CreateActions p_createAction, object p_id, object p_additionalData)
        {
            if (CreateNewPageEvent != null)
            {
                return CreateNewPageEvent(this, new CreateNewPageArg(p_pageType, p_createAction, p_id, p_additionalData));
            }
            return null;
        }

        protected BaseUserPage OnCreateNewPage(Type p_pageType, CreateNewPageArg.CreateActions p_createAction, BaseClass p_item, object p_additionalData)
        {
            if (CreateNewPageEvent != null)
            {
                return CreateNewPageEvent(this, new CreateNewPageArg(p_pageType, p_createAction, p_item, p_additionalData));
            }
            return null;
        }

        protected void OnGotoPage(GotoPageArg p_pageArg)
        {
            if (GotoPageEvent != null)
            {
                GotoPageEvent(this, p_pageArg);
            }
        }

        protected void OnGotoPage(BaseUserPage p_page)
        {
            if (GotoPageEvent != null)
            {
                GotoPageEvent(this, new GotoPageArg(p_page));
            }
        }

        /// <summary>
        /// Reuses a page that is already editing the record if one exists, otherwise asks for a new
        /// one.
        /// </summary>
        protected BaseUserPage OnOpenPage(Type p_pageType, object p_id)
        {
            return OnOpenPage(p_pageType, p_id, null);
        }

        protected BaseUserPage OnOpenPage(Type p_pageType, object p_id, object p_additionalData)
        {
            List<BaseUserPage> pages = null;

            // With no FindPagesEvent subscriber the list is empty, so a new page is always
            // requested.
            pages = OnFindPages(p_pageType);
            if (pages == null) { return null; }
            // The first page whose IsEditing accepts the id is brought forward and returned, and
            // the rest are not checked.
            foreach (BaseUserPage bup in pages)
            {
                if (bup.IsEditing(null, p_id))
                {
                    OnGotoPage(bup);
                    return bup;
                }
            }
            // No match: request a new page of the type with the Open action, the id and any extra
            // data.
            return OnCreateNewPage(p_pageType, CreateNewPageArg.CreateActions.Open, p_id, p_additionalData);
        }

        /// <summary>
        /// Fire-and-forget form; the command result is discarded. Use the overload taking
        /// SendCommandEventArg to read it.
        /// </summary>
        protected void OnSendCommand(string p_command, object p_data)
        {
            SendCommandEventArg temp = new SendCommandEventArg(p_command, p_data);
            if (SendCommandEvent != null)
            {
                SendCommandEvent(this, temp);
            }
        }

        /// <summary>
        /// Returns CommandResult after the handlers run. When no one subscribes, it is whatever the
        /// argument already held.
        /// </summary>
        protected BaseResult OnSendCommand(SendCommandEventArg p_eventArg)
        {
            if (SendCommandEvent != null)
            {
                SendCommandEvent(this, p_eventArg);
            }
            return p_eventArg.CommandResult;
        }

        /// <summary>
        /// Each convenience overload builds a RegisterUiElementArg. Properties it does not set keep
        /// the argument's own defaults.
        /// </summary>
        public virtual void OnRegisterUiElement(System.Windows.Forms.Control p_control, string p_relatedTabName)
        {
            OnRegisterUiElement(new RegisterUiElementArg()
                                    {
                                        ControlToRegister = p_control,
                                        RelatedTabName = p_relatedTabName
                                    });
        }

        public virtual void OnRegisterUiElement(System.Windows.Forms.Control p_control, string p_relatedTabName, bool p_onlyShowWhenTabIsFocused)
        {
            OnRegisterUiElement(new RegisterUiElementArg()
                                    {
                                        ControlToRegister = p_control,
                                        RelatedTabName = p_relatedTabName,
                                        OnlyShowWhenTabIsFocused = p_onlyShowWhenTabIsFocused
                                    });
        }

        public virtual void OnRegisterUiElement(RegisterUiElementArg.RegisterTypes p_registrationType, string p_parentControlName, System.Windows.Forms.Control p_control, string p_relatedTabName, bool p_onlyShowWhenTabIsFocused)
        {
            OnRegisterUiElement(new RegisterUiElementArg()
                                    {
                                        RegisterType = p_registrationType,
                                        ParentControlName = p_parentControlName,
                                        ControlToRegister = p_control,
                                        RelatedTabName = p_relatedTabName,
                                        OnlyShowWhenTabIsFocused = p_onlyShowWhenTabIsFocused
                                    });
        }

        /// <summary>
        /// Every registration overload ends here.
        /// </summary>
        public virtual void OnRegisterUiElement(RegisterUiElementArg p_eventArg)
        {
            if (RegisterUiElementEvent != null)
            {
                RegisterUiElementEvent(this, p_eventArg);
            }
        }

        /// <summary>
        /// Defaults to activating the child and passing no creation data.
        /// </summary>
        protected BaseUserPage CreateChildControl(Type p_pageType)
        {
            return CreateChildControl(p_pageType, true, null);
        }

        protected BaseUserPage CreateChildControl(Type p_pageType, bool p_activatePage)
        {
            return CreateChildControl(p_pageType, p_activatePage, null);
        }

        /// <summary>
        /// Creates a nested page and prepares it. The caller still has to add the returned control
        /// to a container.
        /// </summary>
        protected BaseUserPage CreateChildControl(Type p_pageType, bool p_activatePage, object p_creationData)
        {
            BaseUserPage temp = null;
            OnLogAction(string.Format("Page \"{0}\" CreateChildControl({1}, {2}, {3})", GetSecurityTitle(), p_pageType, p_activatePage, p_creationData));
            try
            {
                // With false, CreateInstance uses only public constructors, so the page type needs
                // a public parameterless one. A type that is not a BaseUserPage fails the cast and
                // is caught below.
                temp = (BaseUserPage)Activator.CreateInstance(p_pageType, false);
                if (temp == null) { return null; }
                ChildEditControls.Add(temp);
                // Every child gets the name "Control", which becomes its log source in
                // OnLogAction.
                temp.Name = "Control";
                temp.Dock = DockStyle.Fill;
                // Shares the parent's dock panel so a child's OnSetTabText() updates the same
                // caption.
                temp.ParentPanel = this.ParentPanel;
                // Events are wired before PageCreated and PageActivated, so anything those hooks
                // log or report already reaches this page and its host.
                WireUpBasicControlEvents(temp);
                System.Windows.Forms.Application.DoEvents();

                // Null data calls the parameterless hook; any other value goes to the overload
                // that logs it.
                if (p_creationData == null)
                {
                    temp.PageCreated();
                }
                else
                {
                    temp.PageCreated(p_creationData);
                }

                if (p_activatePage)
                {
                    temp.PageActivated();
                }

                return temp;
            }
            catch (Exception rex)
            {
                // Any failure is shown through the error event with code -2, and the method
                // returns null.
                OnDisplayError(rex);
            }
            return null;
        }

        /// <summary>
        /// Subscribes this page's private handlers to the child's events. Each handler re-raises
        /// the same argument on this page, so a child's request bubbles up to the host.
        /// </summary>
        protected void WireUpBasicControlEvents(BaseUserPage p_control)
        {
            p_control.ControlModifiedEvent += ControlModifiedEventHandler;
            p_control.CreateNewPageEvent += CreateNewPageEventHandler;
            p_control.DisplayAlertEvent += DisplayAlertEventHandler;
            p_control.DisplayErrorEvent += DisplayErrorEventHandler;
            p_control.DisplayProgressEvent += DisplayProgressEventHandler;
            p_control.DisplayStatusEvent += DisplayStatusEventHandler;
            p_control.FindPagesEvent += FindPagesEventHandler;
            p_control.GotoPageEvent += GotoPageEventHandler;
            p_control.LogActionEvent += LogActionEventHandler;
            p_control.LookupDataChangedEvent += LookupDataChangedEventHandler;
            p_control.RegisterUiElementEvent += RegisterUiElementEventHandler;
            p_control.SendCommandEvent += SendCommandEventHandler;
            p_control.SetControlStatesEvent += SetControlStatesEventHandler;
            p_control.SetTabTextEvent += SetTabTextEventHandler;
            p_control.SetValidIndicatorEvent += SetValidIndicatorEventHandler;
            p_control.SkinChangedEvent += SkinChangedEvent;
        }

        /// <summary>
        /// True while at least one created child is still tracked in ChildEditControls.
        /// </summary>
        protected virtual bool IsEditingChild()
        {
            return (m_childEditControls.Count > 0);
        }

        /// <summary>
        /// Joins the children's tab texts with new lines, for example "A" and "B" give "A" +
        /// NewLine + "B". An empty text adds nothing, and the next name is then joined without a
        /// separator.
        /// </summary>
        protected virtual string GetEditingChildName()
        {
            string result = "";

            foreach (BaseUserPage buc in m_childEditControls)
            {
                if (result != "")
                {
                    result += Environment.NewLine;
                }
                result += buc.GetTabText();
            }

            return result;
        }

        /// <summary>
        /// Each pass removes the first child and fires its PageClosed. The loop ends only because
        /// RemoveEditControl always takes that child out of the list.
        /// </summary>
        protected virtual void CloseAllChildren()
        {
            while (m_childEditControls.Count > 0)
            {
                if (m_childEditControls.Count > 0)
                {
                    RemoveEditControl(m_childEditControls[0], true);
                }
            }
        }

        /// <summary>
        /// Closes and detaches a child page and stops tracking it.
        /// </summary>
        protected virtual void RemoveEditControl(BaseUserPage p_editControl, bool p_triggerPageClosed)
        {
            System.Windows.Forms.Control parent = null;

            // Logs before closing, while the child's title is still available.
            OnLogAction(string.Format("Page \"{0}\" RemoveEditControl({1}, {2})", GetSecurityTitle(), p_editControl.GetSecurityTitle(), p_triggerPageClosed));
            if (p_triggerPageClosed)
            {
                // PageClosed runs first, so the child can still switch to and notify its
                // NotifyPageOnClose page before it is removed.
                p_editControl.PageClosed();
            }

            // A child that was never placed in a container is only dropped from the list and not
            // disposed here.
            if (p_editControl.Parent == null)
            {
                m_childEditControls.Remove(p_editControl);
                return;
            }

            // With a container: detach the child, stop tracking it, then dispose it.
            parent = p_editControl.Parent;
            parent.Controls.Remove(p_editControl);
            m_childEditControls.Remove(p_editControl);
            p_editControl.Dispose();
            // Every LayoutControl left in the former container is then set visible.
            foreach (object o in parent.Controls)
            {
                if (o is LayoutControl)
                {
                    ((LayoutControl)o).Visible = true;
                }
            }
        }

        #endregion Events that are called by Others

        #region Event Handlers of Controls

        /// <summary>
        /// Each handler below re-raises through the matching On... method with the same argument
        /// object, so values the host writes into it are seen by the child that raised the event.
        /// </summary>
        private void RegisterUiElementEventHandler(object sender, RegisterUiElementArg e)
        {
            OnRegisterUiElement(e);
        }

        private void SetTabTextEventHandler(object sender, SetTabTextEventArg e)
        {
            OnSetTabText(e);
        }

        private void SetControlStatesEventHandler(object sender, SetControlStatesEventArg e)
        {
            OnSetControlStates(e);
        }

        private void LookupDataChangedEventHandler(object sender, System.EventArgs e)
        {
            OnLookupDataChanged();
        }

        private void EditResultEventHandler(object sender, EditPageResultsEventArg e)
        {
            OnEditResult(e);
        }

        private void ControlModifiedEventHandler(object sender, SetModifiedEventArg e)
        {
            OnControlModified(e);
        }

        private void DisplayAlertEventHandler(object sender, DisplayAlertEventArg e)
        {
            OnDisplayAlert(e);
        }

        private void SendCommandEventHandler(object sender, SendCommandEventArg e)
        {
            OnSendCommand(e);
        }

        private void LogActionEventHandler(object sender, LogActionEventArg e)
        {
            OnLogAction(e);
        }

        private void GotoPageEventHandler(object sender, GotoPageArg e)
        {
            OnGotoPage(e);
        }

        /// <summary>
        /// Passes the page created by the host back to the requesting child.
        /// </summary>
        private BaseUserPage CreateNewPageEventHandler(object sender, CreateNewPageArg e)
        {
            return OnCreateNewPage(e);
        }

        /// <summary>
        /// The list inside the argument is filled by the host, so the child sees the found pages.
        /// </summary>
        private void FindPagesEventHandler(object sender, FindPagesEventArg e)
        {
            OnFindPages(e);
        }

        private void ClosePageEventHandler(object sender, ClosePageEventArg e)
        {
            OnClosePage(e);
        }

        private void DisplayErrorEventHandler(object p_sender, DisplayErrorEventArg e)
        {
            OnDisplayError(e);
        }

        private void DisplayStatusEventHandler(object p_sender, DisplayStatusEventArg e)
        {
            OnDisplayStatus(e);
        }

        private void DisplayProgressEventHandler(object p_sender, DisplayProgressEventArg e)
        {
            OnDisplayProgress(e);
        }

        private void SetValidIndicatorEventHandler(object p_sender, SetValidIndicatorEventArg e)
        {
            OnSetValidIndicator(e);
        }

        #endregion Event Handlers of Controls

        #region Component Designer generated code

        /// <summary>
        /// Only the designer container is released here. Child pages are disposed one by one in
        /// RemoveEditControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoValidate.EnableAllowFocusChange runs validation when focus leaves a control but
        /// still lets focus move when validation fails.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseUserPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Name = "BaseUserPage";
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
