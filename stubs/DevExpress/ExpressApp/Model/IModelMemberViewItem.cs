// Stand-in for DevExpress, which no registry serves: the application-model node of a view item that shows one member of the view's object.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelMemberViewItem : IModelViewItem, IModelCommonMemberViewItem
    {
        string PropertyName { get; }
    }
}
