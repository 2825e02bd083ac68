// Stand-in for DevExpress, which no registry serves: which properties of the imported objects become columns, in order.
namespace DevExpress.Spreadsheet
{
    public class DataSourceImportOptions
    {
        public string[] PropertyNames { get; set; }
    }
}
