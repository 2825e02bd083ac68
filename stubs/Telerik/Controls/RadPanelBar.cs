// Stand-in for Telerik UI for WPF, which no registry serves: a bar of expandable item headers, each expanding to its content (a WPF tree of items).
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadPanelBar : ItemsControl
    {
        public PanelBarExpandMode ExpandMode { get; set; }
    }
}
