// Stand-in for DevExpress, which no registry serves: starts a new paragraph at the caret.
namespace DevExpress.XtraRichEdit.Commands
{
    public class InsertParagraphCommand : RichEditCommand
    {
        public InsertParagraphCommand(IRichEditControl control) : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            TextBox.SelectedText = "\n";
        }
    }
}
