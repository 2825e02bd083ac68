// Stand-in for DevExpress, which no registry serves: how a static bar item takes its width.
namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring
    }
}
