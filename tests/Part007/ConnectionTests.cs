/*
 * Drives the connection setup dialogs through their buttons and checks the connection options they
 * produce. The first test adds a connection whose string is built from server, database and
 * trusted-login fields, then renames it and deletes it after answering Yes to the confirmation.
 * The second test checks that the editor shows the built string and that Connection holds it after
 * Cancel. Each dialog's handler is given before the click or ShowDialog that opens that dialog.
 * The string builder's handler is given inside the editor's handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Weldetra.DeveloperExpress.Controls;
using Weldetra.DeveloperExpress.Dialogs;
using Weldetra.Framework.BaseObjects.DataAccess;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part007
{
    /// <summary>
    /// All WinForms test classes share this collection name, so xUnit runs them one after another
    /// instead of in parallel.
    /// </summary>
    [Collection("Part007 WinForms")]
    public class ConnectionTests
    {
        /// <summary>
        /// PerformClick raises the button's Click handler in code, with no mouse input.
        /// </summary>
        private static void Click(Control p_form, string p_button)
        {
            Ui.Find<SimpleButton>(p_form, p_button).PerformClick();
        }

        [Fact]
        public void ConnectionsAreAddedEditedAndDeletedWithTheStringBuiltFromTheFields()
        {
            Ui.Run(() =>
            {
                // The setup dialog is shown modeless so the test keeps running and can click its
                // buttons; DoEvents lets it finish loading first.
                using (var dialog = new SetupConnectionDialog())
                {
                    dialog.Show();
                    Application.DoEvents();
                    var editor = Ui.Find<ConnectionsEditorControl>(dialog, "ConnectionsControl");

                    // add: name, direct to the database, the string built from server, database and login
                    Ui.WhenShown<ConnectionEditorDialog>(d =>
                    {
                        Ui.Find<DevExpress.XtraEditors.TextEdit>(d, "ConnectionNameEdit").Text = "Arcade DB";
                        Ui.Find<DevExpress.XtraEditors.CheckEdit>(d, "UseDatabaseEdit").Checked = true;
                        // This handler is given inside the editor's handler, before
                        // cmdBuildConnectionButton is clicked, because that click is what opens
                        // the builder.
                        Ui.WhenShown<ConnectionStringBuilderDialog>(b =>
                        {
                            Ui.Find<DevExpress.XtraEditors.TextEdit>(b, "ServerNameEdit").Text = "localhost";
                            Ui.Find<DevExpress.XtraEditors.TextEdit>(b, "DatabaseNameEdit").Text = "apd";
                            Ui.Find<DevExpress.XtraEditors.CheckEdit>(b, "UseTrustedConnectionEdit").Checked = true;
                            Click(b, "cmdOKButton");
                        });
                        // Build comes before OK so the built string is in place when the editor
                        // closes.
                        Click(d, "cmdBuildConnectionButton");
                        Click(d, "cmdOKButton");
                    });
                    // The assertions below expect the new connection in the list as soon as the
                    // click returns.
                    Click(editor, "cmdNewButton");

                    Assert.Single(dialog.Connections);
                    BaseDataAccessOptions added = dialog.Connections[0];
                    Assert.Equal("Arcade DB", added.ConnectionName);
                    // Ticking UseDatabaseEdit is expected to make the connection DirectToDatabase.
                    Assert.Equal(BaseDataAccessOptions.ConnectionTypes.DirectToDatabase, added.ConnectionType);
                    // Only the server and database parts are checked, so other keys the builder
                    // adds do not affect the test.
                    Assert.Contains("Data Source=localhost", added.ConnectionString);
                    Assert.Contains("Initial Catalog=apd", added.ConnectionString);

                    // edit the focused connection
                    Ui.Field<GridView>(editor, "ConnectionsGridView").FocusedRowHandle = 0;
                    // Edit acts on grid row 0, focused just above; only the name is changed.
                    Ui.WhenShown<ConnectionEditorDialog>(d =>
                    {
                        Ui.Find<DevExpress.XtraEditors.TextEdit>(d, "ConnectionNameEdit").Text = "Arcade Boards";
                        Click(d, "cmdOKButton");
                    });
                    Click(editor, "cmdEditButton");
                    Assert.Equal("Arcade Boards", dialog.Connections[0].ConnectionName);

                    // delete it after confirming
                    Ui.WhenShown<Form>(m =>
                    {
                        // The confirmation may use ordinary Buttons, whose Yes caption can carry &
                        // for its access key. If it has none, DialogResult is set directly.
                        var yes = m.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        if (yes != null) yes.PerformClick();
                        else m.DialogResult = DialogResult.Yes;
                    }, m => m.GetType().Name.Contains("MessageBox"));
                    // The second lambda limits the handler to forms whose type name contains
                    // MessageBox; after Yes the list is expected to be empty.
                    Click(editor, "cmdDeleteButton");
                    Assert.Empty(dialog.Connections);
                }
            });
        }

        [Fact]
        public void ConnectionEditorShowsTheStringBuilt()
        {
            Ui.Run(() =>
            {
                // shown stays null unless the string box is visible, so Assert.Contains fails if
                // the editor hides the built string.
                string shown = null;
                Ui.WhenShown<ConnectionEditorDialog>(d =>
                {
                    Ui.Find<CheckEdit>(d, "UseDatabaseEdit").Checked = true;
                    Ui.WhenShown<ConnectionStringBuilderDialog>(b =>
                    {
                        Ui.Find<TextEdit>(b, "ServerNameEdit").Text = "localhost";
                        Ui.Find<TextEdit>(b, "DatabaseNameEdit").Text = "apd";
                        Ui.Find<CheckEdit>(b, "UseTrustedConnectionEdit").Checked = true;
                        Click(b, "cmdOKButton");
                    });
                    Click(d, "cmdBuildConnectionButton");
                    MemoEdit box = Ui.Find<MemoEdit>(d, "ConnectionStringEdit");
                    if (box.Visible)
                        shown = box.Text;
                    // The test closes with Cancel and still expects Connection to hold exactly the
                    // string that was shown.
                    Click(d, "cmdCancelButton");
                });
                var dialog = new ConnectionEditorDialog();
                // ShowDialog blocks until the editor closes, so the asserts below run after the
                // handler has clicked Cancel.
                dialog.ShowDialog();
                Assert.Contains("Data Source=localhost", shown);
                Assert.Equal(dialog.Connection.ConnectionString, shown);
            });
        }
    }
}
