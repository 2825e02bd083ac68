// Stand-in for DevExpress, which no registry serves: whether a permission grants or denies.
namespace DevExpress.ExpressApp.Security
{
    public enum ObjectAccessModifier
    {
        Allow,
        Deny
    }
}
