// Stand-in for DevExpress, which no registry serves: a view of a list of objects from a collection source, shown as a
// read-only grid with a column for each visible member under the model's caption; the selected row is the current object, and
// several rows may be selected. Objects deleted in the view's object space leave the list when it is saved; the list reads
// its objects again when its object space is refreshed.
using System;
using System.Collections;
using System.Collections.Generic;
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

        public ListView(string id, CollectionSourceBase collectionSource, Type objectType)
            : base(id, collectionSource?.ObjectSpace, objectType)
        {
            CollectionSource = collectionSource;
            // The list reads its objects again when its object space is refreshed (after an import, or a save elsewhere).
            if (ObjectSpace != null)
                ObjectSpace.Reloaded += (s, e) => Reload();
        }

        public CollectionSourceBase CollectionSource { get; }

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
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, Dock = DockStyle.Fill,
            };
            columns = (ObjectTypeInfo as TypeInfo)?.Members.Where(IsColumn).ToList() ?? new List<IMemberInfo>();
            foreach (IMemberInfo member in columns)
                grid.Columns.Add(member.Name, new ModelMemberViewItem(member).Caption);
            grid.SelectionChanged += (s, e) => currentObject = grid.CurrentRow?.Tag;
            Control = grid;
            FillRows();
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
            CollectionSource?.Reload();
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
        }
    }
}
