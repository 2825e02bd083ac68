/*
 * Exposes both a form's DevExpress ribbon and its ribbon status bar.
 */
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IRibbonForm
    {
        RibbonControl Ribbon { get; }
        RibbonStatusBar StatusBar { get; }
    }
}
