// Stand-in for DevExpress, which no registry serves: the module that clones objects; an application lists it among its required modules.
namespace DevExpress.ExpressApp.CloneObject
{
    public sealed class CloneObjectModule : ModuleBase
    {
    }
}
