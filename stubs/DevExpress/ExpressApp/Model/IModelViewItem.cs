// Stand-in for DevExpress, which no registry serves: the application-model node of one item of a view.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelViewItem : IModelNode
    {
        string Id { get; }
    }
}
