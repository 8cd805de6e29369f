/*
 * Tests the page that shows a file a script asks to display. Each test invokes MainForm's
 * non-public Command_DisplayFileEvent by reflection and finds the one FileDisplayPage whose
 * Filename matches. It then reads the page's private controls by field name and checks which tab
 * is selected: 0 for text, 1 for an image, 2 for a PDF. It then changes the page's check boxes and
 * editors and checks the effect on the viewer control. The last test passes a "VIEW-" path and
 * expects the shell to run the file with no new page.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using LorraTro.ArcadePcbDebugger;
using LorraTro.ArcadePcbDebugger.Global;
using LorraTro.ArcadePcbDebugger.GUI.UserPages;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part003
{
    /// <summary>
    /// The file a script asks to display (MainForm's DisplayFile handler) opens in FileDisplayPage: text with word wrap,
    /// font and size; an image kept to its aspect ratio at the top left, or squeezed into the page; a PDF document.
    /// </summary>
    [Collection("Scripts")]
    public class ScriptsFileDisplayPageTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own started window,
        /// which Dispose stops.
        /// </summary>
        private readonly MainForm fForm;

        public ScriptsFileDisplayPageTests()
        {
            fForm = ScriptWindow.Start();
        }

        private FileDisplayPage Display(string p_filename)
        {
            // The handler is non-public, so it is reached by reflection; if it were renamed,
            // GetMethod would return null and Invoke would throw.
            fForm.GetType().GetMethod("Command_DisplayFileEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fForm, new object[] { p_filename, false });
            // Single fails if the handler opened no page for this file or more than one.
            FileDisplayPage page = ScriptWindow.Pages<FileDisplayPage>(fForm).Single(p => p.Filename == p_filename);
            Assert.True(page.IsEditing(fForm, p_filename));
            return page;
        }

        private static T Control<T>(FileDisplayPage p_page, string p_name)
        {
            // Controls are private designer fields looked up by name, so renaming a control on the
            // page breaks these lookups.
            return ScriptWindow.Field<T>(p_page, p_name);
        }

        [Fact]
        public void FileDisplay_ShowsTextWithWordWrapFontAndSize()
        {
            // The file is written with "\n" line ends, while the memo is expected to hold
            // Environment.NewLine between the two lines.
            FileDisplayPage page = Display(ScriptWindow.WriteScript("Notes.txt", "Check the supply.\nThen the clock."));
            MemoEdit text = Control<MemoEdit>(page, "txtText");

            Assert.Equal(0, Control<DevExpress.XtraTab.XtraTabControl>(page, "tabTabs").SelectedTabPageIndex);
            Assert.Equal("Check the supply." + Environment.NewLine + "Then the clock.", text.Text);

            // Setting the box to the opposite of the memo's current wrap forces a real change
            // whatever the default is.
            Control<CheckEdit>(page, "chkWordWrap").Checked = !text.Properties.WordWrap;
            Assert.Equal(Control<CheckEdit>(page, "chkWordWrap").Checked, text.Properties.WordWrap);

            Control<SpinEdit>(page, "cboFontSize").Value = 15;
            Assert.Equal(15, text.Font.Size);
            FontEdit font = Control<FontEdit>(page, "cboFont");
            font.SelectedIndex = font.Properties.Items.IndexOf(font.Properties.Items.Cast<object>().First(f => f.ToString() != text.Font.Name));
            Assert.Equal(font.EditValue.ToString(), text.Font.Name);
            Assert.Equal(15, text.Font.Size);
        }

        [Fact]
        public void FileDisplay_ShowsAnImageInItsAspectRatioOrSqueezed()
        {
            // WriteScript is used only to locate the scripts folder; the bitmap is saved beside it
            // at 40 by 20, a 2:1 ratio.
            string filename = Path.Combine(Path.GetDirectoryName(ScriptWindow.WriteScript("Board.txt", "")), "Board.bmp");
            using (Bitmap bitmap = new Bitmap(40, 20))
                bitmap.Save(filename, System.Drawing.Imaging.ImageFormat.Bmp);

            FileDisplayPage page = Display(filename);
            PictureEdit image = Control<PictureEdit>(page, "imgImage");
            // The image is not there right after the page opens, so the test pumps messages until
            // a 40-pixel-wide image is loaded.
            ScriptWindow.Pump(() => image.Image != null && image.Image.Width == 40);

            Assert.Equal(1, Control<DevExpress.XtraTab.XtraTabControl>(page, "tabTabs").SelectedTabPageIndex);
            Control<CheckEdit>(page, "chkKeepAspectRatio").Checked = true;
            // Keeping the aspect ratio puts the picture at the top left at its own 40 by 20 size
            // and clips it.
            Assert.Equal(new Rectangle(0, 0, 40, 20), image.Bounds);
            Assert.Equal(PictureSizeMode.Clip, image.Properties.SizeMode);

            Control<CheckEdit>(page, "chkKeepAspectRatio").Checked = false;
            // Without the aspect ratio, the picture takes the whole size of its scroll container
            // and is squeezed into it.
            Assert.Equal(Control<XtraScrollableControl>(page, "scrImage").Size, image.Size);
            Assert.Equal(PictureSizeMode.Squeeze, image.Properties.SizeMode);
        }

        [Fact]
        public void FileDisplay_ShowsAPdfDocument()
        {
            // Only a PDF header and end marker are written; the test checks the path the viewer
            // holds, not the rendered pages.
            string filename = ScriptWindow.WriteScript("Schematic.pdf", "%PDF-1.4\n%%EOF\n");

            FileDisplayPage page = Display(filename);
            DevExpress.XtraPdfViewer.PdfViewer viewer = Control<DevExpress.XtraPdfViewer.PdfViewer>(page, "pdfDocument");

            Assert.Equal(2, Control<DevExpress.XtraTab.XtraTabControl>(page, "tabTabs").SelectedTabPageIndex);
            Assert.Equal(filename, viewer.DocumentFilePath);
            Control<CheckEdit>(page, "chkMaximizeDocument").Checked = true;
            Assert.Equal(DevExpress.XtraPdfViewer.PdfZoomMode.ActualSize, viewer.ZoomMode);
        }

        [Fact]
        public void FileDisplay_HandsAViewTargetToTheShellWithoutItsPrefix()
        {
            // The helper script writes its own $0 into opened.txt, which shows which path the
            // shell was given; chmod makes it executable, so this test needs a Unix shell.
            string opened = Path.Combine(GlobalInfo.ApplicationLocalSettings.ScriptsPath, "opened.txt");
            string viewer = ScriptWindow.WriteScript("view.sh", "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
            int shown = ScriptWindow.Pages<FileDisplayPage>(fForm).Count();

            fForm.GetType().GetMethod("Command_DisplayFileEvent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fForm, new object[] { "VIEW-" + viewer, false });

            // The shell runs outside the window, so the test pumps until the output file exists
            // and is not empty.
            Part004.MainWindow.PumpUntil(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            Assert.Equal(viewer, File.ReadAllText(opened).Trim());
            Assert.Equal(shown, ScriptWindow.Pages<FileDisplayPage>(fForm).Count());
        }

        public void Dispose()
        {
            ScriptWindow.Stop(fForm);
        }
    }
}
