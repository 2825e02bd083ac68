// Stand-in for DevExpress, which no registry serves: whether a spreadsheet command is offered: the control's options keep it.
namespace DevExpress.XtraSpreadsheet
{
    public enum DocumentCapability
    {
        Default,
        Disabled,
        Enabled,
        Hidden
    }
}
