// Stand-in for DevExpress, which no registry serves: what a Snap mail merge takes: the records and the name of the
// data source they stand for in the template's fields.
namespace DevExpress.Snap.Core.Options
{
    public class SnapMailMergeExportOptions
    {
        public string DataSourceName { get; set; }
        public object DataSource { get; set; }
    }
}
