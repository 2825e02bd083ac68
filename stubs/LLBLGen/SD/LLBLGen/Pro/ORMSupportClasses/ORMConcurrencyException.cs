// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: thrown when an update or delete with a restriction affected no row.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class ORMConcurrencyException : Exception
    {
        public ORMConcurrencyException(string message, IEntity2 entityWhichFailed) : base(message)
        {
            EntityWhichFailed = entityWhichFailed;
        }

        [NonSerialized] private IEntity2 _entityWhichFailed;
        public IEntity2 EntityWhichFailed { get => _entityWhichFailed; private set => _entityWhichFailed = value; }
    }
}
