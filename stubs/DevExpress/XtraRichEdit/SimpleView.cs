// Stand-in for DevExpress, which no registry serves: the view of an editor that shows its text without pages.
namespace DevExpress.XtraRichEdit
{
    public class SimpleView : RichEditView
    {
        public SimpleView(RichEditControl control) : base(control)
        {
        }
    }
}
