namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: WorkAreaNewAllowance. </summary>
	public class WorkAreaNewAllowanceRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so adding to or removing from it leaves later
			// calls unchanged.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.WorkAreaEntityUsingWaId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between WorkAreaNewAllowanceEntity and WorkAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkAreaNewAllowance.WaId - WorkArea.WaId
		/// </summary>
		public virtual IEntityRelation WorkAreaEntityUsingWaId
		{
			get
			{
				// Many new allowance rows may point at one work area through WaId; the false flag
				// places the foreign key on this entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkArea", false);
				// AddEntityFieldPair takes the primary key field first and the foreign key field
				// second.
				relation.AddEntityFieldPair(HelperClasses.WorkAreaFields.WaId, HelperClasses.WorkAreaNewAllowanceFields.WaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaEntity", false);
				// True here marks the allowance as the entity this class describes, which sits on
				// the foreign key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkAreaNewAllowanceEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("WorkAreaNewAllowanceEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The entity has no subtypes, so null comes back for every name passed in.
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
