// Stand-in for DevExpress, which no registry serves: how a token editor takes tokens: typed freely (Manual) or picked from a list.
namespace DevExpress.XtraEditors
{
    public enum TokenEditMode
    {
        Default,
        Manual,
        TokenList
    }
}
