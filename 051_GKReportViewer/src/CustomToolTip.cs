using System.Windows.Forms;

namespace GKReportViewer
{
    /// <summary>
    /// The tooltip of the info icons: the title names the field, the text explains it.
    /// </summary>
    internal class CustomToolTip : ToolTip
    {
        public CustomToolTip(string title)
        {
            this.ToolTipTitle = title;
            this.ToolTipIcon = ToolTipIcon.Info;
            this.AutoPopDelay = 15000;
        }
    }
}
