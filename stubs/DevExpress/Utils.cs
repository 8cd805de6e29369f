// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.Utils, .Utils.Menu, .LookAndFeel, .Skins, .UserSkins,
// .Data and the namespaces the project imports without using a type from them. Appearance, tooltips, skins and
// look-and-feel are decoration: plain properties that hold their value.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Imitates DevExpress utility, menu, look-and-feel, skin and data types on plain WinForms
    /// controls. Appearance and format objects hold their values and copy colours, fonts or display
    /// text where asked. A SuperToolTip is flattened to text, which ToolTipController shows on a
    /// WinForms ToolTip. DX menu items become ToolStripMenuItems only at the moment a popup menu is
    /// shown. Skin names are only recorded in lists and are never painted with.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Locations { Default, Left, Right, Top, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>Which option groups a layout save/restore covers.</summary>
    public class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }

    /// <summary>Format string and type turning a value into display text.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; } = FormatType.None;

        public string GetDisplayText(object p_value)
        {
            if (p_value == null || p_value == DBNull.Value) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || !(p_value is IFormattable)) return Convert.ToString(p_value);
            string v_format = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(v_format, p_value); } catch (FormatException) { return Convert.ToString(p_value); }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a visual element (decoration; controls that have a real counterpart apply it).</summary>
    public class AppearanceObject
    {
        public event EventHandler Changed;
        private Color m_backColor = Color.Empty, m_foreColor = Color.Empty;
        private Font m_font;
        public Color BackColor { get { return m_backColor; } set { m_backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get { return m_foreColor; } set { m_foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get { return m_font; } set { m_font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Applies the colours and font set here to a WinForms control.</summary>
        public void ApplyTo(Control p_control)
        {
            if (p_control == null) return;
            if (!m_backColor.IsEmpty) p_control.BackColor = m_backColor == Color.Transparent && !(p_control is Label || p_control is Panel) ? SystemColors.Control : m_backColor;
            if (!m_foreColor.IsEmpty) p_control.ForeColor = m_foreColor;
            if (m_font != null) p_control.Font = m_font;
        }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public bool AllowGlyphSkinning { get; set; }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public DevExpress.XtraEditors.ImageLocation Location { get; set; }
        public Icon Icon { get; set; }
    }

    #region Tooltips
    public class BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
    }
    public class ToolTipItem : BaseToolTipItem { }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();
        public DefaultBoolean AllowHtmlText { get; set; }

        /// <summary>Plain text of the tip, html line breaks as new lines.</summary>
        public override string ToString()
        {
            var v_lines = new List<string>();
            foreach (var v_item in Items)
            {
                if (v_item is ToolTipSeparatorItem) v_lines.Add("");
                else v_lines.Add(new string(' ', Math.Max(0, v_item.LeftIndent / 4)) + (v_item.Text ?? "").Replace("<br>", Environment.NewLine));
            }
            return string.Join(Environment.NewLine, v_lines);
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
    }

    /// <summary>Shows hints next to a control, on a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController s_default;
        private ToolTip m_tip = new ToolTip();
        private Control m_shownOn;

        public ToolTipController() { }
        public ToolTipController(IContainer p_container) { p_container?.Add(this); }
        public static ToolTipController DefaultController { get { return s_default ?? (s_default = new ToolTipController()); } }
        public int AutoPopDelay { get; set; } = 5000;

        /// <summary>
        /// In this stub a SuperToolTip is shown as plain text, with its title and items on separate
        /// lines and separators as blank lines; DevExpress draws it as a formatted tip with a
        /// title, images and separator lines.
        /// </summary>
        public void ShowHint(ToolTipControllerShowEventArgs p_args, Control p_control)
        {
            if (p_args == null || p_control == null || !p_control.IsHandleCreated) return;
            string v_text = p_args.SuperTip != null ? p_args.SuperTip.ToString() : p_args.ToolTip;
            HideHint();
            m_shownOn = p_control;
            m_tip.Show(v_text ?? "", p_control, 0, p_control.Height, AutoPopDelay);
        }

        public void ShowHint(ToolTipControllerShowEventArgs p_args, Point p_location)
        {
            Form v_form = Form.ActiveForm;
            if (v_form == null || p_args == null) return;
            HideHint();
            m_shownOn = v_form;
            m_tip.Show(p_args.SuperTip != null ? p_args.SuperTip.ToString() : p_args.ToolTip ?? "", v_form, v_form.PointToClient(p_location), AutoPopDelay);
        }

        public void HideHint()
        {
            if (m_shownOn != null && !m_shownOn.IsDisposed) m_tip.Hide(m_shownOn);
            m_shownOn = null;
        }
    }
    #endregion
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Menu command; turned into a ToolStripMenuItem when its menu shows.</summary>
    public class DXMenuItem
    {
        public event EventHandler Click;
        public DXMenuItem() { }
        public DXMenuItem(string p_caption) { Caption = p_caption; }
        public DXMenuItem(string p_caption, EventHandler p_click) { Caption = p_caption; if (p_click != null) Click += p_click; }
        public DXMenuItem(string p_caption, EventHandler p_click, Image p_image) : this(p_caption, p_click) { ImageOptions.Image = p_image; }

        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();

        /// <summary>Raises Click as choosing the item does.</summary>
        public void PerformClick() { OnClick(); }
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        internal virtual ToolStripItem CreateToolStripItem()
        {
            var v_item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Tag = this };
            v_item.Click += (s, e) => OnClick();
            return v_item;
        }
    }


    public class DXMenuItemCollection : List<DXMenuItem>
    {
        internal static void Fill(ToolStripItemCollection p_target, IEnumerable<DXMenuItem> p_items)
        {
            bool v_first = true;
            foreach (DXMenuItem v_item in p_items)
            {
                if (!v_item.Visible) continue;
                if (v_item.BeginGroup && !v_first) p_target.Add(new ToolStripSeparator());
                p_target.Add(v_item.CreateToolStripItem());
                v_first = false;
            }
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string p_caption) : base(p_caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem CreateToolStripItem()
        {
            var v_item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Tag = this };
            DXMenuItemCollection.Fill(v_item.DropDownItems, Items);
            return v_item;
        }
    }

    /// <summary>Popup menu shown as a ContextMenuStrip.</summary>
    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(IContainer p_container) { }

        /// <summary>Shows the menu at a point of a control.</summary>
        public void ShowPopup(Control p_control, Point p_location)
        {
            var v_strip = new ContextMenuStrip();
            DXMenuItemCollection.Fill(v_strip.Items, Items);
            v_strip.Closed += (s, e) => p_control.BeginInvoke(new Action(v_strip.Dispose));
            if (v_strip.Items.Count > 0) v_strip.Show(p_control, p_location);
        }
    }

    public interface IDXMenuManager { }
}

