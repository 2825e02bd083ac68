// Stand-in for DevExpress, which no registry serves: how tool tips show, kept as set.
namespace DevExpress.Utils
{
    public class ToolTipController
    {
        public ToolTipController() { }

        public ToolTipController(System.ComponentModel.IContainer container) { }

        public int InitialDelay { get; set; } = 500;
        public ToolTipType ToolTipType { get; set; }

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
    }
}
