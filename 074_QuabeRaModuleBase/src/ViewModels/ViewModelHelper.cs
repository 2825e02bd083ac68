/*
 * Wires view models together by setting a parent view model and a navigation parameter on objects
 * that opt in through the DevExpress interfaces, leaving any other object untouched.
 * SetModuleParameters works on a module's view model and tells the module when its parent actually
 * changes.
 */
using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.ViewModels
{
    public static class ViewModelHelper
    {
        public static TViewModel GetParentViewModel<TViewModel>(
            object viewModel)
        {
            if (viewModel is ISupportParentViewModel supportParentViewModel)
                return (TViewModel)supportParentViewModel.ParentViewModel;
            // Objects without a parent slot give the default for TViewModel, null for reference
            // types.
            return default(TViewModel);
        }

        public static void SetModuleParameters(
          object module,
          object parentViewModel,
          object parameter = null)
        {
            if (!(module is ISupportViewModel supportViewModel))
                return;
            // The parent is read before SetViewParameters overwrites it, so a repeat call with the
            // same parent does not notify the module a second time.
            object previousParent = null;
            if (supportViewModel.ViewModel is ISupportParentViewModel viewModel)
            {
                previousParent = viewModel.ParentViewModel;
            }
            ViewModelHelper.SetViewParameters(supportViewModel.ViewModel, parentViewModel, parameter);
            if (previousParent == parentViewModel)
                return;
            supportViewModel.ParentViewModelAttached();
        }

        public static void SetViewParameters(
          this object viewModel,
          object parentViewModel,
          object parameter = null)
        {
            if (viewModel is ISupportParentViewModel supportParentViewModel)
                supportParentViewModel.ParentViewModel = parentViewModel;
            // A null parameter keeps whatever Parameter the view model already has.
            if (parameter == null)
                return;
            ViewModelHelper.SetParameter(viewModel, parameter);
        }

        public static void SetParameter(object viewModel, object parameter)
        {
            // Null parameters are skipped here as well, so Parameter can never be cleared through
            // this helper.
            if (!(viewModel is ISupportParameter supportParameter) || parameter == null)
                return;
            supportParameter.Parameter = parameter;
        }
    }
}
