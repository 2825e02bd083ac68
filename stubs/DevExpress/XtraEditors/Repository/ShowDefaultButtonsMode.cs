// Stand-in for DevExpress, which no registry serves: when a search box shows its own search and clear buttons.
namespace DevExpress.XtraEditors.Repository
{
    public enum ShowDefaultButtonsMode
    {
        Default,
        Always,
        AutoShowClear,
        AlwaysShowDefaultButtons,
        DefaultAndCustom
    }
}
