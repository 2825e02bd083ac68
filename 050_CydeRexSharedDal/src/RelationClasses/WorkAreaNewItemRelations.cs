namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: WorkAreaNewItem. </summary>
	public class WorkAreaNewItemRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is returned on each call, holding just the work area link.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.WorkAreaEntityUsingWaId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAreaNewItemEntity and WorkAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAreaNewItem.WaId - WorkArea.WaId
		/// </summary>
		public virtual IEntityRelation WorkAreaEntityUsingWaId
		{
			get
			{
				// New items point at one work area by WaId, the same key the new allowance rows
				// use.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkArea", false);
				// The work area key comes first and the new item foreign key second.
				relation.AddEntityFieldPair(HelperClasses.WorkAreaFields.WaId, HelperClasses.WorkAreaNewItemFields.WaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaEntity", false);
				// True marks the new item, the owner of this class, on the foreign key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaNewItemEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("WorkAreaNewItemEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so null is returned for every name.
			return null;
		}

		
		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <returns>getSuperTypeRelation()</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

#endregion

	}
}

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticWorkAreaNewItemRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkAreaEntityUsingWaIdStatic = new WorkAreaNewItemRelations().WorkAreaEntityUsingWaId;

		/// <summary>CTor</summary>
		static StaticWorkAreaNewItemRelations()
		{
		}
	}
}
