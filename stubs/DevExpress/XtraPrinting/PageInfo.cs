// Stand-in for DevExpress, which no registry serves: what a page-information control prints.
namespace DevExpress.XtraPrinting
{
    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        RomLowNumber,
        RomHiNumber,
        DateTime,
        UserName
    }
}
