using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValmeDor.ViewModels;

namespace ValmeDor
{
    /// <summary>
    /// Runs a control's update now and again whenever the view model changes, until the control is
    /// disposed.
    /// </summary>
    public static class ViewExtensions
    {
        public static void ExecuteOnPropertyChanged(this Control control, INotifyPropertyChanged viewModel, string propertyName, Action action)
        {
            action();
            PropertyChangedEventHandler handler = (s, e) =>
            {
                if (e.PropertyName == propertyName)
                    action();
            };
            viewModel.PropertyChanged += handler;
            control.Disposed += (s, e) => viewModel.PropertyChanged -= handler;
        }

        public static void ExecuteOnOutputUpdated(this Control control, ExchViewModel exchViewModel, Action action)
        {
            action();
            EventHandler handler = (s, e) => action();
            exchViewModel.OutputUpdated += handler;
            control.Disposed += (s, e) => exchViewModel.OutputUpdated -= handler;
        }
    }
}
