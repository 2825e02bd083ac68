// Stand-in for DevExpress, which no registry serves: docking options of a dock manager; they keep what is set.
namespace DevExpress.XtraBars.Docking
{
    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
    }
}
