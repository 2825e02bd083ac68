// Stand-in for DevExpress, which no registry serves: how a property editor's edit mask is read.
namespace DevExpress.ExpressApp.Editors
{
    public enum EditMaskType
    {
        Default,
        Simple,
        RegEx,
        DateTime
    }
}
