// Stand-in for DevExpress, which no registry serves: the application-model node of a view.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelView : IModelNode
    {
        string Id { get; }

        string Caption { get; }
    }
}
