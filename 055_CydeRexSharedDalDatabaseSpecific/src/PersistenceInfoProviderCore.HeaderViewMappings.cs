using System;
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace CydeRex.Shared.Dal.DatabaseSpecific
{
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		#region TypedView Typed View Code
		/// <summary>Gets the mapping information for all elements which are mapped onto the CydeRex_2010_SingleStore database, which represents all fields of TypedView 'ProductBatchHeaderView'.</summary>
		private void InitProductBatchHeaderViewTypedViewMappings()
		{
			this.AddElementMapping("ProductBatchHeaderViewTypedView", @"CydeRex_2010_SingleStore", @"dbo", "ProductBatchHeader_View", 33);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "BatchId", "BatchId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "StoreId", "StoreId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "StoreCount", "StoreCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "ProductBatchTypeId", "ProductBatchTypeId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 3);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "TypeName", "TypeName", false, (int)System.Data.SqlDbType.VarChar, 25, 0, 0, false, "", null, typeof(System.String), 4);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "GroupName", "GroupName", false, (int)System.Data.SqlDbType.VarChar, 25, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AffectsPricing", "AffectsPricing", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 6);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "Priority", "Priority", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 7);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "StartDate", "StartDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "EndDate", "EndDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 9);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "Description", "Description", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 10);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "Sent", "Sent", false, (int)System.Data.SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 11);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "DateSent", "DateSent", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 12);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "ShowInProcessItemUpdates", "ShowInProcessItemUpdates", false, (int)System.Data.SqlDbType.TinyInt, 0, 0, 3, false, "", null, typeof(System.Byte), 13);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "DateSentToRcp", "DateSentToRcp", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 14);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "ReleasedTime", "ReleasedTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 15);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "CreateTime", "CreateTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 16);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "LastChangeTime", "LastChangeTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 17);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AutoApplyOnTime", "AutoApplyOnTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 18);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AutoApplyOnSentTime", "AutoApplyOnSentTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 19);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AutoApplyOffTime", "AutoApplyOffTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 20);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AutoApplyOffSentTime", "AutoApplyOffSentTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 21);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "IsReadOnly", "IsReadOnly", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 22);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "BatchStatusId", "BatchStatusId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 23);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "ItemCount", "ItemCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 24);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "UnappliedItemCount", "UnappliedItemCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 25);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "AppliedItemCount", "AppliedItemCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 26);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "DaysSinceAutoApplyOnTime", "days_since_auto_apply_on_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 27);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "MinutesSinceAutoApplyOnTime", "minutes_since_auto_apply_on_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 28);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "SecondsSinceAutoApplyOnTime", "seconds_since_auto_apply_on_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 29);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "DaysSinceAutoApplyOffTime", "days_since_auto_apply_off_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 30);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "MinutesSinceAutoApplyOffTime", "minutes_since_auto_apply_off_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 31);
			this.AddElementFieldMapping("ProductBatchHeaderViewTypedView", "SecondsSinceAutoApplyOffTime", "seconds_since_auto_apply_off_time", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 32);
		}

		/// <summary>Gets the mapping information for all elements which are mapped onto the CydeRex_2010_SingleStore database, which represents all fields of TypedView 'ReceiveheaderView'.</summary>
		private void InitReceiveheaderViewTypedViewMappings()
		{
			this.AddElementMapping("ReceiveheaderViewTypedView", @"CydeRex_2010_SingleStore", @"dbo", "receiveheader_view", 46);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReceiveId", "ReceiveId", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 0);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReceiveStoreId", "ReceiveStoreId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 1);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DocStatus", "DocStatus", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 2);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DocStatusDescription", "DocStatusDescription", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 3);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DocType", "DocType", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 4);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DocTypeDescription", "DocTypeDescription", false, (int)System.Data.SqlDbType.VarChar, 255, 0, 0, false, "", null, typeof(System.String), 5);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReceiveItemCount", "ReceiveItemCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 6);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReturnItemCount", "ReturnItemCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 7);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReceiveDate", "ReceiveDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 8);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "InvoiceDate", "InvoiceDate", false, (int)System.Data.SqlDbType.SmallDateTime, 0, 0, 16, false, "", null, typeof(System.DateTime), 9);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DepartmentId", "DepartmentId", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 10);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DepartmentName", "DepartmentName", false, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 11);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierId", "SupplierId", false, (int)System.Data.SqlDbType.VarChar, 15, 0, 0, false, "", null, typeof(System.String), 12);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierName", "SupplierName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 13);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierShortName", "SupplierShortName", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 14);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "InvoiceNumber", "InvoiceNumber", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 15);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "PoNumber", "PoNumber", false, (int)System.Data.SqlDbType.VarChar, 50, 0, 0, false, "", null, typeof(System.String), 16);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierCost", "SupplierCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 17);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "TotalCost", "TotalCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 18);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ExtendedCost", "ExtendedCost", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 19);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierCase", "SupplierCase", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 20);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierUnits", "SupplierUnits", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 21);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SupplierWeight", "SupplierWeight", false, (int)System.Data.SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 22);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "TotalCase", "TotalCase", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 23);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "TotalUnit", "TotalUnit", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 24);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "TotalWeight", "TotalWeight", false, (int)System.Data.SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 25);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReturnTotalUnits", "ReturnTotalUnits", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 26);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ReturnTotalWeight", "ReturnTotalWeight", false, (int)System.Data.SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 27);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SuppReturnTotalUnits", "SuppReturnTotalUnits", false, (int)System.Data.SqlDbType.SmallInt, 0, 0, 5, false, "", null, typeof(System.Int16), 28);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SuppReturnTotalWght", "SuppReturnTotalWght", false, (int)System.Data.SqlDbType.Decimal, 0, 4, 12, false, "", null, typeof(System.Decimal), 29);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "Note", "Note", false, (int)System.Data.SqlDbType.Text, 2147483647, 0, 0, false, "", null, typeof(System.String), 30);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ExportStatus", "ExportStatus", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 31);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ExportTime", "ExportTime", false, (int)System.Data.SqlDbType.DateTime, 0, 3, 23, false, "", null, typeof(System.DateTime), 32);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ExportCount", "ExportCount", false, (int)System.Data.SqlDbType.Int, 0, 0, 10, false, "", null, typeof(System.Int32), 33);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsInBalance", "is_in_balance", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 34);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsWithinTolerance", "is_within_tolerance", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 35);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "Variance", "Variance", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 36);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "Dealdescription", "Dealdescription", false, (int)System.Data.SqlDbType.VarChar, 40, 0, 0, false, "", null, typeof(System.String), 37);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "Chargedescription", "Chargedescription", false, (int)System.Data.SqlDbType.VarChar, 30, 0, 0, false, "", null, typeof(System.String), 38);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsApExport", "IsApExport", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 39);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "DealAmount", "DealAmount", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 40);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "ChargeAmount", "ChargeAmount", false, (int)System.Data.SqlDbType.SmallMoney, 0, 4, 10, false, "", null, typeof(System.Decimal), 41);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsExported", "is_exported", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 42);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsReconciled", "is_reconciled", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 43);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "SwVersion", "SwVersion", false, (int)System.Data.SqlDbType.VarChar, 10, 0, 0, false, "", null, typeof(System.String), 44);
			this.AddElementFieldMapping("ReceiveheaderViewTypedView", "IsTotalsOnly", "IsTotalsOnly", false, (int)System.Data.SqlDbType.Bit, 0, 0, 1, false, "", null, typeof(System.Boolean), 45);
		}
		#endregion
	}
}
