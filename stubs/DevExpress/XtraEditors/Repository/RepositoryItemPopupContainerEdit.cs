// Stand-in for DevExpress, which no registry serves: the settings of an editor whose drop-down holds a control.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "PopupContainerEdit";

        public Control PopupControl { get; set; }

        public event DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler QueryDisplayText;

        public DevExpress.XtraEditors.Controls.PopupBorderStyles PopupBorderStyle { get; set; }
        public bool PopupSizeable { get; set; } = true;
    }
}
