/*
 * Shows the merge view model's documents as a reorderable tree list with check boxes, plus a
 * ribbon of commands that act on them. Attaching the view model builds the controls, binds the
 * commands to ribbon buttons and starts listening for property changes. A "Documents" change
 * rebuilds the nodes and then arranges them by each document's Order and checks them by
 * IsSelected. User actions flow back by document Id: checking a node calls SetSelection, editing a
 * header calls SetHeader, and dragging calls SetOrder for the moved siblings before Save.
 * DocumentChangedEvent messages from the event publisher are applied to the tree's nodes.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Mvvm;
using QuabeRa.Commands;
using QuabeRa.Commands.Interfaces;
using QuabeRa.Diagram.Documents.Commands;
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Events;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.ModuleBase.Modules;
using QuabeRa.Utils;
using QuabeRa.Utils.Events;
using QuabeRa.Word.Interfaces;
using QuabeRa.Xtreme.Common.Commands;
using QuabeRa.Xtreme.Common.Interfaces;
using QuabeRa.Xtreme.Common.ViewModels;
using QuabeRa.Utils.Interfaces;
using DevExpress.ExpressApp.Win.Editors;
namespace QuabeRa.Xtreme.Common.Modules
{
    /// <summary>
    /// User control hosted as a module; it supplies its own ribbon and receives
    /// DocumentChangedEvent through the event publisher.
    /// </summary>
    public class DocumentMergeModule : BaseModuleControl,
        IRibbonControl, IEventListener<DocumentChangedEvent>
    {
        /// <summary>
        /// Created in InitializeCommands; it links each command object to the ribbon button that
        /// triggers it.
        /// </summary>
        private CommandManager commandManager;

        private IContainer components;
        private RibbonControl ribbonControl1;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem iOpen;
        private BarButtonItem iRefresh;
        private BarButtonItem iDelete;
        private BarButtonItem iClose;
        private BarButtonItem iPrint;
        private BarButtonItem iEdit;
        private BarButtonItem iFind;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem iFilter;
        private DevExpress.Utils.ImageCollection imageDocuments;
        private TreeList treeDocuments;
        private TreeListColumn colName;
        private RepositoryItemTextEdit repNameTextEdit;
        private TreeListColumn colHeader;
        private RepositoryItemMemoEdit repHeaderMemo;
        private TreeListColumn colDescription;
        private RepositoryItemMemoEdit repDescriptionMemo;
        private TreeListColumn colSort;
        private BarButtonItem iBuildMerge;
        private RibbonPageGroup ribbonPageGroup3;
        private TreeListColumn colIsSelected;
        private RepositoryItemCheckEdit repSelectedCheck;
        private BarButtonItem iSelectAll;
        private BarButtonItem iUnselectAll;
        private RibbonPageGroup ribbonPageGroup4;

        /// <summary>
        /// The parameterless constructor builds its own DocumentMergeListViewModel.
        /// </summary>
        public DocumentMergeModule() : this(new DocumentMergeListViewModel()) { }

        public DocumentMergeModule(IDocumentListMergeViewModel viewModel) : base(viewModel)
        {
            // Registration happens as soon as the control is built, before any controls exist;
            // OnDisposing removes it.
            TypeRepository.GetItem<IEventPublisher>().AddListener(this);
        }

        /// <summary>
        /// A hard cast, so a base ViewModel of another type throws InvalidCastException on first
        /// use.
        /// </summary>
        private IDocumentListMergeViewModel DocumentViewModel => (IDocumentListMergeViewModel)ViewModel;

        public override string Caption => "Word Merge";

        protected override void OnViewModelAttached()
        {
            // The controls are created here rather than in the constructor. InitializeCommands
            // must run after this, because it binds to ribbon items that InitializeComponent
            // creates.
            InitializeComponent();
            InitializeCommands();
            // Clear the get data Nodes from the tree
            treeDocuments.ClearNodes();
            treeDocuments.BeforeFocusNode += treeDocuments_BeforeFocusNode;
            ((ViewModelBase)DocumentViewModel).PropertyChanged += DocumentViewModel_PropertyChanged;
        }

        private void DocumentViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as literal strings; any other name is ignored.
            switch (e.PropertyName)
            {
                case "Documents": RefreshDocuments(); break;
                case "SelectAll": SelectAll(); break;
                case "UnselectAll": UnselectAll(); break;
            }
        }

        private void SelectAll()
        {
            // Only top-level nodes are visited; child nodes keep their check state.
            foreach (TreeListNode node in treeDocuments.Nodes)
            {
                node.Checked = true;
            }
        }

        private void UnselectAll()
        {
            foreach (TreeListNode node in treeDocuments.Nodes)
            {
                node.Checked = false;
            }
        }

        // Disable the list itself being focused - don't want the blank rows to be selectable
        private void treeDocuments_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Nodes built by SetNodes carry a document Id in Tag; nodes without one cannot take
            // focus.
            if (e.Node.Tag == null)
            {
                e.CanFocus = false;
            }
        }

        public void RefreshDocuments()
        {
            treeDocuments.ClearNodes();
            SetNodes();
            UpdateNodesPositions(treeDocuments.Nodes);
        }

        private void SetNodes()
        {
            // An empty Documents list leaves the tree with no nodes.
            if (DocumentViewModel.Documents.Count > 0)
            {
                foreach (IMergeObject doc in DocumentViewModel.Documents)
                {
                    // The values follow the column order Name, Header, Description, Order,
                    // IsSelected. A null parent makes the node a root. The document Id goes into
                    // Tag and is the key every later lookup uses.
                    treeDocuments.AppendNode(
                        new object[] {doc.Name, doc.Header, doc.Description, doc.Order, doc.IsSelected},
                        null, doc.Id);
                }
            }
        }

        private void InitializeCommands()
        {
            // The same view model is cast to IUpdateUI, IDocumentMerge and IDocumentListViewModel
            // in this class, so it must implement all of them.
            commandManager = new CommandManager((IUpdateUI)DocumentViewModel);
            commandManager.Bind(new OpenDocumentCommand(DocumentViewModel), iOpen);
            commandManager.Bind(new RefreshDocumentsCommand(DocumentViewModel), iRefresh);
            commandManager.Bind(new CloseDocumentsCommand(DocumentViewModel), iClose);
            commandManager.Bind(new EditDocumentDetailsCommand(DocumentViewModel), iEdit);
            commandManager.Bind(new FilterDocumentsCommand(DocumentViewModel), iFilter);
            commandManager.Bind(new FindDocumentCommand(DocumentViewModel), iFind);
            commandManager.Bind(new QuabeRa.Diagram.Documents.Commands.UnselectAllDocumentsCommand((IDocumentMerge)DocumentViewModel), iUnselectAll);
            commandManager.Bind(new QuabeRa.Diagram.Documents.Commands.SelectAllDocumentsCommand((IDocumentMerge)DocumentViewModel), iSelectAll);
            commandManager.Bind(new QuabeRa.Diagram.Documents.Commands.BuildMergeCommand((IDocumentMerge)DocumentViewModel), iBuildMerge);
            // iFind also has iFind_ItemClick wired in InitializeComponent, so a click runs both
            // handlers as well as the bound FindDocumentCommand.
            iFind.ItemClick += IFind_ItemClick;
        }

        private void IFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeDocuments.IsFindPanelVisible)
            {
                treeDocuments.HideFindPanel();
            }
            else
            {
                treeDocuments.ShowFindPanel();
            }
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saving comes before closing so the view model's changes are stored while the module
            // still exists.
            DocumentViewModel.Save();
            Return();
        }

        private void Return()
        {
            // Get the module viewmodel and call the close option
            if (GetParentViewModel<IMainViewModel>() != null)
            {
                // With no parent main view model the module stays open.
                GetParentViewModel<IMainViewModel>().CloseModule(this);
            }
        }

        /// <summary>
        /// Exposes the ribbon built in InitializeComponent through IRibbonControl.
        /// </summary>
        public RibbonControl Ribbon => ribbonControl1;

        protected override void OnDisposing()
        {
            // The IsMapped check avoids asking TypeRepository for a publisher that is not
            // registered.
            if (TypeRepository.IsMapped<IEventPublisher>())
            {
                TypeRepository.GetItem<IEventPublisher>().RemoveListener(this);
            }
            base.OnDisposing();
        }

        private void iRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshDocuments();
        }

        private void treeDocuments_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // GetDocument returns null for an unknown Id, and that null is then assigned to
            // SelectedItem.
            if (e.Node != null && e.Node.Tag != null)
            {
                ((IDocumentListViewModel)DocumentViewModel).SelectedItem = GetDocument(e.Node.Tag.ToString());
            }
        }

        // Setting the positions of the nodes and making sure they're the correct order
        private void UpdateNodesPositions(TreeListNodes nodes)
        {
            // Takes a snapshot, because SetNodeIndex reorders this same collection while the loop
            // runs.
            List<TreeListNode> Nodes = new List<TreeListNode>();

            foreach (TreeListNode n in nodes)
            {
                Nodes.Add(n);
            }

            foreach (TreeListNode node in Nodes)
            {
                // Children are ordered before their parent is placed.
                UpdateNodesPositions(node.Nodes);
                // Each node must carry a Tag that matches a document Id; otherwise Tag.ToString()
                // or doc.Order throws.
                IMergeObject doc = GetDocument(node.Tag.ToString());

                // An Order of 0 means the node keeps its place and that index is written back. For
                // example, a node at index 2 with Order 0 gets Order 2, while a node with Order 3
                // is moved to index 3.
                if (doc.Order != 0)
                {
                    node.TreeList.SetNodeIndex(node, doc.Order);
                }
                else
                {
                    // The document is changed directly, without SetOrder or Save.
                    doc.Order = node.TreeList.GetNodeIndex(node);
                }

                // Selected nodes who are checked
                node.Checked = doc.IsSelected;
            }
        }

        // Save the new postions of the objects that are moved
        private void SaveNewRecordPosition(NodeEventArgs e)
        {
            // Sibling set of the dragged node: the root nodes if it has no parent, otherwise its
            // parent's children.
            TreeListNodes nodes = (e.Node.ParentNode == null) ? e.Node.TreeList.Nodes : e.Node.ParentNode.Nodes;
            // Example: dragging C to the top of [A,B,C] gives [C,A,B], so C, A and B get orders 0,
            // 1 and 2.
            for (int i = 0; i < nodes.Count; i++)
            {
                string id = nodes[i].Tag.ToString();
                DocumentViewModel.SetOrder(id, i);
            }
        }

        private void TreeDocuments_AfterDragNode(object sender, AfterDragNodeEventArgs e)
        {
            SaveNewRecordPosition(e);
            // Orders are saved only after every sibling has been renumbered.
            DocumentViewModel.Save();
        }

        private void iFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles whether the find panel is allowed at all.
            treeDocuments.OptionsFind.AllowFindPanel = !treeDocuments.OptionsFind.AllowFindPanel;
        }

        private void iFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each click shows or hides the auto-filter row.
            treeDocuments.OptionsView.ShowAutoFilterRow = !treeDocuments.OptionsView.ShowAutoFilterRow;
        }

        private void treeDocuments_AfterCheckNode(object sender, NodeEventArgs e)
        {
            string id = e.Node.Tag.ToString();
            DocumentViewModel.SetSelection(id, e.Node.Checked);
        }

        private IMergeObject GetDocument(string id)
        {
            // Linear search by Id; it returns null when no document matches.
            return DocumentViewModel.Documents.FirstOrDefault(c => c.Id == id);
        }

        protected override void Dispose(bool disposing)
        {
            // Runs on every Dispose call, whatever the value of disposing.
            EventPublisher.UnregisterListener(this);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void repHeaderMemo_EditValueChanged(object sender, EventArgs e)
        {
            // Uses the focused node as the row being edited; with MultiSelect on, that node is
            // the one whose header memo is open.
            string id = treeDocuments.FocusedNode.Tag.ToString();
            // sender is the live editor that was opened from repHeaderMemo, so its Text is the
            // header as it is being typed.
            string text = ((MemoEdit)sender).Text;
            DocumentViewModel.SetHeader(id, text);
        }

        private void treeDocuments_DragOver(object sender, DragEventArgs e)
        {
            // The as-cast yields null when the dragged data is not a tree node, and
            // GetDragDropEffect then returns None.
            TreeListNode dragNode = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            e.Effect = GetDragDropEffect(sender as TreeList, dragNode);
        }

        private void treeDocuments_DragDrop(object sender, DragEventArgs e)
        {
            TreeList treeList = sender as TreeList;
            // Convert this control's clip coordinates to Tree List's coordinates
            Point pt = treeList.PointToClient(new Point(e.X, e.Y));
            // Get information about the node over which a drop operation is performed 
            TreeListNode source = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            // The hit test uses client coordinates, which is why the point was converted first.
            TreeListNode target = treeList.CalcHitInfo(pt).Node;
            // Move node in an end-user application 
            treeList.SetNodeIndex(source, treeList.GetNodeIndex(target));
            e.Effect = DragDropEffects.None;

            // Only root nodes are renumbered here, and no Save is called.
            for (int i = 0; i < treeDocuments.Nodes.Count; i++)
            {
                string id = treeDocuments.Nodes[i].Tag.ToString();
                DocumentViewModel.SetOrder(id, i);
            }
        }

        DragDropEffects GetDragDropEffect(TreeList tl, TreeListNode dragNode)
        {
            // MousePosition is in screen coordinates, so it is converted before the hit test.
            Point point = tl.PointToClient(MousePosition);
            TreeListNode targetNode = tl.CalcHitInfo(point).Node;
            // Moves are allowed only onto a different node with the same parent, so dragging
            // reorders siblings and never changes a node's level.
            if (dragNode != null && targetNode != null && dragNode != targetNode && dragNode.ParentNode == targetNode.ParentNode)
                return DragDropEffects.Move;
            return DragDropEffects.None;
        }

        private void treeDocuments_CalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            TreeList tl = sender as TreeList;
            // The focused node stands in for the node being dragged.
            DragDropEffects effect = GetDragDropEffect(tl, tl.FocusedNode);
            if (effect == DragDropEffects.None)
            {
                // -1 shows no drag image when the move is not allowed; index 1 is used when it is.
                e.ImageIndex = -1;
                return;
            }

            e.ImageIndex = 1;
        }

        public void Handle(DocumentChangedEvent message)
        {
            // Messages without a document are ignored.
            if (message.Document != null)
            {
                // Runs one TreeListDocumentChangeOperation across all nodes via NodesIterator,
                // passing the document, the ImageIndexFieldName field name and the Any filter
                // condition.
                TreeListDocumentChangeOperation op = new TreeListDocumentChangeOperation(message.Document,
                    GridListEditor.ImageIndexFieldName, TreeListOperationFilterCondition.Any);
                treeDocuments.NodesIterator.DoOperation(op);
            }
        }

        /// <summary>
        /// Designer-style layout. It appends placeholder nodes with no Tag, which
        /// OnViewModelAttached clears, and it wires the tree's check, focus and drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DocumentMergeModule));
            this.ribbonControl1 = new RibbonControl();
            this.iOpen = new BarButtonItem();
            this.iRefresh = new BarButtonItem();
            this.iDelete = new BarButtonItem();
            this.iClose = new BarButtonItem();
            this.iPrint = new BarButtonItem();
            this.iEdit = new BarButtonItem();
            this.iFind = new BarButtonItem();
            this.iFilter = new BarButtonItem();
            this.iBuildMerge = new BarButtonItem();
            this.iSelectAll = new BarButtonItem();
            this.iUnselectAll = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup1 = new RibbonPageGroup();
            this.ribbonPageGroup4 = new RibbonPageGroup();
            this.ribbonPageGroup2 = new RibbonPageGroup();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.imageDocuments = new DevExpress.Utils.ImageCollection(this.components);
            this.treeDocuments = new TreeList();
            this.colName = new TreeListColumn();
            this.repNameTextEdit = new RepositoryItemTextEdit();
            this.colHeader = new TreeListColumn();
            this.repHeaderMemo = new RepositoryItemMemoEdit();
            this.colDescription = new TreeListColumn();
            this.repDescriptionMemo = new RepositoryItemMemoEdit();
            this.colSort = new TreeListColumn();
            this.colIsSelected = new TreeListColumn();
            this.repSelectedCheck = new RepositoryItemCheckEdit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.imageDocuments)).BeginInit();
            ((ISupportInitialize)(this.treeDocuments)).BeginInit();
            ((ISupportInitialize)(this.repNameTextEdit)).BeginInit();
            ((ISupportInitialize)(this.repHeaderMemo)).BeginInit();
            ((ISupportInitialize)(this.repDescriptionMemo)).BeginInit();
            ((ISupportInitialize)(this.repSelectedCheck)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.iOpen,
            this.iRefresh,
            this.iDelete,
            this.iClose,
            this.iPrint,
            this.iEdit,
            this.iFind,
            this.iFilter,
            this.iBuildMerge,
            this.iSelectAll,
            this.iUnselectAll});
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new Size(1052, 176);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // iOpen
            // 
            this.iOpen.Caption = "Open";
            this.iOpen.Id = 2;
            this.iOpen.Name = "iOpen";
            // 
            // iRefresh
            // 
            this.iRefresh.Caption = "Refresh";
            this.iRefresh.Id = 4;
            this.iRefresh.Name = "iRefresh";
            this.iRefresh.ItemClick += new ItemClickEventHandler(this.iRefresh_ItemClick);
            // 
            // iDelete
            // 
            this.iDelete.Caption = "Delete";
            this.iDelete.Id = 5;
            this.iDelete.Name = "iDelete";
            // 
            // iClose
            // 
            this.iClose.Caption = "Close";
            this.iClose.Id = 6;
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += new ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // iPrint
            // 
            this.iPrint.Caption = "Print";
            this.iPrint.Id = 7;
            this.iPrint.Name = "iPrint";
            // 
            // iEdit
            // 
            this.iEdit.Caption = "Edit";
            this.iEdit.Id = 9;
            this.iEdit.Name = "iEdit";
            // 
            // iFind
            // 
            this.iFind.Caption = "Find";
            this.iFind.Id = 1;
            this.iFind.Name = "iFind";
            this.iFind.ItemClick += new ItemClickEventHandler(this.iFind_ItemClick);
            // 
            // iFilter
            // 
            this.iFilter.Caption = "Filter";
            this.iFilter.Id = 2;
            this.iFilter.Name = "iFilter";
            this.iFilter.ItemClick += new ItemClickEventHandler(this.iFilter_ItemClick);
            // 
            // iBuildMerge
            // 
            this.iBuildMerge.Caption = "Build";
            this.iBuildMerge.Id = 3;
            this.iBuildMerge.Name = "iBuildMerge";
            // 
            // iSelectAll
            // 
            this.iSelectAll.Caption = "Select All";
            this.iSelectAll.Id = 4;
            this.iSelectAll.Name = "iSelectAll";
            // 
            // iUnselectAll
            // 
            this.iUnselectAll.Caption = "Unselect All";
            this.iUnselectAll.Id = 5;
            this.iUnselectAll.Name = "iUnselectAll";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.MergeOrder = 1;
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "File";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.iOpen);
            this.ribbonPageGroup1.ItemLinks.Add(this.iEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.iRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.iClose);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Common";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.iSelectAll);
            this.ribbonPageGroup4.ItemLinks.Add(this.iUnselectAll);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Selection";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.iFind);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Search";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.iBuildMerge);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Merge";
            // 
            // imageDocuments
            // 
            this.imageDocuments.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageDocuments.ImageStream")));
            this.imageDocuments.Images.SetKeyName(0, "document_16x16.png");
            this.imageDocuments.Images.SetKeyName(1, "spreadsheet_16x16.png");
            this.imageDocuments.Images.SetKeyName(2, "pdf_16x16.png");
            this.imageDocuments.Images.SetKeyName(3, "video_16x16.png");
            this.imageDocuments.Images.SetKeyName(4, "mindmap_16x16.png");
            this.imageDocuments.Images.SetKeyName(5, "diagram_16x16.png");
            this.imageDocuments.Images.SetKeyName(6, "picture_16x16.png");
            // 
            // treeDocuments
            // 
            this.treeDocuments.Appearance.BandPanel.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.BandPanel.Options.UseFont = true;
            this.treeDocuments.Appearance.CustomizationFormHint.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.CustomizationFormHint.Options.UseFont = true;
            this.treeDocuments.Appearance.Empty.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.Empty.Options.UseFont = true;
            this.treeDocuments.Appearance.EvenRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.EvenRow.Options.UseFont = true;
            this.treeDocuments.Appearance.FilterPanel.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.FilterPanel.Options.UseFont = true;
            this.treeDocuments.Appearance.FixedLine.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.FixedLine.Options.UseFont = true;
            this.treeDocuments.Appearance.FocusedCell.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.FocusedCell.Options.UseFont = true;
            this.treeDocuments.Appearance.FocusedRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.FocusedRow.Options.UseFont = true;
            this.treeDocuments.Appearance.FooterPanel.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.FooterPanel.Options.UseFont = true;
            this.treeDocuments.Appearance.GroupButton.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.GroupButton.Options.UseFont = true;
            this.treeDocuments.Appearance.GroupFooter.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.GroupFooter.Options.UseFont = true;
            this.treeDocuments.Appearance.HeaderPanel.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeDocuments.Appearance.HeaderPanelBackground.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.HeaderPanelBackground.Options.UseFont = true;
            this.treeDocuments.Appearance.HideSelectionRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.HideSelectionRow.Options.UseFont = true;
            this.treeDocuments.Appearance.HorzLine.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.HorzLine.Options.UseFont = true;
            this.treeDocuments.Appearance.OddRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.OddRow.Options.UseFont = true;
            this.treeDocuments.Appearance.Preview.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.Preview.Options.UseFont = true;
            this.treeDocuments.Appearance.Row.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.Row.Options.UseFont = true;
            this.treeDocuments.Appearance.SelectedRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.SelectedRow.Options.UseFont = true;
            this.treeDocuments.Appearance.TreeLine.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.TreeLine.Options.UseFont = true;
            this.treeDocuments.Appearance.VertLine.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Appearance.VertLine.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.BandPanel.Font = new Font("Segoe Script", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.BandPanel.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.EvenRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.EvenRow.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.FooterPanel.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.FooterPanel.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.GroupFooter.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.GroupFooter.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.HeaderPanel.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.HeaderPanel.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.Lines.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.Lines.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.OddRow.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.OddRow.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.Preview.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.Preview.Options.UseFont = true;
            this.treeDocuments.AppearancePrint.Row.Font = new Font("Segoe UI", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.AppearancePrint.Row.Options.UseFont = true;
            this.treeDocuments.Columns.AddRange(new TreeListColumn[] {
            this.colName,
            this.colHeader,
            this.colDescription,
            this.colSort,
            this.colIsSelected});
            this.treeDocuments.Dock = DockStyle.Fill;
            this.treeDocuments.Font = new Font("Segoe UI", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.treeDocuments.Location = new Point(0, 176);
            this.treeDocuments.Name = "treeDocuments";
            this.treeDocuments.BeginUnboundLoad();
            this.treeDocuments.AppendNode(new object[] {
            "",
            null,
            null,
            null,
            null}, -1);
            this.treeDocuments.AppendNode(new object[] {
            "",
            null,
            null,
            null,
            null}, -1);
            this.treeDocuments.AppendNode(new object[5], -1);
            this.treeDocuments.AppendNode(new object[5], -1);
            this.treeDocuments.AppendNode(new object[5], -1);
            this.treeDocuments.AppendNode(new object[5], -1);
            this.treeDocuments.AppendNode(new object[5], -1);
            this.treeDocuments.EndUnboundLoad();
            this.treeDocuments.OptionsBehavior.AutoChangeParent = false;
            this.treeDocuments.OptionsCustomization.AllowBandMoving = false;
            this.treeDocuments.OptionsCustomization.AllowBandResizing = false;
            this.treeDocuments.OptionsCustomization.AllowColumnMoving = false;
            this.treeDocuments.OptionsDragAndDrop.DragNodesMode = DragNodesMode.Single;
            this.treeDocuments.OptionsMenu.EnableColumnMenu = false;
            this.treeDocuments.OptionsMenu.EnableFooterMenu = false;
            this.treeDocuments.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeDocuments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeDocuments.OptionsSelection.MultiSelect = true;
            this.treeDocuments.OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            this.treeDocuments.OptionsView.TreeLineStyle = LineStyle.Percent50;
            this.treeDocuments.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repDescriptionMemo,
            this.repHeaderMemo,
            this.repNameTextEdit,
            this.repSelectedCheck});
            this.treeDocuments.Size = new Size(1052, 532);
            this.treeDocuments.TabIndex = 5;
            this.treeDocuments.AfterDragNode += new AfterDragNodeEventHandler(this.TreeDocuments_AfterDragNode);
            this.treeDocuments.AfterCheckNode += new NodeEventHandler(this.treeDocuments_AfterCheckNode);
            this.treeDocuments.FocusedNodeChanged += new FocusedNodeChangedEventHandler(this.treeDocuments_FocusedNodeChanged);
            this.treeDocuments.CalcNodeDragImageIndex += new CalcNodeDragImageIndexEventHandler(this.treeDocuments_CalcNodeDragImageIndex);
            this.treeDocuments.DragDrop += new DragEventHandler(this.treeDocuments_DragDrop);
            this.treeDocuments.DragOver += new DragEventHandler(this.treeDocuments_DragOver);
            // 
            // colName
            // 
            this.colName.Caption = "Document Name";
            this.colName.ColumnEdit = this.repNameTextEdit;
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 50;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 247;
            // 
            // repNameTextEdit
            // 
            this.repNameTextEdit.AutoHeight = false;
            this.repNameTextEdit.Name = "repNameTextEdit";
            // 
            // colHeader
            // 
            this.colHeader.Caption = "Header";
            this.colHeader.ColumnEdit = this.repHeaderMemo;
            this.colHeader.FieldName = "Header";
            this.colHeader.MinWidth = 52;
            this.colHeader.Name = "colHeader";
            this.colHeader.Visible = true;
            this.colHeader.VisibleIndex = 0;
            this.colHeader.Width = 331;
            // 
            // repHeaderMemo
            // 
            this.repHeaderMemo.Name = "repHeaderMemo";
            this.repHeaderMemo.EditValueChanged += new EventHandler(this.repHeaderMemo_EditValueChanged);
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.ColumnEdit = this.repDescriptionMemo;
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 456;
            // 
            // repDescriptionMemo
            // 
            this.repDescriptionMemo.Name = "repDescriptionMemo";
            // 
            // colSort
            // 
            this.colSort.Caption = "SortOrder";
            this.colSort.FieldName = "Order";
            this.colSort.Name = "colSort";
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "IsSelected";
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            // 
            // repSelectedCheck
            // 
            this.repSelectedCheck.AutoHeight = false;
            this.repSelectedCheck.Name = "repSelectedCheck";
            // 
            // DocumentMergeModule
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeDocuments);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "DocumentMergeModule";
            this.Size = new Size(1052, 708);
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.imageDocuments)).EndInit();
            ((ISupportInitialize)(this.treeDocuments)).EndInit();
            ((ISupportInitialize)(this.repNameTextEdit)).EndInit();
            ((ISupportInitialize)(this.repHeaderMemo)).EndInit();
            ((ISupportInitialize)(this.repDescriptionMemo)).EndInit();
            ((ISupportInitialize)(this.repSelectedCheck)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
