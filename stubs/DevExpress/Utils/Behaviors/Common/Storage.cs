// Stand-in for DevExpress, which no registry serves: where a persistence behavior keeps a layout.
namespace DevExpress.Utils.Behaviors.Common
{
    public enum Storage
    {
        Registry,
        File
    }
}
