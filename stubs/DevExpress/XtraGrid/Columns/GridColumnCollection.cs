// Stand-in for DevExpress, which no registry serves: a grid view's columns and the order in which the visible ones are shown.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly GridView _view;
        private readonly List<GridColumn> _columns = new List<GridColumn>();
        private readonly List<GridColumn> _visible = new List<GridColumn>();

        public GridColumnCollection(GridView view)
        {
            _view = view;
        }

        public int Count => _columns.Count;

        /// <summary>The column of the field; null when none shows it.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn this[int index] => _columns[index];

        /// <summary>A new column for the field, added to the view (not yet visible).</summary>
        public GridColumn AddField(string fieldName)
        {
            var column = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            AddRange(new[] { column });
            return column;
        }

        /// <summary>
        /// Columns already marked visible join the visible order at their VisibleIndex.
        /// </summary>
        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
            {
                var visibleIndex = column.VisibleIndex;
                var visible = column.Visible;
                column.View = _view;
                _columns.Add(column);
                if (visible)
                    SetVisibleIndex(column, visibleIndex < 0 ? _visible.Count : visibleIndex);
            }
        }

        public void Clear()
        {
            foreach (var column in _columns) column.View = null;
            _columns.Clear();
            _visible.Clear();
        }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return _columns.Find(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));
        }

        public GridColumn ColumnByName(string name)
        {
            return _columns.Find(c => string.Equals(c.Name, name, StringComparison.Ordinal));
        }

        /// <summary>Takes the column out of the view; null is ignored.</summary>
        public void Remove(GridColumn column)
        {
            if (column == null) return;
            _visible.Remove(column);
            _columns.Remove(column);
            column.View = null;
        }

        /// <summary>
        /// The visible columns in the order they are shown.
        /// </summary>
        public IReadOnlyList<GridColumn> VisibleColumns => _visible;

        internal int VisibleIndexOf(GridColumn column)
        {
            return _visible.IndexOf(column);
        }

        /// <summary>
        /// A negative index hides the column; an index past the end puts it last.
        /// </summary>
        internal void SetVisibleIndex(GridColumn column, int index)
        {
            _visible.Remove(column);
            if (index >= 0)
                _visible.Insert(Math.Min(index, _visible.Count), column);
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
