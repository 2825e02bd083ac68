// Stand-in for DevExpress, which no registry serves: whether a role may edit the application model.
namespace DevExpress.ExpressApp.Security
{
    public enum ModelAccessModifier
    {
        Allow,
        Deny
    }
}
