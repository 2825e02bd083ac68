// Stand-in for DevExpress, which no registry serves: which pages of a section a header or footer is shown on.
namespace DevExpress.XtraRichEdit.API.Native
{
    public enum HeaderFooterType
    {
        Primary,
        First,
        Odd,
        Even
    }
}
