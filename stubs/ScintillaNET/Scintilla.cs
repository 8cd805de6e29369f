// Stand-in for ScintillaNET 3 (the Scintilla code editor control; its package wraps a native Windows DLL that
// can't load here), written from the project's callers on a WinForms RichTextBox: editing, the CharAdded event and
// the auto-completion list (AutoCShow/AutoCActive, the pick replacing the word typed) work; styles, margins,
// markers, lexer, keywords and folding are decoration that holds its values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Lexer { Container = 0, Null = 1, Python = 2, Cpp = 3, Html = 4, Xml = 5, Sql = 7, Vb = 8, Batch = 12, Css = 38, PowerShell = 88, Json = 120 }
    public enum MarginType { Symbol = 0, Number = 1, Text = 4, RightText = 5, BackColor = 6, ForeColor = 7 }
    public enum MarkerSymbol { Circle = 0, RoundRect = 1, Arrow = 2, SmallRect = 3, ShortArrow = 4, Empty = 5, ArrowDown = 6, Minus = 7, Plus = 8, VLine = 9, LCorner = 10, TCorner = 11, BoxPlus = 12, BoxPlusConnected = 13, BoxMinus = 14, BoxMinusConnected = 15, LCornerCurve = 16, TCornerCurve = 17, CirclePlus = 18, CirclePlusConnected = 19, CircleMinus = 20, CircleMinusConnected = 21, Background = 22, DotDotDot = 23, Arrows = 24, RgbaImage = 30, Bookmark = 31 }
    [Flags] public enum AutomaticFold { None = 0, Show = 1, Click = 2, Change = 4 }

    /// <summary>Text style of a style number (decoration; the default style's font is applied to the editor).</summary>
    public class Style
    {
        public const int Default = 32;
        public const int LineNumber = 33;

        public static class Cpp
        {
            public const int Default = 0;
            public const int Comment = 1;
            public const int CommentLine = 2;
            public const int Number = 4;
            public const int Word = 5;
            public const int String = 6;
            public const int Character = 7;
            public const int Preprocessor = 9;
            public const int Operator = 10;
            public const int StringEol = 12;
            public const int Verbatim = 13;
            public const int Regex = 14;
            public const int CommentLineDoc = 15;
            public const int Word2 = 16;
        }

        internal Style(int p_index) { Index = p_index; }
        public int Index { get; }
        public string Font { get; set; } = "Courier New";
        /// <summary>
        /// Fractional sizes are truncated here, so 10.5 reads back as 10, while Scintilla keeps the
        /// fraction.
        /// </summary>
        public float SizeF { get { return Size; } set { Size = (int)value; } }
        public int Size { get; set; } = 10;
        public Color ForeColor { get; set; } = SystemColors.WindowText;
        public Color BackColor { get; set; } = SystemColors.Window;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Visible { get; set; } = true;

        internal void CopyFrom(Style p_style)
        {
            Font = p_style.Font; Size = p_style.Size; ForeColor = p_style.ForeColor; BackColor = p_style.BackColor;
            Bold = p_style.Bold; Italic = p_style.Italic; Underline = p_style.Underline;
        }
    }

    public class StyleCollection
    {
        private readonly Dictionary<int, Style> m_styles = new Dictionary<int, Style>();
        public Style this[int p_index] { get { Style v_style; if (!m_styles.TryGetValue(p_index, out v_style)) m_styles[p_index] = v_style = new Style(p_index); return v_style; } }
        public int Count { get { return 256; } }
        internal IEnumerable<Style> Defined { get { return m_styles.Values; } }
        internal void Clear() { m_styles.Clear(); }
    }

    public class Margin
    {
        internal Margin(int p_index) { Index = p_index; }
        public int Index { get; }
        public int Width { get; set; }
        public MarginType Type { get; set; }
        public uint Mask { get; set; }
        public bool Sensitive { get; set; }
        public int Cursor { get; set; }
    }

    public class MarginCollection
    {
        private readonly Dictionary<int, Margin> m_margins = new Dictionary<int, Margin>();
        public Margin this[int p_index] { get { Margin v_margin; if (!m_margins.TryGetValue(p_index, out v_margin)) m_margins[p_index] = v_margin = new Margin(p_index); return v_margin; } }
        public int Count { get { return 5; } }
        public int Left { get; set; }
        public int Right { get; set; }
    }

    public class Marker
    {
        public const int Folder = 30;
        public const int FolderOpen = 31;
        public const int FolderSub = 29;
        public const int FolderTail = 28;
        public const int FolderMidTail = 27;
        public const int FolderOpenMid = 26;
        public const int FolderEnd = 25;
        public const uint MaskFolders = 0xFE000000;

        private Color m_foreColor = Color.Black, m_backColor = Color.White;
        internal Marker(int p_index) { Index = p_index; }
        public int Index { get; }
        public MarkerSymbol Symbol { get; set; }
        public Color ForeColor { get { return m_foreColor; } }
        public Color BackColor { get { return m_backColor; } }
        public void SetForeColor(Color p_color) { m_foreColor = p_color; }
        public void SetBackColor(Color p_color) { m_backColor = p_color; }
    }

    public class MarkerCollection
    {
        private readonly Dictionary<int, Marker> m_markers = new Dictionary<int, Marker>();
        public Marker this[int p_index] { get { Marker v_marker; if (!m_markers.TryGetValue(p_index, out v_marker)) m_markers[p_index] = v_marker = new Marker(p_index); return v_marker; } }
        public int Count { get { return 32; } }
    }

    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(int p_char) { Char = p_char; }
        public int Char { get; }
    }


    /// <summary>Code editor: a RichTextBox raising CharAdded after each typed character, with an auto-completion list.</summary>
    public class Scintilla : RichTextBox
    {
        private readonly Dictionary<int, string> m_keywords = new Dictionary<int, string>();
        private readonly Dictionary<string, string> m_properties = new Dictionary<string, string>();
        private char? m_pendingChar;
        private ListBox m_autoCList;
        private int m_autoCStart;

        public Scintilla()
        {
            AcceptsTab = true;
            WordWrap = false;
            DetectUrls = false;
            Font = new Font(FontFamily.GenericMonospace, 10f);
        }

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public StyleCollection Styles { get; } = new StyleCollection();
        public MarginCollection Margins { get; } = new MarginCollection();
        public MarkerCollection Markers { get; } = new MarkerCollection();
        public Lexer Lexer { get; set; } = Lexer.Container;
        public AutomaticFold AutomaticFold { get; set; }
        public char AutoCSeparator { get; set; } = ' ';
        public bool AutoCIgnoreCase { get; set; }
        public int AutoCMaxHeight { get; set; } = 5;
        public void SetKeywords(int p_set, string p_keywords) { m_keywords[p_set] = p_keywords ?? ""; }
        public void SetProperty(string p_name, string p_value) { m_properties[p_name] = p_value; }
        public string GetProperty(string p_name) { string v_value; return m_properties.TryGetValue(p_name, out v_value) ? v_value : ""; }

        /// <summary>Resets the default style and gives every style its values.</summary>
        public void StyleResetDefault() { Styles.Clear(); }
        public void StyleClearAll()
        {
            Style v_default = Styles[Style.Default];
            // Only styles already fetched through the indexer get the default's values, and
            // Visible is not copied. A style first fetched later starts from the constructor
            // values, whereas Scintilla copies the default into every style.
            foreach (Style v_style in Styles.Defined.ToList()) if (v_style.Index != Style.Default) v_style.CopyFrom(v_default);
            // One font and one colour pair cover the whole control, so no per-style formatting
            // shows. A font the system rejects leaves the previous font in place.
            try { Font = new Font(v_default.Font, v_default.Size, (v_default.Bold ? FontStyle.Bold : 0) | (v_default.Italic ? FontStyle.Italic : 0)); } catch (ArgumentException) { }
            ForeColor = v_default.ForeColor;
            BackColor = v_default.BackColor;
        }

        /// <summary>Caret position.</summary>
        public int CurrentPosition { get { return SelectionStart; } set { SelectionStart = value; SelectionLength = 0; } }

        /// <summary>Start of the word ending at a position (word characters: letters, digits, underscore).</summary>
        public int WordStartPosition(int p_position, bool p_onlyWordCharacters)
        {
            // The second argument is ignored, and the scan always stops at the first non-word
            // character. Scintilla, given false, instead lets the first character decide whether
            // it steps over word or non-word characters.
            string v_text = Text;
            int v_start = Math.Min(Math.Max(0, p_position), v_text.Length);
            while (v_start > 0 && IsWordChar(v_text[v_start - 1])) v_start--;
            return v_start;
        }

        public int WordEndPosition(int p_position, bool p_onlyWordCharacters)
        {
            string v_text = Text;
            int v_end = Math.Min(Math.Max(0, p_position), v_text.Length);
            while (v_end < v_text.Length && IsWordChar(v_text[v_end])) v_end++;
            return v_end;
        }

        private static bool IsWordChar(char p_char) { return char.IsLetterOrDigit(p_char) || p_char == '_'; }

        /// <summary>Inserts text at a position (-1: at the caret).</summary>
        public void InsertText(int p_position, string p_text)
        {
            // Any negative position means the caret here, while Scintilla gives that meaning only
            // to -1.
            int v_position = p_position < 0 ? SelectionStart : Math.Min(p_position, Text.Length);
            // Selecting and replacing moves the caret to the end of the inserted text and drops
            // any selection. Scintilla leaves the caret where it is unless it lies after the
            // insertion point.
            Select(v_position, 0);
            SelectedText = p_text ?? "";
        }


        #region Auto completion
        /// <summary>True while the auto-completion list shows.</summary>
        public bool AutoCActive { get { return m_autoCList != null && m_autoCList.Visible; } }

        /// <summary>Shows the words of a list (those starting with the word typed) under the caret; a pick replaces the typed part.</summary>
        public void AutoCShow(int p_lenEntered, string p_list)
        {
            m_autoCStart = Math.Max(0, SelectionStart - p_lenEntered);
            string v_typed = Text.Substring(Math.Max(0, SelectionStart - p_lenEntered), Math.Min(p_lenEntered, SelectionStart));
            StringComparison v_comparison = AutoCIgnoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            // Scintilla shows the whole list and selects the first entry matching the typed part.
            // This stub lists only the entries that start with it, and hides the list when none
            // does.
            string[] v_words = (p_list ?? "").Split(new[] { AutoCSeparator }, StringSplitOptions.RemoveEmptyEntries).Where(w => w.StartsWith(v_typed, v_comparison)).ToArray();
            if (v_words.Length == 0) { AutoCCancel(); return; }
            if (m_autoCList == null)
            {
                m_autoCList = new ListBox { IntegralHeight = true, TabStop = false, Font = Font };
                m_autoCList.DoubleClick += (s, e) => AutoCComplete();
                m_autoCList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab) { AutoCComplete(); e.Handled = true; } else if (e.KeyCode == Keys.Escape) { AutoCCancel(); Focus(); } };
                Controls.Add(m_autoCList);
            }
            m_autoCList.Items.Clear();
            m_autoCList.Items.AddRange(v_words);
            m_autoCList.SelectedIndex = 0;
            Point v_caret = GetPositionFromCharIndex(Math.Max(0, SelectionStart - p_lenEntered));
            m_autoCList.Width = Math.Max(120, v_words.Max(w => TextRenderer.MeasureText(w, Font).Width) + 24);
            m_autoCList.Height = m_autoCList.ItemHeight * Math.Min(AutoCMaxHeight, v_words.Length) + 4;
            m_autoCList.Location = new Point(Math.Max(0, Math.Min(v_caret.X, ClientSize.Width - m_autoCList.Width)), v_caret.Y + Font.Height + 2);
            m_autoCList.Visible = true;
            m_autoCList.BringToFront();
        }

        /// <summary>Puts the chosen word in place of what was typed since the list showed (and the part typed before).</summary>
        public void AutoCComplete()
        {
            if (!AutoCActive || m_autoCList.SelectedItem == null) { AutoCCancel(); return; }
            string v_word = (string)m_autoCList.SelectedItem;
            int v_start = Math.Min(m_autoCStart, SelectionStart);
            AutoCCancel();
            Select(v_start, SelectionStart - v_start);
            SelectedText = v_word;
            Focus();
        }

        public void AutoCCancel() { if (m_autoCList != null) m_autoCList.Visible = false; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (AutoCActive)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down: m_autoCList.SelectedIndex = Math.Min(m_autoCList.Items.Count - 1, m_autoCList.SelectedIndex + 1); e.Handled = e.SuppressKeyPress = true; return;
                    case Keys.Up: m_autoCList.SelectedIndex = Math.Max(0, m_autoCList.SelectedIndex - 1); e.Handled = e.SuppressKeyPress = true; return;
                    case Keys.Enter: case Keys.Tab: AutoCComplete(); e.Handled = e.SuppressKeyPress = true; return;
                    case Keys.Escape: AutoCCancel(); e.Handled = e.SuppressKeyPress = true; return;
                }
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region CharAdded
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly) return;
            if (e.KeyChar == '\r') m_pendingChar = '\n';
            else if (!char.IsControl(e.KeyChar) || e.KeyChar == '\t') m_pendingChar = e.KeyChar;
        }

        /// <summary>Raises CharAdded once the typed character is in the text.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (m_pendingChar == null) return;
            char v_char = m_pendingChar.Value;
            m_pendingChar = null;
            if (AutoCActive && !IsWordChar(v_char)) AutoCCancel();
            else if (AutoCActive && SelectionStart > m_autoCStart)
            {
                int v_match = m_autoCList.FindString(Text.Substring(m_autoCStart, SelectionStart - m_autoCStart));
                if (v_match >= 0) m_autoCList.SelectedIndex = v_match;
            }
            OnCharAdded(new CharAddedEventArgs(v_char));
        }

        /// <summary>Raises CharAdded (typing a character does so).</summary>
        protected virtual void OnCharAdded(CharAddedEventArgs e) { CharAdded?.Invoke(this, e); }
        #endregion
    }
}
