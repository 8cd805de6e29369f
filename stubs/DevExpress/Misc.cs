// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraTab (on TabControl), .XtraVerticalGrid (on
// PropertyGrid), .XtraRichEdit (on RichTextBox), and the renderers .Snap, .XtraReports.UI, .XtraPrinting and
// .XtraPdfViewer, which are plain stand-ins that load, hold their data and write an output file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { Appearance.PageClient.Changed += (s, e) => { if (!Appearance.PageClient.BackColor.IsEmpty) BackColor = Appearance.PageClient.BackColor; }; }
        public XtraTabPage(string p_text) : this() { Text = p_text; }
        public new PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl m_owner;
        internal XtraTabPageCollection(XtraTabControl p_owner) { m_owner = p_owner; }
        public void AddRange(XtraTabPage[] p_pages) { m_owner.TabPagesBase.AddRange(p_pages); }
        public void Add(XtraTabPage p_page) { m_owner.TabPagesBase.Add(p_page); }
        public XtraTabPage Add(string p_text) { var v_page = new XtraTabPage(p_text); Add(v_page); return v_page; }
        public void Remove(XtraTabPage p_page) { m_owner.TabPagesBase.Remove(p_page); }
        public void Clear() { m_owner.TabPagesBase.Clear(); }
        public int Count { get { return m_owner.TabPagesBase.Count; } }
        public int IndexOf(XtraTabPage p_page) { return m_owner.TabPagesBase.IndexOf(p_page); }
        public bool Contains(XtraTabPage p_page) { return m_owner.TabPagesBase.Contains(p_page); }
        public XtraTabPage this[int p_index] { get { return (XtraTabPage)m_owner.TabPagesBase[p_index]; } }
        public IEnumerator<XtraTabPage> GetEnumerator() { return m_owner.TabPagesBase.Cast<XtraTabPage>().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous page passed in is dropped in this stub, so these arguments expose only the
        /// new page, unlike DevExpress, whose arguments also give the previous page as PrevPage.
        /// </summary>
        public TabPageChangedEventArgs(XtraTabPage p_prevPage, XtraTabPage p_page) { Page = p_page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>Tab control of the suite, on a TabControl.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private DefaultBoolean m_showTabHeader = DefaultBoolean.Default;
        private TabHeaderLocation m_headerLocation;
        private XtraTabPage m_prevPage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage.PageClient.Changed += (s, e) => { foreach (XtraTabPage v_page in TabPages) if (v_page.Appearance.PageClient.BackColor.IsEmpty) v_page.BackColor = AppearancePage.PageClient.BackColor; };
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public new XtraTabPageCollection TabPages { get; }
        internal TabPageCollection TabPagesBase { get { return base.TabPages; } }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        /// <summary>False hides the page headers.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return m_showTabHeader; }
            set
            {
                m_showTabHeader = value;
                if (value == DefaultBoolean.False) { base.Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { ItemSize = Size.Empty; SizeMode = TabSizeMode.Normal; }
            }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return m_headerLocation; }
            set { m_headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var v_page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(m_prevPage, v_page));
            m_prevPage = v_page;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraVerticalGrid
{
    public enum TreeButtonStyle { Default, TreeView, ExplorerBar }

    /// <summary>Property editor of the suite, on a PropertyGrid.</summary>
    public class PropertyGridControl : PropertyGrid, ISupportInitialize
    {
        public PropertyGridControl() { HelpVisible = false; ToolbarVisible = false; }
        public TreeButtonStyle TreeButtonStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows the description of the property chosen in its PropertyGrid.</summary>
    public class PropertyDescriptionControl : Label
    {
        private PropertyGridControl m_grid;

        public PropertyDescriptionControl() { AutoSize = false; Padding = new System.Windows.Forms.Padding(4); }

        public PropertyGridControl PropertyGrid
        {
            get { return m_grid; }
            set
            {
                if (m_grid != null) m_grid.SelectedGridItemChanged -= Grid_SelectedGridItemChanged;
                m_grid = value;
                if (m_grid != null) m_grid.SelectedGridItemChanged += Grid_SelectedGridItemChanged;
            }
        }

        private void Grid_SelectedGridItemChanged(object sender, SelectedGridItemChangedEventArgs e)
        {
            PropertyDescriptor v_property = e.NewSelection?.PropertyDescriptor;
            Text = v_property == null ? "" : v_property.DisplayName + Environment.NewLine + v_property.Description;
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, WordML, OpenDocument, Doc, ePub }
    public enum RichEditViewType { Simple, Draft, PrintLayout, ReadOnlyPrintLayout }
    public enum DocumentLayoutUnit { Document, Twip, Pixel, Point, Inch, Millimeter, Centimeter }

    public class SimpleView
    {
        private readonly RichEditControl m_owner;
        internal SimpleView(RichEditControl p_owner) { m_owner = p_owner; }
        public Color BackColor { get { return m_owner.BackColor; } set { m_owner.BackColor = value; } }
        public bool WordWrap { get { return m_owner.WordWrap; } set { m_owner.WordWrap = value; } }
        public bool AllowDisplayLineNumbers { get; set; }
        public System.Windows.Forms.Padding Padding { get; set; }
    }

    public class RichEditViews
    {
        internal RichEditViews(RichEditControl p_owner) { SimpleView = new SimpleView(p_owner); }
        public SimpleView SimpleView { get; }
    }

    public class RichEditAppearance
    {
        public AppearanceObject Text { get; } = new AppearanceObject();
    }

    /// <summary>Rich text editor of the suite, on a RichTextBox; HtmlText shows the html's text.</summary>
    public class RichEditControl : RichTextBox, ISupportInitialize
    {
        private string m_htmlText = "";
        private string m_fileName;

        public RichEditControl()
        {
            Views = new RichEditViews(this);
            Appearance.Text.Changed += (s, e) => { if (Appearance.Text.Font != null) Font = Appearance.Text.Font; if (!Appearance.Text.ForeColor.IsEmpty) ForeColor = Appearance.Text.ForeColor; };
        }

        public RichEditViews Views { get; }
        public RichEditAppearance Appearance { get; } = new RichEditAppearance();
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;

        public string HtmlText
        {
            get { return string.IsNullOrEmpty(m_htmlText) ? "<html><body>" + WebUtility.HtmlEncode(Text).Replace("\n", "<br>") + "</body></html>" : m_htmlText; }
            // Setting html keeps only its plain text for display in this stub, so formatting,
            // images and links are lost, unlike DevExpress, which loads the formatted document.
            set { m_htmlText = value ?? ""; Text = ToPlainText(m_htmlText, DocumentFormat.Html); }
        }


        public void LoadDocument(Stream p_stream, DocumentFormat p_format)
        {
            using (var v_reader = new StreamReader(p_stream)) SetContent(v_reader.ReadToEnd(), p_format);
        }

        /// <summary>Writes the document to the file it came from, or to one the user picks.</summary>
        public void SaveDocument()
        {
            if (string.IsNullOrEmpty(m_fileName))
            {
                using (var v_dialog = new SaveFileDialog { Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt|Html (*.html)|*.html" })
                {
                    if (v_dialog.ShowDialog() != DialogResult.OK) return;
                    m_fileName = v_dialog.FileName;
                }
            }
            SaveDocument(m_fileName);
        }

        public void SaveDocument(string p_path)
        {
            string v_extension = Path.GetExtension(p_path).ToLowerInvariant();
            if (v_extension == ".rtf") SaveFile(p_path, RichTextBoxStreamType.RichText);
            else File.WriteAllText(p_path, v_extension.StartsWith(".htm") ? HtmlText : Text);
            m_fileName = p_path;
        }

        public void LoadDocument(string p_path) { m_fileName = p_path; SetContent(File.ReadAllText(p_path), Path.GetExtension(p_path).ToLowerInvariant() == ".rtf" ? DocumentFormat.Rtf : Path.GetExtension(p_path).ToLowerInvariant().StartsWith(".htm") ? DocumentFormat.Html : DocumentFormat.PlainText); }

        private void SetContent(string p_content, DocumentFormat p_format)
        {
            if (p_format == DocumentFormat.Rtf) Rtf = p_content;
            else if (p_format == DocumentFormat.Html) HtmlText = p_content;
            else Text = p_content;
        }

        /// <summary>Plain text of an html or rtf document.</summary>
        public static string ToPlainText(string p_content, DocumentFormat p_format)
        {
            if (string.IsNullOrEmpty(p_content)) return "";
            if (p_format == DocumentFormat.Html)
            {
                string v_text = Regex.Replace(p_content, "<(style|script|head)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                v_text = Regex.Replace(v_text, "<br\\s*/?>|</p>|</div>|</tr>", "\n", RegexOptions.IgnoreCase);
                v_text = Regex.Replace(v_text, "<[^>]+>", "");
                return WebUtility.HtmlDecode(v_text).Trim('\r', '\n');
            }
            if (p_format == DocumentFormat.Rtf && p_content.StartsWith("{\\rtf")) { using (var v_box = new RichTextBox()) { v_box.Rtf = p_content; return v_box.Text; } }
            return p_content;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Snap.Core.API
{
    public enum SnapDocumentFormat { Snap, Rtf, Html, PlainText, OpenXml }
}

namespace DevExpress.Snap
{
    public class SnapMailMergeVisualOptions
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
    }

    public class HtmlExportOptions { public bool EmbedImages { get; set; } }
    public class SnapExportOptions { public HtmlExportOptions Html { get; } = new HtmlExportOptions(); }

    public class SnapControlOptions
    {
        public SnapMailMergeVisualOptions SnapMailMergeVisualOptions { get; } = new SnapMailMergeVisualOptions();
        public SnapExportOptions Export { get; } = new SnapExportOptions();
    }

    /// <summary>
    /// Mail-merge document renderer (stand-in): the loaded document is read as text whose {FieldName} markers are
    /// filled from the first row of the mail-merge data member, and exported as plain text or html.
    /// </summary>
    public class SnapControl : DevExpress.XtraRichEdit.RichEditControl
    {
        public SnapControlOptions Options { get; } = new SnapControlOptions();

        public void LoadDocument(Stream p_stream, DevExpress.Snap.Core.API.SnapDocumentFormat p_format)
        {
            string v_document;
            using (var v_reader = new StreamReader(p_stream, Encoding.UTF8)) v_document = v_reader.ReadToEnd();
            // Html is reduced to plain text and any other format is kept as raw text in this stub,
            // unlike DevExpress, which loads the document with its layout and mail-merge fields.
            Text = p_format == DevExpress.Snap.Core.API.SnapDocumentFormat.Html ? ToPlainText(v_document, DevExpress.XtraRichEdit.DocumentFormat.Html) : v_document;
        }

        /// <summary>Text of the document with its fields filled.</summary>
        public string MergedText()
        {
            var v_options = Options.SnapMailMergeVisualOptions;
            DataTable v_table = v_options.DataSource is DataSet
                ? (string.IsNullOrEmpty(v_options.DataMember) ? ((DataSet)v_options.DataSource).Tables.Cast<DataTable>().FirstOrDefault() : ((DataSet)v_options.DataSource).Tables[v_options.DataMember])
                : v_options.DataSource as DataTable;
            DataRow v_row = v_table != null && v_table.Rows.Count > 0 ? v_table.Rows[0] : null;
            return Regex.Replace(Text, "\\{([A-Za-z_][A-Za-z0-9_ .]*)\\}", m =>
            {
                string v_name = m.Groups[1].Value.Trim();
                return v_row != null && v_table.Columns.Contains(v_name) ? Convert.ToString(v_row[v_name]) : m.Value;
            });
        }

        /// <summary>
        /// Only html gets wrapping here; every other format, rtf included, is written as plain
        /// UTF-8 text in this stub, unlike DevExpress, which writes the format asked for.
        /// </summary>
        public void ExportDocument(Stream p_stream, DevExpress.XtraRichEdit.DocumentFormat p_format)
        {
            string v_text = MergedText();
            if (p_format == DevExpress.XtraRichEdit.DocumentFormat.Html)
                v_text = "<html><head><style type=\"text/css\">.cs1{font-family:Tahoma;}</style></head><body><div class=\"cs1\">" + WebUtility.HtmlEncode(v_text).Replace("\r\n", "\n").Replace("\n", "<br>") + "</div></body></html>";
            byte[] v_bytes = Encoding.UTF8.GetBytes(v_text);
            p_stream.Write(v_bytes, 0, v_bytes.Length);
        }

        public void SaveDocument(Stream p_stream) { SaveDocument(p_stream, DevExpress.Snap.Core.API.SnapDocumentFormat.Snap); }

        /// <summary>
        /// The format argument is ignored here and the unmerged plain text is written, unlike
        /// DevExpress, which saves the document in the format asked for.
        /// </summary>
        public void SaveDocument(Stream p_stream, DevExpress.Snap.Core.API.SnapDocumentFormat p_format)
        {
            byte[] v_bytes = Encoding.UTF8.GetBytes(Text);
            p_stream.Write(v_bytes, 0, v_bytes.Length);
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum ImageExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class ImageExportOptions
    {
        public ImageFormat Format { get; set; } = ImageFormat.Png;
        public ImageExportMode ExportMode { get; set; }
        public int Resolution { get; set; } = 96;
    }

    public class PrintingSystem : Component { }

    /// <summary>Printable link over a component (the project only carries it in event arguments).</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem p_system) { PrintingSystem = p_system; }
        public object Component { get; set; }
        public PrintingSystem PrintingSystem { get; set; }
        public System.Drawing.Printing.Margins Margins { get; set; }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where these build, preview and print the linked
        /// component's document.
        /// </summary>
        public void CreateDocument() { }
        public void ShowPreview() { }
        public void Print() { }
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Report renderer (stand-in): the loaded layout is held, and export writes the report's data — each table of
    /// the data source as a table — to html, to a one-page pdf of text lines, or to an image.
    /// </summary>
    public class XtraReport : Component
    {
        public byte[] Layout { get; private set; } = new byte[0];
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string Name { get; set; } = "";
        public string DisplayName { get; set; } = "";

        public void LoadLayout(Stream p_stream)
        {
            using (var v_copy = new MemoryStream()) { p_stream.CopyTo(v_copy); Layout = v_copy.ToArray(); }
            // The layout is only kept as bytes, with Name taken from its first Name attribute, in
            // this stub, unlike DevExpress, which rebuilds the report's bands and controls from
            // it.
            Match v_name = Regex.Match(Encoding.UTF8.GetString(Layout), "Name=\"([^\"]*)\"");
            if (v_name.Success) Name = v_name.Groups[1].Value;
        }

        public void LoadLayout(string p_path) { using (var v_file = File.OpenRead(p_path)) LoadLayout(v_file); }

        private IEnumerable<DataTable> Tables()
        {
            if (DataSource is DataSet) return string.IsNullOrEmpty(DataMember) ? ((DataSet)DataSource).Tables.Cast<DataTable>() : new[] { ((DataSet)DataSource).Tables[DataMember] };
            if (DataSource is DataTable) return new[] { (DataTable)DataSource };
            return Enumerable.Empty<DataTable>();
        }

        /// <summary>Lines of text of the report: its name, then each table with its rows.</summary>
        public List<string> TextLines()
        {
            var v_lines = new List<string>();
            if (!string.IsNullOrEmpty(Name)) v_lines.Add(Name);
            foreach (DataTable v_table in Tables())
            {
                v_lines.Add(v_table.TableName);
                v_lines.Add(string.Join("\t", v_table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow v_row in v_table.Rows) v_lines.Add(string.Join("\t", v_row.ItemArray.Select(v => Convert.ToString(v))));
            }
            return v_lines;
        }

        public void ExportToHtml(Stream p_stream)
        {
            var v_html = new StringBuilder("<html><head><title>").Append(WebUtility.HtmlEncode(Name)).Append("</title></head><body>");
            foreach (DataTable v_table in Tables())
            {
                v_html.Append("<table border=\"1\"><caption>").Append(WebUtility.HtmlEncode(v_table.TableName)).Append("</caption><tr>");
                foreach (DataColumn v_column in v_table.Columns) v_html.Append("<th>").Append(WebUtility.HtmlEncode(v_column.ColumnName)).Append("</th>");
                v_html.Append("</tr>");
                foreach (DataRow v_row in v_table.Rows)
                {
                    v_html.Append("<tr>");
                    foreach (object v_value in v_row.ItemArray) v_html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(v_value))).Append("</td>");
                    v_html.Append("</tr>");
                }
                v_html.Append("</table>");
            }
            v_html.Append("</body></html>");
            byte[] v_bytes = Encoding.UTF8.GetBytes(v_html.ToString());
            p_stream.Write(v_bytes, 0, v_bytes.Length);
        }

        public void ExportToHtml(string p_path) { using (var v_file = File.Create(p_path)) ExportToHtml(v_file); }

        /// <summary>Writes a single-page PDF holding the report's text lines.</summary>
        public void ExportToPdf(Stream p_stream)
        {
            var v_content = new StringBuilder("BT /F1 9 Tf 40 800 Td 11 TL\n");
            // Only the first 70 text lines are written, on one page, in this stub, unlike
            // DevExpress, which exports the report's designed layout over as many pages as it
            // needs.
            foreach (string v_line in TextLines().Take(70)) v_content.Append("(").Append(v_line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ")).Append(") Tj T*\n");
            v_content.Append("ET");
            string v_stream = v_content.ToString();
            var v_objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(v_stream) + " >>\nstream\n" + v_stream + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var v_pdf = new StringBuilder("%PDF-1.4\n");
            var v_offsets = new List<int>();
            for (int i = 0; i < v_objects.Length; i++) { v_offsets.Add(Encoding.ASCII.GetByteCount(v_pdf.ToString())); v_pdf.Append(i + 1).Append(" 0 obj\n").Append(v_objects[i]).Append("\nendobj\n"); }
            int v_xref = Encoding.ASCII.GetByteCount(v_pdf.ToString());
            v_pdf.Append("xref\n0 ").Append(v_objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int v_offset in v_offsets) v_pdf.Append(v_offset.ToString("D10")).Append(" 00000 n \n");
            v_pdf.Append("trailer\n<< /Size ").Append(v_objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(v_xref).Append("\n%%EOF\n");
            byte[] v_bytes = Encoding.ASCII.GetBytes(v_pdf.ToString());
            p_stream.Write(v_bytes, 0, v_bytes.Length);
        }

        public void ExportToPdf(string p_path) { using (var v_file = File.Create(p_path)) ExportToPdf(v_file); }

        /// <summary>Draws the report's text lines on an image.</summary>
        public void ExportToImage(Stream p_stream, DevExpress.XtraPrinting.ImageExportOptions p_options)
        {
            List<string> v_lines = TextLines();
            using (var v_font = new Font("Tahoma", 9f))
            using (var v_bitmap = new Bitmap(800, Math.Max(100, 20 + v_lines.Count * 16)))
            using (Graphics v_graphics = Graphics.FromImage(v_bitmap))
            {
                v_graphics.Clear(Color.White);
                for (int i = 0; i < v_lines.Count; i++) v_graphics.DrawString(v_lines[i].Replace("\t", "    "), v_font, Brushes.Black, 10, 10 + i * 16);
                // Only Format is used; ExportMode and Resolution are ignored in this stub, unlike
                // DevExpress, which applies them to the exported image.
                v_bitmap.Save(p_stream, (p_options ?? new DevExpress.XtraPrinting.ImageExportOptions()).Format);
            }
        }

        public void ExportToImage(Stream p_stream) { ExportToImage(p_stream, null); }
        /// <summary>
        /// These do nothing in this stub, unlike DevExpress, where CreateDocument builds the
        /// report's pages, ShowPreview opens a print preview and Print sends it to the printer.
        /// </summary>
        public void CreateDocument() { }
        public void ShowPreview() { }
        public void Print() { }
    }
}

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, FitToWidth, FitToVisible, PageLevel }

    /// <summary>PDF viewer (stand-in): holds the document and shows its name and size; the system viewer opens it on a double click.</summary>
    public class PdfViewer : Control, ISupportInitialize
    {
        private readonly Label m_label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public PdfViewer()
        {
            Controls.Add(m_label);
            m_label.DoubleClick += (s, e) => { if (File.Exists(DocumentFilePath)) try { Process.Start(DocumentFilePath); } catch (Exception) { } };
        }

        public string DocumentFilePath { get; private set; } = "";
        public PdfZoomMode ZoomMode { get; set; }

        /// <summary>
        /// The pdf is not drawn in this stub, only its file name and size are shown, unlike
        /// DevExpress, which renders its pages; ZoomMode is stored but has no effect.
        /// </summary>
        public void LoadDocument(string p_path)
        {
            DocumentFilePath = p_path ?? "";
            m_label.Text = File.Exists(DocumentFilePath) ? string.Format("{0}\n{1:N0} bytes\n(double click to open)", Path.GetFileName(DocumentFilePath), new FileInfo(DocumentFilePath).Length) : "";
        }

        public void LoadDocument(Stream p_stream)
        {
            string v_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (var v_file = File.Create(v_path)) p_stream.CopyTo(v_file);
            LoadDocument(v_path);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
