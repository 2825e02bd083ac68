// Stand-in for DevExpress, which no registry serves: the application-model node of a list column, in the old model API.
namespace DevExpress.ExpressApp.NodeWrappers
{
    public class ColumnInfoNodeWrapper
    {
    }
}
