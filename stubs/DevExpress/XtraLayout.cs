// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraLayout — a LayoutControl placing its items'
// controls from their designed Location/Size (stretching to the control's size), with captions, Visibility, tabbed
// groups on a TabControl, layout save/restore to a stream, its context menu and a customization form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public class Padding
    {
        public Padding() { }
        public Padding(int p_all) { Left = Right = Top = Bottom = p_all; }
        public Padding(int p_left, int p_right, int p_top, int p_bottom) { Left = p_left; Right = p_right; Top = p_top; Bottom = p_bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left; } set { Left = Right = Top = Bottom = value; } }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseDefaultSettings }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>An item of a layout: a control, an empty space, a splitter or a group.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility m_visibility = LayoutVisibility.Always;
        private string m_text = "";
        internal LayoutControlGroup ParentGroup;

        public string Name { get; set; } = "";
        public virtual string Text { get { return m_text; } set { m_text = value ?? ""; Owner?.RequestArrange(); } }
        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public virtual int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public virtual int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }
        public int X { get { return Location.X; } }
        public int Y { get { return Location.Y; } }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public object Tag { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; } = new DevExpress.XtraLayout.Utils.Padding(2);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutControlGroup Parent { get { return ParentGroup; } }
        public virtual LayoutControl Owner { get { return ParentGroup?.Owner; } }

        /// <summary>Always shows the item; Never and OnlyInCustomization hide it.</summary>
        public LayoutVisibility Visibility
        {
            get { return m_visibility; }
            set { m_visibility = value; Owner?.RequestArrange(); }
        }

        /// <summary>
        /// IsHidden ignores IsCustomizationMode, so OnlyInCustomization items stay hidden even
        /// while the customization form is open, and OnlyInRuntime items stay shown during it. In
        /// the real LayoutControl, those two values show an item only in customization mode or only
        /// outside it.
        /// </summary>
        public bool IsHidden { get { return m_visibility == LayoutVisibility.Never || m_visibility == LayoutVisibility.OnlyInCustomization; } }
        public bool Visible { get { return !IsHidden && (ParentGroup == null || ParentGroup.Visible); } }
        public void RestoreFromCustomization() { Visibility = LayoutVisibility.Always; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public override string ToString() { return string.IsNullOrEmpty(m_text) ? Name : m_text; }

        internal abstract void Arrange(Rectangle p_bounds, bool p_visible);
    }

    /// <summary>Item holding one control with an optional caption.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control m_control;
        private Label m_caption;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl p_layout, Control p_control) { Control = p_control; p_layout?.Root.Items.Add(this); }

        public Control Control { get { return m_control; } set { m_control = value; } }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = -1;
        public ContentAlignment ControlAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get; set; }

        internal override void Arrange(Rectangle p_bounds, bool p_visible)
        {
            if (m_control == null) return;
            bool v_visible = p_visible && !IsHidden;
            Control v_host = m_control.Parent;
            Rectangle v_inner = Rectangle.FromLTRB(p_bounds.Left + Padding.Left, p_bounds.Top + Padding.Top, p_bounds.Right - Padding.Right, p_bounds.Bottom - Padding.Bottom);
            bool v_showText = TextVisible && Text.Length > 0;
            if (v_showText && m_caption == null && v_host != null)
            {
                m_caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                v_host.Controls.Add(m_caption);
            }
            if (m_caption != null)
            {
                if (m_caption.Parent != v_host && v_host != null) v_host.Controls.Add(m_caption);
                m_caption.Text = Text;
                m_caption.Visible = v_visible && v_showText;
                AppearanceItemCaption.ApplyTo(m_caption);
            }
            if (v_showText && m_caption != null)
            {
                int v_distance = TextToControlDistance >= 0 ? TextToControlDistance : ParentGroup?.OptionsItemText.TextToControlDistance ?? 5;
                int v_textWidth = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, m_caption.Font).Width + 2;
                int v_textHeight = TextSize.Height > 0 ? TextSize.Height : m_caption.Font.Height + 2;
                // Only Top gets a placement of its own here. Left, Right, Bottom and Default all
                // put the caption left of the control, whereas the real item places its caption on
                // the side TextLocation names.
                if (TextLocation == Locations.Top)
                {
                    m_caption.Bounds = new Rectangle(v_inner.Left, v_inner.Top, v_inner.Width, v_textHeight);
                    v_inner = Rectangle.FromLTRB(v_inner.Left, v_inner.Top + v_textHeight + v_distance, v_inner.Right, v_inner.Bottom);
                }
                else
                {
                    m_caption.Bounds = new Rectangle(v_inner.Left, v_inner.Top, v_textWidth, Math.Min(v_inner.Height, Math.Max(v_textHeight, m_control.Height)));
                    v_inner = Rectangle.FromLTRB(v_inner.Left + v_textWidth + v_distance, v_inner.Top, v_inner.Right, v_inner.Bottom);
                }
            }
            // a label of the default auto-size mode takes its item's size in a layout, as the real one does
            var v_label = m_control as DevExpress.XtraEditors.LabelControl;
            if (v_label != null && v_label.AutoSizeMode == DevExpress.XtraEditors.LabelAutoSizeMode.Default) { v_label.AutoSize = false; v_label.AutoEllipsis = true; }
            m_control.Visible = v_visible;
            m_control.Dock = DockStyle.None;
            m_control.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            if (v_inner.Width > 0 && v_inner.Height > 0)
            {
                int v_height = FixedHeight(m_control) ? Math.Min(v_inner.Height, m_control.Height) : v_inner.Height;
                m_control.Bounds = new Rectangle(v_inner.Left, v_inner.Top, v_inner.Width, v_height);
            }
        }

        /// <summary>Single line editors, buttons, labels and check boxes keep their own height.</summary>
        internal static bool FixedHeight(Control p_control)
        {
            if (p_control is DevExpress.XtraEditors.MemoEdit || p_control is DevExpress.XtraEditors.RadioGroup || p_control is DevExpress.XtraEditors.PictureEdit) return false;
            return p_control is DevExpress.XtraEditors.TextEdit || p_control is DevExpress.XtraEditors.SpinEdit || p_control is DevExpress.XtraEditors.CheckEdit
                || p_control is ButtonBase || p_control is Label || (p_control is TextBox && !((TextBox)p_control).Multiline) || p_control is ComboBox;
        }

        internal bool IsStretchable { get { return m_control != null && !FixedHeight(m_control) && !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0); } }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup p_parent) : this() { p_parent?.Items.Add(this); }
        internal override void Arrange(Rectangle p_bounds, bool p_visible) { }
    }


    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        /// <summary>
        /// Here a splitter takes its designed space but creates no control and cannot be dragged.
        /// The real SplitterItem lets the user resize the neighbouring items at run time.
        /// </summary>
        internal override void Arrange(Rectangle p_bounds, bool p_visible) { }
    }

    public class LayoutItemCollection : NotifyList<BaseLayoutItem>
    {
        internal LayoutControlGroup Owner;
        public void AddRange(BaseLayoutItem[] p_items) { base.AddRange(p_items); }
        protected override void OnItemAdded(BaseLayoutItem p_item) { p_item.ParentGroup = Owner; }
    }

    /// <summary>Group of layout items, with an optional border and caption.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl RootOwner;
        internal TabbedControlGroup TabOwner;

        public LayoutControlGroup() { Items = new LayoutItemCollection { Owner = this }; Items.Changed += (s, e) => Owner?.RequestArrange(); }
        public LayoutItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public override LayoutControl Owner { get { return RootOwner ?? ParentGroup?.Owner ?? TabOwner?.Owner; } }

        public LayoutControlItem AddItem(string p_text, Control p_control)
        {
            var v_item = new LayoutControlItem { Text = p_text, Control = p_control, Name = p_control?.Name ?? p_text };
            Items.Add(v_item);
            if (p_control != null && Owner != null && p_control.Parent == null) Owner.Controls.Add(p_control);
            return v_item;
        }
        public LayoutControlItem AddItem() { var v_item = new LayoutControlItem(); Items.Add(v_item); return v_item; }
        public void Remove(BaseLayoutItem p_item) { Items.Remove(p_item); }

        /// <summary>Items designed inside this group, in order.</summary>
        internal IEnumerable<BaseLayoutItem> AllItems()
        {
            foreach (BaseLayoutItem v_item in Items)
            {
                yield return v_item;
                if (v_item is LayoutControlGroup) foreach (var v_child in ((LayoutControlGroup)v_item).AllItems()) yield return v_child;
                if (v_item is TabbedControlGroup) foreach (LayoutControlGroup v_page in ((TabbedControlGroup)v_item).TabPages) { yield return v_page; foreach (var v_child in v_page.AllItems()) yield return v_child; }
            }
        }

        internal Rectangle ClientBounds(Rectangle p_bounds)
        {
            if (!GroupBordersVisible) return p_bounds;
            int v_caption = TextVisible ? 20 : 4;
            return Rectangle.FromLTRB(p_bounds.Left + 5, p_bounds.Top + v_caption, p_bounds.Right - 5, p_bounds.Bottom - 5);
        }

        internal Rectangle LastBounds;

        /// <summary>Places the items from their designed positions, stretched (never squeezed) to the group's size.</summary>
        internal override void Arrange(Rectangle p_bounds, bool p_visible)
        {
            LastBounds = p_bounds;
            bool v_visible = p_visible && !IsHidden;
            Rectangle v_client = ClientBounds(p_bounds);
            List<BaseLayoutItem> v_items = Items.ToList();
            if (v_items.Count == 0) return;
            int v_designWidth = Math.Max(1, v_items.Max(i => i.Location.X + i.Size.Width));
            int v_designHeight = Math.Max(1, v_items.Max(i => i.Location.Y + i.Size.Height));
            double v_scaleX = Math.Max(1.0, (double)v_client.Width / v_designWidth);
            int v_extraY = Math.Max(0, v_client.Height - v_designHeight);
            var v_stretchers = v_items.Where(IsVerticallyStretchable).ToList();
            int v_split = v_stretchers.Count == 0 ? int.MaxValue : v_stretchers.Max(i => i.Location.Y + i.Size.Height);
            foreach (BaseLayoutItem v_item in v_items)
            {
                int v_left = (int)Math.Round(v_item.Location.X * v_scaleX);
                int v_right = (int)Math.Round((v_item.Location.X + v_item.Size.Width) * v_scaleX);
                if (v_item.SizeConstraintsType == SizeConstraintsType.Custom && v_item.MaxSize.Width > 0 && v_right - v_left > v_item.MaxSize.Width) v_right = v_left + Math.Max(v_item.Size.Width, v_item.MaxSize.Width);
                int v_top = v_item.Location.Y, v_bottom = v_item.Location.Y + v_item.Size.Height;
                if (v_extraY != 0 && v_split != int.MaxValue)
                {
                    if (v_top >= v_split) { v_top += v_extraY; v_bottom += v_extraY; }
                    else if (v_bottom == v_split && v_stretchers.Contains(v_item)) v_bottom += v_extraY;
                }
                var v_rect = new Rectangle(v_client.Left + v_left, v_client.Top + v_top, Math.Max(0, v_right - v_left), Math.Max(0, v_bottom - v_top));
                v_item.Arrange(v_rect, v_visible);
            }
        }

        private static bool IsVerticallyStretchable(BaseLayoutItem p_item)
        {
            if (p_item is LayoutControlItem) return ((LayoutControlItem)p_item).IsStretchable;
            if (p_item is LayoutControlGroup) return ((LayoutControlGroup)p_item).Items.Any(IsVerticallyStretchable);
            if (p_item is TabbedControlGroup) return true;
            return false;
        }
    }


    public class LayoutGroupCollection : NotifyList<LayoutControlGroup>
    {
        internal TabbedControlGroup Owner;
        public void AddRange(BaseLayoutItem[] p_pages) { base.AddRange(p_pages.OfType<LayoutControlGroup>()); }
        protected override void OnItemAdded(LayoutControlGroup p_item) { p_item.ParentGroup = Owner?.ParentGroup; p_item.TabOwner = Owner; }
    }


    /// <summary>Groups shown as the pages of a TabControl.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        private TabControl m_tabs;
        private int m_selectedIndex;
        private LayoutControlGroup m_pendingPage;

        public TabbedControlGroup()
        {
            TabPages = new LayoutGroupCollection { Owner = this };
            // a designer may select a page before adding it to TabPages
            TabPages.Changed += (s, e) => { if (m_pendingPage != null && TabPages.Contains(m_pendingPage)) SelectedTabPage = m_pendingPage; Owner?.RequestArrange(); };
        }
        public LayoutGroupCollection TabPages { get; }
        /// <summary>
        /// ShowTabHeader is stored but never read, so the TabControl always shows its page headers.
        /// The real tabbed group hides the headers when this is False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        public LayoutControlGroup SelectedTabPage
        {
            get { return m_selectedIndex >= 0 && m_selectedIndex < TabPages.Count ? TabPages[m_selectedIndex] : null; }
            set { m_pendingPage = TabPages.Contains(value) ? null : value; if (m_pendingPage == null) SelectedTabPageIndex = TabPages.IndexOf(value); }
        }

        public int SelectedTabPageIndex
        {
            get { return m_selectedIndex; }
            set
            {
                if (value == m_selectedIndex) return;
                m_selectedIndex = value;
                if (m_tabs != null && value >= 0 && value < m_tabs.TabPages.Count && m_tabs.SelectedIndex != value) m_tabs.SelectedIndex = value;

            }
        }


        internal override void Arrange(Rectangle p_bounds, bool p_visible)
        {
            LayoutControl v_owner = Owner;
            if (v_owner == null) return;
            if (m_tabs == null)
            {
                m_tabs = new TabControl();
                v_owner.Controls.Add(m_tabs);
                m_tabs.SelectedIndexChanged += (s, e) => { if (m_tabs.SelectedIndex >= 0) SelectedTabPageIndex = m_tabs.SelectedIndex; };
            }
            while (m_tabs.TabPages.Count < TabPages.Count) m_tabs.TabPages.Add(new TabPage());
            while (m_tabs.TabPages.Count > TabPages.Count) m_tabs.TabPages.RemoveAt(m_tabs.TabPages.Count - 1);
            m_tabs.Bounds = p_bounds;
            m_tabs.Visible = p_visible && !IsHidden;
            for (int i = 0; i < TabPages.Count; i++)
            {
                LayoutControlGroup v_group = TabPages[i];
                TabPage v_page = m_tabs.TabPages[i];
                v_page.Text = v_group.Text;
                foreach (BaseLayoutItem v_item in v_group.AllItems())
                {
                    var v_control = (v_item as LayoutControlItem)?.Control;
                    if (v_control != null && v_control.Parent != v_page) v_page.Controls.Add(v_control);
                }
                bool v_borders = v_group.GroupBordersVisible;
                v_group.GroupBordersVisible = false;
                v_group.Arrange(new Rectangle(Point.Empty, m_tabs.DisplayRectangle.Size), !v_group.IsHidden);
                v_group.GroupBordersVisible = v_borders;
            }
            if (m_selectedIndex >= 0 && m_selectedIndex < m_tabs.TabPages.Count && m_tabs.SelectedIndex != m_selectedIndex) m_tabs.SelectedIndex = m_selectedIndex;
        }
    }


    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu p_menu, Point p_point, BaseLayoutItem p_item) { Menu = p_menu; Point = p_point; }
        public DXPopupMenu Menu { get; set; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    #region Options
    /// <summary>
    /// RestoreLayoutFromStream never reads any of these flags. It always applies the Text and
    /// TextVisible it finds and keeps items the stream doesn't name, while the real LayoutControl
    /// checks these options, such as RestoreLayoutItemText and DiscardOldItems, when it restores a
    /// layout.
    /// </summary>
    public class OptionsSerialization
    {
        public bool RestoreAppearanceItemCaption { get; set; }
        public bool RestoreAppearanceTabPage { get; set; }
        public bool RestoreGroupPadding { get; set; }
        public bool RestoreGroupSpacing { get; set; }
        public bool RestoreLayoutGroupAppearanceGroup { get; set; }
        public bool RestoreLayoutItemCustomizationFormText { get; set; }
        public bool RestoreLayoutItemPadding { get; set; }
        public bool RestoreLayoutItemSpacing { get; set; }
        public bool RestoreLayoutItemText { get; set; }
        public bool RestoreRootGroupPadding { get; set; }
        public bool RestoreRootGroupSpacing { get; set; }
        public bool RestoreTabbedGroupPadding { get; set; }
        public bool RestoreTabbedGroupSpacing { get; set; }
        public bool RestoreTextToControlDistance { get; set; }
        public bool DiscardOldItems { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsPrintBase
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class LayoutOptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool AllowHotTrack { get; set; }
    }

    public class OptionsFocus { public bool AllowFocusGroups { get; set; } = true; public bool AllowFocusControlOnLabelClick { get; set; } }

    /// <summary>Moves the focus between the layout's controls as Tab does.</summary>
    public class LayoutFocusHelper
    {
        private readonly LayoutControl m_owner;
        internal LayoutFocusHelper(LayoutControl p_owner) { m_owner = p_owner; }
        public bool ProcessDialogKey(Keys p_key)
        {
            Control v_active = m_owner.ContainsFocus ? FindFocused(m_owner) : null;
            bool v_forward = (p_key & Keys.Shift) == 0;
            return m_owner.SelectNextControl(v_active ?? m_owner, v_forward, true, true, true);
        }

        private static Control FindFocused(Control p_parent)
        {
            foreach (Control v_child in p_parent.Controls)
            {
                if (v_child.Focused) return v_child;
                if (v_child.ContainsFocus) { Control v_inner = FindFocused(v_child); return v_inner is DevExpress.XtraEditors.BaseEdit || v_inner == null ? (v_inner?.Parent is DevExpress.XtraEditors.BaseEdit ? v_inner.Parent : v_child) : v_inner; }
            }
            return null;
        }
    }
    #endregion

    /// <summary>Panel placing the controls of its layout items.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup m_root;
        private bool m_initializing;
        private Type m_customizationFormType;
        private byte[] m_defaultLayout;
        private bool m_arrangePending;

        public LayoutControl() : this(true, true) { }
        public LayoutControl(bool fAllowUseSplitters, bool fAllowUseTabbedGroup)
        {
            FocusHelper = new LayoutFocusHelper(this);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
        }
        public LayoutControl(bool createFast) : this(true, true) { }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public LayoutControlGroup Root
        {
            get { return m_root; }
            set { if (m_root != null) m_root.RootOwner = null; m_root = value; if (value != null) value.RootOwner = this; RequestArrange(); }
        }

        public IEnumerable<BaseLayoutItem> Items { get { return m_root == null ? Enumerable.Empty<BaseLayoutItem>() : new BaseLayoutItem[] { m_root }.Concat(m_root.AllItems()); } }
        public List<BaseLayoutItem> HiddenItems { get { return Items.Where(i => i.IsHidden).ToList(); } }
        public bool AllowCustomization { get; set; } = true;
        public LayoutFocusHelper FocusHelper { get; }
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintBase OptionsPrint { get; } = new OptionsPrintBase();
        public LayoutOptionsView OptionsView { get; } = new LayoutOptionsView();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public bool UseLocalBindingContext { get; set; }
        public bool IsCustomizationMode { get; private set; }
        public Form CustomizationForm { get; private set; }

        public override BindingContext BindingContext
        {
            get { if (UseLocalBindingContext && base.BindingContext == null) base.BindingContext = new BindingContext(); return base.BindingContext; }
            set { base.BindingContext = value; }
        }


        #region Arranging
        internal void RequestArrange()
        {
            if (m_initializing || m_arrangePending) return;
            if (!IsHandleCreated) { Arrange(); return; }
            m_arrangePending = true;
            BeginInvoke(new Action(() => { m_arrangePending = false; Arrange(); }));
        }

        /// <summary>Places every item's control and caption.</summary>
        public void Arrange()
        {
            if (m_root == null || m_initializing) return;
            int v_indent = m_root.GroupBordersVisible || m_root.EnableIndentsWithoutBorders == DefaultBoolean.False ? 0 : 10;
            Size v_design = m_root.Items.Count == 0 ? Size.Empty : new Size(m_root.Items.Max(i => i.Location.X + i.Size.Width) + 2 * v_indent, m_root.Items.Max(i => i.Location.Y + i.Size.Height) + 2 * v_indent);
            if (AutoScrollMinSize != v_design) AutoScrollMinSize = v_design;
            Rectangle v_bounds = new Rectangle(AutoScrollPosition, new Size(Math.Max(ClientSize.Width, v_design.Width), Math.Max(ClientSize.Height, v_design.Height)));
            SuspendLayout();
            m_root.Arrange(Rectangle.FromLTRB(v_bounds.Left + v_indent, v_bounds.Top + v_indent, v_bounds.Right - v_indent, v_bounds.Bottom - v_indent), true);
            ResumeLayout(false);
            Invalidate();
        }

        public void BeginUpdate() { m_initializing = true; }
        public void EndUpdate() { m_initializing = false; Arrange(); }
        public void BeginInit() { m_initializing = true; }
        public void EndInit() { m_initializing = false; Arrange(); }
        protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (!m_initializing) Arrange(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Arrange(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LayoutControlGroup v_group in Items.OfType<LayoutControlGroup>())
            {
                if (v_group == m_root || !v_group.GroupBordersVisible || v_group.IsHidden || v_group.LastBounds.IsEmpty || v_group.TabOwner != null) continue;
                Rectangle v_frame = Rectangle.Inflate(v_group.LastBounds, -1, -1);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, v_frame);
                if (v_group.TextVisible && v_group.Text.Length > 0)
                {
                    var v_captionRect = new Rectangle(v_frame.Left, v_frame.Top, v_frame.Width, 18);
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, v_captionRect);
                    TextRenderer.DrawText(e.Graphics, v_group.Text, Font, Rectangle.Inflate(v_captionRect, -4, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
        }
        #endregion

        #region Layout persistence
        /// <summary>Writes each item's name, visibility, position, size and caption as XML.</summary>
        public void SaveLayoutToStream(Stream p_stream)
        {
            // The XML written here holds only each item's name, visibility, location, size,
            // caption and caption visibility. Appearance, padding, spacing, text alignment and the
            // item hierarchy are not saved, unlike the real LayoutControl, whose saved layout
            // includes such settings.
            using (XmlWriter v_writer = XmlWriter.Create(p_stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                v_writer.WriteStartElement("LayoutControlLayout");
                foreach (BaseLayoutItem v_item in Items)
                {
                    v_writer.WriteStartElement("Item");
                    v_writer.WriteAttributeString("Name", v_item.Name ?? "");
                    v_writer.WriteAttributeString("Visibility", v_item.Visibility.ToString());
                    v_writer.WriteAttributeString("Location", v_item.Location.X + "," + v_item.Location.Y);
                    v_writer.WriteAttributeString("Size", v_item.Size.Width + "," + v_item.Size.Height);
                    v_writer.WriteAttributeString("Text", v_item.Text);
                    v_writer.WriteAttributeString("TextVisible", v_item.TextVisible.ToString());
                    v_writer.WriteEndElement();
                }
                v_writer.WriteEndElement();
            }
        }

        /// <summary>Reads a layout written by SaveLayoutToStream; items it doesn't name keep their place.</summary>
        public void RestoreLayoutFromStream(Stream p_stream)
        {
            var v_document = new XmlDocument();
            v_document.Load(p_stream);
            var v_items = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            m_initializing = true;
            try
            {
                foreach (XmlElement v_element in v_document.DocumentElement.ChildNodes.OfType<XmlElement>())
                {
                    BaseLayoutItem v_item;
                    if (!v_items.TryGetValue(v_element.GetAttribute("Name"), out v_item)) continue;
                    v_item.Visibility = (LayoutVisibility)Enum.Parse(typeof(LayoutVisibility), v_element.GetAttribute("Visibility"));
                    string[] v_location = v_element.GetAttribute("Location").Split(','), v_size = v_element.GetAttribute("Size").Split(',');
                    v_item.Location = new Point(int.Parse(v_location[0]), int.Parse(v_location[1]));
                    v_item.Size = new Size(int.Parse(v_size[0]), int.Parse(v_size[1]));
                    if (v_element.HasAttribute("Text")) v_item.Text = v_element.GetAttribute("Text");
                    if (v_element.HasAttribute("TextVisible")) v_item.TextVisible = bool.Parse(v_element.GetAttribute("TextVisible"));
                }
            }
            finally { m_initializing = false; }
            Arrange();
        }

        public void SaveLayoutToXml(string p_path) { using (var v_file = File.Create(p_path)) SaveLayoutToStream(v_file); }
        public void RestoreLayoutFromXml(string p_path) { using (var v_file = File.OpenRead(p_path)) RestoreLayoutFromStream(v_file); }

        /// <summary>Keeps the current layout as the one RestoreDefaultLayout goes back to.</summary>
        public void SetDefaultLayout()
        {
            using (var v_stream = new MemoryStream()) { SaveLayoutToStream(v_stream); m_defaultLayout = v_stream.ToArray(); }
        }

        public void RestoreDefaultLayout()
        {
            if (m_defaultLayout == null) return;
            using (var v_stream = new MemoryStream(m_defaultLayout)) RestoreLayoutFromStream(v_stream);
        }
        #endregion

        #region Customization
        public void RegisterUserCustomizationForm(Type p_formType) { m_customizationFormType = p_formType; }

        /// <summary>Opens the registered customization form (or the plain one) over this layout.</summary>
        public void ShowCustomizationForm()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed) { CustomizationForm.Activate(); return; }
            var v_form = (Form)Activator.CreateInstance(m_customizationFormType ?? typeof(DevExpress.XtraLayout.Customization.UserCustomizationForm));
            if (v_form is DevExpress.XtraLayout.Customization.UserCustomizationForm) ((DevExpress.XtraLayout.Customization.UserCustomizationForm)v_form).OwnerControl = this;
            CustomizationForm = v_form;
            IsCustomizationMode = true;
            v_form.FormClosed += (s, e) => { IsCustomizationMode = false; CustomizationForm = null; Arrange(); };

            v_form.Show(FindForm());
        }


        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) ShowContextMenu(e.Location);
        }

        /// <summary>Shows the layout's context menu after the PopupMenuShowing handlers filled it.</summary>
        public void ShowContextMenu(Point p_location)
        {
            var v_menu = new DXPopupMenu();
            if (AllowCustomization) v_menu.Items.Add(new DXMenuItem("Customize Layout", (s, e) => ShowCustomizationForm()));
            var v_args = new PopupMenuShowingEventArgs(v_menu, p_location, null);
            PopupMenuShowing?.Invoke(this, v_args);
            if (v_args.Allow && v_args.Menu != null) v_args.Menu.ShowPopup(this, p_location);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseUp += Child_MouseUp;
        }

        private void Child_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && sender is Label) ShowContextMenu(PointToClient(((Control)sender).PointToScreen(e.Location)));
        }
        #endregion
    }
}

