// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraGrid — a GridControl hosting a DataGridView that
// shows its DataSource's rows and its GridView's columns by FieldName, with focused row, selected rows, GetRow, the
// row and cell events the project handles, an in-place ButtonEdit for button-edit columns, a new-item row under the
// rows, and layout save/restore to a stream.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Binding runs from GridControl, which passes its DataSource, DataMember and MainView changes
    /// to GridView.Bind unless it is between BeginInit and EndInit. Bind populates columns when the
    /// view has none and rebuilds the DataGridView's columns from the visible GridColumns. It then
    /// hooks the grid's events once. Column, option and appearance setters call back into the
    /// owning view, which rebuilds the columns or reapplies the options unless m_rebuilding or a
    /// nonzero update count holds that off. Each DataGridView column keeps its GridColumn in Tag,
    /// which is how grid events are mapped back to GridColumns. The new-item grid's columns are
    /// clones of those columns.
    /// </summary>
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class NavigatorButton { public bool Visible { get; set; } = true; public bool Enabled { get; set; } = true; public string Hint { get; set; } }
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
    }
    public class ControlNavigator { public NavigatorButtons Buttons { get; } = new NavigatorButtons(); public bool Visible { get; set; } }

    public class ViewRepositoryCollection : NotifyList<BaseView>
    {
        public void AddRange(BaseView[] p_views) { base.AddRange(p_views); }
    }

    /// <summary>Grid: a DataGridView showing its MainView's columns over the DataSource.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;

        private object m_dataSource;
        private string m_dataMember = "";
        private BaseView m_mainView;
        private bool m_initializing;
        internal readonly DataGridView Grid = new DataGridView();
        /// <summary>The new-item row, shown under the rows when the view has one: one unbound row (mono's bound new row adds an item for each cell typed).</summary>
        internal readonly DataGridView NewItemGrid = new DataGridView { Dock = DockStyle.Bottom, AllowUserToAddRows = false, ColumnHeadersVisible = false, ScrollBars = ScrollBars.None };

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AutoGenerateColumns = false;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.RowHeadersWidth = 24;
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Controls.Add(Grid);
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource { get { return m_dataSource; } set { m_dataSource = value; BindData(); } }
        public string DataMember { get { return m_dataMember; } set { m_dataMember = value ?? ""; BindData(); } }

        public BaseView MainView
        {
            get { return m_mainView; }
            set
            {
                m_mainView = value;
                if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); }
                BindData();
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// UseEmbeddedNavigator and EmbeddedNavigator only store values here and no navigator is
        /// shown, whereas DevExpress shows a data navigator under the rows when
        /// UseEmbeddedNavigator is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }

        private void BindData()
        {
            if (!m_initializing && m_mainView is GridView) ((GridView)m_mainView).Bind(m_dataSource, m_dataMember);
        }

        public void RefreshDataSource() { Grid.Refresh(); (m_dataSource as BindingSource)?.ResetBindings(false); }
        public void ForceInitialize() { BindData(); }
        public void BeginUpdate() { Grid.SuspendLayout(); }
        public void EndUpdate() { Grid.ResumeLayout(); Grid.Invalidate(); }

        public void ExportToXlsx(string p_path) { (m_mainView as GridView)?.ExportToXlsx(p_path); }

        // the designer sets the data source before the view's columns: bind (and populate an empty view) once it is done
        public void BeginInit() { m_initializing = true; }
        public void EndInit() { m_initializing = false; BindData(); }

        /// <summary>Set once the grid is being disposed (mono's Control.Disposing turns true only when it is done).</summary>
        internal bool BeingDisposed { get; private set; }

        protected override void Dispose(bool p_disposing)
        {
            BeingDisposed = true;
            base.Dispose(p_disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal GridColumn Owner;
        private bool m_allowEdit = true, m_readOnly;
        public bool AllowEdit { get { return m_allowEdit; } set { m_allowEdit = value; Owner?.Changed(); } }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; Owner?.Changed(); } }
        public bool AllowSort { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class OptionsColumnFilter { public bool AllowFilter { get; set; } = true; public bool AllowAutoFilter { get; set; } = true; }

    /// <summary>A grid column showing one field of the rows.</summary>
    public class GridColumn : Component
    {
        private string m_caption = "", m_fieldName = "";
        private bool m_visible;
        private int m_visibleIndex = -1, m_width = 75;
        private RepositoryItem m_columnEdit;
        private FixedStyle m_fixed;
        internal GridView ViewInternal;

        public GridColumn() { OptionsColumn.Owner = this; }

        public string Caption { get { return m_caption; } set { m_caption = value ?? ""; Changed(); } }
        public string FieldName { get { return m_fieldName; } set { m_fieldName = value ?? ""; Changed(); } }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public int Width { get { return m_width; } set { m_width = value; Changed(); } }
        /// <summary>
        /// MinWidth is stored but never applied to the DataGridView column, unlike DevExpress,
        /// which keeps the column from being sized narrower than it.
        /// </summary>
        public int MinWidth { get; set; } = 20;
        public FixedStyle Fixed { get { return m_fixed; } set { m_fixed = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return m_columnEdit; } set { m_columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        /// <summary>
        /// Setting SortOrder here only stores it, and the rows are sorted from SortInfo alone,
        /// whereas in DevExpress setting a column's SortOrder sorts the view by that column.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public GridView View { get { return ViewInternal; } }
        public int AbsoluteIndex { get { return ViewInternal == null ? -1 : ViewInternal.Columns.IndexOf(this); } }
        public string GetCaption() { return string.IsNullOrEmpty(m_caption) ? m_fieldName : m_caption; }

        /// <summary>Shown columns have a VisibleIndex from 0; hidden ones have -1.</summary>
        public bool Visible
        {
            get { return m_visible; }
            set
            {
                if (m_visible == value) return;
                m_visible = value;
                if (value && m_visibleIndex < 0) m_visibleIndex = ViewInternal == null ? 0 : ViewInternal.Columns.Where(c => c != this && c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;
                if (!value) m_visibleIndex = -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return m_visible ? m_visibleIndex : -1; }
            set { m_visibleIndex = value; m_visible = value >= 0; Changed(); }
        }

        internal void Changed() { ViewInternal?.ColumnsChanged(); }
        public override string ToString() { return GetCaption(); }
    }

    public class GridColumnCollection : NotifyList<GridColumn>
    {
        internal GridView Owner;
        public void AddRange(GridColumn[] p_columns) { base.AddRange(p_columns); }
        public GridColumn this[string p_fieldName] { get { return ColumnByFieldName(p_fieldName); } }
        public GridColumn ColumnByFieldName(string p_fieldName) { return this.FirstOrDefault(c => string.Equals(c.FieldName, p_fieldName, StringComparison.Ordinal)) ?? this.FirstOrDefault(c => string.Equals(c.FieldName, p_fieldName, StringComparison.OrdinalIgnoreCase)); }
        protected override void OnItemAdded(GridColumn p_item) { p_item.ViewInternal = Owner; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn p_column, ColumnSortOrder p_sortOrder) { Column = p_column; SortOrder = p_sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : NotifyList<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] p_items) { base.AddRange(p_items); }
        public void ClearAndAddRange(GridColumnSortInfo[] p_items) { BeginUpdate(); Clear(); foreach (var v_item in p_items) Add(v_item); EndUpdate(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a GridControl.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public void Invalidate() { GridControl?.Grid.Invalidate(); }
    }

    public abstract class ColumnView : BaseView { }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int p_prevFocusedRowHandle, int p_focusedRowHandle) { PrevFocusedRowHandle = p_prevFocusedRowHandle; FocusedRowHandle = p_focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The previous column is dropped, so these args have no PrevFocusedColumn, unlike
        /// DevExpress, whose FocusedColumnChangedEventArgs carries it too.
        /// </summary>
        public FocusedColumnChangedEventArgs(GridColumn p_prevFocusedColumn, GridColumn p_focusedColumn) { FocusedColumn = p_focusedColumn; }
        public GridColumn FocusedColumn { get; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int p_rowHandle, GridColumn p_column, object p_value) { RowHandle = p_rowHandle; Column = p_column; Value = p_value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int p_rowHandle, object p_row) { RowHandle = p_rowHandle; Row = p_row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int p_rowHandle, object p_row) : base(p_rowHandle, p_row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn p_column, object p_value, string p_displayText, int p_listSourceRowIndex) { Column = p_column; Value = p_value; DisplayText = p_displayText; ListSourceRowIndex = p_listSourceRowIndex; }
        public GridColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics p_graphics, Rectangle p_bounds, AppearanceObject p_appearance) { Graphics = p_graphics; Bounds = p_bounds; Appearance = p_appearance; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public AppearanceObject Appearance { get; }
        public bool Handled { get; set; }
    }

    public class RowCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        /// <summary>
        /// Graphics is null, Bounds is empty and Handled is never read, so a CustomDrawCell handler
        /// can only change the cell's back colour, fore colour and font. DevExpress passes the
        /// drawing surface and the cell bounds, and skips its own painting when Handled is set.
        /// </summary>
        public RowCellCustomDrawEventArgs(int p_rowHandle, GridColumn p_column, object p_cellValue, string p_displayText, AppearanceObject p_appearance)
            : base(null, Rectangle.Empty, p_appearance) { RowHandle = p_rowHandle; Column = p_column; CellValue = p_cellValue; DisplayText = p_displayText; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(int p_rowHandle, AppearanceObject p_appearance) : base(null, Rectangle.Empty, p_appearance) { RowHandle = p_rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class GraphicsCache { public GraphicsCache(Graphics p_graphics) { Graphics = p_graphics; } public Graphics Graphics { get; } }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        internal GridView Owner;
        private bool m_showIndicator = true, m_showColumnHeaders = true, m_enableAppearanceEvenRow, m_showAutoFilterRow, m_columnAutoWidth = true;
        private NewItemRowPosition m_newItemRowPosition;
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and ShowFooter are only stored here, so no group
        /// panel, auto-filter row or footer is drawn, as DevExpress draws them when they are true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get { return m_showIndicator; } set { m_showIndicator = value; Owner?.ApplyOptions(); } }
        public bool ShowAutoFilterRow { get { return m_showAutoFilterRow; } set { m_showAutoFilterRow = value; } }
        public NewItemRowPosition NewItemRowPosition { get { return m_newItemRowPosition; } set { m_newItemRowPosition = value; Owner?.ApplyOptions(); } }
        public bool ShowColumnHeaders { get { return m_showColumnHeaders; } set { m_showColumnHeaders = value; Owner?.ApplyOptions(); } }
        public bool EnableAppearanceEvenRow { get { return m_enableAppearanceEvenRow; } set { m_enableAppearanceEvenRow = value; Owner?.ApplyOptions(); } }
        public bool ColumnAutoWidth { get { return m_columnAutoWidth; } set { m_columnAutoWidth = value; Owner?.ApplyOptions(); } }
        public bool ShowFooter { get; set; }
    }

    public class GridOptionsBehavior
    {
        internal GridView Owner;
        private bool m_editable = true, m_readOnly;
        public bool Editable { get { return m_editable; } set { m_editable = value; Owner?.ApplyOptions(); } }
        public bool ReadOnly { get { return m_readOnly; } set { m_readOnly = value; Owner?.ApplyOptions(); } }
        public bool AutoExpandAllGroups { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        internal GridView Owner;
        private bool m_multiSelect;
        private GridMultiSelectMode m_multiSelectMode;
        public bool MultiSelect { get { return m_multiSelect; } set { m_multiSelect = value; Owner?.ApplyOptions(); } }
        public GridMultiSelectMode MultiSelectMode { get { return m_multiSelectMode; } set { m_multiSelectMode = value; Owner?.ApplyOptions(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public class GridOptionsFilter { public bool UseNewCustomFilterDialog { get; set; } public bool AllowFilterEditor { get; set; } = true; public bool AllowColumnMRUFilterList { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; }
    public class GridOptionsPrint { public bool PrintHeader { get; set; } = true; public bool PrintFooter { get; set; } = true; public bool AutoWidth { get; set; } = true; public bool PrintGroupFooter { get; set; } = true; }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }

    /// <summary>Click on a row; also a RowObjectEventArgs, so row handlers of that kind take it.</summary>
    public class RowClickEventArgs : RowObjectEventArgs
    {
        public RowClickEventArgs(MouseEventArgs p_args, int p_rowHandle, object p_row) : base(p_rowHandle, p_row) { Button = p_args.Button; Clicks = p_args.Clicks; Location = p_args.Location; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public Point Location { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);



    /// <summary>Grid view: the columns and row behaviour of a GridControl's DataGridView.</summary>
    public class GridView : ColumnView
    {
        private object m_dataSource;
        private string m_dataMember = "";
        private int m_prevRowHandle = GridControl.InvalidRowHandle;
        private GridColumn m_prevColumn;
        private bool m_rebuilding;
        private int m_dirtyRow = -1;
        private int m_updateCount;
        private BindingSource m_boundSource;
        private IBindingList m_focusList;

        public GridView()
        {
            Columns.Owner = this;
            Columns.Changed += (s, e) => ColumnsChanged();
            OptionsView.Owner = this; OptionsBehavior.Owner = this; OptionsSelection.Owner = this;
            SortInfo.Changed += (s, e) => ApplySort();
            Appearance.Row.Changed += (s, e) => ApplyOptions();
        }

        public GridView(GridControl p_grid) : this() { GridControl = p_grid; }

        #region Events
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowClickEventHandler RowClick;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event RowDeletedEventHandler RowDeleted;
        #endregion

        #region Settings
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int GroupCount { get; set; }
        public bool IsEditing { get { return Grid != null && Grid.IsCurrentCellInEditMode; } }
        #endregion

        private DataGridView Grid { get { return GridControl?.Grid; } }

        #region Binding and columns
        internal void Bind(object p_dataSource, string p_dataMember)
        {
            m_dataSource = p_dataSource;
            m_dataMember = p_dataMember ?? "";
            if (Grid == null) return;
            // mono's DataGridView binds no column while the BindingSource holds only a list type: bind again when it gets the list
            if (p_dataSource is BindingSource && p_dataSource != m_boundSource) { m_boundSource = (BindingSource)p_dataSource; m_boundSource.DataSourceChanged += (s, e) => { if (s == m_dataSource && !Grid.IsDisposed) Bind(m_dataSource, m_dataMember); }; }
            if (Columns.Count == 0 && p_dataSource != null && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
            Grid.DataSource = null;
            RebuildColumns();
            Grid.DataMember = m_dataMember;
            Grid.DataSource = p_dataSource;
            Hook();
            // as the real grid does, the first row takes the focus once there are rows and none is focused
            if (p_dataSource is IBindingList && p_dataSource != m_focusList) { m_focusList = (IBindingList)p_dataSource; m_focusList.ListChanged += (s, e) => { if (s == m_dataSource && Grid != null && !Grid.IsDisposed && Grid.CurrentCell == null && RowCount > 0) FocusedRowHandle = 0; }; }
            if (Grid.CurrentCell == null && RowCount > 0) FocusedRowHandle = 0;
            ApplyOptions();
            ApplySort();
            RaiseFocusedRowChanged();
        }

        private bool m_hooked;
        private void Hook()
        {
            if (m_hooked || Grid == null) return;
            m_hooked = true;
            var v_grid = Grid;
            v_grid.CurrentCellChanged += (s, e) => { RaiseFocusedRowChanged(); RaiseFocusedColumnChanged(); };
            v_grid.CellFormatting += Grid_CellFormatting;
            v_grid.RowPrePaint += Grid_RowPrePaint;
            v_grid.CellValueChanged += (s, e) => { if (e.RowIndex < 0 || e.ColumnIndex < 0) return; m_dirtyRow = e.RowIndex; CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, ColumnOf(e.ColumnIndex), v_grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)); };
            v_grid.CurrentCellDirtyStateChanged += (s, e) => { if (v_grid.IsCurrentCellDirty && v_grid.CurrentCell is DataGridViewCheckBoxCell) v_grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            v_grid.RowLeave += (s, e) =>
            {
                if (e.RowIndex != m_dirtyRow || e.RowIndex >= v_grid.Rows.Count) return;
                m_dirtyRow = -1;
                int v_row = e.RowIndex;
                var v_args = new ValidateRowEventArgs(v_row, GetRow(v_row));
                ValidateRow?.Invoke(this, v_args);
                v_grid.Rows[v_row].ErrorText = v_args.Valid ? "" : v_args.ErrorText;
                if (v_args.Valid) RowUpdated?.Invoke(this, new RowObjectEventArgs(v_row, GetRow(v_row)));
                else { m_dirtyRow = v_row; v_grid.BeginInvoke(new Action(() => { if (v_row < v_grid.Rows.Count && v_grid.CurrentCell != null) v_grid.CurrentCell = v_grid.Rows[v_row].Cells[v_grid.CurrentCell.ColumnIndex]; })); }
            };
            // mono's DataGridView clears its selection when it is disposed: the real grid reports no selection change then
            v_grid.SelectionChanged += (s, e) => { if (!GridControl.BeingDisposed) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, FocusedRowHandle)); };
            v_grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                var v_args = new RowClickEventArgs(e, e.RowIndex, GetRow(e.RowIndex));
                // Handled, set by a RowClick handler, is not read afterwards, while DevExpress
                // skips its default click processing when a handler sets it.
                RowClick?.Invoke(this, v_args);
            };
            v_grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            GridControl.NewItemGrid.Leave += (s, e) => AddNewItem();
            GridControl.NewItemGrid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) AddNewItem(); };
            v_grid.Click += (s, e) => Click?.Invoke(this, e);
            v_grid.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            v_grid.UserDeletedRow += (s, e) => RowDeleted?.Invoke(this, new RowDeletedEventArgs(e.Row.Index, e.Row.DataBoundItem));
            v_grid.ColumnWidthChanged += (s, e) => { var v_column = ColumnOf(e.Column.Index); if (v_column != null && !m_rebuilding) { m_rebuilding = true; v_column.Width = e.Column.Width; m_rebuilding = false; } };
            v_grid.ColumnDisplayIndexChanged += (s, e) => { if (m_rebuilding) return; foreach (DataGridViewColumn v_c in v_grid.Columns) { var v_column = ColumnOf(v_c.Index); if (v_column != null && v_column.Visible) { m_rebuilding = true; v_column.VisibleIndex = v_c.DisplayIndex; m_rebuilding = false; } } };
        }

        internal GridColumn ColumnOf(int p_gridColumnIndex)
        {
            if (Grid == null || p_gridColumnIndex < 0 || p_gridColumnIndex >= Grid.Columns.Count) return null;
            return Grid.Columns[p_gridColumnIndex].Tag as GridColumn;
        }

        private DataGridViewColumn GridColumnOf(GridColumn p_column)
        {
            if (Grid == null || p_column == null) return null;
            foreach (DataGridViewColumn v_c in Grid.Columns) if (v_c.Tag == p_column) return v_c;
            return null;
        }

        internal void ColumnsChanged() { if (!m_rebuilding && m_updateCount == 0) RebuildColumns(); }

        /// <summary>Makes one grid column per visible GridColumn, in VisibleIndex order.</summary>
        private void RebuildColumns()
        {
            var v_grid = Grid;
            if (v_grid == null) return;
            m_rebuilding = true;
            try
            {
                v_grid.Columns.Clear();
                PropertyDescriptorCollection v_properties = ItemProperties();
                foreach (GridColumn v_column in Columns.Where(c => c.Visible).OrderBy(c => c.Fixed == FixedStyle.Left ? 0 : c.Fixed == FixedStyle.Right ? 2 : 1).ThenBy(c => c.VisibleIndex))
                {
                    PropertyDescriptor v_property = v_properties?.Find(v_column.FieldName, true);
                    DataGridViewColumn v_gridColumn;
                    if ((v_property != null && (v_property.PropertyType == typeof(bool) || v_property.PropertyType == typeof(bool?)) && !(v_column.ColumnEdit is RepositoryItemTextEdit)) || v_column.ColumnEdit is RepositoryItemCheckEdit)
                        v_gridColumn = new DataGridViewCheckBoxColumn();
                    else if (v_column.ColumnEdit is RepositoryItemComboBox && !(v_column.ColumnEdit is RepositoryItemFontEdit))
                    {
                        var v_combo = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                        foreach (object v_item in ((RepositoryItemComboBox)v_column.ColumnEdit).Items) v_combo.Items.Add(v_item);
                        v_gridColumn = v_combo;
                    }
                    else if (v_column.ColumnEdit != null && v_column.ColumnEdit.GetType() == typeof(RepositoryItemButtonEdit))
                        v_gridColumn = new DataGridViewTextBoxColumn { CellTemplate = new GridButtonEditCell() };
                    else v_gridColumn = new DataGridViewTextBoxColumn();
                    v_gridColumn.Name = string.IsNullOrEmpty(v_column.Name) ? v_column.FieldName : v_column.Name;
                    v_gridColumn.DataPropertyName = v_column.FieldName;
                    v_gridColumn.HeaderText = v_column.GetCaption();
                    v_gridColumn.Width = Math.Max(5, v_column.Width);
                    // Only left-fixed columns are frozen. Right-fixed ones are placed last but
                    // scroll with the rest, whereas DevExpress keeps them anchored at the right
                    // edge.
                    v_gridColumn.Frozen = v_column.Fixed == FixedStyle.Left;
                    v_gridColumn.ReadOnly = !v_column.OptionsColumn.AllowEdit || v_column.OptionsColumn.ReadOnly || (v_column.ColumnEdit != null && v_column.ColumnEdit.ReadOnly) || (v_property != null && v_property.IsReadOnly);
                    v_gridColumn.SortMode = v_column.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    v_gridColumn.ToolTipText = v_column.ToolTip;
                    v_gridColumn.Tag = v_column;
                    if (v_column.AppearanceCell.Font != null) v_gridColumn.DefaultCellStyle.Font = v_column.AppearanceCell.Font;
                    v_grid.Columns.Add(v_gridColumn);
                }
                DataGridView v_new = GridControl.NewItemGrid;
                v_new.Columns.Clear();
                foreach (DataGridViewColumn v_column in v_grid.Columns) { var v_copy = (DataGridViewColumn)v_column.Clone(); v_copy.Tag = v_column.Tag; v_new.Columns.Add(v_copy); }
                if (v_new.Columns.Count > 0) v_new.Height = v_new.Rows[v_new.Rows.Add()].Height + 4;
            }
            finally { m_rebuilding = false; }
        }

        /// <summary>Adds the item typed into the new-item row to the list (AddNew, its values, EndNew) and raises RowUpdated.</summary>
        private void AddNewItem()
        {
            DataGridView v_new = GridControl.NewItemGrid;
            IBindingList v_list = ListBindingHelper.GetList(m_dataSource, m_dataMember) as IBindingList;
            if (v_list == null || v_new.Rows.Count == 0 || !v_new.EndEdit()) return;
            DataGridViewCell[] v_typed = v_new.Rows[0].Cells.Cast<DataGridViewCell>().Where(c => !string.IsNullOrEmpty(Convert.ToString(c.Value))).ToArray();
            if (v_typed.Length == 0) return;
            object v_item = v_list.AddNew();
            foreach (DataGridViewCell v_cell in v_typed)
            {
                PropertyDescriptor v_property = TypeDescriptor.GetProperties(v_item).Find(v_cell.OwningColumn.DataPropertyName, true);
                if (v_property != null && !v_property.IsReadOnly) v_property.SetValue(v_item, v_property.PropertyType.IsInstanceOfType(v_cell.Value) ? v_cell.Value : v_property.Converter.ConvertFrom(v_cell.Value));
                v_cell.Value = null;
            }
            (v_list as ICancelAddNew)?.EndNew(v_list.IndexOf(v_item));
            RowUpdated?.Invoke(this, new RowObjectEventArgs(v_list.IndexOf(v_item), v_item));
        }

        private PropertyDescriptorCollection ItemProperties()
        {
            if (m_dataSource == null) return null;
            try { return string.IsNullOrEmpty(m_dataMember) ? ListBindingHelper.GetListItemProperties(m_dataSource) : ListBindingHelper.GetListItemProperties(m_dataSource, m_dataMember, null); } catch (Exception) { return null; }
        }

        /// <summary>Makes a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            PropertyDescriptorCollection v_properties = ItemProperties();
            m_updateCount++;
            Columns.BeginUpdate();
            Columns.Clear();
            if (v_properties != null)
            {
                int v_index = 0;
                foreach (PropertyDescriptor v_property in v_properties)
                {
                    if (!v_property.IsBrowsable || typeof(IList).IsAssignableFrom(v_property.PropertyType) && v_property.PropertyType != typeof(byte[])) continue;
                    Columns.Add(new GridColumn { FieldName = v_property.Name, Caption = v_property.DisplayName, Name = "col" + v_property.Name, VisibleIndex = v_index++ });
                }
            }
            m_updateCount--;
            Columns.EndUpdate();
        }

        public void PopulateColumns(object p_dataSource) { m_dataSource = p_dataSource; PopulateColumns(); }

        internal void ApplyOptions()
        {
            var v_grid = Grid;
            if (v_grid == null) return;
            v_grid.RowHeadersVisible = OptionsView.ShowIndicator;
            v_grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            v_grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            v_grid.EditMode = OptionsBehavior.Editable ? DataGridViewEditMode.EditOnKeystrokeOrF2 : DataGridViewEditMode.EditProgrammatically;
            // The new-item grid is docked at the bottom of the control for Top as well as Bottom,
            // whereas DevExpress shows the new-item row above the rows for Top.
            GridControl.NewItemGrid.Parent = OptionsView.NewItemRowPosition != NewItemRowPosition.None && OptionsBehavior.Editable && !OptionsBehavior.ReadOnly ? GridControl : null;
            GridControl.NewItemGrid.RowHeadersVisible = OptionsView.ShowIndicator;
            GridControl.NewItemGrid.RowHeadersWidth = v_grid.RowHeadersWidth;
            GridControl.NewItemGrid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            v_grid.MultiSelect = OptionsSelection.MultiSelect;
            // CheckBoxRowSelect falls back to full-row selection with no check-box column, unlike
            // DevExpress, which shows a check box on each row for selecting it.
            v_grid.SelectionMode = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            v_grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            v_grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? (Appearance.EvenRow.BackColor.IsEmpty ? Color.FromArgb(240, 244, 250) : Appearance.EvenRow.BackColor) : Color.Empty;
            if (Appearance.Row.Font != null) v_grid.DefaultCellStyle.Font = Appearance.Row.Font;
            if (!Appearance.Row.BackColor.IsEmpty) v_grid.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (!Appearance.Row.ForeColor.IsEmpty) v_grid.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
        }

        private void ApplySort()
        {
            // Only the first SortInfo entry is applied, because DataGridView.Sort takes one
            // column; DevExpress sorts by every entry in turn.
            var v_info = SortInfo.FirstOrDefault();
            if (v_info == null || Grid == null || Grid.DataSource == null) return;
            DataGridViewColumn v_column = GridColumnOf(v_info.Column);
            if (v_column == null || v_info.SortOrder == ColumnSortOrder.None) return;
            try { Grid.Sort(v_column, v_info.SortOrder == ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending); } catch (InvalidOperationException) { }
        }
        #endregion

        #region Painting
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn v_column = ColumnOf(e.ColumnIndex);
            if (v_column == null || e.RowIndex < 0) return;
            object v_value = e.Value;
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                string v_text = v_column.ColumnEdit != null && v_column.DisplayFormat.FormatType == FormatType.None ? v_column.ColumnEdit.GetDisplayText(v_value) : v_column.DisplayFormat.GetDisplayText(v_value);
                if (CustomColumnDisplayText != null)
                {
                    var v_args = new CustomColumnDisplayTextEventArgs(v_column, v_value, v_text, e.RowIndex);
                    CustomColumnDisplayText(this, v_args);
                    v_text = v_args.DisplayText;
                }
                if (!(Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)) { e.Value = v_text; e.FormattingApplied = true; }
            }
            if (CustomDrawCell != null)
            {
                var v_appearance = new AppearanceObject();
                var v_args = new RowCellCustomDrawEventArgs(e.RowIndex, v_column, v_value, Convert.ToString(e.Value), v_appearance);
                CustomDrawCell(this, v_args);
                if (!v_appearance.BackColor.IsEmpty) e.CellStyle.BackColor = v_appearance.BackColor;
                if (!v_appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = v_appearance.ForeColor;
                if (v_appearance.Font != null) e.CellStyle.Font = v_appearance.Font;
            }
        }

        private void Grid_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (CustomDrawRowIndicator != null)
            {
                var v_appearance = new AppearanceObject();
                // Only the appearance's BackColor is used, on the row's header cell, and the args
                // carry no Graphics or Bounds, unlike DevExpress, which passes them for drawing
                // the indicator.
                CustomDrawRowIndicator(this, new RowObjectCustomDrawEventArgs(e.RowIndex, v_appearance));
                if (!v_appearance.BackColor.IsEmpty) Grid.Rows[e.RowIndex].HeaderCell.Style.BackColor = v_appearance.BackColor;
            }
        }
        #endregion

        #region Rows
        public int RowCount { get { return Grid == null ? 0 : Grid.Rows.Count - (Grid.AllowUserToAddRows ? 1 : 0); } }

        /// <summary>Handle of the focused row: its index in the grid, or InvalidRowHandle.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (Grid == null || Grid.CurrentCell == null) return GridControl.InvalidRowHandle;
                int v_index = Grid.CurrentCell.RowIndex;
                return Grid.Rows[v_index].IsNewRow ? GridControl.NewItemRowHandle : v_index;
            }
            set
            {
                if (Grid == null) return;
                int v_index = value == GridControl.NewItemRowHandle && Grid.AllowUserToAddRows ? Grid.Rows.Count - 1 : value;
                if (v_index < 0 || v_index >= Grid.Rows.Count) return;
                int v_column = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : FirstVisibleGridColumn();
                if (v_column < 0) return;
                try { Grid.CurrentCell = Grid.Rows[v_index].Cells[v_column]; } catch (InvalidOperationException) { }
                if (!OptionsSelection.MultiSelect) { Grid.ClearSelection(); Grid.Rows[v_index].Selected = true; }
                RaiseFocusedRowChanged();
            }
        }

        private int FirstVisibleGridColumn()
        {
            foreach (DataGridViewColumn v_c in Grid.Columns) if (v_c.Visible) return v_c.Index;
            return -1;
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : ColumnOf(Grid.CurrentCell.ColumnIndex); }
            set
            {
                DataGridViewColumn v_column = GridColumnOf(value);
                if (v_column == null || Grid.CurrentCell == null) return;
                Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[v_column.Index];
            }
        }

        private void RaiseFocusedRowChanged()
        {
            int v_handle = FocusedRowHandle;
            if (v_handle == m_prevRowHandle) return;
            int v_prev = m_prevRowHandle;
            m_prevRowHandle = v_handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(v_prev, v_handle));
        }

        private void RaiseFocusedColumnChanged()
        {
            GridColumn v_column = FocusedColumn;
            if (v_column == m_prevColumn) return;
            GridColumn v_prev = m_prevColumn;
            m_prevColumn = v_column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(v_prev, v_column));
        }

        public bool IsDataRow(int p_rowHandle) { return p_rowHandle >= 0 && p_rowHandle < RowCount; }
        /// <summary>
        /// Always 0 here, as no row is ever grouped; DevExpress gives group rows and the rows
        /// inside them their nesting level.
        /// </summary>
        public int GetRowLevel(int p_rowHandle) { return 0; }

        /// <summary>The data item shown in a row.</summary>
        public object GetRow(int p_rowHandle)
        {
            if (!IsDataRow(p_rowHandle)) return null;
            object v_item = Grid.Rows[p_rowHandle].DataBoundItem;
            return v_item;
        }

        /// <summary>
        /// The data-source index is returned unchanged, whereas DevExpress maps it to the handle of
        /// the row now showing that item, which differs once the view is sorted or filtered.
        /// </summary>
        public int GetRowHandle(int p_dataSourceIndex) { return p_dataSourceIndex; }

        public object GetRowCellValue(int p_rowHandle, GridColumn p_column) { return p_column == null ? null : GetRowCellValue(p_rowHandle, p_column.FieldName); }
        public object GetRowCellValue(int p_rowHandle, string p_fieldName)
        {
            object v_row = GetRow(p_rowHandle);
            if (v_row == null) return null;
            PropertyDescriptor v_property = TypeDescriptor.GetProperties(v_row).Find(p_fieldName, true);
            return v_property?.GetValue(v_row);
        }
        /// <summary>
        /// Only the column's DisplayFormat is used here, not its ColumnEdit or
        /// CustomColumnDisplayText as in Grid_CellFormatting, so this text can differ from the text
        /// the cell shows. DevExpress returns the text as the cell displays it.
        /// </summary>
        public string GetRowCellDisplayText(int p_rowHandle, GridColumn p_column) { return p_column == null ? "" : p_column.DisplayFormat.GetDisplayText(GetRowCellValue(p_rowHandle, p_column)); }
        public string GetRowCellDisplayText(int p_rowHandle, string p_fieldName) { return GetRowCellDisplayText(p_rowHandle, Columns[p_fieldName]); }

        public void SetRowCellValue(int p_rowHandle, GridColumn p_column, object p_value) { if (p_column != null) SetRowCellValue(p_rowHandle, p_column.FieldName, p_value); }
        public void SetRowCellValue(int p_rowHandle, string p_fieldName, object p_value)
        {
            object v_row = GetRow(p_rowHandle);
            if (v_row == null) return;
            PropertyDescriptor v_property = TypeDescriptor.GetProperties(v_row).Find(p_fieldName, true);
            if (v_property == null || v_property.IsReadOnly) return;
            v_property.SetValue(v_row, p_value);
            Grid.InvalidateRow(p_rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(p_rowHandle, Columns[p_fieldName], p_value));
        }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            var v_rows = new SortedSet<int>();
            foreach (DataGridViewRow v_row in Grid.SelectedRows) if (!v_row.IsNewRow) v_rows.Add(v_row.Index);
            foreach (DataGridViewCell v_cell in Grid.SelectedCells) if (!Grid.Rows[v_cell.RowIndex].IsNewRow) v_rows.Add(v_cell.RowIndex);
            if (v_rows.Count == 0 && IsDataRow(FocusedRowHandle)) v_rows.Add(FocusedRowHandle);
            return v_rows.ToArray();
        }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
        public void SelectAll() { Grid?.SelectAll(); }
        public void ClearSelection() { Grid?.ClearSelection(); }

        public bool PostEditor() { if (Grid == null) return true; return !Grid.IsCurrentCellInEditMode || Grid.EndEdit(); }
        public void CloseEditor() { Grid?.EndEdit(); }

        public void DeleteRow(int p_rowHandle)
        {
            if (!IsDataRow(p_rowHandle)) return;
            object v_row = GetRow(p_rowHandle);
            Grid.Rows.RemoveAt(p_rowHandle);
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(p_rowHandle, v_row));
        }

        public override void RefreshData() { if (Grid == null) return; (Grid.DataSource as BindingSource)?.ResetBindings(false); Grid.Refresh(); }
        public void BeginUpdate() { m_updateCount++; }
        public void EndUpdate() { m_updateCount = Math.Max(0, m_updateCount - 1); if (m_updateCount == 0) RebuildColumns(); }
        /// <summary>
        /// Does nothing here, since there are no group rows; DevExpress collapses every group row.
        /// </summary>
        public void CollapseAllGroups() { }
        /// <summary>Sizes the columns to their contents; with ColumnAutoWidth they keep filling the view in those proportions.</summary>
        public void BestFitColumns()
        {
            if (Grid == null) return;
            if (Grid.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill) { Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); return; }
            foreach (DataGridViewColumn v_column in Grid.Columns) v_column.FillWeight = Math.Max(1, v_column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true));
        }
        public void MakeRowVisible(int p_rowHandle) { if (IsDataRow(p_rowHandle)) Grid.FirstDisplayedScrollingRowIndex = p_rowHandle; }
        public void Focus() { Grid?.Focus(); }

        #endregion

        #region Layout and export
        public void SaveLayoutToStream(Stream p_stream) { SaveLayoutToStream(p_stream, OptionsLayoutBase.FullLayout); }

        /// <summary>Writes the columns' visibility, order, width and caption and the sorting as XML.</summary>
        public void SaveLayoutToStream(Stream p_stream, OptionsLayoutBase p_options)
        {
            // p_options is ignored, and every column setting and sort entry is written; in
            // DevExpress the layout options choose which settings are stored.
            using (XmlWriter v_writer = XmlWriter.Create(p_stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                v_writer.WriteStartElement("GridViewLayout");
                v_writer.WriteAttributeString("GroupCount", GroupCount.ToString());
                foreach (GridColumn v_column in Columns)
                {
                    v_writer.WriteStartElement("Column");
                    v_writer.WriteAttributeString("Name", v_column.Name ?? "");
                    v_writer.WriteAttributeString("FieldName", v_column.FieldName);
                    v_writer.WriteAttributeString("Caption", v_column.Caption);
                    v_writer.WriteAttributeString("VisibleIndex", v_column.VisibleIndex.ToString());
                    v_writer.WriteAttributeString("Width", v_column.Width.ToString());
                    v_writer.WriteAttributeString("Fixed", v_column.Fixed.ToString());
                    v_writer.WriteAttributeString("FormatType", v_column.DisplayFormat.FormatType.ToString());
                    v_writer.WriteAttributeString("FormatString", v_column.DisplayFormat.FormatString);
                    v_writer.WriteEndElement();
                }
                foreach (GridColumnSortInfo v_sort in SortInfo)
                {
                    v_writer.WriteStartElement("Sort");
                    v_writer.WriteAttributeString("FieldName", v_sort.Column.FieldName);
                    v_writer.WriteAttributeString("Order", v_sort.SortOrder.ToString());
                    v_writer.WriteEndElement();
                }
                v_writer.WriteEndElement();
            }
        }

        public void RestoreLayoutFromStream(Stream p_stream) { RestoreLayoutFromStream(p_stream, OptionsLayoutBase.FullLayout); }

        /// <summary>Reads a layout written by SaveLayoutToStream; columns it names that are missing are added.</summary>
        public void RestoreLayoutFromStream(Stream p_stream, OptionsLayoutBase p_options)
        {
            // p_options is ignored here as well, and every setting found in the XML is applied,
            // whereas DevExpress restores only the parts the layout options select.
            var v_document = new XmlDocument();
            v_document.Load(p_stream);
            m_updateCount++;
            try
            {
                var v_sorts = new List<GridColumnSortInfo>();
                foreach (XmlElement v_element in v_document.DocumentElement.ChildNodes.OfType<XmlElement>())
                {
                    string v_fieldName = v_element.GetAttribute("FieldName");
                    GridColumn v_column = Columns[v_fieldName];
                    if (v_element.Name == "Sort") { if (v_column != null) v_sorts.Add(new GridColumnSortInfo(v_column, (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), v_element.GetAttribute("Order")))); continue; }
                    if (v_column == null) { v_column = new GridColumn { FieldName = v_fieldName, Name = v_element.GetAttribute("Name") }; Columns.Add(v_column); }
                    v_column.Caption = v_element.GetAttribute("Caption");
                    v_column.Width = int.Parse(v_element.GetAttribute("Width"));
                    v_column.VisibleIndex = int.Parse(v_element.GetAttribute("VisibleIndex"));
                    if (v_element.HasAttribute("Fixed")) v_column.Fixed = (FixedStyle)Enum.Parse(typeof(FixedStyle), v_element.GetAttribute("Fixed"));
                    if (v_element.HasAttribute("FormatType")) { v_column.DisplayFormat.FormatType = (FormatType)Enum.Parse(typeof(FormatType), v_element.GetAttribute("FormatType")); v_column.DisplayFormat.FormatString = v_element.GetAttribute("FormatString"); }
                }
                SortInfo.ClearAndAddRange(v_sorts.ToArray());
            }
            finally { m_updateCount--; }
            RebuildColumns();
            ApplySort();
        }


        private List<string[]> ExportRows(out List<GridColumn> p_columns)
        {
            p_columns = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            var v_rows = new List<string[]> { p_columns.Select(c => c.GetCaption()).ToArray() };
            for (int i = 0; i < RowCount; i++)
            {
                int v_handle = i;
                v_rows.Add(p_columns.Select(c => GetRowCellDisplayText(v_handle, c)).ToArray());
            }
            return v_rows;
        }


        /// <summary>Writes the visible columns and rows as an Excel workbook (one sheet, inline strings).</summary>
        public void ExportToXlsx(string p_path)
        {
            List<GridColumn> v_columns;
            List<string[]> v_rows = ExportRows(out v_columns);
            var v_sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < v_rows.Count; r++)
            {
                v_sheet.Append("<row r=\"").Append(r + 1).Append("\">");
                foreach (string v_text in v_rows[r]) v_sheet.Append("<c t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(v_text ?? "")).Append("</t></is></c>");
                v_sheet.Append("</row>");
            }
            v_sheet.Append("</sheetData></worksheet>");
            if (File.Exists(p_path)) File.Delete(p_path);
            using (ZipArchive v_zip = ZipFile.Open(p_path, ZipArchiveMode.Create))
            {
                Action<string, string> v_add = (name, text) => { using (var v_writer = new StreamWriter(v_zip.CreateEntry(name).Open(), new UTF8Encoding(false))) v_writer.Write(text); };
                v_add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                v_add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                v_add("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                v_add("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                v_add("xl/worksheets/sheet1.xml", v_sheet.ToString());
            }
        }

        #endregion

        public override void EndInit() { base.EndInit(); RebuildColumns(); ApplyOptions(); }
        public override void LayoutChanged() { RebuildColumns(); ApplyOptions(); }
    }

    /// <summary>Cell of a column edited with a RepositoryItemButtonEdit: its in-place editor is a ButtonEdit with the column's buttons.</summary>
    internal class GridButtonEditCell : DataGridViewTextBoxCell
    {
        public override Type EditType { get { return typeof(GridButtonEditingControl); } }

        public override void InitializeEditingControl(int p_rowIndex, object p_initialFormattedValue, DataGridViewCellStyle p_cellStyle)
        {
            var v_editor = (GridButtonEditingControl)DataGridView.EditingControl;
            v_editor.Edit((RepositoryItemButtonEdit)((GridColumn)OwningColumn.Tag).ColumnEdit, Convert.ToString(p_initialFormattedValue));
        }

        public override void PositionEditingControl(bool p_setLocation, bool p_setSize, Rectangle p_cellBounds, Rectangle p_cellClip, DataGridViewCellStyle p_cellStyle, bool p_singleVerticalBorderAdded, bool p_singleHorizontalBorderAdded, bool p_isFirstDisplayedColumn, bool p_isFirstDisplayedRow)
        {
            if (p_setLocation) DataGridView.EditingControl.Location = p_cellBounds.Location;
            if (p_setSize) DataGridView.EditingControl.Size = p_cellBounds.Size;
        }

        public override void DetachEditingControl() { }
    }

    /// <summary>In-place ButtonEdit of a grid cell: a button click raises the column editor's ButtonClick with this editor as sender; its text is the cell's value.</summary>
    internal class GridButtonEditingControl : DevExpress.XtraEditors.ButtonEdit, IDataGridViewEditingControl
    {
        private RepositoryItemButtonEdit m_columnEdit;
        private bool m_loading;

        public GridButtonEditingControl()
        {
            ButtonClick += (s, e) => m_columnEdit?.RaiseButtonClick(this, e);
            TextChanged += (s, e) =>
            {
                if (m_loading || EditingControlDataGridView == null) return;
                EditingControlValueChanged = true;
                EditingControlDataGridView.NotifyCurrentCellDirty(true);
            };
        }

        internal void Edit(RepositoryItemButtonEdit p_columnEdit, string p_text)
        {
            m_columnEdit = p_columnEdit;
            m_loading = true;
            Properties.Buttons.Clear();
            foreach (DevExpress.XtraEditors.Controls.EditorButton v_button in p_columnEdit.Buttons)
                Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(v_button.Kind, v_button.Caption));
            Text = p_text;
            m_loading = false;
            EditingControlValueChanged = false;
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get { return Text; } set { m_loading = true; Text = Convert.ToString(value); m_loading = false; } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle p_cellStyle) { Font = p_cellStyle.Font; }
        public bool EditingControlWantsInputKey(Keys p_keyData, bool p_dataGridViewWantsInputKey) { return (p_keyData & Keys.KeyCode) != Keys.Enter && (p_keyData & Keys.KeyCode) != Keys.Escape && (p_keyData & Keys.KeyCode) != Keys.Tab; }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts p_context) { return Text; }
        public void PrepareEditingControlForEdit(bool p_selectAll) { if (p_selectAll) SelectAll(); }
    }
}
