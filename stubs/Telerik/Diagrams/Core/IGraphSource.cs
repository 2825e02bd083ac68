// Stand-in for Telerik UI for WPF, which no registry serves: the nodes and links a diagram shows.
using System.Collections;
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IGraphSource
    {
        IEnumerable Items { get; }
        IEnumerable<ILink> Links { get; }
    }
}
