/*
 * Declares a callback signature that receives a module as an untyped object.
 */
namespace QuabeRa.ModuleBase.ViewModels {
    public delegate void ModuleInitializeMethod(object module);
}
