// Stand-in for Telerik UI for WPF, which no registry serves: a list of items with a selection.
using System.Windows.Controls.Primitives;

namespace Telerik.Windows.Controls.Primitives
{
    public class ItemsControlSelector : MultiSelector
    {
    }
}
