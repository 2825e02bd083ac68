// Stand-in for DevExpress, which no registry serves: what a rating shows.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class RatingControlViewInfo : BaseEditViewInfo
    {
        public RatingControlViewInfo(RepositoryItem item) : base(item)
        {
        }
    }
}
