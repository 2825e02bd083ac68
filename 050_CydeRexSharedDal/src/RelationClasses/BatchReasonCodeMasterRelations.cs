using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BatchReasonCodeMaster. </summary>
	public class BatchReasonCodeMasterRelations
	{
		/// <summary>CTor</summary>
		public BatchReasonCodeMasterRelations()
		{
		}
	
		/// <summary>Gets all relations of the BatchReasonCodeMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only the 1:n link to BatchItem is defined; the master table is the PK side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BatchItemEntityUsingReasonCode);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BatchReasonCodeMasterEntity and BatchItemEntity over the 1:n relation they have, using the relation between the fields:
		/// BatchReasonCodeMaster.ReasonCode - BatchItem.ReasonCode
		/// </summary>
		public virtual IEntityRelation BatchItemEntityUsingReasonCode
		{
			get
			{
				// True marks BatchReasonCodeMaster as the PK side; a reason code can be used by
				// many batch items.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BatchItem", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.BatchReasonCodeMasterFields.ReasonCode, CydeRex.Shared.Dal.HelperClasses.BatchItemFields.ReasonCode);
				// The flags are the reverse of the m:1 relations: true for the master, false for
				// BatchItem.
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchReasonCodeMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchItemEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
