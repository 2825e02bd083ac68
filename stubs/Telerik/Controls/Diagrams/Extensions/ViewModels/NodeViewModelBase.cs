// Stand-in for Telerik UI for WPF, which no registry serves: a node of a graph source: its position on the diagram.
using System.Windows;

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public class NodeViewModelBase : ViewModelBase
    {
        private Point position;

        /// <summary>The shape that shows the node, or any content the node carries.</summary>
        public object Content { get; set; }

        public bool IsSelected { get; set; }

        public Visibility Visibility { get; set; }

        public Point Position
        {
            get { return position; }
            set
            {
                if (position != value)
                {
                    position = value;
                    OnPropertyChanged(nameof(Position));
                }
            }
        }
    }
}
