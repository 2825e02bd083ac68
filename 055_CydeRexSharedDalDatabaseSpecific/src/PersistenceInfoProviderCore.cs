/*
 * Builds the table and column mapping metadata that the LLBLGen runtime uses to turn entities into
 * SQL for SQL Server. The constructor runs Init once, and Init calls one initializer for each
 * entity and each typed view. Each initializer first registers an element with its catalog, the
 * dbo schema, its table name and its field count. It then registers every field with its column
 * name, nullability, SqlDbType, length, scale, precision, identity settings, optional type
 * converter, .NET type and zero-based field index. The order of the calls inside an initializer
 * sets the field indexes.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	/// <summary>Singleton implementation of the PersistenceInfoProvider</summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes the MappingInfo objects.</summary>
		internal PersistenceInfoProviderCore()
		{
			// Every mapping is registered here, inside the constructor, so an instance carries its
			// full mapping set as soon as it exists; no separate setup call is needed.
			Init();
		}
		
		/// <summary>Method which initializes the PersistenceInfo objects.</summary>
		private void Init()
		{
			// The argument matches the element initializers that follow: 65 entity calls plus 3
			// typed-view calls make 68. Adding or removing an initializer means changing this
			// number so that it still equals the element count.
			this.InitClass(68);
			// Entity initializers are called in alphabetical order of entity name, so a new
			// entity's call belongs at its alphabetical place in this list.
			InitAllowanceBatchDetailEntityMappings();
			InitAllowanceBatchHeaderEntityMappings();
			InitBatchEntityMappings();
			InitBatchDescriptionMasterEntityMappings();
			InitBatchItemEntityMappings();
			InitBatchReasonCodeMasterEntityMappings();
			InitBatchTypeMasterEntityMappings();
			InitBrandEntityMappings();
			InitCategoryClassEntityMappings();
			InitChargeTypeEntityMappings();
			InitCostAdjustmentTypeMasterEntityMappings();
			InitCostBatchDetailEntityMappings();
			InitCostBatchHeaderEntityMappings();
			InitDefaultMarkupEntityMappings();
			InitDepartmentEntityMappings();
			InitLabelBatchDetailEntityMappings();
			InitLabelBatchHeaderEntityMappings();
			InitLabelReportDefEntityMappings();
			InitLabelTypeEntityMappings();
			InitLocationEntityMappings();
			InitLocationGroupEntityMappings();
			InitLocationItemEntityMappings();
			InitLocationNameMasterEntityMappings();
			InitMaintQueueEntityMappings();
			InitMajorDepartmentEntityMappings();
			InitMultiStoreSupplierEntityMappings();
			InitPosQueueHeaderEntityMappings();
			InitPosQueueItemEntityMappings();
			InitPriceMethodEntityMappings();
			InitProductEntityMappings();
			InitProductAuditEntityMappings();
			InitProductBatchDetailEntityMappings();
			InitProductBatchHeaderEntityMappings();
			InitProductBatchLogEntityMappings();
			InitProductBatchStatusEntityMappings();
			InitProductBatchStoreEntityMappings();
			InitProductBatchTypeEntityMappings();
			InitProductCostAdjustmentEntityMappings();
			InitProductMarkupEntityMappings();
			InitProductPriceEntityMappings();
			InitProductSignEntityMappings();
			InitProductStatusEntityMappings();
			InitProductStoreEntityMappings();
			InitProductTagEntityMappings();
			InitProductTypeEntityMappings();
			InitProductXrefEntityMappings();
			InitReceiveDetailEntityMappings();
			InitReceiveHeaderEntityMappings();
			InitReceivingDocStatusEntityMappings();
			InitReceivingDocTypeEntityMappings();
			InitRegister4680EntityMappings();
			InitReportQueueEntityMappings();
			InitReturnDetailEntityMappings();
			InitShipTypeMasterEntityMappings();
			InitStoreConfigEntityMappings();
			InitSupplierEntityMappings();
			InitSupplierProductEntityMappings();
			InitSupplierScheduleEntityMappings();
			InitTagEntityMappings();
			InitUnitOfMeasureEntityMappings();
			InitWorkAreaEntityMappings();
			InitWorkAreaChangeItemEntityMappings();
			InitWorkAreaChangeItemStoreEntityMappings();
			InitWorkAreaNewAllowanceEntityMappings();
			InitWorkAreaNewItemEntityMappings();

			// Typed views are registered after all entities, through the same element-mapping
			// calls as the entity initializers.
			InitItemViewTypedViewMappings();
			InitProductBatchHeaderViewTypedViewMappings();
			InitReceiveheaderViewTypedViewMappings();
		}
		
		/// <summary>Inits AllowanceBatchDetailEntity's mappings</summary>
		private void InitAllowanceBatchDetailEntityMappings()
		{
			// The last argument is the field count, and it must equal the number of field mappings
			// below: eight calls with indexes 0 through 7. The table name is passed without
			// brackets or schema, because catalog and schema are given separately.
			this.AddElementMapping("AllowanceBatchDetailEntity", @"CydeRex_2010_SingleStore", @"dbo", "AllowanceBatchDetail", 8);
			// The entity field Upc maps to the column UPC, so the names differ only in case. The
			// fifth argument is a SqlDbType value cast to int. A fixed-length char
			// column comes back padded with spaces, and the TrimmedStringConverter strips them
			// when the value is read.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			// The arguments from the fourth on read as: not nullable, SqlDbType.Int, length 0,
			// scale 0, precision 10 (the decimal digits of a 32-bit int), no identity, empty
			// sequence name, no converter, Int32, field index 1.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			// For SmallInt the precision is 5 digits, and the field is typed Int16 so its .NET
			// range matches the column range of -32768 to 32767.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			// The fourth argument is true, so this column accepts NULL. The field type is still
			// given as Int32; whether a null is possible comes from the nullable flag and not from
			// the type argument.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "AllowanceThreshold", "AllowanceThreshold", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			// A one-character fixed-length code column. The TrimmedStringConverter is attached
			// here as on every char and varchar field in the file, so callers never see trailing
			// pad characters.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "AllowanceType", "AllowanceType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 4);
			// SmallMoney is registered with scale 4 and precision 10, which gives four decimal
			// places. It maps to System.Decimal, so no floating-point rounding happens on the .NET
			// side.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "AllowanceAmount", "AllowanceAmount", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 5);
			// Decimal with precision 5 and scale 3 holds at most two integer digits and three
			// fractional ones, for example 12.345; the largest value is 99.999.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "AllowancePercent", "AllowancePercent", true, (int)SqlDbType.Decimal, 0, 3, 5, false, "", null, typeof(System.Decimal), 6);
			// Decimal with scale 0 and precision 13 holds whole numbers up to 13 digits. It is
			// still typed System.Decimal because such values can exceed the Int32 range.
			this.AddElementFieldMapping("AllowanceBatchDetailEntity", "CommonDealType", "CommonDealType", true, (int)SqlDbType.Decimal, 0, 0, 13, false, "", null, typeof(System.Decimal), 7);
		}
		
		/// <summary>Inits AllowanceBatchHeaderEntity's mappings</summary>
		private void InitAllowanceBatchHeaderEntityMappings()
		{
			this.AddElementMapping("AllowanceBatchHeaderEntity", @"CydeRex_2010_SingleStore", @"dbo", "AllowanceBatchHeader", 8);
			// The ninth argument is true and the sequence name is SCOPE_IDENTITY(), so the server
			// generates this value. After an insert the runtime reads it back with that function
			// instead of sending a value from code.
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// VarChar length 50 sets the largest string the column holds. Trimming also applies to
			// varchar values, so trailing spaces saved in the column are removed when the value is
			// read.
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "Description", "Description", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "SupplierId", "SupplierId", true, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			// SmallDateTime is registered with precision 16 and scale 0, and it stores values to
			// the minute, so seconds set in code do not survive a round trip.
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "AllowanceStartDate", "AllowanceStartDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "AllowanceEndDate", "AllowanceEndDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 5);
			// Bit maps to Boolean, and the field is not nullable, so every row has an explicit
			// true or false.
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "HostCreated", "HostCreated", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 6);
			this.AddElementFieldMapping("AllowanceBatchHeaderEntity", "HostKey", "HostKey", true, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 7);
		}
		
		/// <summary>Inits BatchEntity's mappings</summary>
		private void InitBatchEntityMappings()
		{
			// Thirteen fields, with indexes 0 through 12 below. The count must be updated whenever
			// a field mapping is added or removed.
			this.AddElementMapping("BatchEntity", @"CydeRex_2010_SingleStore", @"dbo", "Batch", 13);
			// Unlike the header tables in this file, this BatchId is not flagged as an identity,
			// so its value must be set by the caller before insert.
			this.AddElementFieldMapping("BatchEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("BatchEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// Fixed-length Char(10) type code. Shorter codes are padded by the server on storage
			// and trimmed again on read by the converter.
			this.AddElementFieldMapping("BatchEntity", "BatchType", "BatchType", false, (int)SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("BatchEntity", "ShortDescription", "ShortDescription", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			// DateTime is registered with scale 3 and precision 23, matching its millisecond-level
			// text form, for example 2000-01-01 12:34:56.789, which is 23 characters.
			this.AddElementFieldMapping("BatchEntity", "CreateDatetime", "CreateDatetime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 4);
			this.AddElementFieldMapping("BatchEntity", "CreateLoginName", "CreateLoginName", false, (int)SqlDbType.VarChar, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 5);
			this.AddElementFieldMapping("BatchEntity", "ClosedDatetime", "ClosedDatetime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 6);
			this.AddElementFieldMapping("BatchEntity", "PolledDatetime", "PolledDatetime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 7);
			this.AddElementFieldMapping("BatchEntity", "CertifyDatetime", "CertifyDatetime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 8);
			// This login column is Char(25) while CreateLoginName is VarChar(25). Both carry the
			// trimming converter, so callers get the same unpadded string from either.
			this.AddElementFieldMapping("BatchEntity", "CertifyLoginName", "CertifyLoginName", true, (int)SqlDbType.Char, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 9);
			// A Text column is registered with length 2147483647, which is Int32.MaxValue, as its
			// maximum length.
			this.AddElementFieldMapping("BatchEntity", "Comments", "Comments", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("BatchEntity", "HistoryDatetime", "HistoryDatetime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 11);
			this.AddElementFieldMapping("BatchEntity", "HistoryLoginName", "HistoryLoginName", true, (int)SqlDbType.Char, 25, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 12);
		}
		
		/// <summary>Inits BatchDescriptionMasterEntity's mappings</summary>
		private void InitBatchDescriptionMasterEntityMappings()
		{
			// Four field mappings follow, with indexes 0 through 3.
			this.AddElementMapping("BatchDescriptionMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", "BatchDescriptionMaster", 4);
			this.AddElementFieldMapping("BatchDescriptionMasterEntity", "BatchType", "BatchType", false, (int)SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("BatchDescriptionMasterEntity", "ShortDescription", "ShortDescription", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// A longer free-text column, limited to 1024 characters, unlike the Text-typed
			// Comments columns in other tables here.
			this.AddElementFieldMapping("BatchDescriptionMasterEntity", "Comments", "Comments", true, (int)SqlDbType.VarChar, 1024, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("BatchDescriptionMasterEntity", "BalancingBatchShortDescription", "BalancingBatchShortDescription", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
		}
		
		/// <summary>Inits BatchItemEntity's mappings</summary>
		private void InitBatchItemEntityMappings()
		{
			// Twelve field mappings follow, with indexes 0 through 11.
			this.AddElementMapping("BatchItemEntity", @"CydeRex_2010_SingleStore", @"dbo", "BatchItem", 12);
			this.AddElementFieldMapping("BatchItemEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("BatchItemEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			// UniqueIdentifier maps to System.Guid. It is not flagged as an identity here, so the
			// value must be supplied when a row is inserted.
			this.AddElementFieldMapping("BatchItemEntity", "RowId", "RowId", false, (int)SqlDbType.UniqueIdentifier, 0, 0, 0, false, "", null, typeof(System.Guid), 2);
			this.AddElementFieldMapping("BatchItemEntity", "Upc", "Upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("BatchItemEntity", "DepartmentId", "DepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			// Decimal(18,9) leaves nine digits before and nine after the decimal point, so
			// fractional quantities such as 1.5 or 0.125 can be stored.
			this.AddElementFieldMapping("BatchItemEntity", "Qty", "Qty", false, (int)SqlDbType.Decimal, 0, 9, 18, false, "", null, typeof(System.Decimal), 5);
			// The four price and cost columns that follow share the SmallMoney mapping, with scale
			// 4 and precision 10, and each one is nullable.
			this.AddElementFieldMapping("BatchItemEntity", "RegularUnitPrice", "RegularUnitPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 6);
			this.AddElementFieldMapping("BatchItemEntity", "RegularUnitCost", "RegularUnitCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 7);
			this.AddElementFieldMapping("BatchItemEntity", "PromotedUnitPrice", "PromotedUnitPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 8);
			this.AddElementFieldMapping("BatchItemEntity", "PromotedUnitCost", "PromotedUnitCost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 9);
			this.AddElementFieldMapping("BatchItemEntity", "ReasonCode", "ReasonCode", true, (int)SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 10);
			this.AddElementFieldMapping("BatchItemEntity", "Comments", "Comments", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 11);
		}
		
		/// <summary>Inits BatchReasonCodeMasterEntity's mappings</summary>
		private void InitBatchReasonCodeMasterEntityMappings()
		{
			this.AddElementMapping("BatchReasonCodeMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", "BatchReasonCodeMaster", 4);
			// Char(10), the same width as BatchItem.ReasonCode, so values compare equal after both
			// sides are trimmed.
			this.AddElementFieldMapping("BatchReasonCodeMasterEntity", "ReasonCode", "ReasonCode", false, (int)SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			// This description is a fixed-length Char(255), unlike the VarChar descriptions in
			// other tables, so the converter's trimming removes up to 255 characters of padding.
			this.AddElementFieldMapping("BatchReasonCodeMasterEntity", "ShortDescription", "ShortDescription", true, (int)SqlDbType.Char, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			// A SmallInt percentage mapped to Int16, so whole percent values are stored and no
			// fractions are kept.
			this.AddElementFieldMapping("BatchReasonCodeMasterEntity", "DefaultProfitPercent", "DefaultProfitPercent", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			this.AddElementFieldMapping("BatchReasonCodeMasterEntity", "Comments", "Comments", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
		}
		
		/// <summary>Inits BatchTypeMasterEntity's mappings</summary>
		private void InitBatchTypeMasterEntityMappings()
		{
			// Three field mappings follow, with indexes 0 through 2.
			this.AddElementMapping("BatchTypeMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", "BatchTypeMaster", 3);
			this.AddElementFieldMapping("BatchTypeMasterEntity", "BatchType", "BatchType", false, (int)SqlDbType.Char, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("BatchTypeMasterEntity", "ShortDescription", "ShortDescription", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
			this.AddElementFieldMapping("BatchTypeMasterEntity", "Comments", "Comments", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
		}
		
		/// <summary>Inits BrandEntity's mappings</summary>
		private void InitBrandEntityMappings()
		{
			// Two field mappings follow, with indexes 0 and 1.
			this.AddElementMapping("BrandEntity", @"CydeRex_2010_SingleStore", @"dbo", "Brand", 2);
			// Server-generated through SCOPE_IDENTITY(), like the batch header ids, so inserts
			// leave this value to the database.
			this.AddElementFieldMapping("BrandEntity", "BrandId", "BrandId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("BrandEntity", "BrandName", "BrandName", false, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
		}
		
		/// <summary>Inits CategoryClassEntity's mappings</summary>
		private void InitCategoryClassEntityMappings()
		{
			// Six field mappings follow, with indexes 0 through 5.
			this.AddElementMapping("CategoryClassEntity", @"CydeRex_2010_SingleStore", @"dbo", "CategoryClass", 6);
			this.AddElementFieldMapping("CategoryClassEntity", "CategoryClassId", "CategoryClassId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			// TinyInt is registered with precision 3 and maps to System.Byte, so values run from 0
			// to 255.
			this.AddElementFieldMapping("CategoryClassEntity", "CategoryClassType", "CategoryClassType", false, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 1);
			// Nullable int. Rows that leave it empty read back as null rather than 0.
			this.AddElementFieldMapping("CategoryClassEntity", "EndCategoryClass", "EndCategoryClass", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("CategoryClassEntity", "CategoryClassDesc", "CategoryClassDesc", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("CategoryClassEntity", "CategoryClassDept", "CategoryClassDept", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 4);
			this.AddElementFieldMapping("CategoryClassEntity", "LabelType", "LabelType", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 5);
		}
		
		/// <summary>Inits ChargeTypeEntity's mappings</summary>
		private void InitChargeTypeEntityMappings()
		{
			// Two field mappings follow, with indexes 0 and 1.
			this.AddElementMapping("ChargeTypeEntity", @"CydeRex_2010_SingleStore", @"dbo", "ChargeType", 2);
			// A one-character code column, not nullable, with the trimming converter attached.
			this.AddElementFieldMapping("ChargeTypeEntity", "ChargeType", "ChargeType", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("ChargeTypeEntity", "ChargeDescription", "ChargeDescription", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 1);
		}
		
		/// <summary>Inits CostAdjustmentTypeMasterEntity's mappings</summary>
		private void InitCostAdjustmentTypeMasterEntityMappings()
		{
			this.AddElementMapping("CostAdjustmentTypeMasterEntity", @"CydeRex_2010_SingleStore", @"dbo", "CostAdjustmentTypeMaster", 2);
			// A VarChar(10) code column, not nullable, with the trimming converter attached.
			this.AddElementFieldMapping("CostAdjustmentTypeMasterEntity", "CostAdjustmentType", "CostAdjustmentType", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			// Decimal(18,2) keeps two fractional digits, so a factor such as 1.035 is rounded to
			// two decimal places when stored.
			this.AddElementFieldMapping("CostAdjustmentTypeMasterEntity", "InflationFactor", "InflationFactor", false, (int)SqlDbType.Decimal, 0, 2, 18, false, "", null, typeof(System.Decimal), 1);
		}
		
		/// <summary>Inits CostBatchDetailEntity's mappings</summary>
		private void InitCostBatchDetailEntityMappings()
		{
			// Ten field mappings follow, with indexes 0 through 9.
			this.AddElementMapping("CostBatchDetailEntity", @"CydeRex_2010_SingleStore", @"dbo", "CostBatchDetail", 10);
			// The field name Upc differs from the column name UPC only in case, as in
			// AllowanceBatchDetail.
			this.AddElementFieldMapping("CostBatchDetailEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 0);
			this.AddElementFieldMapping("CostBatchDetailEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 1);
			this.AddElementFieldMapping("CostBatchDetailEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 2);
			// SKU, CaseUPC and ContainerUPC follow the same pattern: each field name spells the
			// acronym in mixed case while the column name keeps it in capitals.
			this.AddElementFieldMapping("CostBatchDetailEntity", "Sku", "SKU", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			this.AddElementFieldMapping("CostBatchDetailEntity", "Cost", "Cost", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 4);
			// Non-nullable Bit, so a value must be set on every insert.
			this.AddElementFieldMapping("CostBatchDetailEntity", "IsPrimary", "IsPrimary", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 5);
			this.AddElementFieldMapping("CostBatchDetailEntity", "CaseUpc", "CaseUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 6);
			this.AddElementFieldMapping("CostBatchDetailEntity", "PackSize", "PackSize", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("CostBatchDetailEntity", "ContainerUpc", "ContainerUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 8);
			// Non-nullable Bit, mapped to Boolean.
			this.AddElementFieldMapping("CostBatchDetailEntity", "HasProcessed", "HasProcessed", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 9);
		}
		
		/// <summary>Inits CostBatchHeaderEntity's mappings</summary>
		private void InitCostBatchHeaderEntityMappings()
		{
			// Five field mappings follow, with indexes 0 through 4.
			this.AddElementMapping("CostBatchHeaderEntity", @"CydeRex_2010_SingleStore", @"dbo", "CostBatchHeader", 5);
			// Server-generated through SCOPE_IDENTITY(). The id becomes available in code only
			// after the insert has run.
			this.AddElementFieldMapping("CostBatchHeaderEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("CostBatchHeaderEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			this.AddElementFieldMapping("CostBatchHeaderEntity", "SupplierId", "SupplierId", true, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 2);
			this.AddElementFieldMapping("CostBatchHeaderEntity", "Description", "Description", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
			// Nullable SmallDateTime, so minute precision applies here as well.
			this.AddElementFieldMapping("CostBatchHeaderEntity", "StartDate", "StartDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 4);
		}
		
		/// <summary>Inits DefaultMarkupEntity's mappings</summary>
		private void InitDefaultMarkupEntityMappings()
		{
			// Four field mappings follow, with indexes 0 through 3.
			this.AddElementMapping("DefaultMarkupEntity", @"CydeRex_2010_SingleStore", @"dbo", "DefaultMarkup", 4);
			this.AddElementFieldMapping("DefaultMarkupEntity", "DepartmentId", "DepartmentId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 0);
			// Decimal(9,3) allows six integer digits and three fractional ones, for example
			// 123456.789.
			this.AddElementFieldMapping("DefaultMarkupEntity", "Markup", "Markup", false, (int)SqlDbType.Decimal, 0, 3, 9, false, "", null, typeof(System.Decimal), 1);
			// Timestamp is an 8-byte rowversion that the server sets on every insert
			// and update. It is mapped as a non-nullable byte array.
			this.AddElementFieldMapping("DefaultMarkupEntity", "RowVersion", "RowVersion", false, (int)SqlDbType.Timestamp, 8, 0, 0, false, "", null, typeof(System.Byte[]), 2);
			// This Comments column is not nullable, unlike the other Comments columns in this
			// file, so a value must be set for it on insert.
			this.AddElementFieldMapping("DefaultMarkupEntity", "Comments", "Comments", false, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new SD.LLBLGen.Pro.TypeConverters.TrimmedStringConverter(), typeof(System.String), 3);
		}
	}
}
