namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ReceiveDetail. </summary>
	public class ReceiveDetailRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the link to the receive header is listed, so a receive detail loads no other
			// related records through this class.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ReceiveHeaderEntityUsingReceiveId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ReceiveDetailEntity and ReceiveHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// ReceiveDetail.ReceiveId - ReceiveHeader.ReceiveId
		/// </summary>
		public virtual IEntityRelation ReceiveHeaderEntityUsingReceiveId
		{
			get
			{
				// Many receive details belong to one header through ReceiveId, with the foreign
				// key on the detail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ReceiveHeader", false);
				// The header key comes first and the detail field second; reversing them would
				// swap which side the join treats as the primary key.
				relation.AddEntityFieldPair(HelperClasses.ReceiveHeaderFields.ReceiveId, HelperClasses.ReceiveDetailFields.ReceiveId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", false);
				// True marks the receive detail as the entity this class describes.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveDetailEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ReceiveDetailEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for this entity, so null is returned.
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
