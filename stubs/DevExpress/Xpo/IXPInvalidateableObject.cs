// Stand-in for DevExpress, which no registry serves: an object that knows whether it is no longer usable (deleted, or its session disposed).
namespace DevExpress.Xpo
{
    public interface IXPInvalidateableObject
    {
        bool IsInvalidated { get; }
    }
}
