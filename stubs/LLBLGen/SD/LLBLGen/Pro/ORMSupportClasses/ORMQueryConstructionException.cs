// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: thrown when no statement can be written for a call.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class ORMQueryConstructionException : Exception
    {
        public ORMQueryConstructionException(string message) : base(message)
        {
        }
    }
}
