// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an untyped entity collection; its entities come from the factory it is given.
using System;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
    {
        public EntityCollectionNonGeneric()
        {
        }

        public EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
        {
        }

        protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
