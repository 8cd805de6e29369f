// Stand-in for the DevExpress WinForms suite (commercial, not served by any registry here), written from the
// project's callers on plain System.Windows.Forms: DevExpress.XtraTreeList — a TreeList hosting a TreeView, with
// nodes holding column values, focus, visibility, the iterator, hit testing, dragging nodes and the events the
// project handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple, Advanced, Standard }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum DragInsertPosition { None, AsChild, Before, After }
    public enum HitInfoType { None, Cell, Row, Button, StateImage, SelectImage, Column, Empty }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
    }
    public class TreeListOptionsBehavior { public TreeListEditorShowMode EditorShowMode { get; set; } public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowExpandOnDblClick { get; set; } = true; }
    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } public bool AcceptOuterNodes { get; set; } public bool CanCloneNodesOnDrop { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode p_node) { Node = p_node; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs { public FocusedNodeChangedEventArgs(TreeListNode p_oldNode, TreeListNode p_node) : base(p_node) { OldNode = p_oldNode; } public TreeListNode OldNode { get; } }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs { public BeforeFocusNodeEventArgs(TreeListNode p_oldNode, TreeListNode p_node) : base(p_node) { OldNode = p_oldNode; } public TreeListNode OldNode { get; } public bool CanFocus { get; set; } = true; }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class BeforeDragNodeEventArgs : NodeEventArgs { public BeforeDragNodeEventArgs(TreeListNode p_node) : base(p_node) { } public bool CanDrag { get; set; } = true; }
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);

    public class AfterDragNodeEventArgs : NodeEventArgs { public AfterDragNodeEventArgs(TreeListNode p_node, TreeListNode p_oldParent) : base(p_node) { OldParent = p_oldParent; } public TreeListNode OldParent { get; } }
    public delegate void AfterDragNodeEventHandler(object sender, AfterDragNodeEventArgs e);


    public class TreeListHitTest
    {
        public TreeListHitTest() { }
        internal TreeListHitTest(TreeListNode p_node, HitInfoType p_type) { Node = p_node; HitInfoType = p_type; }
        public TreeListNode Node { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListHitInfo
    {
        private readonly TreeListHitTest m_test;
        public TreeListHitInfo(TreeListHitTest p_test) { m_test = p_test ?? new TreeListHitTest(); }
        public TreeListNode Node { get { return m_test.Node; } }
        public TreeListColumn Column { get { return m_test.Column; } }
        public HitInfoType HitInfoType { get { return m_test.HitInfoType; } }
    }

    public class TreeListViewInfo
    {
        private readonly TreeList m_owner;
        internal TreeListViewInfo(TreeList p_owner) { m_owner = p_owner; }
        public TreeListHitTest GetHitTest(Point p_point) { return m_owner.HitTest(p_point); }
    }

    /// <summary>Drag data of a drop over a TreeList: the node dragged, the node under the mouse and where it would go.</summary>
    public class DXDragEventArgs : DragEventArgs
    {
        internal DXDragEventArgs(DragEventArgs p_args, TreeListNode p_node, TreeListNode p_targetNode, DragInsertPosition p_position)
            : base(p_args.Data, p_args.KeyState, p_args.X, p_args.Y, p_args.AllowedEffect, p_args.Effect) { Node = p_node; TargetNode = p_targetNode; DragInsertPosition = p_position; }
        public TreeListNode Node { get; }
        public TreeListNode TargetNode { get; }
        public DragInsertPosition DragInsertPosition { get; }
    }

    public static class DXDragEventArgsExtension
    {
        public static DXDragEventArgs GetDXDragEventArgs(this TreeList p_treeList, DragEventArgs p_args)
        {
            TreeListNode v_node = p_args.Data?.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode v_target;
            DragInsertPosition v_position = p_treeList.InsertPositionAt(p_treeList.PointToClient(new Point(p_args.X, p_args.Y)), out v_target);
            return new DXDragEventArgs(p_args, v_node, v_target, v_position);
        }
    }

    public class TreeListNodesIterator
    {
        private readonly TreeList m_owner;
        internal TreeListNodesIterator(TreeList p_owner) { m_owner = p_owner; }

        /// <summary>Runs the operation on every node, depth first.</summary>
        public void DoOperation(TreeListOperation p_operation) { Visit(m_owner.Nodes, p_operation); }
        public void DoOperation(Action<TreeListNode> p_action) { foreach (TreeListNode v_node in m_owner.AllNodes()) p_action(v_node); }

        private static void Visit(TreeListNodes p_nodes, TreeListOperation p_operation)
        {
            foreach (TreeListNode v_node in p_nodes.ToList())
            {
                p_operation.Execute(v_node);
                if (p_operation.NeedsVisitChildren(v_node)) Visit(v_node.Nodes, p_operation);
            }
        }
    }

    /// <summary>Tree of nodes with column values, on a TreeView showing the first visible column's text.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        internal readonly TreeView View = new TreeView();
        private TreeListNode m_focusedNode;
        private bool m_syncing;
        private int m_nextId;
        private ImageList m_stateImageList, m_selectImageList;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            ViewInfo = new TreeListViewInfo(this);
            NodesIterator = new TreeListNodesIterator(this);
            View.Dock = DockStyle.Fill;
            View.HideSelection = false;
            View.FullRowSelect = true;
            View.BeforeSelect += View_BeforeSelect;
            View.AfterSelect += (s, e) => { if (!m_syncing) SetFocused(e.Node?.Tag as TreeListNode); };
            View.AfterExpand += (s, e) => AfterExpand?.Invoke(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
            View.AfterCollapse += (s, e) => AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node.Tag as TreeListNode));
            View.ItemDrag += View_ItemDrag;
            View.DragEnter += (s, e) => OnDragEnter(e);
            View.DragOver += (s, e) => { if (e.Data.GetDataPresent(typeof(TreeListNode))) e.Effect = DragDropEffects.Move; OnDragOver(e); };
            View.DragLeave += (s, e) => OnDragLeave(e);
            View.DragDrop += View_DragDrop;
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.MouseDown += (s, e) => { TreeNode v_node = View.GetNodeAt(e.Location); if (v_node != null && e.Button == MouseButtons.Right) View.SelectedNode = v_node; OnMouseDown(e); };
            View.MouseMove += (s, e) => OnMouseMove(e);
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(View);
        }

        #region Events
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        #endregion

        #region Settings
        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListViewInfo ViewInfo { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public object DataSource { get; set; }
        public ImageList StateImageList { get { return m_stateImageList; } set { m_stateImageList = value; View.ImageList = value ?? m_selectImageList; } }
        #endregion

        internal int NextId() { return m_nextId++; }

        internal IEnumerable<TreeListNode> AllNodes()
        {
            var v_stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (v_stack.Count > 0)
            {
                TreeListNode v_node = v_stack.Pop();
                yield return v_node;
                foreach (TreeListNode v_child in v_node.Nodes.Reverse()) v_stack.Push(v_child);
            }
        }

        #region Nodes
        /// <summary>Adds a node under a parent (or at the root): values for the columns, or a key kept as its KeyID.</summary>
        public TreeListNode AppendNode(object p_nodeData, TreeListNode p_parentNode)
        {
            var v_node = new TreeListNode(this, NextId());
            if (p_nodeData is object[]) { object[] v_values = (object[])p_nodeData; for (int i = 0; i < v_values.Length; i++) v_node.Values[i] = v_values[i]; }
            else v_node.KeyID = p_nodeData;
            (p_parentNode == null ? Nodes : p_parentNode.Nodes).Add(v_node);
            return v_node;
        }

        public TreeListNode AppendNode(object p_nodeData, TreeListNode p_parentNode, object p_tag) { TreeListNode v_node = AppendNode(p_nodeData, p_parentNode); v_node.Tag = p_tag; return v_node; }
        public TreeListNode AppendNode(object p_nodeData, int p_parentNodeId) { return AppendNode(p_nodeData, FindNodeByID(p_parentNodeId)); }

        public void DeleteNode(TreeListNode p_node)
        {
            if (p_node == null) return;
            bool v_focused = m_focusedNode == p_node || IsDescendant(m_focusedNode, p_node);
            (p_node.ParentNode == null ? Nodes : p_node.ParentNode.Nodes).Remove(p_node);
            if (v_focused) SetFocused(View.SelectedNode?.Tag as TreeListNode);
        }

        private static bool IsDescendant(TreeListNode p_node, TreeListNode p_ancestor)
        {
            for (TreeListNode v_parent = p_node?.ParentNode; v_parent != null; v_parent = v_parent.ParentNode) if (v_parent == p_ancestor) return true;
            return false;
        }

        public TreeListNode FindNodeByKeyID(object p_key) { return AllNodes().FirstOrDefault(n => Equals(n.KeyID, p_key)); }
        public TreeListNode FindNodeByID(int p_id) { return AllNodes().FirstOrDefault(n => n.Id == p_id); }
        public void ExpandAll() { View.ExpandAll(); }
        public void CollapseAll() { View.CollapseAll(); }
        public void BeginUpdate() { View.BeginUpdate(); }
        public void EndUpdate() { View.EndUpdate(); }
        public void RefreshDataSource() { Nodes.RebuildView(); }
        public void BestFitColumns() { }
        public void PostEditor() { }
        public void CloseEditor() { }

        /// <summary>The focused node; BeforeFocusNode may refuse a change, FocusedNodeChanged reports it.</summary>
        public TreeListNode FocusedNode
        {
            get { return m_focusedNode; }
            set { if (value == m_focusedNode) return; if (!CanFocus(value)) return; SelectInView(value); SetFocusedInternal(value); }
        }

        private bool CanFocus(TreeListNode p_node)
        {
            var v_args = new BeforeFocusNodeEventArgs(m_focusedNode, p_node);
            BeforeFocusNode?.Invoke(this, v_args);
            return v_args.CanFocus;
        }

        private void View_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            if (m_syncing) return;
            var v_node = e.Node?.Tag as TreeListNode;
            if (v_node != m_focusedNode && !CanFocus(v_node)) e.Cancel = true;
        }

        private void SetFocused(TreeListNode p_node) { if (p_node != m_focusedNode) SetFocusedInternal(p_node); }

        private void SetFocusedInternal(TreeListNode p_node)
        {
            TreeListNode v_old = m_focusedNode;
            m_focusedNode = p_node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(v_old, p_node));
        }

        private void SelectInView(TreeListNode p_node)
        {
            m_syncing = true;
            try { View.SelectedNode = p_node?.ViewNode; } finally { m_syncing = false; }
        }

        #endregion

        #region Hit testing and dragging
        internal TreeListHitTest HitTest(Point p_point)
        {
            TreeNode v_viewNode = View.GetNodeAt(p_point);
            var v_node = v_viewNode?.Tag as TreeListNode;
            return new TreeListHitTest(v_node, v_node == null ? HitInfoType.Empty : HitInfoType.Cell) { Column = Columns.FirstVisible() };
        }

        public TreeListHitInfo CalcHitInfo(Point p_point) { return new TreeListHitInfo(HitTest(p_point)); }

        /// <summary>Where a node dropped at a point goes: before or after the node there (top or bottom quarter), else as its child.</summary>
        internal DragInsertPosition InsertPositionAt(Point p_point, out TreeListNode p_target)
        {
            TreeNode v_viewNode = View.GetNodeAt(p_point);
            p_target = v_viewNode?.Tag as TreeListNode;
            if (v_viewNode == null) return DragInsertPosition.None;
            Rectangle v_bounds = v_viewNode.Bounds;
            int v_quarter = Math.Max(1, v_bounds.Height / 4);
            if (p_point.Y < v_bounds.Top + v_quarter) return DragInsertPosition.Before;
            if (p_point.Y >= v_bounds.Bottom - v_quarter) return DragInsertPosition.After;
            return DragInsertPosition.AsChild;
        }

        private void View_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) return;
            var v_node = (e.Item as TreeNode)?.Tag as TreeListNode;
            if (v_node == null) return;
            var v_args = new BeforeDragNodeEventArgs(v_node);
            BeforeDragNode?.Invoke(this, v_args);
            if (!v_args.CanDrag) return;
            var v_data = new DataObject();
            v_data.SetData(typeof(TreeListNode), v_node);
            View.AllowDrop = true;
            View.DoDragDrop(v_data, DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>After the DragDrop handlers, a node dropped with the move effect moves to its place and AfterDragNode follows.</summary>
        private void View_DragDrop(object sender, DragEventArgs e)
        {
            OnDragDrop(e);
            var v_node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            if (v_node == null || v_node.TreeList != this || e.Effect == DragDropEffects.None) return;
            TreeListNode v_target;
            DragInsertPosition v_position = InsertPositionAt(View.PointToClient(new Point(e.X, e.Y)), out v_target);
            if (v_target == null || v_target == v_node || IsDescendant(v_target, v_node)) return;
            MoveNode(v_node, v_target, v_position);
        }

        /// <summary>Moves a node before, after or under another node, then raises AfterDragNode.</summary>
        public void MoveNode(TreeListNode p_node, TreeListNode p_target, DragInsertPosition p_position)
        {
            TreeListNode v_oldParent = p_node.ParentNode;
            (v_oldParent == null ? Nodes : v_oldParent.Nodes).Remove(p_node);
            if (p_position == DragInsertPosition.AsChild) p_target.Nodes.Add(p_node);
            else
            {
                TreeListNodes v_siblings = p_target.ParentNode == null ? Nodes : p_target.ParentNode.Nodes;
                int v_index = v_siblings.IndexOf(p_target) + (p_position == DragInsertPosition.After ? 1 : 0);
                v_siblings.Insert(v_index, p_node);
            }
            FocusedNode = p_node;
            AfterDragNode?.Invoke(this, new AfterDragNodeEventArgs(p_node, v_oldParent));
        }
        #endregion

        public void BeginInit() { }
        public void EndInit() { }
        public override bool AllowDrop { get { return View.AllowDrop; } set { View.AllowDrop = value; base.AllowDrop = value; } }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn { public bool AllowEdit { get; set; } = true; public bool AllowSort { get; set; } = true; public bool ReadOnly { get; set; } public bool AllowFocus { get; set; } = true; public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; }

    public class TreeListColumn : Component
    {
        private bool m_visible;
        private int m_visibleIndex = -1;
        internal TreeListColumnCollection Owner;

        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public SortOrder SortOrder { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public int AbsoluteIndex { get { return Owner == null ? -1 : Owner.IndexOf(this); } }
        public bool Visible { get { return m_visible; } set { m_visible = value; if (value && m_visibleIndex < 0) m_visibleIndex = 0; if (!value) m_visibleIndex = -1; Owner?.Changed(); } }
        public int VisibleIndex { get { return m_visible ? m_visibleIndex : -1; } set { m_visibleIndex = value; m_visible = value >= 0; Owner?.Changed(); } }
    }

    public class TreeListColumnCollection : DevExpress.Utils.NotifyList<TreeListColumn>
    {
        private readonly DevExpress.XtraTreeList.TreeList m_owner;
        internal TreeListColumnCollection(DevExpress.XtraTreeList.TreeList p_owner) { m_owner = p_owner; }
        public void AddRange(TreeListColumn[] p_columns) { base.AddRange(p_columns); }
        public TreeListColumn this[string p_fieldName] { get { return this.FirstOrDefault(c => c.FieldName == p_fieldName) ?? this.FirstOrDefault(c => c.Name == p_fieldName); } }
        public TreeListColumn ColumnByFieldName(string p_fieldName) { return this[p_fieldName]; }
        public TreeListColumn AddField(string p_fieldName) { var v_column = new TreeListColumn { FieldName = p_fieldName }; Add(v_column); return v_column; }
        protected override void OnItemAdded(TreeListColumn p_item) { p_item.Owner = this; }
        internal void Changed() { m_owner?.Nodes.RefreshTexts(); }

        /// <summary>The column whose text a node shows: the first visible one, else the first.</summary>
        internal TreeListColumn FirstVisible() { return this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? this.FirstOrDefault(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a TreeList: values per column, tag, state image and visibility.</summary>
    public class TreeListNode
    {
        private bool m_visible = true;
        private int m_stateImageIndex = -1;
        internal readonly Dictionary<int, object> Values = new Dictionary<int, object>();
        internal TreeNode ViewNode;

        internal TreeListNode(DevExpress.XtraTreeList.TreeList p_treeList, int p_id)
        {
            TreeList = p_treeList;
            Id = p_id;
            Nodes = new TreeListNodes(p_treeList, this);
            ViewNode = new TreeNode { Tag = this };
        }

        public DevExpress.XtraTreeList.TreeList TreeList { get; }
        public int Id { get; }
        public object KeyID { get; internal set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int v_level = 0; for (TreeListNode v_parent = ParentNode; v_parent != null; v_parent = v_parent.ParentNode) v_level++; return v_level; } }
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public bool Checked { get { return ViewNode.Checked; } set { ViewNode.Checked = value; } }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        public int Index { get { return (ParentNode == null ? TreeList.Nodes : ParentNode.Nodes).IndexOf(this); } }
        public TreeListNode FirstNode { get { return Nodes.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return Nodes.LastOrDefault(); } }

        public int StateImageIndex { get { return m_stateImageIndex; } set { m_stateImageIndex = value; ViewNode.ImageIndex = value; ViewNode.SelectedImageIndex = value; } }
        public int ImageIndex { get { return StateImageIndex; } set { StateImageIndex = value; } }

        /// <summary>False takes the node out of the shown tree (it stays in Nodes).</summary>
        public bool Visible
        {
            get { return m_visible; }
            set { if (m_visible == value) return; m_visible = value; (ParentNode == null ? TreeList.Nodes : ParentNode.Nodes).RebuildView(); }
        }

        public void Expand() { ViewNode.Expand(); }
        public void Collapse() { ViewNode.Collapse(); }
        public void ExpandAll() { ViewNode.ExpandAll(); }

        private int ColumnIndex(object p_column)
        {
            if (p_column is int) return (int)p_column;
            if (p_column is TreeListColumn) return ((TreeListColumn)p_column).AbsoluteIndex;
            if (p_column is string) { TreeListColumn v_column = TreeList.Columns[(string)p_column]; return v_column == null ? -1 : v_column.AbsoluteIndex; }
            return -1;
        }

        public object GetValue(object p_column) { object v_value; return Values.TryGetValue(ColumnIndex(p_column), out v_value) ? v_value : null; }

        public void SetValue(object p_column, object p_value)
        {
            int v_index = ColumnIndex(p_column);
            if (v_index < 0) return;
            Values[v_index] = p_value;
            RefreshText();
        }

        public string GetDisplayText(object p_column)
        {
            object v_value = GetValue(p_column);
            int v_index = ColumnIndex(p_column);
            TreeListColumn v_column = v_index >= 0 && v_index < TreeList.Columns.Count ? TreeList.Columns[v_index] : null;
            return v_column != null ? v_column.Format.GetDisplayText(v_value) : Convert.ToString(v_value);
        }

        public object this[object p_column] { get { return GetValue(p_column); } set { SetValue(p_column, value); } }

        internal void RefreshText()
        {
            TreeListColumn v_column = TreeList.Columns.FirstVisible();
            ViewNode.Text = GetDisplayText(v_column == null ? 0 : v_column.AbsoluteIndex);
        }
    }

    /// <summary>The children of a node (or the roots), kept in step with the TreeView.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> m_list = new List<TreeListNode>();
        private readonly DevExpress.XtraTreeList.TreeList m_treeList;
        private readonly TreeListNode m_parent;

        internal TreeListNodes(DevExpress.XtraTreeList.TreeList p_treeList, TreeListNode p_parent) { m_treeList = p_treeList; m_parent = p_parent; }

        private TreeNodeCollection ViewNodes { get { return m_parent == null ? m_treeList.View.Nodes : m_parent.ViewNode.Nodes; } }
        public int Count { get { return m_list.Count; } }
        public TreeListNode this[int p_index] { get { return m_list[p_index]; } }
        public TreeListNode FirstNode { get { return m_list.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return m_list.LastOrDefault(); } }
        public TreeListNode ParentNode { get { return m_parent; } }
        public int IndexOf(TreeListNode p_node) { return m_list.IndexOf(p_node); }
        public IEnumerator<TreeListNode> GetEnumerator() { return m_list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        public TreeListNode Add(object[] p_values) { return m_treeList.AppendNode(p_values, m_parent); }

        internal void Add(TreeListNode p_node) { Insert(m_list.Count, p_node); }

        internal void Insert(int p_index, TreeListNode p_node)
        {
            p_node.ParentNode = m_parent;
            m_list.Insert(p_index, p_node);
            p_node.RefreshText();
            RebuildView();
        }

        internal void Remove(TreeListNode p_node)
        {
            if (!m_list.Remove(p_node)) return;
            p_node.ViewNode.Remove();
            p_node.ParentNode = null;
        }

        public void Clear()
        {
            m_list.Clear();
            ViewNodes.Clear();
            if (m_parent == null && m_treeList.FocusedNode != null) m_treeList.FocusedNode = null;
        }

        /// <summary>Shows the visible nodes, in order, under the parent's tree node.</summary>
        internal void RebuildView()
        {
            TreeNodeCollection v_view = ViewNodes;
            var v_shown = m_list.Where(n => n.Visible).Select(n => n.ViewNode).ToList();
            bool v_same = v_view.Count == v_shown.Count;
            for (int i = 0; v_same && i < v_shown.Count; i++) v_same = v_view[i] == v_shown[i];
            if (v_same) return;
            foreach (TreeNode v_node in v_view.Cast<TreeNode>().ToList()) if (!v_shown.Contains(v_node)) v_node.Remove();
            for (int i = 0; i < v_shown.Count; i++)
            {
                if (i < v_view.Count && v_view[i] == v_shown[i]) continue;
                if (v_shown[i].TreeView != null || v_shown[i].Parent != null) v_shown[i].Remove();
                v_view.Insert(i, v_shown[i]);
            }
        }

        internal void RefreshTexts() { foreach (TreeListNode v_node in m_list) { v_node.RefreshText(); v_node.Nodes.RefreshTexts(); } }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    /// <summary>Work done on each node by TreeList.NodesIterator.</summary>
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
        public virtual bool NeedsVisitChildren(TreeListNode node) { return true; }
    }
}
