// Stand-in for Telerik UI for WPF, which no registry serves: a list box whose items are drag sources.
using Telerik.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls
{
    public class RadListBox : ItemsControlSelector
    {
    }
}
