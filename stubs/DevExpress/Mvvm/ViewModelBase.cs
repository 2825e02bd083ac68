// Stand-in for DevExpress, which no registry serves: a view model with a parent view model, a parameter and its services.
namespace DevExpress.Mvvm
{
    public abstract class ViewModelBase : BindableBase, ISupportParentViewModel, ISupportParameter, ISupportServices
    {
        private object parentViewModel;
        private object parameter;
        private IServiceContainer serviceContainer;

        protected IServiceContainer ServiceContainer => serviceContainer ?? (serviceContainer = new ServiceContainer(this));

        IServiceContainer ISupportServices.ServiceContainer => ServiceContainer;

        object ISupportParentViewModel.ParentViewModel
        {
            get => parentViewModel;
            set
            {
                if (ReferenceEquals(parentViewModel, value))
                    return;
                parentViewModel = value;
                OnParentViewModelChanged(value);
            }
        }

        object ISupportParameter.Parameter
        {
            get => parameter;
            set
            {
                parameter = value;
                OnParameterChanged(value);
            }
        }

        protected object Parameter
        {
            get => parameter;
            set => ((ISupportParameter)this).Parameter = value;
        }

        protected object ParentViewModel => parentViewModel;

        protected virtual void OnParameterChanged(object parameter)
        {
        }

        protected virtual void OnParentViewModelChanged(object parentViewModel)
        {
        }

        protected T GetService<T>() where T : class
        {
            return ServiceContainer.GetService<T>();
        }
    }
}
