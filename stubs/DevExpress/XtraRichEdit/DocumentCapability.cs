// Stand-in for DevExpress, which no registry serves: whether an editor offers a capability (kept as set).
namespace DevExpress.XtraRichEdit
{
    public enum DocumentCapability
    {
        Default,
        Disabled,
        Enabled,
        Hidden
    }
}
