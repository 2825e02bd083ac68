// Stand-in for DevExpress, which no registry serves: a node of the application model.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelNode
    {
    }
}
