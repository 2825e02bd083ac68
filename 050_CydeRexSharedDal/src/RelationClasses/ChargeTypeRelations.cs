namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ChargeType. </summary>
	public class ChargeTypeRelations
	{

		/// <summary>
		/// Gets all relations of the ChargeTypeEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are no relations, so callers get an empty list rather than null and can
			// enumerate it without a check.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Adding a relation later means adding a property and adding it to this list, or it
			// will not be reported here.
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to ChargeTypeEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		#endregion
	}
}
