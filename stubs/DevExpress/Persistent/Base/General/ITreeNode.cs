// Stand-in for DevExpress, which no registry serves: a node of a tree list (name, parent, children).
using System.ComponentModel;

namespace DevExpress.Persistent.Base.General
{
    public interface ITreeNode
    {
        string Name { get; }

        ITreeNode Parent { get; }

        IBindingList Children { get; }
    }
}
