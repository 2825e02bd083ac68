/*
 * Contract for a container that exposes its parent ribbon control.
 */
namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IModuleContainer
    {
        IRibbonControl ParentRibbon { get; }
    }
}