namespace DevExpress.XtraLayout.Converter
{
    /// <summary>Design-time converter of plain forms to layouts (does nothing at run time).</summary>
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer p_container) { p_container?.Add(this); }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>Form customizing a LayoutControl; its child controls find the layout through OwnerControl.</summary>
    public class UserCustomizationForm : DevExpress.XtraEditors.XtraForm
    {
        private LayoutControl m_owner;

        public UserCustomizationForm()
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public LayoutControl OwnerControl
        {
            get { return m_owner; }
            set { m_owner = value; Attach(this); }
        }

        private void Attach(Control p_parent)
        {
            foreach (Control v_child in p_parent.Controls)
            {
                (v_child as DevExpress.XtraLayout.Customization.Controls.ICustomizationPart)?.Attach(m_owner);
                Attach(v_child);
            }
        }

        protected override void OnLoad(EventArgs e) { base.OnLoad(e); if (m_owner != null) Attach(this); }
    }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    public enum TreeViewRoles { Selectable, HiddenItems, Hierarchy }

    internal interface ICustomizationPart { void Attach(LayoutControl p_layout); }

    /// <summary>Buttons of the customization form: reset, save and load the layout, close.</summary>
    public class ButtonsPanel : FlowLayoutPanel, ICustomizationPart
    {
        private LayoutControl m_layout;

        public ButtonsPanel()
        {
            AddButton("Reset", (s, e) => m_layout?.RestoreDefaultLayout());
            AddButton("Save...", (s, e) => { if (m_layout == null) return; using (var v_dialog = new SaveFileDialog { Filter = "Layout (*.xml)|*.xml" }) if (v_dialog.ShowDialog() == DialogResult.OK) m_layout.SaveLayoutToXml(v_dialog.FileName); });
            AddButton("Load...", (s, e) => { if (m_layout == null) return; using (var v_dialog = new OpenFileDialog { Filter = "Layout (*.xml)|*.xml" }) if (v_dialog.ShowDialog() == DialogResult.OK) m_layout.RestoreLayoutFromXml(v_dialog.FileName); });
            AddButton("Close", (s, e) => FindForm()?.Close());
        }

        private void AddButton(string p_text, EventHandler p_click) { var v_button = new Button { Text = p_text, AutoSize = true }; v_button.Click += p_click; Controls.Add(v_button); }
        void ICustomizationPart.Attach(LayoutControl p_layout) { m_layout = p_layout; }
    }

    /// <summary>Items hidden from the layout; a double click shows one again.</summary>
    public class HiddenItemsList : ListBox, ISupportInitialize, ICustomizationPart
    {
        private LayoutControl m_layout;

        public HiddenItemsList()
        {
            DoubleClick += (s, e) => { var v_item = SelectedItem as BaseLayoutItem; if (v_item == null) return; v_item.RestoreFromCustomization(); Fill(); };
        }

        void ICustomizationPart.Attach(LayoutControl p_layout) { m_layout = p_layout; Fill(); }
        private void Fill() { Items.Clear(); if (m_layout != null) foreach (var v_item in m_layout.HiddenItems) Items.Add(v_item); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Tree of the layout's groups and items; the chosen one goes to the property grid.</summary>
    public class LayoutTreeView : TreeView, ICustomizationPart
    {
        private LayoutControl m_layout;

        public LayoutTreeView()
        {
            AfterSelect += (s, e) =>
            {
                Form v_form = FindForm();
                var v_grid = v_form == null ? null : FindGrid(v_form);
                if (v_grid != null) v_grid.SelectedObject = e.Node.Tag;
            };
        }

        public TreeViewRoles Role { get; set; }
        public bool ShowHiddenItemsInTreeView { get; set; }

        void ICustomizationPart.Attach(LayoutControl p_layout)
        {
            m_layout = p_layout;
            Nodes.Clear();
            if (p_layout?.Root != null) { Nodes.Add(NodeOf(p_layout.Root)); ExpandAll(); }
        }

        private TreeNode NodeOf(BaseLayoutItem p_item)
        {
            var v_node = new TreeNode(string.IsNullOrEmpty(p_item.Text) ? p_item.Name : p_item.Text) { Tag = p_item };
            IEnumerable<BaseLayoutItem> v_children = p_item is LayoutControlGroup ? ((LayoutControlGroup)p_item).Items : p_item is TabbedControlGroup ? ((TabbedControlGroup)p_item).TabPages.Cast<BaseLayoutItem>() : Enumerable.Empty<BaseLayoutItem>();
            foreach (BaseLayoutItem v_child in v_children) if (ShowHiddenItemsInTreeView || !v_child.IsHidden) v_node.Nodes.Add(NodeOf(v_child));
            return v_node;
        }

        private static PropertyGrid FindGrid(Control p_parent)
        {
            foreach (Control v_child in p_parent.Controls)
            {
                if (v_child is CustomizationPropertyGrid) return (PropertyGrid)v_child;
                var v_found = FindGrid(v_child);
                if (v_found != null) return v_found;
            }
            return null;
        }
    }

    public class CustomizationPropertyGrid : PropertyGrid, ICustomizationPart
    {
        void ICustomizationPart.Attach(LayoutControl p_layout) { }
    }
}
