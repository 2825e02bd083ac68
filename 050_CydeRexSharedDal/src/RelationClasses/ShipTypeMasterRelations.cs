namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ShipTypeMaster. </summary>
	public class ShipTypeMasterRelations
	{

		/// <summary>
		/// Gets all relations of the ShipTypeMasterEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>A List&lt;IEntityRelation&gt; with all relations of this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list and a new relation object, so changes a caller makes do
			// not carry over to later calls.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This mirrors ProductXrefRelations.ShipTypeMasterEntityUsingShipType. Both use the
			// same ShipType field pair, so a change to one must be made in the other.
			toReturn.Add(this.ProductXrefEntityUsingShipType);
			return toReturn;
		}


		#region Class Property Declarations
		/// <summary>Returns the relation object with which this entity is related to its super type.</summary>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		/// <summary>Returns the relation object with which the passed subtype is related to ShipTypeMasterEntity
		/// </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>The relation object if a suitable super-subtype relation is found, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }


		/// <summary>Gets a relation of type '1:n' with the related entity: ProductXrefEntity </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductXrefEntityUsingShipType
		{
			get
			{
				// The flag is true here, where ShipTypeMaster holds the primary key. The n:1
				// mirror of this relation passes false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductXref", true);
				// The primary-key field comes first and the foreign-key field second, in the same
				// order as the mirror relation.
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ShipTypeMasterFields.ShipType, CydeRex.Shared.Dal.HelperClasses.ProductXrefFields.ShipType);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ShipTypeMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductXrefEntity", false);
				return relation;
			}
		}
		#endregion
	}
}
