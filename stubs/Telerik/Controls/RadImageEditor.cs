// Stand-in for Telerik UI for WPF, which no registry serves: the picture editor: the image shown, its undo history, and the event raised when a tool's change is committed.
using System;
using System.Windows.Controls;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.Tools;

namespace Telerik.Windows.Controls
{
    public class RadImageEditor : Control
    {
        public System.Windows.Media.Imaging.BitmapSource Image { get; set; }

        public ImageHistory History { get; } = new ImageHistory();

        public event EventHandler<ToolCommittedEventArgs> ToolCommitted;
    }
}
