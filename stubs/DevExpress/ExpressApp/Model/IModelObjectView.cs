// Stand-in for DevExpress, which no registry serves: the application-model node of a view of objects of one class.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelObjectView : IModelView
    {
        IModelClass ModelClass { get; }
    }
}
