/*
 * Combines several view model contracts from the PDF, module, research and document libraries into
 * one, and adds a WinForms control exposed as WebpageControl.
 */
using QuabeRa.Diagram.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Pdf.BusinessObjects;
using QuabeRa.Pdf.Interfaces;
using QuabeRa.Xtreme.Common.Interfaces;

namespace PdfXtreme.UI.Interfaces
{
    public interface IPdfMainViewModel : IPdfViewModel, IModuleDetailViewModel, IResearch, IPdfDocumentViewModel, IDocumentModuleViewModel, IDocumentMergeModuleViewModel
    {
        System.Windows.Forms.Control WebpageControl { get; }
    }
}