namespace DevExpress.LookAndFeel
{

    /// <summary>Skin choice (decoration: the name is held, the look stays the platform's).</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        /// <summary>
        /// This stub only stores the name; in DevExpress, SetSkinStyle switches the skin that every
        /// skinned control paints with.
        /// </summary>
        public void SetSkinStyle(string p_skinName) { SkinName = p_skinName; if (this != Default) return; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer p_container) { p_container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string p_name) { SkinName = p_name; }
        public string SkinName { get; }
    }

    public class SkinContainerCollection : List<SkinContainer> { }

    /// <summary>Known skin names (decoration: they only name a choice).</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        private SkinManager()
        {
            foreach (string v_name in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2019 Colorful", "Office 2016 Black", "Visual Studio 2013 Blue", "Visual Studio 2013 Dark", "Visual Studio 2013 Light", "Basic" })
                Skins.Add(new SkinContainer(v_name));
        }

        /// <summary>
        /// The body is empty in this stub; in DevExpress this call turns on skinned title bars and
        /// borders for its forms.
        /// </summary>
        public static void EnableFormSkins() { }
        internal void Register(string p_name) { if (!Skins.Exists(s => s.SkinName == p_name)) Skins.Add(new SkinContainer(p_name)); }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
            // This stub only adds the names to SkinManager's list, so choosing one changes nothing
            // on screen; in DevExpress this registers the bonus skins so that they can be applied.
            foreach (string v_name in new[] { "Caramel", "Coffee", "Lilian", "Money Twins", "Sharp", "Springtime", "Summer 2008", "Valentine", "Xmas 2008 Blue" })
                DevExpress.Skins.SkinManager.Default.Register(v_name);
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        /// <summary>
        /// The controller row argument is dropped in this stub; the DevExpress class also exposes
        /// it as ControllerRow.
        /// </summary>
        public SelectionChangedEventArgs(CollectionChangeAction p_action, int p_controllerRow) { Action = p_action; }
        public CollectionChangeAction Action { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int p_rowHandle, object p_row) { RowHandle = p_rowHandle; Row = p_row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);
}

namespace DevExpress.Data.Utils
{
    public static class AnnotationAttributes
    {
        public static DevExpress.Utils.DefaultBoolean AllowValidation { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
    }
}

// Namespaces the project's files import without using a type from them.
namespace DevExpress.Data.Filtering { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.DPI { internal static class NamespaceHolder { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceHolder { } }
namespace DevExpress.XtraBars.Controller { internal static class NamespaceHolder { } }
namespace DevExpress.XtraBars.Docking2010.Base { internal static class NamespaceHolder { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceHolder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceHolder { } }
namespace DevExpress.XtraLayout.Filtering { internal static class NamespaceHolder { } }
namespace DevExpress.XtraTreeList.Filter { internal static class NamespaceHolder { } }
namespace DevExpress.XtraVerticalGrid.Rows { internal static class NamespaceHolder { } }
