// Stand-in for DevExpress, which no registry serves: the editor's Save command: it writes the document as RTF where the user chooses.
namespace DevExpress.XtraRichEdit.Commands
{
    public class SaveDocumentCommand : RichEditCommand
    {
        public SaveDocumentCommand(IRichEditControl control) : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            ((RichEditControl)Control).SaveDocumentAs();
        }
    }
}
