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

        /// <summary>The hint shown now (its text and screen point); null when none is.</summary>
        public string ShownHint { get; private set; }
        public System.Drawing.Point ShownHintLocation { get; private set; }

        public void ShowHint(string toolTip, System.Drawing.Point screenPoint)
        {
            ShownHint = toolTip;
            ShownHintLocation = screenPoint;
        }

        public void HideHint() => ShownHint = null;
    }
}
