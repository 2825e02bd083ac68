/*
 * Exposes a DevExpress ribbon status bar control for types that own one.
 */
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IStatusBar
    {
        RibbonStatusBar StatusBarControl { get; }
    }
}
