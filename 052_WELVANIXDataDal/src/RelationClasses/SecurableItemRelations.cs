namespace WELVANIX.Data.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SecurableItem. </summary>
	public class SecurableItemRelations
	{
#pragma warning disable SA1306


		/// <summary>CTOR</summary>
		public SecurableItemRelations()
		{
		}
#pragma warning restore SA1306
	
		/// <summary>Gets all relations of the SecurableItemEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// SecurableItem declares no relations, so this always returns an empty, newly created
			// list and never null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
