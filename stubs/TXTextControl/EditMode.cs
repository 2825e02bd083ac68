// Stand-in for TX Text Control, which no registry serves: whether the user may change the text.
namespace TXTextControl
{
    public enum EditMode
    {
        Edit,
        ReadOnly
    }
}
