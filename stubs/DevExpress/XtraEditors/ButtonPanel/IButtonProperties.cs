// Stand-in for DevExpress, which no registry serves: what a panel button shows.
namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; }
    }
}
