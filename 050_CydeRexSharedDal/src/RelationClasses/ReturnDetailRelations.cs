namespace  CydeRex.Shared.Dal.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using CydeRex.Shared.Dal;
	using CydeRex.Shared.Dal.EntityClasses;
	using CydeRex.Shared.Dal.FactoryClasses;
	using CydeRex.Shared.Dal.HelperClasses;
	using CydeRex.Shared.Dal.RelationClasses;

	/// <summary>Implements the relations factory for the entity: ReturnDetail. </summary>
	public class ReturnDetailRelations
	{

		/// <summary>Returns all IEntityRelation objects, which represent all relations for this entity in a form usable for prefetch paths</summary>
		/// <returns>Requested IEntityRelation objects in a list</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only the receive header link, so a prefetch from a return detail can
			// reach nothing else through this class.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ReceiveHeaderEntityUsingReceiveId);
			return relations;
		}

		
#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ReturnDetailEntity and ReceiveHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// ReturnDetail.ReceiveId - ReceiveHeader.ReceiveId
		/// </summary>
		public virtual IEntityRelation ReceiveHeaderEntityUsingReceiveId
		{
			get
			{
				// Return details are joined to a receive header by ReceiveId, the same key that
				// receive details use, so both kinds of detail hang off one header.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ReceiveHeader", false);
				// The header key comes first and the detail foreign key second; this order sets
				// which side is the primary key side.
				relation.AddEntityFieldPair(HelperClasses.ReceiveHeaderFields.ReceiveId, HelperClasses.ReturnDetailFields.ReceiveId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", false);
				// True marks the return detail as the entity this class belongs to.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReturnDetailEntity", true);
				return relation;
			}
		}




		/// <summary>Returns always null becaused it's not applicable for this entity. Subtypes should implement this method if needed.</summary>
		/// <param name="subTypeEntityName">The subtype's entity name
		/// </param>
		/// <returns>getSubTypeRelation("ReturnDetailEntity")</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for this entity, whatever name is passed.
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
