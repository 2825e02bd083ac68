// Stand-in for DevExpress, which no registry serves: inserts a page break at the caret.
namespace DevExpress.XtraRichEdit.Commands
{
    public class InsertPageBreakCommand : RichEditCommand
    {
        public InsertPageBreakCommand(IRichEditControl control) : base(control)
        {
        }

        protected override void ExecuteCore()
        {
            TextBox.SelectedText = "\f";
        }
    }
}
