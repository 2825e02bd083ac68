using System.Collections.Generic;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Tag. </summary>
	public class TagRelations
	{
		/// <summary>CTor</summary>
		public TagRelations()
		{
		}

		/// <summary>Gets all relations of the TagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is returned on every call, so changes a caller makes to it stay private
			// to that caller.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.ProductTagEntityUsingTagId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between TagEntity and ProductTagEntity over the 1:n relation they have, using the relation between the fields: Tag.TagId - ProductTag.TagId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductTagEntityUsingTagId
		{
			get
			{
				// The true flag makes Tag the primary key side; ProductTag rows carry the TagId
				// that points back here.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductTag", true);
				// Only TagId is paired, so every ProductTag row with a matching TagId joins,
				// whatever product it belongs to.
				relation.AddEntityFieldPair(HelperClasses.TagFields.TagId, HelperClasses.ProductTagFields.TagId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TagEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductTagEntity", false);
				return relation;
			}
		}

	
		/// <summary>Gets all relations for the this Entity's defined subtype with the passed in entity name as List of IEntityRelation objects.</summary>
		/// <returns>null if the subTypeEntityName is unknown or no relations are defined for subTypeEntityName, a list with IEntityRelation objects otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation with the supertype of this entity. If this entity doesn't have a supertype, it will return a null reference</summary>
		/// <returns>Null if this entity doesn't have a supertype, otherwise the relation to the supertype</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
