/*
 * Main form contract that can also be handed a backstage view control.
 */
using DevExpress.XtraBars.Ribbon;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IRibbonMainForm : IMainForm
    {
        void SetBackViewControl(BackstageViewControl stageView);
    }
}
