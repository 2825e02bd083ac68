// Stand-in for DevExpress, which no registry serves: whether an export writes the data or what is shown.
namespace DevExpress.Export
{
    public enum ExportType
    {
        Default,
        DataAware,
        WYSIWYG
    }
}
