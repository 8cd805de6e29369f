// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraBars (a BarManager's bars as a status strip or
// tool strip with clickable items), .XtraBars.Docking and .Docking2010 (each DockPanel — whose Controls[0] is a
// ControlContainer holding the page — shown as a page of a TabControl, with closing/closed and activate events) and
// .XtraBars.Alerter (a small window whose click raises AlertClick).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates DevExpress bars, docking, tabbed documents and alert windows on WinForms controls.
    /// Once EndInit or ForceInitialize runs with Form set, a BarManager adds one ToolStrip or
    /// StatusStrip per bar. Each BarItem keeps the ToolStripItems made for it, so later changes to
    /// its caption, image, visibility or enabled state are copied onto them. DockManager and
    /// DocumentManager find each other through static lists keyed by form. A panel shown as a
    /// tabbed document becomes a page of a TabControl, and closing, removal and tab selection keep
    /// the page, the view's document list and the active panel in step. AlertControl shows small
    /// top-most forms stacked in a corner of the screen.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        /// <summary>
        /// The link argument is dropped in this stub; the DevExpress event args also expose it as
        /// Link.
        /// </summary>
        public ItemClickEventArgs(BarItem p_item, object p_link) { Item = p_item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs { public ListItemClickEventArgs(int p_index) { Index = p_index; } public int Index { get; } }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions : ImageOptions
    {
        internal BarItem Owner;
        private Image m_image, m_disabledImage;
        public new Image Image { get { return m_image; } set { m_image = value; Owner?.Refresh(); } }
        public new Image DisabledImage { get { return m_disabledImage; } set { m_disabledImage = value; Owner?.Refresh(); } }
        public new DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    /// <summary>An item of a bar; shown as a ToolStripItem that follows its caption, image, visibility and enabled state.</summary>
    public abstract class BarItem : Component
    {
        private string m_caption = "";
        private BarItemVisibility m_visibility = BarItemVisibility.Always;
        private bool m_enabled = true;
        internal readonly List<ToolStripItem> Shown = new List<ToolStripItem>();

        protected BarItem() { ImageOptions = new BarItemImageOptions { Owner = this }; ItemAppearance.Normal.Changed += (s, e) => Refresh(); }

        public event ItemClickEventHandler ItemClick;
        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; Refresh(); } }
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarManager Manager { get; internal set; }
        public BarItemVisibility Visibility { get { return m_visibility; } set { m_visibility = value; Refresh(); } }
        public bool Enabled { get { return m_enabled; } set { m_enabled = value; Refresh(); } }

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this, null)); Manager?.RaiseItemClick(this); }

        internal ToolStripItem CreateToolStripItem()
        {
            ToolStripItem v_item = CreateItem();
            v_item.Tag = this;
            Shown.Add(v_item);
            Apply(v_item);
            return v_item;
        }

        protected virtual ToolStripItem CreateItem() { var v_item = new ToolStripButton(); v_item.Click += (s, e) => OnClick(); return v_item; }

        internal void Refresh()
        {
            foreach (ToolStripItem v_item in Shown)
            {
                if (v_item.Owner != null && v_item.Owner.InvokeRequired) v_item.Owner.BeginInvoke(new Action(() => Apply(v_item)));
                else Apply(v_item);
            }
        }

        protected virtual void Apply(ToolStripItem p_item)
        {
            p_item.Text = m_caption;
            p_item.Image = m_enabled || ImageOptions.DisabledImage == null ? ImageOptions.Image : ImageOptions.DisabledImage;
            p_item.DisplayStyle = p_item.Image == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.Standard && m_caption.Length > 0 && !(this is BarStaticItem) ? ToolStripItemDisplayStyle.ImageAndText : PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            p_item.Visible = p_item.Available = m_visibility == BarItemVisibility.Always || m_visibility == BarItemVisibility.OnlyInRuntime;
            p_item.Enabled = m_enabled;
            p_item.ToolTipText = Hint ?? SuperTip?.ToString() ?? "";
            if (!ItemAppearance.Normal.ForeColor.IsEmpty) p_item.ForeColor = ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.Font != null) p_item.Font = ItemAppearance.Normal.Font;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public object DropDownControl { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public Size Size { get; set; }
        protected override ToolStripItem CreateItem() { var v_item = new ToolStripStatusLabel(); v_item.Click += (s, e) => OnClick(); return v_item; }
        protected override void Apply(ToolStripItem p_item)
        {
            base.Apply(p_item);
            var v_label = p_item as ToolStripStatusLabel;
            if (v_label != null) { v_label.Spring = AutoSize == BarStaticItemSize.Spring; v_label.TextAlign = ContentAlignment.MiddleLeft; if (AutoSize == BarStaticItemSize.None && Width > 0) { v_label.AutoSize = false; v_label.Width = Width; } }
        }
    }


    /// <summary>Item showing an editor: a progress bar or a combo box in the strip.</summary>
    public class BarEditItem : BarItem
    {
        private object m_editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue { get { return m_editValue; } set { m_editValue = value; Refresh(); EditValueChanged?.Invoke(this, EventArgs.Empty); } }

        protected override ToolStripItem CreateItem()
        {
            // Only a progress bar or a combo box gets a real editor in this stub, and any other
            // repository item shows as a text label; DevExpress hosts the actual editor of any
            // repository item inside the bar.
            if (Edit is RepositoryItemProgressBar) return new ToolStripProgressBar();
            if (Edit is RepositoryItemComboBox)
            {
                var v_combo = new ToolStripComboBox();
                foreach (object v_item in ((RepositoryItemComboBox)Edit).Items) v_combo.Items.Add(v_item);
                v_combo.SelectedIndexChanged += (s, e) => { m_editValue = v_combo.SelectedItem; EditValueChanged?.Invoke(this, EventArgs.Empty); };
                return v_combo;
            }
            return new ToolStripStatusLabel();
        }

        protected override void Apply(ToolStripItem p_item)
        {
            p_item.Visible = p_item.Available = Visibility == BarItemVisibility.Always || Visibility == BarItemVisibility.OnlyInRuntime;
            p_item.Enabled = Enabled;
            p_item.Width = EditWidth;
            if (p_item is ToolStripProgressBar)
            {
                var v_bar = (ToolStripProgressBar)p_item;
                var v_edit = (RepositoryItemProgressBar)Edit;
                v_bar.Minimum = v_edit.Minimum; v_bar.Maximum = Math.Max(v_edit.Minimum, v_edit.Maximum);
                int v_value = 0;
                try { if (m_editValue != null) v_value = Convert.ToInt32(m_editValue); } catch (Exception) { }
                v_bar.Value = Math.Max(v_bar.Minimum, Math.Min(v_bar.Maximum, v_value));
            }
            else if (p_item is ToolStripComboBox) { if (!Equals(((ToolStripComboBox)p_item).SelectedItem, m_editValue)) ((ToolStripComboBox)p_item).SelectedItem = m_editValue; }
            else p_item.Text = Caption.Length > 0 ? Caption + " " + Convert.ToString(m_editValue) : Convert.ToString(m_editValue);
        }
    }

    /// <summary>Drop-down list of strings; choosing one raises ListItemClick.</summary>
    public class BarListItem : BarItem
    {
        public BarListItem() { Strings.Changed += (s, e) => Refresh(); }
        public event ListItemClickEventHandler ListItemClick;
        public NotifyList<string> Strings { get; } = new StringsCollection();
        public int ItemIndex { get; set; } = -1;

        public class StringsCollection : NotifyList<string> { public void AddRange(string[] p_items) { base.AddRange(p_items); } }

        protected override ToolStripItem CreateItem() { return new ToolStripDropDownButton(); }

        protected override void Apply(ToolStripItem p_item)
        {
            base.Apply(p_item);
            var v_button = p_item as ToolStripDropDownButton;
            if (v_button == null) return;
            v_button.DropDownItems.Clear();
            for (int i = 0; i < Strings.Count; i++)
            {
                int v_index = i;
                var v_entry = new ToolStripMenuItem(Strings[i]) { Checked = i == ItemIndex };
                v_entry.Click += (s, e) => { ItemIndex = v_index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(v_index)); };
                v_button.DropDownItems.Add(v_entry);
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem p_item) { Item = p_item; }
        public LinkPersistInfo(BarItem p_item, bool p_beginGroup) { Item = p_item; BeginGroup = p_beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : NotifyList<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] p_links) { base.AddRange(p_links); }
    }


    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar: a StatusStrip when it is the status bar or docked at the bottom, else a ToolStrip.</summary>
    public class Bar
    {
        public Bar() { }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public BarManager Manager { get; internal set; }
        public ToolStrip Strip { get; internal set; }
        public void AddItem(BarItem p_item) { LinksPersistInfo.Add(new LinkPersistInfo(p_item)); }
    }

    public class Bars : NotifyList<Bar>
    {
        public void AddRange(Bar[] p_bars) { base.AddRange(p_bars); }
        public Bar this[string p_name] { get { return this.FirstOrDefault(b => b.BarName == p_name); } }
    }

    public class BarItems : NotifyList<BarItem>
    {
        internal BarManager Owner;
        public void AddRange(BarItem[] p_items) { base.AddRange(p_items); }
        protected override void OnItemAdded(BarItem p_item) { p_item.Manager = Owner; }
    }

    public class BarDockControls : NotifyList<BarDockControl>
    {
        public void AddRange(BarDockControl[] p_controls) { base.AddRange(p_controls); }
    }

    /// <summary>Space reserved for bars at one side of the form (the strips themselves are WinForms strips).</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { SetStyle(ControlStyles.Selectable, false); }
        public BarManager Manager { get; set; }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Size = Dock == DockStyle.Top || Dock == DockStyle.Bottom ? new Size(Width, 0) : new Size(0, Height); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && Height != 0) Height = 0; else if ((Dock == DockStyle.Left || Dock == DockStyle.Right) && Width != 0) Width = 0; }
    }

    /// <summary>Manager of a form's bars; builds them as strips on the form when initialized.</summary>
    public class BarManager : Component, ISupportInitialize, DevExpress.Utils.Menu.IDXMenuManager
    {
        private bool m_built;

        public BarManager() { Items.Owner = this; }
        public BarManager(IContainer p_container) : this() { p_container?.Add(this); }

        public event ItemClickEventHandler ItemClick;
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public ImageList Images { get; set; }
        public object Controller { get; set; }

        internal void RaiseItemClick(BarItem p_item) { ItemClick?.Invoke(this, new ItemClickEventArgs(p_item, null)); }

        public void BeginInit() { }
        public void EndInit() { Build(); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub; in DevExpress they batch changes and
        /// hold back repainting until the update ends.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() { Build(); }

        /// <summary>Creates the strip of each bar on the form.</summary>
        private void Build()
        {
            // Strips are built only once, so bars or links added after the first build never
            // appear in this stub; DevExpress updates its bars when they change.
            if (m_built || Form == null) return;
            m_built = true;
            foreach (Bar v_bar in Bars)
            {
                v_bar.Manager = this;
                // Strips are added straight to Form.Controls rather than placed in the
                // BarDockControls. DockCol, DockRow, CanDockStyle and floating are ignored, and
                // None or Standalone bars dock at the top, whereas DevExpress places a Standalone
                // bar in its own standalone dock control.
                ToolStrip v_strip = v_bar == StatusBar || v_bar.DockStyle == BarDockStyle.Bottom ? new StatusStrip { SizingGrip = false, ShowItemToolTips = true } : new ToolStrip();
                v_strip.Name = v_bar.BarName;
                v_strip.Text = v_bar.Text;
                v_strip.Dock = v_bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : v_bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : v_bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                v_strip.Visible = v_bar.Visible;
                foreach (LinkPersistInfo v_link in v_bar.LinksPersistInfo)
                {
                    if (v_link.Item == null) continue;
                    if (v_link.BeginGroup && v_strip.Items.Count > 0) v_strip.Items.Add(new ToolStripSeparator());
                    v_link.Item.Manager = this;
                    v_strip.Items.Add(v_link.Item.CreateToolStripItem());
                }
                v_bar.Strip = v_strip;
                Form.Controls.Add(v_strip);
            }
        }
    }

    /// <summary>Popup menu made of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer p_container) { p_container?.Add(this); }
        public PopupMenu(BarManager p_manager) { Manager = p_manager; }
        public BarManager Manager { get; set; }
        public string Name { get; set; } = "";
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public event CancelEventHandler BeforePopup;
        public void AddItem(BarItem p_item) { LinksPersistInfo.Add(new LinkPersistInfo(p_item)); }

        public void ShowPopup(Point p_screenPoint)
        {
            var v_args = new CancelEventArgs();
            BeforePopup?.Invoke(this, v_args);
            if (v_args.Cancel) return;
            var v_strip = new ContextMenuStrip();
            foreach (LinkPersistInfo v_link in LinksPersistInfo)
            {
                if (v_link.BeginGroup && v_strip.Items.Count > 0) v_strip.Items.Add(new ToolStripSeparator());
                ToolStripItem v_item = v_link.Item.CreateToolStripItem();
                v_strip.Items.Add(v_item);
            }
            v_strip.Closed += (s, e) => { foreach (ToolStripItem v_item in v_strip.Items) (v_item.Tag as BarItem)?.Shown.Remove(v_item); };
            v_strip.Show(p_screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    /// <summary>Panel inside a DockPanel holding the panel's content.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>Dockable panel; what is added to it goes into its ControlContainer (Controls[0]).</summary>
    public class DockPanel : Panel, ISupportInitialize
    {
        private ControlContainer m_container;
        private bool m_dockedAsTabbedDocument;

        public DockPanel() { }
        internal DockPanel(DockManager p_manager) { DockManager = p_manager; m_container = new ControlContainer { Name = "ControlContainer" }; Controls.Add(m_container); }

        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer { get { return m_container; } }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public Size OriginalSize { get; set; }
        public int SavedIndex { get; set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public string Hint { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        /// <summary>True shows the panel as a page of the form's document tabs.</summary>
        public bool DockedAsTabbedDocument
        {
            get { return m_dockedAsTabbedDocument; }
            set { m_dockedAsTabbedDocument = value; if (value) DockManager?.ShowAsDocument(this); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { if (m_container == null) m_container = (ControlContainer)e.Control; return; }
            if (m_container == null) { m_container = new ControlContainer(); Controls.Add(m_container); }
            m_container.Controls.Add(e.Control);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); DockManager?.PanelTextChanged(this); }

        /// <summary>Closes the panel: ClosingPanel may cancel, then the page is taken off and ClosedPanel raised.</summary>
        public void Close() { DockManager?.ClosePanel(this); }
        /// <summary>
        /// In this stub, showing a panel puts it on a document tab page, or makes it fill the form
        /// when that form has no DocumentManager; DevExpress shows the panel at its own dock
        /// position.
        /// </summary>
        public new void Show() { base.Show(); DockManager?.ShowAsDocument(this); if (DockManager != null && m_dockedAsTabbedDocument) DockManager.ActivePanel = this; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel p_panel) { Panel = p_panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public class DockPanelCancelEventArgs : DockPanelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel p_panel) : base(p_panel) { }
        public bool Cancel { get; set; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);


    public class DockPanelCollection : IEnumerable<DockPanel>
    {
        internal readonly List<DockPanel> List = new List<DockPanel>();
        public int Count { get { return List.Count; } }
        public DockPanel this[int p_index] { get { return List[p_index]; } }
        public DockPanel this[string p_name] { get { return List.FirstOrDefault(p => p.Name == p_name); } }
        public IEnumerator<DockPanel> GetEnumerator() { return List.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public void AddRange(DockPanel[] p_panels) { List.AddRange(p_panels); }
    }

    public class StringsList : List<string> { public void AddRange(string[] p_items) { base.AddRange(p_items); } }

    /// <summary>Keeps a form's dock panels; tabbed documents show in the DocumentManager of the same form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        private static readonly List<DockManager> s_managers = new List<DockManager>();
        private ContainerControl m_form;
        private DockPanel m_activePanel;
        private int m_updateCount;

        public DockManager() { s_managers.Add(this); }
        public DockManager(IContainer p_container) : this() { p_container?.Add(this); }

        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;

        public ContainerControl Form { get { return m_form; } set { m_form = value; } }
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection HiddenPanels { get; } = new DockPanelCollection();
        public StringsList TopZIndexControls { get; } = new StringsList();
        public object MenuManager { get; set; }
        public object Controller { get; set; }

        internal static DockManager ForForm(Control p_form) { return s_managers.LastOrDefault(m => m.m_form == p_form && !m.m_disposed); }
        private bool m_disposed;
        protected override void Dispose(bool disposing) { m_disposed = true; s_managers.Remove(this); base.Dispose(disposing); }

        internal DevExpress.XtraBars.Docking2010.DocumentManager DocumentManager { get { return DevExpress.XtraBars.Docking2010.DocumentManager.ForContainer(m_form); } }

        /// <summary>Creates a panel (with its ControlContainer) managed here.</summary>
        public DockPanel AddPanel(DockingStyle p_style)
        {
            // The docking style argument is ignored in this stub, so the new panel is not docked
            // anywhere until it is shown; DevExpress docks the new panel at the given side or
            // floats it.
            var v_panel = new DockPanel(this) { Text = "Panel" + (Panels.Count + 1) };
            Panels.List.Add(v_panel);
            return v_panel;
        }

        public void RemovePanel(DockPanel p_panel)
        {
            if (p_panel == null) return;
            Panels.List.Remove(p_panel);
            HiddenPanels.List.Remove(p_panel);
            DocumentManager?.RemoveDocument(p_panel);
            if (m_activePanel == p_panel) m_activePanel = null;
            if (!p_panel.IsDisposed) p_panel.Dispose();
        }

        /// <summary>Removes every panel without raising the closing events.</summary>
        public void Clear()
        {
            foreach (DockPanel v_panel in Panels.List.Concat(HiddenPanels.List).Distinct().ToList()) RemovePanel(v_panel);
        }

        public void BeginUpdate() { m_updateCount++; }
        public void EndUpdate() { m_updateCount = Math.Max(0, m_updateCount - 1); }
        public void BeginInit() { }
        public void EndInit() { foreach (DockPanel v_panel in HiddenPanels) { v_panel.DockManager = this; v_panel.Visible = false; } }

        /// <summary>The panel whose page is selected; setting it selects its page.</summary>
        public DockPanel ActivePanel
        {
            get { return m_activePanel; }
            set
            {
                if (value != null && value.DockedAsTabbedDocument) DocumentManager?.ActivateDocument(value);
                SetActive(value);
            }
        }

        internal void SetActive(DockPanel p_panel)
        {
            if (m_activePanel == p_panel) return;
            m_activePanel = p_panel;
        }

        internal void ShowAsDocument(DockPanel p_panel)
        {
            if (HiddenPanels.List.Contains(p_panel)) return;
            var v_documents = DocumentManager;
            if (v_documents != null) v_documents.AddDocument(p_panel);
            else if (m_form != null && p_panel.Parent == null) { p_panel.Dock = DockStyle.Fill; m_form.Controls.Add(p_panel); p_panel.BringToFront(); }
        }

        internal void PanelTextChanged(DockPanel p_panel) { DocumentManager?.UpdateCaption(p_panel); }

        internal bool ClosePanel(DockPanel p_panel)
        {
            var v_args = new DockPanelCancelEventArgs(p_panel);
            ClosingPanel?.Invoke(this, v_args);
            if (v_args.Cancel) return false;
            DocumentManager?.RemoveDocument(p_panel);
            if (m_activePanel == p_panel) SetActive(null);
            ClosedPanel?.Invoke(this, new DockPanelEventArgs(p_panel));
            return true;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class DocumentProperties { public DefaultBoolean AllowDock { get; set; } public DefaultBoolean AllowClose { get; set; } public DefaultBoolean AllowFloat { get; set; } }

    /// <summary>A document of a view: the DockPanel it shows.</summary>
    public class BaseDocument
    {
        internal BaseDocument(Control p_control) { Control = p_control; }
        public Control Control { get; }
        public string Caption { get { return Control?.Text ?? ""; } set { if (Control != null) Control.Text = value; } }
        public Size FloatSize { get; set; }
        public Point? FloatLocation { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public object Tag { get; set; }
        public Form Form { get { return Control?.FindForm(); } }
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument p_document) { Document = p_document; }
        public BaseDocument Document { get; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument p_document) : base(p_document) { }
        public bool Cancel { get; set; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    /// <summary>View of a DocumentManager: its documents and the active one.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        internal readonly List<BaseDocument> DocumentList = new List<BaseDocument>();
        public BaseDocument ActiveDocument { get; internal set; }
        public event DocumentCancelEventHandler BeginFloating;
        public event DocumentCancelEventHandler BeginDocking;
        public void BeginInit() { }
        public void EndInit() { }
        public void ActivateDocument(Control p_control) { (Manager)?.ActivateDocument(p_control); }
        internal DevExpress.XtraBars.Docking2010.DocumentManager Manager;
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        internal Document(Control p_control) : base(p_control) { }
    }

    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer p_container) { p_container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : NotifyList<BaseView>
    {
        public void AddRange(BaseView[] p_views) { base.AddRange(p_views); }
    }

    /// <summary>Shows documents (dock panels) as the pages of a TabControl filling its container.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private static readonly List<DocumentManager> s_managers = new List<DocumentManager>();
        private ContainerControl m_container;
        private BaseView m_view;
        private TabControl m_tabs;
        private bool m_activating;

        public DocumentManager() { s_managers.Add(this); }
        public DocumentManager(IContainer p_container) : this() { p_container?.Add(this); }

        public event DocumentEventHandler DocumentActivate;
        public ContainerControl ContainerControl { get { return m_container; } set { m_container = value; } }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public BaseView View
        {
            get { return m_view ?? (View = new Views.Tabbed.TabbedView()); }
            set { m_view = value; if (value != null) value.Manager = this; }
        }

        internal static DocumentManager ForContainer(Control p_container) { return p_container == null ? null : s_managers.LastOrDefault(m => m.m_container == p_container && !m.m_disposed); }
        private bool m_disposed;
        protected override void Dispose(bool disposing) { m_disposed = true; s_managers.Remove(this); base.Dispose(disposing); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The tab control showing the documents (made on first use).</summary>
        public TabControl Tabs
        {
            get
            {
                if (m_tabs != null || m_container == null) return m_tabs;
                // Documents become pages of a standard WinForms TabControl, and the only ways to
                // close one are a middle click or a right-click menu on its tab. The DevExpress
                // tabbed view draws its own tab headers with close buttons and lets documents
                // float and dock.
                m_tabs = new TabControl { Dock = DockStyle.Fill, Name = "documentTabs" };
                m_tabs.SelectedIndexChanged += (s, e) => OnTabSelected();
                m_tabs.MouseUp += Tabs_MouseUp;
                m_container.Controls.Add(m_tabs);
                m_tabs.BringToFront();
                return m_tabs;
            }
        }

        private void Tabs_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < m_tabs.TabCount; i++)
            {
                if (!m_tabs.GetTabRect(i).Contains(e.Location)) continue;
                var v_panel = m_tabs.TabPages[i].Tag as DockPanel;
                if (v_panel == null || !v_panel.Options.ShowCloseButton) return;
                if (e.Button == MouseButtons.Middle) { v_panel.Close(); return; }
                if (e.Button == MouseButtons.Right)
                {
                    var v_menu = new ContextMenuStrip();
                    v_menu.Items.Add("Close", null, (s, a) => v_panel.Close());
                    v_menu.Show(m_tabs, e.Location);
                }
                return;
            }
        }

        private TabPage PageOf(Control p_control) { return m_tabs?.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == p_control); }

        internal void AddDocument(DockPanel p_panel)
        {
            TabControl v_tabs = Tabs;
            if (v_tabs == null || PageOf(p_panel) != null) return;
            var v_page = new TabPage(p_panel.Text) { Tag = p_panel };
            p_panel.Dock = DockStyle.Fill;
            v_page.Controls.Add(p_panel);
            var v_document = new Views.Tabbed.Document(p_panel);
            View.DocumentList.Add(v_document);
            m_activating = true;
            try { v_tabs.TabPages.Add(v_page); } finally { m_activating = false; }
            if (v_tabs.TabPages.Count == 1) OnTabSelected();
        }

        internal void RemoveDocument(Control p_control)
        {
            BaseDocument v_document = View.DocumentList.FirstOrDefault(d => d.Control == p_control);
            if (v_document != null) View.DocumentList.Remove(v_document);
            if (View.ActiveDocument == v_document) View.ActiveDocument = null;
            TabPage v_page = PageOf(p_control);
            if (v_page != null)
            {
                v_page.Controls.Remove(p_control);
                m_tabs.TabPages.Remove(v_page);
                v_page.Dispose();
            }
        }

        internal void UpdateCaption(Control p_control) { TabPage v_page = PageOf(p_control); if (v_page != null) v_page.Text = p_control.Text; }

        /// <summary>Selects the page of a document; DocumentActivate follows.</summary>
        public void ActivateDocument(Control p_control)
        {
            TabPage v_page = PageOf(p_control);
            if (v_page == null) return;
            if (m_tabs.SelectedTab != v_page) m_tabs.SelectedTab = v_page;
            else OnTabSelected();
        }

        private void OnTabSelected()
        {
            if (m_activating || m_tabs == null) return;
            var v_panel = m_tabs.SelectedTab?.Tag as DockPanel;
            BaseDocument v_document = v_panel == null ? null : View.DocumentList.FirstOrDefault(d => d.Control == v_panel);
            if (View.ActiveDocument == v_document && v_document != null) return;
            View.ActiveDocument = v_document;
            v_panel?.DockManager?.SetActive(v_panel);
            if (v_document == null) return;
            DocumentActivate?.Invoke(this, new DocumentEventArgs(v_document));
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { BottomRight, BottomLeft, TopRight, TopLeft }

    public class AlertInfo
    {
        public AlertInfo(string p_caption, string p_text) { Caption = p_caption; Text = p_text; }
        public AlertInfo(string p_caption, string p_text, Image p_image) : this(p_caption, p_text) { Image = p_image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool AutoCloseFormOnClick { get; set; }
    }

    /// <summary>The small window an AlertControl shows.</summary>
    public class AlertForm : Form
    {
        internal AlertForm(AlertInfo p_info) { Info = p_info; }
        public AlertInfo Info { get; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo p_info, AlertForm p_form) { Info = p_info; AlertForm = p_form; }
        public AlertInfo Info { get; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);


    /// <summary>Shows alert windows at the corner of the owner's screen; clicking one raises AlertClick.</summary>
    public class AlertControl : Component
    {
        private readonly List<AlertForm> m_open = new List<AlertForm>();

        public AlertControl() { }
        public AlertControl(IContainer p_container) { p_container?.Add(this); }

        public event AlertClickEventHandler AlertClick;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public AlertFormLocation FormLocation { get; set; }
        public bool ShowCloseButton { get; set; } = true;

        public AlertForm Show(Form p_owner, string p_caption, string p_text) { return Show(p_owner, new AlertInfo(p_caption, p_text)); }
        public AlertForm Show(Form p_owner, string p_caption, string p_text, Image p_image) { return Show(p_owner, new AlertInfo(p_caption, p_text, p_image)); }

        public AlertForm Show(Form p_owner, AlertInfo p_info)
        {
            if (p_owner != null && p_owner.InvokeRequired) return (AlertForm)p_owner.Invoke(new Func<AlertForm>(() => Show(p_owner, p_info)));
            var v_form = new AlertForm(p_info)
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 110), Text = p_info.Caption ?? ""
            };
            var v_picture = new PictureBox { Image = p_info.Image, Dock = DockStyle.Left, Width = p_info.Image == null ? 0 : 48, SizeMode = PictureBoxSizeMode.CenterImage };
            // When html is allowed, this stub turns br tags into line breaks and removes every
            // other tag; DevExpress renders the supported html formatting instead.
            string v_text = AllowHtmlText ? System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(p_info.Text ?? "", "<br\\s*/?>", "\n"), "<[^>]+>", "") : p_info.Text;
            var v_label = new Label { Text = v_text, Dock = DockStyle.Fill, Padding = new Padding(6), Cursor = Cursors.Hand };
            v_form.Controls.Add(v_label);
            v_form.Controls.Add(v_picture);
            EventHandler v_click = (s, e) => OnClick(v_form);
            v_label.Click += v_click; v_picture.Click += v_click; v_form.Click += v_click;
            Rectangle v_area = p_owner != null ? Screen.FromControl(p_owner).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            int v_offset = m_open.Count * (v_form.Height + 4);
            v_form.Location = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? new Point(v_area.Left + 8, 0) : new Point(v_area.Right - v_form.Width - 8, 0);
            v_form.Top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? v_area.Top + 8 + v_offset : v_area.Bottom - v_form.Height - 8 - v_offset;
            // The alert closes after a fixed seven seconds in this stub; in DevExpress the delay
            // comes from the AlertControl's AutoFormDelay setting.
            var v_timer = new Timer { Interval = 7000 };
            v_timer.Tick += (s, e) => { v_timer.Stop(); if (!v_form.IsDisposed) v_form.Close(); };
            m_open.Add(v_form);
            v_form.Show(p_owner);
            v_timer.Start();
            return v_form;
        }

        /// <summary>Raises AlertClick for a shown alert, closing it afterwards when its info asks so.</summary>
        public void OnClick(AlertForm p_form)
        {
            AlertClick?.Invoke(this, new AlertClickEventArgs(p_form.Info, p_form));
            if (p_form.Info.AutoCloseFormOnClick && !p_form.IsDisposed) p_form.Close();
        }
    }
}
