// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the serialization mode the generated entities test.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public static class SerializationHelper
    {
        /// <summary>Serialization mode; the stand-in writes entities in the full (None) form.</summary>
        public static SerializationOptimization Optimization { get; set; } = SerializationOptimization.None;
    }
}
