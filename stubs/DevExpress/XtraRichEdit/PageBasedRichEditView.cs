// Stand-in for DevExpress, which no registry serves: a view laid out in pages; the page of the caret is counted by the page breaks before it.
using System.Linq;

namespace DevExpress.XtraRichEdit
{
    public class PageBasedRichEditView : RichEditView
    {
        public PageBasedRichEditView(RichEditControl control) : base(control)
        {
        }

        public int CurrentPageIndex => Control.Text.Take(Control.SelectionStart).Count(c => c == '\f');
    }
}
