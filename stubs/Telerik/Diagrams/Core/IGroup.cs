// Stand-in for Telerik UI for WPF, which no registry serves: a group of diagram items, itself possibly in a group.
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IGroup
    {
        IGroup ParentGroup { get; }
        bool IsSelected { get; set; }
        IEnumerable<IDiagramItem> Items { get; }
    }
}
