/*
 * Exposes a DevExpress office navigation bar for types that support one.
 */
using DevExpress.XtraBars.Navigation;

namespace QuabeRa.ModuleBase.Interfaces
{
    public interface ISupportOfficeNavigation
    {
        OfficeNavigationBar OfficeNavBar { get; }
    }
}
