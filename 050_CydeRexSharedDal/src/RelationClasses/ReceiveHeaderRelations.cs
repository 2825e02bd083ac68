using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using CydeRex.Shared.Dal;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.HelperClasses;
using CydeRex.Shared.Dal.RelationClasses;

namespace CydeRex.Shared.Dal.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReceiveHeader. </summary>
	public class ReceiveHeaderRelations
	{
		/// <summary>CTor</summary>
		public ReceiveHeaderRelations()
		{
		}
	
		/// <summary>Gets all relations of the ReceiveHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call and every property below also returns a new
			// relation object, so callers may modify what they get without affecting other
			// callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ReceiveDetailEntityUsingReceiveId);
			toReturn.Add(this.ReturnDetailEntityUsingReceiveId);
			toReturn.Add(this.ReceivingDocStatusEntityUsingDocStatus);
			toReturn.Add(this.ReceivingDocTypeEntityUsingDocType);
			toReturn.Add(this.SupplierEntityUsingSupplierId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ReceiveHeaderEntity and ReceiveDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ReceiveHeader.ReceiveId - ReceiveDetail.ReceiveId
		/// </summary>
		public virtual IEntityRelation ReceiveDetailEntityUsingReceiveId
		{
			get
			{
				// The third argument is true because the start entity, ReceiveHeader, holds the
				// primary key in this 1:n relation; the field pair below therefore lists the
				// header field first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReceiveDetail", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.ReceiveId, CydeRex.Shared.Dal.HelperClasses.ReceiveDetailFields.ReceiveId);
				// Inheritance info marks the header as the PK side (true) and the detail as the FK
				// side (false); swapping these flags would reverse the join direction in generated
				// queries.
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReceiveHeaderEntity and ReturnDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// ReceiveHeader.ReceiveId - ReturnDetail.ReceiveId
		/// </summary>
		public virtual IEntityRelation ReturnDetailEntityUsingReceiveId
		{
			get
			{
				// ReturnDetail joins on the same ReceiveId as ReceiveDetail, so one header can own
				// both received lines and returned lines.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReturnDetail", true);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.ReceiveId, CydeRex.Shared.Dal.HelperClasses.ReturnDetailFields.ReceiveId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReturnDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReceiveHeaderEntity and ReceivingDocStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// ReceivingDocStatus.DocStatus - ReceiveHeader.DocStatus
		/// </summary>
		public virtual IEntityRelation ReceivingDocStatusEntityUsingDocStatus
		{
			get
			{
				// In the m:1 relations the flag is false because the header holds the foreign key;
				// the lookup entity's field comes first in the pair below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReceivingDocStatus", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ReceivingDocStatusFields.DocStatus, CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.DocStatus);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceivingDocStatusEntity", false);
				// The header is the FK side here, so its inheritance info is requested with true
				// while the status entity gets false.
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReceiveHeaderEntity and ReceivingDocTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// ReceivingDocType.DocType - ReceiveHeader.DocType
		/// </summary>
		public virtual IEntityRelation ReceivingDocTypeEntityUsingDocType
		{
			get
			{
				// The DocType join works like the DocStatus one: many headers share one document
				// type row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ReceivingDocType", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.ReceivingDocTypeFields.DocType, CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.DocType);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceivingDocTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReceiveHeaderEntity and SupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// Supplier.SupplierId - ReceiveHeader.SupplierId
		/// </summary>
		public virtual IEntityRelation SupplierEntityUsingSupplierId
		{
			get
			{
				// The same Supplier link appears in AllowanceBatchHeaderRelations and
				// SupplierProductRelations; keep these consistent if the supplier key changes.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Supplier", false);
				relation.AddEntityFieldPair(CydeRex.Shared.Dal.HelperClasses.SupplierFields.SupplierId, CydeRex.Shared.Dal.HelperClasses.ReceiveHeaderFields.SupplierId);
				relation.InheritanceInfoPkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = CydeRex.Shared.Dal.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReceiveHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
