// Stand-in for DevExpress, which no registry serves: a layout control bound to an object's members; 026's mail merge
// imports its namespace and uses no member of it.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
