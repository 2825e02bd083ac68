// Stand-in for DevExpress, which no registry serves: the pages of a tab form, in tab order; adding or removing one updates the tab strip.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class TabFormPageCollection : Collection<TabFormPage>
    {
        readonly TabFormControl owner;

        internal TabFormPageCollection(TabFormControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabFormPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.PageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            owner.PageRemoved(item, index);
            item.Owner = null;
        }
    }
}
