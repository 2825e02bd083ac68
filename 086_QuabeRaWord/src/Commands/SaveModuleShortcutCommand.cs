/*
 * Routes the editor's save command to the view model. The command is enabled only when a view
 * model exists and reports NeedSave, and running it calls the view model's Save instead of the
 * editor's own save.
 */
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public class SaveModuleShortcutCommand : SaveDocumentCommand
    {
        IDocumentViewModel viewModel;
        public SaveModuleShortcutCommand(IRichEditControl control, IDocumentViewModel wordViewModel) : base(control)
        {
            viewModel = wordViewModel;
        }
        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            base.UpdateUIStateCore(state);
            // Runs after the base update, so this value replaces whatever enabled state the
            // standard save command set.
            state.Enabled = viewModel != null && viewModel.NeedSave;
        }
        protected override void ExecuteCore()
        {
            viewModel.Save();
        }
    }
}
