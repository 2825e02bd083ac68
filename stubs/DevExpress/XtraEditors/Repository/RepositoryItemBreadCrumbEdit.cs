// Stand-in for DevExpress, which no registry serves: the settings of a path editor: its root nodes, history and the events it raises about them.
using DevExpress.XtraEditors;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemBreadCrumbEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "BreadCrumbEdit";

        public bool ShowRootGlyph { get; set; }

        public BreadCrumbMode BreadCrumbMode { get; set; }

        public bool SortNodesByCaption { get; set; }

        public BreadCrumbNodeCollection Nodes { get; } = new BreadCrumbNodeCollection(null);

        public BreadCrumbHistory History { get; } = new BreadCrumbHistory();

        public event BreadCrumbNewNodeAddingEventHandler NewNodeAdding;

        public event BreadCrumbValidatePathEventHandler ValidatePath;

        public event BreadCrumbQueryChildNodesEventHandler QueryChildNodes;

        internal void RaiseValidatePath(object sender, BreadCrumbValidatePathEventArgs e) => ValidatePath?.Invoke(sender, e);
    }
}
