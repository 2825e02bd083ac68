using DevExpress.XtraEditors;
using QuabeRa.ModuleBase.Interfaces;

namespace QuabeRa.ModuleBase.Controls
{
    /// <summary>
    /// The panel of the main window that shows the selected module.
    /// </summary>
    public class ModuleContainer : PanelControl, IModuleContainer
    {
        public IRibbonControl ParentRibbon => FindForm() as IRibbonControl;
    }
}
