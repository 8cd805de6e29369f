/*
 * Provides a settings browser: a tree of settings pages on the left, a search box above it, and
 * the selected page shown on the right with its title and description. Page definitions and the
 * tree are built once, on the first activation, and later activations reuse them. Choosing a
 * tagged tree node creates that page by reflection the first time, subscribes its events to
 * handlers that pass each one to this page's own On* methods, and docks it in the embed panel.
 * Text typed in the search box drives a filtering operation over every node in the tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorraTro.ArcadePcbDebugger.GUI.SupportClasses;
using DevExpress.XtraTreeList.Nodes;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Controls.EventArgs;

namespace LorraTro.ArcadePcbDebugger.GUI.UserPages
{
    public class SettingsPage : BaseUserPage
    {
        
        /// <summary>
        /// Created on the first search in ApplySearchFilter and then reused, with only its Pattern
        /// changed on each search.
        /// </summary>
        private SettingsNodeFiltering m_SettingsNodeFiltering;
        /// <summary>
        /// Keyed by each page's admin path. It is filled once by BuildPageDefinitions, and its
        /// Count guards against adding the keys twice.
        /// </summary>
        private Weldetra.Framework.BaseObjects.BaseGenericDictionary<string, PropertyPageDefinition> m_PageDefinitions;
        /// <summary>
        /// Returned by GetTabText. PageActivated changes it briefly while the tree is being built.
        /// </summary>
        private string m_TabText;

        private System.ComponentModel.IContainer components = null;
        internal DevExpress.XtraEditors.SplitContainerControl splitContainer;
        internal DevExpress.XtraEditors.PanelControl pnlSearch;
        internal DevExpress.XtraEditors.TextEdit textSearch;
        internal DevExpress.XtraEditors.PanelControl pnlPageEmbed;
        internal DevExpress.XtraEditors.PanelControl pnlPageTitle;
        internal DevExpress.XtraEditors.LabelControl lblPageTitle;
        internal DevExpress.XtraEditors.PanelControl pnlPageDescription;
        internal DevExpress.XtraEditors.LabelControl lblPageLabel;
        internal DevExpress.XtraEditors.LabelControl lblDescriptionCaption;
        private DevExpress.XtraTreeList.TreeList treeSettings;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraEditors.SimpleButton btnSearchClear;

        public SettingsPage()
        {
            InitializeComponent();
            m_PageDefinitions = new Weldetra.Framework.BaseObjects.BaseGenericDictionary<string, PropertyPageDefinition>();
            m_TabText = "Settings";
        }

        /// <summary>
        /// The four security getters return fixed strings, so every instance reports the same key,
        /// title, description and category.
        /// </summary>
        public override string GetSecurityKey()
        {
            return "ScSetup";
        }

        public override string GetSecurityTitle()
        {
            return "Settings";
        }

        public override string GetSecurityDescription()
        {
            return "Application Settings";
        }

        public override string GetSecurityCategory()
        {
            return "System";
        }

        public override void PageCreated()
        {
        }

        /// <summary>
        /// Disables the page and shows a bracketed tab caption while the definitions and tree are
        /// built, then restores both. Both builders return early once filled, so after the first
        /// call this mostly flips the caption.
        /// </summary>
        public override void PageActivated()
        {
            Enabled = false;
            m_TabText = "《Settings》";
            OnSetTabText();
            BuildPageDefinitions();
            FormatPageStructure();
            m_TabText = "Settings";
            OnSetTabText();
            Enabled = true;
        }

        public override bool IsModified()
        {
            return false;
        }

        public override void SettingsUpdated()
        {
        }

        public override bool AllowMultipleCopies()
        {
            return false;
        }

        public override string GetTabText()
        {
            return m_TabText;
        }

        private void BuildPageDefinitions()
        {
            // This function configures property page definitions.

            if (m_PageDefinitions.Count > 0)
                return;
            
            // The backslash in a key splits it into tree levels, so "Test\\Cmodel" becomes a
            // "Test" node with a "Cmodel" child. The Type given last is instantiated only when its
            // node is first selected.
            m_PageDefinitions.Add("General", new PropertyPageDefinition("General", "General", "General", "Site-wide general settings", typeof(LorraTro.ArcadePcbDebugger.GUI.PropertyPages.GeneralPropertyPage)));
            m_PageDefinitions.Add("Project", new PropertyPageDefinition("Project", "Project", "Project", "Project settings", typeof(LorraTro.ArcadePcbDebugger.GUI.PropertyPages.ProjectPropertyPage)));
            m_PageDefinitions.Add("Test\\Cmodel", new PropertyPageDefinition("Test\\Cmodel", "Test_Cmodel", "Test_Cmodel", "Test_Cmodel settings", typeof(LorraTro.ArcadePcbDebugger.GUI.PropertyPages.TesterPropertyPage)));
        }

        private void FormatPageStructure()
        {

            PropertyPageDefinition propDef;
            DevExpress.XtraTreeList.Nodes.TreeListNode parent;


            // Let's begin by formatting the list of settings page objects as a TreeListControl structure.
            if (treeSettings.Nodes.Count > 0)
                return;
            
            treeSettings.Nodes.Clear();
            // The root "Settings" node gets no data and no tag, so selecting it makes
            // SettingsNodeFocusedChanged return without changing the shown page.
            parent = treeSettings.AppendNode(null, null);
            parent.SetValue(0, "Settings");

            // Each definition is inserted under the root by its admin path, and paths that share a
            // prefix reuse the same intermediate nodes.
            foreach (string pageKey in m_PageDefinitions.Keys)
            {
                propDef = m_PageDefinitions[pageKey];
                AppendTreeListNode(propDef.AdminStructure, parent, propDef);
            }

            parent.Expand();
        }

        /// <summary>
        /// Results go back to the embedded page through e.Pages. If OnFindPages returns null, the
        /// list is left as it was.
        /// </summary>
        private void FindPagesEventHandler(object sender, FindPagesEventArg e)
        {
            // This function receives an event from an embedded page to ultimately request that the main form
            // locate pages displayable by the embedded page.

            List<BaseUserPage> pages;
            pages = OnFindPages(e.SearchType);
            if (pages == null) 
                return;

            foreach (BaseUserPage page in pages) 
                e.Pages.Add(page);
        }

        /// <summary>
        /// The page created by the host is returned as-is to the embedded page that raised the
        /// event.
        /// </summary>
        private BaseUserPage CreateNewPageEventHandler(object p_sender, CreateNewPageArg e)
        {
            return OnCreateNewPage(e.PageType, e.CreateAction, e.EditObject, e.AdditionalData);
        }

       

        /// <summary>
        /// Searches only the direct children of p_node. It compares the column 0 display text with
        /// an exact, case-sensitive string match and returns the first match, or null if no child
        /// matches.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode GetChildTreeNode(DevExpress.XtraTreeList.Nodes.TreeListNode p_node, string p_label)
        {
            // This function is designed to receive the parent node and the node's label. The function will
            // ultimately locate the node within the parent's container and return it back as a result.

            // Let's loop through the parent's nodes in search of a node label match.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in p_node.Nodes)
            {
                if (node.GetDisplayText(0) == p_label)
                    return node;
            }

            return null;
        }

        /// <summary>
        /// Walks the path one segment at a time and creates each missing level. For "Test\\Cmodel",
        /// "Test" is looked up under the root and created untagged, then "Cmodel" is created under
        /// it and tagged because it is the last segment. Empty segments, such as the one a leading
        /// backslash produces, are skipped.
        /// </summary>
        private void AppendTreeListNode(string p_path, DevExpress.XtraTreeList.Nodes.TreeListNode p_parentNode, PropertyPageDefinition p_propDef)
        {
            // This function receives the node text in path format along with the object that owns the new node (p_parentNode) and will
            // ultimately append the new node (and any missing intermediate nodes) under the designated parent.

            string[] nodeLabels = default(string[]);
            string nodeLabel = "";
            DevExpress.XtraTreeList.Nodes.TreeListNode newNode;
            DevExpress.XtraTreeList.Nodes.TreeListNode targetParentNode;

            // Node label comes to us in path format. To create a new node we have to first determine
            // if we have to create any parent nodes first. Parent nodes do not have custom tags because
            // they are not settings pages.
            // We will now split the entry in preparation to create/access parents
            targetParentNode = p_parentNode;

            nodeLabels = p_path.Split('\\');
            for (int i = 0; i <= nodeLabels.Count() - 1; i++)
            {
                nodeLabel = nodeLabels[i];
                if (nodeLabel == "")
                    continue;
                
                // We are going to look for the parent first.
                // If there's no parent target, then use FindNodeByKeyID() which starts at the root.
                if (targetParentNode == null)
                {
                    newNode = treeSettings.FindNodeByKeyID(nodeLabel);
                }
                else
                {
                    // Reusing a matching child keeps pages that share a prefix under a single
                    // parent node.
                    newNode = GetChildTreeNode(targetParentNode, nodeLabel);
                }

                // Veriy we have a parent node.
                if (newNode == null)
                {
                    // Parent does not exist. Now we have to create it (or them in order of hierarchy).
                    newNode = treeSettings.AppendNode(p_propDef, targetParentNode);
                    newNode.SetValue(0, nodeLabel);

                    // Not all nodes are paths to pages. Only the last node in the target path should have a tag value.
                    // So we'll perform a check here and perform tagging accordingly.
                    if (i == nodeLabels.Count() - 1)
                    {
                        // Only a newly created node for the last segment is tagged. If a node with
                        // that label already exists, its Tag is left as it is.
                        newNode.Tag = p_propDef;
                    }

                    // Now that the new node has been created, store it for the next loop iteration (if any).
                    targetParentNode = newNode;
                }
                else     // Found a parent node that matches our criteria; prepare it for the next iteration.
                {
                    // Store the parent for upcoming iterations in the loop (if any).
                    targetParentNode = newNode;
                }
            }
            return;
        }

        

        /// <summary>
        /// Untagged nodes, meaning the root and intermediate path nodes, return early, so the
        /// current page and labels stay in place.
        /// </summary>
        private void SettingsNodeFocusedChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Upon selecting a settings page definition, the page should be loaded for viewing (assuming it has not been loaded
            // into memory thus far) and displayed on the user interface.
            // The settings tree will store the entire settings page object (along with its locationag information) within
            // the tag of the target node. We'll use that value to initialize the target settings page for display.

            PropertyPageDefinition ppInfo = null;


            if (e.Node.Tag == null)
                return;
            
            ppInfo = (PropertyPageDefinition)e.Node.Tag;

            if (ppInfo == null)
            {
                lblPageLabel.Text = "";
                lblPageTitle.Text = "";
                return;
            }

            // Page Instance is loaded/created only on demand.
            if (ppInfo.Page == null)
            {
                // Creation happens only while Page is null, so each definition keeps one instance.
                // Its event handlers are therefore subscribed just once, however often the node is
                // reselected.
                ppInfo.Page = (BaseUserPage)Activator.CreateInstance(ppInfo.PageType, false);
                if (ppInfo.Page == null)
                {
                    OnDisplayError(-1, string.Format("Unable to locate the {0} page.", ppInfo.Name));
                    return;
                }
                else     // Register event handlers in preparation for use.
                {
                    ppInfo.Page.DisplayErrorEvent += DisplayErrorEventHandler;
                    ppInfo.Page.DisplayStatusEvent += DisplayStatusEventHandler;
                    ppInfo.Page.DisplayProgressEvent += DisplayProgressEventHandler;
                    ppInfo.Page.LookupDataChangedEvent += LookupDataChangedEventHandler;
                    ppInfo.Page.SkinChangedEvent += SkinChangedEventHandler;
                    ppInfo.Page.CreateNewPageEvent += CreateNewPageEventHandler;
                    ppInfo.Page.FindPagesEvent += FindPagesEventHandler;
                    ppInfo.Page.LogActionEvent += LogActionEventHandler;
                    ppInfo.Page.SendCommandEvent += SendCommandEventHandler;
                    // Both the handler wiring and PageCreated run before the page is first
                    // embedded and activated.
                    ppInfo.Page.PageCreated();
                }
            }

            lblPageLabel.Text = ppInfo.Description;
            lblPageTitle.Text = ppInfo.Title;

            // Clearing the panel removes the previously shown page before the new one is attached.
            // The cached instance stays in its definition and is embedded again when its node is
            // selected later.
            pnlPageEmbed.Controls.Clear();
            ppInfo.Page.Parent = pnlPageEmbed;
            ppInfo.Page.Dock = DockStyle.Fill;
            // PageActivated runs on every selection, including reselecting an already cached page,
            // so the page can refresh what it shows.
            ppInfo.Page.PageActivated();
        }

        /// <summary>
        /// The handlers from here through DisplayProgressEventHandler forward an embedded page's
        /// event to the matching On* method of this page, copying the event's fields unchanged.
        /// </summary>
        private void SendCommandEventHandler(object p_sender, SendCommandEventArg e)
        {
            OnSendCommand(e);
        }

        private void LogActionEventHandler(object sender, LogActionEventArg e)
        {
            // Log the event to the host container.
            OnLogAction(e.Description);
        }

        protected void DisplayStatusEventHandler(object p_sender, DisplayStatusEventArg e)
        {
            OnDisplayStatus(e.StatusMessage);
        }

        protected void LookupDataChangedEventHandler(object p_sender, EventArgs e)
        {
            OnLookupDataChanged();
        }

        protected void SkinChangedEventHandler(object p_sender, System.EventArgs e)
        {
            OnSkinChanged();
        }

        protected void DisplayErrorEventHandler(object p_sender, DisplayErrorEventArg e)
        {
            OnDisplayError(e.ErrorCode, e.ErrorMessage, e.ExtendedInformation);
        }

        private void DisplayProgressEventHandler(object sender, DisplayProgressEventArg e)
        {
            OnDisplayProgress(e.Current, e.Maximum);
        }

        /// <summary>
        /// After filtering, the clear button is enabled only while the search text is non-empty.
        /// </summary>
        private void TextChangedEventHandler(object sender, EventArgs e)
        {
            ApplySearchFilter();
            btnSearchClear.Enabled = textSearch.Text != "";
        }

        /// <summary>
        /// The filter object is made once, given the current text as its pattern, and then applied
        /// to every node through the tree's node iterator.
        /// </summary>
        private void ApplySearchFilter()
        {
            if (m_SettingsNodeFiltering == null)
            {
                m_SettingsNodeFiltering = new SettingsNodeFiltering("");
            }

            m_SettingsNodeFiltering.Pattern = textSearch.Text;
            treeSettings.NodesIterator.DoOperation(m_SettingsNodeFiltering);
        }

        /// <summary>
        /// Empties the search box, runs the filter with the empty pattern, and disables the clear
        /// button again.
        /// </summary>
        private void ClearSearchClickHandler(object p_sender, EventArgs e)
        {
            textSearch.Text = "";
            ApplySearchFilter();
            btnSearchClear.Enabled = textSearch.Text != "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a split container. On the left, the search panel is docked at the top and the
        /// tree fills the rest. On the right, the title is docked at the top, the description at
        /// the bottom and the embed panel fills the middle. It also subscribes the tree's focus
        /// change, the search box's text change and the clear button's click. Each BeginInit and
        /// SuspendLayout call is paired with an EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPage));
            DevExpress.Utils.SuperToolTip clearSuperTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem clearTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem clearTipItem = new DevExpress.Utils.ToolTipItem();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeSettings = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
            this.btnSearchClear = new DevExpress.XtraEditors.SimpleButton();
            this.textSearch = new DevExpress.XtraEditors.TextEdit();
            this.pnlPageEmbed = new DevExpress.XtraEditors.PanelControl();
            this.pnlPageTitle = new DevExpress.XtraEditors.PanelControl();
            this.lblPageTitle = new DevExpress.XtraEditors.LabelControl();
            this.pnlPageDescription = new DevExpress.XtraEditors.PanelControl();
            this.lblPageLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblDescriptionCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageEmbed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageTitle)).BeginInit();
            this.pnlPageTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageDescription)).BeginInit();
            this.pnlPageDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.treeSettings);
            this.splitContainer.Panel1.Controls.Add(this.pnlSearch);
            this.splitContainer.Panel1.Text = "Panel1";
            this.splitContainer.Panel2.Controls.Add(this.pnlPageEmbed);
            this.splitContainer.Panel2.Controls.Add(this.pnlPageTitle);
            this.splitContainer.Panel2.Controls.Add(this.pnlPageDescription);
            this.splitContainer.Panel2.Text = "Panel2";
            this.splitContainer.Size = new System.Drawing.Size(1150, 766);
            this.splitContainer.SplitterPosition = 287;
            this.splitContainer.TabIndex = 1;
            this.splitContainer.Text = "splitContainer";
            // 
            // treeSettings
            // 
            this.treeSettings.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeSettings.Location = new System.Drawing.Point(0, 30);
            this.treeSettings.Name = "treeSettings";
            this.treeSettings.OptionsView.ShowColumns = false;
            this.treeSettings.OptionsView.ShowHorzLines = false;
            this.treeSettings.OptionsView.ShowIndicator = false;
            this.treeSettings.OptionsView.ShowVertLines = false;
            this.treeSettings.Size = new System.Drawing.Size(287, 736);
            this.treeSettings.TabIndex = 3;
            this.treeSettings.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.SettingsNodeFocusedChanged);
            // 
            // colName
            // 
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.btnSearchClear);
            this.pnlSearch.Controls.Add(this.textSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(287, 30);
            this.pnlSearch.TabIndex = 2;
            // 
            // btnSearchClear
            // 
            this.btnSearchClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchClear.Enabled = false;
            this.btnSearchClear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchClear.ImageOptions.Image")));
            this.btnSearchClear.Location = new System.Drawing.Point(259, 4);
            this.btnSearchClear.Name = "btnSearchClear";
            this.btnSearchClear.Size = new System.Drawing.Size(23, 23);
            clearTipTitle.Text = "Clear Search";
            clearTipItem.LeftIndent = 6;
            clearTipItem.Text = "Clears the search text and shows all settings pages.";
            clearSuperTip.Items.Add(clearTipTitle);
            clearSuperTip.Items.Add(clearTipItem);
            this.btnSearchClear.SuperTip = clearSuperTip;
            this.btnSearchClear.TabIndex = 1;
            this.btnSearchClear.Click += new System.EventHandler(this.ClearSearchClickHandler);
            // 
            // textSearch
            // 
            this.textSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textSearch.Location = new System.Drawing.Point(5, 5);
            this.textSearch.Name = "textSearch";
            this.textSearch.Properties.NullText = "Search...";
            this.textSearch.Size = new System.Drawing.Size(248, 20);
            this.textSearch.TabIndex = 0;
            this.textSearch.TextChanged += new System.EventHandler(this.TextChangedEventHandler);
            // 
            // pnlPageEmbed
            // 
            this.pnlPageEmbed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPageEmbed.Location = new System.Drawing.Point(0, 25);
            this.pnlPageEmbed.Name = "pnlPageEmbed";
            this.pnlPageEmbed.Size = new System.Drawing.Size(851, 641);
            this.pnlPageEmbed.TabIndex = 1;
            // 
            // pnlPageTitle
            // 
            this.pnlPageTitle.Controls.Add(this.lblPageTitle);
            this.pnlPageTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPageTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlPageTitle.Name = "pnlPageTitle";
            this.pnlPageTitle.Size = new System.Drawing.Size(851, 25);
            this.pnlPageTitle.TabIndex = 2;
            // 
            // lblPageTitle
            // 
            this.lblPageTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblPageTitle.Appearance.Options.UseFont = true;
            this.lblPageTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPageTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPageTitle.Location = new System.Drawing.Point(2, 2);
            this.lblPageTitle.Name = "lblPageTitle";
            this.lblPageTitle.Size = new System.Drawing.Size(847, 21);
            this.lblPageTitle.TabIndex = 0;
            // 
            // pnlPageDescription
            // 
            this.pnlPageDescription.Controls.Add(this.lblPageLabel);
            this.pnlPageDescription.Controls.Add(this.lblDescriptionCaption);
            this.pnlPageDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPageDescription.Location = new System.Drawing.Point(0, 666);
            this.pnlPageDescription.Name = "pnlPageDescription";
            this.pnlPageDescription.Size = new System.Drawing.Size(851, 100);
            this.pnlPageDescription.TabIndex = 0;
            // 
            // lblPageLabel
            // 
            this.lblPageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageLabel.Appearance.Options.UseTextOptions = true;
            this.lblPageLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPageLabel.AutoEllipsis = true;
            this.lblPageLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPageLabel.LineLocation = DevExpress.XtraEditors.LineLocation.Left;
            this.lblPageLabel.LineVisible = true;
            this.lblPageLabel.Location = new System.Drawing.Point(5, 24);
            this.lblPageLabel.Name = "lblPageLabel";
            this.lblPageLabel.Size = new System.Drawing.Size(847, 16);
            this.lblPageLabel.TabIndex = 1;
            this.lblPageLabel.Text = "Page description";
            // 
            // lblDescriptionCaption
            // 
            this.lblDescriptionCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDescriptionCaption.Appearance.Options.UseFont = true;
            this.lblDescriptionCaption.Location = new System.Drawing.Point(5, 5);
            this.lblDescriptionCaption.Name = "lblDescriptionCaption";
            this.lblDescriptionCaption.Size = new System.Drawing.Size(64, 13);
            this.lblDescriptionCaption.TabIndex = 0;
            this.lblDescriptionCaption.Text = "Description:";
            // 
            // SettingsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Name = "SettingsPage";
            this.Size = new System.Drawing.Size(1150, 766);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageEmbed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageTitle)).EndInit();
            this.pnlPageTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPageDescription)).EndInit();
            this.pnlPageDescription.ResumeLayout(false);
            this.pnlPageDescription.PerformLayout();
            this.ResumeLayout(false);
        }
        
    }
}
