// Stand-in for DevExpress, which no registry serves: the navigation item the application makes for a business class: its list view.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model
{
    public class ModelNavigationItem : IModelNavigationItem, IModelObjectView, IModelClass
    {
        public ModelNavigationItem(ITypeInfo typeInfo)
        {
            TypeInfo = typeInfo;
            Id = typeInfo.Type.Name + "_ListView";
            Caption = typeInfo.Type.Name;
        }

        public string Id { get; }

        public string Caption { get; }

        public IModelView View => this;

        public IModelClass ModelClass => this;

        public ITypeInfo TypeInfo { get; }
    }
}
