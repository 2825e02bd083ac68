// Stand-in for Telerik UI for WPF, which no registry serves: the item container of a list box.
using Telerik.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadListBoxItem : ListItem
    {
    }
}
