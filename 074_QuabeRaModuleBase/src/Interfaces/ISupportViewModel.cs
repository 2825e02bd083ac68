/*
 * Exposes an untyped view model object plus a ParentViewModelAttached callback.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ISupportViewModel
    {
        object ViewModel { get; }
        void ParentViewModelAttached();
    }
}
