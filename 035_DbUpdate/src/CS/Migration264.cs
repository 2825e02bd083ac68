/*
 * Rebuilds nine nonclustered indexes on C3AdDetail, C3OfferSubmission and OrdDetail. Each index is
 * dropped by name if present and then created again with its key and included columns.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Performance Indexes")]
    class Migration264 : IMigration
    {
        public void Up(IDatabase db)
        {
// All drops run before any create, because creating an index whose name is already taken on that
// table fails. The sysindexes check lets a drop be skipped when the index is absent.
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_AdId_Incl_StartDate_EndDate ' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_AdId_Incl_StartDate_EndDate");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_AdId_Incl_Upc_CouponRefNmbr' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_AdId_Incl_Upc_CouponRefNmbr");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_Billback_Include_AdId_Upc_VendorName' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_Billback_Include_AdId_Upc_VendorName");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_ScanAmount_Include_AdId_Upc_VendorName' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_ScanAmount_Include_AdId_Upc_VendorName");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_Upc_Include_AdId_CouponRefNmbr' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_Upc_Include_AdId_CouponRefNmbr");
// Index names are only unique within one table, so the object_id match keeps each check on the
// table named in its drop.
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_OfferNumber_StoreId_Upc' and id = object_id(N'C3OfferSubmission')) drop index C3OfferSubmission.IX_OfferNumber_StoreId_Upc");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_OrderCd_OrdId' and id = object_id(N'OrdDetail')) drop index OrdDetail.IX_OrderCd_OrdId");
db.Execute(@"if exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'OrdDetail')) drop index OrdDetail.IX_Upc");

// AdId is the key, and INCLUDE stores the dates only at the leaf level, so queries filtering by
// AdId can read them without going back to the table.
db.Execute(@"create nonclustered index IX_AdId_Incl_StartDate_EndDate on C3AdDetail(AdId) INCLUDE(EndDate, StartDate)");
db.Execute(@"create nonclustered index IX_AdId_Incl_Upc_CouponRefNmbr on C3AdDetail (AdId) INCLUDE(CouponRefNumber, upc)");
// This index and the next two are keyed on BillBack or ScanAmount. They serve queries that filter
// on those amounts and return the ad, UPC, vendor or dates.
db.Execute(@"create nonclustered index IX_Billback_Include_AdId_Upc_VendorName on C3AdDetail (BillBack) INCLUDE(AdId, upc, VendorName)");
db.Execute(@"create nonclustered index IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc on C3AdDetail (ScanAmount) INCLUDE(AdId, EndDate, StartDate, upc)");
db.Execute(@"create nonclustered index IX_ScanAmount_Include_AdId_Upc_VendorName on C3AdDetail (ScanAmount) INCLUDE(AdId, upc, VendorName)");
db.Execute(@"create nonclustered index IX_Upc_Include_AdId_CouponRefNmbr on C3AdDetail (upc) INCLUDE(AdId, CouponRefNumber)");
db.Execute(@"create nonclustered index IX_OfferNumber_StoreId_Upc on C3OfferSubmission(OfferNumber, StoreId, Upc)");
// The key order is OrderCd then OrdId, so seeks by OrderCd alone can use this index and seeks by
// OrdId alone cannot.
db.Execute(@"create nonclustered index IX_OrderCd_OrdId on OrdDetail (OrderCd, OrdId)");
db.Execute(@"create nonclustered index IX_Upc on OrdDetail (Upc)");
        }
    }
}
