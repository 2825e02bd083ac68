// Stand-in for DevExpress, which no registry serves: a view of a list of objects from a collection source, shown as a
// read-only grid with a column for each visible member under the model's caption (its columns fill the width as its editor's
// grid view says), or as cards when its editor's main view is a card view; the selected row or card is the current object, and
// several rows may be selected; a row or card double-clicked is opened (ProcessSelectedItem). In ListViewAndDetailView mode the
// current object's detail view shows beside the list, made again (its values read again) each time the list is shown. Objects
// deleted in the view's object space leave the list when it is saved; the list reads its objects again when its object space
// is refreshed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp
{
    public class ListView : ObjectView
    {
        private object currentObject;
        private DataGridView grid;
        private List<IMemberInfo> columns;
        private FlowLayoutPanel cards;
        private SplitContainer split;
        private DetailView detailView;

        public ListView(string id, CollectionSourceBase collectionSource, Type objectType)
            : base(id, collectionSource?.ObjectSpace, objectType)
        {
            CollectionSource = collectionSource;
            // The list reads its objects again when its object space is refreshed (after an import, or a save elsewhere).
            if (ObjectSpace != null)
                ObjectSpace.Reloaded += (s, e) => Reload();
        }

        public CollectionSourceBase CollectionSource { get; }

        /// <summary>The application that made the view; it makes the detail view shown beside the list.</summary>
        internal XafApplication Application { get; set; }

        public IModelListView Model { get; } = new ModelListView();

        /// <summary>The editor that shows the list (old API); the application makes the one its model names for the class.</summary>
        public DevExpress.ExpressApp.Editors.ListEditor Editor { get; set; }

        /// <summary>Whether the list shows a detail view of the current object beside it (the model's MasterDetailMode).</summary>
        public MasterDetailMode MasterDetailMode { get; private set; }

        protected override void ApplyInfo(DictionaryNode info)
        {
            int mode;
            if (int.TryParse(info.GetAttributeValue("MasterDetailMode"), out mode))
                MasterDetailMode = (MasterDetailMode)mode;
        }

        /// <summary>Raised when a row or card is double-clicked, its object then the current one.</summary>
        internal event EventHandler ProcessSelectedItem;

        public override object CurrentObject
        {
            get { return currentObject; }
            set { currentObject = value; }
        }

        /// <summary>The objects of the selected rows when several are selected, else the current object.</summary>
        public override IList SelectedObjects => grid?.SelectedRows.Count > 1
            ? grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Tag).ToList()
            : base.SelectedObjects;

        /// <summary>The members shown as columns: not marked Browsable or VisibleInListView false, of a type a cell shows.</summary>
        private static bool IsColumn(IMemberInfo member)
        {
            Type type = Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType;
            return member.FindAttribute<System.ComponentModel.BrowsableAttribute>()?.Browsable != false
                && member.FindAttribute<DevExpress.Persistent.Base.VisibleInListViewAttribute>()?.Value != false
                && (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                    || typeof(DevExpress.Xpo.IXPSimpleObject).IsAssignableFrom(type));
        }

        protected override void CreateControlsCore()
        {
            grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true,
                Dock = DockStyle.Fill,
            };
            columns = (ObjectTypeInfo as TypeInfo)?.Members.Where(IsColumn).ToList() ?? new List<IMemberInfo>();
            foreach (IMemberInfo member in columns)
                grid.Columns.Add(member.Name, new ModelMemberViewItem(member).Caption);
            grid.SelectionChanged += (s, e) => { currentObject = grid.CurrentRow?.Tag; ShowCurrent(); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ProcessSelectedItem?.Invoke(this, EventArgs.Empty); };
            Control shown = grid;
            if ((Editor as Win.Editors.GridListEditor)?.MainView is DevExpress.XtraGrid.Views.Layout.LayoutView)
            {
                shown = cards = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
                cards.Resize += (s, e) => { if (AutoWidth) FillCards(); };
            }
            if (MasterDetailMode == MasterDetailMode.ListViewAndDetailView)
            {
                split = new SplitContainer { Dock = DockStyle.Fill };
                split.Panel1.Controls.Add(shown);
                shown = split;
            }
            Control = shown;
            FillRows();
            // The controllers set the editor's grid view options once the controls are made; the list takes them then.
            ControlsCreated += (s, e) =>
            {
                grid.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                FillCards();
            };
            // Objects added to the source (an import adds them from a worker thread) show at once.
            if (CollectionSource?.List is System.ComponentModel.IBindingList list)
                list.ListChanged += (s, e) => { if (grid.InvokeRequired) grid.BeginInvoke(new Action(FillRows)); else FillRows(); };
            // Objects deleted in the view's object space leave the list once it is saved.
            if (ObjectSpace != null)
                ObjectSpace.Committed += (s, e) =>
                {
                    foreach (object obj in CollectionSource.List.Cast<object>().Where(ObjectSpace.IsDeletedObject).ToList())
                        CollectionSource.List.Remove(obj);
                };
        }

        /// <summary>Reads the objects again from the object space, refreshed, and shows them.</summary>
        public void Refresh()
        {
            if (ObjectSpace != null)
                ObjectSpace.Refresh();
            else
                Reload();
        }

        private void Reload()
        {
            // The list refills one object at a time; the current object is the one chosen before, once it is listed again.
            object current = currentObject;
            CollectionSource?.Reload();
            currentObject = current;
            if (grid != null && !grid.IsDisposed)
                FillRows();
        }

        private void FillRows()
        {
            object current = currentObject;
            grid.Rows.Clear();
            foreach (object obj in CollectionSource?.Collection ?? new object[0])
                grid.Rows[grid.Rows.Add(columns.Select(m => m.GetValue(obj)).ToArray())].Tag = obj;
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == current);
            if (row != null && grid.ColumnCount > 0)
                grid.CurrentCell = row.Cells[0];
            // The current object stays while it is listed, or while the list is empty.
            currentObject = row != null ? row.Tag : grid.Rows.Count > 0 ? grid.CurrentRow?.Tag : current;
            FillCards();
        }

        /// <summary>Whether the columns fill the list's width (the editor's grid view's ColumnAutoWidth; no editor, they do).</summary>
        private bool AutoWidth => (Editor as Win.Editors.GridListEditor)?.GridView.OptionsView.ColumnAutoWidth != false;

        /// <summary>A card per row with each column's caption and value, the value at the column's own width, or the card
        /// filling the list's width when the columns fill it; clicking a card makes its row the current one, double-clicking opens it.</summary>
        private void FillCards()
        {
            if (cards == null)
            {
                ShowCurrent();
                return;
            }
            cards.Controls.Clear();
            foreach (DataGridViewRow row in grid.Rows)
            {
                var card = new TableLayoutPanel { ColumnCount = 2, CellBorderStyle = TableLayoutPanelCellBorderStyle.Single, Margin = new Padding(6), Tag = row };
                card.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                card.ColumnStyles.Add(AutoWidth ? new ColumnStyle(SizeType.Percent, 100) : new ColumnStyle(SizeType.Absolute, grid.Columns.Cast<DataGridViewColumn>().Max(c => c.Width) + 6));
                EventHandler click = (s, e) => { if (grid.ColumnCount > 0) grid.CurrentCell = row.Cells[0]; };
                EventHandler open = (s, e) => { click(s, e); ProcessSelectedItem?.Invoke(this, EventArgs.Empty); };
                card.Click += click;
                card.DoubleClick += open;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    var caption = new Label { Text = column.HeaderText + ":", AutoSize = true };
                    var value = new Label { Text = Convert.ToString(row.Cells[column.Index].FormattedValue), Width = column.Width, AutoEllipsis = true, Anchor = AutoWidth ? AnchorStyles.Left | AnchorStyles.Right : AnchorStyles.Left };
                    caption.Click += click;
                    value.Click += click;
                    caption.DoubleClick += open;
                    value.DoubleClick += open;
                    card.Controls.Add(caption);
                    card.Controls.Add(value);
                }
                // Sized once its fields are in: under Mono the first card that sizes itself in the list comes out too wide.
                Size size = card.PreferredSize;
                card.Size = new Size(AutoWidth ? cards.ClientSize.Width - 12 - SystemInformation.VerticalScrollBarWidth : size.Width, size.Height);
                cards.Controls.Add(card);
            }
            // The grid behind the cards is not shown, so no row becomes current as it is shown: the first card is made current.
            if (currentObject == null && grid.Rows.Count > 0 && grid.ColumnCount > 0)
                grid.CurrentCell = grid.Rows[0].Cells[0];
            ShowCurrent();
        }

        /// <summary>Marks the current object's card, and shows its detail view beside the list in ListViewAndDetailView mode.</summary>
        private void ShowCurrent()
        {
            foreach (Control card in cards?.Controls.Cast<Control>() ?? Enumerable.Empty<Control>())
            {
                bool current = ((DataGridViewRow)card.Tag).Tag == currentObject;
                card.BackColor = current ? SystemColors.Highlight : SystemColors.Window;
                card.ForeColor = current ? SystemColors.HighlightText : SystemColors.WindowText;
            }
            if (split == null)
                return;
            foreach (Control control in split.Panel2.Controls.Cast<Control>().ToList())
                control.Dispose();
            detailView?.Dispose();
            detailView = currentObject == null ? null : Application?.CreateDetailView(ObjectSpace, currentObject, false);
            detailView?.CreateControls();
            if (detailView?.Control is Control detail)
                split.Panel2.Controls.Add(detail);
        }
    }
}
