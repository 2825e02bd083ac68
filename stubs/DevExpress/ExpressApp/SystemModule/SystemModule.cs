// Stand-in for DevExpress, which no registry serves: the XAF system module (standard controllers and actions); an application lists it among its required modules.
namespace DevExpress.ExpressApp.SystemModule
{
    public sealed class SystemModule : ModuleBase
    {
    }
}
