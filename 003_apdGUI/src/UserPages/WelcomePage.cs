/*
 * Builds a welcome tab page with a greeting, a version footer, a help link and two read-only grids
 * in a vertical split: debug requests on top, recent hardware usage below. The constructor builds
 * the controls. The host then calls PageCreated, which hooks the request grid's context-menu
 * event, and PageActivated, which rewrites the greeting and version text on every activation. A
 * display-text handler adds each row's state to its cell text, and the help link opens a PDF
 * beside the executable when one exists. The page reports no changes, cannot be closed, allows one
 * copy, and its edit and search overrides do nothing.
 */
using LorraTro.ArcadePcbDebugger.Global;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Weldetra.DeveloperExpress.Controls.GridControl;
using System.IO;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    public class WelcomePage : Weldetra.DeveloperExpress.Controls.BaseUserPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl welcomePageLayoutControl;
        internal System.Windows.Forms.LinkLabel lnkHelp;
        internal System.Windows.Forms.Label lblVersion;
        internal DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        /// <summary>
        /// No context-menu handler is attached in InitializeComponent, only in PageCreated, so
        /// right-clicks do nothing until the host calls PageCreated.
        /// </summary>
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl gridDebugRequests;
        /// <summary>
        /// Column headers are hidden, and the third column, bound to BSkmjI5KMW, is not visible;
        /// that field is only read to build the other cells' display text.
        /// </summary>
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView gridViewDebugRequests;
        internal DevExpress.XtraGrid.Columns.GridColumn colRequestTitle;
        internal DevExpress.XtraGrid.Columns.GridColumn colRequestInfo;
        internal DevExpress.XtraGrid.Columns.GridColumn colRequestState;
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl gridHardwareUsage;
        internal Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView gridViewHardwareUsage;
        internal DevExpress.XtraGrid.Columns.GridColumn colUpdated;
        internal DevExpress.XtraGrid.Columns.GridColumn colHardware;
        internal DevExpress.XtraGrid.Columns.GridColumn colRequest;
        internal DevExpress.XtraEditors.LabelControl lblWelcome;
        internal DevExpress.XtraLayout.LayoutControlGroup layoutRootGroup;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemWelcome;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemSplitContainer;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemVersion;
        internal DevExpress.XtraLayout.EmptySpaceItem emptySpaceAboveFooter;
        internal DevExpress.XtraLayout.EmptySpaceItem emptySpaceLeft;
        internal DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        internal DevExpress.XtraLayout.EmptySpaceItem emptySpaceFooter;

        /// <summary>
        /// Initializes component controls and variables.
        /// </summary>
        public WelcomePage()
        {
            // An exception while building controls is shown to the user rather than thrown, so
            // construction still completes, possibly with some controls left unset.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex) {
                LorraTro.ArcadePcbDebugger.Global.GlobalMethods.ShowException(ex);
            }
        }

        #region Overridden for Security Stuff
        /// <summary>
        /// Each of the four security overrides returns a constant; the empty-string return after a
        /// catch is reached only after ShowException has run.
        /// </summary>
        public override string GetSecurityKey()
        {
            try
            {
                return "0.12151999811808639";
            }
            catch (Exception ex) {
                LorraTro.ArcadePcbDebugger.Global.GlobalMethods.ShowException(ex);
            }
            return "";
        }
        public override string GetSecurityTitle()
        {
            try
            {
                return "Arcade PCB Debugger";
            }
            catch (Exception ex) {
                LorraTro.ArcadePcbDebugger.Global.GlobalMethods.ShowException(ex);
            }
            return "";
        }
        public override string GetSecurityDescription()
        {
            try
            {
                return "Welcome Page";
            }
            catch (Exception ex) {
                LorraTro.ArcadePcbDebugger.Global.GlobalMethods.ShowException(ex);
            }
            return "";
        }
        public override string GetSecurityCategory()
        {
            try
            {
                return "User Page";
            }
            catch (Exception ex) {
                LorraTro.ArcadePcbDebugger.Global.GlobalMethods.ShowException(ex);
            }
            return "";
        }
        #endregion


        /// <summary>
        /// Each call adds one more subscription, so calling this twice would show the message box
        /// twice per right-click.
        /// </summary>
        public override void PageCreated()
        {
            gridDebugRequests.ShowingContextMenuEvent += gridDebugRequests_ShowingContextMenu;
        }

        private void OnGridAction(object sender)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBox.Show("Grid Action");
        }

        private void gridDebugRequests_ShowingContextMenu(object sender, CancelEventArgs e)
        {
            Weldetra.DeveloperExpress.Dialogs.MessageBox.Show("Right Clicked on Grid");
        }

        /// <summary>
        /// Base activation runs first; any failure in the steps after it goes to OnDisplayError
        /// instead of ShowException.
        /// </summary>
        public override void PageActivated()
        {
            base.PageActivated();
            try
            {
                lblWelcome.Text = $"Welcome to the ARCADE Debugger";
                // Replaces the designer placeholder text: a product version of 1.2.3 yields a
                // footer starting "Version 1.2.3 - ".
                lblVersion.Text = string.Format("Version {0} - (c) LorraTro LLC 2021, All Rights Reserved",Application.ProductVersion);
                RefreshCurrentPage();
                OnSetValidIndicator(true, "", false);

                // The flag only moves from false to true here, and nothing in this method branches
                // on it, so every activation repeats the same steps.
                if (PageActivatedOnce == false)
                {
                    PageActivatedOnce=true;
                }
            }
            catch (Exception ex) {
                OnDisplayError(ex); 
            }
        }

        public override void RefreshCurrentPage()
        {
            base.RefreshCurrentPage();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        public override void PageClosing(Weldetra.DeveloperExpress.Controls.EventArgs.PageClosingEventArg p_pageClosingArgs)
        {
            base.PageClosing(p_pageClosingArgs);
        }
        /// <summary>
        /// The page always reports no unsaved changes, refuses to close, and refuses a second copy.
        /// </summary>
        public override bool IsModified()
        {
            return false;
        }
        public override bool CanClosePage()
        {
            return false;
        }

        public override bool AllowMultipleCopies()
        {
            return false;
        }
        public override string GetTabText()
        {
            return "Welcome to the ARCADE Debugger";
        }
        /// <summary>
        /// These Edit, record and search overrides have empty bodies on this page.
        /// </summary>
        public override void Edit(Guid p_objectID, bool p_copy, object p_additionalData)
        {
        }

        public override void Edit(Weldetra.Framework.BaseObjects.BaseClass p_objectToEdit, bool p_copy, object p_additionalData)
        {
        }

        public override void Edit(int p_objectID, bool p_copy, object p_additionalData)
        {
        }
        public override void EditCurrentRecord(bool p_promptUser)
        {
        }
        public override void EditSpecificRecord(bool p_promptUser)
        {
        }
        public override void AdvancedSearch()
        {
        }

        /// <summary>
        /// For each displayed cell, this looks up the same row's BSkmjI5KMW value by list-source
        /// index. For example, "Motor test" on a row whose state is "Pending" shows as "Motor test
        /// - Pending". Any other state, including null, leaves the text as is.
        /// </summary>
        private void gridViewDebugRequests_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string state = (string)gridViewDebugRequests.GetRowCellValue(e.ListSourceRowIndex, "BSkmjI5KMW");
            switch (state)
            {
                case "Pending":
                    e.DisplayText = string.Format("{0} - Pending", e.Value);
                    break;
                case "Completed":
                    e.DisplayText = string.Format("{0} - Completed", e.Value);
                    break;
            }
        }

        private void lnkHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file is looked up next to the executable: dir\app.exe resolves to dir\Help.pdf.
            string helpFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Help.pdf");
            if (File.Exists(helpFile))
            {
                // Both branches log under this.Name, which InitializeComponent sets to HbpLiRJoUe.
                GlobalInfo.LogAction(this.Name, string.Format("Opening help file {0}", helpFile));
                Process.Start(helpFile);
            }
            else
            {
                GlobalInfo.LogAction(this.Name, string.Format("Help file {0} not found", helpFile));
            }
        }

        /// <summary>
        /// Every component gets BeginInit and suspended layout before its properties are set, then
        /// EndInit and ResumeLayout at the end, so layout is computed once. The layout items add
        /// up: the footer row's 554 + 687 + 76 equals the 1317 width of the rows above. Vertically,
        /// 23 + 635 + 10 + 24 equals the 692 height of the left spacer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.welcomePageLayoutControl = new Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl();
            this.lnkHelp = new System.Windows.Forms.LinkLabel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridDebugRequests = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl();
            this.gridViewDebugRequests = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView();
            this.colRequestTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequestState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridHardwareUsage = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridControl();
            this.gridViewHardwareUsage = new Weldetra.DeveloperExpress.Controls.GridControl.EnhancedGridView();
            this.colUpdated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHardware = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.layoutRootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemWelcome = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSplitContainer = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceAboveFooter = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceFooter = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.welcomePageLayoutControl)).BeginInit();
            this.welcomePageLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDebugRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDebugRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHardwareUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHardwareUsage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWelcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAboveFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceFooter)).BeginInit();
            this.SuspendLayout();
            // 
            // welcomePageLayoutControl
            // 
            this.welcomePageLayoutControl.Controls.Add(this.lnkHelp);
            this.welcomePageLayoutControl.Controls.Add(this.lblVersion);
            this.welcomePageLayoutControl.Controls.Add(this.splitContainerControl);
            this.welcomePageLayoutControl.Controls.Add(this.lblWelcome);
            this.welcomePageLayoutControl.CustomLayoutKey = "";
            this.welcomePageLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.welcomePageLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.welcomePageLayoutControl.MachineKey = "";
            this.welcomePageLayoutControl.Name = "welcomePageLayoutControl1";
            this.welcomePageLayoutControl.Root = this.layoutRootGroup;
            this.welcomePageLayoutControl.Size = new System.Drawing.Size(1347, 712);
            this.welcomePageLayoutControl.TabIndex = 1;
            this.welcomePageLayoutControl.Text = "welcomePageLayoutControl1";
            this.welcomePageLayoutControl.UserKey = "";
            // 
            // lnkHelp
            // 
            this.lnkHelp.Location = new System.Drawing.Point(1263, 680);
            this.lnkHelp.Name = "WlHLX3Qz8t";
            this.lnkHelp.Size = new System.Drawing.Size(72, 20);
            this.lnkHelp.TabIndex = 7;
            this.lnkHelp.TabStop = true;
            this.lnkHelp.Text = "Help";
            this.lnkHelp.LinkClicked += lnkHelp_LinkClicked;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(22, 680);
            this.lblVersion.Name = "BNALYXArL3";
            this.lblVersion.Size = new System.Drawing.Size(550, 20);
            this.lblVersion.TabIndex = 6;
            this.lblVersion.Text = "Version x.x.x.xxxx";
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(22, 35);
            this.splitContainerControl.Name = "splitContainerControl1";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl.Panel1.Controls.Add(this.gridDebugRequests);
            this.splitContainerControl.Panel1.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.splitContainerControl.Panel1.ShowCaption = true;
            this.splitContainerControl.Panel1.Text = "Debug Requests";
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl.Panel2.Controls.Add(this.gridHardwareUsage);
            this.splitContainerControl.Panel2.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.splitContainerControl.Panel2.ShowCaption = true;
            this.splitContainerControl.Panel2.Text = "Recent Hardware Usage";
            this.splitContainerControl.ShowCaption = true;
            this.splitContainerControl.Size = new System.Drawing.Size(1313, 631);
            this.splitContainerControl.SplitterPosition = 455;
            this.splitContainerControl.TabIndex = 4;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridDebugRequests
            // 
            this.gridDebugRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDebugRequests.ErrorMessage = null;
            this.gridDebugRequests.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridDebugRequests.Location = new System.Drawing.Point(0, 0);
            this.gridDebugRequests.MainView = this.gridViewDebugRequests;
            this.gridDebugRequests.Name = "w9jLxxn He";
            // 
            // 
            // 
            this.gridDebugRequests.Options.AllowAdvancedGridSettings = false;
            this.gridDebugRequests.Options.AllowColumnEditing = false;
            this.gridDebugRequests.Options.AllowLayoutSaving = false;
            this.gridDebugRequests.Options.CustomLayoutKey = "";
            this.gridDebugRequests.ShowOnlyPredefinedDetails = true;
            this.gridDebugRequests.Size = new System.Drawing.Size(1309, 433);
            this.gridDebugRequests.TabIndex = 0;
            this.gridDebugRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDebugRequests});
            // 
            // gridViewDebugRequests
            // 
            this.gridViewDebugRequests.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRequestTitle,
            this.colRequestInfo,
            this.colRequestState});
            this.gridViewDebugRequests.GridControl = this.gridDebugRequests;
            this.gridViewDebugRequests.MoveToFirstRowOnSort = false;
            this.gridViewDebugRequests.Name = "BjtLIAAfjc";
            this.gridViewDebugRequests.OptionsBehavior.Editable = false;
            this.gridViewDebugRequests.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDebugRequests.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDebugRequests.OptionsView.ShowColumnHeaders = false;
            this.gridViewDebugRequests.OptionsView.ShowGroupPanel = false;
            this.gridViewDebugRequests.OptionsView.ShowIndicator = false;
            this.gridViewDebugRequests.SummaryForeColor = System.Drawing.Color.Black;
            this.gridViewDebugRequests.CustomColumnDisplayText += gridViewDebugRequests_CustomColumnDisplayText;
            // 
            // colRequestTitle
            // 
            this.colRequestTitle.Caption = "HWuT3IikIf";
            this.colRequestTitle.FieldName = "HWuT3IikIf";
            this.colRequestTitle.Name = "EKULX6hFIg";
            this.colRequestTitle.Visible = true;
            this.colRequestTitle.VisibleIndex = 0;
            // 
            // colRequestInfo
            // 
            this.colRequestInfo.Caption = "gCGTXQ63vp";
            this.colRequestInfo.FieldName = "gmPTqCFNNv";
            this.colRequestInfo.Name = "wTmTmTNwvq";
            this.colRequestInfo.Visible = true;
            this.colRequestInfo.VisibleIndex = 1;
            // 
            // colRequestState
            // 
            this.colRequestState.Caption = "pqapAMn2GC";
            this.colRequestState.FieldName = "BSkmjI5KMW";
            this.colRequestState.Name = "Z7m8arHc3J";
            // 
            // gridHardwareUsage
            // 
            this.gridHardwareUsage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridHardwareUsage.ErrorMessage = null;
            this.gridHardwareUsage.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridHardwareUsage.Location = new System.Drawing.Point(0, 0);
            this.gridHardwareUsage.MainView = this.gridViewHardwareUsage;
            this.gridHardwareUsage.Name = "y1ViiH Nda";
            // 
            // 
            // 
            this.gridHardwareUsage.Options.AllowAdvancedGridSettings = false;
            this.gridHardwareUsage.Options.AllowColumnEditing = false;
            this.gridHardwareUsage.Options.AllowLayoutSaving = false;
            this.gridHardwareUsage.Options.CustomLayoutKey = "";
            this.gridHardwareUsage.ShowOnlyPredefinedDetails = true;
            this.gridHardwareUsage.Size = new System.Drawing.Size(1309, 149);
            this.gridHardwareUsage.TabIndex = 1;
            this.gridHardwareUsage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHardwareUsage});
            // 
            // gridViewHardwareUsage
            // 
            this.gridViewHardwareUsage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUpdated,
            this.colHardware,
            this.colRequest});
            this.gridViewHardwareUsage.GridControl = this.gridHardwareUsage;
            this.gridViewHardwareUsage.MoveToFirstRowOnSort = false;
            this.gridViewHardwareUsage.Name = "TokLJINa6J";
            this.gridViewHardwareUsage.OptionsBehavior.Editable = false;
            this.gridViewHardwareUsage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewHardwareUsage.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewHardwareUsage.OptionsView.ShowGroupPanel = false;
            this.gridViewHardwareUsage.OptionsView.ShowIndicator = false;
            this.gridViewHardwareUsage.SummaryForeColor = System.Drawing.Color.Black;
            // 
            // colUpdated
            // 
            this.colUpdated.Caption = "Updated";
            this.colUpdated.FieldName = "Updated";
            this.colUpdated.Name = "dKELFrfPR1";
            this.colUpdated.Visible = true;
            this.colUpdated.VisibleIndex = 0;
            this.colUpdated.Width = 162;
            // 
            // colHardware
            // 
            this.colHardware.Caption = "HWuT3IikIf";
            this.colHardware.FieldName = "HWuT3IikIf";
            this.colHardware.Name = "EflLO72oiG";
            this.colHardware.Visible = true;
            this.colHardware.VisibleIndex = 1;
            this.colHardware.Width = 633;
            // 
            // colRequest
            // 
            this.colRequest.Caption = "Request";
            this.colRequest.FieldName = "Request";
            this.colRequest.Name = "bbyLH2RdRd";
            this.colRequest.Visible = true;
            this.colRequest.VisibleIndex = 2;
            this.colRequest.Width = 97;
            // 
            // lblWelcome
            // 
            this.lblWelcome.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblWelcome.Appearance.Options.UseFont = true;
            this.lblWelcome.Location = new System.Drawing.Point(22, 12);
            this.lblWelcome.Name = "k0WLMnocO0";
            this.lblWelcome.Size = new System.Drawing.Size(1313, 19);
            this.lblWelcome.StyleController = this.welcomePageLayoutControl;
            this.lblWelcome.TabIndex = 4;
            this.lblWelcome.Text = "Label Text Value";
            // 
            // layoutRootGroup
            // 
            this.layoutRootGroup.CustomizationFormText = "welcomePageLayoutControlGroup1";
            this.layoutRootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRootGroup.GroupBordersVisible = false;
            this.layoutRootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemWelcome,
            this.layoutItemSplitContainer,
            this.layoutItemVersion,
            this.emptySpaceAboveFooter,
            this.emptySpaceLeft,
            this.layoutItemHelp,
            this.emptySpaceFooter});
            this.layoutRootGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutRootGroup.Name = "Root";
            this.layoutRootGroup.Size = new System.Drawing.Size(1347, 712);
            this.layoutRootGroup.TextVisible = false;
            // 
            // layoutItemWelcome
            // 
            this.layoutItemWelcome.Control = this.lblWelcome;
            this.layoutItemWelcome.CustomizationFormText = "txtWelcome";
            this.layoutItemWelcome.Location = new System.Drawing.Point(10, 0);
            this.layoutItemWelcome.MinSize = new System.Drawing.Size(172, 23);
            this.layoutItemWelcome.Name = "txtWelcome";
            this.layoutItemWelcome.Size = new System.Drawing.Size(1317, 23);
            this.layoutItemWelcome.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemWelcome.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemWelcome.TextVisible = false;
            // 
            // layoutItemSplitContainer
            // 
            this.layoutItemSplitContainer.Control = this.splitContainerControl;
            this.layoutItemSplitContainer.CustomizationFormText = "splitContainerControl1";
            this.layoutItemSplitContainer.Location = new System.Drawing.Point(10, 23);
            this.layoutItemSplitContainer.MinSize = new System.Drawing.Size(104, 24);
            this.layoutItemSplitContainer.Name = "splitContainerControl1";
            this.layoutItemSplitContainer.Size = new System.Drawing.Size(1317, 635);
            this.layoutItemSplitContainer.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemSplitContainer.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSplitContainer.TextVisible = false;
            // 
            // layoutItemVersion
            // 
            this.layoutItemVersion.Control = this.lblVersion;
            this.layoutItemVersion.CustomizationFormText = "lblLeftBottom";
            this.layoutItemVersion.Location = new System.Drawing.Point(10, 668);
            this.layoutItemVersion.Name = "lblLeftBottom";
            this.layoutItemVersion.Size = new System.Drawing.Size(554, 24);
            this.layoutItemVersion.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemVersion.TextVisible = false;
            // 
            // emptySpaceAboveFooter
            // 
            this.emptySpaceAboveFooter.AllowHotTrack = false;
            this.emptySpaceAboveFooter.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceAboveFooter.Location = new System.Drawing.Point(10, 658);
            this.emptySpaceAboveFooter.Name = "emptySpaceItem1";
            this.emptySpaceAboveFooter.Size = new System.Drawing.Size(1317, 10);
            this.emptySpaceAboveFooter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceLeft
            // 
            this.emptySpaceLeft.AllowHotTrack = false;
            this.emptySpaceLeft.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceLeft.Name = "emptySpaceItem2";
            this.emptySpaceLeft.Size = new System.Drawing.Size(10, 692);
            this.emptySpaceLeft.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.lnkHelp;
            this.layoutItemHelp.CustomizationFormText = "LinkLabel";
            this.layoutItemHelp.Location = new System.Drawing.Point(1251, 668);
            this.layoutItemHelp.Name = "LinkLabel";
            this.layoutItemHelp.Size = new System.Drawing.Size(76, 24);
            this.layoutItemHelp.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemHelp.TextVisible = false;
            // 
            // emptySpaceFooter
            // 
            this.emptySpaceFooter.AllowHotTrack = false;
            this.emptySpaceFooter.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceFooter.Location = new System.Drawing.Point(564, 668);
            this.emptySpaceFooter.Name = "emptySpaceItem1";
            this.emptySpaceFooter.Size = new System.Drawing.Size(687, 24);
            this.emptySpaceFooter.TextSize = new System.Drawing.Size(0, 0);
            // 
            // WelcomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.welcomePageLayoutControl);
            this.Name = "HbpLiRJoUe";
            this.Size = new System.Drawing.Size(1347, 712);
            ((System.ComponentModel.ISupportInitialize)(this.welcomePageLayoutControl)).EndInit();
            this.welcomePageLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDebugRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDebugRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridHardwareUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHardwareUsage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWelcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSplitContainer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceAboveFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceFooter)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
