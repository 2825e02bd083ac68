// Stand-in for Telerik UI for WPF, which no registry serves: the Windows 8 look of the controls.
namespace Telerik.Windows.Controls
{
    public class Windows8Theme : Theme
    {
    }
}
