/*
 * Links DevExpress MVVM view models to their parents and parameters, skipping any object that
 * lacks the matching interface instead of failing.
 */
using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Helper
{
    public static class ViewModelHelper
    {
        /// <summary>
        /// A null parent yields null, and a parent of another type makes the cast throw.
        /// </summary>
        public static TViewModel GetParentViewModel<TViewModel>(object viewModel)
        {
            var ps = viewModel as ISupportParentViewModel;
            return ps != null ? (TViewModel)ps.ParentViewModel : default(TViewModel);
        }

        /// <summary>
        /// For a module implementing ISupportViewModel, sets its view model's parent and parameter,
        /// then calls ParentViewModelAttached only if the parent reference changed, so passing the
        /// same parent twice notifies once. A view model without a parent slot counts as having
        /// none, so any non-null parent notifies.
        /// </summary>
        public static void SetModuleParameters(object module, object parentViewModel, object parameter = null)
        {
            var supportModuleParameters = module as ISupportViewModel;
            if (supportModuleParameters != null)
            {
                object oldParent = null;
                var ps = supportModuleParameters.ViewModel as ISupportParentViewModel;
                if (ps != null)
                {
                    oldParent = ps.ParentViewModel;
                }
                SetViewParameters(supportModuleParameters.ViewModel, parentViewModel, parameter);
                if (oldParent != parentViewModel)
                {
                    supportModuleParameters.ParentViewModelAttached();
                }
            }
        }

        public static void SetViewParameters(object viewModel, object parentViewModel, object parameter = null)
        {
            var ps = viewModel as ISupportParentViewModel;
            if (ps != null)
            {
                ps.ParentViewModel = parentViewModel;
            }
            // A null parameter leaves the current parameter in place rather than clearing it.
            if (parameter != null)
            {
                SetParameter(viewModel, parameter);
            }
        }

        public static void SetParent(object viewModel, object parentViewModel)
        {
            var ps = viewModel as ISupportParentViewModel;
            if (ps != null)
            {
                ps.ParentViewModel = parentViewModel;
            }
        }

        public static void SetParameter(object viewModel, object parameter)
        {
            var ps = viewModel as ISupportParameter;
            if (ps != null)
            {
                ps.Parameter = parameter;
            }
        }
    }
}
