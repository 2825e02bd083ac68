namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Location. </summary>
	public class LocationRelations
	{

		/// <summary>
		/// Gets all relations of the LocationEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Location sits in the middle of the chain. It is the parent of LocationItem through
			// LocationKey and a child of LocationGroup through LocationGroupKey.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the 1:n mirror of LocationItemRelations.LocationEntityUsingLocationKey. Both
			// must pair LocationFields.LocationKey with LocationItemFields.LocationKey.
			toReturn.Add(this.LocationItemEntityUsingLocationKey);
			// This is the n:1 mirror of
			// LocationGroupRelations.LocationEntityUsingLocationGroupKey. Both must pair the two
			// LocationGroupKey fields.
			toReturn.Add(this.LocationGroupEntityUsingLocationGroupKey);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to LocationEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }


		/// <summary>Gets a relation of type '1:n' with the related entity: LocationItemEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationItemEntityUsingLocationKey
		{
			get
			{
				// The flag is true because Location is the primary-key side of this 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "LocationItem", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.LocationFields.LocationKey, CydeRex.Shared.Dal.HelperClasses.LocationItemFields.LocationKey);
				// The true argument on LocationEntity marks the entity this relations class is
				// for. The PK side gets true here, while the FK side gets true in the n:1 relation
				// below.
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationItemEntity", false);
				return relation;
			}
		}

		/// <summary>Gets a relation of type 'n:1' with the related entity: LocationGroupEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationGroupEntityUsingLocationGroupKey
		{
			get
			{
				// The flag is false because Location holds the foreign key LocationGroupKey.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "LocationGroup", false);
				// The LocationGroup key comes first as the primary-key side, and Location's copy
				// of that key comes second as the foreign key.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.LocationGroupFields.LocationGroupKey, CydeRex.Shared.Dal.HelperClasses.LocationFields.LocationGroupKey);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return relation;
			}
		}
		#endregion
	}
}
