/*
 * Common base for the document module commands, binding each one to an IDocumentModuleViewModel
 * that subclasses reach as Control.
 */
using QuabeRa.Commands;
using QuabeRa.ModuleBase.Documents.Interfaces;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Documents.Commands
{
    public abstract class DocumentViewModelCommandBase : CommandControl<IDocumentModuleViewModel>
    {
        public DocumentViewModelCommandBase(IDocumentModuleViewModel viewModel) : base(viewModel)
        {
        }
    }
}
