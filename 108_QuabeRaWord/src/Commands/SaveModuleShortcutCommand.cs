/*
 * Replaces the rich-edit control's built-in save command, so it is enabled only when the view
 * model reports unsaved changes and saves through the view model instead of the editor's own save.
 */
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public class SaveModuleShortcutCommand : SaveDocumentCommand
    {
        public SaveModuleShortcutCommand(IRichEditControl control, IWordModuleViewModel wordViewModel)
            : base(control)
        {
            viewModel = wordViewModel;
       }

        private IWordModuleViewModel viewModel;

        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            // The base update runs first, so the Enabled value set on the next line overrides
            // whatever the base decided.
            base.UpdateUIStateCore(state);
            state.Enabled = viewModel.NeedSave;
        }

        protected override void ExecuteCore()
        {
            viewModel.Save();
        }
    }
}
