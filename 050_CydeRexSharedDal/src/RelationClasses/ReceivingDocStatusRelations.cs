using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;


namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReceivingDocStatus. </summary>
	public class ReceivingDocStatusRelations
	{
		/// <summary>CTor, this class doesn't define the contained relation objects as static members and is therefore not a singleton. The singleton business logic should be either provided single static classes for every entity type or all in one Relations class. </summary>
		public ReceivingDocStatusRelations()
		{
		}
		
		/// <summary>Gets all relations of the ReceivingDocStatusEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list that holds a new relation object.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ReceiveHeaderEntityUsingDocStatus);
			return relations;
		}
		
#pragma warning disable 1591	// Disable missing xml comment warnings
		/// <summary>
		/// One document status is shared by many receive headers, and they are matched by
		/// DocStatus.
		/// </summary>
		public virtual IEntityRelation ReceiveHeaderEntityUsingDocStatus
		{
			get
			{
				// This is true because ReceivingDocStatus is the primary-key side. "ReceiveHeader"
				// is the name of the mapped collection field.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ReceiveHeader", true);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the join.
				relation.AddEntityFieldPair(ReceivingDocStatusFields.DocStatus, ReceiveHeaderFields.DocStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceivingDocStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", false);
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
			// ReceivingDocStatus has no subtypes, so this is always null.
			return null;
		}
		
		/// <summary>Gets the superclass relation, or null if not found</summary>
		/// <returns>IEntityRelation object which represents the superclass relation, or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// ReceivingDocStatus has no supertype, so this is always null.
			return null;
		}
	}
}
