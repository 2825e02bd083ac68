/*
 * Exposes a DevExpress ribbon control for types that own one.
 */
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IRibbonControl
    {
        RibbonControl Ribbon { get; }
    }
}
