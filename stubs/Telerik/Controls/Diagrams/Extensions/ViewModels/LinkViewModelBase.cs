// Stand-in for Telerik UI for WPF, which no registry serves: a link of a graph source between two nodes, with the caps at its ends.
using Telerik.Windows.Diagrams.Core;

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public class LinkViewModelBase<T> : ViewModelBase, ILink<T> where T : class
    {
        private T source;
        private T target;
        private CapType sourceCapType;
        private CapType targetCapType;

        public T Source
        {
            get { return source; }
            set { source = value; OnPropertyChanged(nameof(Source)); }
        }

        public T Target
        {
            get { return target; }
            set { target = value; OnPropertyChanged(nameof(Target)); }
        }

        public CapType SourceCapType
        {
            get { return sourceCapType; }
            set { sourceCapType = value; OnPropertyChanged(nameof(SourceCapType)); }
        }

        public CapType TargetCapType
        {
            get { return targetCapType; }
            set { targetCapType = value; OnPropertyChanged(nameof(TargetCapType)); }
        }

        object ILink.Source
        {
            get { return Source; }
            set { Source = (T)value; }
        }

        object ILink.Target
        {
            get { return Target; }
            set { Target = (T)value; }
        }
    }
}
