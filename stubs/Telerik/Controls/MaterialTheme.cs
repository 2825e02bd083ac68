// Stand-in for Telerik UI for WPF, which no registry serves: the Material look of the controls.

namespace Telerik.Windows.Controls
{
    public class MaterialTheme : Theme
    {
    }
}
