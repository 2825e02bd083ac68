/*
 * Registers, for thirteen entities, how each entity and each of its fields map onto a table and
 * column in the dbo schema of one SQL Server catalog. It does this through the inherited
 * AddElementMapping and AddElementFieldMapping methods of PersistenceInfoProviderBase. Each
 * private Init method first declares the entity with its table name and field count. It then adds
 * one field mapping per field, giving column name, nullability, SqlDbType, length, scale,
 * precision, identity settings, an optional type converter, the .NET type and the field's index.
 * The methods do not depend on one another, but inside each method the element mapping comes
 * before its field mappings.
 */
namespace CydeRex.Shared.Dal.DatabaseSpecific
{
    using System;
    using System.ComponentModel;
    using System.Data;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using SD.LLBLGen.Pro.TypeConverters;

	/// <summary>
	/// Implementation of the PersistenceInfoProvider. This class is generated. <br/><br/>
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitMaintQueueEntityMappings()
		{
			// Declares MaintQueueEntity against table maint_queue in catalog
			// CydeRex_2010_SingleStore, schema dbo, with room for 9 fields. The 9
			// AddElementFieldMapping calls below match that number, and each passes a distinct
			// MaintQueueFieldIndex value.
			this.AddElementMapping("MaintQueueEntity", "CydeRex_2010_SingleStore", @"dbo", "maint_queue", 9);
			// Arguments follow the LLBLGen order: entity, field, column, column nullable,
			// SqlDbType, max length, scale, precision, identity flag, identity retrieval,
			// converter, .NET type, field index. row_id is an identity column, so inserts leave it
			// out and the generated value is read back through SCOPE_IDENTITY(). Precision 10 is
			// the digit count of the largest int, 2147483647.
			this.AddElementFieldMapping("MaintQueueEntity", "RowId", "row_id", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), (int)MaintQueueFieldIndex.RowId);
			// profile_name is a fixed-length char(50) column and gets no TrimmedStringConverter. A
			// stored value such as "AB" therefore reads back as "AB" followed by 48 spaces, and
			// code comparing it must allow for that padding.
			this.AddElementFieldMapping("MaintQueueEntity", "ProfileName", "profile_name", false, (int)SqlDbType.Char, 50, 0, 0, false, "", null, typeof(System.String), (int)MaintQueueFieldIndex.ProfileName);
			// action_type is varchar(10), so the column holds at most 10 characters and does not
			// pad shorter values.
			this.AddElementFieldMapping("MaintQueueEntity", "ActionType", "action_type", false, (int)SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(System.String), (int)MaintQueueFieldIndex.ActionType);
			// filename is char(100) with no converter, so values read back padded with trailing
			// spaces to 100 characters, just as profile_name is padded to 50.
			this.AddElementFieldMapping("MaintQueueEntity", "Filename", "filename", false, (int)SqlDbType.Char, 100, 0, 0, false, "", null, typeof(System.String), (int)MaintQueueFieldIndex.Filename);
			// filesize is a non-nullable int mapped to Int32, so the entity field always carries a
			// number and never null.
			this.AddElementFieldMapping("MaintQueueEntity", "Filesize", "filesize", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)MaintQueueFieldIndex.Filesize);
			// successful is the first column in this table whose fourth argument is true. The
			// database column therefore accepts null, and the Boolean field may hold no value at
			// all rather than only true or false.
			this.AddElementFieldMapping("MaintQueueEntity", "Successful", "successful", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)MaintQueueFieldIndex.Successful);
			// For datetime columns, scale 3 and precision 23 describe SQL Server datetime: three
			// fractional-second digits in a 23-character value of the form yyyy-mm-dd
			// hh:mm:ss.fff. receive_time is not nullable.
			this.AddElementFieldMapping("MaintQueueEntity", "ReceiveTime", "receive_time", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)MaintQueueFieldIndex.ReceiveTime);
			// process_start_time and process_stop_time are nullable, unlike receive_time, so
			// either can be absent on a stored row.
			this.AddElementFieldMapping("MaintQueueEntity", "ProcessStartTime", "process_start_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)MaintQueueFieldIndex.ProcessStartTime);
			this.AddElementFieldMapping("MaintQueueEntity", "ProcessStopTime", "process_stop_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)MaintQueueFieldIndex.ProcessStopTime);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitMajorDepartmentEntityMappings()
		{
			// Declares MajorDepartmentEntity with 3 fields on table MajorDepartment. Here the
			// field names and column names are identical.
			this.AddElementMapping("MajorDepartmentEntity", "CydeRex_2010_SingleStore", @"dbo", "MajorDepartment", 3);
			// MajorDepartmentId is smallint mapped to Int16, and precision 5 is the digit count of
			// 32767. It is not an identity column, so the key value comes from the caller on
			// insert.
			this.AddElementFieldMapping("MajorDepartmentEntity", "MajorDepartmentId", "MajorDepartmentId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)MajorDepartmentFieldIndex.MajorDepartmentId);
			// TrimmedStringConverter is attached even though varchar does not pad. Values read
			// through this field are trimmed, so stored surrounding whitespace does not reach the
			// entity.
			this.AddElementFieldMapping("MajorDepartmentEntity", "MajorDepartmentName", "MajorDepartmentName", true, (int)SqlDbType.VarChar, 30, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)MajorDepartmentFieldIndex.MajorDepartmentName);
			this.AddElementFieldMapping("MajorDepartmentEntity", "MajorGrouping", "MajorGrouping", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)MajorDepartmentFieldIndex.MajorGrouping);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitMultiStoreSupplierEntityMappings()
		{
			// Declares MultiStoreSupplierEntity with 6 fields on table MultiStoreSupplier. All six
			// columns are non-nullable.
			this.AddElementMapping("MultiStoreSupplierEntity", "CydeRex_2010_SingleStore", @"dbo", "MultiStoreSupplier", 6);
			// SupplierId is varchar(15) and is trimmed by the converter when read.
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "SupplierId", "SupplierId", false, (int)SqlDbType.VarChar, 15, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)MultiStoreSupplierFieldIndex.SupplierId);
			// The field is named Upc but the column is UPC. Code uses the field name, and the
			// column name is what appears in generated SQL. The column is char(13) and trimmed, so
			// a 12-character code stored in it reads back as 12 characters instead of 13.
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)MultiStoreSupplierFieldIndex.Upc);
			// StoreId is smallint mapped to Int16, the same mapping used for StoreId in
			// ProductAudit, ProductBatchHeader and ProductBatchStore.
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)MultiStoreSupplierFieldIndex.StoreId);
			// IsPrimarySupplier is stored as int and mapped to Int32, not as bit and Boolean. The
			// entity therefore exposes a number, and code must test it as an integer.
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "IsPrimarySupplier", "IsPrimarySupplier", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)MultiStoreSupplierFieldIndex.IsPrimarySupplier);
			// IsAuthorizedForReceiving and IsAuthorizedForOrdering are non-nullable bit columns
			// mapped to Boolean, so these two fields hold only true or false.
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "IsAuthorizedForReceiving", "IsAuthorizedForReceiving", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)MultiStoreSupplierFieldIndex.IsAuthorizedForReceiving);
			this.AddElementFieldMapping("MultiStoreSupplierEntity", "IsAuthorizedForOrdering", "IsAuthorizedForOrdering", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)MultiStoreSupplierFieldIndex.IsAuthorizedForOrdering);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitPosQueueHeaderEntityMappings()
		{
			// Declares PosQueueHeaderEntity with 8 fields on table pos_queue_header. Columns in
			// this table use snake_case names while the fields use PascalCase.
			this.AddElementMapping("PosQueueHeaderEntity", "CydeRex_2010_SingleStore", @"dbo", "pos_queue_header", 8);
			// header_key is the identity column of this table. Its value is generated by the
			// database on insert and read back through SCOPE_IDENTITY().
			this.AddElementFieldMapping("PosQueueHeaderEntity", "HeaderKey", "header_key", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), (int)PosQueueHeaderFieldIndex.HeaderKey);
			// priority is a non-nullable int, so a header row always carries a priority number.
			this.AddElementFieldMapping("PosQueueHeaderEntity", "Priority", "priority", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PosQueueHeaderFieldIndex.Priority);
			// submit_time is a non-nullable datetime with millisecond scale 3.
			this.AddElementFieldMapping("PosQueueHeaderEntity", "SubmitTime", "submit_time", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)PosQueueHeaderFieldIndex.SubmitTime);
			// login_name, source and comments are all varchar(255), non-nullable and trimmed on
			// read by TrimmedStringConverter.
			this.AddElementFieldMapping("PosQueueHeaderEntity", "LoginName", "login_name", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PosQueueHeaderFieldIndex.LoginName);
			this.AddElementFieldMapping("PosQueueHeaderEntity", "Source", "source", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PosQueueHeaderFieldIndex.Source);
			// comments does not accept null in the database, so a header with no comment needs a
			// non-null value such as an empty string.
			this.AddElementFieldMapping("PosQueueHeaderEntity", "Comments", "comments", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PosQueueHeaderFieldIndex.Comments);
			// The two processing timestamps are nullable, which is the only nullability in this
			// table apart from none elsewhere.
			this.AddElementFieldMapping("PosQueueHeaderEntity", "ProcessStartTime", "process_start_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)PosQueueHeaderFieldIndex.ProcessStartTime);
			this.AddElementFieldMapping("PosQueueHeaderEntity", "ProcessStopTime", "process_stop_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)PosQueueHeaderFieldIndex.ProcessStopTime);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitPosQueueItemEntityMappings()
		{
			// Declares PosQueueItemEntity with 8 fields on table pos_queue_item. None of these
			// fields is an identity column.
			this.AddElementMapping("PosQueueItemEntity", "CydeRex_2010_SingleStore", @"dbo", "pos_queue_item", 8);
			// header_key here is a plain int with the identity flag false. Unlike the column of
			// the same name in pos_queue_header, its value must be supplied by the caller.
			this.AddElementFieldMapping("PosQueueItemEntity", "HeaderKey", "header_key", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PosQueueItemFieldIndex.HeaderKey);
			// item_priority is a non-nullable int, kept separate from the header's own priority
			// column.
			this.AddElementFieldMapping("PosQueueItemEntity", "ItemPriority", "item_priority", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PosQueueItemFieldIndex.ItemPriority);
			// upc is char(13) with TrimmedStringConverter, so unlike the char columns of
			// maint_queue its values come back without trailing padding.
			this.AddElementFieldMapping("PosQueueItemEntity", "Upc", "upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PosQueueItemFieldIndex.Upc);
			// The field name Batchid keeps the lowercase i of its column batchid. It is a nullable
			// int, so an item may have no batch.
			this.AddElementFieldMapping("PosQueueItemEntity", "Batchid", "batchid", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)PosQueueItemFieldIndex.Batchid);
			// Processing start and stop times are nullable datetime columns, as in
			// pos_queue_header and maint_queue.
			this.AddElementFieldMapping("PosQueueItemEntity", "ProcessStartTime", "process_start_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)PosQueueItemFieldIndex.ProcessStartTime);
			this.AddElementFieldMapping("PosQueueItemEntity", "ProcessStopTime", "process_stop_time", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)PosQueueItemFieldIndex.ProcessStopTime);
			// successful is a nullable bit, so the Boolean field can be unset as well as true or
			// false.
			this.AddElementFieldMapping("PosQueueItemEntity", "Successful", "successful", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)PosQueueItemFieldIndex.Successful);
			// process_status is nullable varchar(255) and trimmed on read.
			this.AddElementFieldMapping("PosQueueItemEntity", "ProcessStatus", "process_status", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PosQueueItemFieldIndex.ProcessStatus);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitPriceMethodEntityMappings()
		{
			// Declares PriceMethodEntity with 6 fields on table PriceMethod.
			this.AddElementMapping("PriceMethodEntity", "CydeRex_2010_SingleStore", @"dbo", "PriceMethod", 6);
			// The key field shares the name PriceMethod with its table. It is char(1) and trimmed,
			// so a stored single space reads back as an empty string.
			this.AddElementFieldMapping("PriceMethodEntity", "PriceMethod", "PriceMethod", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PriceMethodFieldIndex.PriceMethod);
			// Both description columns are nullable varchar(255) and trimmed on read.
			this.AddElementFieldMapping("PriceMethodEntity", "ItemPriceMethodDescription", "ItemPriceMethodDescription", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PriceMethodFieldIndex.ItemPriceMethodDescription);
			this.AddElementFieldMapping("PriceMethodEntity", "CouponPriceMethodDescription", "CouponPriceMethodDescription", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)PriceMethodFieldIndex.CouponPriceMethodDescription);
			// AllowForItem, AllowForPriceBatch and AllowForCoupon are nullable bits. Each flag can
			// therefore be null as well as true or false, and readers must handle all three
			// states.
			this.AddElementFieldMapping("PriceMethodEntity", "AllowForItem", "AllowForItem", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)PriceMethodFieldIndex.AllowForItem);
			this.AddElementFieldMapping("PriceMethodEntity", "AllowForPriceBatch", "AllowForPriceBatch", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)PriceMethodFieldIndex.AllowForPriceBatch);
			this.AddElementFieldMapping("PriceMethodEntity", "AllowForCoupon", "AllowForCoupon", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)PriceMethodFieldIndex.AllowForCoupon);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductEntityMappings()
		{
			// Declares ProductEntity with 14 fields on table Product. Only Upc and ProductType are
			// non-nullable.
			this.AddElementMapping("ProductEntity", "CydeRex_2010_SingleStore", @"dbo", "Product", 14);
			// Upc is non-nullable char(13), not an identity, so the caller supplies it. It is
			// trimmed, so a shorter code such as a 12-digit one reads back without the padding
			// space.
			this.AddElementFieldMapping("ProductEntity", "Upc", "Upc", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductFieldIndex.Upc);
			// ProductType is a non-nullable char(1) code and is trimmed on read.
			this.AddElementFieldMapping("ProductEntity", "ProductType", "ProductType", false, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductFieldIndex.ProductType);
			// BrandId is a nullable int, so a product may carry no brand value.
			this.AddElementFieldMapping("ProductEntity", "BrandId", "BrandId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductFieldIndex.BrandId);
			// BrandItemDescription is nullable varchar(255) and trimmed on read.
			this.AddElementFieldMapping("ProductEntity", "BrandItemDescription", "BrandItemDescription", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductFieldIndex.BrandItemDescription);
			// ProductStatus is a nullable char(1) code and is trimmed on read.
			this.AddElementFieldMapping("ProductEntity", "ProductStatus", "ProductStatus", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductFieldIndex.ProductStatus);
			// smalldatetime has precision 16 and scale 0, the form yyyy-mm-dd hh:mm. SQL Server
			// stores it to the minute, so seconds set on StatusModifiedDate or
			// ProductAvailableDate are rounded away.
			this.AddElementFieldMapping("ProductEntity", "StatusModifiedDate", "StatusModifiedDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductFieldIndex.StatusModifiedDate);
			this.AddElementFieldMapping("ProductEntity", "ProductAvailableDate", "ProductAvailableDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductFieldIndex.ProductAvailableDate);
			// DepartmentId is a nullable smallint mapped to Int16.
			this.AddElementFieldMapping("ProductEntity", "DepartmentId", "DepartmentId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductFieldIndex.DepartmentId);
			// SectionId is a nullable int mapped to Int32.
			this.AddElementFieldMapping("ProductEntity", "SectionId", "SectionId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductFieldIndex.SectionId);
			// ProductSize is decimal with precision 8 and scale 3. That allows five integer digits
			// and three decimals, so the largest value is 99999.999.
			this.AddElementFieldMapping("ProductEntity", "ProductSize", "ProductSize", true, (int)SqlDbType.Decimal, 0, 3, 8, false, "", null, typeof(System.Decimal), (int)ProductFieldIndex.ProductSize);
			// ProductUom is a nullable char(2) and is trimmed, so a one-letter unit reads back as
			// one character.
			this.AddElementFieldMapping("ProductEntity", "ProductUom", "ProductUom", true, (int)SqlDbType.Char, 2, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductFieldIndex.ProductUom);
			// CreateDate and NewItemReviewDate are full datetime columns, unlike the smalldatetime
			// dates above. They keep millisecond scale.
			this.AddElementFieldMapping("ProductEntity", "CreateDate", "CreateDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductFieldIndex.CreateDate);
			// ReceiveByWeight is a nullable bit, so it can be null besides true or false.
			this.AddElementFieldMapping("ProductEntity", "ReceiveByWeight", "ReceiveByWeight", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductFieldIndex.ReceiveByWeight);
			this.AddElementFieldMapping("ProductEntity", "NewItemReviewDate", "NewItemReviewDate", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductFieldIndex.NewItemReviewDate);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductAuditEntityMappings()
		{
			// Declares ProductAuditEntity with 12 fields on table ProductAudit. Column names mix
			// snake_case (row_id, audit_time, audit_type, user_name) with PascalCase (Source
			// onward), and each mapping copies its column name exactly.
			this.AddElementMapping("ProductAuditEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductAudit", 12);
			// row_id is an identity column, generated on insert and read back through
			// SCOPE_IDENTITY().
			this.AddElementFieldMapping("ProductAuditEntity", "RowId", "row_id", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), (int)ProductAuditFieldIndex.RowId);
			// audit_time is a non-nullable datetime with millisecond scale.
			this.AddElementFieldMapping("ProductAuditEntity", "AuditTime", "audit_time", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductAuditFieldIndex.AuditTime);
			// audit_type is the only varchar column here given TrimmedStringConverter. user_name,
			// Source, Category, FieldName, NewValue, OldValue and ExtraInfo return their stored
			// text untrimmed.
			this.AddElementFieldMapping("ProductAuditEntity", "AuditType", "audit_type", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductAuditFieldIndex.AuditType);
			// user_name is a non-nullable varchar(50).
			this.AddElementFieldMapping("ProductAuditEntity", "UserName", "user_name", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.UserName);
			// Source is a non-nullable varchar(50).
			this.AddElementFieldMapping("ProductAuditEntity", "Source", "Source", false, (int)SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.Source);
			// Category is a non-nullable varchar(255).
			this.AddElementFieldMapping("ProductAuditEntity", "Category", "Category", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.Category);
			// Upc is nullable here, unlike in Product, so an audit row may refer to no product. It
			// is char(13) and trimmed.
			this.AddElementFieldMapping("ProductAuditEntity", "Upc", "Upc", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductAuditFieldIndex.Upc);
			// FieldName, NewValue and OldValue are nullable varchar(255) and are not trimmed, so a
			// stored value keeps any surrounding spaces.
			this.AddElementFieldMapping("ProductAuditEntity", "FieldName", "FieldName", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.FieldName);
			this.AddElementFieldMapping("ProductAuditEntity", "NewValue", "NewValue", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.NewValue);
			this.AddElementFieldMapping("ProductAuditEntity", "OldValue", "OldValue", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.OldValue);
			// ExtraInfo is nullable varchar(255) with no converter.
			this.AddElementFieldMapping("ProductAuditEntity", "ExtraInfo", "ExtraInfo", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductAuditFieldIndex.ExtraInfo);
			// StoreId is a nullable smallint mapped to Int16, so an audit row may carry no store.
			this.AddElementFieldMapping("ProductAuditEntity", "StoreId", "StoreId", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductAuditFieldIndex.StoreId);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductBatchDetailEntityMappings()
		{
			// 18 field mappings follow. The count must stay in step with the calls and the field
			// index enum.
			this.AddElementMapping("ProductBatchDetailEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductBatchDetail", 18);
			// Upc (column UPC) and BatchId are the only key-like columns here. Both are
			// non-nullable and neither is an identity, so the caller supplies both on insert.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "Upc", "UPC", false, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchDetailFieldIndex.Upc);
			// BatchId is a plain int, not generated here, unlike BatchId in ProductBatchHeader,
			// which is an identity.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.BatchId);
			// BatchPriceMethod is a nullable char(1) code and is trimmed on read.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchPriceMethod", "BatchPriceMethod", true, (int)SqlDbType.Char, 1, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchDetailFieldIndex.BatchPriceMethod);
			// BatchDealQty is a nullable smallint mapped to Int16, so it holds at most 32767.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchDealQty", "BatchDealQty", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductBatchDetailFieldIndex.BatchDealQty);
			// smallmoney has scale 4 and precision 10, a range of about plus or minus 214748.3647.
			// BatchSpecialPrice and BatchDealPrice map it to Decimal.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchSpecialPrice", "BatchSpecialPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), (int)ProductBatchDetailFieldIndex.BatchSpecialPrice);
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchDealPrice", "BatchDealPrice", true, (int)SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), (int)ProductBatchDetailFieldIndex.BatchDealPrice);
			// BatchMultiPriceGroup is a nullable smallint mapped to Int16.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchMultiPriceGroup", "BatchMultiPriceGroup", true, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductBatchDetailFieldIndex.BatchMultiPriceGroup);
			// Advertised is a non-nullable bit among mostly nullable columns, so it is always true
			// or false.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "Advertised", "Advertised", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchDetailFieldIndex.Advertised);
			// The field CouponUpc maps to column CouponUPC. It is char(13) and trimmed.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "CouponUpc", "CouponUPC", true, (int)SqlDbType.Char, 13, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchDetailFieldIndex.CouponUpc);
			// PromoCode is a nullable int.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "PromoCode", "PromoCode", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.PromoCode);
			// ForcePosValid is stored as a nullable int, not a bit, so readers get an Int32 or
			// null rather than a Boolean.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "ForcePosValid", "ForcePosValid", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.ForcePosValid);
			// HasStarted and HasEnded are non-nullable bits, so both flags always hold a value.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "HasStarted", "HasStarted", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchDetailFieldIndex.HasStarted);
			this.AddElementFieldMapping("ProductBatchDetailEntity", "HasEnded", "HasEnded", false, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchDetailFieldIndex.HasEnded);
			// LabelBatchId is a nullable int.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "LabelBatchId", "LabelBatchId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.LabelBatchId);
			// BatchFactor and BatchFactorAmount are decimal with precision 18 and scale 4, which
			// allows fourteen integer digits and four decimals.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchFactor", "BatchFactor", true, (int)SqlDbType.Decimal, 0, 4, 18, false, "", null, typeof(System.Decimal), (int)ProductBatchDetailFieldIndex.BatchFactor);
			// BatchFactorType is a nullable int.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchFactorType", "BatchFactorType", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.BatchFactorType);
			this.AddElementFieldMapping("ProductBatchDetailEntity", "BatchFactorAmount", "BatchFactorAmount", true, (int)SqlDbType.Decimal, 0, 4, 18, false, "", null, typeof(System.Decimal), (int)ProductBatchDetailFieldIndex.BatchFactorAmount);
			// PriceSetNumber is a nullable int.
			this.AddElementFieldMapping("ProductBatchDetailEntity", "PriceSetNumber", "PriceSetNumber", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchDetailFieldIndex.PriceSetNumber);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductBatchHeaderEntityMappings()
		{
			// 33 field mappings follow, and that count has to match the calls below.
			this.AddElementMapping("ProductBatchHeaderEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductBatchHeader", 33);
			// BatchId is this table's identity column, generated by the database and read back
			// through SCOPE_IDENTITY() after insert.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.BatchId);
			// StoreId is the only other non-nullable column. All 31 remaining fields of this
			// entity accept null.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductBatchHeaderFieldIndex.StoreId);
			// ProductBatchTypeId is a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ProductBatchTypeId", "ProductBatchTypeId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.ProductBatchTypeId);
			// StartDate and EndDate are smalldatetime, so they are kept only to the minute.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "StartDate", "StartDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.StartDate);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "EndDate", "EndDate", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.EndDate);
			// Description is nullable varchar(255) and trimmed on read.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "Description", "Description", true, (int)SqlDbType.VarChar, 255, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchHeaderFieldIndex.Description);
			// Sent is tinyint mapped to Byte, not Boolean. Precision 3 matches its range of 0 to
			// 255, so code receives a number.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "Sent", "Sent", true, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), (int)ProductBatchHeaderFieldIndex.Sent);
			// DateSent is a nullable smalldatetime.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "DateSent", "DateSent", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.DateSent);
			// ShowInProcessItemUpdates is tinyint mapped to Byte, like Sent.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ShowInProcessItemUpdates", "ShowInProcessItemUpdates", true, (int)SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), (int)ProductBatchHeaderFieldIndex.ShowInProcessItemUpdates);
			// IsReadOnly is a nullable bit.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "IsReadOnly", "IsReadOnly", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchHeaderFieldIndex.IsReadOnly);
			// The field DateSentToRcp maps to column DateSentToRCP, a smalldatetime.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "DateSentToRcp", "DateSentToRCP", true, (int)SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.DateSentToRcp);
			// From ReleasedTime on, the timestamps are full datetime with millisecond scale,
			// unlike the smalldatetime dates above.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ReleasedTime", "ReleasedTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.ReleasedTime);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "CreateTime", "CreateTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.CreateTime);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "LastChangeTime", "LastChangeTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.LastChangeTime);
			// The four AutoApply times are separate nullable datetime columns.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AutoApplyOnTime", "AutoApplyOnTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.AutoApplyOnTime);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AutoApplyOnSentTime", "AutoApplyOnSentTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.AutoApplyOnSentTime);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AutoApplyOffTime", "AutoApplyOffTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.AutoApplyOffTime);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AutoApplyOffSentTime", "AutoApplyOffSentTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.AutoApplyOffSentTime);
			// HqNotes and StoreNotes use the text type. Their maximum length of 2147483647 is 2^31
			// - 1, and their values are trimmed on read.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "HqNotes", "HqNotes", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchHeaderFieldIndex.HqNotes);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "StoreNotes", "StoreNotes", true, (int)SqlDbType.Text, 2147483647, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchHeaderFieldIndex.StoreNotes);
			// PriceCreateId is a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "PriceCreateId", "PriceCreateId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.PriceCreateId);
			// AdDescription and PageDescription are nvarchar, which stores Unicode. They have no
			// converter, so unlike Description their values keep any trailing spaces.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AdDescription", "AdDescription", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductBatchHeaderFieldIndex.AdDescription);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "PageDescription", "PageDescription", true, (int)SqlDbType.NVarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductBatchHeaderFieldIndex.PageDescription);
			// ReleasedId is a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ReleasedId", "ReleasedId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.ReleasedId);
			// CreateId is a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "CreateId", "CreateId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.CreateId);
			// ModifyTime is a nullable datetime with millisecond scale.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ModifyTime", "ModifyTime", true, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchHeaderFieldIndex.ModifyTime);
			// ModifyId is a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "ModifyId", "ModifyId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.ModifyId);
			// IsCheetoAd is a nullable bit.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "IsCheetoAd", "IsCheetoAd", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchHeaderFieldIndex.IsCheetoAd);
			// AdTemplateId and AdSourceId are nullable ints.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AdTemplateId", "AdTemplateId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.AdTemplateId);
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "AdSourceId", "AdSourceId", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.AdSourceId);
			// BudgetPricingStrategy is stored as a nullable int.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "BudgetPricingStrategy", "BudgetPricingStrategy", true, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchHeaderFieldIndex.BudgetPricingStrategy);
			// BatchStatus is a nullable nvarchar(50) string with no converter.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "BatchStatus", "BatchStatus", true, (int)SqlDbType.NVarChar, 50, 0, 0, false, "", null, typeof(System.String), (int)ProductBatchHeaderFieldIndex.BatchStatus);
			// DisableExceptionProcessing is a nullable bit and the last of the 33 fields.
			this.AddElementFieldMapping("ProductBatchHeaderEntity", "DisableExceptionProcessing", "DisableExceptionProcessing", true, (int)SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), (int)ProductBatchHeaderFieldIndex.DisableExceptionProcessing);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductBatchLogEntityMappings()
		{
			// Declares ProductBatchLogEntity with 6 fields on table ProductBatchLog.
			this.AddElementMapping("ProductBatchLogEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductBatchLog", 6);
			// The identity column is named RowId in this table, whereas maint_queue and
			// ProductAudit name theirs row_id.
			this.AddElementFieldMapping("ProductBatchLogEntity", "RowId", "RowId", false, (int)SqlDbType.Int, 0, 0, 10, true, "SCOPE_IDENTITY()", null, typeof(System.Int32), (int)ProductBatchLogFieldIndex.RowId);
			// BatchId is a non-nullable plain int supplied by the caller.
			this.AddElementFieldMapping("ProductBatchLogEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchLogFieldIndex.BatchId);
			// LogTime is a non-nullable datetime with millisecond scale.
			this.AddElementFieldMapping("ProductBatchLogEntity", "LogTime", "LogTime", false, (int)SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), (int)ProductBatchLogFieldIndex.LogTime);
			// UserName is the only nullable column in this table, varchar(50) and trimmed on read.
			this.AddElementFieldMapping("ProductBatchLogEntity", "UserName", "UserName", true, (int)SqlDbType.VarChar, 50, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchLogFieldIndex.UserName);
			// Source and Message are non-nullable varchar(1024), the widest non-text columns
			// mapped here, and both are trimmed on read.
			this.AddElementFieldMapping("ProductBatchLogEntity", "Source", "Source", false, (int)SqlDbType.VarChar, 1024, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchLogFieldIndex.Source);
			this.AddElementFieldMapping("ProductBatchLogEntity", "Message", "Message", false, (int)SqlDbType.VarChar, 1024, 0, 0, false, "", new TrimmedStringConverter(), typeof(System.String), (int)ProductBatchLogFieldIndex.Message);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductBatchStatusEntityMappings()
		{
			// Declares ProductBatchStatusEntity with 2 fields on table ProductBatchStatus.
			this.AddElementMapping("ProductBatchStatusEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductBatchStatus", 2);
			// BatchStatusId is not an identity, so each status row's id is supplied on insert.
			this.AddElementFieldMapping("ProductBatchStatusEntity", "BatchStatusId", "BatchStatusId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchStatusFieldIndex.BatchStatusId);
			// BatchStatusDescription is non-nullable varchar(255) with no converter, so stored
			// trailing spaces are kept.
			this.AddElementFieldMapping("ProductBatchStatusEntity", "BatchStatusDescription", "BatchStatusDescription", false, (int)SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), (int)ProductBatchStatusFieldIndex.BatchStatusDescription);
		}
		
		/// <summary>Method which adds EntityMappings for a specific typed class</summary>
		private void InitProductBatchStoreEntityMappings()
		{
			// Declares ProductBatchStoreEntity with 2 fields on table ProductBatchStore.
			this.AddElementMapping("ProductBatchStoreEntity", "CydeRex_2010_SingleStore", @"dbo", "ProductBatchStore", 2);
			// Both columns are non-nullable and neither is an identity, so a row consists only of
			// a caller-supplied BatchId and StoreId pair.
			this.AddElementFieldMapping("ProductBatchStoreEntity", "BatchId", "BatchId", false, (int)SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), (int)ProductBatchStoreFieldIndex.BatchId);
			// StoreId is smallint mapped to Int16, the same mapping StoreId has in
			// ProductBatchHeader and MultiStoreSupplier.
			this.AddElementFieldMapping("ProductBatchStoreEntity", "StoreId", "StoreId", false, (int)SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), (int)ProductBatchStoreFieldIndex.StoreId);
		}
	}
}
