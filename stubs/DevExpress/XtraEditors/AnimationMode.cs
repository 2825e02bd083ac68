// Stand-in for DevExpress, which no registry serves: whether the controls animate; the stand-in's WinForms controls do not.
namespace DevExpress.XtraEditors
{
    public enum AnimationMode
    {
        Default,
        EnableAll,
        DisableAll
    }
}
