/*
 * Provides the main document commands, each forwarding to the IDocumentViewModel it was built
 * with. Open, Edit and Close are always enabled. Save is enabled only while the view model reports
 * NeedSave, and Delete only when the document is not new. Save is the one command that makes two
 * calls on the view model, in a fixed order.
 */
using DevExpress.Mvvm;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Commands
{
    public class OpenCommand : WordModuleCommandBase
    {
        public OpenCommand(IDocumentViewModel source) : base(source)
        {

        }
        public override string SvgImageName
        {
            get { return "Open"; }
        }
        public override string Caption
        {
            get { return "Open"; }
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Open();
        }
    }

    public class SaveCommand : WordModuleCommandBase
    {
        public SaveCommand(IDocumentViewModel source) : base(source)
        {

        }
        public override string SvgImageName
        {
            get { return "Save"; }
        }
        public override string Caption
        {
            get { return "Save"; }
        }
        /// <summary>
        /// Uses the same NeedSave rule as the shortcut save command, so the button and the keyboard
        /// save agree on when saving is possible.
        /// </summary>
        public override bool CanExecute()
        {
            return Control.NeedSave;
        }

        /// <summary>
        /// CheckForEdit is always called first and Save second. The shortcut save command calls
        /// Save alone, so the two save paths differ in this step.
        /// </summary>
        public override void Execute()
        {
            Control.CheckForEdit();
            Control.Save();
        }
    }
    public class EditCommand : WordModuleCommandBase
    {
        public EditCommand(IDocumentViewModel source) : base(source)
        {

        }
        public override string SvgImageName
        {
            get { return "Details"; }
        }
        public override string Caption
        {
            get { return "Edit"; }
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Edit();
        }
    }

    public class DeleteCommand : WordModuleCommandBase
    {
        public DeleteCommand(IDocumentViewModel video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "Delete"; }
        }
        public override string Caption
        {
            get { return "Delete"; }
        }
        /// <summary>
        /// Disabled while IsNew returns true; for example, a freshly created document cannot be
        /// deleted until IsNew reports false.
        /// </summary>
        public override bool CanExecute()
        {
            return !Control.IsNew();
        }

        public override void Execute()
        {
            Control.Delete();
        }
    }

    public class CloseCommand : WordModuleCommandBase
    {
        public CloseCommand(IDocumentViewModel video) : base(video)
        {

        }
        public override string SvgImageName
        {
            get { return "Close"; }
        }
        public override string Caption
        {
            get { return "Close"; }
        }
        public override bool CanExecute()
        {
            return true;
        }

        public override void Execute()
        {
            Control.Close();
        }
    }
}
