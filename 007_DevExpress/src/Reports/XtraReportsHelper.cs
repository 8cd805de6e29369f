/*
 * Turns a saved report layout plus a DataSet into HTML text, PDF bytes or a PNG image. Each of the
 * three methods repeats the same steps: it copies the layout bytes into a stream, loads them into
 * a new report, binds the data, and then exports to a fresh memory stream whose bytes are
 * returned. No state is kept between calls.
 */
using Weldetra.Framework.BaseObjects;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Drawing.Imaging;


namespace Weldetra.DeveloperExpress.Reports
{
    public class XtraReportsHelper
    {

        public string GetReportAsHTML(byte[] p_report, System.Data.DataSet p_data)
        {
            string r_html;
            XtraReport _Report = new XtraReport();
            var _Stream = new System.IO.MemoryStream();
            // A null p_report throws here when its Length is read.
            _Stream.Write(p_report, 0, p_report.Length);
            // Writing leaves the stream at its end, so it is rewound before LoadLayout, or the
            // load would read nothing.
            _Stream.Seek(0, System.IO.SeekOrigin.Begin);
            _Report.LoadLayout(_Stream);
            _Report.DataSource = p_data;

            // The layout has already been read, so the input stream can be closed before
            // exporting.
            _Stream.Close();

            _Stream = new System.IO.MemoryStream();

            _Report.ExportToHtml(_Stream);

            // The exported bytes are decoded as UTF-8 into the returned string.
            r_html = System.Text.Encoding.UTF8.GetString(_Stream.ToArray());

            _Stream.Close();
            _Stream.Dispose();
            _Report.Dispose();

            return r_html;
        }

        public byte[] GetReportAsPDF(byte[] p_report, System.Data.DataSet p_data)
        {
            XtraReport _Report = new XtraReport();
            var _Stream = new System.IO.MemoryStream();
            _Stream.Write(p_report, 0, p_report.Length);
            _Stream.Seek(0, System.IO.SeekOrigin.Begin);
            _Report.LoadLayout(_Stream);
            _Report.DataSource = p_data;

            _Stream.Close();

            _Stream = new System.IO.MemoryStream();

            _Report.ExportToPdf(_Stream);

            byte[] r_pdf = _Stream.ToArray();

            _Stream.Close();
            _Stream.Dispose();
            _Report.Dispose();

            return r_pdf;
        }

        public byte[] GetReportAsImage(byte[] p_report, System.Data.DataSet p_data)
        {
            XtraReport _Report = new XtraReport();
            var _Stream = new System.IO.MemoryStream();
            _Stream.Write(p_report, 0, p_report.Length);
            _Stream.Seek(0, System.IO.SeekOrigin.Begin);
            _Report.LoadLayout(_Stream);
            _Report.DataSource = p_data;

            _Stream.Close();

            _Stream = new System.IO.MemoryStream();

            var _Options = new ImageExportOptions();

            _Options.Format = ImageFormat.Png;
            // SingleFile puts all pages into one image rather than one image per page.
            _Options.ExportMode = ImageExportMode.SingleFile;

            _Report.ExportToImage(_Stream, _Options);

            byte[] r_image = _Stream.ToArray();

            _Stream.Close();
            _Stream.Dispose();
            // The report is disposed only after ToArray has copied the bytes out, so the returned
            // array does not depend on it.
            _Report.Dispose();

            return r_image;
        }

    }   // Class XtraReportsHelper
}   // Namespace Weldetra.DeveloperExpress.Reports
