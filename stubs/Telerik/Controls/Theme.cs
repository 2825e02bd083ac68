// Stand-in for Telerik UI for WPF, which no registry serves: a look of the controls.

namespace Telerik.Windows.Controls
{
    public abstract class Theme
    {
    }
}
