// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an expression a field can be computed from; the callers here only create an empty one.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class Expression : IExpression
    {
    }
}
