// Stand-in for DevExpress, which no registry serves: how a ribbon reduce operation repeats.
namespace DevExpress.XtraBars.Ribbon
{
    public enum ReduceOperationBehavior
    {
        Default,
        Single,
        UntilAvailable
    }
}
