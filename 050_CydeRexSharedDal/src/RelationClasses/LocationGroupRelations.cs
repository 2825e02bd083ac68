namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LocationGroup. </summary>
	public class LocationGroupRelations
	{

		/// <summary>
		/// Gets all relations of the LocationGroupEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This is the only relation. It is the 1:n mirror of
			// LocationRelations.LocationGroupEntityUsingLocationGroupKey.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingLocationGroupKey);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to LocationGroupEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }


		/// <summary>Gets a relation of type '1:n' with the related entity: LocationEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingLocationGroupKey
		{
			get
			{
				// The flag is true because LocationGroup holds the primary key of this 1:n
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Location", true);
				// The field pair must match the n:1 mirror in LocationRelations, with the
				// primary-key field first.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.LocationGroupFields.LocationGroupKey, CydeRex.Shared.Dal.HelperClasses.LocationFields.LocationGroupKey);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationGroupEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				return relation;
			}
		}
		#endregion
	}
}
