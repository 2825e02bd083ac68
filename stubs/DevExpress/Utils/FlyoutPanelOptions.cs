// Stand-in for DevExpress, which no registry serves: how a flyout panel behaves; kept.
namespace DevExpress.Utils
{
    public class FlyoutPanelOptions
    {
        public bool CloseOnOuterClick { get; set; }
    }
}
