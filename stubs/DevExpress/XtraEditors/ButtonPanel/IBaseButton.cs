// Stand-in for DevExpress, which no registry serves: a button of a buttons panel (group control headers).
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }
}
