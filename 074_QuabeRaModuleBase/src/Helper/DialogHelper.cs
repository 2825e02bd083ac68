/*
 * Finds the dialog service to use for a view model, trying a fixed order of sources and throwing
 * when none yields a service.
 */
using QuabeRa.Core.Interfaces;
using DevExpress.Mvvm;
using System;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Utils.Extensions;
using QuabeRa.Utils.Repository;
using IApplication = QuabeRa.ModuleBase.Interfaces.IApplication;

namespace QuabeRa.ModuleBase.Helper
{
    public class DialogHelper
    {
        public static IShowDialogService GetDialogService(object viewModel)
        {
            IShowDialogService dialogService = null;
            // A mapped IApplication wins outright, and in that case the view model is not
            // inspected at all.
            if (TypeRepository.IsMapped<IApplication>())
            {
                dialogService = TypeRepository.GetItem<IApplication>().DialogService;
            }
            else
            {
                var viewModelType = viewModel.GetType();
                // Without an application, the view model's own service is tried first, then its
                // parent's if the parent implements IShowDialog; a grandparent is never searched.
                bool isDialog = viewModelType.InheritsOrImplements(typeof(IShowDialog));
                if (isDialog)
                {
                    return ((IShowDialog)viewModel).DialogService;
                }

                bool isParent = viewModelType.InheritsOrImplements(typeof(ISupportParentViewModel));
                object parent = null;
                if (isParent)
                {
                    parent = ((ISupportParentViewModel)viewModel).ParentViewModel;
                }

                if (isParent && parent != null && parent.GetType().InheritsOrImplements(typeof(IShowDialog)))
                {
                    dialogService = (parent as IShowDialog).DialogService;
                }
            }

            // Reached with null when the application's service is unset or when the parent offers
            // none.
            if(dialogService == null)
            {
                throw new Exception("Dialog Service was not found");
            }

            return dialogService;
        }
    }
}
