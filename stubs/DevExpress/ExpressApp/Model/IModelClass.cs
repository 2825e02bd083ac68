// Stand-in for DevExpress, which no registry serves: the application-model node of a business class.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Model
{
    public interface IModelClass : IModelNode
    {
        ITypeInfo TypeInfo { get; }
    }
}
