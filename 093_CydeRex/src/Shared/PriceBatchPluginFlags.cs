/*
 * Carries two refresh flags, both false until a caller sets them.
 */
namespace CydeRex.Shared
{
    public class PriceBatchPluginFlags
    {
        public bool RefreshItemGrid { get; set; }
        public bool RefreshFocusedGridItem { get; set; }
    }
}
