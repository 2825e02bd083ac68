using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BatchDescriptionMaster. </summary>
	public class BatchDescriptionMasterRelations
	{
		/// <summary>CTor</summary>
		public BatchDescriptionMasterRelations()
		{
		}
	
		/// <summary>Gets all relations of the BatchDescriptionMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has only one outgoing relation, so the list always holds exactly one
			// entry.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BatchTypeMasterEntityUsingBatchType);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BatchDescriptionMasterEntity and BatchTypeMasterEntity over the m:1 relation they have, using the relation between the fields:
		/// BatchTypeMaster.BatchType - BatchDescriptionMaster.BatchType
		/// </summary>
		public virtual IEntityRelation BatchTypeMasterEntityUsingBatchType
		{
			get
			{
				// BatchType is the key of BatchTypeMaster and a foreign key in
				// BatchDescriptionMaster.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BatchTypeMaster", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.BatchTypeMasterFields.BatchType, CydeRex.Shared.Dal.HelperClasses.BatchDescriptionMasterFields.BatchType);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchTypeMasterEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BatchDescriptionMasterEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
