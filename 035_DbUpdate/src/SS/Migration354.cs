/*
 * Rebuilds nine indexes on C3AdDetail, C3OfferSubmission and OrdDetail. Each index is dropped only
 * if dbo.sysindexes shows it on that table, and is then created again with its key and included
 * columns. Every drop runs before any create, so the create statements need no existence check and
 * do not collide with an index of the same name left from earlier.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Performance indexes")]
    internal class Migration354 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Drops use the table.index form. The object_id filter stops an index with the same
            // name on another table from triggering a drop here.
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_AdId_Incl_StartDate_EndDate ' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_AdId_Incl_StartDate_EndDate");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_AdId_Incl_Upc_CouponRefNmbr' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_AdId_Incl_Upc_CouponRefNmbr");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_Billback_Include_AdId_Upc_VendorName' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_Billback_Include_AdId_Upc_VendorName");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_ScanAmount_Include_AdId_Upc_VendorName' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_ScanAmount_Include_AdId_Upc_VendorName");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_Upc_Include_AdId_CouponRefNmbr' and id = object_id(N'C3AdDetail')) drop index C3AdDetail.IX_Upc_Include_AdId_CouponRefNmbr");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_OfferNumber_StoreId_Upc' and id = object_id(N'C3OfferSubmission')) drop index C3OfferSubmission.IX_OfferNumber_StoreId_Upc");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_OrderCd_OrdId' and id = object_id(N'OrdDetail')) drop index OrdDetail.IX_OrderCd_OrdId");
            db.Execute("if exists (select * from dbo.sysindexes where name = N'IX_Upc' and id = object_id(N'OrdDetail')) drop index OrdDetail.IX_Upc");           

            // INCLUDE columns are stored only at the leaf level. A query that filters on the key
            // column and reads only those columns can be answered from the index without a lookup
            // into the base table.
            db.Execute("create nonclustered index IX_AdId_Incl_StartDate_EndDate on C3AdDetail(AdId) INCLUDE(EndDate, StartDate)");
            db.Execute("create nonclustered index IX_AdId_Incl_Upc_CouponRefNmbr on C3AdDetail (AdId) INCLUDE(CouponRefNumber, upc)");
            db.Execute("create nonclustered index IX_Billback_Include_AdId_Upc_VendorName on C3AdDetail (BillBack) INCLUDE(AdId, upc, VendorName)");
            db.Execute("create nonclustered index IX_ScanAmount_Include_AdId_StartDate_EndDate_Upc on C3AdDetail (ScanAmount) INCLUDE(AdId, EndDate, StartDate, upc)");
            db.Execute("create nonclustered index IX_ScanAmount_Include_AdId_Upc_VendorName on C3AdDetail (ScanAmount) INCLUDE(AdId, upc, VendorName)");
            db.Execute("create nonclustered index IX_Upc_Include_AdId_CouponRefNmbr on C3AdDetail (upc) INCLUDE(AdId, CouponRefNumber)");

            // All three columns are part of the key here, so the index serves seeks on OfferNumber
            // alone or on OfferNumber with StoreId, in that order.
            db.Execute("create nonclustered index IX_OfferNumber_StoreId_Upc on C3OfferSubmission(OfferNumber, StoreId, Upc)");

            db.Execute("create nonclustered index IX_OrderCd_OrdId on OrdDetail (OrderCd, OrdId)");
            // IX_Upc on OrdDetail was dropped above, so this replaces whatever definition it had
            // with a plain index on Upc.
            db.Execute("create nonclustered index IX_Upc on OrdDetail (Upc)");
        }
    }
}
