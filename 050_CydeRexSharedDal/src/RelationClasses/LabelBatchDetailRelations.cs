using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: LabelBatchDetail. </summary>
	public class LabelBatchDetailRelations
	{
		/// <summary>CTor</summary>
		public LabelBatchDetailRelations()
		{
		}
	
		/// <summary>Gets all relations of the LabelBatchDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Relations are listed in the same order as the properties below; callers that walk
			// this list see the header link first.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LabelBatchHeaderEntityUsingLabelBatchId);
			toReturn.Add(this.ProductEntityUsingUpc);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between LabelBatchDetailEntity and LabelBatchHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// LabelBatchHeader.LabelBatchId - LabelBatchDetail.LabelBatchId
		/// </summary>
		public virtual IEntityRelation LabelBatchHeaderEntityUsingLabelBatchId
		{
			get
			{
				// Each detail row points to exactly one batch header through LabelBatchId, and the
				// detail is the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "LabelBatchHeader", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.LabelBatchHeaderFields.LabelBatchId, CydeRex.Shared.Dal.HelperClasses.LabelBatchDetailFields.LabelBatchId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LabelBatchHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LabelBatchDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between LabelBatchDetailEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// Product.Upc - LabelBatchDetail.Upc
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingUpc
		{
			get
			{
				// The product is found by Upc, not by a surrogate id, so a Upc on a label detail
				// must match a Product row for the join to return it.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ProductFields.Upc, CydeRex.Shared.Dal.HelperClasses.LabelBatchDetailFields.Upc);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LabelBatchDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
