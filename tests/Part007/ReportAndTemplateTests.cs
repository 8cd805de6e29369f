/*
 * Checks report export and text templates against a one-row data set. A minimal report layout is
 * rendered to HTML, PDF and PNG. A template edited in a modal dialog is then merged with the data
 * as plain text and as HTML. The dialog test answers through Ui.WhenShown because ShowDialog
 * blocks until a button closes it.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Weldetra.DeveloperExpress.BusinessObjects;
using Weldetra.DeveloperExpress.Controls.EditControls;
using Weldetra.DeveloperExpress.Dialogs;
using Weldetra.DeveloperExpress.Reports;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part007
{
    [Collection("Part007 WinForms")]
    public class ReportAndTemplateTests
    {
        /// <summary>
        /// Builds fresh data on each call: a Boards table with Owner and Game columns and one row,
        /// whose values fill the braced placeholders of the template.
        /// </summary>
        private static DataSet BoardData()
        {
            var data = new DataSet();
            DataTable boards = data.Tables.Add("Boards");
            boards.Columns.Add("Owner");
            boards.Columns.Add("Game");
            boards.Rows.Add("Ann", "Pac-Man");
            return data;
        }

        [Fact]
        public void ReportsHelperLoadsALayoutAndExportsTheData()
        {
            byte[] layout = Encoding.UTF8.GetBytes("<XtraReportsLayoutSerializer Name=\"BoardReport\" />");
            var helper = new XtraReportsHelper();

            string html = helper.GetReportAsHTML(layout, BoardData());
            Assert.Contains("BoardReport", html);
            Assert.Contains("<td>Pac-Man</td>", html);
            // Each export is recognised by its file signature: the PDF header text and the PNG
            // magic bytes.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(helper.GetReportAsPDF(layout, BoardData()), 0, 4));
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, helper.GetReportAsImage(layout, BoardData()).Take(4).ToArray());
        }

        [Fact]
        public void TemplateEditedInTheDialogIsMergedWithTheData()
        {
            Ui.Run(() =>
            {
                var dialog = new EditTextTemplateDialog
                {
                    Template = new TextTemplate { TemplateData = Encoding.UTF8.GetBytes("Dear {Owner}, your {Game} board passed.") },
                    TemplateData = BoardData()
                };
                string shown = null;
                // Registered before ShowDialog, so the timer answer runs once the modal dialog is
                // visible; it records the text, appends to it and presses OK.
                Ui.WhenShown<EditTextTemplateDialog>(d =>
                {
                    var editor = Ui.Find<DevExpress.Snap.SnapControl>(d, "snapControl1");
                    shown = editor.Text;
                    editor.Text += " Thanks.";
                    Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                });
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                // The editor first shows the template unmerged, with its placeholders intact.
                Assert.Equal("Dear {Owner}, your {Game} board passed.", shown);

                byte[] template = dialog.Template.TemplateData;
                // The appended text is saved back into the template bytes, and the merge replaces
                // each placeholder with the row's value; the HTML form wraps the same text in a
                // Tahoma div.
                Assert.Equal("Dear Ann, your Pac-Man board passed. Thanks.", Warp10ControlHelper.GenerateTextDocument(template, BoardData()));
                Assert.Equal("<div style=\"font-family:Tahoma;\">Dear Ann, your Pac-Man board passed. Thanks.</div>", Warp10ControlHelper.GenerateHtmlDocument(template, BoardData()));
            });
        }
    }
}
