namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LocationItem. </summary>
	public class LocationItemRelations
	{

		/// <summary>
		/// Gets all relations of the LocationItemEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A location item links to both a product and a location. Each relation is a new
			// object per call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This relation is declared 1:1 even though the join field Upc is also only one part
			// of LocationItem's fields alongside LocationKey, Seq and StoreId.
			toReturn.Add(this.ProductEntityUsingUpc);
			toReturn.Add(this.LocationEntityUsingLocationKey);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to LocationItemEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }


		/// <summary>Gets a relation of type '1:1' with the related entity: ProductEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// The flag is false because LocationItem holds Upc as the foreign key and Product
				// is the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Product", false);
				// ProductFields.Upc is the primary-key side and LocationItemFields.Upc is the
				// foreign key. Keep this order.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ProductFields.Upc, CydeRex.Shared.Dal.HelperClasses.LocationItemFields.Upc);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationItemEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation of type 'n:1' with the related entity: LocationEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingLocationKey
		{
			get
			{
				// This is the n:1 mirror of LocationRelations.LocationItemEntityUsingLocationKey.
				// It uses the same field pair and the opposite flag.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.LocationFields.LocationKey, CydeRex.Shared.Dal.HelperClasses.LocationItemFields.LocationKey);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				// The true argument marks LocationItemEntity, the entity this class is for, which
				// is here on the foreign-key side.
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationItemEntity", true);
				return relation;
			}
		}
		#endregion
	}
}
