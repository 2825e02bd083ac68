// Stand-in for Telerik UI for WPF, which no registry serves: the data items of a diagram.
using System.Collections.ObjectModel;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams
{
    public class DiagramItemCollection : ObservableCollection<object>
    {
    }
}
