// Stand-in for DevExpress, which no registry serves: the application-model node of a navigation item: the view it shows.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelNavigationItem : IModelNode
    {
        string Id { get; }

        string Caption { get; }

        IModelView View { get; }
    }
}
