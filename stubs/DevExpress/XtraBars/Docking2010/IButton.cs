// Stand-in for DevExpress, which no registry serves: a button of a buttons panel (dock panel headers).
namespace DevExpress.XtraBars.Docking2010
{
    public interface IButton
    {
    }
}
