/*
 * Checks the library's layout control and its grid and layout editors on small forms built in
 * code. MakeLayoutForm gives a layout with Name and Notes items, and the Visibility and Text of
 * the Notes item show the effect of each operation. MakeGridForm shows a grid bound to one Rom
 * row, so its columns come from Rom's properties. The tests save a named layout through the
 * control's context menu and apply it again. They check that a second copy of the form gets the
 * saved default once shown, and that the editors keep changes on OK and undo them on Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Weldetra.DeveloperExpress;
using Weldetra.DeveloperExpress.Controls.XtraLayout;
using Weldetra.DeveloperExpress.Dialogs;
using Weldetra.Framework.BaseObjects.DataAccess;
using Xunit;
using LayoutControl = Weldetra.DeveloperExpress.Controls.XtraLayout.LayoutControl;

namespace ArcadePcbDebugger.Tests.Part007
{
    /// <summary>
    /// Shares its collection with the other WinForms test classes so they do not run in parallel.
    /// </summary>
    [Collection("Part007 WinForms")]
    public class LayoutAndGridEditorTests
    {
        private static Form MakeLayoutForm(out LayoutControl p_layout, out LayoutControlItem p_notesItem)
        {
            // Each call builds identically named form, layout and items; the save test relies on a
            // second copy matching the first.
            var form = new Form { Name = "ProjectForm" };
            p_layout = new LayoutControl { Name = "ProjectLayout", Dock = DockStyle.Fill };
            var name = new TextBox { Name = "NameBox" };
            var notes = new TextBox { Name = "NotesBox" };
            p_layout.Controls.Add(name);
            p_layout.Controls.Add(notes);
            // Items go into Root in order, Name first, then Notes.
            p_layout.Root.Items.Add(new LayoutControlItem { Name = "NameItem", Control = name, Text = "Name" });
            p_notesItem = new LayoutControlItem { Name = "NotesItem", Control = notes, Text = "Notes" };
            p_layout.Root.Items.Add(p_notesItem);
            form.Controls.Add(p_layout);
            return form;
        }

        private static DXMenuItem MenuItem(LayoutControl p_layout, string p_caption)
        {
            DXPopupMenu menu = null;
            // The handler keeps the menu the control built and sets Allow to false so it is never
            // displayed. It is removed right after, so repeated calls do not stack handlers.
            DevExpress.XtraLayout.PopupMenuShowingEventHandler capture = (s, e) => { menu = e.Menu; e.Allow = false; };
            p_layout.PopupMenuShowing += capture;
            // Point (5, 5) lies inside the docked layout.
            p_layout.ShowContextMenu(new System.Drawing.Point(5, 5));
            p_layout.PopupMenuShowing -= capture;
            // Searches the top-level items and one level of submenus for a visible item with the
            // exact caption. First throws if none matches, and menu is still null if the event
            // never fired.
            return menu.Items.Concat(menu.Items.OfType<DXSubMenuItem>().SelectMany(m => m.Items)).First(i => i.Caption == p_caption && i.Visible);
        }

        [Fact]
        public void LayoutControlSavesALayoutAndRestoresIt()
        {
            Ui.Run(() =>
            {
                // The finally block resets this global connection so later tests do not inherit
                // it.
                GlobalOptions.CurrentConnection = new BaseDataAccessOptions("Layouts", "Data Source=localhost;Initial Catalog=apdLayouts;Integrated Security=True", 30);
                try
                {
                    LayoutControl layout;
                    LayoutControlItem notes;
                    using (var form = MakeLayoutForm(out layout, out notes))
                    {
                        form.Show();
                        // Hiding Notes before the save makes the saved Compact layout differ from
                        // the state restored next.
                        notes.Visibility = LayoutVisibility.Never;
                        Ui.WhenShown<InputBoxDialog>(d =>
                        {
                            Ui.Find<ComboBoxEdit>(d, "InputEdit").Text = "Compact";
                            Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                        });
                        // The menu item asks for a name through the input box, which the handler
                        // above answers with Compact.
                        MenuItem(layout, "Save New Layout...").PerformClick();

                        notes.Visibility = LayoutVisibility.Always;
                        // The saved layout is listed as "Compact (Default)". Choosing it after
                        // Notes was shown again hides Notes, which proves the saved state is
                        // applied.
                        MenuItem(layout, "Compact (Default)").PerformClick();
                        Assert.Equal(LayoutVisibility.Never, notes.Visibility);
                    }

                    // a new copy of the page gets the default layout from the saved ones
                    using (var form = MakeLayoutForm(out layout, out notes))
                    {
                        // Before Show the new copy still has its built state; the default layout
                        // is expected only once the form is shown.
                        Assert.Equal(LayoutVisibility.Always, notes.Visibility);
                        form.Show();
                        Assert.Equal(LayoutVisibility.Never, notes.Visibility);
                    }
                }
                finally
                {
                    GlobalOptions.CurrentConnection = null;
                }
            });
        }

        [Fact]
        public void LayoutEditorsRestoreTheOldLayoutUnlessOk()
        {
            Ui.Run(() =>
            {
                LayoutControl layout;
                LayoutControlItem notes;
                using (var form = MakeLayoutForm(out layout, out notes))
                {
                    form.Show();

                    // the customization form opens over the layout and lists its hidden items
                    notes.Visibility = LayoutVisibility.OnlyInCustomization;
                    // Notes set to OnlyInCustomization is expected in the customization form's
                    // hidden items list.
                    layout.ShowCustomizationForm();
                    var customization = (LayoutCustomizationForm)layout.CustomizationForm;
                    Assert.Contains(notes, Ui.Field<ListBox>(customization, "hiddenItemsList1").Items.Cast<object>());
                    customization.Close();
                    // Notes is made visible again before the editor checks, which then tell Cancel
                    // and OK apart through its Text.
                    notes.Visibility = LayoutVisibility.Always;

                    // The editor gets the live layout; the handler renames Notes and closes with
                    // Cancel, and the editor is expected to put "Notes" back.
                    var editor = new AdvancedLayoutPropertiesEditor { LayoutData = layout };
                    Ui.WhenShown<AdvancedLayoutPropertiesEditor>(d =>
                    {
                        notes.Text = "Remarks";
                        d.DialogResult = DialogResult.Cancel;
                    });
                    editor.ShowDialog();
                    Assert.Equal("Notes", notes.Text);

                    // A fresh editor for the OK case, where the same rename is expected to stay.
                    editor = new AdvancedLayoutPropertiesEditor { LayoutData = layout };
                    Ui.WhenShown<AdvancedLayoutPropertiesEditor>(d =>
                    {
                        notes.Text = "Remarks";
                        d.DialogResult = DialogResult.OK;
                    });
                    editor.ShowDialog();
                    Assert.Equal("Remarks", notes.Text);
                }
            });
        }

        /// <summary>
        /// Its public properties Name, Crc and Size become the grid's columns, in that order.
        /// </summary>
        public class Rom
        {
            public string Name { get; set; }
            public string Crc { get; set; }
            public int Size { get; set; }
        }

        private static Form MakeGridForm(out GridView p_view)
        {
            var form = new Form();
            var grid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            p_view = new GridView();
            grid.MainView = p_view;
            grid.DataSource = new BindingList<Rom> { new Rom { Name = "pacman.6e", Crc = "c1e6ab10", Size = 4096 } };
            form.Controls.Add(grid);
            form.Show();
            // PopulateColumns runs after Show, with the grid already bound to the list of Rom.
            p_view.PopulateColumns();
            return form;
        }

        [Fact]
        public void GridEditorsChangeTheColumnsAndUndoOnCancel()
        {
            Ui.Run(() =>
            {
                GridView view;
                using (var form = MakeGridForm(out view))
                {
                    // the column editor lists the columns; unticking one hides it
                    List<string> listed = null;
                    Ui.WhenShown<AdvancedGridColumnEditorDialog>(d =>
                    {
                        var list = Ui.Field<CheckedListBoxControl>(d, "ColumnListEdit");
                        listed = list.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => (string)i.Value).ToList();
                        // Item 1 is Crc, the second column, so unticking it and pressing OK hides
                        // that column.
                        list.SetItemChecked(1, false);
                        Ui.Find<SimpleButton>(d, "cmdOKButton").PerformClick();
                    });
                    // GridView is set before ShowDialog so the dialog lists that view's columns.
                    new AdvancedGridColumnEditorDialog { GridView = view }.ShowDialog();
                    Assert.Equal(new[] { "Name", "Crc", "Size" }, listed);
                    Assert.False(view.Columns["Crc"].Visible);

                    // the properties editor puts the layout back on cancel
                    Ui.WhenShown<AdvancedGridPropertiesEditor>(d =>
                    {
                        // The handler shows Crc again while the properties editor is open and then
                        // cancels, so the editor must restore the state it opened with, Crc
                        // hidden.
                        view.Columns["Crc"].Visible = true;
                        Ui.Find<SimpleButton>(d, "cmdCancelButton").PerformClick();
                    });
                    new AdvancedGridPropertiesEditor { GridView = view }.ShowDialog();
                    Assert.False(view.Columns["Crc"].Visible);
                }
            });
        }

        [Fact]
        public void GridColumnEditorCancelBringsBackAnUntickedColumn()
        {
            Ui.Run(() =>
            {
                GridView view;
                using (MakeGridForm(out view))
                {
                    bool hidden = false;
                    Ui.WhenShown<AdvancedGridColumnEditorDialog>(d =>
                    {
                        var list = Ui.Field<CheckedListBoxControl>(d, "ColumnListEdit");
                        list.SetItemChecked(1, false);
                        // DoEvents lets the untick take effect, so hidden checks that the column
                        // disappears while the dialog is still open.
                        Application.DoEvents();
                        hidden = list.Visible && !view.Columns["Crc"].Visible;
                        Ui.Find<SimpleButton>(d, "cmdCancelButton").PerformClick();
                    });
                    Assert.Equal(DialogResult.Cancel, new AdvancedGridColumnEditorDialog { GridView = view }.ShowDialog());
                    Assert.True(hidden);
                    // After Cancel, Crc is expected to be visible again, undoing the untick made
                    // in the dialog.
                    Assert.True(view.Columns["Crc"].Visible);
                }
            });
        }
    }
}
