// Stand-in for DevExpress, which no registry serves: the line of a table border.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum TableBorderLineStyle
    {
        None,
        Single,
        Double,
        Dotted,
        Dashed
    }
}
