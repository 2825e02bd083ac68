// Stand-in for DevExpress, which no registry serves: the validation module; an application lists it among its required modules.
namespace DevExpress.ExpressApp.Validation
{
    public sealed class ValidationModule : ModuleBase
    {
    }
}
