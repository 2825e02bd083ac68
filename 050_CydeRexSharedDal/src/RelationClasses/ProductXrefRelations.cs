namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductXref. </summary>
	public class ProductXrefRelations
	{

		/// <summary>
		/// Gets all relations of the ProductXrefEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list, and each relation property builds a new relation
			// object, so a caller may change what it gets back without affecting later calls.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the only relation of ProductXref. It is the n:1 side of the same ShipType
			// link that ShipTypeMasterRelations exposes as 1:n, so the two classes must stay in
			// step.
			toReturn.Add(this.ShipTypeMasterEntityUsingShipType);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to ProductXrefEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }


		/// <summary>Gets a relation of type 'n:1' with the related entity: ShipTypeMasterEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ShipTypeMasterEntityUsingShipType
		{
			get
			{
				// The flag is false here, where ProductXref holds the foreign key. The 1:n mirror
				// of this relation in ShipTypeMasterRelations passes true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ShipTypeMaster", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would join the wrong way round.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ShipTypeMasterFields.ShipType, CydeRex.Shared.Dal.HelperClasses.ProductXrefFields.ShipType);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShipTypeMasterEntity", false);
				// The true argument marks the entity this relations class is for. The mirror
				// relation passes true for ShipTypeMasterEntity instead.
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductXrefEntity", true);
				return relation;
			}
		}
		#endregion
	}
}
