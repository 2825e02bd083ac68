// Stand-in for DevExpress, which no registry serves: the root of XPO's persistent classes.
namespace DevExpress.Xpo
{
    public abstract class PersistentBase
    {
    }
}
