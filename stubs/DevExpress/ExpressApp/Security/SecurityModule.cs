// Stand-in for DevExpress, which no registry serves: the security module; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Security
{
    public sealed class SecurityModule : ModuleBase
    {
    }
}
