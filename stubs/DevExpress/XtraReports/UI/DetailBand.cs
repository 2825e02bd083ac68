// Stand-in for DevExpress, which no registry serves: the band printed for the report's data.
namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        public bool KeepTogether { get; set; }
        public bool KeepTogetherWithDetailReports { get; set; }
        public string Name { get; set; }
        public GroupFieldCollection SortFields { get; } = new GroupFieldCollection();
    }
}
