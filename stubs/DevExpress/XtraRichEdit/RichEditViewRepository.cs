// Stand-in for DevExpress, which no registry serves: the views a rich-text editor can show its document in.
namespace DevExpress.XtraRichEdit
{
    public class RichEditViewRepository
    {
        internal RichEditViewRepository(RichEditControl control)
        {
            SimpleView = new SimpleView(control);
            DraftView = new DraftView(control);
            PrintLayoutView = new PrintLayoutView(control);
        }

        public SimpleView SimpleView { get; }
        public DraftView DraftView { get; }
        public PrintLayoutView PrintLayoutView { get; }
    }
}
