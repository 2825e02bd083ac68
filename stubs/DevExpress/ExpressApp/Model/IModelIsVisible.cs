// Stand-in for DevExpress, which no registry serves: decides whether a property of a model node shows in the model editor.
namespace DevExpress.ExpressApp.Model
{
    public interface IModelIsVisible
    {
        bool IsVisible(IModelNode node, string propertyName);
    }
}
