// Stand-in for DevExpress, which no registry serves: the search button of a search box.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class SearchButton : EditorButton
    {
        public SearchButton()
        {
            Caption = "Search";
        }
    }
}
