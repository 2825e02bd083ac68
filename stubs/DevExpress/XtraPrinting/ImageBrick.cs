// Stand-in for DevExpress, which no registry serves: a print brick that shows an image.
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting
{
    public class ImageBrick : VisualBrick
    {
        public virtual ImageSource ImageSource { get; set; }

        public override void Dispose()
        {
            ImageSource?.Dispose();
            ImageSource = null;
            base.Dispose();
        }
    }
}
