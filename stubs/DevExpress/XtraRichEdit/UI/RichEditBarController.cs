// Stand-in for DevExpress, which no registry serves: binds a ribbon's rich-text items to an editor (kept as set).
using System.ComponentModel;

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditBarController : Component
    {
        public RichEditControl Control { get; set; }
    }
}
