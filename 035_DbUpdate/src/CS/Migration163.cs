using System.Linq;
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "s3_GetLastNOrdersByUpc: join supplier information on new column OrderDetail.SupplierId")]
    class Migration163 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Returns the latest @howMany deliveries of @upc across all orders, joining the pack
            // on each line's own supplier. The inner join drops lines with no supplier product
            // row, and a zero pack size gives NULL cases.
            var sql = @"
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
