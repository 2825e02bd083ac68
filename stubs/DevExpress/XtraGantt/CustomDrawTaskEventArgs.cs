// Stand-in for DevExpress, which no registry serves: a task bar about to be drawn: the stand-in draws no bars, so its Draw methods paint nothing.
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraGantt
{
    public class CustomDrawTaskEventArgs : System.EventArgs
    {
        public TreeListNode Node { get; set; }
        public GanttChartTaskInfo Info { get; set; }
        public GraphicsCache Cache { get; set; }
        public bool Handled { get; set; }

        public void DrawShape()
        {
        }

        public void DrawRightText()
        {
        }
    }
}
