/*
 * Bindable icon entry with a name and a path; both setters raise a change notice on every
 * assignment, even when the value is unchanged.
 */
using Telerik.Windows.Controls;

namespace QuabeRa.Diagram.Core.Models
{
    public class IconItem : ViewModelBase
    {
        private string name;

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }
        private string path;

        public string Path
        {
            get { return path; }
            set
            {
                path = value;
                OnPropertyChanged("Path");
            }
        }

    }
}
