// Stand-in for DevExpress, which no registry serves: the line styles of a cell border (the ones ClosedXML draws alike).
namespace DevExpress.Spreadsheet
{
    public enum BorderLineStyle
    {
        None,
        Thin,
        Medium,
        Thick,
        Dashed,
        Dotted,
        Double
    }
}
