// Stand-in for Telerik UI for WPF, which no registry serves: an item container of a selector list.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Primitives
{
    public class ListItem : ContentControl
    {
        public ItemsControlSelector ParentSelector => ItemsControl.ItemsControlFromItemContainer(this) as ItemsControlSelector;
    }
}
