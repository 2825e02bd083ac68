// Stand-in for DevExpress, which no registry serves: the header buttons of a group control; each added button appears in the header.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public class BaseButtonCollection : Collection<IBaseButton>
    {
        readonly Action<IBaseButton> added;

        internal BaseButtonCollection(Action<IBaseButton> added)
        {
            this.added = added;
        }

        public void AddRange(IBaseButton[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            added(item);
        }
    }
}
