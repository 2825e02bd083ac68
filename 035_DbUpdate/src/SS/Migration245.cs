/*
 * Redefines s3_GetLastNOrdersByUpc to find each order line's supplier product through
 * OrderDetail.SupplierId.
 */
using MigSharp;

namespace DbUpdate.SS{
    [MigrationExport(ModuleName="SS", Tag="s3_GetLastNOrdersByUpc: join supplier information on new column OrderDetail.SupplierId")]
    class Migration245 : IMigration{
        public void Up(IDatabase db){
            // SET ROWCOUNT keeps only the newest @howMany lines, 10 by default. A zero pack gives
            // NULL cases, and statuses other than 4, 7 and 14 give a NULL OrderStatus.
            string sql = @"
ALTER PROCEDURE [dbo].[s3_GetLastNOrdersByUpc]
        @upc char(13),
        @howMany int = 10
    AS


    SET ROWCOUNT @howMany
    select  
        oh.deliverydate,
        od.units / nullif(sp.packagesize, 0) as cases,
        case oh.orderstatus 
            when 4 then 'Open'
            when 7 then 'Closed,Not Sent'
            when 14 then 'History'
        end as OrderStatus
    from orderheader oh
    inner join orderdetail od on od.orderid=oh.orderid
    inner join supplierproduct sp on
        sp.supplierid=od.supplierid
        and sp.upc = od.upc
    where od.upc=@upc
    order by oh.deliverydate desc
    ";
            db.Execute(sql);
        }
    }
}
