/*
 * Checks the library's message box, input box, delimited string editor and error list dialogs.
 * Each test acts on a dialog's controls while it is open and asserts on the value the static Show
 * returns. Values seen inside a handler are copied to locals and asserted once Show has returned.
 * Answers a user chose to remember are kept in MessageBox.DialogActions under the key passed to
 * Show. Each test removes its key, so later calls show the dialog again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Weldetra.DeveloperExpress.Dialogs;
using Weldetra.Framework.BaseObjects;
using Xunit;
using MessageBox = Weldetra.DeveloperExpress.Dialogs.MessageBox;

namespace ArcadePcbDebugger.Tests.Part007
{
    [Collection("Part007 WinForms")]
    public class DialogTests
    {
        [Fact]
        public void MessageBoxShowsItsButtonsAndIconAndReturnsTheButtonPressed()
        {
            Ui.Run(() =>
            {
                string buttons = null;
                // checkBoxShown starts true and iconShown false, so both assertions fail if the
                // handler never runs.
                bool iconShown = false, checkBoxShown = true;
                Ui.WhenShown<MessageBoxDialog>(d =>
                {
                    // For YesNo, Button1 is expected to be hidden, so the text joins its Visible
                    // flag with the captions of Button2 and Button3: "False,&Yes,&No".
                    buttons = string.Join(",", Ui.Find<SimpleButton>(d, "Button1").Visible, Ui.Find<SimpleButton>(d, "Button2").Text, Ui.Find<SimpleButton>(d, "Button3").Text);
                    iconShown = Ui.Find<PanelControl>(d, "IconPanelControl").Visible && Ui.Find<PictureEdit>(d, "PictureEdit1").Image != null;
                    checkBoxShown = Ui.Find<PanelControl>(d, "CheckBoxOptionPanelControl").Visible;
                    // Button3 carries No, so Show is expected to return DialogResult.No.
                    Ui.Find<SimpleButton>(d, "Button3").PerformClick();
                });

                Assert.Equal(DialogResult.No, MessageBox.Show("Delete the project?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
                Assert.Equal("False,&Yes,&No", buttons);
                Assert.True(iconShown);
                Assert.False(checkBoxShown);
            });
        }

        [Fact]
        public void MessageBoxRemembersTheAnswerWhenTheActionBoxIsTicked()
        {
            Ui.Run(() =>
            {
                // Counts how often the dialog actually appears.
                int shown = 0;
                Ui.WhenShown<MessageBoxDialog>(d =>
                {
                    shown++;
                    Ui.Find<CheckEdit>(d, "ActionCheckEdit").Checked = true;
                    // With the action box ticked, Button2 (Yes in a YesNo box) is pressed, and the
                    // answer is remembered under "overwrite-file".
                    Ui.Find<SimpleButton>(d, "Button2").PerformClick();
                });
                DialogResult first = MessageBox.Show("overwrite-file", MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction, "", "Overwrite the file?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The same key is expected to return Yes again without showing the dialog, so
                // shown stays 1.
                DialogResult second = MessageBox.Show("overwrite-file", MessageBoxDialog.ActionCheckBoxTypes.AlwaysDoThisAction, "", "Overwrite the file?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Removing the key keeps the remembered answer from reaching later tests.
                MessageBox.DialogActions.Remove("overwrite-file");

                Assert.Equal(DialogResult.Yes, first);
                Assert.Equal(DialogResult.Yes, second);
                Assert.Equal(1, shown);

                // a message the user chose to ignore is not shown again and answers None
                bool warningIcon = false;
                Ui.WhenShown<MessageBoxDialog>(d =>
                {
                    // Exclamation is expected to show an image, which the handler records in
                    // warningIcon.
                    warningIcon = Ui.Find<PictureEdit>(d, "PictureEdit1").Image != null;
                    Ui.Find<CheckEdit>(d, "ActionCheckEdit").Checked = true;
                    // In an OK box, Button3 is the OK button, which is why the first call returns
                    // DialogResult.OK.
                    Ui.Find<SimpleButton>(d, "Button3").PerformClick();
                });
                Assert.Equal(DialogResult.OK, MessageBox.Show("no-tester", MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage, "", "No tester found.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Exclamation));
                Assert.Equal(DialogResult.None, MessageBox.Show("no-tester", MessageBoxDialog.ActionCheckBoxTypes.IgnoreThisMessage, "", "No tester found.", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Exclamation));
                MessageBox.DialogActions.Remove("no-tester");
                Assert.True(warningIcon);
            });
        }

        [Fact]
        public void MessageBoxMoreDetailsShowsTheDetailsAndTheBoxStaysOpen()
        {
            Ui.Run(() =>
            {
                string details = null;
                Ui.WhenShown<MessageBoxDialog>(d =>
                {
                    // DoEvents after the click lets the expanded details lay out before visibility
                    // and heights are read.
                    Ui.Find<SimpleButton>(d, "DetailsButton").PerformClick();
                    Application.DoEvents();
                    LabelControl label = Ui.Find<LabelControl>(d, "ExtendedInformationLabel");
                    // details is set only if the box is still open and both the label and its
                    // scroll area have nonzero height, so a collapsed or closed panel fails the
                    // assertion.
                    if (d.Visible && label.Visible && label.Height > 0 && Ui.Find<XtraScrollableControl>(d, "XtraScrollableControl2").Height > 0)
                        details = label.Text;
                    Ui.Find<SimpleButton>(d, "Button3").PerformClick();
                });

                // Given an exception, Show is expected to produce an OK box whose details hold the
                // exception's type name followed by its message.
                Assert.Equal(DialogResult.OK, MessageBox.Show(new InvalidOperationException("The tester did not answer"), "Connect"));
                Assert.Contains("System.InvalidOperationException: The tester did not answer", details);
            });
        }

        [Fact]
        public void InputBoxReturnsTheTextTypedOrItsOwnAnswerOnCancel()
        {
            Ui.Run(() =>
            {
                Ui.WhenShown<InputBoxDialog>(d =>
                {
                    Ui.Find<ComboBoxEdit>(d, "InputEdit").Text = "Layout of the tests";
                    Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                });
                // OK returns the typed text in place of the default Layout1.
                Assert.Equal("Layout of the tests", InputBox.Show("Enter Title", "Layout Name", "Layout1"));

                Ui.WhenShown<InputBoxDialog>(d => Ui.Find<SimpleButton>(d, "cmdCancelButton").PerformClick());
                // Cancel returns an empty string, not the default.
                Assert.Equal("", InputBox.Show("Enter Title", "Layout Name", "Layout1"));

                Ui.WhenShown<InputBoxDialog>(d =>
                {
                    Ui.Find<CheckedListBox>(d, "OptionsListEdit").SetItemChecked(0, true);
                    Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                });
                // With an option list, Show returns a tuple. Ticking item 0 gives Overwrite as the
                // second part, and the untouched text keeps its default Copy.
                Assert.Equal(Tuple.Create("Copy", "Overwrite"), InputBox.Show("Save As", "Name", "Copy", null, true, "Overwrite", false));

                Ui.WhenShown<InputBoxDialog>(d => Ui.Find<SimpleButton>(d, "cmdCancelButton").PerformClick());
                // On Cancel, this call is expected to keep Copy as the text and return an empty
                // option part.
                Assert.Equal(Tuple.Create("Copy", ""), InputBox.Show("Save As", "Name", "Copy", null, true, "Overwrite", true));
            });
        }

        [Fact]
        public void DelimitedEditorAddsAndRemovesItems()
        {
            Ui.Run(() =>
            {
                Ui.WhenShown<DelimitedStringEditorDialog>(d =>
                {
                    Ui.Find<ComboBoxEdit>(d, "NewItemEdit").Text = "/roms/neogeo";
                    // Add is expected to append /roms/neogeo after the two existing items.
                    Ui.Find<SimpleButton>(d, "cmdAddButton").PerformClick();
                    // Index 0 is /roms/cps2, so after the remove the list is cps1 then neogeo,
                    // joined with |.
                    Ui.Find<ListBox>(d, "ItemsListEdit").SelectedIndex = 0;
                    Ui.Find<SimpleButton>(d, "cmdRemoveButton").PerformClick();
                    Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                });
                Assert.Equal("/roms/cps1|/roms/neogeo", DelimitedEditor.Show("ROM Folders", "/roms/cps2|/roms/cps1", "|"));

                Ui.WhenShown<DelimitedStringEditorDialog>(d => Ui.Find<SimpleButton>(d, "cmdCancelButton").PerformClick());
                // Cancel is expected to return the original string unchanged.
                Assert.Equal("a;b", DelimitedEditor.Show("Items", "a;b"));
            });
        }

        [Fact]
        public void ErrorDisplayDialogListsTheErrorsInTheChosenColumns()
        {
            Ui.Run(() =>
            {
                var errors = new BaseErrorMessageCollection();
                errors.Add(new BaseErrorMessage("ROM 1 does not match", 3, "crc 1234"));
                errors.Add(new BaseErrorMessage("RAM test failed", 4, "address 0x100"));

                using (var dialog = new ErrorDisplayDialog())
                {
                    // Three of the four flags are true; the test expects Message shown and
                    // DateCreated hidden.
                    dialog.ShowColumns(true, true, true, false);
                    dialog.ErrorList = errors;
                    dialog.Show();
                    // DoEvents lets the grid bind to the list before its rows are read.
                    Application.DoEvents();

                    var view = Ui.Field<GridView>(dialog, "ErrorsGridView");
                    // Row 1 is the second error added, so the grid keeps the order of the
                    // collection.
                    Assert.Equal("RAM test failed", ((BaseErrorMessage)view.GetRow(1)).Message);
                    Assert.True(view.Columns["Message"].Visible);
                    Assert.False(view.Columns["DateCreated"].Visible);
                }
            });
        }
    }
}
