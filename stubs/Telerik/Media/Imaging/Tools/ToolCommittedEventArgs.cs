// Stand-in for Telerik UI for WPF, which no registry serves: the arguments of a committed tool change of the picture editor.
using System;

namespace Telerik.Windows.Media.Imaging.Tools
{
    public class ToolCommittedEventArgs : EventArgs
    {
    }
}
