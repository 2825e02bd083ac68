/*
 * Wraps the control's existing command factory so that the FileSave command is replaced by
 * SaveModuleShortcutCommand, bound to the document view model. Every other command id passes
 * through to the wrapped factory unchanged.
 */
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;
using QuabeRa.Word.Commands;
using DevExpress.XtraRichEdit;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Factory
{
    public class WordModuleCommandFactoryService : IRichEditCommandFactoryService
    {
        readonly IRichEditCommandFactoryService service;
        readonly RichEditControl control;
        IDocumentViewModel viewModel;

        public WordModuleCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service, IDocumentViewModel wordViewModel)
        {
            this.control = control;
            this.service = service;
            this.viewModel = wordViewModel;
        }

        #region IRichEditCommandFactoryService implementation
        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            // Only FileSave is rerouted, so any UI element that issues this command gets the
            // module's save.
            if (id == RichEditCommandId.FileSave)
            {
                return new SaveModuleShortcutCommand(control, this.viewModel);
            }
            else
                return service.CreateCommand(id);
        }
        #endregion
    }
}
