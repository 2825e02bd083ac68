/*
 * Diagram view model variant whose GetObjectType override returns DiagramObject, so the
 * DiagramViewModel base works with that business type; the constructors only forward to the base.
 */
using System;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class DiagramModuleViewModel : DiagramViewModel
    {
        public DiagramModuleViewModel()
        {
        }
        public DiagramModuleViewModel(IModuleViewModelObject viewModelObject)
       : base(viewModelObject)
        {
        }

        protected override Type GetObjectType()
        {
            return typeof(DiagramObject);
        }
    }
}
