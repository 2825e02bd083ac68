using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PosQueueItem. </summary>
	public class PosQueueItemRelations
	{
		/// <summary>CTor, this class doesn't define the contained relation objects as static members and is therefore not a singleton. The singleton business logic should be either provided single static classes for every entity type or all in one Relations class. </summary>
		public PosQueueItemRelations()
		{
		}
		
		/// <summary>Gets all relations of the PosQueueItemEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds two relations, to the queue header and to the product. Each call
			// builds new objects.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.PosQueueHeaderEntityUsingHeaderKey);
			relations.Add(this.ProductEntityUsingUpc);
			return relations;
		}
		
#pragma warning disable 1591	// Disable missing xml comment warnings
		/// <summary>
		/// Many queue items belong to one queue header, and they are matched by HeaderKey.
		/// </summary>
		public virtual IEntityRelation PosQueueHeaderEntityUsingHeaderKey
		{
			get
			{
				// This is false because PosQueueItem holds the foreign key. "PosQueueHeader" is
				// the name of the single-entity field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosQueueHeader", false);
				// The header's HeaderKey is the primary-key side and the item's HeaderKey is the
				// foreign-key side. The order matters.
				relation.AddEntityFieldPair(PosQueueHeaderFields.HeaderKey, PosQueueItemFields.HeaderKey);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosQueueHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosQueueItemEntity", true);
				return relation;
			}
		}
		
		/// <summary>
		/// A queue item also points to one product through Upc, independently of its header link.
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// This is false because the item holds the foreign key Upc. "Product" is the name
				// of the single-entity field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(ProductFields.Upc, PosQueueItemFields.Upc);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosQueueItemEntity", true);
				return relation;
			}
		}
		
#pragma warning restore 1591

		/// <summary>Gets a child subtype relation, otherwise null. Because entity inheritance can be more than 1 level of entities, it's possible that a member has to return true
		/// because for example a sub-childsub class wanted to fetch the subtype so CreateRelations() provides a direct relation from a superclass to a childsubclass, and isn't just a member of
		/// the childsubclass in the chain.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>Relation for one level deeper into the hierarchy towards entity with the subtype specified, or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// PosQueueItem has no subtypes, so this is always null.
			return null;
		}
		
		/// <summary>Gets the superclass relation, or null if not found</summary>
		/// <returns>IEntityRelation object which represents the superclass relation, or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// PosQueueItem has no supertype, so this is always null.
			return null;
		}
	}
}
