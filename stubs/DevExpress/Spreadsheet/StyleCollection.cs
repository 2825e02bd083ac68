// Stand-in for DevExpress, which no registry serves: the cell styles of a workbook, found by their built-in id.
namespace DevExpress.Spreadsheet
{
    public class StyleCollection
    {
        public Style this[BuiltInStyleId id] => new Style(id);
    }
}
