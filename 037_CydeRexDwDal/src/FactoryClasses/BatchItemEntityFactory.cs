using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;


namespace CydeRex.Dw.Dal.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity objects of the requested type: BatchItemEntity</summary>
	[Serializable]
	public class BatchItemEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchItemEntityFactory() : base("BatchItemEntity", EntityType.BatchItemEntity) { }
	
		/// <summary> Creates a new, empty entity object of the requested type</summary>
		/// <returns>The requested entity object</returns>
		public override IEntity2 Create()
		{
			// Each call creates a new, empty BatchItemEntity.
			return new BatchItemEntity();
		}
		
		/// <summary> Creates a new entity object of the requested type, using the field object passed in as initializer for the fields of the new entity</summary>
		/// <param name="fields">Fields object to use for the initialization.</param>
		/// <returns>The requested entity object, initialized with the field values corresponding the filled fields in the field object passed in.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity is built straight from the supplied fields. Callers must pass fields
			// created for BatchItemEntity, for example from CreateFields.
			return new BatchItemEntity(fields);
		}
	}
}
