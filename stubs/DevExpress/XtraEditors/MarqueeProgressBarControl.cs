// Stand-in for DevExpress, which no registry serves: a progress bar that shows work going on without a percentage.
namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : ProgressBarControl
    {
    }
}
