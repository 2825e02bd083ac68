/*
 * Display side of a wizard: refreshes all views or the current one, activates a page by index, and
 * offers QueryAndClose and a flagged Close.
 */
namespace QuabeRa.Modules.Controls.Interfaces
{
    public interface IWizardBuilderControl
    {
        void UpdateViews();
        void UpdateView();
        void ActivatePage(int index);
        void QueryAndClose();
        void Close(bool isClosing);
    }
}
