// Stand-in for Telerik UI for WPF, which no registry serves: an item of a panel bar: a header over its content, which shows while the item is expanded.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadPanelBarItem : HeaderedItemsControl
    {
        public bool IsExpanded { get; set; }
    }
}
