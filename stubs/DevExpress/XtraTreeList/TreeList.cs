// Stand-in for DevExpress, which no registry serves: a tree with columns, painted on a WinForms Control: a data source's rows become nodes, linked by their key and parent fields; it draws its caption, column headers and a row per shown node (nested by parent, expanded as set), and a click or an arrow key focuses a node.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        TreeListNode focusedNode;
        object dataSource;
        readonly List<TreeListNode> nodes = new List<TreeListNode>();

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                Selection.Clear();
                if (value != null) Selection.Add(value);
                SelectionChanged?.Invoke(this, System.EventArgs.Empty);
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                ScrollTo(value);
                Invalidate();
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CustomRowFilterEventHandler CustomRowFilter;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event AfterDragNodeEventHandler AfterDragNode;
        public event NodeEventHandler AfterCheckNode;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;

        public DevExpress.XtraTreeList.Columns.TreeListColumnCollection Columns { get; } = new DevExpress.XtraTreeList.Columns.TreeListColumnCollection();
        public DevExpress.XtraTreeList.Columns.TreeListColumn TreeViewColumn { get; set; }
        public object SelectImageList { get; set; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsPrint OptionsPrint { get; } = new TreeListOptionsPrint();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>The rows (a list or binding source); each becomes a node.</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList oldList) oldList.ListChanged -= OnDataSourceListChanged;
                dataSource = value;
                if (dataSource is IBindingList newList) newList.ListChanged += OnDataSourceListChanged;
                RefreshDataSource();
            }
        }

        /// <summary>A binding list tells the tree of rows added, removed or moved: the nodes are made again; a changed row is filtered and painted again.</summary>
        void OnDataSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                FilterRows();
                Invalidate();
            }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded
                     && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted
                     && e.ListChangedType != ListChangedType.PropertyDescriptorChanged)
                RefreshDataSource();
        }

        /// <summary>Builds the nodes again from the data source's rows.</summary>
        public void RefreshDataSource()
        {
            nodes.Clear();
            IEnumerable rows = dataSource is IListSource source ? source.GetList() : dataSource as IEnumerable;
            if (rows == null) return;
            var childOf = new Dictionary<TreeListNode, TreeListNode>();
            AddRows(rows, null, childOf);
            roots.Clear();
            for (int i = 0; i < nodes.Count; i++)
            {
                var node = nodes[i];
                node.Id = i;
                node.TreeList = this;
                node.Nodes.Clear();
            }
            foreach (var node in nodes)
            {
                node.ParentNode = childOf.TryGetValue(node, out var parent) ? parent
                    : node.ParentKey == null ? null : nodes.FirstOrDefault(n => Equals(n.Key, node.ParentKey));
                (node.ParentNode == null ? roots : node.ParentNode.Nodes).Add(node);
            }
            FilterRows();
            Invalidate();
        }

        /// <summary>Asks CustomRowFilter whether each data row's node is shown.</summary>
        void FilterRows()
        {
            if (CustomRowFilter == null) return;
            foreach (var node in nodes.Where(n => n.Data != null))
            {
                var filter = new CustomRowFilterEventArgs(node.Data);
                CustomRowFilter(this, filter);
                if (filter.Handled) node.Visible = filter.Visible;
            }
        }

        /// <summary>Makes a node of each row, and of the rows in its ChildListFieldName list under it.</summary>
        void AddRows(IEnumerable rows, TreeListNode parent, Dictionary<TreeListNode, TreeListNode> childOf)
        {
            foreach (var row in rows)
            {
                var node = new TreeListNode(row, Value(row, KeyFieldName), Value(row, ParentFieldName));
                nodes.Add(node);
                if (parent != null) childOf[node] = parent;
                if (!string.IsNullOrEmpty(ChildListFieldName) && Value(row, ChildListFieldName) is IEnumerable children && !(children is string))
                    AddRows(children, node, childOf);
            }
        }

        public void ClearNodes()
        {
            nodes.Clear();
            roots.Clear();
        }

        readonly TreeListNodes roots = new TreeListNodes();

        /// <summary>The top-level nodes.</summary>
        public TreeListNodes Nodes => roots;

        /// <summary>The first node whose row holds the value in the field; null when none does.</summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue) => nodes.FirstOrDefault(n => Equals(n.GetValue(fieldName), cellValue));

        /// <summary>The data source row the node shows.</summary>
        public object GetDataRecordByNode(TreeListNode node) => node?.Data;

        public void CollapseAll()
        {
            foreach (var node in nodes) node.Expanded = false;
        }

        int updateCount;

        public void BeginUpdate() => updateCount++;

        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) Invalidate();
        }

        /// <summary>Asks GetStateImage which state image a node shows; -1 for none.</summary>
        public int GetNodeStateImageIndex(TreeListNode node)
        {
            var e = new GetStateImageEventArgs(node);
            GetStateImage?.Invoke(this, e);
            return e.NodeImageIndex;
        }

        public event GetStateImageEventHandler GetStateImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public object StateImageList { get; set; }

        public TreeListNode FindNodeByKeyID(object keyId) => nodes.FirstOrDefault(n => Equals(n.Key, keyId));

        public object GetFocusedRow() => FocusedNode?.Data;

        public void ExpandAll()
        {
            foreach (var node in nodes) node.Expanded = true;
        }

        /// <summary>Writes the visible nodes' rows as tab-separated text of the columns.</summary>
        public void ExportToXls(string filePath) => ExportToText(filePath);
        public void ExportToXlsx(string filePath) => ExportToText(filePath);

        void ExportToText(string filePath)
        {
            using (var writer = new System.IO.StreamWriter(filePath))
            {
                writer.WriteLine(string.Join("\t", Columns.Select(c => c.Caption ?? c.FieldName)));
                foreach (var node in nodes.Where(n => n.Visible))
                    writer.WriteLine(string.Join("\t", Columns.Select(c => System.Convert.ToString(Value(node.Data, c.FieldName)))));
            }
        }

        /// <summary>A row's field, found by name whatever its case.</summary>
        static object Value(object row, string field) =>
            row == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(row).Find(field, true)?.GetValue(row);
        public Control ActiveEditor { get; private set; }

        public event CustomDrawRowEventHandler CustomDrawRow;

        /// <summary>What is under the point: a node's cell, its expand button or state image, a column header or empty room.</summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = new TreeListHitInfo { HitInfoType = HitInfoType.None };
            int rowsTop = RowsTop;
            if (point.Y < rowsTop)
            {
                if (point.Y >= CaptionPixels) info.HitInfoType = HitInfoType.Column;
                return info;
            }
            var shown = ShownNodes();
            int index = topRow + (point.Y - rowsTop) / RowPixels;
            var columns = ColumnBounds();
            var hit = columns.FirstOrDefault(c => point.X >= c.Left && point.X < c.Left + c.Width);
            if (index >= shown.Count || hit.Column == null)
            {
                info.HitInfoType = HitInfoType.Empty;
                return info;
            }
            info.Node = shown[index];
            info.Column = hit.Column;
            info.HitInfoType = HitInfoType.Cell;
            if (hit.Column == TreeColumn(columns))
            {
                var parts = TreeParts(info.Node, new Rectangle(hit.Left, rowsTop + (index - topRow) * RowPixels, hit.Width, RowPixels));
                if (point.X < parts.Button.Right)
                    info.HitInfoType = point.X >= parts.Button.Left && info.Node.Nodes.Any(n => n.Visible) ? HitInfoType.Button : HitInfoType.Row;
                else if (parts.StateImage.Contains(point))
                    info.HitInfoType = HitInfoType.StateImage;
            }
            return info;
        }

        public void PostEditor()
        {
        }

        public void RefreshNode(TreeListNode node) => Invalidate();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string TreeViewFieldName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int RowHeight { get; set; }
        public int TreeLevelWidth { get; set; }
        public DevExpress.XtraTreeList.TreeListViewStyle ViewStyle { get; set; }
        public string Caption { get; set; }
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();


        /// <summary>Adds an unbound node holding the values (one per column) under the parent, or at the top for none.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode { Values = nodeData as object[] ?? new[] { nodeData }, TreeList = this, ParentNode = parentNode, Id = nodes.Count };
            nodes.Add(node);
            (parentNode == null ? roots : parentNode.Nodes).Add(node);
            if (updateCount == 0) Invalidate();
            return node;
        }

        /// <summary>Adds an unbound node as AppendNode(nodeData, parentNode) does, holding the tag.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        /// <summary>Adds an unbound node under the node with that id, or at the top for -1.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId) =>
            AppendNode(nodeData, parentNodeId >= 0 && parentNodeId < nodes.Count ? nodes[parentNodeId] : null);

        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListAppearancePrintCollection AppearancePrint { get; } = new TreeListAppearancePrintCollection();
        public TreeListNodesIterator NodesIterator => new TreeListNodesIterator(this);

        /// <summary>The find panel shows only where OptionsFind allows it.</summary>
        public bool IsFindPanelVisible { get; private set; }

        public void ShowFindPanel() => IsFindPanelVisible = OptionsFind.AllowFindPanel;

        public void HideFindPanel() => IsFindPanelVisible = false;

        public void BeginUnboundLoad() => BeginUpdate();

        public void EndUnboundLoad() => EndUpdate();

        /// <summary>The nodes are made when the data source is set, so there is nothing left to build.</summary>
        public void ForceInitialize()
        {
        }

        /// <summary>The field of a row that lists its child rows (read when the data source is set).</summary>
        public string ChildListFieldName { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();

        /// <summary>The selected nodes; focusing a node selects it alone.</summary>
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public event System.EventHandler SelectionChanged;
        public event System.EventHandler<RowCellClickEventArgs> RowCellClick;
        public event System.EventHandler Load;
        public event System.EventHandler<CustomizeNewNodeFromOuterDataEventArgs> CustomizeNewNodeFromOuterData;

        public int AllNodesCount => nodes.Count;

        /// <summary>The node at this place in the order the rows are shown (parents before their children); null when out of range.</summary>
        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            var shown = new List<TreeListNode>();
            void Walk(TreeListNodes level) { foreach (var n in level) { shown.Add(n); Walk(n.Nodes); } }
            Walk(roots);
            return index >= 0 && index < shown.Count ? shown[index] : null;
        }

        /// <summary>The node's place among its siblings.</summary>
        public int GetNodeIndex(TreeListNode node)
        {
            if (node == null) return -1;
            return (node.ParentNode != null ? node.ParentNode.Nodes : roots).IndexOf(node);
        }

        /// <summary>Moves the node to that place among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            var siblings = node.ParentNode != null ? node.ParentNode.Nodes : roots;
            if (!siblings.Remove(node)) return;
            siblings.Insert(System.Math.Max(0, System.Math.Min(index, siblings.Count)), node);
        }

        /// <summary>The row of the node with this id.</summary>
        public object GetRow(int nodeId) => nodeId >= 0 && nodeId < nodes.Count ? nodes[nodeId].Data : null;

        /// <summary>The WinForms drag with the place it would insert at: before the node under the point (the stand-in tells no finer place).</summary>
        public DXDragEventArgs GetDXDragEventArgs(DragEventArgs e)
        {
            var node = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            return new DXDragEventArgs(e, node == null ? DragInsertPosition.None : DragInsertPosition.Before);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Load?.Invoke(this, System.EventArgs.Empty);
        }

        readonly VScrollBar scrollBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        int topRow;

        public TreeList()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Controls.Add(scrollBar);
            scrollBar.ValueChanged += (s, e) => { topRow = scrollBar.Value; Invalidate(); };
        }

        int RowPixels => RowHeight > 0 ? RowHeight : Font.Height + 6;
        int LevelPixels => TreeLevelWidth > 0 ? TreeLevelWidth : 18;
        int CaptionPixels => OptionsView.ShowCaption && !string.IsNullOrEmpty(Caption) ? Appearance.Caption.Font.Height + 8 : 0;
        int HeaderPixels => OptionsView.ShowColumns && ViewStyle != TreeListViewStyle.TreeView
            ? ColumnBounds().Select(c => TextRenderer.MeasureText(HeaderText(c.Column), HeaderFont(c.Column), new Size(c.Width, int.MaxValue), TextFormatFlags.WordBreak).Height).DefaultIfEmpty(Font.Height).Max() + 6 : 0;

        static string HeaderText(TreeListColumn column) => string.IsNullOrEmpty(column.Caption) ? column.FieldName : column.Caption;

        Font HeaderFont(TreeListColumn column) => column.AppearanceHeader.Options.UseFont ? column.AppearanceHeader.Font : Font;
        int RowsTop => CaptionPixels + HeaderPixels;
        int PageRows => System.Math.Max(1, (ClientSize.Height - RowsTop) / RowPixels);

        List<TreeListColumn> ShownColumns()
        {
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
            if (shown.Count == 0 && TreeViewColumn != null) shown.Add(TreeViewColumn);
            return shown;
        }

        /// <summary>The shown columns with their left edges and widths, stretched or narrowed to the room there is.</summary>
        List<(TreeListColumn Column, int Left, int Width)> ColumnBounds()
        {
            var columns = ShownColumns();
            int room = ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);
            int total = System.Math.Max(1, columns.Sum(c => c.Width));
            var bounds = new List<(TreeListColumn, int, int)>();
            int left = 0;
            foreach (var column in columns)
            {
                int width = System.Math.Max(column.MinWidth, column.Width * room / total);
                bounds.Add((column, left, width));
                left += width;
            }
            return bounds;
        }

        /// <summary>The column that holds the tree's indents and expand buttons.</summary>
        TreeListColumn TreeColumn(List<(TreeListColumn Column, int Left, int Width)> columns) =>
            columns.Any(c => c.Column == TreeViewColumn) ? TreeViewColumn : columns.FirstOrDefault().Column;

        /// <summary>The nodes shown, top to bottom: the visible nodes whose parents are visible and expanded.</summary>
        List<TreeListNode> ShownNodes()
        {
            var shown = new List<TreeListNode>();
            void Walk(TreeListNodes level)
            {
                foreach (var node in level.Where(n => n.Visible))
                {
                    shown.Add(node);
                    if (node.Expanded) Walk(node.Nodes);
                }
            }
            Walk(roots);
            return shown;
        }

        /// <summary>A node's expand button (after its level's indent), its state image and the room left for its text, in the tree column's cell.</summary>
        (Rectangle Button, Rectangle StateImage, int StateImageIndex, Rectangle Text) TreeParts(TreeListNode node, Rectangle cell)
        {
            var button = new Rectangle(cell.X + node.Level * LevelPixels, cell.Y, LevelPixels, cell.Height);
            int x = button.Right, index = -1;
            var state = Rectangle.Empty;
            if (StateImageList is ImageList images && (index = GetNodeStateImageIndex(node)) >= 0 && index < images.Images.Count)
            {
                state = new Rectangle(x, cell.Y + (cell.Height - images.ImageSize.Height) / 2, images.ImageSize.Width, images.ImageSize.Height);
                x = state.Right + 2;
            }
            return (button, state, index, new Rectangle(x, cell.Y, System.Math.Max(0, cell.Right - x), cell.Height));
        }

        void UpdateScrollBar(int shownCount)
        {
            int page = PageRows;
            bool needed = shownCount > page;
            topRow = needed ? System.Math.Max(0, System.Math.Min(topRow, shownCount - page)) : 0;
            if (scrollBar.Visible != needed) scrollBar.Visible = needed;
            if (!needed) return;
            scrollBar.Maximum = shownCount - 1;
            scrollBar.LargeChange = page;
            if (scrollBar.Value != topRow) scrollBar.Value = topRow;
        }

        /// <summary>Scrolls the rows so that the node's row shows.</summary>
        void ScrollTo(TreeListNode node)
        {
            var shown = ShownNodes();
            int index = shown.IndexOf(node);
            if (index < 0) return;
            if (index < topRow) topRow = index;
            else if (index >= topRow + PageRows) topRow = index - PageRows + 1;
            UpdateScrollBar(shown.Count);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var cache = new GraphicsCache(e.Graphics);
            e.Graphics.Clear(Appearance.Empty.BackColor.IsEmpty ? BackColor : Appearance.Empty.BackColor);
            var shown = ShownNodes();
            UpdateScrollBar(shown.Count);
            var columns = ColumnBounds();
            int width = columns.Count == 0 ? 0 : columns.Last().Left + columns.Last().Width;
            int y = CaptionPixels;
            if (y > 0)
            {
                cache.FillRectangle(SystemColors.Control, new Rectangle(0, 0, width, y));
                Appearance.Caption.DrawString(cache, Caption.Trim(), new Rectangle(0, 4, width, y - 4));
            }
            int headerHeight = HeaderPixels;
            if (headerHeight > 0)
            {
                foreach (var (column, left, columnWidth) in columns)
                {
                    var header = new Rectangle(left, y, columnWidth, headerHeight);
                    cache.FillRectangle(SystemColors.Control, header);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, header.X, header.Y, header.Width - 1, header.Height - 1);
                    TextRenderer.DrawText(e.Graphics, HeaderText(column), HeaderFont(column), header, ForeColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
                }
                y += headerHeight;
            }
            for (int i = topRow; i < shown.Count && y < ClientSize.Height; i++, y += RowPixels)
                DrawRow(cache, shown[i], new Rectangle(0, y, width, RowPixels), columns);
        }

        /// <summary>Paints a node's row, focused or not; a CustomDrawRow handler may paint it itself.</summary>
        void DrawRow(GraphicsCache cache, TreeListNode node, Rectangle bounds, List<(TreeListColumn Column, int Left, int Width)> columns)
        {
            bool focused = node == focusedNode && OptionsSelection.EnableAppearanceFocusedRow;
            var row = focused ? Appearance.FocusedRow : Appearance.Row;
            var back = !row.BackColor.IsEmpty ? row.BackColor : focused ? SystemColors.Highlight : BackColor;
            var fore = !row.ForeColor.IsEmpty ? row.ForeColor : focused ? SystemColors.HighlightText : ForeColor;
            var custom = new CustomDrawRowEventArgs(cache, bounds, new RowInfo(node), () => DrawCells(cache, node, bounds, columns, fore));
            CustomDrawRow?.Invoke(this, custom);
            if (custom.Handled) return;
            cache.FillRectangle(back, bounds);
            DrawCells(cache, node, bounds, columns, fore);
            if (OptionsView.ShowHorzLines && ViewStyle != TreeListViewStyle.TreeView)
                cache.Graphics.DrawLine(SystemPens.ControlLight, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }

        /// <summary>Paints each shown column's text of the node as its format gives it (numbers to the right), after a CustomDrawNodeCell handler has seen it.</summary>
        void DrawCells(GraphicsCache cache, TreeListNode node, Rectangle bounds, List<(TreeListColumn Column, int Left, int Width)> columns, Color fore)
        {
            var treeColumn = TreeColumn(columns);
            foreach (var (column, left, width) in columns)
            {
                var cell = new Rectangle(left, bounds.Y, width, bounds.Height);
                if (column == treeColumn)
                {
                    var parts = TreeParts(node, cell);
                    if (node.Nodes.Any(n => n.Visible))
                    {
                        var box = new Rectangle(parts.Button.X + (parts.Button.Width - 9) / 2, parts.Button.Y + (parts.Button.Height - 9) / 2, 8, 8);
                        cache.Graphics.DrawRectangle(SystemPens.ControlDark, box);
                        cache.Graphics.DrawLine(SystemPens.ControlText, box.X + 2, box.Y + 4, box.Right - 2, box.Y + 4);
                        if (!node.Expanded) cache.Graphics.DrawLine(SystemPens.ControlText, box.X + 4, box.Y + 2, box.X + 4, box.Bottom - 2);
                    }
                    if (parts.StateImageIndex >= 0) cache.DrawImage(((ImageList)StateImageList).Images[parts.StateImageIndex], parts.StateImage);
                    cell = parts.Text;
                }
                var value = node.GetValue(column);
                var args = new CustomDrawNodeCellEventArgs(node, column, column.Format.GetDisplayText(value)) { Bounds = cell };
                args.Appearance.Font = column.AppearanceCell.Options.UseFont ? column.AppearanceCell.Font : Font;
                args.Appearance.ForeColor = fore;
                args.Appearance.TextOptions.HAlignment = column.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default ? column.AppearanceCell.TextOptions.HAlignment
                    : value is System.IConvertible number && number.GetTypeCode() >= System.TypeCode.SByte && number.GetTypeCode() <= System.TypeCode.Decimal ? HorzAlignment.Far : HorzAlignment.Near;
                args.Appearance.TextOptions.VAlignment = VertAlignment.Center;
                args.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
                CustomDrawNodeCell?.Invoke(this, args);
                if (args.Handled) continue;
                if (!args.Appearance.BackColor.IsEmpty) cache.FillRectangle(args.Appearance.BackColor, cell);
                args.Appearance.DrawString(cache, args.CellText, Rectangle.Inflate(cell, -2, 0));
            }
        }

        /// <summary>A click on an expand button opens or closes the node; a click on a row focuses its node (a click on a cell is then told to RowCellClick).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var hit = CalcHitInfo(e.Location);
            if (hit.HitInfoType == HitInfoType.Button)
            {
                hit.Node.Expanded = !hit.Node.Expanded;
                Invalidate();
            }
            else if (hit.Node != null)
            {
                FocusNodeByUser(hit.Node);
                if (hit.HitInfoType == HitInfoType.Cell) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, hit.Node, hit.Column));
            }
            Focus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (e is HandledMouseEventArgs handled && handled.Handled || !scrollBar.Visible) return;
            topRow = System.Math.Max(0, topRow - e.Delta / 120 * 3);
            UpdateScrollBar(ShownNodes().Count);
            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData) =>
            keyData is Keys.Up or Keys.Down or Keys.Left or Keys.Right or Keys.Home or Keys.End or Keys.PageUp or Keys.PageDown || base.IsInputKey(keyData);

        /// <summary>Up, Down, Page Up, Page Down, Home and End move the focus along the shown rows; Right opens the focused node, Left closes it or goes to its parent.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var shown = ShownNodes();
            if (e.Handled || shown.Count == 0) return;
            int index = shown.IndexOf(focusedNode);
            bool hasChildren = focusedNode != null && focusedNode.Nodes.Any(n => n.Visible);
            switch (e.KeyCode)
            {
                case Keys.Down: index++; break;
                case Keys.Up: index = index < 0 ? 0 : index - 1; break;
                case Keys.PageDown: index += PageRows; break;
                case Keys.PageUp: index -= PageRows; break;
                case Keys.Home: index = 0; break;
                case Keys.End: index = shown.Count - 1; break;
                case Keys.Right when hasChildren && !focusedNode.Expanded:
                    focusedNode.Expanded = true;
                    Invalidate();
                    return;
                case Keys.Left when hasChildren && focusedNode.Expanded:
                    focusedNode.Expanded = false;
                    Invalidate();
                    return;
                case Keys.Left when focusedNode?.ParentNode != null: index = shown.IndexOf(focusedNode.ParentNode); break;
                default: return;
            }
            FocusNodeByUser(shown[System.Math.Max(0, System.Math.Min(shown.Count - 1, index))]);
            e.Handled = true;
        }

        /// <summary>The user's click or key moves the focus to the node unless a BeforeFocusNode handler refuses it; the tree keeps the keyboard, whatever page its handlers showed.</summary>
        void FocusNodeByUser(TreeListNode node)
        {
            if (node == focusedNode) return;
            var before = new BeforeFocusNodeEventArgs(node);
            BeforeFocusNode?.Invoke(this, before);
            if (before.CanFocus) FocusedNode = node;
            Focus();
        }

        /// <summary>Column layouts (visible, width, order) are kept under the path in the user's settings folder.</summary>
        public void SaveLayoutToRegistry(string path)
        {
            var file = LayoutFile(path);
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllLines(file, Columns.Select(c => string.Join("\t", c.Name, c.Visible, c.Width, c.VisibleIndex)));
        }

        public void RestoreLayoutFromRegistry(string path)
        {
            var file = LayoutFile(path);
            if (!System.IO.File.Exists(file)) return;
            foreach (var parts in System.IO.File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length == 4))
            {
                var column = Columns.FirstOrDefault(c => c.Name == parts[0]);
                if (column == null) continue;
                column.Visible = bool.Parse(parts[1]);
                column.Width = int.Parse(parts[2]);
                column.VisibleIndex = int.Parse(parts[3]);
            }
        }

        static string LayoutFile(string path) =>
            System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "DevExpressLayouts",
                string.Join("_", (path ?? "").Split(System.IO.Path.GetInvalidFileNameChars(), System.StringSplitOptions.RemoveEmptyEntries)) + ".txt");
    }
}
