// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the context an entity graph belongs to; entities hand it on to their related entities.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class Context
    {
    }
}
