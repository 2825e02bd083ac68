/*
 * Alters s3_GetLastNOrdersByUpc so it matches each order line to SupplierProduct by the line's own
 * SupplierId.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "s3_GetLastNOrdersByUpc: join supplier information on new column OrderDetail.SupplierId")]
    internal class Migration122 : IMigration
    {
        public void Up(IDatabase db)
        {
            // SET ROWCOUNT caps the output at @howMany rows, 10 by default, with the newest
            // delivery first. Cases is NULL where the pack size is 0, and statuses other than 4, 7
            // and 14 get a NULL label.
            var script = @"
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
            db.Execute(script);
        }
    }
}
