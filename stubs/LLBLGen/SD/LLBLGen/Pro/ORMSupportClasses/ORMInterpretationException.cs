// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: thrown when a predicate can't be tested against an entity in memory.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class ORMInterpretationException : Exception
    {
        public ORMInterpretationException(string message) : base(message)
        {
        }
    }
}
