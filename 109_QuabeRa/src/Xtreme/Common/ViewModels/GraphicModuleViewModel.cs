/*
 * Graphic view model variant whose GetObjectType override returns DiagramGraphicObject for the
 * GraphicViewModel base; both constructors only forward to the base.
 */
using System;
using QuabeRa.Diagram.Core.BusinessObjects;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Xtreme.Common.BusinessObjects;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class GraphicModuleViewModel : GraphicViewModel
    {
        public GraphicModuleViewModel()
        {
        }
        public GraphicModuleViewModel(IModuleViewModelObject viewModelObject)
        : base(viewModelObject)
        {
        }

        protected override Type GetObjectType()
        {
            return typeof(DiagramGraphicObject);
        }
    }
}
