// Stand-in for DevExpress, which no registry serves: where a group control's header buttons stand.
namespace DevExpress.Utils
{
    public enum GroupElementLocation
    {
        Default,
        AfterText,
    }
}
