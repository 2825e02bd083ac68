// Stand-in for Telerik UI for WPF, which no registry serves: the picture editor with its tool sections around it.
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadImageEditorUI : Control
    {
        public RadImageEditor ImageEditor { get; } = new RadImageEditor();

        public ObservableCollection<ImageToolsSection> ImageToolsSections { get; } = new ObservableCollection<ImageToolsSection>();
    }
}
