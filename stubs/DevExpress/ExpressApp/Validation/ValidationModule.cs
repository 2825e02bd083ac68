// Stand-in for DevExpress, which no registry serves: the validation module; an application lists it among its required modules,
// and its PersistenceValidationController then checks the rules when a view's object space saves.
namespace DevExpress.ExpressApp.Validation
{
    public sealed class ValidationModule : ModuleBase
    {
    }
}
