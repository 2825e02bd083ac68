// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: marks a typed view that the runtime's own serializer may write; the stand-in serializes it as a DataTable.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IOwnedDataSerializable
    {
    }
}
