// Stand-in for DevExpress, which no registry serves: a row of a vertical grid: its caption and field (Properties), children, appearance and visibility; they keep what is set, and a row shown or hidden redraws its grid.
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public abstract class BaseRow : Component
    {
        /// <summary>Whether the row's children are shown; kept as set.</summary>
        public bool Expanded { get; set; } = true;
        protected BaseRow()
        {
            ChildRows = new VGridRows(null, this);
        }

        public string Name { get; set; }
        bool visible = true;

        /// <summary>A row shown or hidden redraws its grid.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                Grid?.Invalidate();
            }
        }
        public object Tag { get; set; }
        public int Height { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public VGridRows ChildRows { get; }
        public abstract RowProperties Properties { get; }

        internal VGridRows ParentRows { get; set; }

        public BaseRow ParentRow => ParentRows == null ? null : ParentRowOf(ParentRows);

        /// <summary>The grid the row is in, through its parent rows.</summary>
        internal VGridControl Grid => ParentRows?.Grid ?? ParentRow?.Grid;

        public int Index => ParentRows?.IndexOf(this) ?? -1;

        static BaseRow ParentRowOf(VGridRows rows)
        {
            var field = typeof(VGridRows).GetField("parent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return (BaseRow)field.GetValue(rows);
        }

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();

        public FixedStyle Fixed { get; set; }

        public FixedStyle InternalFixed { get; set; }
    }
}
