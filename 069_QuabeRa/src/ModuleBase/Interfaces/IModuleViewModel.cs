/*
 * Declares the single Save call that both the list and detail view models inherit.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleViewModel
    {
        void Save();
    }
}
