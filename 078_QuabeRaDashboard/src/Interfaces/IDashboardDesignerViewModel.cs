/*
 * Designer view model: the shared dashboard contract plus UI updating and object-source selection.
 */
using QuabeRa.Commands.Interfaces;

namespace QuabeRa.Dashboard.Interfaces {
    public interface IDashboardDesignerViewModel : IDashboardViewModel, IUpdateUI {
        void SelectObjectSource();
    }
}
