/*
 * Exercises a page and control layer built on WinForms. Child pages raise status, progress, error,
 * find, goto and create events that must surface on the host page that created them. A bound text
 * editor must read its length limit, tip and required colouring from attributes on the bound
 * property, and an image editor must crop to a requested size. Grid security options must copy,
 * reset and reject a foreign type. Each UI body runs through Ui.Run on its own STA thread so that
 * forms can be created and shown, while the grid-options test needs no form and runs directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Weldetra.DeveloperExpress;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Controls.EditControls;
using Weldetra.DeveloperExpress.Controls.EventArgs;
using Weldetra.Framework.BaseObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part007
{
    /// <summary>
    /// Sharing this collection with the other UI test classes keeps them from running in parallel,
    /// since all of them open forms and read Application.OpenForms.
    /// </summary>
    [Collection("Part007 WinForms")]
    public class PageAndControlTests
    {
        /// <summary>
        /// Calls the protected raise helpers of the base page so that the test can see what reaches
        /// the host; EditedId and Command record the base class's calls back into the page.
        /// </summary>
        public class ChildPage : BaseUserPage
        {
            public object EditedId;
            public string Command;

            public void Work()
            {
                // The true argument is the lock-UI flag that the host's handler prints, so the
                // expected entry ends with True.
                OnDisplayStatus("Reading ROMs", true);
                OnDisplayProgress(3, 10);
                OnDisplayError(7, "ROM 2 is bad");
            }

            /// <summary>
            /// Asks the page chain for a ChildPage with this id: an open page that claims the id
            /// comes back, and otherwise a create request is raised.
            /// </summary>
            public BaseUserPage Open(object p_id) { return OnOpenPage(typeof(ChildPage), p_id); }

            /// <summary>
            /// Static Equals compares the boxed values, so an int 42 held as object matches an int
            /// 42 passed as object.
            /// </summary>
            public override bool IsEditing(object sender, object p_id) { return Equals(EditedId, p_id); }

            /// <summary>
            /// Joins the command and its data with a colon so the close notification can be checked
            /// as one string.
            /// </summary>
            public override void HandlePageCommand(object sender, string p_command, object p_data) { Command = p_command + ":" + p_data; }
        }

        public class HostPage : BaseUserPage
        {
            /// <summary>
            /// The test relies on this base helper to list the child in ChildEditControls and to
            /// route the child's events to this host's handlers.
            /// </summary>
            public BaseUserPage AddChild() { return CreateChildControl(typeof(ChildPage)); }
        }

        [Fact]
        public void EventsRaisedByAPageReachItsHostsHandlers()
        {
            Ui.Run(() =>
            {
                var host = new HostPage();
                var seen = new List<string>();
                var open = new List<BaseUserPage>();
                host.DisplayStatusEvent += (s, e) => seen.Add("status " + e.StatusMessage + " " + e.LockUi);
                host.DisplayProgressEvent += (s, e) => seen.Add("progress " + e.Current + "/" + e.Maximum);
                host.DisplayErrorEvent += (s, e) => seen.Add("error " + e.ErrorCode + " " + e.ErrorMessage);
                // Find requests are answered only for ChildPage searches, from the open list,
                // which stays empty until after Work has run.
                host.FindPagesEvent += (s, e) => { if (e.SearchType == typeof(ChildPage)) e.Pages.AddRange(open); };
                host.GotoPageEvent += (s, e) => seen.Add("goto " + ((ChildPage)e.PageToGoto).EditedId);
                // Returning null means no page is created, so Open(43) yields null but still logs
                // the create request.
                host.CreateNewPageEvent += (s, e) => { seen.Add("create " + e.CreateAction + " " + e.Id); return null; };

                var child = (ChildPage)host.AddChild();
                Assert.Same(child, host.ChildEditControls[0]);
                // Raises status, progress and error in that order, which gives the first three
                // entries of seen.
                child.Work();
                child.EditedId = 42;
                // With the child listed as open and claiming id 42, Open(42) is answered by a goto
                // to that child instead of a create.
                open.Add(child);
                Assert.Same(child, child.Open(42));
                Assert.Null(child.Open(43));

                var other = new ChildPage { EditedId = 1 };
                child.NotifyPageOnClose = other;
                child.NotifyPageOnCloseCommand = "Refresh";
                child.NotifyPageOnCloseData = 5;
                // Closing is expected to use all three notify properties: the waiting page is
                // brought forward (logged as goto 1) and handed the command and data, giving
                // Refresh:5.
                child.PageClosed();

                Assert.Equal(new[] { "status Reading ROMs True", "progress 3/10", "error 7 ROM 2 is bad", "goto 42", "create Open 43", "goto 1" }, seen);
                Assert.Equal("Refresh:5", other.Command);
            });
        }

        /// <summary>
        /// Business object whose attributes on Name drive the editor test: Required gives the
        /// required colours and tip text, StringLength(20) the maximum length, and Display the
        /// caption in the tip.
        /// </summary>
        public class Cabinet : BaseClass
        {
            private string m_name = "";

            [Required, StringLength(20), Display(Name = "Cabinet Name", Description = "The name on the marquee")]
            public string Name
            {
                get { return m_name; }
                // Raising the change notification lets the binding source see edits that are made
                // in code.
                set { m_name = value; NotifyPropertyChanged("Name"); }
            }

            public override object Clone() { return new Cabinet { Name = m_name }; }
            public override bool IsNew() { return true; }
            /// <summary>
            /// Valid only when a name is set, which matches the Required attribute.
            /// </summary>
            public override bool IsValid() { return m_name != ""; }
        }

        [Fact]
        public void EditorTakesLimitsTipAndRequiredColoursFromTheBoundProperty()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var source = new BindingSource { DataSource = new Cabinet { Name = "Pac-Man" } };
                    var edit = new Weldetra.DeveloperExpress.Controls.EditControls.TextEdit();
                    // A second control gives focus somewhere to go, so the editor's colour when
                    // not focused can be checked.
                    var other = new System.Windows.Forms.TextBox { Top = 40 };
                    edit.DataBindings.Add("EditValue", source, "Name");
                    form.Controls.Add(edit);
                    form.Controls.Add(other);
                    form.Show();

                    // Focusing a required field is expected to switch the editor to the highlight
                    // colour; the assertion compares BackColor with the ForeColor entry of that
                    // appearance.
                    form.ActiveControl = edit;
                    Assert.Equal(20, edit.Properties.MaxLength);
                    Assert.Contains("Cabinet Name", edit.SuperTip.ToString());
                    Assert.Contains("This is Required.", edit.SuperTip.ToString());
                    Assert.Equal(GlobalAppearance.EditorRequiredHighlightColor.ForeColor, edit.BackColor);

                    form.ActiveControl = other;
                    Assert.Equal(GlobalAppearance.EditorRequiredNormalColor.ForeColor, edit.BackColor);

                    // With copying disabled, Ctrl+C must be marked handled and swallowed, while a
                    // plain C passes through so that typing the letter still works.
                    edit.Options.DisableCopy = true;
                    var letter = new KeyEventArgs(Keys.C);
                    var copy = new KeyEventArgs(Keys.C | Keys.Control);
                    Warp10ControlHelper.OnEditorKeyDown(edit, edit.Options, letter);
                    Warp10ControlHelper.OnEditorKeyDown(edit, edit.Options, copy);
                    Assert.False(letter.Handled);
                    Assert.True(copy.Handled);
                }
            });
        }

        [Fact]
        public void ImageEditCropsTheLoadedImageAndRaisesUserCropped()
        {
            Ui.Run(() =>
            {
                using (var form = new Form { ClientSize = new Size(600, 500) })
                {
                    // RequiredWidth 100 with ResizeRatio 1 asks for a 100 by 100 crop; ratio 2
                    // later expects a height of about 50, so height is width divided by the ratio.
                    var edit = new ImageEdit { Dock = DockStyle.Fill, RequiredWidth = 100, ResizeRatio = 1 };
                    form.Controls.Add(edit);
                    form.Show();
                    // Pumps pending messages so the shown form and its docked editor complete
                    // their layout before an image is loaded.
                    Application.DoEvents();

                    // The image is solid green, so any pixel of any crop region must be green.
                    var image = new Bitmap(200, 200);
                    using (var g = Graphics.FromImage(image))
                        g.Clear(Color.Green);
                    var png = new MemoryStream();
                    image.Save(png, ImageFormat.Png);
                    // The editor takes the image as encoded PNG bytes, and the same bytes are
                    // loaded again for the second crop.
                    edit.ImageToCrop = png.ToArray();

                    UserCroppedImageEventArg cropped = null;
                    edit.UserCroppedEvent += (s, e) => cropped = e;
                    Ui.Find<SimpleButton>(edit, "CropButton").PerformClick();

                    Assert.NotNull(cropped);
                    // Two pixels of slack either way allow for rounding in the crop.
                    Assert.InRange(cropped.Width, 98, 102);
                    Assert.InRange(cropped.Height, 98, 102);
                    // The cropped bytes must decode as a bitmap whose width equals the reported
                    // width.
                    using (var result = new Bitmap(new MemoryStream(cropped.Image)))
                    {
                        Assert.Equal(cropped.Width, result.Width);
                        Assert.Equal(Color.Green.ToArgb(), result.GetPixel(10, 10).ToArgb());
                    }

                    edit.ResizeRatio = 2;
                    edit.ImageToCrop = png.ToArray();
                    Ui.Find<SimpleButton>(edit, "CropButton").PerformClick();
                    Assert.InRange(cropped.Height, 48, 52);
                }
            });
        }

        [Fact]
        public void GridSecurityOptionsAreCopiedClearedAndCheckedForType()
        {
            // Setting two permissions to false must set Modified; the clone must keep both and
            // leave AllowPrinting at its default of true.
            var options = new GridSecurityOptions { AllowExporting = false, AllowColumnEditing = false };
            Assert.True(options.Modified);

            var copy = (GridSecurityOptions)options.Clone();
            Assert.False(copy.AllowExporting);
            Assert.False(copy.AllowColumnEditing);
            Assert.True(copy.AllowPrinting);

            // Clear restores the defaults and resets Modified.
            copy.Clear();
            Assert.True(copy.AllowExporting);
            Assert.False(copy.Modified);

            // Assign rejects a plain base security options object by throwing.
            Assert.Throws<BaseException>(() => copy.Assign(new Weldetra.Framework.BaseObjects.Security.BaseSecurityOptions()));
        }
    }
}
