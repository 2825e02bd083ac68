namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Collection class for storing and retrieving TEntity objects, which are of a specific type. Some basic build-in sorting for the collection class is available as well. 
	/// It directly stores the Entity objects in the collection, so no complete hierarchy is formed. To use a collection class with a complete hierarchy, use the ResultsetFields property to specify
	/// which subsets of the hierarchy are to be fetched into the collection hierarchy. These TEntity objects have a specific type, not being IEntity, and thus are more suitable for usage in typed code. This class is typically used to retrieve flat typed
	/// lists of entity objects of the same type.</summary>
	/// <typeparam name="TEntity">Type of the entity stored in the collection class.</typeparam>
	[System.Serializable]
	public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity>
		where TEntity:SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		#region Class Constructors

		/// <summary>CTOR</summary>
		public EntityCollection() : base((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null)
		{
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse"></param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Ctor, initializes this instance using the contents of the passed in initialContents list</summary>
		/// <param name="initialContents">the contents to initial this collection with.</param>
		public EntityCollection(System.Collections.Generic.IList<TEntity> initialContents) : base(initialContents)
		{
		}

		/// <summary>Deserialization constructor. </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
	}
}
