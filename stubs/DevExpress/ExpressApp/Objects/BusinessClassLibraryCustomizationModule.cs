// Stand-in for DevExpress, which no registry serves: the module that adapts the business class library; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Objects
{
    public sealed class BusinessClassLibraryCustomizationModule : ModuleBase
    {
    }
}
