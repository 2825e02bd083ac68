// Stand-in for DevExpress, which no registry serves: the settings of a track bar editor in a grid cell.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTrackBar : RepositoryItem
    {
        public override string EditorTypeName => "TrackBarControl";
    }
}
