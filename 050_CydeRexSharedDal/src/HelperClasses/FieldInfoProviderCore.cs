/*
 * Builds the field metadata that FieldInfoProviderBase holds for this data layer, for 65 entities
 * and 3 typed views. The constructor calls Init, which sizes the store for 68 elements, runs one
 * registration method per element and then has the base class build its lookup structures, passing
 * the inheritance info singleton. Each registration method makes one AddElementFieldInfo call per
 * field, giving the element name, field name, .NET type, the primary-key, foreign-key, read-only
 * and nullable flags, the field's index enum value, and the maximum length, scale and precision.
 * The only state is what the base class gathers from these calls. The closing construction step
 * comes after every registration, so every registered field is in place before the structures are
 * built.
 */
using System;
using System.Data.Common;
using System.Reflection;
using CydeRex.Shared.Dal.FactoryClasses;
using CydeRex.Shared.Dal.RelationClasses;
using CydeRex.Shared.Dal;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.HelperClasses
{
    /// <summary>FieldInfoProviderCore for the FieldInfoProviderBase class.</summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>CTor.</summary>
		internal FieldInfoProviderCore()
		{
			// All registration happens inside the constructor, so an instance is fully populated
			// once construction returns and nothing here is loaded later on demand. Each new
			// instance repeats all 68 registrations, because nothing in this class keeps or shares
			// an earlier result.
			Init();
		}
        
		/// <summary>Initializes this instance</summary>
		private void Init()
		{
			// The 68 passed to InitClass equals the number of element registration calls that
			// follow: 65 entity methods plus 3 typed-view methods. Adding or removing a
			// registration method below without changing this number puts the two out of step, so
			// edit them together.
			this.InitClass(68);
			// Entities are registered one after another in alphabetical order by element name. No
			// method here depends on another, since each one only adds fields under its own
			// element name, so the order is for reading and for placing new entities rather than a
			// requirement between them.
			InitAllowanceBatchDetailEntityInfos();
			InitAllowanceBatchHeaderEntityInfos();
			InitBatchEntityInfos();
			InitBatchDescriptionMasterEntityInfos();
			InitBatchItemEntityInfos();
			InitBatchReasonCodeMasterEntityInfos();
			InitBatchTypeMasterEntityInfos();
			InitBrandEntityInfos();
			InitCategoryClassEntityInfos();
			InitChargeTypeEntityInfos();
			InitCostAdjustmentTypeMasterEntityInfos();
			InitCostBatchDetailEntityInfos();
			InitCostBatchHeaderEntityInfos();
			InitDefaultMarkupEntityInfos();
			InitDepartmentEntityInfos();
			InitLabelBatchDetailEntityInfos();
			InitLabelBatchHeaderEntityInfos();
			InitLabelReportDefEntityInfos();
			InitLabelTypeEntityInfos();
			InitLocationEntityInfos();
			InitLocationGroupEntityInfos();
			InitLocationItemEntityInfos();
			InitLocationNameMasterEntityInfos();
			InitMaintQueueEntityInfos();
			InitMajorDepartmentEntityInfos();
			InitMultiStoreSupplierEntityInfos();
			InitPosQueueHeaderEntityInfos();
			InitPosQueueItemEntityInfos();
			InitPriceMethodEntityInfos();
			InitProductEntityInfos();
			InitProductAuditEntityInfos();
			InitProductBatchDetailEntityInfos();
			InitProductBatchHeaderEntityInfos();
			InitProductBatchLogEntityInfos();
			InitProductBatchStatusEntityInfos();
			InitProductBatchStoreEntityInfos();
			InitProductBatchTypeEntityInfos();
			InitProductCostAdjustmentEntityInfos();
			InitProductMarkupEntityInfos();
			InitProductPriceEntityInfos();
			InitProductSignEntityInfos();
			InitProductStatusEntityInfos();
			InitProductStoreEntityInfos();
			InitProductTagEntityInfos();
			InitProductTypeEntityInfos();
			InitProductXrefEntityInfos();
			InitReceiveDetailEntityInfos();
			InitReceiveHeaderEntityInfos();
			InitReceivingDocStatusEntityInfos();
			InitReceivingDocTypeEntityInfos();
			InitRegister4680EntityInfos();
			InitReportQueueEntityInfos();
			InitReturnDetailEntityInfos();
			InitShipTypeMasterEntityInfos();
			InitStoreConfigEntityInfos();
			InitSupplierEntityInfos();
			InitSupplierProductEntityInfos();
			InitSupplierScheduleEntityInfos();
			InitTagEntityInfos();
			InitUnitOfMeasureEntityInfos();
			InitWorkAreaEntityInfos();
			InitWorkAreaChangeItemEntityInfos();
			InitWorkAreaChangeItemStoreEntityInfos();
			InitWorkAreaNewAllowanceEntityInfos();
			InitWorkAreaNewItemEntityInfos();
			// The three typed views come after all 65 entities but still before the construction
			// step. Their field calls differ from the entity calls: every view field is flagged
			// read-only, and none is flagged as key, foreign key or nullable.
			InitItemViewTypedViewInfos();
			InitProductBatchHeaderViewTypedViewInfos();
			InitReceiveheaderViewTypedViewInfos();
			// Runs last, after every AddElementFieldInfo call in the methods above, so all 68
			// elements are registered before the base class builds its structures from them. The
			// inheritance info provider singleton is passed in here, so any entity inheritance the
			// structures depend on comes from that shared instance.
			this.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		/// <summary>Inits AllowanceBatchDetailEntity's FieldInfo objects</summary>
		private void InitAllowanceBatchDetailEntityInfos()
		{
			// Argument order for every call in this class: element name, field name, .NET type,
			// then four flags (primary key, foreign key, read-only, nullable), the field-index
			// enum value cast to int, and finally maximum length, scale and precision. Upc here is
			// a 13-character string flagged as both key and foreign key, and it is not nullable.
			// String fields carry a length with scale and precision 0, while numeric fields carry
			// length 0 and their own scale and precision.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "Upc", typeof(System.String), true, true, false, false,  (int)AllowanceBatchDetailFieldIndex.Upc, 13, 0, 0);
			// BatchId joins Upc to make a two-part key, and both are also foreign keys. Int32
			// fields throughout the class use precision 10, the digit count of Int32.MaxValue
			// (2147483647), with length and scale 0.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "BatchId", typeof(System.Int32), true, true, false, false,  (int)AllowanceBatchDetailFieldIndex.BatchId, 0, 0, 10);
			// StoreId is an Int16 with precision 5, matching the five digits of Int16.MaxValue
			// (32767). Here it is neither key nor nullable, so the metadata requires a store value
			// on every allowance detail row even though it is outside the key.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)AllowanceBatchDetailFieldIndex.StoreId, 0, 0, 5);
			// AllowanceThreshold is a nullable Int32, so a detail row may omit it. It is one of
			// five nullable fields that follow the required StoreId.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "AllowanceThreshold", typeof(System.Int32), false, false, false, true,  (int)AllowanceBatchDetailFieldIndex.AllowanceThreshold, 0, 0, 10);
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "AllowanceType", typeof(System.String), false, false, false, true,  (int)AllowanceBatchDetailFieldIndex.AllowanceType, 1, 0, 0);
			// AllowanceAmount uses scale 4 and precision 10, which leaves 10 - 4 = 6 digits before
			// the decimal point, so the largest value this sizing describes is 999999.9999.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "AllowanceAmount", typeof(System.Decimal), false, false, false, true,  (int)AllowanceBatchDetailFieldIndex.AllowanceAmount, 0, 4, 10);
			// AllowancePercent has precision 5 and scale 3, which leaves 2 integer digits and 3
			// fractional ones. A value like 12.345 fits, and 99.999 is the ceiling.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "AllowancePercent", typeof(System.Decimal), false, false, false, true,  (int)AllowanceBatchDetailFieldIndex.AllowancePercent, 0, 3, 5);
			// CommonDealType is typed as Decimal but registered with scale 0 and precision 13, so
			// it holds whole numbers of up to 13 digits with no fractional part.
			this.AddElementFieldInfo("AllowanceBatchDetailEntity", "CommonDealType", typeof(System.Decimal), false, false, false, true,  (int)AllowanceBatchDetailFieldIndex.CommonDealType, 0, 0, 13);
		}
		/// <summary>Inits AllowanceBatchHeaderEntity's FieldInfo objects</summary>
		private void InitAllowanceBatchHeaderEntityInfos()
		{
			// The header's BatchId is a key that is flagged read-only and not a foreign key. The
			// detail entity's BatchId, by contrast, is a writable foreign key. The same read-only
			// single-key pattern recurs on integer keys such as BrandId, LocationKey and TagId.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "BatchId", typeof(System.Int32), true, false, true, false,  (int)AllowanceBatchHeaderFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)AllowanceBatchHeaderFieldIndex.StoreId, 0, 0, 5);
			// Description is a nullable 50-character string. CostBatchHeaderEntity registers a
			// Description of the same length and nullability.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "Description", typeof(System.String), false, false, false, true,  (int)AllowanceBatchHeaderFieldIndex.Description, 50, 0, 0);
			// SupplierId is a nullable 15-character foreign key, so a header may have no supplier.
			// Wherever SupplierId is registered as a string in this class, it has this same length
			// of 15.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "SupplierId", typeof(System.String), false, true, false, true,  (int)AllowanceBatchHeaderFieldIndex.SupplierId, 15, 0, 0);
			// Both allowance dates use scale 0 and precision 16. In this class that pairing only
			// appears on DateTime fields, and it differs from the scale 3, precision 23 pairing
			// given to fields such as BatchEntity.CreateDatetime.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "AllowanceStartDate", typeof(System.DateTime), false, false, false, true,  (int)AllowanceBatchHeaderFieldIndex.AllowanceStartDate, 0, 0, 16);
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "AllowanceEndDate", typeof(System.DateTime), false, false, false, true,  (int)AllowanceBatchHeaderFieldIndex.AllowanceEndDate, 0, 0, 16);
			// Boolean fields carry precision 1 with no length or scale. HostCreated is not
			// nullable, so each header row must hold an explicit true or false.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "HostCreated", typeof(System.Boolean), false, false, false, false,  (int)AllowanceBatchHeaderFieldIndex.HostCreated, 0, 0, 1);
			// HostKey is a nullable 15-character string that is not flagged as a key of any kind,
			// so the metadata does not treat it as an identifier.
			this.AddElementFieldInfo("AllowanceBatchHeaderEntity", "HostKey", typeof(System.String), false, false, false, true,  (int)AllowanceBatchHeaderFieldIndex.HostKey, 15, 0, 0);
		}
		/// <summary>Inits BatchEntity's FieldInfo objects</summary>
		private void InitBatchEntityInfos()
		{
			// BatchEntity has a two-part key of BatchId and StoreId. Neither part is flagged
			// read-only or foreign key, unlike the single read-only BatchId of the allowance and
			// cost batch headers, so both key values are writable through this metadata.
			this.AddElementFieldInfo("BatchEntity", "BatchId", typeof(System.Int32), true, false, false, false,  (int)BatchFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("BatchEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)BatchFieldIndex.StoreId, 0, 0, 5);
			// BatchType is a 10-character foreign key that is not nullable, so every batch row
			// must name a type. BatchDescriptionMasterEntity and BatchTypeMasterEntity both
			// declare BatchType with the same 10-character length.
			this.AddElementFieldInfo("BatchEntity", "BatchType", typeof(System.String), false, true, false, false,  (int)BatchFieldIndex.BatchType, 10, 0, 0);
			// ShortDescription is required here and allows 255 characters, five times the 50 given
			// to the ShortDescription key part of BatchDescriptionMasterEntity.
			this.AddElementFieldInfo("BatchEntity", "ShortDescription", typeof(System.String), false, false, false, false,  (int)BatchFieldIndex.ShortDescription, 255, 0, 0);
			// CreateDatetime uses scale 3 and precision 23. It is the only time field in
			// BatchEntity that is not nullable: the Closed, Polled, Certify and History times
			// below are all nullable, so a batch row needs only its creation time.
			this.AddElementFieldInfo("BatchEntity", "CreateDatetime", typeof(System.DateTime), false, false, false, false,  (int)BatchFieldIndex.CreateDatetime, 0, 3, 23);
			// CreateLoginName is a required 25-character string, the same length as the nullable
			// CertifyLoginName and HistoryLoginName further down.
			this.AddElementFieldInfo("BatchEntity", "CreateLoginName", typeof(System.String), false, false, false, false,  (int)BatchFieldIndex.CreateLoginName, 25, 0, 0);
			this.AddElementFieldInfo("BatchEntity", "ClosedDatetime", typeof(System.DateTime), false, false, false, true,  (int)BatchFieldIndex.ClosedDatetime, 0, 3, 23);
			this.AddElementFieldInfo("BatchEntity", "PolledDatetime", typeof(System.DateTime), false, false, false, true,  (int)BatchFieldIndex.PolledDatetime, 0, 3, 23);
			this.AddElementFieldInfo("BatchEntity", "CertifyDatetime", typeof(System.DateTime), false, false, false, true,  (int)BatchFieldIndex.CertifyDatetime, 0, 3, 23);
			this.AddElementFieldInfo("BatchEntity", "CertifyLoginName", typeof(System.String), false, false, false, true,  (int)BatchFieldIndex.CertifyLoginName, 25, 0, 0);
			// The length here is Int32.MaxValue (2147483647), the largest value the length
			// argument can take. The same length recurs on other Comments fields and on Notes,
			// ReportXml, HqNotes, StoreNotes and Note elsewhere in this class.
			this.AddElementFieldInfo("BatchEntity", "Comments", typeof(System.String), false, false, false, true,  (int)BatchFieldIndex.Comments, 2147483647, 0, 0);
			this.AddElementFieldInfo("BatchEntity", "HistoryDatetime", typeof(System.DateTime), false, false, false, true,  (int)BatchFieldIndex.HistoryDatetime, 0, 3, 23);
			this.AddElementFieldInfo("BatchEntity", "HistoryLoginName", typeof(System.String), false, false, false, true,  (int)BatchFieldIndex.HistoryLoginName, 25, 0, 0);
		}
		/// <summary>Inits BatchDescriptionMasterEntity's FieldInfo objects</summary>
		private void InitBatchDescriptionMasterEntityInfos()
		{
			// The key is BatchType plus ShortDescription, so one batch type can have several
			// descriptions. BatchType is also a foreign key, while ShortDescription here is 50
			// characters, shorter than the 255 allowed for BatchEntity.ShortDescription.
			this.AddElementFieldInfo("BatchDescriptionMasterEntity", "BatchType", typeof(System.String), true, true, false, false,  (int)BatchDescriptionMasterFieldIndex.BatchType, 10, 0, 0);
			this.AddElementFieldInfo("BatchDescriptionMasterEntity", "ShortDescription", typeof(System.String), true, false, false, false,  (int)BatchDescriptionMasterFieldIndex.ShortDescription, 50, 0, 0);
			// Comments here is a nullable 1024-character string rather than an unbounded one.
			// LabelBatchHeaderEntity sizes its Comments the same way.
			this.AddElementFieldInfo("BatchDescriptionMasterEntity", "Comments", typeof(System.String), false, false, false, true,  (int)BatchDescriptionMasterFieldIndex.Comments, 1024, 0, 0);
			// BalancingBatchShortDescription is nullable and 50 characters long, the same length
			// as the ShortDescription key part registered just above.
			this.AddElementFieldInfo("BatchDescriptionMasterEntity", "BalancingBatchShortDescription", typeof(System.String), false, false, false, true,  (int)BatchDescriptionMasterFieldIndex.BalancingBatchShortDescription, 50, 0, 0);
		}
		/// <summary>Inits BatchItemEntity's FieldInfo objects</summary>
		private void InitBatchItemEntityInfos()
		{
			// BatchItem rows are keyed by BatchId, StoreId and RowId together. The first two are
			// also foreign keys and have the same names and types as BatchEntity's two key fields,
			// so the key combines a batch's identifying pair with one row within it.
			this.AddElementFieldInfo("BatchItemEntity", "BatchId", typeof(System.Int32), true, true, false, false,  (int)BatchItemFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("BatchItemEntity", "StoreId", typeof(System.Int16), true, true, false, false,  (int)BatchItemFieldIndex.StoreId, 0, 0, 5);
			// RowId is a Guid, and this Guid field gets length, scale and precision all 0, because
			// none of those sizes is given for the type. It is a key part that is not read-only,
			// so the value is supplied rather than left to the metadata.
			this.AddElementFieldInfo("BatchItemEntity", "RowId", typeof(System.Guid), true, false, false, false,  (int)BatchItemFieldIndex.RowId, 0, 0, 0);
			// Upc is a required 13-character foreign key outside the key, so every batch item must
			// name a product code even though the row is identified by RowId.
			this.AddElementFieldInfo("BatchItemEntity", "Upc", typeof(System.String), false, true, false, false,  (int)BatchItemFieldIndex.Upc, 13, 0, 0);
			// DepartmentId is a nullable Int16 foreign key, so an item may have no department.
			// DepartmentEntity keys on an Int16 DepartmentId with the same precision of 5.
			this.AddElementFieldInfo("BatchItemEntity", "DepartmentId", typeof(System.Int16), false, true, false, true,  (int)BatchItemFieldIndex.DepartmentId, 0, 0, 5);
			// Qty has scale 9 and precision 18, which leaves 18 - 9 = 9 integer digits, so values
			// up to 999999999.999999999 fit. It is required, unlike the four price and cost fields
			// that follow.
			this.AddElementFieldInfo("BatchItemEntity", "Qty", typeof(System.Decimal), false, false, false, false,  (int)BatchItemFieldIndex.Qty, 0, 9, 18);
			// The four regular and promoted unit price and cost fields share scale 4 and precision
			// 10, the most common money sizing in this class, which tops out at 999999.9999. All
			// four are nullable.
			this.AddElementFieldInfo("BatchItemEntity", "RegularUnitPrice", typeof(System.Decimal), false, false, false, true,  (int)BatchItemFieldIndex.RegularUnitPrice, 0, 4, 10);
			this.AddElementFieldInfo("BatchItemEntity", "RegularUnitCost", typeof(System.Decimal), false, false, false, true,  (int)BatchItemFieldIndex.RegularUnitCost, 0, 4, 10);
			this.AddElementFieldInfo("BatchItemEntity", "PromotedUnitPrice", typeof(System.Decimal), false, false, false, true,  (int)BatchItemFieldIndex.PromotedUnitPrice, 0, 4, 10);
			this.AddElementFieldInfo("BatchItemEntity", "PromotedUnitCost", typeof(System.Decimal), false, false, false, true,  (int)BatchItemFieldIndex.PromotedUnitCost, 0, 4, 10);
			// ReasonCode is a nullable 10-character foreign key, sized to match the ReasonCode key
			// of BatchReasonCodeMasterEntity.
			this.AddElementFieldInfo("BatchItemEntity", "ReasonCode", typeof(System.String), false, true, false, true,  (int)BatchItemFieldIndex.ReasonCode, 10, 0, 0);
			// Comments is unbounded and nullable, so an item row can carry free text of any length
			// or none at all.
			this.AddElementFieldInfo("BatchItemEntity", "Comments", typeof(System.String), false, false, false, true,  (int)BatchItemFieldIndex.Comments, 2147483647, 0, 0);
		}
		/// <summary>Inits BatchReasonCodeMasterEntity's FieldInfo objects</summary>
		private void InitBatchReasonCodeMasterEntityInfos()
		{
			// A single 10-character string key that is not flagged read-only, so unlike the
			// read-only integer keys elsewhere it can be written through this metadata.
			// BatchItemEntity refers to it through a foreign key of the same length.
			this.AddElementFieldInfo("BatchReasonCodeMasterEntity", "ReasonCode", typeof(System.String), true, false, false, false,  (int)BatchReasonCodeMasterFieldIndex.ReasonCode, 10, 0, 0);
			// ShortDescription is nullable here, while BatchEntity requires its own 255-character
			// ShortDescription.
			this.AddElementFieldInfo("BatchReasonCodeMasterEntity", "ShortDescription", typeof(System.String), false, false, false, true,  (int)BatchReasonCodeMasterFieldIndex.ShortDescription, 255, 0, 0);
			// DefaultProfitPercent is a nullable Int16 with precision 5, so it holds whole-number
			// percentages only. For example, 25 fits, but 25.5 cannot be stored in this field.
			this.AddElementFieldInfo("BatchReasonCodeMasterEntity", "DefaultProfitPercent", typeof(System.Int16), false, false, false, true,  (int)BatchReasonCodeMasterFieldIndex.DefaultProfitPercent, 0, 0, 5);
			// Comments is the unbounded, nullable string used by several master entities here.
			this.AddElementFieldInfo("BatchReasonCodeMasterEntity", "Comments", typeof(System.String), false, false, false, true,  (int)BatchReasonCodeMasterFieldIndex.Comments, 2147483647, 0, 0);
		}
		/// <summary>Inits BatchTypeMasterEntity's FieldInfo objects</summary>
		private void InitBatchTypeMasterEntityInfos()
		{
			// Three fields: a required 10-character key, a nullable 255-character description and
			// unbounded nullable comments. This is the same shape as BatchReasonCodeMasterEntity
			// without its profit percent.
			this.AddElementFieldInfo("BatchTypeMasterEntity", "BatchType", typeof(System.String), true, false, false, false,  (int)BatchTypeMasterFieldIndex.BatchType, 10, 0, 0);
			this.AddElementFieldInfo("BatchTypeMasterEntity", "ShortDescription", typeof(System.String), false, false, false, true,  (int)BatchTypeMasterFieldIndex.ShortDescription, 255, 0, 0);
			this.AddElementFieldInfo("BatchTypeMasterEntity", "Comments", typeof(System.String), false, false, false, true,  (int)BatchTypeMasterFieldIndex.Comments, 2147483647, 0, 0);
		}
		/// <summary>Inits BrandEntity's FieldInfo objects</summary>
		private void InitBrandEntityInfos()
		{
			// BrandId is an Int32 key flagged read-only. ProductEntity refers to it through a
			// nullable Int32 BrandId foreign key, so products may exist without a brand.
			this.AddElementFieldInfo("BrandEntity", "BrandId", typeof(System.Int32), true, false, true, false,  (int)BrandFieldIndex.BrandId, 0, 0, 10);
			// BrandName is a required 30-character string, so every brand row has a name.
			// LabelBatchDetailEntity and ProductXrefEntity also size their BrandName fields at 30.
			this.AddElementFieldInfo("BrandEntity", "BrandName", typeof(System.String), false, false, false, false,  (int)BrandFieldIndex.BrandName, 30, 0, 0);
		}
		/// <summary>Inits CategoryClassEntity's FieldInfo objects</summary>
		private void InitCategoryClassEntityInfos()
		{
			// The key pairs an Int32 CategoryClassId with a Byte CategoryClassType, so the same id
			// can appear once per type. Byte fields use precision 3, the digit count of
			// Byte.MaxValue (255), so the type ranges from 0 to 255.
			this.AddElementFieldInfo("CategoryClassEntity", "CategoryClassId", typeof(System.Int32), true, false, false, false,  (int)CategoryClassFieldIndex.CategoryClassId, 0, 0, 10);
			this.AddElementFieldInfo("CategoryClassEntity", "CategoryClassType", typeof(System.Byte), true, false, false, false,  (int)CategoryClassFieldIndex.CategoryClassType, 0, 0, 3);
			// EndCategoryClass has the same Int32 type and precision as CategoryClassId and is
			// nullable. It carries no foreign-key flag.
			this.AddElementFieldInfo("CategoryClassEntity", "EndCategoryClass", typeof(System.Int32), false, false, false, true,  (int)CategoryClassFieldIndex.EndCategoryClass, 0, 0, 10);
			this.AddElementFieldInfo("CategoryClassEntity", "CategoryClassDesc", typeof(System.String), false, false, false, true,  (int)CategoryClassFieldIndex.CategoryClassDesc, 50, 0, 0);
			// CategoryClassDept is a nullable Int16 with the same precision as DepartmentEntity's
			// key, but it is not flagged as a foreign key.
			this.AddElementFieldInfo("CategoryClassEntity", "CategoryClassDept", typeof(System.Int16), false, false, false, true,  (int)CategoryClassFieldIndex.CategoryClassDept, 0, 0, 5);
			// LabelType is a nullable one-character string, the same length as the LabelType field
			// of LabelTypeEntity.
			this.AddElementFieldInfo("CategoryClassEntity", "LabelType", typeof(System.String), false, false, false, true,  (int)CategoryClassFieldIndex.LabelType, 1, 0, 0);
		}
		/// <summary>Inits ChargeTypeEntity's FieldInfo objects</summary>
		private void InitChargeTypeEntityInfos()
		{
			// A single-character key with a nullable 30-character description. ReceiveHeaderEntity
			// and ReceiveDetailEntity hold ChargeType as nullable one-character strings of the
			// same length, with no foreign-key flag.
			this.AddElementFieldInfo("ChargeTypeEntity", "ChargeType", typeof(System.String), true, false, false, false,  (int)ChargeTypeFieldIndex.ChargeType, 1, 0, 0);
			this.AddElementFieldInfo("ChargeTypeEntity", "ChargeDescription", typeof(System.String), false, false, false, true,  (int)ChargeTypeFieldIndex.ChargeDescription, 30, 0, 0);
		}
		/// <summary>Inits CostAdjustmentTypeMasterEntity's FieldInfo objects</summary>
		private void InitCostAdjustmentTypeMasterEntityInfos()
		{
			// CostAdjustmentType is a 10-character key. ProductCostAdjustmentEntity stores a value
			// of the same name and length as a required plain field.
			this.AddElementFieldInfo("CostAdjustmentTypeMasterEntity", "CostAdjustmentType", typeof(System.String), true, false, false, false,  (int)CostAdjustmentTypeMasterFieldIndex.CostAdjustmentType, 10, 0, 0);
			// InflationFactor has scale 2 and precision 18, which leaves 16 integer digits and 2
			// decimals, so a value like 1.05 fits easily. It is required, and
			// ProductCostAdjustmentEntity registers a field with the same name and sizing.
			this.AddElementFieldInfo("CostAdjustmentTypeMasterEntity", "InflationFactor", typeof(System.Decimal), false, false, false, false,  (int)CostAdjustmentTypeMasterFieldIndex.InflationFactor, 0, 2, 18);
		}
		/// <summary>Inits CostBatchDetailEntity's FieldInfo objects</summary>
		private void InitCostBatchDetailEntityInfos()
		{
			// Same key layout as AllowanceBatchDetailEntity: Upc and BatchId form the key and both
			// are foreign keys, while StoreId is a required non-key Int16.
			this.AddElementFieldInfo("CostBatchDetailEntity", "Upc", typeof(System.String), true, true, false, false,  (int)CostBatchDetailFieldIndex.Upc, 13, 0, 0);
			this.AddElementFieldInfo("CostBatchDetailEntity", "BatchId", typeof(System.Int32), true, true, false, false,  (int)CostBatchDetailFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("CostBatchDetailEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)CostBatchDetailFieldIndex.StoreId, 0, 0, 5);
			// Sku is a nullable 13-character string. Upc, CaseUpc and ContainerUpc in this entity
			// are all 13 characters as well.
			this.AddElementFieldInfo("CostBatchDetailEntity", "Sku", typeof(System.String), false, false, false, true,  (int)CostBatchDetailFieldIndex.Sku, 13, 0, 0);
			// Cost uses scale 4 and precision 10 and is nullable, so a cost batch row can leave
			// the cost blank.
			this.AddElementFieldInfo("CostBatchDetailEntity", "Cost", typeof(System.Decimal), false, false, false, true,  (int)CostBatchDetailFieldIndex.Cost, 0, 4, 10);
			// IsPrimary and HasProcessed are the two required Booleans in this entity, so every
			// detail row stores an explicit value for both.
			this.AddElementFieldInfo("CostBatchDetailEntity", "IsPrimary", typeof(System.Boolean), false, false, false, false,  (int)CostBatchDetailFieldIndex.IsPrimary, 0, 0, 1);
			this.AddElementFieldInfo("CostBatchDetailEntity", "CaseUpc", typeof(System.String), false, false, false, true,  (int)CostBatchDetailFieldIndex.CaseUpc, 13, 0, 0);
			// PackSize is a nullable Int32 with precision 10 in this entity.
			this.AddElementFieldInfo("CostBatchDetailEntity", "PackSize", typeof(System.Int32), false, false, false, true,  (int)CostBatchDetailFieldIndex.PackSize, 0, 0, 10);
			this.AddElementFieldInfo("CostBatchDetailEntity", "ContainerUpc", typeof(System.String), false, false, false, true,  (int)CostBatchDetailFieldIndex.ContainerUpc, 13, 0, 0);
			this.AddElementFieldInfo("CostBatchDetailEntity", "HasProcessed", typeof(System.Boolean), false, false, false, false,  (int)CostBatchDetailFieldIndex.HasProcessed, 0, 0, 1);
		}
		/// <summary>Inits CostBatchHeaderEntity's FieldInfo objects</summary>
		private void InitCostBatchHeaderEntityInfos()
		{
			// Same key as AllowanceBatchHeaderEntity: a read-only Int32 BatchId. Here, however,
			// SupplierId is not flagged as a foreign key.
			this.AddElementFieldInfo("CostBatchHeaderEntity", "BatchId", typeof(System.Int32), true, false, true, false,  (int)CostBatchHeaderFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("CostBatchHeaderEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)CostBatchHeaderFieldIndex.StoreId, 0, 0, 5);
			// SupplierId is a nullable 15-character string, the same sizing used for SupplierId
			// strings throughout the class.
			this.AddElementFieldInfo("CostBatchHeaderEntity", "SupplierId", typeof(System.String), false, false, false, true,  (int)CostBatchHeaderFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("CostBatchHeaderEntity", "Description", typeof(System.String), false, false, false, true,  (int)CostBatchHeaderFieldIndex.Description, 50, 0, 0);
			// StartDate uses scale 0 and precision 16, like the allowance start and end dates. It
			// is the only date on this header and is nullable.
			this.AddElementFieldInfo("CostBatchHeaderEntity", "StartDate", typeof(System.DateTime), false, false, false, true,  (int)CostBatchHeaderFieldIndex.StartDate, 0, 0, 16);
		}
		/// <summary>Inits DefaultMarkupEntity's FieldInfo objects</summary>
		private void InitDefaultMarkupEntityInfos()
		{
			// DepartmentId is both key and foreign key. Since it is the sole key, there is at most
			// one default markup row per department id. It shares precision 5 with
			// DepartmentEntity's key.
			this.AddElementFieldInfo("DefaultMarkupEntity", "DepartmentId", typeof(System.Int16), true, true, false, false,  (int)DefaultMarkupFieldIndex.DepartmentId, 0, 0, 5);
			// Markup has scale 3 and precision 9: six integer digits and three decimals, so
			// 999999.999 is the largest value. It is required.
			this.AddElementFieldInfo("DefaultMarkupEntity", "Markup", typeof(System.Decimal), false, false, false, false,  (int)DefaultMarkupFieldIndex.Markup, 0, 3, 9);
			// RowVersion is a Byte[] of length 8, flagged read-only and not nullable. It is the
			// only byte-array field registered in this class, so its length of 8 counts bytes
			// rather than characters.
			this.AddElementFieldInfo("DefaultMarkupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  (int)DefaultMarkupFieldIndex.RowVersion, 8, 0, 0);
			// Comments here is unbounded and not nullable. Among the entities, only this field and
			// WorkAreaEntity.Comments register unbounded text as required.
			this.AddElementFieldInfo("DefaultMarkupEntity", "Comments", typeof(System.String), false, false, false, false,  (int)DefaultMarkupFieldIndex.Comments, 2147483647, 0, 0);
		}
		/// <summary>Inits DepartmentEntity's FieldInfo objects</summary>
		private void InitDepartmentEntityInfos()
		{
			// DepartmentId is a plain Int16 key that is not flagged read-only. DefaultMarkup,
			// Product, BatchItem and others refer to departments through Int16 fields with the
			// same precision of 5.
			this.AddElementFieldInfo("DepartmentEntity", "DepartmentId", typeof(System.Int16), true, false, false, false,  (int)DepartmentFieldIndex.DepartmentId, 0, 0, 5);
			// DepartmentName is a nullable 30-character string. The item and receive-header views
			// register a DepartmentName of the same length.
			this.AddElementFieldInfo("DepartmentEntity", "DepartmentName", typeof(System.String), false, false, false, true,  (int)DepartmentFieldIndex.DepartmentName, 30, 0, 0);
			// MajorDepartmentId is a nullable Int16 foreign key, so a department may have no major
			// department. MajorDepartmentEntity keys on the same type.
			this.AddElementFieldInfo("DepartmentEntity", "MajorDepartmentId", typeof(System.Int16), false, true, false, true,  (int)DepartmentFieldIndex.MajorDepartmentId, 0, 0, 5);
			// The nine Boolean flags from FoodStamp through TaxF are all required, so each
			// department row holds an explicit true or false for every one of them.
			this.AddElementFieldInfo("DepartmentEntity", "FoodStamp", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.FoodStamp, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TradingStamp", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TradingStamp, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "Wic", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.Wic, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxA", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxA, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxB", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxB, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxC", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxC, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxD", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxD, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxE", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxE, 0, 0, 1);
			this.AddElementFieldInfo("DepartmentEntity", "TaxF", typeof(System.Boolean), false, false, false, false,  (int)DepartmentFieldIndex.TaxF, 0, 0, 1);
			// GeneralLedgerId is a nullable 64-character string, the longest fixed length among
			// the department fields.
			this.AddElementFieldInfo("DepartmentEntity", "GeneralLedgerId", typeof(System.String), false, false, false, true,  (int)DepartmentFieldIndex.GeneralLedgerId, 64, 0, 0);
			// TaxId is a nullable Byte with precision 3, so values from 0 to 255 fit.
			this.AddElementFieldInfo("DepartmentEntity", "TaxId", typeof(System.Byte), false, false, false, true,  (int)DepartmentFieldIndex.TaxId, 0, 0, 3);
			// DeptCode is a nullable two-character string.
			this.AddElementFieldInfo("DepartmentEntity", "DeptCode", typeof(System.String), false, false, false, true,  (int)DepartmentFieldIndex.DeptCode, 2, 0, 0);
			// Limit and Minimum share the money sizing of scale 4 and precision 10. Both are
			// nullable, so either bound can be absent, and each tops out at 999999.9999.
			this.AddElementFieldInfo("DepartmentEntity", "Limit", typeof(System.Decimal), false, false, false, true,  (int)DepartmentFieldIndex.Limit, 0, 4, 10);
			this.AddElementFieldInfo("DepartmentEntity", "Minimum", typeof(System.Decimal), false, false, false, true,  (int)DepartmentFieldIndex.Minimum, 0, 4, 10);
			// DepartmentKeyUpcCode is a nullable 13-character string, the same length as the Upc
			// keys elsewhere in the class.
			this.AddElementFieldInfo("DepartmentEntity", "DepartmentKeyUpcCode", typeof(System.String), false, false, false, true,  (int)DepartmentFieldIndex.DepartmentKeyUpcCode, 13, 0, 0);
		}
		/// <summary>Inits LabelBatchDetailEntity's FieldInfo objects</summary>
		private void InitLabelBatchDetailEntityInfos()
		{
			// Keyed by LabelBatchId plus Upc, and both are also foreign keys. LabelBatchId matches
			// the read-only Int32 key of LabelBatchHeaderEntity in type and precision.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "LabelBatchId", typeof(System.Int32), true, true, false, false,  (int)LabelBatchDetailFieldIndex.LabelBatchId, 0, 0, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "Upc", typeof(System.String), true, true, false, false,  (int)LabelBatchDetailFieldIndex.Upc, 13, 0, 0);
			// From BrandName to the end of this method, every field is nullable and none is a key,
			// so the metadata requires only the two key values on a label detail row.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BrandName", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BrandName, 30, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BrandItemDescription", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BrandItemDescription, 50, 0, 0);
			// ProductSize has scale 3 and precision 8, which leaves five integer digits, so
			// 99999.999 is the ceiling. ProductEntity sizes its ProductSize the same way.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ProductSize", typeof(System.Decimal), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ProductSize, 0, 3, 8);
			// ProductUom is two characters here, matching ProductEntity, while ProductXrefEntity
			// registers a four-character ProductUom.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ProductUom", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ProductUom, 2, 0, 0);
			// NormalPrice and NormalPerUnitPrice use scale 4 and precision 10. NormalDealQty
			// between them is a nullable Int16.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "NormalPrice", typeof(System.Decimal), false, false, false, true,  (int)LabelBatchDetailFieldIndex.NormalPrice, 0, 4, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "NormalDealQty", typeof(System.Int16), false, false, false, true,  (int)LabelBatchDetailFieldIndex.NormalDealQty, 0, 0, 5);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "NormalPerUnitPrice", typeof(System.Decimal), false, false, false, true,  (int)LabelBatchDetailFieldIndex.NormalPerUnitPrice, 0, 4, 10);
			// SupplierId and SupplierSku are nullable copies at 15 and 13 characters, with no
			// foreign-key flag on either.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SupplierId", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SupplierSku", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SupplierSku, 13, 0, 0);
			// PackageSize is a nullable Int16 here, so at most 32767.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PackageSize", typeof(System.Int16), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PackageSize, 0, 0, 5);
			// Smi is two characters here, as in SupplierProductEntity and the item view.
			// ProductXrefEntity registers Smi with one character.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "Smi", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.Smi, 2, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "IsDsd", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.IsDsd, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "IsDiscontinued", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.IsDiscontinued, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SoldAs", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SoldAs, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DisplayBrand", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DisplayBrand, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DisplayDescription", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DisplayDescription, 50, 0, 0);
			// The three DisplayComment fields are 50 characters each here, while ProductSignEntity
			// and the item view register fields of the same names at 255.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DisplayComment1", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DisplayComment1, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DisplayComment2", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DisplayComment2, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DisplayComment3", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DisplayComment3, 50, 0, 0);
			// ItemAttribute1 through ItemAttribute10 are ten nullable Booleans, registered in the
			// same order and with the same flags as in ProductSignEntity.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute1", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute1, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute2", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute2, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute3", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute3, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute4", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute4, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute5", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute5, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute6", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute6, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute7", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute7, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute8", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute8, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute9", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute9, 0, 0, 1);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ItemAttribute10", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ItemAttribute10, 0, 0, 1);
			// GroupSizeRange, GroupBrandName and GroupItemDescription are nullable 50-character
			// strings, the same sizes ProductSignEntity uses.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "GroupSizeRange", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.GroupSizeRange, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "GroupBrandName", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.GroupBrandName, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "GroupItemDescription", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.GroupItemDescription, 50, 0, 0);
			// GroupPrintQty is a nullable Int32 with precision 10, as in ProductSignEntity and the
			// item view.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "GroupPrintQty", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.GroupPrintQty, 0, 0, 10);
			// NormalFormattedPrice and PromotedFormattedPrice are 50-character strings, so prices
			// are stored here as text in addition to the numeric price fields.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "NormalFormattedPrice", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.NormalFormattedPrice, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PromotedFormattedPrice", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PromotedFormattedPrice, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "LabelSize", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.LabelSize, 1, 0, 0);
			// The promoted start and end dates use scale 3 and precision 23, while
			// ProductBatchHeaderEntity's StartDate and EndDate use scale 0 and precision 16.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PromotedStartDate", typeof(System.DateTime), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PromotedStartDate, 0, 3, 23);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PromotedEndDate", typeof(System.DateTime), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PromotedEndDate, 0, 3, 23);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PromotedSaveAmountText", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PromotedSaveAmountText, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PromotedComment", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PromotedComment, 50, 0, 0);
			// FormattedUpc allows 20 characters, seven more than the 13-character Upc key of this
			// same entity.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "FormattedUpc", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.FormattedUpc, 20, 0, 0);
			// ProductStatus and ProductStatusDescription are 1 and 20 characters, the same lengths
			// as the two fields of ProductStatusEntity.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ProductStatus", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ProductStatus, 1, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ProductStatusDescription", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ProductStatusDescription, 20, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "IsWic", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.IsWic, 0, 0, 1);
			// Aisle and position names are nullable 50-character strings. Each one is paired with
			// an Int32 sort value, and PositionSeq further down is also Int32.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "AisleName", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.AisleName, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "AisleSort", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.AisleSort, 0, 0, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PositionName", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PositionName, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PositionSort", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PositionSort, 0, 0, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "GroupComment", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.GroupComment, 50, 0, 0);
			// ProductSizeAndUom is a nullable 25-character string alongside the separate numeric
			// ProductSize and two-character ProductUom.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "ProductSizeAndUom", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.ProductSizeAndUom, 25, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SalesVelocityIndicator", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SalesVelocityIndicator, 2, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SupplierName", typeof(System.String), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SupplierName, 50, 0, 0);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "PositionSeq", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.PositionSeq, 0, 0, 10);
			// BatchId here is a nullable plain field, not a key or foreign key as it is in the
			// batch detail entities.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BatchId", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "IsDepositLink", typeof(System.Boolean), false, false, false, true,  (int)LabelBatchDetailFieldIndex.IsDepositLink, 0, 0, 1);
			// SectionId and DepartmentId are nullable Int32 and Int16 values with no foreign-key
			// flags.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "SectionId", typeof(System.Int32), false, false, false, true,  (int)LabelBatchDetailFieldIndex.SectionId, 0, 0, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "DepartmentId", typeof(System.Int16), false, false, false, true,  (int)LabelBatchDetailFieldIndex.DepartmentId, 0, 0, 5);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BatchDealQty", typeof(System.Int16), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BatchDealQty, 0, 0, 5);
			// BatchSpecialPrice and BatchDealPrice use scale 4 and precision 10, the same sizing
			// as in ProductBatchDetailEntity, and BatchDealQty just above is a nullable Int16
			// there too.
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BatchSpecialPrice", typeof(System.Decimal), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BatchSpecialPrice, 0, 4, 10);
			this.AddElementFieldInfo("LabelBatchDetailEntity", "BatchDealPrice", typeof(System.Decimal), false, false, false, true,  (int)LabelBatchDetailFieldIndex.BatchDealPrice, 0, 4, 10);
		}
		/// <summary>Inits LabelBatchHeaderEntity's FieldInfo objects</summary>
		private void InitLabelBatchHeaderEntityInfos()
		{
			// LabelBatchId is a read-only Int32 key. LabelBatchDetailEntity refers to it through a
			// foreign key that is part of its own key.
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "LabelBatchId", typeof(System.Int32), true, false, true, false,  (int)LabelBatchHeaderFieldIndex.LabelBatchId, 0, 0, 10);
			// OutputType is a required 50-character string here, while LabelReportDefEntity keys
			// OutputType at 25 characters.
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "OutputType", typeof(System.String), false, false, false, false,  (int)LabelBatchHeaderFieldIndex.OutputType, 50, 0, 0);
			// CreateTime and LoginName are required, while Comments and the two completion fields
			// are nullable, so the metadata allows a header row without any completion time or
			// login.
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "CreateTime", typeof(System.DateTime), false, false, false, false,  (int)LabelBatchHeaderFieldIndex.CreateTime, 0, 3, 23);
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "LoginName", typeof(System.String), false, false, false, false,  (int)LabelBatchHeaderFieldIndex.LoginName, 25, 0, 0);
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "Comments", typeof(System.String), false, false, false, true,  (int)LabelBatchHeaderFieldIndex.Comments, 1024, 0, 0);
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "CompletedTime", typeof(System.DateTime), false, false, false, true,  (int)LabelBatchHeaderFieldIndex.CompletedTime, 0, 3, 23);
			this.AddElementFieldInfo("LabelBatchHeaderEntity", "CompletedLoginName", typeof(System.String), false, false, false, true,  (int)LabelBatchHeaderFieldIndex.CompletedLoginName, 25, 0, 0);
		}
		/// <summary>Inits LabelReportDefEntity's FieldInfo objects</summary>
		private void InitLabelReportDefEntityInfos()
		{
			// Keyed by OutputType (25 characters) together with ReportName (50), so one output
			// type can have several named reports, and the same report name can appear under
			// different output types.
			this.AddElementFieldInfo("LabelReportDefEntity", "OutputType", typeof(System.String), true, false, false, false,  (int)LabelReportDefFieldIndex.OutputType, 25, 0, 0);
			this.AddElementFieldInfo("LabelReportDefEntity", "ReportName", typeof(System.String), true, false, false, false,  (int)LabelReportDefFieldIndex.ReportName, 50, 0, 0);
			// LabelSize is a nullable one-character string, the same length as the LabelSize
			// fields of ProductStoreEntity, LabelBatchDetailEntity and the item view.
			this.AddElementFieldInfo("LabelReportDefEntity", "LabelSize", typeof(System.String), false, false, false, true,  (int)LabelReportDefFieldIndex.LabelSize, 1, 0, 0);
			// RowsPerPage and ColsPerPage are required Int16 values with precision 5, so both must
			// be present on each definition, each at most 32767.
			this.AddElementFieldInfo("LabelReportDefEntity", "RowsPerPage", typeof(System.Int16), false, false, false, false,  (int)LabelReportDefFieldIndex.RowsPerPage, 0, 0, 5);
			this.AddElementFieldInfo("LabelReportDefEntity", "ColsPerPage", typeof(System.Int16), false, false, false, false,  (int)LabelReportDefFieldIndex.ColsPerPage, 0, 0, 5);
			// Disabled is a required Boolean, so each definition records an explicit value.
			this.AddElementFieldInfo("LabelReportDefEntity", "Disabled", typeof(System.Boolean), false, false, false, false,  (int)LabelReportDefFieldIndex.Disabled, 0, 0, 1);
			// ReportXml is an unbounded, nullable string, so a definition can be stored without
			// any ReportXml value.
			this.AddElementFieldInfo("LabelReportDefEntity", "ReportXml", typeof(System.String), false, false, false, true,  (int)LabelReportDefFieldIndex.ReportXml, 2147483647, 0, 0);
		}
		/// <summary>Inits LabelTypeEntity's FieldInfo objects</summary>
		private void InitLabelTypeEntityInfos()
		{
			// LabelType is a required single character and LabelDescription a required
			// 50-character string. TableName, at 30 characters, is the only nullable field in this
			// entity.
			this.AddElementFieldInfo("LabelTypeEntity", "LabelType", typeof(System.String), false, false, false, false,  (int)LabelTypeFieldIndex.LabelType, 1, 0, 0);
			this.AddElementFieldInfo("LabelTypeEntity", "LabelDescription", typeof(System.String), false, false, false, false,  (int)LabelTypeFieldIndex.LabelDescription, 50, 0, 0);
			this.AddElementFieldInfo("LabelTypeEntity", "TableName", typeof(System.String), false, false, false, true,  (int)LabelTypeFieldIndex.TableName, 30, 0, 0);
		}
		/// <summary>Inits LocationEntity's FieldInfo objects</summary>
		private void InitLocationEntityInfos()
		{
			// LocationKey is a read-only Int32 key. LocationGroupKey is a required Int32 foreign
			// key, so every location names a group, and LocationGroupEntity keys on a read-only
			// Int32 of the same name.
			this.AddElementFieldInfo("LocationEntity", "LocationKey", typeof(System.Int32), true, false, true, false,  (int)LocationFieldIndex.LocationKey, 0, 0, 10);
			// LocationName is a required 50-character string, while LocationNameMasterEntity keys
			// on a LocationName of 255 characters.
			this.AddElementFieldInfo("LocationEntity", "LocationName", typeof(System.String), false, false, false, false,  (int)LocationFieldIndex.LocationName, 50, 0, 0);
			this.AddElementFieldInfo("LocationEntity", "LocationGroupKey", typeof(System.Int32), false, true, false, false,  (int)LocationFieldIndex.LocationGroupKey, 0, 0, 10);
			// SortKey and StoreId are required plain fields. LocationGroupEntity registers the
			// same pair with the same types.
			this.AddElementFieldInfo("LocationEntity", "SortKey", typeof(System.Int32), false, false, false, false,  (int)LocationFieldIndex.SortKey, 0, 0, 10);
			this.AddElementFieldInfo("LocationEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)LocationFieldIndex.StoreId, 0, 0, 5);
		}
		/// <summary>Inits LocationGroupEntity's FieldInfo objects</summary>
		private void InitLocationGroupEntityInfos()
		{
			// Same layout as LocationEntity without the group reference: a read-only Int32 key, a
			// required 50-character name, and a required SortKey and Int16 StoreId.
			this.AddElementFieldInfo("LocationGroupEntity", "LocationGroupKey", typeof(System.Int32), true, false, true, false,  (int)LocationGroupFieldIndex.LocationGroupKey, 0, 0, 10);
			this.AddElementFieldInfo("LocationGroupEntity", "LocationGroupName", typeof(System.String), false, false, false, false,  (int)LocationGroupFieldIndex.LocationGroupName, 50, 0, 0);
			this.AddElementFieldInfo("LocationGroupEntity", "SortKey", typeof(System.Int32), false, false, false, false,  (int)LocationGroupFieldIndex.SortKey, 0, 0, 10);
			this.AddElementFieldInfo("LocationGroupEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)LocationGroupFieldIndex.StoreId, 0, 0, 5);
		}
		/// <summary>Inits LocationItemEntity's FieldInfo objects</summary>
		private void InitLocationItemEntityInfos()
		{
			// The key is LocationKey plus Upc, and both are also foreign keys, so a product can
			// appear at most once per location.
			this.AddElementFieldInfo("LocationItemEntity", "LocationKey", typeof(System.Int32), true, true, false, false,  (int)LocationItemFieldIndex.LocationKey, 0, 0, 10);
			this.AddElementFieldInfo("LocationItemEntity", "Upc", typeof(System.String), true, true, false, false,  (int)LocationItemFieldIndex.Upc, 13, 0, 0);
			// Seq is nullable, so an item can be placed in a location without a sequence number.
			this.AddElementFieldInfo("LocationItemEntity", "Seq", typeof(System.Int32), false, false, false, true,  (int)LocationItemFieldIndex.Seq, 0, 0, 10);
			this.AddElementFieldInfo("LocationItemEntity", "StoreId", typeof(System.Int32), false, false, false, false,  (int)LocationItemFieldIndex.StoreId, 0, 0, 10);
		}
		/// <summary>Inits LocationNameMasterEntity's FieldInfo objects</summary>
		private void InitLocationNameMasterEntityInfos()
		{
			// The key is Category (50 characters) plus LocationName (255), so the same name can
			// appear under different categories.
			this.AddElementFieldInfo("LocationNameMasterEntity", "Category", typeof(System.String), true, false, false, false,  (int)LocationNameMasterFieldIndex.Category, 50, 0, 0);
			this.AddElementFieldInfo("LocationNameMasterEntity", "LocationName", typeof(System.String), true, false, false, false,  (int)LocationNameMasterFieldIndex.LocationName, 255, 0, 0);
			// Notes is a nullable 1024-character string.
			this.AddElementFieldInfo("LocationNameMasterEntity", "Notes", typeof(System.String), false, false, false, true,  (int)LocationNameMasterFieldIndex.Notes, 1024, 0, 0);
		}
		/// <summary>Inits MaintQueueEntity's FieldInfo objects</summary>
		private void InitMaintQueueEntityInfos()
		{
			// RowId is a read-only Int32 key. ProfileName, ActionType, Filename, Filesize and
			// ReceiveTime are required, while Successful and the two processing times are
			// nullable.
			this.AddElementFieldInfo("MaintQueueEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)MaintQueueFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("MaintQueueEntity", "ProfileName", typeof(System.String), false, false, false, false,  (int)MaintQueueFieldIndex.ProfileName, 50, 0, 0);
			this.AddElementFieldInfo("MaintQueueEntity", "ActionType", typeof(System.String), false, false, false, false,  (int)MaintQueueFieldIndex.ActionType, 10, 0, 0);
			// Filename allows 100 characters and is required.
			this.AddElementFieldInfo("MaintQueueEntity", "Filename", typeof(System.String), false, false, false, false,  (int)MaintQueueFieldIndex.Filename, 100, 0, 0);
			// Filesize is a required Int32, so the largest size it can hold is 2147483647.
			this.AddElementFieldInfo("MaintQueueEntity", "Filesize", typeof(System.Int32), false, false, false, false,  (int)MaintQueueFieldIndex.Filesize, 0, 0, 10);
			this.AddElementFieldInfo("MaintQueueEntity", "Successful", typeof(System.Boolean), false, false, false, true,  (int)MaintQueueFieldIndex.Successful, 0, 0, 1);
			// ReceiveTime, ProcessStartTime and ProcessStopTime all use scale 3 and precision 23,
			// and only ReceiveTime is required.
			this.AddElementFieldInfo("MaintQueueEntity", "ReceiveTime", typeof(System.DateTime), false, false, false, false,  (int)MaintQueueFieldIndex.ReceiveTime, 0, 3, 23);
			this.AddElementFieldInfo("MaintQueueEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true,  (int)MaintQueueFieldIndex.ProcessStartTime, 0, 3, 23);
			this.AddElementFieldInfo("MaintQueueEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true,  (int)MaintQueueFieldIndex.ProcessStopTime, 0, 3, 23);
		}
		/// <summary>Inits MajorDepartmentEntity's FieldInfo objects</summary>
		private void InitMajorDepartmentEntityInfos()
		{
			// MajorDepartmentId is an Int16 key that is not flagged read-only, matching the
			// nullable Int16 foreign key on DepartmentEntity.
			this.AddElementFieldInfo("MajorDepartmentEntity", "MajorDepartmentId", typeof(System.Int16), true, false, false, false,  (int)MajorDepartmentFieldIndex.MajorDepartmentId, 0, 0, 5);
			this.AddElementFieldInfo("MajorDepartmentEntity", "MajorDepartmentName", typeof(System.String), false, false, false, true,  (int)MajorDepartmentFieldIndex.MajorDepartmentName, 30, 0, 0);
			// MajorGrouping is a nullable 255-character string, much longer than the 30 allowed
			// for MajorDepartmentName.
			this.AddElementFieldInfo("MajorDepartmentEntity", "MajorGrouping", typeof(System.String), false, false, false, true,  (int)MajorDepartmentFieldIndex.MajorGrouping, 255, 0, 0);
		}
		/// <summary>Inits MultiStoreSupplierEntity's FieldInfo objects</summary>
		private void InitMultiStoreSupplierEntityInfos()
		{
			// A three-part key of SupplierId, Upc and StoreId, each also flagged as a foreign key.
			// The same supplier and product pair can therefore appear once per store; for example,
			// three stores give three rows.
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "SupplierId", typeof(System.String), true, true, false, false,  (int)MultiStoreSupplierFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "Upc", typeof(System.String), true, true, false, false,  (int)MultiStoreSupplierFieldIndex.Upc, 13, 0, 0);
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "StoreId", typeof(System.Int16), true, true, false, false,  (int)MultiStoreSupplierFieldIndex.StoreId, 0, 0, 5);
			// IsPrimarySupplier is registered as a required Int32 with precision 10, not as a
			// Boolean, so its values are integers.
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "IsPrimarySupplier", typeof(System.Int32), false, false, false, false,  (int)MultiStoreSupplierFieldIndex.IsPrimarySupplier, 0, 0, 10);
			// IsAuthorizedForReceiving and IsAuthorizedForOrdering are required Booleans, the same
			// pair registered on SupplierEntity and SupplierProductEntity.
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "IsAuthorizedForReceiving", typeof(System.Boolean), false, false, false, false,  (int)MultiStoreSupplierFieldIndex.IsAuthorizedForReceiving, 0, 0, 1);
			this.AddElementFieldInfo("MultiStoreSupplierEntity", "IsAuthorizedForOrdering", typeof(System.Boolean), false, false, false, false,  (int)MultiStoreSupplierFieldIndex.IsAuthorizedForOrdering, 0, 0, 1);
		}
		/// <summary>Inits PosQueueHeaderEntity's FieldInfo objects</summary>
		private void InitPosQueueHeaderEntityInfos()
		{
			// HeaderKey is a read-only Int32 key. PosQueueItemEntity refers back to it through a
			// HeaderKey foreign key that forms part of that entity's own key.
			this.AddElementFieldInfo("PosQueueHeaderEntity", "HeaderKey", typeof(System.Int32), true, false, true, false,  (int)PosQueueHeaderFieldIndex.HeaderKey, 0, 0, 10);
			// Priority is a required Int32.
			this.AddElementFieldInfo("PosQueueHeaderEntity", "Priority", typeof(System.Int32), false, false, false, false,  (int)PosQueueHeaderFieldIndex.Priority, 0, 0, 10);
			this.AddElementFieldInfo("PosQueueHeaderEntity", "SubmitTime", typeof(System.DateTime), false, false, false, false,  (int)PosQueueHeaderFieldIndex.SubmitTime, 0, 3, 23);
			// LoginName, Source and Comments are all required 255-character strings, so the
			// metadata requires all three on every queued header.
			this.AddElementFieldInfo("PosQueueHeaderEntity", "LoginName", typeof(System.String), false, false, false, false,  (int)PosQueueHeaderFieldIndex.LoginName, 255, 0, 0);
			this.AddElementFieldInfo("PosQueueHeaderEntity", "Source", typeof(System.String), false, false, false, false,  (int)PosQueueHeaderFieldIndex.Source, 255, 0, 0);
			this.AddElementFieldInfo("PosQueueHeaderEntity", "Comments", typeof(System.String), false, false, false, false,  (int)PosQueueHeaderFieldIndex.Comments, 255, 0, 0);
			// The start and stop times are nullable, unlike the required SubmitTime above, and all
			// three use scale 3 and precision 23.
			this.AddElementFieldInfo("PosQueueHeaderEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true,  (int)PosQueueHeaderFieldIndex.ProcessStartTime, 0, 3, 23);
			this.AddElementFieldInfo("PosQueueHeaderEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true,  (int)PosQueueHeaderFieldIndex.ProcessStopTime, 0, 3, 23);
		}
		/// <summary>Inits PosQueueItemEntity's FieldInfo objects</summary>
		private void InitPosQueueItemEntityInfos()
		{
			// The key is HeaderKey plus Upc. ItemPriority is registered between them but is not
			// part of the key, because key membership comes from the flags, not from the order of
			// the calls.
			this.AddElementFieldInfo("PosQueueItemEntity", "HeaderKey", typeof(System.Int32), true, true, false, false,  (int)PosQueueItemFieldIndex.HeaderKey, 0, 0, 10);
			this.AddElementFieldInfo("PosQueueItemEntity", "ItemPriority", typeof(System.Int32), false, false, false, false,  (int)PosQueueItemFieldIndex.ItemPriority, 0, 0, 10);
			this.AddElementFieldInfo("PosQueueItemEntity", "Upc", typeof(System.String), true, true, false, false,  (int)PosQueueItemFieldIndex.Upc, 13, 0, 0);
			// Batchid is a nullable Int32 with no foreign-key flag.
			this.AddElementFieldInfo("PosQueueItemEntity", "Batchid", typeof(System.Int32), false, false, false, true,  (int)PosQueueItemFieldIndex.Batchid, 0, 0, 10);
			// The item's processing start and stop times are nullable and use scale 3 and
			// precision 23, like those on the header.
			this.AddElementFieldInfo("PosQueueItemEntity", "ProcessStartTime", typeof(System.DateTime), false, false, false, true,  (int)PosQueueItemFieldIndex.ProcessStartTime, 0, 3, 23);
			this.AddElementFieldInfo("PosQueueItemEntity", "ProcessStopTime", typeof(System.DateTime), false, false, false, true,  (int)PosQueueItemFieldIndex.ProcessStopTime, 0, 3, 23);
			this.AddElementFieldInfo("PosQueueItemEntity", "Successful", typeof(System.Boolean), false, false, false, true,  (int)PosQueueItemFieldIndex.Successful, 0, 0, 1);
			// ProcessStatus is a nullable 255-character string alongside the nullable Successful
			// flag.
			this.AddElementFieldInfo("PosQueueItemEntity", "ProcessStatus", typeof(System.String), false, false, false, true,  (int)PosQueueItemFieldIndex.ProcessStatus, 255, 0, 0);
		}
		/// <summary>Inits PriceMethodEntity's FieldInfo objects</summary>
		private void InitPriceMethodEntityInfos()
		{
			// PriceMethod is a one-character key. ProductPriceEntity and ProductBatchDetailEntity
			// store price methods as nullable one-character strings with no foreign-key flag.
			this.AddElementFieldInfo("PriceMethodEntity", "PriceMethod", typeof(System.String), true, false, false, false,  (int)PriceMethodFieldIndex.PriceMethod, 1, 0, 0);
			// The item and coupon descriptions are nullable 255-character strings.
			this.AddElementFieldInfo("PriceMethodEntity", "ItemPriceMethodDescription", typeof(System.String), false, false, false, true,  (int)PriceMethodFieldIndex.ItemPriceMethodDescription, 255, 0, 0);
			this.AddElementFieldInfo("PriceMethodEntity", "CouponPriceMethodDescription", typeof(System.String), false, false, false, true,  (int)PriceMethodFieldIndex.CouponPriceMethodDescription, 255, 0, 0);
			// The three Allow flags are nullable Booleans, so each can be left unset rather than
			// true or false.
			this.AddElementFieldInfo("PriceMethodEntity", "AllowForItem", typeof(System.Boolean), false, false, false, true,  (int)PriceMethodFieldIndex.AllowForItem, 0, 0, 1);
			this.AddElementFieldInfo("PriceMethodEntity", "AllowForPriceBatch", typeof(System.Boolean), false, false, false, true,  (int)PriceMethodFieldIndex.AllowForPriceBatch, 0, 0, 1);
			this.AddElementFieldInfo("PriceMethodEntity", "AllowForCoupon", typeof(System.Boolean), false, false, false, true,  (int)PriceMethodFieldIndex.AllowForCoupon, 0, 0, 1);
		}
		/// <summary>Inits ProductEntity's FieldInfo objects</summary>
		private void InitProductEntityInfos()
		{
			// Upc is a 13-character key here. Many other entities carry a 13-character Upc flagged
			// as a foreign key, with the same length as this one.
			this.AddElementFieldInfo("ProductEntity", "Upc", typeof(System.String), true, false, false, false,  (int)ProductFieldIndex.Upc, 13, 0, 0);
			// ProductType is a required one-character foreign key, while BrandId, ProductStatus
			// and DepartmentId below are foreign keys that may be null.
			this.AddElementFieldInfo("ProductEntity", "ProductType", typeof(System.String), false, true, false, false,  (int)ProductFieldIndex.ProductType, 1, 0, 0);
			this.AddElementFieldInfo("ProductEntity", "BrandId", typeof(System.Int32), false, true, false, true,  (int)ProductFieldIndex.BrandId, 0, 0, 10);
			this.AddElementFieldInfo("ProductEntity", "BrandItemDescription", typeof(System.String), false, false, false, true,  (int)ProductFieldIndex.BrandItemDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProductEntity", "ProductStatus", typeof(System.String), false, true, false, true,  (int)ProductFieldIndex.ProductStatus, 1, 0, 0);
			// StatusModifiedDate and ProductAvailableDate use scale 0 and precision 16, while
			// CreateDate and NewItemReviewDate further down use scale 3 and precision 23.
			this.AddElementFieldInfo("ProductEntity", "StatusModifiedDate", typeof(System.DateTime), false, false, false, true,  (int)ProductFieldIndex.StatusModifiedDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductEntity", "ProductAvailableDate", typeof(System.DateTime), false, false, false, true,  (int)ProductFieldIndex.ProductAvailableDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductEntity", "DepartmentId", typeof(System.Int16), false, true, false, true,  (int)ProductFieldIndex.DepartmentId, 0, 0, 5);
			// SectionId is a nullable Int32 with no foreign-key flag.
			this.AddElementFieldInfo("ProductEntity", "SectionId", typeof(System.Int32), false, false, false, true,  (int)ProductFieldIndex.SectionId, 0, 0, 10);
			this.AddElementFieldInfo("ProductEntity", "ProductSize", typeof(System.Decimal), false, false, false, true,  (int)ProductFieldIndex.ProductSize, 0, 3, 8);
			this.AddElementFieldInfo("ProductEntity", "ProductUom", typeof(System.String), false, false, false, true,  (int)ProductFieldIndex.ProductUom, 2, 0, 0);
			this.AddElementFieldInfo("ProductEntity", "CreateDate", typeof(System.DateTime), false, false, false, true,  (int)ProductFieldIndex.CreateDate, 0, 3, 23);
			// ReceiveByWeight is a nullable Boolean, and the item view exposes a ReceiveByWeight
			// of the same type.
			this.AddElementFieldInfo("ProductEntity", "ReceiveByWeight", typeof(System.Boolean), false, false, false, true,  (int)ProductFieldIndex.ReceiveByWeight, 0, 0, 1);
			this.AddElementFieldInfo("ProductEntity", "NewItemReviewDate", typeof(System.DateTime), false, false, false, true,  (int)ProductFieldIndex.NewItemReviewDate, 0, 3, 23);
		}
		/// <summary>Inits ProductAuditEntity's FieldInfo objects</summary>
		private void InitProductAuditEntityInfos()
		{
			// RowId is a read-only Int32 key. AuditTime, AuditType, UserName, Source and Category
			// are required, and the rest are nullable, so an audit row need not name a product or
			// a field.
			this.AddElementFieldInfo("ProductAuditEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)ProductAuditFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("ProductAuditEntity", "AuditTime", typeof(System.DateTime), false, false, false, false,  (int)ProductAuditFieldIndex.AuditTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductAuditEntity", "AuditType", typeof(System.String), false, false, false, false,  (int)ProductAuditFieldIndex.AuditType, 50, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "UserName", typeof(System.String), false, false, false, false,  (int)ProductAuditFieldIndex.UserName, 50, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "Source", typeof(System.String), false, false, false, false,  (int)ProductAuditFieldIndex.Source, 50, 0, 0);
			// Category is a required 255-character string, five times the 50 allowed for
			// AuditType, UserName and Source.
			this.AddElementFieldInfo("ProductAuditEntity", "Category", typeof(System.String), false, false, false, false,  (int)ProductAuditFieldIndex.Category, 255, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "Upc", typeof(System.String), false, false, false, true,  (int)ProductAuditFieldIndex.Upc, 13, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "FieldName", typeof(System.String), false, false, false, true,  (int)ProductAuditFieldIndex.FieldName, 255, 0, 0);
			// NewValue and OldValue are 255-character strings, so an audited value of any source
			// type is kept as text of at most 255 characters.
			this.AddElementFieldInfo("ProductAuditEntity", "NewValue", typeof(System.String), false, false, false, true,  (int)ProductAuditFieldIndex.NewValue, 255, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "OldValue", typeof(System.String), false, false, false, true,  (int)ProductAuditFieldIndex.OldValue, 255, 0, 0);
			this.AddElementFieldInfo("ProductAuditEntity", "ExtraInfo", typeof(System.String), false, false, false, true,  (int)ProductAuditFieldIndex.ExtraInfo, 255, 0, 0);
			// StoreId is nullable here. It is the only nullable StoreId among the entities in this
			// class.
			this.AddElementFieldInfo("ProductAuditEntity", "StoreId", typeof(System.Int16), false, false, false, true,  (int)ProductAuditFieldIndex.StoreId, 0, 0, 5);
		}
		/// <summary>Inits ProductBatchDetailEntity's FieldInfo objects</summary>
		private void InitProductBatchDetailEntityInfos()
		{
			// The key is Upc plus BatchId, and both are foreign keys. ProductBatchHeaderEntity
			// keys on a read-only Int32 BatchId with the same precision.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "Upc", typeof(System.String), true, true, false, false,  (int)ProductBatchDetailFieldIndex.Upc, 13, 0, 0);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchId", typeof(System.Int32), true, true, false, false,  (int)ProductBatchDetailFieldIndex.BatchId, 0, 0, 10);
			// BatchPriceMethod is a nullable one-character string, the same length as
			// PriceMethodEntity's key.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchPriceMethod", typeof(System.String), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchPriceMethod, 1, 0, 0);
			// BatchDealQty is a nullable Int16, so at most 32767.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchDealQty", typeof(System.Int16), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchDealQty, 0, 0, 5);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchSpecialPrice", typeof(System.Decimal), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchSpecialPrice, 0, 4, 10);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchDealPrice", typeof(System.Decimal), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchDealPrice, 0, 4, 10);
			// BatchMultiPriceGroup is a nullable Int16, while ProductPriceEntity registers
			// MultiPriceGroup as a required Byte.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchMultiPriceGroup", typeof(System.Int16), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchMultiPriceGroup, 0, 0, 5);
			// Advertised, HasStarted and HasEnded are the only required fields after the key.
			// Every other non-key field in this entity is nullable.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "Advertised", typeof(System.Boolean), false, false, false, false,  (int)ProductBatchDetailFieldIndex.Advertised, 0, 0, 1);
			// CouponUpc is a nullable 13-character string with no foreign-key flag.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "CouponUpc", typeof(System.String), false, false, false, true,  (int)ProductBatchDetailFieldIndex.CouponUpc, 13, 0, 0);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "PromoCode", typeof(System.Int32), false, false, false, true,  (int)ProductBatchDetailFieldIndex.PromoCode, 0, 0, 10);
			// ForcePosValid is a nullable Int32 rather than a Boolean.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "ForcePosValid", typeof(System.Int32), false, false, false, true,  (int)ProductBatchDetailFieldIndex.ForcePosValid, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "HasStarted", typeof(System.Boolean), false, false, false, false,  (int)ProductBatchDetailFieldIndex.HasStarted, 0, 0, 1);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "HasEnded", typeof(System.Boolean), false, false, false, false,  (int)ProductBatchDetailFieldIndex.HasEnded, 0, 0, 1);
			// LabelBatchId is a nullable Int32 with no foreign-key flag, so a detail row can have
			// no label batch.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "LabelBatchId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchDetailFieldIndex.LabelBatchId, 0, 0, 10);
			// BatchFactor and BatchFactorAmount use scale 4 and precision 18, which leaves 14
			// integer digits, wider than the precision-10 price fields above. BatchFactorType
			// between them is a nullable Int32.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchFactor", typeof(System.Decimal), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchFactor, 0, 4, 18);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchFactorType", typeof(System.Int32), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchFactorType, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchDetailEntity", "BatchFactorAmount", typeof(System.Decimal), false, false, false, true,  (int)ProductBatchDetailFieldIndex.BatchFactorAmount, 0, 4, 18);
			// PriceSetNumber is a nullable Int32.
			this.AddElementFieldInfo("ProductBatchDetailEntity", "PriceSetNumber", typeof(System.Int32), false, false, false, true,  (int)ProductBatchDetailFieldIndex.PriceSetNumber, 0, 0, 10);
		}
		/// <summary>Inits ProductBatchHeaderEntity's FieldInfo objects</summary>
		private void InitProductBatchHeaderEntityInfos()
		{
			// BatchId is a read-only Int32 key. StoreId is the only other required field: every
			// remaining field, including the ProductBatchTypeId foreign key, is nullable.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "BatchId", typeof(System.Int32), true, false, true, false,  (int)ProductBatchHeaderFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)ProductBatchHeaderFieldIndex.StoreId, 0, 0, 5);
			// ProductBatchTypeId is a nullable Int32 foreign key, matching the read-only Int32 key
			// of ProductBatchTypeEntity.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ProductBatchTypeId", typeof(System.Int32), false, true, false, true,  (int)ProductBatchHeaderFieldIndex.ProductBatchTypeId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "StartDate", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.StartDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "EndDate", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.EndDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "Description", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.Description, 255, 0, 0);
			// Sent and ShowInProcessItemUpdates are nullable Bytes with precision 3, so each holds
			// 0 to 255 rather than a Boolean.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "Sent", typeof(System.Byte), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.Sent, 0, 0, 3);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "DateSent", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.DateSent, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ShowInProcessItemUpdates", typeof(System.Byte), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates, 0, 0, 3);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.IsReadOnly, 0, 0, 1);
			// DateSentToRcp, like DateSent, StartDate and EndDate, uses scale 0 and precision 16.
			// The release, create, change, auto-apply and modify times use scale 3 and precision
			// 23.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "DateSentToRcp", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.DateSentToRcp, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ReleasedTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.ReleasedTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "CreateTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.CreateTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "LastChangeTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.LastChangeTime, 0, 3, 23);
			// The four auto-apply times come as on and off times, each with a matching sent time.
			// ProductBatchHeaderViewTypedView exposes the same four and adds days, minutes and
			// seconds elapsed since the on and off times.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AutoApplyOnTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AutoApplyOnTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AutoApplyOnSentTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AutoApplyOnSentTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AutoApplyOffTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AutoApplyOffTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AutoApplyOffSentTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AutoApplyOffSentTime, 0, 3, 23);
			// HqNotes and StoreNotes are both unbounded, nullable strings.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "HqNotes", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.HqNotes, 2147483647, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "StoreNotes", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.StoreNotes, 2147483647, 0, 0);
			// PriceCreateId, ReleasedId, CreateId and ModifyId are nullable Int32 values with no
			// foreign-key flag.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "PriceCreateId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.PriceCreateId, 0, 0, 10);
			// AdDescription and PageDescription are nullable 255-character strings, the same
			// length as Description.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AdDescription", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AdDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "PageDescription", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.PageDescription, 255, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ReleasedId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.ReleasedId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "CreateId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.CreateId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ModifyTime", typeof(System.DateTime), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.ModifyTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "ModifyId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.ModifyId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "IsCheetoAd", typeof(System.Boolean), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.IsCheetoAd, 0, 0, 1);
			// AdTemplateId, AdSourceId and BudgetPricingStrategy are nullable Int32 values.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AdTemplateId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AdTemplateId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "AdSourceId", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.AdSourceId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "BudgetPricingStrategy", typeof(System.Int32), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.BudgetPricingStrategy, 0, 0, 10);
			// BatchStatus is a nullable 50-character string, while ProductBatchStatusEntity keys
			// on an Int32 BatchStatusId and the header view exposes BatchStatusId as an Int32.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "BatchStatus", typeof(System.String), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.BatchStatus, 50, 0, 0);
			// DisableExceptionProcessing is a nullable Boolean and the last header field.
			this.AddElementFieldInfo("ProductBatchHeaderEntity", "DisableExceptionProcessing", typeof(System.Boolean), false, false, false, true,  (int)ProductBatchHeaderFieldIndex.DisableExceptionProcessing, 0, 0, 1);
		}
		/// <summary>Inits ProductBatchLogEntity's FieldInfo objects</summary>
		private void InitProductBatchLogEntityInfos()
		{
			// RowId is a read-only Int32 key. BatchId is a required Int32 foreign key, so every
			// log row names a batch.
			this.AddElementFieldInfo("ProductBatchLogEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)ProductBatchLogFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchLogEntity", "BatchId", typeof(System.Int32), false, true, false, false,  (int)ProductBatchLogFieldIndex.BatchId, 0, 0, 10);
			// LogTime is required and uses scale 3 and precision 23.
			this.AddElementFieldInfo("ProductBatchLogEntity", "LogTime", typeof(System.DateTime), false, false, false, false,  (int)ProductBatchLogFieldIndex.LogTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchLogEntity", "UserName", typeof(System.String), false, false, false, true,  (int)ProductBatchLogFieldIndex.UserName, 50, 0, 0);
			// Source and Message are required 1024-character strings, while UserName above may be
			// null.
			this.AddElementFieldInfo("ProductBatchLogEntity", "Source", typeof(System.String), false, false, false, false,  (int)ProductBatchLogFieldIndex.Source, 1024, 0, 0);
			this.AddElementFieldInfo("ProductBatchLogEntity", "Message", typeof(System.String), false, false, false, false,  (int)ProductBatchLogFieldIndex.Message, 1024, 0, 0);
		}
		/// <summary>Inits ProductBatchStatusEntity's FieldInfo objects</summary>
		private void InitProductBatchStatusEntityInfos()
		{
			// BatchStatusId is an Int32 key that is not flagged read-only, unlike most single
			// Int32 keys in this class. BatchStatusDescription is a required 255-character string.
			this.AddElementFieldInfo("ProductBatchStatusEntity", "BatchStatusId", typeof(System.Int32), true, false, false, false,  (int)ProductBatchStatusFieldIndex.BatchStatusId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchStatusEntity", "BatchStatusDescription", typeof(System.String), false, false, false, false,  (int)ProductBatchStatusFieldIndex.BatchStatusDescription, 255, 0, 0);
		}
		/// <summary>Inits ProductBatchStoreEntity's FieldInfo objects</summary>
		private void InitProductBatchStoreEntityInfos()
		{
			// A two-field entity keyed by BatchId and StoreId, where only BatchId is a foreign
			// key. A batch is paired with a store per row; for example, batch 7 in stores 1 and 2
			// gives two rows.
			this.AddElementFieldInfo("ProductBatchStoreEntity", "BatchId", typeof(System.Int32), true, true, false, false,  (int)ProductBatchStoreFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchStoreEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)ProductBatchStoreFieldIndex.StoreId, 0, 0, 5);
		}
		/// <summary>Inits ProductBatchTypeEntity's FieldInfo objects</summary>
		private void InitProductBatchTypeEntityInfos()
		{
			// ProductBatchTypeId is a read-only Int32 key. TypeName and GroupName are required
			// 25-character strings, the same lengths the header view uses.
			this.AddElementFieldInfo("ProductBatchTypeEntity", "ProductBatchTypeId", typeof(System.Int32), true, false, true, false,  (int)ProductBatchTypeFieldIndex.ProductBatchTypeId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchTypeEntity", "TypeName", typeof(System.String), false, false, false, false,  (int)ProductBatchTypeFieldIndex.TypeName, 25, 0, 0);
			this.AddElementFieldInfo("ProductBatchTypeEntity", "GroupName", typeof(System.String), false, false, false, false,  (int)ProductBatchTypeFieldIndex.GroupName, 25, 0, 0);
			// AffectsPricing is required, while Priority, IsPromoted and IsDisabled are nullable.
			this.AddElementFieldInfo("ProductBatchTypeEntity", "AffectsPricing", typeof(System.Boolean), false, false, false, false,  (int)ProductBatchTypeFieldIndex.AffectsPricing, 0, 0, 1);
			// Priority is a nullable Int16, and the header view exposes a Priority of the same
			// type.
			this.AddElementFieldInfo("ProductBatchTypeEntity", "Priority", typeof(System.Int16), false, false, false, true,  (int)ProductBatchTypeFieldIndex.Priority, 0, 0, 5);
			this.AddElementFieldInfo("ProductBatchTypeEntity", "IsPromoted", typeof(System.Boolean), false, false, false, true,  (int)ProductBatchTypeFieldIndex.IsPromoted, 0, 0, 1);
			this.AddElementFieldInfo("ProductBatchTypeEntity", "IsDisabled", typeof(System.Boolean), false, false, false, true,  (int)ProductBatchTypeFieldIndex.IsDisabled, 0, 0, 1);
		}
		/// <summary>Inits ProductCostAdjustmentEntity's FieldInfo objects</summary>
		private void InitProductCostAdjustmentEntityInfos()
		{
			// RowId is a read-only Int32 key, and Upc is a required foreign key outside the key,
			// so several adjustments can exist for one product, each in its own row.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)ProductCostAdjustmentFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "Upc", typeof(System.String), false, true, false, false,  (int)ProductCostAdjustmentFieldIndex.Upc, 13, 0, 0);
			// StartDate and EndDate are both required here, with scale 3 and precision 23.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "StartDate", typeof(System.DateTime), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.StartDate, 0, 3, 23);
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "EndDate", typeof(System.DateTime), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.EndDate, 0, 3, 23);
			// Amount and InflationFactor use scale 2 and precision 18, which leaves 16 integer
			// digits, so a value like 1234.56 fits easily.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "Amount", typeof(System.Decimal), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.Amount, 0, 2, 18);
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "InflationFactor", typeof(System.Decimal), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.InflationFactor, 0, 2, 18);
			// CostAdjustmentType is a required 10-character string with no foreign-key flag, sized
			// like CostAdjustmentTypeMasterEntity's key.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "CostAdjustmentType", typeof(System.String), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.CostAdjustmentType, 10, 0, 0);
			// GroupCode is a nullable Int32 here, while WorkAreaNewAllowanceEntity registers a
			// GroupCode as a Decimal with precision 13.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "GroupCode", typeof(System.Int32), false, false, false, true,  (int)ProductCostAdjustmentFieldIndex.GroupCode, 0, 0, 10);
			// CreateDateTime is required, while ChangeDateTime and BatchId are nullable.
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "CreateDateTime", typeof(System.DateTime), false, false, false, false,  (int)ProductCostAdjustmentFieldIndex.CreateDateTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "ChangeDateTime", typeof(System.DateTime), false, false, false, true,  (int)ProductCostAdjustmentFieldIndex.ChangeDateTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductCostAdjustmentEntity", "BatchId", typeof(System.Int32), false, false, false, true,  (int)ProductCostAdjustmentFieldIndex.BatchId, 0, 0, 10);
		}
		/// <summary>Inits ProductMarkupEntity's FieldInfo objects</summary>
		private void InitProductMarkupEntityInfos()
		{
			// MarkupId is a read-only Int32 key. SupplierProductEntity refers to it through a
			// nullable MarkupId foreign key.
			this.AddElementFieldInfo("ProductMarkupEntity", "MarkupId", typeof(System.Int32), true, false, true, false,  (int)ProductMarkupFieldIndex.MarkupId, 0, 0, 10);
			// MarkupDescription is a nullable 30-character string.
			this.AddElementFieldInfo("ProductMarkupEntity", "MarkupDescription", typeof(System.String), false, false, false, true,  (int)ProductMarkupFieldIndex.MarkupDescription, 30, 0, 0);
			// MarkupAmount uses scale 4 and precision 10 and is nullable.
			this.AddElementFieldInfo("ProductMarkupEntity", "MarkupAmount", typeof(System.Decimal), false, false, false, true,  (int)ProductMarkupFieldIndex.MarkupAmount, 0, 4, 10);
		}
		/// <summary>Inits ProductPriceEntity's FieldInfo objects</summary>
		private void InitProductPriceEntityInfos()
		{
			// A three-part key of PriceType, StoreId and Upc, where only Upc is also a foreign
			// key. A product has at most one row per price type and store; for example, two price
			// types in three stores give up to six rows.
			this.AddElementFieldInfo("ProductPriceEntity", "PriceType", typeof(System.String), true, false, false, false,  (int)ProductPriceFieldIndex.PriceType, 1, 0, 0);
			this.AddElementFieldInfo("ProductPriceEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)ProductPriceFieldIndex.StoreId, 0, 0, 5);
			this.AddElementFieldInfo("ProductPriceEntity", "Upc", typeof(System.String), true, true, false, false,  (int)ProductPriceFieldIndex.Upc, 13, 0, 0);
			// Price uses scale 4 and precision 10 and is nullable, so a row can exist with no
			// price set.
			this.AddElementFieldInfo("ProductPriceEntity", "Price", typeof(System.Decimal), false, false, false, true,  (int)ProductPriceFieldIndex.Price, 0, 4, 10);
			this.AddElementFieldInfo("ProductPriceEntity", "PriceMethod", typeof(System.String), false, false, false, true,  (int)ProductPriceFieldIndex.PriceMethod, 1, 0, 0);
			// MultiPriceGroup is a required Byte with precision 3. It is the only required non-key
			// field in this entity.
			this.AddElementFieldInfo("ProductPriceEntity", "MultiPriceGroup", typeof(System.Byte), false, false, false, false,  (int)ProductPriceFieldIndex.MultiPriceGroup, 0, 0, 3);
			// DealType is a nullable one-character string.
			this.AddElementFieldInfo("ProductPriceEntity", "DealType", typeof(System.String), false, false, false, true,  (int)ProductPriceFieldIndex.DealType, 1, 0, 0);
			// DealQty and PriceMult are nullable Int16 values, and DealPrice uses the scale 4,
			// precision 10 money sizing.
			this.AddElementFieldInfo("ProductPriceEntity", "DealQty", typeof(System.Int16), false, false, false, true,  (int)ProductPriceFieldIndex.DealQty, 0, 0, 5);
			this.AddElementFieldInfo("ProductPriceEntity", "DealPrice", typeof(System.Decimal), false, false, false, true,  (int)ProductPriceFieldIndex.DealPrice, 0, 4, 10);
			this.AddElementFieldInfo("ProductPriceEntity", "PriceMult", typeof(System.Int16), false, false, false, true,  (int)ProductPriceFieldIndex.PriceMult, 0, 0, 5);
		}
		/// <summary>Inits ProductSignEntity's FieldInfo objects</summary>
		private void InitProductSignEntityInfos()
		{
			// Keyed by Upc alone, which is also a foreign key, so there is at most one sign row
			// per product. Every other field in this entity is nullable.
			this.AddElementFieldInfo("ProductSignEntity", "Upc", typeof(System.String), true, true, false, false,  (int)ProductSignFieldIndex.Upc, 13, 0, 0);
			// ReviewedDate uses scale 3 and precision 23.
			this.AddElementFieldInfo("ProductSignEntity", "ReviewedDate", typeof(System.DateTime), false, false, false, true,  (int)ProductSignFieldIndex.ReviewedDate, 0, 3, 23);
			this.AddElementFieldInfo("ProductSignEntity", "SoldAs", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.SoldAs, 50, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "DisplayBrand", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.DisplayBrand, 50, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "DisplayDescription", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.DisplayDescription, 50, 0, 0);
			// The DisplayComment fields allow 255 characters here, compared with 50 for
			// DisplayBrand and DisplayDescription.
			this.AddElementFieldInfo("ProductSignEntity", "DisplayComment1", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.DisplayComment1, 255, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "DisplayComment2", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.DisplayComment2, 255, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "DisplayComment3", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.DisplayComment3, 255, 0, 0);
			// Ten nullable Boolean attribute flags follow, and they appear in the same order in
			// LabelBatchDetailEntity and the item view.
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute1", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute1, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute2", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute2, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute3", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute3, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute4", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute4, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute5", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute5, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute6", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute6, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute7", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute7, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute8", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute8, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute9", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute9, 0, 0, 1);
			this.AddElementFieldInfo("ProductSignEntity", "ItemAttribute10", typeof(System.Boolean), false, false, false, true,  (int)ProductSignFieldIndex.ItemAttribute10, 0, 0, 1);
			// GroupSizeRange, GroupBrandName and GroupItemDescription are nullable 50-character
			// strings, the same lengths used in LabelBatchDetailEntity.
			this.AddElementFieldInfo("ProductSignEntity", "GroupSizeRange", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.GroupSizeRange, 50, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "GroupBrandName", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.GroupBrandName, 50, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "GroupItemDescription", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.GroupItemDescription, 50, 0, 0);
			this.AddElementFieldInfo("ProductSignEntity", "GroupPrintQty", typeof(System.Int32), false, false, false, true,  (int)ProductSignFieldIndex.GroupPrintQty, 0, 0, 10);
			// GroupComment is a nullable 50-character string and the last sign field.
			this.AddElementFieldInfo("ProductSignEntity", "GroupComment", typeof(System.String), false, false, false, true,  (int)ProductSignFieldIndex.GroupComment, 50, 0, 0);
		}
		/// <summary>Inits ProductStatusEntity's FieldInfo objects</summary>
		private void InitProductStatusEntityInfos()
		{
			// A one-character key with a nullable 20-character description. LabelBatchDetailEntity
			// registers both values with the same lengths.
			this.AddElementFieldInfo("ProductStatusEntity", "ProductStatus", typeof(System.String), true, false, false, false,  (int)ProductStatusFieldIndex.ProductStatus, 1, 0, 0);
			this.AddElementFieldInfo("ProductStatusEntity", "ProductStatusDescription", typeof(System.String), false, false, false, true,  (int)ProductStatusFieldIndex.ProductStatusDescription, 20, 0, 0);
		}
		/// <summary>Inits ProductStoreEntity's FieldInfo objects</summary>
		private void InitProductStoreEntityInfos()
		{
			// The key is StoreId plus Upc, and only Upc is a foreign key, so there is one row per
			// product per store.
			this.AddElementFieldInfo("ProductStoreEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)ProductStoreFieldIndex.StoreId, 0, 0, 5);
			this.AddElementFieldInfo("ProductStoreEntity", "Upc", typeof(System.String), true, true, false, false,  (int)ProductStoreFieldIndex.Upc, 13, 0, 0);
			// MarkUpId is a nullable Int32 with no foreign-key flag.
			this.AddElementFieldInfo("ProductStoreEntity", "MarkUpId", typeof(System.Int32), false, false, false, true,  (int)ProductStoreFieldIndex.MarkUpId, 0, 0, 10);
			// DepositUpc and CouponUpc are nullable 13-character strings with no foreign-key
			// flags.
			this.AddElementFieldInfo("ProductStoreEntity", "DepositUpc", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.DepositUpc, 13, 0, 0);
			this.AddElementFieldInfo("ProductStoreEntity", "CouponUpc", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.CouponUpc, 13, 0, 0);
			// QtyOnHand and QtyOnOrder are nullable Int32 counts, so fractional quantities cannot
			// be stored in them.
			this.AddElementFieldInfo("ProductStoreEntity", "QtyOnHand", typeof(System.Int32), false, false, false, true,  (int)ProductStoreFieldIndex.QtyOnHand, 0, 0, 10);
			this.AddElementFieldInfo("ProductStoreEntity", "QtyOnOrder", typeof(System.Int32), false, false, false, true,  (int)ProductStoreFieldIndex.QtyOnOrder, 0, 0, 10);
			// ReportingCode is a nullable 20-character string, and the item view exposes a
			// ReportingCode of the same length.
			this.AddElementFieldInfo("ProductStoreEntity", "ReportingCode", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.ReportingCode, 20, 0, 0);
			// InventoryCost uses scale 4 and precision 10, so at most 999999.9999.
			this.AddElementFieldInfo("ProductStoreEntity", "InventoryCost", typeof(System.Decimal), false, false, false, true,  (int)ProductStoreFieldIndex.InventoryCost, 0, 4, 10);
			// FoodStamp through TaxE are required Booleans with the same names as the flags on
			// DepartmentEntity.
			this.AddElementFieldInfo("ProductStoreEntity", "FoodStamp", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.FoodStamp, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TradingStamp", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TradingStamp, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "Wic", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.Wic, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxA", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TaxA, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxB", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TaxB, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxC", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TaxC, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxD", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TaxD, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxE", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.TaxE, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "TaxF", typeof(System.Int32), false, false, false, false,  (int)ProductStoreFieldIndex.TaxF, 0, 0, 10);
			// LabelSize is a nullable one-character string.
			this.AddElementFieldInfo("ProductStoreEntity", "LabelSize", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.LabelSize, 1, 0, 0);
			// Posvalid is a required Boolean, and the item view exposes a PosValid field of the
			// same type.
			this.AddElementFieldInfo("ProductStoreEntity", "Posvalid", typeof(System.Boolean), false, false, false, false,  (int)ProductStoreFieldIndex.Posvalid, 0, 0, 1);
			// LabelRequestDate and SignRequestDate are nullable, with scale 3 and precision 23.
			// They pair with the nullable 50-character LabelRequestUser and SignRequestUser at the
			// end of the method.
			this.AddElementFieldInfo("ProductStoreEntity", "LabelRequestDate", typeof(System.DateTime), false, false, false, true,  (int)ProductStoreFieldIndex.LabelRequestDate, 0, 3, 23);
			this.AddElementFieldInfo("ProductStoreEntity", "SignRequestDate", typeof(System.DateTime), false, false, false, true,  (int)ProductStoreFieldIndex.SignRequestDate, 0, 3, 23);
			// QhpQualifiedHealthcareItem, RxPrescriptionItem and WicCvv are nullable Booleans,
			// unlike the required tax and stamp flags above.
			this.AddElementFieldInfo("ProductStoreEntity", "QhpQualifiedHealthcareItem", typeof(System.Boolean), false, false, false, true,  (int)ProductStoreFieldIndex.QhpQualifiedHealthcareItem, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "RxPrescriptionItem", typeof(System.Boolean), false, false, false, true,  (int)ProductStoreFieldIndex.RxPrescriptionItem, 0, 0, 1);
			this.AddElementFieldInfo("ProductStoreEntity", "WicCvv", typeof(System.Boolean), false, false, false, true,  (int)ProductStoreFieldIndex.WicCvv, 0, 0, 1);
			// NewItemReviewDate is nullable and uses scale 3 and precision 23, the same sizing as
			// in ProductEntity.
			this.AddElementFieldInfo("ProductStoreEntity", "NewItemReviewDate", typeof(System.DateTime), false, false, false, true,  (int)ProductStoreFieldIndex.NewItemReviewDate, 0, 3, 23);
			this.AddElementFieldInfo("ProductStoreEntity", "LabelRequestUser", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.LabelRequestUser, 50, 0, 0);
			this.AddElementFieldInfo("ProductStoreEntity", "SignRequestUser", typeof(System.String), false, false, false, true,  (int)ProductStoreFieldIndex.SignRequestUser, 50, 0, 0);
		}
		/// <summary>Inits ProductTagEntity's FieldInfo objects</summary>
		private void InitProductTagEntityInfos()
		{
			// A link entity with two fields: TagId and Upc together form the key, and both are
			// foreign keys, so each product-tag pairing is stored once. For example, tag 4 on two
			// products gives two rows.
			this.AddElementFieldInfo("ProductTagEntity", "TagId", typeof(System.Int32), true, true, false, false,  (int)ProductTagFieldIndex.TagId, 0, 0, 10);
			this.AddElementFieldInfo("ProductTagEntity", "Upc", typeof(System.String), true, true, false, false,  (int)ProductTagFieldIndex.Upc, 13, 0, 0);
		}
		/// <summary>Inits ProductTypeEntity's FieldInfo objects</summary>
		private void InitProductTypeEntityInfos()
		{
			// A one-character key, a nullable 30-character description and a nullable
			// IncludeInSales flag. ProductEntity.ProductType is a required one-character foreign
			// key.
			this.AddElementFieldInfo("ProductTypeEntity", "ProductType", typeof(System.String), true, false, false, false,  (int)ProductTypeFieldIndex.ProductType, 1, 0, 0);
			this.AddElementFieldInfo("ProductTypeEntity", "ProductTypeDescription", typeof(System.String), false, false, false, true,  (int)ProductTypeFieldIndex.ProductTypeDescription, 30, 0, 0);
			this.AddElementFieldInfo("ProductTypeEntity", "IncludeInSales", typeof(System.Boolean), false, false, false, true,  (int)ProductTypeFieldIndex.IncludeInSales, 0, 0, 1);
		}
		/// <summary>Inits ProductXrefEntity's FieldInfo objects</summary>
		private void InitProductXrefEntityInfos()
		{
			// The key is Upc plus SupplierSku, with SupplierSku registered near the end of the
			// method. Neither is flagged as a foreign key, and the call order does not change key
			// membership.
			this.AddElementFieldInfo("ProductXrefEntity", "Upc", typeof(System.String), true, false, false, false,  (int)ProductXrefFieldIndex.Upc, 13, 0, 0);
			// ProductSize uses scale 3 and precision 8, so 99999.999 at most.
			this.AddElementFieldInfo("ProductXrefEntity", "ProductSize", typeof(System.Decimal), false, false, false, true,  (int)ProductXrefFieldIndex.ProductSize, 0, 3, 8);
			// ProductUom allows four characters here, two more than in ProductEntity.
			this.AddElementFieldInfo("ProductXrefEntity", "ProductUom", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.ProductUom, 4, 0, 0);
			// BrandName is a required 30-character string.
			this.AddElementFieldInfo("ProductXrefEntity", "BrandName", typeof(System.String), false, false, false, false,  (int)ProductXrefFieldIndex.BrandName, 30, 0, 0);
			this.AddElementFieldInfo("ProductXrefEntity", "BrandItemDescription", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.BrandItemDescription, 50, 0, 0);
			this.AddElementFieldInfo("ProductXrefEntity", "OrdDescription", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.OrdDescription, 30, 0, 0);
			this.AddElementFieldInfo("ProductXrefEntity", "SectionId", typeof(System.Int32), false, false, false, true,  (int)ProductXrefFieldIndex.SectionId, 0, 0, 10);
			this.AddElementFieldInfo("ProductXrefEntity", "ProductAvailableDate", typeof(System.DateTime), false, false, false, true,  (int)ProductXrefFieldIndex.ProductAvailableDate, 0, 0, 16);
			// ProductStatus is 10 characters here, wider than the one-character
			// ProductStatusEntity key.
			this.AddElementFieldInfo("ProductXrefEntity", "ProductStatus", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.ProductStatus, 10, 0, 0);
			// StatusModifiedDate and ProductAvailableDate above use scale 0 and precision 16, the
			// same as in ProductEntity.
			this.AddElementFieldInfo("ProductXrefEntity", "StatusModifiedDate", typeof(System.DateTime), false, false, false, true,  (int)ProductXrefFieldIndex.StatusModifiedDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductXrefEntity", "SupplierId", typeof(System.Int32), false, false, false, false,  (int)ProductXrefFieldIndex.SupplierId, 0, 0, 10);
			this.AddElementFieldInfo("ProductXrefEntity", "SupplierSku", typeof(System.String), true, false, false, false,  (int)ProductXrefFieldIndex.SupplierSku, 13, 0, 0);
			// PackageSize is a nullable Int32, and ProductCost uses the scale 4, precision 10
			// money sizing.
			this.AddElementFieldInfo("ProductXrefEntity", "PackageSize", typeof(System.Int32), false, false, false, true,  (int)ProductXrefFieldIndex.PackageSize, 0, 0, 10);
			this.AddElementFieldInfo("ProductXrefEntity", "ProductCost", typeof(System.Decimal), false, false, false, true,  (int)ProductXrefFieldIndex.ProductCost, 0, 4, 10);
			// CaseWeight uses scale 2 and precision 9, which leaves seven integer digits, so up to
			// 9999999.99. SupplierProductEntity sizes its CaseWeight at precision 7.
			this.AddElementFieldInfo("ProductXrefEntity", "CaseWeight", typeof(System.Decimal), false, false, false, true,  (int)ProductXrefFieldIndex.CaseWeight, 0, 2, 9);
			// CaseUpc is a nullable 13-character string.
			this.AddElementFieldInfo("ProductXrefEntity", "CaseUpc", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.CaseUpc, 13, 0, 0);
			this.AddElementFieldInfo("ProductXrefEntity", "Smi", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.Smi, 1, 0, 0);
			// Fac and Pri are nullable three-character strings.
			this.AddElementFieldInfo("ProductXrefEntity", "Fac", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.Fac, 3, 0, 0);
			this.AddElementFieldInfo("ProductXrefEntity", "Pri", typeof(System.String), false, false, false, true,  (int)ProductXrefFieldIndex.Pri, 3, 0, 0);
			// ShipType is a nullable two-character foreign key, matching the two-character key of
			// ShipTypeMasterEntity.
			this.AddElementFieldInfo("ProductXrefEntity", "ShipType", typeof(System.String), false, true, false, true,  (int)ProductXrefFieldIndex.ShipType, 2, 0, 0);
		}
		/// <summary>Inits ReceiveDetailEntity's FieldInfo objects</summary>
		private void InitReceiveDetailEntityInfos()
		{
			// The key is ReceiveId, which is also a foreign key, plus ReceiveItemId.
			// ReceiveHeaderEntity keys on an Int32 ReceiveId with the same precision.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceiveId", typeof(System.Int32), true, true, false, false,  (int)ReceiveDetailFieldIndex.ReceiveId, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceiveItemId", typeof(System.Int32), true, false, false, false,  (int)ReceiveDetailFieldIndex.ReceiveItemId, 0, 0, 10);
			// ReceiveStoreId is required, and so is IsContainer further down. Every other non-key
			// field in this entity is nullable.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceiveStoreId", typeof(System.Int16), false, false, false, false,  (int)ReceiveDetailFieldIndex.ReceiveStoreId, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveDetailEntity", "Upc", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.Upc, 13, 0, 0);
			// Pack, ReceivedUnit and ReceivedFreeUnit are nullable Int16 values, each at most
			// 32767.
			this.AddElementFieldInfo("ReceiveDetailEntity", "Pack", typeof(System.Int16), false, false, false, true,  (int)ReceiveDetailFieldIndex.Pack, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceivedUnit", typeof(System.Int16), false, false, false, true,  (int)ReceiveDetailFieldIndex.ReceivedUnit, 0, 0, 5);
			// ReceivedCost uses scale 4 and precision 10.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceivedCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.ReceivedCost, 0, 4, 10);
			// ReceivedWeight has scale 4 and precision 12, which leaves eight integer digits, so
			// up to 99999999.9999, two more integer digits than the cost fields.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceivedWeight", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.ReceivedWeight, 0, 4, 12);
			// ExtendedCost uses the scale 4, precision 10 money sizing.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ExtendedCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.ExtendedCost, 0, 4, 10);
			// DealType, ChargeType and DealAllowanceType are nullable one-character strings.
			this.AddElementFieldInfo("ReceiveDetailEntity", "DealType", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.DealType, 1, 0, 0);
			// AllowanceAmount, DealAmount, ChargeAmount and OriginalCost all use scale 4 and
			// precision 10.
			this.AddElementFieldInfo("ReceiveDetailEntity", "AllowanceAmount", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.AllowanceAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "DealAmount", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.DealAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "ChargeType", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.ChargeType, 1, 0, 0);
			this.AddElementFieldInfo("ReceiveDetailEntity", "ChargeAmount", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.ChargeAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "OriginalCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.OriginalCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "DealAllowanceType", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.DealAllowanceType, 1, 0, 0);
			// LowestPrice, RegularUnitPrice and MarkupCost use the same money sizing.
			this.AddElementFieldInfo("ReceiveDetailEntity", "LowestPrice", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.LowestPrice, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "RegularUnitPrice", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.RegularUnitPrice, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveDetailEntity", "MarkupCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.MarkupCost, 0, 4, 10);
			// DepartmentId is a nullable Int16 here with no foreign-key flag.
			this.AddElementFieldInfo("ReceiveDetailEntity", "DepartmentId", typeof(System.Int16), false, false, false, true,  (int)ReceiveDetailFieldIndex.DepartmentId, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveDetailEntity", "IsContainer", typeof(System.Boolean), false, false, false, false,  (int)ReceiveDetailFieldIndex.IsContainer, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceivedFreeUnit", typeof(System.Int16), false, false, false, true,  (int)ReceiveDetailFieldIndex.ReceivedFreeUnit, 0, 0, 5);
			// ReceivedFreeWeight uses the same scale 4, precision 12 weight sizing as
			// ReceivedWeight.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ReceivedFreeWeight", typeof(System.Decimal), false, false, false, true,  (int)ReceiveDetailFieldIndex.ReceivedFreeWeight, 0, 4, 12);
			// ContainerUpc is a nullable 13-character string.
			this.AddElementFieldInfo("ReceiveDetailEntity", "ContainerUpc", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.ContainerUpc, 13, 0, 0);
			// NofDescription is a nullable 50-character string, also registered on
			// ReturnDetailEntity.
			this.AddElementFieldInfo("ReceiveDetailEntity", "NofDescription", typeof(System.String), false, false, false, true,  (int)ReceiveDetailFieldIndex.NofDescription, 50, 0, 0);
		}
		/// <summary>Inits ReceiveHeaderEntity's FieldInfo objects</summary>
		private void InitReceiveHeaderEntityInfos()
		{
			// ReceiveId is an Int32 key that is not flagged read-only, unlike most single integer
			// keys in this class, so it is writable through this metadata.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ReceiveId", typeof(System.Int32), true, false, false, false,  (int)ReceiveHeaderFieldIndex.ReceiveId, 0, 0, 10);
			// ReceiveStoreId is a required Int16.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ReceiveStoreId", typeof(System.Int16), false, false, false, false,  (int)ReceiveHeaderFieldIndex.ReceiveStoreId, 0, 0, 5);
			// ReceiveDate and InvoiceDate are required and use scale 0 and precision 16.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ReceiveDate", typeof(System.DateTime), false, false, false, false,  (int)ReceiveHeaderFieldIndex.ReceiveDate, 0, 0, 16);
			// Ponumber and InvoiceNumber are nullable 50-character strings.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "Ponumber", typeof(System.String), false, false, false, true,  (int)ReceiveHeaderFieldIndex.Ponumber, 50, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "InvoiceNumber", typeof(System.String), false, false, false, true,  (int)ReceiveHeaderFieldIndex.InvoiceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "InvoiceDate", typeof(System.DateTime), false, false, false, false,  (int)ReceiveHeaderFieldIndex.InvoiceDate, 0, 0, 16);
			// SupplierId, DocType and DocStatus are required foreign keys. DocType and DocStatus
			// are Int32 values with the same types as the keys of ReceivingDocTypeEntity and
			// ReceivingDocStatusEntity.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SupplierId", typeof(System.String), false, true, false, false,  (int)ReceiveHeaderFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "DocType", typeof(System.Int32), false, true, false, false,  (int)ReceiveHeaderFieldIndex.DocType, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "DocStatus", typeof(System.Int32), false, true, false, false,  (int)ReceiveHeaderFieldIndex.DocStatus, 0, 0, 10);
			// The case and unit totals are nullable Int16 values, each at most 32767, while
			// TotalCost uses money sizing and TotalWeight uses scale 4 and precision 12.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "TotalCase", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.TotalCase, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "TotalUnit", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.TotalUnit, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "TotalCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.TotalCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "TotalWeight", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.TotalWeight, 0, 4, 12);
			// The supplier totals mirror the store totals: Int16 cases and units, a scale 4,
			// precision 10 cost and a scale 4, precision 12 weight.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SupplierCase", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SupplierCase, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SupplierCost", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SupplierCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SupplierUnits", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SupplierUnits, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SupplierWeight", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SupplierWeight, 0, 4, 12);
			// DealType and ChargeType are nullable one-character strings, each with a scale 4,
			// precision 10 amount.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "DealType", typeof(System.String), false, false, false, true,  (int)ReceiveHeaderFieldIndex.DealType, 1, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "DealAmount", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.DealAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ChargeType", typeof(System.String), false, false, false, true,  (int)ReceiveHeaderFieldIndex.ChargeType, 1, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ChargeAmount", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.ChargeAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "DepartmentId", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.DepartmentId, 0, 0, 5);
			// The return totals pair nullable Int16 units with scale 4, precision 12 weights.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ReturnTotalUnits", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.ReturnTotalUnits, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ReturnTotalWeight", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.ReturnTotalWeight, 0, 4, 12);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SuppReturnTotalUnits", typeof(System.Int16), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SuppReturnTotalUnits, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SuppReturnTotalWght", typeof(System.Decimal), false, false, false, true,  (int)ReceiveHeaderFieldIndex.SuppReturnTotalWght, 0, 4, 12);
			// Note is unbounded and nullable.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "Note", typeof(System.String), false, false, false, true,  (int)ReceiveHeaderFieldIndex.Note, 2147483647, 0, 0);
			// IsTotalsOnly, SwVersion, ExportStatus and ExportCount are required, while ExportTime
			// is the only nullable field among these last five.
			this.AddElementFieldInfo("ReceiveHeaderEntity", "IsTotalsOnly", typeof(System.Boolean), false, false, false, false,  (int)ReceiveHeaderFieldIndex.IsTotalsOnly, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "SwVersion", typeof(System.String), false, false, false, false,  (int)ReceiveHeaderFieldIndex.SwVersion, 10, 0, 0);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ExportStatus", typeof(System.Int32), false, false, false, false,  (int)ReceiveHeaderFieldIndex.ExportStatus, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ExportCount", typeof(System.Int32), false, false, false, false,  (int)ReceiveHeaderFieldIndex.ExportCount, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveHeaderEntity", "ExportTime", typeof(System.DateTime), false, false, false, true,  (int)ReceiveHeaderFieldIndex.ExportTime, 0, 3, 23);
		}
		/// <summary>Inits ReceivingDocStatusEntity's FieldInfo objects</summary>
		private void InitReceivingDocStatusEntityInfos()
		{
			// An Int32 key that is not flagged read-only, with a required 255-character
			// description.
			this.AddElementFieldInfo("ReceivingDocStatusEntity", "DocStatus", typeof(System.Int32), true, false, false, false,  (int)ReceivingDocStatusFieldIndex.DocStatus, 0, 0, 10);
			this.AddElementFieldInfo("ReceivingDocStatusEntity", "Description", typeof(System.String), false, false, false, false,  (int)ReceivingDocStatusFieldIndex.Description, 255, 0, 0);
		}
		/// <summary>Inits ReceivingDocTypeEntity's FieldInfo objects</summary>
		private void InitReceivingDocTypeEntityInfos()
		{
			// Same shape as ReceivingDocStatusEntity: a writable Int32 key and a required
			// 255-character description.
			this.AddElementFieldInfo("ReceivingDocTypeEntity", "DocType", typeof(System.Int32), true, false, false, false,  (int)ReceivingDocTypeFieldIndex.DocType, 0, 0, 10);
			this.AddElementFieldInfo("ReceivingDocTypeEntity", "Description", typeof(System.String), false, false, false, false,  (int)ReceivingDocTypeFieldIndex.Description, 255, 0, 0);
		}
		/// <summary>Inits Register4680Entity's FieldInfo objects</summary>
		private void InitRegister4680EntityInfos()
		{
			// The key is Upc, which is a foreign key, plus StoreId, which is registered last. Call
			// order does not affect key membership.
			this.AddElementFieldInfo("Register4680Entity", "Upc", typeof(System.String), true, true, false, false,  (int)Register4680FieldIndex.Upc, 13, 0, 0);
			// Posdescription is a nullable 20-character string, the same length the item view
			// uses.
			this.AddElementFieldInfo("Register4680Entity", "Posdescription", typeof(System.String), false, false, false, true,  (int)Register4680FieldIndex.Posdescription, 20, 0, 0);
			// Every field after Posdescription is required except UserData1, UserData2, LinkCode
			// and ItemLinkToDeposit.
			this.AddElementFieldInfo("Register4680Entity", "Advertized", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.Advertized, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "KeepItemMovement", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.KeepItemMovement, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "PriceRequired", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.PriceRequired, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "WeightPriceRequired", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.WeightPriceRequired, 0, 0, 1);
			// CouponFamilyCurrent and CouponFamilyPrevious are required Int16 values with
			// precision 5.
			this.AddElementFieldInfo("Register4680Entity", "CouponFamilyCurrent", typeof(System.Int16), false, false, false, false,  (int)Register4680FieldIndex.CouponFamilyCurrent, 0, 0, 5);
			this.AddElementFieldInfo("Register4680Entity", "CouponFamilyPrevious", typeof(System.Int16), false, false, false, false,  (int)Register4680FieldIndex.CouponFamilyPrevious, 0, 0, 5);
			this.AddElementFieldInfo("Register4680Entity", "Discountable", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.Discountable, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "CouponMultiple", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.CouponMultiple, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "ExceptLogItemSale", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.ExceptLogItemSale, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "QtyAllowed", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.QtyAllowed, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "QtyRequired", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.QtyRequired, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "AuthSale", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.AuthSale, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "RestrictSaleHours", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.RestrictSaleHours, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "TerminalItemRecord", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.TerminalItemRecord, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "AllowPrint", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.AllowPrint, 0, 0, 1);
			// User1 through User4 are required Booleans, and the item view exposes four Booleans
			// of the same names.
			this.AddElementFieldInfo("Register4680Entity", "User1", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.User1, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "User2", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.User2, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "User3", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.User3, 0, 0, 1);
			this.AddElementFieldInfo("Register4680Entity", "User4", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.User4, 0, 0, 1);
			// UserData1 and UserData2 are nullable Int16 values.
			this.AddElementFieldInfo("Register4680Entity", "UserData1", typeof(System.Int16), false, false, false, true,  (int)Register4680FieldIndex.UserData1, 0, 0, 5);
			this.AddElementFieldInfo("Register4680Entity", "UserData2", typeof(System.Int16), false, false, false, true,  (int)Register4680FieldIndex.UserData2, 0, 0, 5);
			this.AddElementFieldInfo("Register4680Entity", "ApplyPoints", typeof(System.Boolean), false, false, false, false,  (int)Register4680FieldIndex.ApplyPoints, 0, 0, 1);
			// LinkCode is a nullable Int16.
			this.AddElementFieldInfo("Register4680Entity", "LinkCode", typeof(System.Int16), false, false, false, true,  (int)Register4680FieldIndex.LinkCode, 0, 0, 5);
			// ItemLinkToDeposit is a nullable Byte with precision 3.
			this.AddElementFieldInfo("Register4680Entity", "ItemLinkToDeposit", typeof(System.Byte), false, false, false, true,  (int)Register4680FieldIndex.ItemLinkToDeposit, 0, 0, 3);
			this.AddElementFieldInfo("Register4680Entity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)Register4680FieldIndex.StoreId, 0, 0, 5);
		}
		/// <summary>Inits ReportQueueEntity's FieldInfo objects</summary>
		private void InitReportQueueEntityInfos()
		{
			// RowId is a read-only Int32 key. ReportType, PrinterName, NumberOfCopies, Args and
			// SubmitTime are required, while SubmitUser and the print times may be null.
			this.AddElementFieldInfo("ReportQueueEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)ReportQueueFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("ReportQueueEntity", "ReportType", typeof(System.String), false, false, false, false,  (int)ReportQueueFieldIndex.ReportType, 255, 0, 0);
			this.AddElementFieldInfo("ReportQueueEntity", "PrinterName", typeof(System.String), false, false, false, false,  (int)ReportQueueFieldIndex.PrinterName, 255, 0, 0);
			this.AddElementFieldInfo("ReportQueueEntity", "NumberOfCopies", typeof(System.Int32), false, false, false, false,  (int)ReportQueueFieldIndex.NumberOfCopies, 0, 0, 10);
			// Args is a required 255-character string.
			this.AddElementFieldInfo("ReportQueueEntity", "Args", typeof(System.String), false, false, false, false,  (int)ReportQueueFieldIndex.Args, 255, 0, 0);
			this.AddElementFieldInfo("ReportQueueEntity", "SubmitTime", typeof(System.DateTime), false, false, false, false,  (int)ReportQueueFieldIndex.SubmitTime, 0, 3, 23);
			this.AddElementFieldInfo("ReportQueueEntity", "SubmitUser", typeof(System.String), false, false, false, true,  (int)ReportQueueFieldIndex.SubmitUser, 255, 0, 0);
			// StartPrintTime and EndPrintTime are nullable and use scale 3 and precision 23.
			this.AddElementFieldInfo("ReportQueueEntity", "StartPrintTime", typeof(System.DateTime), false, false, false, true,  (int)ReportQueueFieldIndex.StartPrintTime, 0, 3, 23);
			this.AddElementFieldInfo("ReportQueueEntity", "EndPrintTime", typeof(System.DateTime), false, false, false, true,  (int)ReportQueueFieldIndex.EndPrintTime, 0, 3, 23);
		}
		/// <summary>Inits ReturnDetailEntity's FieldInfo objects</summary>
		private void InitReturnDetailEntityInfos()
		{
			// The key is ReceiveId, which is a foreign key, plus ReturnItemId. This is the same
			// layout as ReceiveDetailEntity with ReturnItemId in place of ReceiveItemId.
			this.AddElementFieldInfo("ReturnDetailEntity", "ReceiveId", typeof(System.Int32), true, true, false, false,  (int)ReturnDetailFieldIndex.ReceiveId, 0, 0, 10);
			this.AddElementFieldInfo("ReturnDetailEntity", "ReturnItemId", typeof(System.Int32), true, false, false, false,  (int)ReturnDetailFieldIndex.ReturnItemId, 0, 0, 10);
			// ReceiveStoreId is required.
			this.AddElementFieldInfo("ReturnDetailEntity", "ReceiveStoreId", typeof(System.Int16), false, false, false, false,  (int)ReturnDetailFieldIndex.ReceiveStoreId, 0, 0, 5);
			this.AddElementFieldInfo("ReturnDetailEntity", "Upc", typeof(System.String), false, false, false, true,  (int)ReturnDetailFieldIndex.Upc, 13, 0, 0);
			this.AddElementFieldInfo("ReturnDetailEntity", "ReturnUnit", typeof(System.Int16), false, false, false, true,  (int)ReturnDetailFieldIndex.ReturnUnit, 0, 0, 5);
			// ReturnCost, ExtendedCost, OriginalCost, LowestPrice and RegularUnitPrice use scale 4
			// and precision 10, and ReturnWeight uses scale 4 and precision 12.
			this.AddElementFieldInfo("ReturnDetailEntity", "ReturnCost", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.ReturnCost, 0, 4, 10);
			this.AddElementFieldInfo("ReturnDetailEntity", "ReturnWeight", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.ReturnWeight, 0, 4, 12);
			this.AddElementFieldInfo("ReturnDetailEntity", "ExtendedCost", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.ExtendedCost, 0, 4, 10);
			this.AddElementFieldInfo("ReturnDetailEntity", "OriginalCost", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.OriginalCost, 0, 4, 10);
			this.AddElementFieldInfo("ReturnDetailEntity", "LowestPrice", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.LowestPrice, 0, 4, 10);
			this.AddElementFieldInfo("ReturnDetailEntity", "RegularUnitPrice", typeof(System.Decimal), false, false, false, true,  (int)ReturnDetailFieldIndex.RegularUnitPrice, 0, 4, 10);
			// DepartmentId is required here, while ReceiveDetailEntity registers it as nullable.
			// IsContainer is nullable here but required there.
			this.AddElementFieldInfo("ReturnDetailEntity", "DepartmentId", typeof(System.Int16), false, false, false, false,  (int)ReturnDetailFieldIndex.DepartmentId, 0, 0, 5);
			// NofDescription is a nullable 50-character string.
			this.AddElementFieldInfo("ReturnDetailEntity", "NofDescription", typeof(System.String), false, false, false, true,  (int)ReturnDetailFieldIndex.NofDescription, 50, 0, 0);
			this.AddElementFieldInfo("ReturnDetailEntity", "Pack", typeof(System.Int16), false, false, false, true,  (int)ReturnDetailFieldIndex.Pack, 0, 0, 5);
			this.AddElementFieldInfo("ReturnDetailEntity", "IsContainer", typeof(System.Boolean), false, false, false, true,  (int)ReturnDetailFieldIndex.IsContainer, 0, 0, 1);
		}
		/// <summary>Inits ShipTypeMasterEntity's FieldInfo objects</summary>
		private void InitShipTypeMasterEntityInfos()
		{
			// A two-character key with a nullable 50-character LongName and a nullable
			// 255-character Comments field.
			this.AddElementFieldInfo("ShipTypeMasterEntity", "ShipType", typeof(System.String), true, false, false, false,  (int)ShipTypeMasterFieldIndex.ShipType, 2, 0, 0);
			this.AddElementFieldInfo("ShipTypeMasterEntity", "LongName", typeof(System.String), false, false, false, true,  (int)ShipTypeMasterFieldIndex.LongName, 50, 0, 0);
			this.AddElementFieldInfo("ShipTypeMasterEntity", "Comments", typeof(System.String), false, false, false, true,  (int)ShipTypeMasterFieldIndex.Comments, 255, 0, 0);
		}
		/// <summary>Inits StoreConfigEntity's FieldInfo objects</summary>
		private void InitStoreConfigEntityInfos()
		{
			// StoreId is an Int16 key. Apart from CanWriteGeneralLedger and the four AutoAccept
			// Booleans, every other field in this entity is nullable.
			this.AddElementFieldInfo("StoreConfigEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)StoreConfigFieldIndex.StoreId, 0, 0, 5);
			this.AddElementFieldInfo("StoreConfigEntity", "StoreName", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreName, 30, 0, 0);
			// Store, bill and ship addresses use the same sizes: 40 characters per address line,
			// 30 for city, 2 for state and 9 for zip.
			this.AddElementFieldInfo("StoreConfigEntity", "StoreAddress1", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreAddress1, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "StoreAddress2", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreAddress2, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "StoreCity", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreCity, 30, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "StoreState", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreState, 2, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "StoreZip", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.StoreZip, 9, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "BillAddress1", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.BillAddress1, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "BillAddress2", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.BillAddress2, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "BillCity", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.BillCity, 30, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "BillState", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.BillState, 2, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "BillZip", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.BillZip, 9, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ShipAddress1", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ShipAddress1, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ShipAddress2", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ShipAddress2, 40, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ShipCity", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ShipCity, 30, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ShipState", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ShipState, 2, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ShipZip", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ShipZip, 9, 0, 0);
			// MaxCashBack and ToleranceAmount use scale 4 and precision 10, while
			// ToleranceQtyAmount below uses scale 4 and precision 8, which leaves four integer
			// digits, so 9999.9999 at most.
			this.AddElementFieldInfo("StoreConfigEntity", "MaxCashBack", typeof(System.Decimal), false, false, false, true,  (int)StoreConfigFieldIndex.MaxCashBack, 0, 4, 10);
			// AmtDaysNoMove is a three-character string, not a number.
			this.AddElementFieldInfo("StoreConfigEntity", "AmtDaysNoMove", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AmtDaysNoMove, 3, 0, 0);
			// ToleranceType and ToleranceQtyType are nullable one-character strings.
			this.AddElementFieldInfo("StoreConfigEntity", "ToleranceType", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ToleranceType, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ToleranceAmount", typeof(System.Decimal), false, false, false, true,  (int)StoreConfigFieldIndex.ToleranceAmount, 0, 4, 10);
			this.AddElementFieldInfo("StoreConfigEntity", "ToleranceQtyType", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ToleranceQtyType, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ToleranceQtyAmount", typeof(System.Decimal), false, false, false, true,  (int)StoreConfigFieldIndex.ToleranceQtyAmount, 0, 4, 8);
			this.AddElementFieldInfo("StoreConfigEntity", "ReceiveOption", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ReceiveOption, 1, 0, 0);
			// CanWriteGeneralLedger is a required Boolean.
			this.AddElementFieldInfo("StoreConfigEntity", "CanWriteGeneralLedger", typeof(System.Boolean), false, false, false, false,  (int)StoreConfigFieldIndex.CanWriteGeneralLedger, 0, 0, 1);
			// OrderSequence is a nullable Int32.
			this.AddElementFieldInfo("StoreConfigEntity", "OrderSequence", typeof(System.Int32), false, false, false, true,  (int)StoreConfigFieldIndex.OrderSequence, 0, 0, 10);
			this.AddElementFieldInfo("StoreConfigEntity", "HandHeldDisplay", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.HandHeldDisplay, 1, 0, 0);
			// LastSilfileNumber is a nullable Int32, and DefaultSilid and DefaultSildest are
			// nullable six-character strings.
			this.AddElementFieldInfo("StoreConfigEntity", "LastSilfileNumber", typeof(System.Int32), false, false, false, true,  (int)StoreConfigFieldIndex.LastSilfileNumber, 0, 0, 10);
			this.AddElementFieldInfo("StoreConfigEntity", "DefaultSilid", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.DefaultSilid, 6, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "DefaultSildest", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.DefaultSildest, 6, 0, 0);
			// AutoAcceptFcost through AutoAcceptCostBreak are required Booleans, while
			// AutoAcceptFprice and AutoAcceptFsprice are nullable one-character strings.
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptFcost", typeof(System.Boolean), false, false, false, false,  (int)StoreConfigFieldIndex.AutoAcceptFcost, 0, 0, 1);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptAllow", typeof(System.Boolean), false, false, false, false,  (int)StoreConfigFieldIndex.AutoAcceptAllow, 0, 0, 1);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptCompet", typeof(System.Boolean), false, false, false, false,  (int)StoreConfigFieldIndex.AutoAcceptCompet, 0, 0, 1);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptCostBreak", typeof(System.Boolean), false, false, false, false,  (int)StoreConfigFieldIndex.AutoAcceptCostBreak, 0, 0, 1);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptFprice", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AutoAcceptFprice, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoAcceptFsprice", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AutoAcceptFsprice, 1, 0, 0);
			// AllNewItems, ItemStatus, Pack and SupplierSku are nullable one-character strings
			// here.
			this.AddElementFieldInfo("StoreConfigEntity", "AllNewItems", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AllNewItems, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ItemStatus", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ItemStatus, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "Pack", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.Pack, 1, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "SupplierSku", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.SupplierSku, 1, 0, 0);
			// AutoLowerUpc and AutoUpperUpc are nullable 13-character strings.
			this.AddElementFieldInfo("StoreConfigEntity", "AutoLowerUpc", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AutoLowerUpc, 13, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "AutoUpperUpc", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.AutoUpperUpc, 13, 0, 0);
			// VersionId is a nullable Int16, and SoftwareVersion is a nullable three-character
			// string.
			this.AddElementFieldInfo("StoreConfigEntity", "VersionId", typeof(System.Int16), false, false, false, true,  (int)StoreConfigFieldIndex.VersionId, 0, 0, 5);
			this.AddElementFieldInfo("StoreConfigEntity", "SoftwareVersion", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.SoftwareVersion, 3, 0, 0);
			// PhysicalHostName through ConnectString are nullable strings of 255 characters,
			// except one field of 15 characters.
			this.AddElementFieldInfo("StoreConfigEntity", "PhysicalHostName", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.PhysicalHostName, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ServiceEndpoint", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ServiceEndpoint, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "IbmPosIpAddr", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.IbmPosIpAddr, 15, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "IbmPosFtpUid", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.IbmPosFtpUid, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "IbmPosFtpPwd", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.IbmPosFtpPwd, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "IbmPosFtpTlogPath", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.IbmPosFtpTlogPath, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "IbmPosFtpTlogFilespec", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.IbmPosFtpTlogFilespec, 255, 0, 0);
			this.AddElementFieldInfo("StoreConfigEntity", "ConnectString", typeof(System.String), false, false, false, true,  (int)StoreConfigFieldIndex.ConnectString, 255, 0, 0);
		}
		/// <summary>Inits SupplierEntity's FieldInfo objects</summary>
		private void InitSupplierEntityInfos()
		{
			// SupplierId is a 15-character string key that is not flagged read-only. Most other
			// entities carry SupplierId as a 15-character string too.
			this.AddElementFieldInfo("SupplierEntity", "SupplierId", typeof(System.String), true, false, false, false,  (int)SupplierFieldIndex.SupplierId, 15, 0, 0);
			// The name, address, phone, fax, modem and contact strings are nullable and 50
			// characters each.
			this.AddElementFieldInfo("SupplierEntity", "SupplierName", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierName, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierAddress1", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierAddress1, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierAddress2", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierAddress2, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierCity", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierCity, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierState", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierState, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierZip", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierZip, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierPhone", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierPhone, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierFax", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierFax, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierModem", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierModem, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierContact", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierContact, 50, 0, 0);
			// OrderSendProgram allows 255 characters.
			this.AddElementFieldInfo("SupplierEntity", "OrderSendProgram", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.OrderSendProgram, 255, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierPhone2", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierPhone2, 50, 0, 0);
			this.AddElementFieldInfo("SupplierEntity", "SupplierPhone3", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierPhone3, 50, 0, 0);
			// The six flags from IsActive through IsDsd are nullable, unlike
			// IsAuthorizedForReceiving and IsAuthorizedForOrdering further down, which are
			// required.
			this.AddElementFieldInfo("SupplierEntity", "IsActive", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsActive, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsHighRisk", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsHighRisk, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsTotalsOnly", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsTotalsOnly, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsAutoReconcile", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsAutoReconcile, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsApExport", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsApExport, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsDsd", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.IsDsd, 0, 0, 1);
			// Notes is unbounded and nullable.
			this.AddElementFieldInfo("SupplierEntity", "Notes", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.Notes, 2147483647, 0, 0);
			// TotalsOnlyMarkupAmount is required, with scale 4 and precision 9, which leaves five
			// integer digits, so 99999.9999 at most.
			this.AddElementFieldInfo("SupplierEntity", "TotalsOnlyMarkupAmount", typeof(System.Decimal), false, false, false, false,  (int)SupplierFieldIndex.TotalsOnlyMarkupAmount, 0, 4, 9);
			this.AddElementFieldInfo("SupplierEntity", "IsAuthorizedForReceiving", typeof(System.Boolean), false, false, false, false,  (int)SupplierFieldIndex.IsAuthorizedForReceiving, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "IsAuthorizedForOrdering", typeof(System.Boolean), false, false, false, false,  (int)SupplierFieldIndex.IsAuthorizedForOrdering, 0, 0, 1);
			// The invoice tolerance value and percent share scale 4 and precision 9 and are
			// nullable, with a one-character InvoiceToleranceType beside them.
			this.AddElementFieldInfo("SupplierEntity", "InvoiceToleranceValue", typeof(System.Decimal), false, false, false, true,  (int)SupplierFieldIndex.InvoiceToleranceValue, 0, 4, 9);
			this.AddElementFieldInfo("SupplierEntity", "InvoiceTolerancePercent", typeof(System.Decimal), false, false, false, true,  (int)SupplierFieldIndex.InvoiceTolerancePercent, 0, 4, 9);
			this.AddElementFieldInfo("SupplierEntity", "InvoiceToleranceType", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.InvoiceToleranceType, 1, 0, 0);
			// DunsId is a nullable 13-character string.
			this.AddElementFieldInfo("SupplierEntity", "DunsId", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.DunsId, 13, 0, 0);
			// SupplierShortName is a nullable 50-character string, also exposed by both views.
			this.AddElementFieldInfo("SupplierEntity", "SupplierShortName", typeof(System.String), false, false, false, true,  (int)SupplierFieldIndex.SupplierShortName, 50, 0, 0);
			// The two AllowAdjustCost flags are nullable Booleans.
			this.AddElementFieldInfo("SupplierEntity", "AllowAdjustCostDuringReceiving", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.AllowAdjustCostDuringReceiving, 0, 0, 1);
			this.AddElementFieldInfo("SupplierEntity", "AllowAdjustCostDuringReconciliation", typeof(System.Boolean), false, false, false, true,  (int)SupplierFieldIndex.AllowAdjustCostDuringReconciliation, 0, 0, 1);
		}
		/// <summary>Inits SupplierProductEntity's FieldInfo objects</summary>
		private void InitSupplierProductEntityInfos()
		{
			// The key is SupplierId plus Upc, and both are foreign keys, so a product has at most
			// one row per supplier.
			this.AddElementFieldInfo("SupplierProductEntity", "SupplierId", typeof(System.String), true, true, false, false,  (int)SupplierProductFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("SupplierProductEntity", "Upc", typeof(System.String), true, true, false, false,  (int)SupplierProductFieldIndex.Upc, 13, 0, 0);
			// ProductCost uses scale 4 and precision 10 and is nullable.
			this.AddElementFieldInfo("SupplierProductEntity", "ProductCost", typeof(System.Decimal), false, false, false, true,  (int)SupplierProductFieldIndex.ProductCost, 0, 4, 10);
			// PackageSize is a required Int16 here, so each supplier product row holds a pack size
			// of at most 32767.
			this.AddElementFieldInfo("SupplierProductEntity", "PackageSize", typeof(System.Int16), false, false, false, false,  (int)SupplierProductFieldIndex.PackageSize, 0, 0, 5);
			// ContainerCost, Msrp and PackMsrp use scale 4 and precision 10, and PackMsrpQty is a
			// nullable Int16.
			this.AddElementFieldInfo("SupplierProductEntity", "ContainerCost", typeof(System.Decimal), false, false, false, true,  (int)SupplierProductFieldIndex.ContainerCost, 0, 4, 10);
			// ContainerUpc, CaseUpc and SupplierSku are nullable 13-character strings.
			this.AddElementFieldInfo("SupplierProductEntity", "ContainerUpc", typeof(System.String), false, false, false, true,  (int)SupplierProductFieldIndex.ContainerUpc, 13, 0, 0);
			this.AddElementFieldInfo("SupplierProductEntity", "CaseUpc", typeof(System.String), false, false, false, true,  (int)SupplierProductFieldIndex.CaseUpc, 13, 0, 0);
			this.AddElementFieldInfo("SupplierProductEntity", "SupplierSku", typeof(System.String), false, false, false, true,  (int)SupplierProductFieldIndex.SupplierSku, 13, 0, 0);
			this.AddElementFieldInfo("SupplierProductEntity", "Msrp", typeof(System.Decimal), false, false, false, true,  (int)SupplierProductFieldIndex.Msrp, 0, 4, 10);
			this.AddElementFieldInfo("SupplierProductEntity", "PackMsrp", typeof(System.Decimal), false, false, false, true,  (int)SupplierProductFieldIndex.PackMsrp, 0, 4, 10);
			this.AddElementFieldInfo("SupplierProductEntity", "PackMsrpQty", typeof(System.Int16), false, false, false, true,  (int)SupplierProductFieldIndex.PackMsrpQty, 0, 0, 5);
			// MarkupId is a nullable foreign key, the only foreign key in this entity outside its
			// key.
			this.AddElementFieldInfo("SupplierProductEntity", "MarkupId", typeof(System.Int32), false, true, false, true,  (int)SupplierProductFieldIndex.MarkupId, 0, 0, 10);
			// CaseWeight here uses scale 2 and precision 7, which leaves five integer digits, so
			// 99999.99 at most.
			this.AddElementFieldInfo("SupplierProductEntity", "CaseWeight", typeof(System.Decimal), false, false, false, true,  (int)SupplierProductFieldIndex.CaseWeight, 0, 2, 7);
			// Smi and ShipType are nullable two-character strings, and ShipType here carries no
			// foreign-key flag.
			this.AddElementFieldInfo("SupplierProductEntity", "Smi", typeof(System.String), false, false, false, true,  (int)SupplierProductFieldIndex.Smi, 2, 0, 0);
			this.AddElementFieldInfo("SupplierProductEntity", "ShipType", typeof(System.String), false, false, false, true,  (int)SupplierProductFieldIndex.ShipType, 2, 0, 0);
			// Both authorization flags are required Booleans, as on SupplierEntity and
			// MultiStoreSupplierEntity.
			this.AddElementFieldInfo("SupplierProductEntity", "IsAuthorizedForReceiving", typeof(System.Boolean), false, false, false, false,  (int)SupplierProductFieldIndex.IsAuthorizedForReceiving, 0, 0, 1);
			this.AddElementFieldInfo("SupplierProductEntity", "IsAuthorizedForOrdering", typeof(System.Boolean), false, false, false, false,  (int)SupplierProductFieldIndex.IsAuthorizedForOrdering, 0, 0, 1);
		}
		/// <summary>Inits SupplierScheduleEntity's FieldInfo objects</summary>
		private void InitSupplierScheduleEntityInfos()
		{
			// SupplierId, StoreId and DeliveryDate are required, while DeliverySuffix and the four
			// order dates are nullable.
			this.AddElementFieldInfo("SupplierScheduleEntity", "SupplierId", typeof(System.String), false, false, false, false,  (int)SupplierScheduleFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("SupplierScheduleEntity", "StoreId", typeof(System.Int16), false, false, false, false,  (int)SupplierScheduleFieldIndex.StoreId, 0, 0, 5);
			// All five dates in this entity use scale 0 and precision 16.
			this.AddElementFieldInfo("SupplierScheduleEntity", "DeliveryDate", typeof(System.DateTime), false, false, false, false,  (int)SupplierScheduleFieldIndex.DeliveryDate, 0, 0, 16);
			// DeliverySuffix is a nullable 20-character string.
			this.AddElementFieldInfo("SupplierScheduleEntity", "DeliverySuffix", typeof(System.String), false, false, false, true,  (int)SupplierScheduleFieldIndex.DeliverySuffix, 20, 0, 0);
			this.AddElementFieldInfo("SupplierScheduleEntity", "OrderDueDate", typeof(System.DateTime), false, false, false, true,  (int)SupplierScheduleFieldIndex.OrderDueDate, 0, 0, 16);
			this.AddElementFieldInfo("SupplierScheduleEntity", "OrderBillDate", typeof(System.DateTime), false, false, false, true,  (int)SupplierScheduleFieldIndex.OrderBillDate, 0, 0, 16);
			this.AddElementFieldInfo("SupplierScheduleEntity", "OrderFacilityDate", typeof(System.DateTime), false, false, false, true,  (int)SupplierScheduleFieldIndex.OrderFacilityDate, 0, 0, 16);
			this.AddElementFieldInfo("SupplierScheduleEntity", "OrderDepartDate", typeof(System.DateTime), false, false, false, true,  (int)SupplierScheduleFieldIndex.OrderDepartDate, 0, 0, 16);
		}
		/// <summary>Inits TagEntity's FieldInfo objects</summary>
		private void InitTagEntityInfos()
		{
			// TagId is a read-only Int32 key, and ProductTagEntity refers to it through a TagId
			// foreign key in its own key.
			this.AddElementFieldInfo("TagEntity", "TagId", typeof(System.Int32), true, false, true, false,  (int)TagFieldIndex.TagId, 0, 0, 10);
			// TagName and TagGroup are required 255-character strings.
			this.AddElementFieldInfo("TagEntity", "TagName", typeof(System.String), false, false, false, false,  (int)TagFieldIndex.TagName, 255, 0, 0);
			this.AddElementFieldInfo("TagEntity", "TagGroup", typeof(System.String), false, false, false, false,  (int)TagFieldIndex.TagGroup, 255, 0, 0);
			// The three UseFor flags and IsActive are nullable Booleans.
			this.AddElementFieldInfo("TagEntity", "UseForPricing", typeof(System.Boolean), false, false, false, true,  (int)TagFieldIndex.UseForPricing, 0, 0, 1);
			this.AddElementFieldInfo("TagEntity", "UseForAllowance", typeof(System.Boolean), false, false, false, true,  (int)TagFieldIndex.UseForAllowance, 0, 0, 1);
			this.AddElementFieldInfo("TagEntity", "UseForCostBatch", typeof(System.Boolean), false, false, false, true,  (int)TagFieldIndex.UseForCostBatch, 0, 0, 1);
			this.AddElementFieldInfo("TagEntity", "IsActive", typeof(System.Boolean), false, false, false, true,  (int)TagFieldIndex.IsActive, 0, 0, 1);
		}
		/// <summary>Inits UnitOfMeasureEntity's FieldInfo objects</summary>
		private void InitUnitOfMeasureEntityInfos()
		{
			// Uomcode is a two-character key with a nullable 30-character description. The
			// ProductUom fields in ProductEntity and LabelBatchDetailEntity are also two
			// characters and carry no foreign-key flag.
			this.AddElementFieldInfo("UnitOfMeasureEntity", "Uomcode", typeof(System.String), true, false, false, false,  (int)UnitOfMeasureFieldIndex.Uomcode, 2, 0, 0);
			this.AddElementFieldInfo("UnitOfMeasureEntity", "Uomdescription", typeof(System.String), false, false, false, true,  (int)UnitOfMeasureFieldIndex.Uomdescription, 30, 0, 0);
		}
		/// <summary>Inits WorkAreaEntity's FieldInfo objects</summary>
		private void InitWorkAreaEntityInfos()
		{
			// WaId is a read-only Int32 key. WorkAreaChangeItem, WorkAreaChangeItemStore,
			// WorkAreaNewAllowance and WorkAreaNewItem each include a WaId foreign key in their
			// own keys.
			this.AddElementFieldInfo("WorkAreaEntity", "WaId", typeof(System.Int32), true, false, true, false,  (int)WorkAreaFieldIndex.WaId, 0, 0, 10);
			// ImportFilename is a required 255-character string, and ImportDate is required with
			// scale 3 and precision 23.
			this.AddElementFieldInfo("WorkAreaEntity", "ImportFilename", typeof(System.String), false, false, false, false,  (int)WorkAreaFieldIndex.ImportFilename, 255, 0, 0);
			this.AddElementFieldInfo("WorkAreaEntity", "ImportDate", typeof(System.DateTime), false, false, false, false,  (int)WorkAreaFieldIndex.ImportDate, 0, 3, 23);
			// Status is a required Int32, and LastStatusChangeDate is the only nullable field in
			// this entity.
			this.AddElementFieldInfo("WorkAreaEntity", "Status", typeof(System.Int32), false, false, false, false,  (int)WorkAreaFieldIndex.Status, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaEntity", "Comments", typeof(System.String), false, false, false, false,  (int)WorkAreaFieldIndex.Comments, 2147483647, 0, 0);
			this.AddElementFieldInfo("WorkAreaEntity", "LastStatusChangeDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaFieldIndex.LastStatusChangeDate, 0, 3, 23);
		}
		/// <summary>Inits WorkAreaChangeItemEntity's FieldInfo objects</summary>
		private void InitWorkAreaChangeItemEntityInfos()
		{
			// The key is WaId, a foreign key, plus RowId, which is read-only. Together they
			// identify one row within a work area; for example, WaId 5 with RowIds 1 and 2.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "WaId", typeof(System.Int32), true, true, false, false,  (int)WorkAreaChangeItemFieldIndex.WaId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)WorkAreaChangeItemFieldIndex.RowId, 0, 0, 10);
			// SkipRow is required, while the process date and message are nullable.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "SkipRow", typeof(System.Boolean), false, false, false, false,  (int)WorkAreaChangeItemFieldIndex.SkipRow, 0, 0, 1);
			// RowProcessDate uses scale 0 and precision 16, and RowProcessMsg allows 50
			// characters.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "RowProcessDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.RowProcessDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "RowProcessMsg", typeof(System.String), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.RowProcessMsg, 50, 0, 0);
			// Upc is 15 characters here, two more than the 13 used by the product keys.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "Upc", typeof(System.String), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.Upc, 15, 0, 0);
			// NewCost and NewSrp use scale 4 and precision 10.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "NewCost", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.NewCost, 0, 4, 10);
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "NewSrp", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.NewSrp, 0, 4, 10);
			// EffectiveDate and DiscoDate are nullable and use scale 0 and precision 16.
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "EffectiveDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.EffectiveDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaChangeItemEntity", "DiscoDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaChangeItemFieldIndex.DiscoDate, 0, 0, 16);
		}
		/// <summary>Inits WorkAreaChangeItemStoreEntity's FieldInfo objects</summary>
		private void InitWorkAreaChangeItemStoreEntityInfos()
		{
			// A four-field key: WaId and WaChangeItemRowId are foreign keys, the latter an Int32
			// like WorkAreaChangeItemEntity's RowId, plus StoreId and a read-only RowId.
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "WaId", typeof(System.Int32), true, true, false, false,  (int)WorkAreaChangeItemStoreFieldIndex.WaId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "WaChangeItemRowId", typeof(System.Int32), true, true, false, false,  (int)WorkAreaChangeItemStoreFieldIndex.WaChangeItemRowId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "StoreId", typeof(System.Int16), true, false, false, false,  (int)WorkAreaChangeItemStoreFieldIndex.StoreId, 0, 0, 5);
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)WorkAreaChangeItemStoreFieldIndex.RowId, 0, 0, 10);
			// NewPrice uses scale 4 and precision 10 and is nullable.
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "NewPrice", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaChangeItemStoreFieldIndex.NewPrice, 0, 4, 10);
			// The process date and message here have the same sizes and nullability as on
			// WorkAreaChangeItemEntity.
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "RowProcessDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaChangeItemStoreFieldIndex.RowProcessDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaChangeItemStoreEntity", "RowProcessMsg", typeof(System.String), false, false, false, true,  (int)WorkAreaChangeItemStoreFieldIndex.RowProcessMsg, 50, 0, 0);
		}
		/// <summary>Inits WorkAreaNewAllowanceEntity's FieldInfo objects</summary>
		private void InitWorkAreaNewAllowanceEntityInfos()
		{
			// The same WaId plus read-only RowId key and the same processing fields as
			// WorkAreaChangeItemEntity.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "WaId", typeof(System.Int32), true, true, false, false,  (int)WorkAreaNewAllowanceFieldIndex.WaId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)WorkAreaNewAllowanceFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "SkipRow", typeof(System.Boolean), false, false, false, false,  (int)WorkAreaNewAllowanceFieldIndex.SkipRow, 0, 0, 1);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "RowProcessDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.RowProcessDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "RowProcessMsg", typeof(System.String), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.RowProcessMsg, 50, 0, 0);
			// EffectiveDate and ExpirationDate are nullable and use scale 0 and precision 16.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "EffectiveDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.EffectiveDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "ExpirationDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.ExpirationDate, 0, 0, 16);
			// Upc is 15 characters here, as in the other work area row entities.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "Upc", typeof(System.String), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.Upc, 15, 0, 0);
			// AllowanceAmount uses scale 4 and precision 10, and AllowanceType is a nullable
			// one-character string, matching AllowanceBatchDetailEntity.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "AllowanceAmount", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.AllowanceAmount, 0, 4, 10);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "AllowanceType", typeof(System.String), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.AllowanceType, 1, 0, 0);
			// AllowanceThreshold is a nullable Int32, as in AllowanceBatchDetailEntity.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "AllowanceThreshold", typeof(System.Int32), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.AllowanceThreshold, 0, 0, 10);
			// GroupCode is a Decimal with scale 0 and precision 13, so whole numbers of up to 13
			// digits, the same sizing as AllowanceBatchDetailEntity's CommonDealType.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "GroupCode", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.GroupCode, 0, 0, 13);
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "Description", typeof(System.String), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.Description, 50, 0, 0);
			// NewRetail uses scale 4 and precision 10.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "NewRetail", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.NewRetail, 0, 4, 10);
			// Coupon is a nullable four-character string.
			this.AddElementFieldInfo("WorkAreaNewAllowanceEntity", "Coupon", typeof(System.String), false, false, false, true,  (int)WorkAreaNewAllowanceFieldIndex.Coupon, 4, 0, 0);
		}
		/// <summary>Inits WorkAreaNewItemEntity's FieldInfo objects</summary>
		private void InitWorkAreaNewItemEntityInfos()
		{
			// The same key and processing fields as the other work area row entities. Every field
			// after SkipRow is nullable.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "WaId", typeof(System.Int32), true, true, false, false,  (int)WorkAreaNewItemFieldIndex.WaId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "RowId", typeof(System.Int32), true, false, true, false,  (int)WorkAreaNewItemFieldIndex.RowId, 0, 0, 10);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "SkipRow", typeof(System.Boolean), false, false, false, false,  (int)WorkAreaNewItemFieldIndex.SkipRow, 0, 0, 1);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "RowProcessDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.RowProcessDate, 0, 0, 16);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "RowProcessMsg", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.RowProcessMsg, 50, 0, 0);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Upc", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Upc, 15, 0, 0);
			// BrandName allows 30 characters, the same as BrandEntity's name.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "BrandName", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.BrandName, 30, 0, 0);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Description", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Description, 50, 0, 0);
			// ProductSize uses scale 3 and precision 8, and ProductUom is two characters, the same
			// sizes as ProductEntity.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "ProductSize", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.ProductSize, 0, 3, 8);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "ProductUom", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.ProductUom, 2, 0, 0);
			// Pack is a nullable Int32 here, while ReceiveDetailEntity and ReturnDetailEntity
			// register Pack as Int16.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Pack", typeof(System.Int32), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Pack, 0, 0, 10);
			// Cost and Srp use scale 4 and precision 10.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Cost", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Cost, 0, 4, 10);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Srp", typeof(System.Decimal), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Srp, 0, 4, 10);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "EffectiveDate", typeof(System.DateTime), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.EffectiveDate, 0, 0, 16);
			// SuggestedPosDepartment is a nullable 50-character string rather than an Int16
			// department id.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "SuggestedPosDepartment", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.SuggestedPosDepartment, 50, 0, 0);
			// ReplacesUpc allows 20 characters, and PosDescription below allows 18, two fewer than
			// Register4680Entity's Posdescription.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "ReplacesUpc", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.ReplacesUpc, 20, 0, 0);
			// Comments is unbounded and nullable.
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Comments", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Comments, 2147483647, 0, 0);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "Sku", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.Sku, 13, 0, 0);
			this.AddElementFieldInfo("WorkAreaNewItemEntity", "PosDescription", typeof(System.String), false, false, false, true,  (int)WorkAreaNewItemFieldIndex.PosDescription, 18, 0, 0);
		}
		/// <summary>Inits ItemViewTypedView's FieldInfo objects</summary>
		private void InitItemViewTypedViewInfos()
		{
			// Every typed-view field is registered with key and foreign-key set to false,
			// read-only set to true and nullable set to false, so the view has no key in this
			// metadata and none of its fields is writable through it.
			this.AddElementFieldInfo("ItemViewTypedView", "StoreId", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.StoreId, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "Upc", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.Upc, 13, 0, 0);
			// BrandId, BrandName and BrandItemDescription keep the Int32, 30-character and
			// 255-character sizes of BrandEntity and ProductEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "BrandId", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.BrandId, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "BrandName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.BrandName, 30, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "BrandItemDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.BrandItemDescription, 255, 0, 0);
			// ProductSize uses scale 3 and precision 8, as in ProductEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "ProductSize", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.ProductSize, 0, 3, 8);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductUom", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductUom, 2, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "DepartmentId", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.DepartmentId, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "DepartmentName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DepartmentName, 30, 0, 0);
			// DepartmentIdAndName has length 61, longer than the 30 of DepartmentName alone.
			this.AddElementFieldInfo("ItemViewTypedView", "DepartmentIdAndName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DepartmentIdAndName, 61, 0, 0);
			// PrimSupplier, SupplierName and SupplierShortName are 50-character strings.
			this.AddElementFieldInfo("ItemViewTypedView", "PrimSupplier", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.PrimSupplier, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.SupplierName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductTypeAndDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductTypeAndDescription, 32, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "SupplierShortName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.SupplierShortName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductType", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductType, 1, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductStatusAndDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductStatusAndDescription, 22, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductTypeDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductTypeDescription, 30, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "PosValid", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.PosValid, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "Sku", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.Sku, 13, 0, 0);
			// Pack, RegMultiple and CurrMultiple are Int16 values, each at most 32767.
			this.AddElementFieldInfo("ItemViewTypedView", "Pack", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.Pack, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "RegMultiple", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.RegMultiple, 0, 0, 5);
			// Times from the product tables keep their sizing in the view: scale 3 and precision
			// 23 for NewItemReviewDate, CreateDate and the request dates, and scale 0 and
			// precision 16 for ProductAvailableDate and StatusModifiedDate.
			this.AddElementFieldInfo("ItemViewTypedView", "NewItemReviewDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.NewItemReviewDate, 0, 3, 23);
			// RegPrice, CurrPrice and the deal and coupon prices use scale 4 and precision 10.
			this.AddElementFieldInfo("ItemViewTypedView", "RegPrice", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.RegPrice, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "RegPm", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.RegPm, 1, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrMultiple", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.CurrMultiple, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrPrice", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.CurrPrice, 0, 4, 10);
			// PrimSupplierIdAndName and PrimSupplierIdAndShortName are 66 characters each.
			this.AddElementFieldInfo("ItemViewTypedView", "PrimSupplierIdAndName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.PrimSupplierIdAndName, 66, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "PrimSupplierIdAndShortName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.PrimSupplierIdAndShortName, 66, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrPm", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.CurrPm, 1, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "SupplierSku", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.SupplierSku, 13, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductStatus", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductStatus, 1, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductStatusDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ProductStatusDescription, 20, 0, 0);
			// CurrMultiPriceGroup and RegMultiPriceGroup are Bytes with precision 3, like
			// ProductPriceEntity's MultiPriceGroup.
			this.AddElementFieldInfo("ItemViewTypedView", "CurrMultiPriceGroup", typeof(System.Byte), false, false, true, false,  (int)ItemViewFieldIndex.CurrMultiPriceGroup, 0, 0, 3);
			this.AddElementFieldInfo("ItemViewTypedView", "SupplierId", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.SupplierId, 15, 0, 0);
			// PrimContainerUpc is a 13-character string.
			this.AddElementFieldInfo("ItemViewTypedView", "PrimContainerUpc", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.PrimContainerUpc, 13, 0, 0);
			// ShipType is two characters and ShipTypeLongName 50, the sizes of
			// ShipTypeMasterEntity's key and LongName.
			this.AddElementFieldInfo("ItemViewTypedView", "ShipType", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ShipType, 2, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ShipTypeLongName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ShipTypeLongName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "Smi", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.Smi, 2, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxA", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxA, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "Wic", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.Wic, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "FoodStamp", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.FoodStamp, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrentCoupon", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.CurrentCoupon, 13, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ReportingCode", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.ReportingCode, 20, 0, 0);
			// QtyOnHand is an Int32, as in ProductStoreEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "QtyOnHand", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.QtyOnHand, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxE", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxE, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxF", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxF, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrDealPrice", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.CurrDealPrice, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "DepositUpc", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DepositUpc, 13, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "PriceRequired", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.PriceRequired, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "WeightPriceRequired", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.WeightPriceRequired, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CurrentCouponPrice", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.CurrentCouponPrice, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "QtyAllowed", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.QtyAllowed, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "QtyRequired", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.QtyRequired, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "User1", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.User1, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "User2", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.User2, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "User3", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.User3, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "User4", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.User4, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "UserData1", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.UserData1, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "UserData2", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.UserData2, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "ProductAvailableDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.ProductAvailableDate, 0, 0, 16);
			// CasesOnHand has scale 20 and precision 38, which leaves 18 integer digits and 20
			// decimals. It is the widest decimal registered in this class.
			this.AddElementFieldInfo("ItemViewTypedView", "CasesOnHand", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.CasesOnHand, 0, 20, 38);
			this.AddElementFieldInfo("ItemViewTypedView", "Posdescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.Posdescription, 20, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemLinkToDeposit", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemLinkToDeposit, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "LabelSize", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.LabelSize, 1, 0, 0);
			// SectionId is an Int32, and CategoryClassDesc is 50 characters, as in
			// CategoryClassEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "SectionId", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.SectionId, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "CategoryClassDesc", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.CategoryClassDesc, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "StatusModifiedDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.StatusModifiedDate, 0, 0, 16);
			this.AddElementFieldInfo("ItemViewTypedView", "LabelSizeDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.LabelSizeDescription, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "RestrictSaleHours", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.RestrictSaleHours, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "TradingStamp", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TradingStamp, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "IsLabelRequested", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.IsLabelRequested, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "WicCvv", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.WicCvv, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ApplyPoints", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ApplyPoints, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CouponMultiple", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.CouponMultiple, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CouponFamilyCurrent", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.CouponFamilyCurrent, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "CouponFamilyPrevious", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.CouponFamilyPrevious, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxB", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxB, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxC", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxC, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "TaxD", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TaxD, 0, 0, 1);
			// InventoryCost uses scale 4 and precision 10.
			this.AddElementFieldInfo("ItemViewTypedView", "InventoryCost", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.InventoryCost, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "LinkCode", typeof(System.Int16), false, false, true, false,  (int)ItemViewFieldIndex.LinkCode, 0, 0, 5);
			this.AddElementFieldInfo("ItemViewTypedView", "RegDealPrice", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.RegDealPrice, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "KeepItemMovement", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.KeepItemMovement, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "Discountable", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.Discountable, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ExceptLogItemSale", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ExceptLogItemSale, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "Advertized", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.Advertized, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "AuthSale", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.AuthSale, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "AllowPrint", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.AllowPrint, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "RegMultiPriceGroup", typeof(System.Byte), false, false, true, false,  (int)ItemViewFieldIndex.RegMultiPriceGroup, 0, 0, 3);
			// PrimaryCaseCost and PrimaryUnitCost use the scale 4, precision 10 money sizing.
			this.AddElementFieldInfo("ItemViewTypedView", "PrimaryCaseCost", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.PrimaryCaseCost, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "PrimaryUnitCost", typeof(System.Decimal), false, false, true, false,  (int)ItemViewFieldIndex.PrimaryUnitCost, 0, 4, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "DisplayBrand", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DisplayBrand, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "DisplayDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DisplayDescription, 50, 0, 0);
			// DisplayComment1 to 3 are 255 characters, the same sizes as in ProductSignEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "DisplayComment1", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DisplayComment1, 255, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "DisplayComment2", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DisplayComment2, 255, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "DisplayComment3", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.DisplayComment3, 255, 0, 0);
			// The ten ItemAttribute Booleans repeat the order used in ProductSignEntity and
			// LabelBatchDetailEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute1", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute1, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute2", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute2, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute3", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute3, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute4", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute4, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute5", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute5, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute6", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute6, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute7", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute7, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute8", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute8, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute9", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute9, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "ItemAttribute10", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ItemAttribute10, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "SoldAs", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.SoldAs, 50, 0, 0);
			// ReviewedDate uses scale 3 and precision 23, as in ProductSignEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "ReviewedDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.ReviewedDate, 0, 3, 23);
			this.AddElementFieldInfo("ItemViewTypedView", "GroupSizeRange", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.GroupSizeRange, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "GroupBrandName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.GroupBrandName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "GroupItemDescription", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.GroupItemDescription, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "GroupPrintQty", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.GroupPrintQty, 0, 0, 10);
			// The aisle and position names are 50 characters, with Int32 sort and sequence values,
			// as in LabelBatchDetailEntity.
			this.AddElementFieldInfo("ItemViewTypedView", "AisleName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.AisleName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "AisleSort", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.AisleSort, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "PositionName", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.PositionName, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "PositionSort", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.PositionSort, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "GroupComment", typeof(System.String), false, false, true, false,  (int)ItemViewFieldIndex.GroupComment, 50, 0, 0);
			this.AddElementFieldInfo("ItemViewTypedView", "PositionSeq", typeof(System.Int32), false, false, true, false,  (int)ItemViewFieldIndex.PositionSeq, 0, 0, 10);
			this.AddElementFieldInfo("ItemViewTypedView", "ReceiveByWeight", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.ReceiveByWeight, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "CreateDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.CreateDate, 0, 3, 23);
			this.AddElementFieldInfo("ItemViewTypedView", "LabelRequestDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.LabelRequestDate, 0, 3, 23);
			this.AddElementFieldInfo("ItemViewTypedView", "SignRequestDate", typeof(System.DateTime), false, false, true, false,  (int)ItemViewFieldIndex.SignRequestDate, 0, 3, 23);
			this.AddElementFieldInfo("ItemViewTypedView", "TerminalItemRecord", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.TerminalItemRecord, 0, 0, 1);
			this.AddElementFieldInfo("ItemViewTypedView", "QhpQualifiedHealthcareItem", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.QhpQualifiedHealthcareItem, 0, 0, 1);
			// RxPrescriptionItem is the last field in the item view and follows the same read-only
			// pattern as every other view field.
			this.AddElementFieldInfo("ItemViewTypedView", "RxPrescriptionItem", typeof(System.Boolean), false, false, true, false,  (int)ItemViewFieldIndex.RxPrescriptionItem, 0, 0, 1);
		}
		/// <summary>Inits ProductBatchHeaderViewTypedView's FieldInfo objects</summary>
		private void InitProductBatchHeaderViewTypedViewInfos()
		{
			// Registers the header view with the same read-only pattern. Fields shared with
			// ProductBatchHeaderEntity and ProductBatchTypeEntity keep their types, lengths and
			// date sizing here.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "BatchId", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.BatchId, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "StoreId", typeof(System.Int16), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.StoreId, 0, 0, 5);
			// StoreCount is an Int32 that ProductBatchHeaderEntity does not register.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "StoreCount", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.StoreCount, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "ProductBatchTypeId", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.ProductBatchTypeId, 0, 0, 10);
			// TypeName and GroupName are 25 characters, and Priority is an Int16, as in
			// ProductBatchTypeEntity.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "TypeName", typeof(System.String), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.TypeName, 25, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "GroupName", typeof(System.String), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.GroupName, 25, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AffectsPricing", typeof(System.Boolean), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AffectsPricing, 0, 0, 1);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "Priority", typeof(System.Int16), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.Priority, 0, 0, 5);
			// StartDate, EndDate, DateSent and DateSentToRcp use scale 0 and precision 16, as in
			// the header entity.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "StartDate", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.StartDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "EndDate", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.EndDate, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "Description", typeof(System.String), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.Description, 255, 0, 0);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "Sent", typeof(System.Byte), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.Sent, 0, 0, 3);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "DateSent", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.DateSent, 0, 0, 16);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "ShowInProcessItemUpdates", typeof(System.Byte), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.ShowInProcessItemUpdates, 0, 0, 3);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "DateSentToRcp", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.DateSentToRcp, 0, 0, 16);
			// The release, create, change and four auto-apply times use scale 3 and precision 23.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "ReleasedTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.ReleasedTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "CreateTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.CreateTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "LastChangeTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.LastChangeTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AutoApplyOnTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AutoApplyOnTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AutoApplyOnSentTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AutoApplyOnSentTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AutoApplyOffTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AutoApplyOffTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AutoApplyOffSentTime", typeof(System.DateTime), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AutoApplyOffSentTime, 0, 3, 23);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "IsReadOnly", typeof(System.Boolean), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.IsReadOnly, 0, 0, 1);
			// BatchStatusId is an Int32, the type of ProductBatchStatusEntity's key.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "BatchStatusId", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.BatchStatusId, 0, 0, 10);
			// ItemCount, UnappliedItemCount and AppliedItemCount are Int32 counts.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "ItemCount", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.ItemCount, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "UnappliedItemCount", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.UnappliedItemCount, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "AppliedItemCount", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.AppliedItemCount, 0, 0, 10);
			// The elapsed days, minutes and seconds since the auto-apply on and off times are each
			// Int32 with precision 10. An Int32 second count tops out at 2147483647, a little over
			// 68 years.
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "DaysSinceAutoApplyOnTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.DaysSinceAutoApplyOnTime, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "MinutesSinceAutoApplyOnTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.MinutesSinceAutoApplyOnTime, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "SecondsSinceAutoApplyOnTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.SecondsSinceAutoApplyOnTime, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "DaysSinceAutoApplyOffTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.DaysSinceAutoApplyOffTime, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "MinutesSinceAutoApplyOffTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.MinutesSinceAutoApplyOffTime, 0, 0, 10);
			this.AddElementFieldInfo("ProductBatchHeaderViewTypedView", "SecondsSinceAutoApplyOffTime", typeof(System.Int32), false, false, true, false,  (int)ProductBatchHeaderViewFieldIndex.SecondsSinceAutoApplyOffTime, 0, 0, 10);
		}
		/// <summary>Inits ReceiveheaderViewTypedView's FieldInfo objects</summary>
		private void InitReceiveheaderViewTypedViewInfos()
		{
			// Registers the receive header view read-only like the others. It repeats header
			// fields with their original sizing and adds description, count, status and variance
			// fields.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReceiveId", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReceiveId, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReceiveStoreId", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReceiveStoreId, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DocStatus", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DocStatus, 0, 0, 10);
			// DocStatusDescription and DocTypeDescription are 255 characters, the same as the
			// Description fields of the two receiving lookup entities.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DocStatusDescription", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DocStatusDescription, 255, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DocType", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DocType, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DocTypeDescription", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DocTypeDescription, 255, 0, 0);
			// ReceiveItemCount and ReturnItemCount are Int32 counts.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReceiveItemCount", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReceiveItemCount, 0, 0, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReturnItemCount", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReturnItemCount, 0, 0, 10);
			// ReceiveDate and InvoiceDate use scale 0 and precision 16, as in ReceiveHeaderEntity.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReceiveDate", typeof(System.DateTime), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReceiveDate, 0, 0, 16);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "InvoiceDate", typeof(System.DateTime), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.InvoiceDate, 0, 0, 16);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DepartmentId", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DepartmentId, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DepartmentName", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DepartmentName, 30, 0, 0);
			// SupplierId is 15 characters, and SupplierName and SupplierShortName are 50, the
			// sizes used by SupplierEntity.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierId", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierId, 15, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierName", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierName, 50, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierShortName", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierShortName, 50, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "InvoiceNumber", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.InvoiceNumber, 50, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "PoNumber", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.PoNumber, 50, 0, 0);
			// SupplierCost, TotalCost and ExtendedCost use scale 4 and precision 10.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierCost", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "TotalCost", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.TotalCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ExtendedCost", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ExtendedCost, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierCase", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierCase, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierUnits", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierUnits, 0, 0, 5);
			// SupplierWeight, TotalWeight and the return weights use scale 4 and precision 12.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SupplierWeight", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SupplierWeight, 0, 4, 12);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "TotalCase", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.TotalCase, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "TotalUnit", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.TotalUnit, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "TotalWeight", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.TotalWeight, 0, 4, 12);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReturnTotalUnits", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReturnTotalUnits, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ReturnTotalWeight", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ReturnTotalWeight, 0, 4, 12);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SuppReturnTotalUnits", typeof(System.Int16), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SuppReturnTotalUnits, 0, 0, 5);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SuppReturnTotalWght", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SuppReturnTotalWght, 0, 4, 12);
			// Note is unbounded here as well.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "Note", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.Note, 2147483647, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ExportStatus", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ExportStatus, 0, 0, 10);
			// ExportTime uses scale 3 and precision 23, between ExportStatus and ExportCount,
			// which are Int32 values.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ExportTime", typeof(System.DateTime), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ExportTime, 0, 3, 23);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ExportCount", typeof(System.Int32), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ExportCount, 0, 0, 10);
			// IsInBalance and IsWithinTolerance are Booleans, and Variance uses scale 4 and
			// precision 10, so at most 999999.9999 in magnitude.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsInBalance", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsInBalance, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsWithinTolerance", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsWithinTolerance, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "Variance", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.Variance, 0, 4, 10);
			// Dealdescription allows 40 characters and Chargedescription 30, the latter the same
			// length as ChargeTypeEntity's ChargeDescription.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "Dealdescription", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.Dealdescription, 40, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "Chargedescription", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.Chargedescription, 30, 0, 0);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsApExport", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsApExport, 0, 0, 1);
			// DealAmount and ChargeAmount use scale 4 and precision 10, as on the header entity.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "DealAmount", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.DealAmount, 0, 4, 10);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "ChargeAmount", typeof(System.Decimal), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.ChargeAmount, 0, 4, 10);
			// IsExported and IsReconciled are Booleans here, while ReceiveHeaderEntity registers
			// ExportStatus and ExportCount as Int32 values.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsExported", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsExported, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsReconciled", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsReconciled, 0, 0, 1);
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "SwVersion", typeof(System.String), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.SwVersion, 10, 0, 0);
			// IsTotalsOnly closes the list. Like every call in the three view methods, it is
			// registered read-only and not nullable.
			this.AddElementFieldInfo("ReceiveheaderViewTypedView", "IsTotalsOnly", typeof(System.Boolean), false, false, true, false,  (int)ReceiveheaderViewFieldIndex.IsTotalsOnly, 0, 0, 1);
		}
	}
}
