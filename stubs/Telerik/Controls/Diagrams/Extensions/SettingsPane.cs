// Stand-in for Telerik UI for WPF, which no registry serves: the settings pane of a diagram item; it keeps the diagram it is set on.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls.Diagrams.Extensions
{
    public class SettingsPane : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register(nameof(Diagram), typeof(RadDiagram), typeof(SettingsPane));

        public Style SettingsPaneViewStyle { get; set; }

        public RadDiagram Diagram
        {
            get { return (RadDiagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
        }
    }
}
