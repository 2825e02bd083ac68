// Stand-in for DevExpress, which no registry serves: how a lookup editor finds a row from typed text.
namespace DevExpress.XtraEditors.Controls
{
    public enum SearchMode
    {
        OnlyInPopup,
        AutoComplete
    }
}
