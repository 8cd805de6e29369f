// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraEditors and .XtraEditors.Controls — forms, buttons,
// labels, panels and the editors (each a BaseEdit hosting the nearest WinForms control, with EditValue,
// EditValueChanged and Properties).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    /// <summary>List that reports each change; the base of the stand-in's item collections.</summary>
    public class NotifyList<T> : Collection<T>
    {
        public event EventHandler Changed;
        private int m_updating;

        public void AddRange(IEnumerable<T> p_items) { m_updating++; foreach (T v_item in p_items) Add(v_item); m_updating--; OnChanged(); }
        public void BeginUpdate() { m_updating++; }
        public void EndUpdate() { m_updating--; OnChanged(); }
        public void AddRange(params T[] p_items) { AddRange((IEnumerable<T>)p_items); }
        protected void OnChanged() { if (m_updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnItemAdded(item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected virtual void OnItemAdded(T p_item) { }
        public T[] ToArray() { return this.ToList().ToArray(); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Delete, OK, Close, Right, Left, Up, Down, Plus, Minus, Undo, Redo, Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckBoxStyle { Default, Custom, SvgCheckBox1, SvgToggle1, SvgRadio1, SvgStar1, SvgHeart1, SvgLock1, SvgFlag1 }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5 }
    public enum StringId { TextEditMenuUndo, TextEditMenuCut, TextEditMenuCopy, TextEditMenuPaste, TextEditMenuDelete, TextEditMenuSelectAll, PictureEditMenuCut, PictureEditMenuCopy, PictureEditMenuPaste, PictureEditMenuDelete, PictureEditMenuLoad, PictureEditMenuSave }

    /// <summary>A button shown at the right of a ButtonEdit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines p_kind) { Kind = p_kind; }
        public EditorButton(ButtonPredefines p_kind, string p_caption) { Kind = p_kind; Caption = p_caption; }
        public EditorButton(object p_tag, ButtonPredefines p_kind) { Tag = p_tag; Kind = p_kind; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = -1;
        /// <summary>
        /// The tooltip and SuperTip of a button are only kept in this stub, and ButtonEdit never
        /// shows them; the suite shows them when the pointer rests on the button.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }

        /// <summary>
        /// Predefined kinds are shown as text characters on a plain WinForms Button here, where the
        /// suite draws its own skinned glyphs for each kind.
        /// </summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Right: return "►";
                    case ButtonPredefines.Left: return "◄";
                    case ButtonPredefines.Up: return "▲";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return "";
                    default: return "…";
                }
            }
        }
    }

    public class EditorButtonCollection : NotifyList<EditorButton>
    {
        internal bool HoldsDefault;
        protected override void OnItemAdded(EditorButton p_item) { p_item.Index = IndexOf(p_item); HoldsDefault = false; }
        /// <summary>Adds the designer's buttons; they take the place of the editor's default button.</summary>
        public void AddRange(EditorButton[] p_buttons) { if (HoldsDefault) Clear(); base.AddRange(p_buttons); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton p_button) { Button = p_button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ComboBoxItemCollection : NotifyList<object>
    {
        public void AddRange(object[] p_items) { base.AddRange(p_items); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object p_value, string p_description) { Value = p_value; Description = p_description; }
        public RadioGroupItem(object p_value, string p_description, bool p_enabled) : this(p_value, p_description) { Enabled = p_enabled; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class RadioGroupItemCollection : NotifyList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] p_items) { base.AddRange(p_items); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object p_value) { Value = p_value; }
        public CheckedListBoxItem(object p_value, string p_description, CheckState p_state, bool p_enabled) { Value = p_value; Description = p_description; CheckState = p_state; Enabled = p_enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }
    public class CheckedListBoxItemCollection : NotifyList<CheckedListBoxItem>
    {
        public int Add(object p_value) { base.Add(new CheckedListBoxItem(p_value)); return Count - 1; }
        public int Add(object p_value, bool p_isChecked) { base.Add(new CheckedListBoxItem(p_value, null, p_isChecked ? CheckState.Checked : CheckState.Unchecked, true)); return Count - 1; }
        public int Add(object p_value, CheckState p_state, bool p_enabled) { base.Add(new CheckedListBoxItem(p_value, null, p_state, p_enabled)); return Count - 1; }
        public int Add(object p_value, string p_description) { base.Add(new CheckedListBoxItem(p_value, p_description, CheckState.Unchecked, true)); return Count - 1; }
        public int Add(object p_value, string p_description, CheckState p_state, bool p_enabled) { base.Add(new CheckedListBoxItem(p_value, p_description, p_state, p_enabled)); return Count - 1; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string p_fieldName) { FieldName = p_fieldName; }
        public LookUpColumnInfo(string p_fieldName, string p_caption) { FieldName = p_fieldName; Caption = p_caption; }
        public LookUpColumnInfo(string p_fieldName, string p_caption, int p_width) : this(p_fieldName, p_caption) { Width = p_width; }
        public LookUpColumnInfo(string p_fieldName, string p_caption, int p_width, FormatType p_formatType, string p_formatString, bool p_visible, HorzAlignment p_alignment)
            : this(p_fieldName, p_caption, p_width) { FormatType = p_formatType; FormatString = p_formatString; Visible = p_visible; Alignment = p_alignment; }
        public LookUpColumnInfo(string p_fieldName, string p_caption, int p_width, FormatType p_formatType, string p_formatString, bool p_visible, HorzAlignment p_alignment, DevExpress.Data.ColumnSortOrder p_sortOrder)
            : this(p_fieldName, p_caption, p_width, p_formatType, p_formatString, p_visible, p_alignment) { SortOrder = p_sortOrder; }
        public LookUpColumnInfo(string p_fieldName, string p_caption, int p_width, FormatType p_formatType, string p_formatString, bool p_visible, HorzAlignment p_alignment, DevExpress.Data.ColumnSortOrder p_sortOrder, DefaultBoolean p_allowSort)
            : this(p_fieldName, p_caption, p_width, p_formatType, p_formatString, p_visible, p_alignment, p_sortOrder) { AllowSort = p_allowSort; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }
    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] p_items) { base.AddRange(p_items); }
        public LookUpColumnInfo this[string p_fieldName] { get { return this.FirstOrDefault(c => c.FieldName == p_fieldName); } }
    }

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DXPopupMenu p_menu) { Menu = p_menu; }
        public DXPopupMenu Menu { get; }
        public Point Location { get; set; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object p_value, string p_displayText) { Value = p_value; DisplayText = p_displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int p_index, CheckState p_state) { Index = p_index; State = p_state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class FormIconOptions
    {
        private readonly Form m_form;
        internal FormIconOptions(Form p_form) { m_form = p_form; }
        public Icon Icon { get { return m_form.Icon; } set { m_form.Icon = value; } }
        public Image Image { get; set; }
        public bool ShowIcon { get { return m_form.ShowIcon; } set { m_form.ShowIcon = value; } }
    }

    /// <summary>Form of the suite: a WinForms Form.</summary>
    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>User control of the suite: a WinForms UserControl.</summary>
    public class XtraUserControl : UserControl, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class XtraScrollableControl : Panel, ISupportInitialize
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with the suite's border style.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles m_borderStyle = BorderStyles.Default;
        public new BorderStyles BorderStyle
        {
            get { return m_borderStyle; }
            // Every style but NoBorder gives the same single-line border, so Style3D, HotFlat and
            // Office2003 look alike here, while the suite paints each border style differently.
            set { m_borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with a caption, as a GroupBox.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ShowCaption, CaptionLocation and BorderStyle are only stored; the GroupBox beneath
        /// always shows its caption at the top, while the suite hides or moves the caption as these
        /// ask.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : Panel
    {
        /// <summary>
        /// ShowCaption, CaptionLocation and BorderStyle are only stored here and no caption or
        /// border is drawn on the panel.
        /// </summary>
        public bool ShowCaption { get; set; }
        public Locations CaptionLocation { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Two panels with a splitter, on a WinForms SplitContainer.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer m_split = new SplitContainer();
        private SplitPanelVisibility m_panelVisibility = SplitPanelVisibility.Both;
        private int m_splitterPosition = 100;
        private SplitFixedPanel m_fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl()
        {
            m_split.Dock = DockStyle.Fill;
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            m_split.Panel1.Controls.Add(Panel1);
            m_split.Panel2.Controls.Add(Panel2);
            Controls.Add(m_split);
            m_split.SplitterMoved += (s, e) => { m_splitterPosition = m_fixedPanel == SplitFixedPanel.Panel2 ? SplitLength - m_split.SplitterDistance : m_split.SplitterDistance; };
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool IsSplitterFixed { get { return m_split.IsSplitterFixed; } set { m_split.IsSplitterFixed = value; } }

        /// <summary>True puts the panels side by side.</summary>
        public bool Horizontal
        {
            get { return m_split.Orientation == Orientation.Vertical; }
            set { m_split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return m_fixedPanel; }
            set { m_fixedPanel = value; m_split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; ApplyPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return m_panelVisibility; }
            set
            {
                m_panelVisibility = value;
                if (Created)
                    ApplyVisibility();
            }
        }

        // a panel is collapsed once the windows in it are made: made when the panel opens, they start at 1x1, where an
        // AutoScroll control's scroll bars fail under mono (the message box's details)
        private void ApplyVisibility()
        {
            m_split.Panel1Collapsed = m_panelVisibility == SplitPanelVisibility.Panel2;
            m_split.Panel2Collapsed = m_panelVisibility == SplitPanelVisibility.Panel1;
        }

        protected override void OnCreateControl() { base.OnCreateControl(); ApplyVisibility(); }

        public int SplitterPosition { get { return m_splitterPosition; } set { m_splitterPosition = value; ApplyPosition(); } }

        private int SplitLength { get { return Horizontal ? m_split.Width : m_split.Height; } }

        private void ApplyPosition()
        {
            int v_distance = m_fixedPanel == SplitFixedPanel.Panel2 ? SplitLength - m_splitterPosition - m_split.SplitterWidth : m_splitterPosition;
            if (v_distance > m_split.Panel1MinSize && v_distance < SplitLength - m_split.Panel2MinSize)
            {
                try { m_split.SplitterDistance = v_distance; } catch (InvalidOperationException) { } catch (ArgumentException) { }
            }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyPosition(); }
        // the panels lay out their controls once the designer has sized everything, as the suite's own panels do
        public void BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
        public void EndInit() { m_split.Size = ClientSize; Panel1.ResumeLayout(); Panel2.ResumeLayout(); ApplyPosition(); }
    }

    /// <summary>Label with the suite's appearance options.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode m_autoSizeMode = LabelAutoSizeMode.Default;
        private string m_text = "";
        private bool m_allowHtml;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// LineLocation and LineVisible are only stored, so no line is drawn beside the text here,
        /// while the suite draws one when LineVisible is true.
        /// </summary>
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>With html allowed, the tags are taken out of the shown text.</summary>
        public bool AllowHtmlString { get { return m_allowHtml; } set { m_allowHtml = value; base.Text = ShownText(m_text); } }

        public override string Text { get { return m_text; } set { m_text = value ?? ""; base.Text = ShownText(m_text); } }

        /// <summary>
        /// Html is removed rather than drawn: br tags become line breaks, other tags vanish and
        /// entities are decoded, so "a&lt;b&gt;b&lt;/b&gt;" shows as "ab", while the suite renders
        /// formatting tags such as bold and color.
        /// </summary>
        private string ShownText(string p_text)
        {
            if (!m_allowHtml) return p_text;
            string v_text = System.Text.RegularExpressions.Regex.Replace(p_text, "<br\\s*/?>", Environment.NewLine, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            v_text = System.Text.RegularExpressions.Regex.Replace(v_text, "<[^>]+>", "");
            return System.Net.WebUtility.HtmlDecode(v_text);
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return m_autoSizeMode; }
            set { m_autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
            }
        }

        /// <summary>In vertical auto size the width stays and the height follows the wrapped text.</summary>
        private void FitHeight()
        {
            if (m_autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
            Size v_size = TextRenderer.MeasureText(base.Text, Font, new Size(Math.Max(1, Width - Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak);
            int v_height = v_size.Height + Padding.Vertical;
            if (Height != v_height) Height = v_height;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
    }

    /// <summary>Button of the suite: a WinForms Button.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        private string m_toolTip = "";
        private ToolTip m_toolTipControl;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get { return FlatStyle == FlatStyle.Flat ? BorderStyles.NoBorder : BorderStyles.Default; } set { FlatStyle = value == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard; FlatAppearance.BorderSize = value == BorderStyles.NoBorder ? 0 : 1; } }
        public object StyleController { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BaseButtonPaintStyle PaintStyle { get; set; }
        public bool AllowGlyphSkinning { get; set; }

        public string ToolTip
        {
            get { return m_toolTip; }
            set
            {
                m_toolTip = value ?? "";
                if (m_toolTipControl == null) m_toolTipControl = new ToolTip();
                m_toolTipControl.SetToolTip(this, m_toolTip);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (SuperTip != null && string.IsNullOrEmpty(m_toolTip)) ToolTipController.DefaultController.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = SuperTip }, this);
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (SuperTip != null) ToolTipController.DefaultController.HideHint(); }
    }

    public enum BaseButtonPaintStyle { Default, Light }

    public class SimpleButtonImageOptions : ImageOptions
    {
        private readonly Button m_button;
        internal SimpleButtonImageOptions(Button p_button) { m_button = p_button; }
        public new Image Image { get { return m_button.Image; } set { m_button.Image = value; m_button.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; } }
        public new ImageLocation Location
        {
            get { return base.Location; }
            set { base.Location = value; if (value == ImageLocation.MiddleCenter) { m_button.ImageAlign = ContentAlignment.MiddleCenter; m_button.TextImageRelation = TextImageRelation.Overlay; } }
        }
    }

    /// <summary>A button whose arrow part opens its drop-down menu.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int c_arrowWidth = 16;

        public DropDownButton() { Padding = new Padding(0, 0, c_arrowWidth, 0); }

        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }

        /// <summary>Opens the drop-down menu under the button.</summary>
        public void ShowDropDown()
        {
            if (DropDownControl is DXPopupMenu) ((DXPopupMenu)DropDownControl).ShowPopup(this, new Point(0, Height));
            else if (DropDownControl is ContextMenuStrip) ((ContextMenuStrip)DropDownControl).Show(this, new Point(0, Height));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.X >= Width - c_arrowWidth && ClientRectangle.Contains(e.Location))
            {
                Capture = false;
                ShowDropDown();
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnClick(EventArgs e)
        {
            Point v_point = PointToClient(Cursor.Position);
            if ((ClientRectangle.Contains(v_point) && v_point.X >= Width - c_arrowWidth && MouseButtons == MouseButtons.None && Capture)) return;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int v_x = Width - c_arrowWidth / 2 - 4, v_y = Height / 2 - 2;
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(v_x, v_y), new Point(v_x + 8, v_y), new Point(v_x + 4, v_y + 4) });
            e.Graphics.DrawLine(SystemPens.ControlDark, Width - c_arrowWidth - 1, 4, Width - c_arrowWidth - 1, Height - 5);
        }
    }

    #region Editors
    /// <summary>Control of the suite with a super tooltip and a style controller.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        private SuperToolTip m_superTip;
        private string m_toolTip = "";
        private ToolTip m_toolTipControl;

        public virtual SuperToolTip SuperTip { get { return m_superTip; } set { m_superTip = value; } }
        public object StyleController { get; set; }

        public string ToolTip
        {
            get { return m_toolTip; }
            set { m_toolTip = value ?? ""; if (m_toolTipControl == null) m_toolTipControl = new ToolTip(); m_toolTipControl.SetToolTip(this, m_toolTip); }
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }


    /// <summary>Editor base: hosts a WinForms control and passes its keys, focus and clicks on as its own.</summary>
    public abstract class BaseEdit : BaseControl
    {
        private RepositoryItem m_properties;
        protected object m_editValue;
        private bool m_settingValue;
        protected Control m_inner;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ContainerControl, true);
            m_properties = CreateRepositoryItem();
            m_properties.OwnerEdit = this;
            m_properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            m_inner = CreateInnerControl();
            if (m_inner != null)
            {
                m_inner.Dock = DockStyle.Fill;
                m_inner.KeyDown += (s, e) => OnKeyDown(e);
                m_inner.KeyUp += (s, e) => OnKeyUp(e);
                m_inner.KeyPress += (s, e) => OnKeyPress(e);
                m_inner.Click += (s, e) => OnClick(e);
                m_inner.DoubleClick += (s, e) => OnDoubleClick(e);
                m_inner.MouseDown += (s, e) => OnMouseDown(e);
                m_inner.MouseUp += (s, e) => OnMouseUp(e);
                m_inner.MouseEnter += (s, e) => OnMouseEnter(e);
                m_inner.MouseLeave += (s, e) => OnMouseLeave(e);
                m_inner.GotFocus += (s, e) => OnGotFocus(e);
                m_inner.LostFocus += (s, e) => OnLostFocus(e);
                Controls.Add(m_inner);
            }
            Properties.Appearance.Changed += (s, e) => Properties.Appearance.ApplyTo(m_inner ?? this);
        }

        protected abstract RepositoryItem CreateRepositoryItem();
        protected virtual Control CreateInnerControl() { return null; }
        protected virtual void OnPropertiesChanged() { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return m_properties; } }
        public virtual string EditorTypeName { get { return GetType().Name; } }
        public object MenuManager { get; set; }
        public bool IsModified { get; set; }
        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        /// <summary>The value edited; bindings read and write it.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { return m_editValue; }
            set
            {
                if (Equals(m_editValue, value)) return;
                m_editValue = value;
                if (!m_settingValue)
                {
                    m_settingValue = true;
                    try { ShowValue(m_editValue); } finally { m_settingValue = false; }
                }
                IsModified = true;
                OnEditValueChanged();
            }
        }

        /// <summary>Called by the hosted control when the user changed the value.</summary>
        protected void SetValueFromInner(object p_value)
        {
            if (m_settingValue) return;
            m_settingValue = true;
            try { EditValue = p_value; } finally { m_settingValue = false; }
        }

        protected bool SettingValue { get { return m_settingValue; } }
        protected virtual void ShowValue(object p_value) { }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Text shown for a value, through the display format and CustomDisplayText.</summary>
        protected string GetDisplayText(object p_value)
        {
            string v_text = Properties.DisplayFormat.GetDisplayText(p_value);
            if (CustomDisplayText != null)
            {
                var v_args = new CustomDisplayTextEventArgs(p_value, v_text);
                CustomDisplayText(this, v_args);
                v_text = v_args.DisplayText;
            }
            return v_text;
        }

        public virtual void Reset() { EditValue = null; }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (m_inner != null && !m_inner.Focused && m_inner.CanFocus) m_inner.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (m_inner != null) m_inner.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (m_inner != null) m_inner.ForeColor = ForeColor; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (m_inner != null) m_inner.Font = Font; }

        public override SuperToolTip SuperTip
        {
            get { return base.SuperTip; }
            set { base.SuperTip = value; }
        }
    }

    /// <summary>Single line text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            Size = new Size(100, 20);
            if (m_inner != null) m_inner.TextChanged += (s, e) => { if (!SettingValue) { SetValueFromInner(ValueFromText(m_inner.Text)); } base.OnTextChanged(e); };
            if (m_inner is TextBoxBase) m_inner.ContextMenuStrip = new ContextMenuStrip();
            if (m_inner != null && m_inner.ContextMenuStrip != null) m_inner.ContextMenuStrip.Opening += (s, e) => { e.Cancel = true; ShowEditMenu(); };
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBoxBase TextBox { get { return m_inner as TextBoxBase; } }

        /// <summary>Value the typed text stands for: the text itself, or a number or date when the value edited is one.</summary>
        protected virtual object ValueFromText(string p_text)
        {
            if (m_editValue == null || m_editValue is string) return p_text;
            try { return Convert.ChangeType(p_text, m_editValue.GetType()); } catch (Exception) { return p_text; }
        }

        protected override void ShowValue(object p_value)
        {
            if (m_inner == null) return;
            string v_text = m_inner.Focused ? Properties.EditFormat.GetDisplayText(p_value) : GetDisplayText(p_value);
            if (m_inner.Text != v_text) m_inner.Text = v_text;
        }

        public override string Text
        {
            get { return m_inner != null ? m_inner.Text : base.Text; }
            set { if (m_inner != null) m_inner.Text = value ?? ""; else base.Text = value; }
        }

        protected override void OnPropertiesChanged()
        {
            var v_box = m_inner as TextBox;
            if (v_box == null) return;
            var v_p = Properties;
            // A MaxLength of 0 gives the TextBox its 32767-character limit here, while in the
            // suite 0 means the text has no length limit.
            v_box.MaxLength = v_p.MaxLength > 0 ? v_p.MaxLength : 32767;
            v_box.PasswordChar = v_p.PasswordChar;
            v_box.ReadOnly = v_p.ReadOnly || v_p.TextEditStyle != TextEditStyles.Standard;
            v_box.CharacterCasing = v_p.CharacterCasing;
            v_box.Visible = v_p.TextEditStyle != TextEditStyles.HideTextEditor;
        }

        /// <summary>Shows the edit menu (its items tagged with their StringId) after the BeforeShowMenu handlers.</summary>
        protected void ShowEditMenu()
        {
            var v_menu = new DXPopupMenu();
            var v_box = TextBox;
            if (v_box == null) return;
            v_menu.Items.Add(new DXMenuItem("Undo", (s, e) => v_box.Undo()) { Tag = StringId.TextEditMenuUndo, Enabled = v_box.CanUndo });
            v_menu.Items.Add(new DXMenuItem("Cut", (s, e) => v_box.Cut()) { Tag = StringId.TextEditMenuCut, BeginGroup = true, Enabled = !v_box.ReadOnly });
            v_menu.Items.Add(new DXMenuItem("Copy", (s, e) => v_box.Copy()) { Tag = StringId.TextEditMenuCopy });
            v_menu.Items.Add(new DXMenuItem("Paste", (s, e) => v_box.Paste()) { Tag = StringId.TextEditMenuPaste, Enabled = !v_box.ReadOnly });
            v_menu.Items.Add(new DXMenuItem("Delete", (s, e) => v_box.SelectedText = "") { Tag = StringId.TextEditMenuDelete, Enabled = !v_box.ReadOnly });
            v_menu.Items.Add(new DXMenuItem("Select All", (s, e) => v_box.SelectAll()) { Tag = StringId.TextEditMenuSelectAll, BeginGroup = true });
            var v_args = new BeforeShowMenuEventArgs(v_menu) { Location = v_box.PointToClient(Cursor.Position) };
            Properties.RaiseBeforeShowMenu(this, v_args);
            v_menu.ShowPopup(v_box, v_args.Location);
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); if (m_editValue != null && !(m_editValue is string)) ShowValue(m_editValue); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (m_editValue != null && !(m_editValue is string)) ShowValue(m_editValue); }

        public void SelectAll() { TextBox?.SelectAll(); }
        public void Select(int p_start, int p_length) { TextBox?.Select(p_start, p_length); }
        public void ScrollToCaret() { TextBox?.ScrollToCaret(); }
        public void Copy() { TextBox?.Copy(); }
        public void Paste() { TextBox?.Paste(); }
        public void Cut() { TextBox?.Cut(); }
        public int SelectionStart { get { return TextBox?.SelectionStart ?? 0; } set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get { return TextBox?.SelectionLength ?? 0; } set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get { return TextBox?.SelectedText ?? ""; } set { if (TextBox != null) TextBox.SelectedText = value; } }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
    }

    /// <summary>Text editor with buttons at its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel m_buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(m_buttonPanel);
            m_buttonPanel.SendToBack();
            if (m_inner != null) m_inner.BringToFront();
            Properties.Buttons.Changed += (s, e) => BuildButtons();
            Properties.ButtonClickInternal += (s, e) => OnClickButton(e.Button);
            BuildButtons();
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>Presses a button as a click on it does.</summary>
        public void PerformClick(EditorButton p_button) { OnClickButton(p_button); }

        protected virtual void OnClickButton(EditorButton p_button)
        {
            var v_args = new ButtonPressedEventArgs(p_button);
            ButtonPressed?.Invoke(this, v_args);
            ButtonClick?.Invoke(this, v_args);
            Properties.RaiseButtonClick(this, v_args);
        }

        protected virtual void BuildButtons()
        {
            m_buttonPanel.Controls.Clear();
            foreach (EditorButton v_button in Properties.Buttons)
            {
                if (!v_button.Visible) continue;
                EditorButton v_pressed = v_button;
                var v_control = new Button { Text = v_button.DisplayText, Image = v_button.ImageOptions.Image, Enabled = v_button.Enabled, Width = v_button.Width > 0 ? v_button.Width : Math.Max(20, TextRenderer.MeasureText(v_button.DisplayText, Font).Width + 8), Margin = Padding.Empty, Height = 20, TabStop = false, Tag = v_button };
                v_control.Click += (s, e) => OnClickButton(v_pressed);
                m_buttonPanel.Controls.Add(v_control);
            }
        }
    }

    /// <summary>Multi line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateInnerControl() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        public string[] Lines { get { return TextBox?.Lines ?? new string[0]; } set { if (TextBox != null) TextBox.Lines = value; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var v_box = m_inner as TextBox;
            if (v_box == null || !(base.Properties is RepositoryItemMemoEdit)) return;
            v_box.WordWrap = Properties.WordWrap;
            v_box.AcceptsTab = Properties.AcceptsTab;
            v_box.ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>Drop-down list on a ComboBox; EditValue is the chosen item (or the typed text) and SelectedIndex follows it.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        public event EventHandler SelectedIndexChanged;
        public ComboBoxEdit()
        {
            var v_combo = (ComboBox)m_inner;
            v_combo.SelectedIndexChanged += (s, e) => { if (!SettingValue) SetValueFromInner(v_combo.SelectedItem); OnSelectedIndexChanged(e); };
            Properties.Items.Changed += (s, e) => FillItems();
            FillItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        protected override Control CreateInnerControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FormattingEnabled = true }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected ComboBox Combo { get { return (ComboBox)m_inner; } }

        public int SelectedIndex
        {
            get { return Combo.SelectedIndex; }
            set { Combo.SelectedIndex = value; if (value < 0) EditValue = null; }
        }

        public object SelectedItem { get { return Combo.SelectedItem; } set { EditValue = value; } }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override void BuildButtons() { }

        protected override object ValueFromText(string p_text)
        {
            int v_index = Combo.SelectedIndex;
            if (v_index >= 0 && v_index < Properties.Items.Count && Convert.ToString(Properties.Items[v_index]) == p_text) return Properties.Items[v_index];
            return p_text;
        }

        protected override void ShowValue(object p_value)
        {
            int v_index = p_value == null ? -1 : Properties.Items.IndexOf(p_value);
            if (v_index < 0 && p_value != null) { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Convert.ToString(Properties.Items[i]), Convert.ToString(p_value))) { v_index = i; break; } }
            if (Combo.SelectedIndex != v_index) Combo.SelectedIndex = v_index;
            if (v_index < 0) Combo.Text = p_value == null ? "" : GetDisplayText(p_value);
        }

        protected virtual void FillItems()
        {
            var v_combo = Combo;
            v_combo.BeginUpdate();
            v_combo.Items.Clear();
            IEnumerable<object> v_items = Properties.Items;
            if (Properties.Sorted) v_items = v_items.OrderBy(i => Convert.ToString(i));
            foreach (object v_item in v_items) v_combo.Items.Add(v_item ?? "");
            v_combo.EndUpdate();
            if (m_editValue != null) ShowValue(m_editValue);
        }

        protected override void OnPropertiesChanged()
        {
            var v_combo = m_inner as ComboBox;
            if (v_combo == null || !(base.Properties is RepositoryItemComboBox)) return;
            var v_p = Properties;
            v_combo.DropDownStyle = v_p.TextEditStyle == TextEditStyles.Standard && !v_p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            v_combo.Enabled = !v_p.ReadOnly;
            v_combo.MaxLength = v_p.MaxLength;
            v_combo.MaxDropDownItems = Math.Max(1, v_p.DropDownRows);
            v_combo.AutoCompleteMode = v_p.AutoComplete && v_combo.DropDownStyle == ComboBoxStyle.DropDown ? AutoCompleteMode.Append : AutoCompleteMode.None;
            v_combo.AutoCompleteSource = v_combo.AutoCompleteMode == AutoCompleteMode.None ? AutoCompleteSource.None : AutoCompleteSource.ListItems;
        }

        public void ShowPopup() { Combo.DroppedDown = true; }
    }

    /// <summary>Font name picker: a ComboBoxEdit listing the installed families.</summary>
    public class FontEdit : ComboBoxEdit
    {
        public FontEdit()
        {
            Properties.Items.BeginUpdate();
            foreach (FontFamily v_family in FontFamily.Families) Properties.Items.Add(v_family.Name);
            Properties.Items.EndUpdate();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemFontEdit(); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemFontEdit Properties { get { return (RepositoryItemFontEdit)base.Properties; } }
    }

    /// <summary>Value picked from a data source: shows DisplayMember, EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ButtonEdit
    {
        private bool m_filling;
        private IBindingList m_followedList;

        public LookUpEdit()
        {
            var v_combo = (ComboBox)m_inner;
            v_combo.SelectedIndexChanged += (s, e) => { if (!m_filling && !SettingValue) SetValueFromInner(ValueOf(v_combo.SelectedItem)); };
            Properties.DataSourceChanged += (s, e) => FillItems();
            // mono pushes no value when the bound item changes (ResetCurrentItem): read it again, as .NET's CurrencyManager does
            DataBindings.CollectionChanged += (s, e) =>
            {
                Binding v_binding = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && v_binding?.DataSource is IBindingList)
                    ((IBindingList)v_binding.DataSource).ListChanged += (s2, e2) => { if (e2.ListChangedType == ListChangedType.ItemChanged && v_binding.IsBinding) v_binding.ReadValue(); };
            };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        protected override Control CreateInnerControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        private ComboBox Combo { get { return (ComboBox)m_inner; } }
        protected override void BuildButtons() { }
        protected override object ValueFromText(string p_text) { return m_editValue; }

        public int ItemIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }
        public object GetSelectedDataRow() { return Combo.SelectedItem; }

        private object ValueOf(object p_row) { return p_row == null ? null : string.IsNullOrEmpty(Properties.ValueMember) ? p_row : ReadMember(p_row, Properties.ValueMember); }

        internal static object ReadMember(object p_row, string p_member)
        {
            if (p_row == null || string.IsNullOrEmpty(p_member)) return p_row;
            PropertyDescriptor v_property = TypeDescriptor.GetProperties(p_row).Find(p_member, true);
            return v_property == null ? null : v_property.GetValue(p_row);
        }

        // a BindingSource (or other binding list) gets its rows later: fill again when its list changes
        private void FollowedList_ListChanged(object sender, ListChangedEventArgs e) { FillItems(); }

        private void FillItems()
        {
            if (m_followedList != Properties.DataSource)
            {
                if (m_followedList != null) m_followedList.ListChanged -= FollowedList_ListChanged;
                m_followedList = Properties.DataSource as IBindingList;
                if (m_followedList != null) m_followedList.ListChanged += FollowedList_ListChanged;
            }
            m_filling = true;
            try
            {
                Combo.Items.Clear();
                IEnumerable v_rows = ListBindingHelper.GetList(Properties.DataSource) as IEnumerable;
                if (v_rows != null) foreach (object v_row in v_rows) Combo.Items.Add(v_row);
                Combo.FormattingEnabled = true;
                Combo.Format -= FormatItem;
                Combo.Format += FormatItem;
            }
            finally { m_filling = false; }
            ShowValue(m_editValue);
        }

        private void FormatItem(object sender, ListControlConvertEventArgs e)
        {
            if (!string.IsNullOrEmpty(Properties.DisplayMember)) e.Value = Convert.ToString(ReadMember(e.ListItem, Properties.DisplayMember));
        }

        protected override void ShowValue(object p_value)
        {
            int v_index = -1;
            for (int i = 0; i < Combo.Items.Count; i++) if (Equals(ValueOf(Combo.Items[i]), p_value)) { v_index = i; break; }
            m_filling = true;
            try { Combo.SelectedIndex = v_index; } finally { m_filling = false; }
        }

        public override string Text { get { return Combo.SelectedItem == null ? "" : Combo.GetItemText(Combo.SelectedItem); } set { } }
    }

    /// <summary>Number editor on a NumericUpDown; EditValue and Value are the number.</summary>
    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            Size = new Size(100, 20);
            var v_spin = (NumericUpDown)m_inner;
            v_spin.ValueChanged += (s, e) => { if (!SettingValue) SetValueFromInner(v_spin.Value); };
            OnPropertiesChanged();
            m_editValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateInnerControl() { return new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        private NumericUpDown Spin { get { return (NumericUpDown)m_inner; } }

        public decimal Value { get { return Spin.Value; } set { EditValue = value; } }
        public override string Text { get { return Spin.Text; } set { decimal v_value; if (decimal.TryParse(value, out v_value)) Value = v_value; } }

        protected override void ShowValue(object p_value)
        {
            decimal v_value = 0m;
            try { if (p_value != null && p_value != DBNull.Value) v_value = Convert.ToDecimal(p_value); } catch (Exception) { }
            v_value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v_value));
            if (Spin.Value != v_value) Spin.Value = v_value;
        }

        protected override void OnPropertiesChanged()
        {
            var v_spin = m_inner as NumericUpDown;
            if (v_spin == null || !(base.Properties is RepositoryItemSpinEdit)) return;
            var v_p = Properties;
            bool v_limited = v_p.MinValue != 0m || v_p.MaxValue != 0m;
            v_spin.Minimum = v_limited ? v_p.MinValue : decimal.MinValue;
            v_spin.Maximum = v_limited ? Math.Max(v_p.MinValue, v_p.MaxValue) : decimal.MaxValue;
            v_spin.Increment = v_p.Increment;
            v_spin.DecimalPlaces = v_p.IsFloatValue ? DecimalsOf(v_p.Mask.EditMask, v_p.Increment) : 0;
            v_spin.ReadOnly = v_p.ReadOnly;
        }

        private static int DecimalsOf(string p_mask, decimal p_increment)
        {
            if (!string.IsNullOrEmpty(p_mask))
            {
                int v_dot = p_mask.IndexOf('.');
                if (v_dot >= 0) return Math.Min(10, p_mask.Length - v_dot - 1);
                if (p_mask.Length > 1 && (p_mask[0] == 'n' || p_mask[0] == 'N' || p_mask[0] == 'f' || p_mask[0] == 'F')) { int v_places; if (int.TryParse(p_mask.Substring(1), out v_places)) return v_places; }
            }
            int v_decimals = 0;
            decimal v_step = p_increment;
            while (v_step != decimal.Truncate(v_step) && v_decimals < 10) { v_step *= 10; v_decimals++; }
            return Math.Max(2, v_decimals);
        }
    }

    /// <summary>Check box (or radio button when its RadioGroupIndex groups it with others); EditValue is Checked.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Size = new Size(75, 19);
            var v_box = (CheckBox)m_inner;
            CheckState v_shown = v_box.CheckState;
            EventHandler v_changed = (s, e) =>
            {
                if (v_box.CheckState == v_shown) return;
                v_shown = v_box.CheckState;
                if (v_box.Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                {
                    foreach (Control v_other in Parent.Controls)
                        if (v_other != this && v_other is CheckEdit && ((CheckEdit)v_other).Properties.RadioGroupIndex == Properties.RadioGroupIndex) ((CheckEdit)v_other).Checked = false;
                }
                if (!SettingValue) SetValueFromInner(ValueOfState(v_box.CheckState));
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            };
            v_box.CheckStateChanged += v_changed;
            v_box.CheckedChanged += v_changed; // mono raises only CheckedChanged when Checked is set
            v_box.Click += (s, e) => { if (Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && !v_box.Checked) v_box.Checked = true; };
            m_editValue = false;
            OnPropertiesChanged();
        }

        public event EventHandler CheckedChanged;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateInnerControl() { return new CheckBox { AutoCheck = true }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        private CheckBox Box { get { return (CheckBox)m_inner; } }

        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public CheckState CheckState { get { return Box.CheckState; } set { Box.CheckState = value; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }

        private object ValueOfState(CheckState p_state)
        {
            if (p_state == CheckState.Indeterminate) return Properties.ValueGrayed;
            return p_state == CheckState.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        protected override void ShowValue(object p_value)
        {
            CheckState v_state = Equals(p_value, Properties.ValueChecked) || (p_value is bool && (bool)p_value && Properties.ValueChecked is bool) ? CheckState.Checked
                : (p_value == null || p_value == DBNull.Value) && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            if (Box.CheckState != v_state) Box.CheckState = v_state;
        }

        protected override void OnPropertiesChanged()
        {
            var v_box = m_inner as CheckBox;
            if (v_box == null || !(base.Properties is RepositoryItemCheckEdit)) return;
            v_box.Text = Properties.Caption;
            v_box.AutoCheck = !Properties.ReadOnly;
            v_box.ThreeState = Properties.AllowGrayed;
            v_box.Appearance = System.Windows.Forms.Appearance.Normal;
        }
    }

    /// <summary>Image box on a PictureBox; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            Size = new Size(100, 96);
            var v_box = (PictureBox)m_inner;
            v_box.LoadCompleted += (s, e) => { m_editValue = v_box.Image; OnEditValueChanged(); };
            OnPropertiesChanged();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateInnerControl() { return new PictureBox { SizeMode = PictureBoxSizeMode.Normal }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        private PictureBox Box { get { return (PictureBox)m_inner; } }

        public Image Image { get { return Box.Image; } set { EditValue = value; } }
        public void LoadAsync(string p_url) { Box.LoadAsync(p_url); }

        protected override void ShowValue(object p_value)
        {
            Image v_image = p_value as Image;
            if (v_image == null && p_value is byte[] && ((byte[])p_value).Length > 0) { try { v_image = Image.FromStream(new MemoryStream((byte[])p_value)); } catch (ArgumentException) { } }
            Box.Image = v_image;
        }

        protected override void OnPropertiesChanged()
        {
            var v_box = m_inner as PictureBox;
            if (v_box == null || !(base.Properties is RepositoryItemPictureEdit)) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: v_box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: v_box.SizeMode = PictureBoxSizeMode.Zoom; break;
                // Any ZoomPercent other than 100 only switches to fitting the whole image in the
                // box, so 200 and 50 look the same here, while the suite scales the image by the
                // percentage.
                default: v_box.SizeMode = Properties.ZoomPercent != 100 ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal; break;
            }
            v_box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (!Properties.Appearance.BackColor.IsEmpty) v_box.BackColor = Properties.Appearance.BackColor;
            SetStyle(ControlStyles.Selectable, Properties.AllowFocused);
        }
    }

    /// <summary>Group of radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        public event EventHandler SelectedIndexChanged;
        private bool m_building;

        public RadioGroup()
        {
            Size = new Size(100, 96);
            Properties.Items.Changed += (s, e) => BuildItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInnerControl() { return new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, WrapContents = true, AutoScroll = true }; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public int SelectedIndex
        {
            get { for (int i = 0; i < m_inner.Controls.Count; i++) if (((RadioButton)m_inner.Controls[i]).Checked) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        private void BuildItems()
        {
            m_building = true;
            m_inner.Controls.Clear();
            foreach (RadioGroupItem v_item in Properties.Items)
            {
                var v_button = new RadioButton { Text = v_item.Description, Enabled = v_item.Enabled, Tag = v_item, AutoSize = true };
                v_button.CheckedChanged += (s, e) =>
                {
                    if (m_building || !v_button.Checked) return;
                    SetValueFromInner(((RadioGroupItem)v_button.Tag).Value);
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                };
                m_inner.Controls.Add(v_button);
            }
            ShowValue(m_editValue);
            m_building = false;
        }

        protected override void ShowValue(object p_value)
        {
            bool v_old = m_building;
            m_building = true;
            int v_before = SelectedIndex;
            foreach (RadioButton v_button in m_inner.Controls) v_button.Checked = Equals(((RadioGroupItem)v_button.Tag).Value, p_value);
            m_building = v_old;
            if (!v_old && v_before != SelectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>List of check boxes on a CheckedListBox; ItemCheck reports the index and new state.</summary>
    public class CheckedListBoxControl : BaseControl
    {
        public event EventHandler SelectedIndexChanged;
        private readonly CheckedListBox m_list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private bool m_filling;

        public CheckedListBoxControl()
        {
            Controls.Add(m_list);
            Items.Changed += (s, e) => FillItems();
            m_list.ItemCheck += (s, e) =>
            {
                if (m_filling) return;
                Items[e.Index].CheckState = e.NewValue;
                BeginInvoke(new Action(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, e.NewValue))));
            };
            m_list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            m_list.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool CheckOnClick { get { return m_list.CheckOnClick; } set { m_list.CheckOnClick = value; } }
        public int SelectedIndex { get { return m_list.SelectedIndex; } set { m_list.SelectedIndex = value; } }
        public object SelectedItem { get { return m_list.SelectedIndex < 0 ? null : Items[m_list.SelectedIndex]; } }
        public object SelectedValue { get { return m_list.SelectedIndex < 0 ? null : Items[m_list.SelectedIndex].Value; } }
        public void SetItemChecked(int p_index, bool p_value) { m_list.SetItemChecked(p_index, p_value); }
        public void SetItemCheckState(int p_index, CheckState p_state) { m_list.SetItemCheckState(p_index, p_state); }

        private void FillItems()
        {
            m_filling = true;
            m_list.BeginUpdate();
            m_list.Items.Clear();
            foreach (CheckedListBoxItem v_item in Items) m_list.Items.Add(v_item, v_item.CheckState);
            m_list.EndUpdate();
            m_filling = false;
        }
    }

    #endregion
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor (held by its Properties, or shared by grid/tree/bar cells).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool m_readOnly;
        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event CancelEventHandler Validating;
        public event BeforeShowMenuEventHandler BeforeShowMenu;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public RepositoryItem() { DisplayFormat.FormatType = FormatType.None; }
        internal BaseEdit OwnerEdit { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; OnChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }

        protected void OnChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        internal void RaiseBeforeShowMenu(object p_sender, BeforeShowMenuEventArgs p_args) { BeforeShowMenu?.Invoke(p_sender, p_args); }
        internal void RaiseValidating(object p_sender, CancelEventArgs p_args) { Validating?.Invoke(p_sender, p_args); }
        internal void RaiseEditValueChanged(object p_sender) { EditValueChanged?.Invoke(p_sender, EventArgs.Empty); }

        /// <summary>Display text of a value in a cell using these settings.</summary>
        public virtual string GetDisplayText(object p_value)
        {
            string v_text = DisplayFormat.GetDisplayText(p_value);
            if (CustomDisplayText != null) { var v_args = new CustomDisplayTextEventArgs(p_value, v_text); CustomDisplayText(this, v_args); v_text = v_args.DisplayText; }
            return v_text;
        }

        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        /// <summary>
        /// Empty in this stub, so nothing is copied, while the suite's Assign copies the other
        /// item's settings into this one.
        /// </summary>
        public virtual void Assign(RepositoryItem p_item) { }
    }

    public class MaskProperties
    {
        /// <summary>
        /// Only SpinEdit reads the mask here, and only to pick its decimal places; no editor checks
        /// typed text against it, while the suite's masked editors restrict input to the mask.
        /// </summary>
        public string EditMask { get; set; } = "";
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int m_maxLength;
        private char m_passwordChar;
        private bool m_useSystemPasswordChar;
        private CharacterCasing m_casing;
        public int MaxLength { get { return m_maxLength; } set { m_maxLength = value; OnChanged(); } }
        public char PasswordChar { get { return m_passwordChar; } set { m_passwordChar = value; OnChanged(); } }
        public CharacterCasing CharacterCasing { get { return m_casing; } set { m_casing = value; OnChanged(); } }
        public MaskProperties Mask { get; } = new MaskProperties();
        public virtual TextEditStyles TextEditStyle { get { return TextEditStyles.Standard; } set { } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles m_textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Add(new EditorButton()); Buttons.HoldsDefault = true; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal event ButtonPressedEventHandler ButtonClickInternal;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public override TextEditStyles TextEditStyle { get { return m_textEditStyle; } set { m_textEditStyle = value; OnChanged(); } }
        internal void RaiseButtonClick(object p_sender, ButtonPressedEventArgs p_args) { ButtonPressed?.Invoke(p_sender, p_args); ButtonClick?.Invoke(p_sender, p_args); }
        /// <summary>Clicks a button of the editor these settings belong to.</summary>
        public void PerformClick(EditorButton p_button) { ButtonClickInternal?.Invoke(this, new ButtonPressedEventArgs(p_button)); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool m_wordWrap = true, m_acceptsTab;
        private ScrollBars m_scrollBars = ScrollBars.Vertical;
        public bool WordWrap { get { return m_wordWrap; } set { m_wordWrap = value; OnChanged(); } }
        public bool AcceptsTab { get { return m_acceptsTab; } set { m_acceptsTab = value; OnChanged(); } }
        public ScrollBars ScrollBars { get { return m_scrollBars; } set { m_scrollBars = value; OnChanged(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo)); Buttons.HoldsDefault = true; }
        public bool PopupSizeable { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private bool m_sorted, m_autoComplete = true;
        private int m_dropDownRows = 7;
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get { return m_sorted; } set { m_sorted = value; OnChanged(); Items.BeginUpdate(); Items.EndUpdate(); } }
        public bool AutoComplete { get { return m_autoComplete; } set { m_autoComplete = value; OnChanged(); } }
        public int DropDownRows { get { return m_dropDownRows; } set { m_dropDownRows = value; OnChanged(); } }
    }

    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public bool ShowPreview { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object m_dataSource;
        private string m_displayMember = "", m_valueMember = "";
        internal event EventHandler DataSourceChanged;
        public object DataSource { get { return m_dataSource; } set { m_dataSource = value; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DisplayMember { get { return m_displayMember; } set { m_displayMember = value ?? ""; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string ValueMember { get { return m_valueMember; } set { m_valueMember = value ?? ""; DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// Columns, ShowHeader, ShowFooter and DropDownRows are only stored: LookUpEdit here lists
        /// rows in a plain ComboBox that shows the DisplayMember, while the suite shows the
        /// drop-down as a grid with these columns, a header and a footer.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public object GetDataSourceRowByKeyValue(object p_key)
        {
            IEnumerable v_rows = ListBindingHelper.GetList(DataSource) as IEnumerable;
            if (v_rows != null) foreach (object v_row in v_rows) if (Equals(LookUpEdit.ReadMember(v_row, ValueMember), p_key)) return v_row;
            return null;
        }
        public override string GetDisplayText(object p_value)
        {
            object v_row = GetDataSourceRowByKeyValue(p_value);
            return v_row == null ? NullText : Convert.ToString(LookUpEdit.ReadMember(v_row, DisplayMember));
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal m_minValue, m_maxValue, m_increment = 1m;
        private bool m_isFloatValue = true, m_hexadecimal;
        public decimal MinValue { get { return m_minValue; } set { m_minValue = value; OnChanged(); } }
        public decimal MaxValue { get { return m_maxValue; } set { m_maxValue = value; OnChanged(); } }
        public decimal Increment { get { return m_increment; } set { m_increment = value; OnChanged(); } }
        public bool IsFloatValue { get { return m_isFloatValue; } set { m_isFloatValue = value; OnChanged(); } }
    }

    public class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string m_caption = "Check";
        private bool m_allowGrayed;
        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; OnChanged(); } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public bool AllowGrayed { get { return m_allowGrayed; } set { m_allowGrayed = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public override string GetDisplayText(object p_value) { return Equals(p_value, ValueChecked) ? "Checked" : "Unchecked"; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode m_sizeMode;
        private int m_zoomPercent = 100;
        public PictureSizeMode SizeMode { get { return m_sizeMode; } set { m_sizeMode = value; OnChanged(); } }
        /// <summary>
        /// The value is cut to a whole number, so 150.7 is kept as 150, while the suite keeps the
        /// double as it was set.
        /// </summary>
        public double ZoomPercent { get { return m_zoomPercent; } set { m_zoomPercent = (int)value; OnChanged(); } }
        /// <summary>
        /// Only stored: PictureEdit here has no context menu, while the suite shows one with cut,
        /// copy, paste, load and save items when ShowMenu is true.
        /// </summary>
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public bool Stretch { get; set; }
        public new bool AllowFocused { get { return base.AllowFocused; } set { base.AllowFocused = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        /// <summary>
        /// Only stored: RadioGroup here lets its buttons flow left to right and wrap by width,
        /// while the suite arranges the items in this many columns.
        /// </summary>
        public int Columns { get; set; }
        public override string GetDisplayText(object p_value) { var v_item = Items.FirstOrDefault(i => Equals(i.Value, p_value)); return v_item == null ? "" : v_item.Description; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public DevExpress.XtraRichEdit.DocumentFormat DocumentFormat { get; set; } = DevExpress.XtraRichEdit.DocumentFormat.Rtf;
        public bool ShowCaretInReadOnly { get; set; } = true;
        public int MaxHeight { get; set; }
        public override string GetDisplayText(object p_value) { return DevExpress.XtraRichEdit.RichEditControl.ToPlainText(Convert.ToString(p_value), DocumentFormat); }
    }



    public class RepositoryItemCollection : NotifyList<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] p_items) { base.AddRange(p_items); }
    }
}



