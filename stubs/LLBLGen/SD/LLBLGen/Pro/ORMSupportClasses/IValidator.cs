// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a validator an entity is created with.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IValidator
    {
        /// <summary>Checks a new value for a field before it is set; false refuses the value.</summary>
        bool ValidateFieldValue(IEntity2 involvedEntity, int fieldIndex, object value);
    }
}
