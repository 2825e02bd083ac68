// Stand-in for DevExpress, which no registry serves: the layout and appearance of a drawn tree list row.
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class RowInfo
    {
        internal RowInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public AppearanceObject IndentAppearance { get; } = new AppearanceObject();
    }
}
