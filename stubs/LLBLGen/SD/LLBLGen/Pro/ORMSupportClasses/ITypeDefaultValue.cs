// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: gives the value a null field reads as.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface ITypeDefaultValue
    {
        object DefaultValue(Type defaultValueType);
    }
}
