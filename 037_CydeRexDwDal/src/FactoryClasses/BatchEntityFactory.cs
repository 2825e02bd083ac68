using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Dw.Dal;
using CydeRex.Dw.Dal.EntityClasses;
using CydeRex.Dw.Dal.HelperClasses;


namespace CydeRex.Dw.Dal.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity objects of the requested type: BatchEntity</summary>
	[Serializable]
	public class BatchEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public BatchEntityFactory() : base("BatchEntity", EntityType.BatchEntity) { }
	
		/// <summary> Creates a new, empty entity object of the requested type</summary>
		/// <returns>The requested entity object</returns>
		public override IEntity2 Create()
		{
			// Each call creates a new, unsaved BatchEntity with no field values set.
			return new BatchEntity();
		}
		
		/// <summary> Creates a new entity object of the requested type, using the field object passed in as initializer for the fields of the new entity</summary>
		/// <param name="fields">Fields object to use for the initialization.</param>
		/// <returns>The requested entity object, initialized with the field values corresponding the filled fields in the field object passed in.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields passed in become the new entity's initial state. This method does nothing
			// to check that they belong to BatchEntity.
			return new BatchEntity(fields);
		}
	}
}
