// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: how entities are written by binary serialization.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public enum SerializationOptimization
    {
        None,
        Fast
    }
}
