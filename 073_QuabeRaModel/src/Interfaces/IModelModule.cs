using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.Model.Interfaces;

/// <summary>
/// Model module interface.
/// </summary>
public interface IModelModule : IModule
{
    /// <summary>
    /// Schmema changed.
    /// </summary>
    bool SchemaChanged { get; }
}
