/*
 * Word module view model bound to ModuleDocumentObject: GetObjectType tells the
 * WordModuleViewModel base which business type to work with, and the constructors only forward to
 * the base, one of them with an existing document.
 */
using DevExpress.XtraRichEdit.Commands;
using System;
using QuabeRa.Diagram.Core.Interfaces;
using QuabeRa.Diagram.Core.ViewModels;
using QuabeRa.Diagram.Documents;
using QuabeRa.Utils.Extensions;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Word.ViewModels;

namespace QuabeRa.Xtreme.Common.ViewModels
{
    public class DocumentWordModuleViewModel : WordModuleViewModel
    {
        public DocumentWordModuleViewModel()
        {
        }

        public DocumentWordModuleViewModel(ModuleDocumentObject document) :
            base(document)
        {
        }

        protected override Type GetObjectType()
        {
            return typeof(ModuleDocumentObject);
        }
    }
}
