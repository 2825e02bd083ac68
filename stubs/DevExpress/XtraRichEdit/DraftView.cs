// Stand-in for DevExpress, which no registry serves: the view of an editor that shows its text with pages but without their layout.
namespace DevExpress.XtraRichEdit
{
    public class DraftView : PageBasedRichEditView
    {
        public DraftView(RichEditControl control) : base(control)
        {
        }
    }
}
