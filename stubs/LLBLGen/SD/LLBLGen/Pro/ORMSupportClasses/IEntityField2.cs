// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an adapter-style entity field.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityField2 : IEntityFieldCore
    {
        IEntityField2 Clone();
    }
}
