// Stand-in for Telerik UI for WPF, which no registry serves: how many items of a panel bar may be expanded at once.
namespace Telerik.Windows.Controls
{
    public enum PanelBarExpandMode
    {
        Single,
        Multiple
    }
}
