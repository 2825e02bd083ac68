// Stand-in for Telerik UI for WPF, which no registry serves: the base of the diagram's view models: property change notification and disposal.
using System;
using System.ComponentModel;

namespace Telerik.Windows.Controls.Diagrams.Extensions.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
