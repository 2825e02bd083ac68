// Stand-in for DevExpress, which no registry serves: shows the codes of the document's fields; the stand-in's documents keep a field as its code already, so there is nothing to switch.
namespace DevExpress.XtraRichEdit.Commands
{
    public class ShowAllFieldCodesCommand : RichEditCommand
    {
        public ShowAllFieldCodesCommand(IRichEditControl control) : base(control)
        {
        }

        protected override void ExecuteCore()
        {
        }
    }
}
