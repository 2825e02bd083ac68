// Stand-in for DevExpress, which no registry serves: a source of appearance for the controls that name it (a layout); kept as set.
namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
    }
}
