// Stand-in for Telerik UI for WPF, which no registry serves: a tool button of the picture editor: its caption, image key, and the command (with the tool) it runs.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class ImageToolItem : Button
    {
        public string ImageKey { get; set; }

        public string Text { get; set; }
    }
}
