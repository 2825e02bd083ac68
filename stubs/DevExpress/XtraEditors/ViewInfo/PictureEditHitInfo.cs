// Stand-in for DevExpress, which no registry serves: whether a point falls inside a picture editor's image area.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class PictureEditHitInfo
    {
        public PictureEditHitInfo(bool isInEdit)
        {
            IsInEdit = isInEdit;
        }

        public bool IsInEdit { get; }
    }
}
