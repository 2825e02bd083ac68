// Stand-in for DevExpress, which no registry serves: the icon a tool tip shows beside its text.
namespace DevExpress.Persistent.Base
{
    public enum ToolTipIconType
    {
        None,
        Information,
        Question,
        Warning,
        Error
    }
}
