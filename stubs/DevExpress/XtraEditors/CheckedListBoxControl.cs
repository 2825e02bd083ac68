// Stand-in for DevExpress, which no registry serves: a list of check boxes: its items hold values and check states; a click toggles an item and raises ItemCheck.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : ListBoxControl
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedItems(this);
        }

        public new CheckedListBoxItemCollection Items { get; }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        public void CheckAll() => SetAll(CheckState.Checked);

        public void UnCheckAll() => SetAll(CheckState.Unchecked);

        void SetAll(CheckState state)
        {
            for (int i = 0; i < Items.Count; i++) SetItemCheckState(i, state);
        }

        public void SetItemCheckState(int index, CheckState state)
        {
            if (Items[index].CheckState == state) return;
            Items[index].CheckState = state;
            Invalidate();
            ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index >= 0) SetItemCheckState(index, Items[index].CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
        }

        /// <summary>Keeps the list box's own items in step, so that it shows them.</summary>
        class CheckedItems : CheckedListBoxItemCollection
        {
            readonly CheckedListBoxControl owner;

            public CheckedItems(CheckedListBoxControl owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, CheckedListBoxItem item)
            {
                base.InsertItem(index, item);
                ((ListBox)owner).Items.Insert(index, item);
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                ((ListBox)owner).Items.RemoveAt(index);
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                ((ListBox)owner).Items.Clear();
            }
        }
        /// <summary>The stand-in toggles an item on every click.</summary>
        public bool CheckOnClick { get; set; }
        public bool IncrementalSearch { get; set; }
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;

        public int ItemCount => Items.Count;

        public void SetItemChecked(int index, bool value) => SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
    }
}
