// Stand-in for DevExpress, which no registry serves: how tool tips show, kept as set.
namespace DevExpress.Utils
{
    public class ToolTipController
    {
        public int InitialDelay { get; set; } = 500;
        public ToolTipType ToolTipType { get; set; }
    }
}
