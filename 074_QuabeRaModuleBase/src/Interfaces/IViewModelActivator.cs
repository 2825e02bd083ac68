/*
 * Creates view model objects from a name, optionally with one extra parameter object.
 */
namespace QuabeRa.ModuleBase.Interfaces {
    public interface IViewModelActivator {
        object CreateViewModel(string viewModelName);
        object CreateViewModel(string viewModelName, object paramater);
    }
}
