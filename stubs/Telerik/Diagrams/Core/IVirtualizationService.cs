// Stand-in for Telerik UI for WPF, which no registry serves: shows only the items in view; the others are realised on demand.
namespace Telerik.Windows.Diagrams.Core
{
    public interface IVirtualizationService
    {
        void ForceRealization();
        void Virtualize();
    }
}
