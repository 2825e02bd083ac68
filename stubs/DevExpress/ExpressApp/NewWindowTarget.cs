// Stand-in for DevExpress, which no registry serves: where a view shown in a new window opens.
namespace DevExpress.ExpressApp
{
    public enum NewWindowTarget
    {
        Default,
        Separate,
        MdiChild
    }
}
