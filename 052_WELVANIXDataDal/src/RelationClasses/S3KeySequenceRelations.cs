namespace WELVANIX.Data.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: KeySequence. </summary>
	public class S3KeySequenceRelations
	{
#pragma warning disable SA1306


		/// <summary>CTOR</summary>
		public S3KeySequenceRelations()
		{
		}
#pragma warning restore SA1306
	
		/// <summary>Gets all relations of the KeySequenceEntity as a List of IEntityRelation objects.</summary>
		/// <returns>a List<IEntityRelation> with the relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// KeySequence declares no relations, so callers always get an empty new list rather
			// than null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
