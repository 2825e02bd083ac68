/*
 * Main project form contract. It combines transitions, ribbon and alerts with a module container,
 * an office navigation bar, a caption setter and a new-project command.
 */
using DevExpress.XtraBars.Navigation;
using QuabeRa.ModuleBase.Controls;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface IMainProjectForm : IMainForm, ISupportTransitions, IRibbonForm, IAlertForm
    {
        ModuleContainer ModuleContainer { get; }
        void NewProject();
        void SetCaption(string caption);
        OfficeNavigationBar OfficeNavBar { get; }
    }
}
