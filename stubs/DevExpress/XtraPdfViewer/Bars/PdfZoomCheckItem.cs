// Stand-in for DevExpress, which no registry serves: sets the viewer's zoom to a fixed percentage.
namespace DevExpress.XtraPdfViewer.Bars
{
    public abstract class PdfZoomCheckItem : PdfBarItem
    {
        readonly float factor;

        protected PdfZoomCheckItem(float factor) : base(factor + "%")
        {
            this.factor = factor;
        }

        protected override void Execute(PdfViewer viewer)
        {
            viewer.ZoomFactor = factor;
        }
    }
}
