// Stand-in for DevExpress, which no registry serves: the child nodes of a path editor's node.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors
{
    public class BreadCrumbNodeCollection : Collection<BreadCrumbNode>
    {
        private readonly BreadCrumbNode owner;

        public BreadCrumbNodeCollection(BreadCrumbNode owner)
        {
            this.owner = owner;
        }

        public void AddRange(BreadCrumbNode[] nodes)
        {
            foreach (BreadCrumbNode node in nodes)
                Add(node);
        }

        protected override void InsertItem(int index, BreadCrumbNode item)
        {
            item.ParentNode = owner;
            base.InsertItem(index, item);
        }
    }
}
