// Stand-in for DevExpress, which no registry serves: whether a text wraps.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default,
        NoWrap,
        Wrap
    }
}
