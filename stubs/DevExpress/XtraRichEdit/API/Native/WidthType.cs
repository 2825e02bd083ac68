// Stand-in for DevExpress, which no registry serves: how a preferred width is measured.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum WidthType
    {
        None,
        Auto,
        Fixed
    }
}
