// Stand-in for DevExpress, which no registry serves: what a printable component sees of the link printing it.
namespace DevExpress.XtraPrinting
{
    public interface ILink
    {
    }
}
