namespace WELVANIX.Data.Dal.HelperClasses
{
	/// <summary>Collection class for storing and retrieving Entity objects, not being of a specific type. It directly stores these Entity objects as collection instances, no entity tree is materialized. This class is typically used for 
	/// untyped list retrieval of Entity objects. 
	/// </summary>
	[System.Serializable]
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionNonGeneric
	{
		#region Class Constructors
		/// <summary>CTOR</summary>
		public EntityCollection() : base()
		{
		}

		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse"></param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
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
