// Stand-in for DevExpress, which no registry serves: a tab control as its painters see it.
namespace DevExpress.XtraTab
{
    public interface IXtraTab
    {
    }
}
