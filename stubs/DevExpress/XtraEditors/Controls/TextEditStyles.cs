// Stand-in for DevExpress, which no registry serves: whether an editor with buttons lets the user type.
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }
}
