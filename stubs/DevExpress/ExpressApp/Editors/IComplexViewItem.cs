// Stand-in for DevExpress, which no registry serves: a view item that needs the view's object space and the application (lookups, for the objects they offer).
namespace DevExpress.ExpressApp.Editors
{
    public interface IComplexViewItem
    {
        void Setup(IObjectSpace objectSpace, XafApplication application);
    }
}
