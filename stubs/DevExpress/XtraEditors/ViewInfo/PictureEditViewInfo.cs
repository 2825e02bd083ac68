// Stand-in for DevExpress, which no registry serves: where a point of a picture editor falls.
using System.Drawing;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class PictureEditViewInfo
    {
        private readonly PictureEdit edit;

        public PictureEditViewInfo(PictureEdit edit)
        {
            this.edit = edit;
        }

        public PictureEditHitInfo CalcHitInfo(Point point) => new PictureEditHitInfo(edit.ClientRectangle.Contains(point));
    }
}
