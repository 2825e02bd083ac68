// Stand-in for DevExpress, which no registry serves: the button of a search box that clears its text.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class ClearButton : EditorButton
    {
        public ClearButton()
        {
            Caption = "x";
        }
    }
}
