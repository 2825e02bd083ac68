using System;
using System.Collections.Generic;

namespace CydeRex.Dw.Dal.HelperClasses
{
	/// <summary>
	/// General typed collection class for storing and retrieving Entity objects of type 'Entity'. Use this typed class for using an entity collection as a collection, in a 
	/// typed databind scenario.
	/// </summary>
	/// <typeparam name="TEntity">Type of entity this collection will represent.</typeparam>
	[Serializable]
	public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity> where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		#region Class Constructors
				
		/// <summary>
		/// CTor
		/// </summary>
		public EntityCollection() : base((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null) { }

		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="entityFactoryToUse">Factory to use when creating the entities contained within this collection.</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		
				
		/// <summary>CTor</summary>
		/// <param name="initialContents">The initial contents of this collection.</param>
		public EntityCollection(IList<TEntity> initialContents) : base(initialContents)
		{
		}
				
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
