using System;

namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>
	/// Collection class for storing and retrieving Entity objects of type 'Entity'. This class is the non generic collection class which is for example used in a 
	/// EntityRelation instance.
	/// </summary>
	[Serializable]
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionNonGeneric
	{
		#region Class Constructors
		
		/// <summary>
		/// CTor
		/// </summary>
		public EntityCollection() : base() { }

				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="entityFactoryToUse">Factory to use when creating the entities contained within this collection.</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }

				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info">SerializationInfo object</param>
		/// <param name="context">Streaming context object</param>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
	}
}
