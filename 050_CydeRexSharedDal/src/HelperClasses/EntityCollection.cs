using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.EntityClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
	/// <summary>Collection class which is used for EntityType based entity collections.</summary>
	[Serializable]
	public partial class EntityCollection : EntityCollectionNonGeneric
	{
		/// <summary> CTor</summary>
		public EntityCollection() : base() {}

		/// <summary>CTor, using an entity factory.</summary>
		/// <param name="entityFactoryToUse">Specific entity factory to use when the collection is materialized.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) {}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context.</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context)
			: base(info, context) {}
	}

	/// <summary>Collection class which is used for statically typed entity collections.</summary>
	/// <typeparam name="TEntity">The type of the entity this collection is for.</typeparam>
	[Serializable]
	public partial class EntityCollection<TEntity> : EntityCollectionBase2<TEntity> where TEntity:EntityBase2, IEntity2
	{
		/// <summary>CTor.</summary>
		public EntityCollection() : base((IEntityFactory2)null) {}

		/// <summary>CTor, using an entity factory.</summary>
		/// <param name="entityFactoryToUse">Specific entity factory to use when the collection is materialized.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) {}

		/// <summary>CTor, using an initial collection of entities.</summary>
		/// <param name="initialContents">Collection of entities to initially populate this collection with.</param>
		public EntityCollection(IList<TEntity> initialContents) : base(initialContents) {}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context.</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	}
}
