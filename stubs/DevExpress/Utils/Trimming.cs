// Stand-in for DevExpress, which no registry serves: how a text too long for its bounds is cut.
namespace DevExpress.Utils
{
    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter
    }
}
