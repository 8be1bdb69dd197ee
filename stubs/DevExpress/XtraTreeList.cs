// Stand-in for DevExpress.XtraTreeList (DevExpress is served by no registry): only the members the TALTARIA
// parts call, written from those callers. TreeList builds its nodes from its data (a DataTable with
// KeyFieldName/ParentFieldName, or AppendNode) and shows them in a hosted TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default, ShowAlways }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node) { }
    }

    public class TreeListOptionsView
    {
        internal Action Changed;
        bool showCheckBoxes;
        public bool ShowCheckBoxes { get => showCheckBoxes; set { showCheckBoxes = value; Changed?.Invoke(); } }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool PopulateServiceColumns { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    /// <summary>A tree of nodes built from DataSource (KeyFieldName/ParentFieldName) or by AppendNode, shown in a TreeView.</summary>
    public partial class TreeList : UserControl, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        object dataSource;
        string keyFieldName = "ID", parentFieldName = "ParentID";
        TreeListNode focusedNode;
        bool syncing, autoColumns;
        int nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            OptionsView.Changed = () => view.CheckBoxes = OptionsView.ShowCheckBoxes;
            Controls.Add(view);
            view.BeforeCheck += (s, e) =>
            {
                if (syncing) return;
                e.Cancel = true;
                var node = (TreeListNode)e.Node.Tag;
                var prev = node.CheckState;
                var args = new CheckNodeEventArgs(node, prev, prev == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
                BeforeCheckNode?.Invoke(this, args);
                node.CheckState = args.State;
                AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
            };
            view.AfterSelect += (s, e) => { if (!syncing) FocusedNode = (TreeListNode)e.Node.Tag; };
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Rectangle CustomizationFormBounds { get; set; }

        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;

        public object DataSource { get => dataSource; set { dataSource = value; BuildFromData(); } }
        public string KeyFieldName { get => keyFieldName; set { keyFieldName = value; BuildFromData(); } }
        public string ParentFieldName { get => parentFieldName; set { parentFieldName = value; BuildFromData(); } }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (value == focusedNode) return;
                focusedNode = value;
                syncing = true;
                try { view.SelectedNode = value?.View; } finally { syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(value));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUnboundLoad() => view.BeginUpdate();
        public void EndUnboundLoad() => view.EndUpdate();

        public void ClearNodes() => Nodes.Clear();

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => Add(nodeData as object[], null, parentNode);

        TreeListNode Add(object[] values, DataRow row, TreeListNode parent)
        {
            var node = new TreeListNode(this, nextId++, values, row);
            (parent?.Nodes ?? Nodes).Add(node);
            if (focusedNode == null && parent == null && Nodes.Count == 1) FocusedNode = node;
            return node;
        }

        TreeListNode FindNodeByID(int id) => All(Nodes).FirstOrDefault(n => n.Id == id);

        public List<TreeListNode> GetAllCheckedNodes() => All(Nodes).Where(n => n.Checked).ToList();

        public void CheckAll() { foreach (var n in All(Nodes)) n.Checked = true; }

        public void SetNodeCheckState(TreeListNode node, CheckState state) => node.CheckState = state;

        public void ExpandAll() => view.ExpandAll();

        public void CollapseAll() => view.CollapseAll();

        internal static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                yield return n;
                foreach (var c in All(n.Nodes)) yield return c;
            }
        }

        internal bool Syncing { get => syncing; set => syncing = value; }
        internal TreeNodeCollection ViewNodes => view.Nodes;
        bool Attached(TreeListNode n) => (n.ParentNode?.Nodes ?? Nodes).Contains(n) && (n.ParentNode == null || Attached(n.ParentNode));

        internal void LostNodes()
        {
            if (Nodes.Count == 0) nextId = 0;
            if (focusedNode != null && !Attached(focusedNode)) FocusedNode = null;
        }

        internal void RefreshTexts() { foreach (var n in All(Nodes)) n.Refresh(); }

        /// <summary>Rebuilds the nodes from the rows of DataSource; a row whose parent value matches no key is a root.</summary>
        void BuildFromData()
        {
            var rows = dataSource is DataView dv ? dv.Cast<DataRowView>().Select(r => r.Row).ToList()
                     : dataSource is DataTable dt ? dt.Rows.Cast<DataRow>().ToList() : null;
            var table = dataSource is DataView v ? v.Table : dataSource as DataTable;
            if (table == null) return;
            if (Columns.Count == 0 || autoColumns)
            {
                var names = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(c => OptionsBehavior.PopulateServiceColumns || (c != keyFieldName && c != parentFieldName)).ToList();
                if (!names.SequenceEqual(Columns.Select(c => c.FieldName)))
                {
                    Columns.Clear();
                    foreach (var name in names)
                        Columns.Add(new TreeListColumn { FieldName = name, Name = name, Caption = name, Visible = true, VisibleIndex = Columns.Count });
                }
                autoColumns = true;
            }
            view.BeginUpdate();
            try
            {
                Nodes.Clear();
                bool tree = table.Columns.Contains(keyFieldName) && table.Columns.Contains(parentFieldName);
                var byKey = new Dictionary<object, TreeListNode>();
                var pending = new List<DataRow>(rows);
                if (tree)
                {
                    var keys = new HashSet<object>(rows.Select(r => r[keyFieldName]));
                    // add roots first, then children whose parent is already there, until nothing more can be placed
                    while (pending.Count > 0)
                    {
                        var placed = pending.Where(r => !keys.Contains(r[parentFieldName]) || byKey.ContainsKey(r[parentFieldName])).ToList();
                        if (placed.Count == 0) break;
                        foreach (var r in placed)
                        {
                            byKey.TryGetValue(r[parentFieldName], out var parent);
                            if (!keys.Contains(r[parentFieldName])) parent = null;
                            var node = Add(null, r, parent);
                            if (!byKey.ContainsKey(r[keyFieldName])) byKey[r[keyFieldName]] = node;
                        }
                        var done = new HashSet<DataRow>(placed);
                        pending.RemoveAll(done.Contains);
                    }
                }
                foreach (var r in pending) Add(null, r, null);
            }
            finally { view.EndUpdate(); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>One node: its values come from its data row, or from the values given to AppendNode (by column index).</summary>
    public partial class TreeListNode
    {
        readonly object[] values;
        readonly DataRow row;
        CheckState checkState;

        internal TreeListNode(TreeList owner, int id, object[] values, DataRow row)
        {
            TreeList = owner; Id = id; this.values = values; this.row = row;
            Nodes = new TreeListNodes(owner, this);
            View = new TreeNode { Tag = this };
        }

        internal TreeNode View { get; }
        public TreeList TreeList { get; }
        internal int Id { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool Expanded { get => View.IsExpanded; set { if (value) View.Expand(); else View.Collapse(); } }
        public void ExpandAll() => View.ExpandAll();

        public CheckState CheckState
        {
            get => checkState;
            set
            {
                checkState = value;
                bool was = TreeList.Syncing;
                TreeList.Syncing = true;
                try { View.Checked = value == CheckState.Checked; } finally { TreeList.Syncing = was; }
            }
        }

        public bool Checked { get => checkState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        internal object GetValue(TreeListColumn column)
        {
            if (column == null) return null;
            if (row != null) return row.Table.Columns.Contains(column.FieldName) ? row[column.FieldName] : null;
            int i = column.AbsoluteIndex;
            return values != null && i >= 0 && i < values.Length ? values[i] : null;
        }

        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;

        public object GetValue(string fieldName)
        {
            var column = TreeList.Columns[fieldName];
            if (column != null) return GetValue(column);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        /// <summary>Shows the visible columns' values (in VisibleIndex order) as the node's text.</summary>
        internal void Refresh()
        {
            var shown = TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            View.Text = shown.Count > 0 ? string.Join("  ", shown.Select(c => Convert.ToString(GetValue(c))))
                      : Convert.ToString(values != null && values.Length > 0 ? values[0] : row != null ? row[0] : null);
        }
    }

    public partial class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeList owner, TreeListNode parent) { TreeList = owner; ParentNode = parent; }

        internal TreeList TreeList { get; }
        internal TreeListNode ParentNode { get; }
        public int Count => list.Count;
        public TreeListNode this[int index] => list[index];
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();

        internal bool Contains(TreeListNode node) => list.Contains(node);
        TreeNodeCollection ViewNodes => ParentNode?.View.Nodes ?? TreeList.ViewNodes;

        internal void Add(TreeListNode node)
        {
            node.ParentNode = ParentNode;
            list.Add(node);
            bool was = TreeList.Syncing;
            TreeList.Syncing = true;
            try { ViewNodes.Add(node.View); node.Refresh(); } finally { TreeList.Syncing = was; }
        }

        public void Clear()
        {
            list.Clear();
            ViewNodes.Clear();
            TreeList.LostNodes();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column: FieldName names the data field; Visible/VisibleIndex decide what the node text shows.</summary>
    public partial class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        internal TreeList Owner;

        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public bool Visible { get => visible; set { visible = value; Owner?.RefreshTexts(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Owner?.RefreshTexts(); } }
        internal int AbsoluteIndex => Owner == null ? -1 : Owner.Columns.IndexOf(this);
    }

    public partial class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public int Count => list.Count;
        public TreeListColumn this[int index] => list[index];
        internal TreeListColumn this[string fieldName] => list.FirstOrDefault(c => c.FieldName == fieldName);
        internal int IndexOf(TreeListColumn column) => list.IndexOf(column);
        internal void Add(TreeListColumn column) { column.Owner = owner; list.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        internal void Clear() => list.Clear();
        public IEnumerator<TreeListColumn> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
