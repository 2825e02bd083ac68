// Stand-in for DevExpress, which no registry serves: the view of an editor that shows its pages as printed.
namespace DevExpress.XtraRichEdit
{
    public class PrintLayoutView : PageBasedRichEditView
    {
        public PrintLayoutView(RichEditControl control) : base(control)
        {
        }
    }
}
