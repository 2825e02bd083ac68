using MigSharp;

namespace DbUpdate.SS{
    /// <summary>
    /// Pack and cost are taken from the line's own supplier, so on a multi-supplier order each line
    /// shows that supplier's pack and case cost.
    /// </summary>
    [MigrationExport(ModuleName="SS", Tag="s3_procOrderDetailSelectByOrderId: join supplier information on new column OrderDetail.SupplierId")]
    class Migration246 : IMigration{
        /// <summary>
        /// The store comes from the store_number system option and must convert to SMALLINT. A
        /// missing pack or a packagesize of 0 gives Cases equal to Units.
        /// </summary>
        public void Up(IDatabase db){
            string sql = @"
ALTER  PROCEDURE [dbo].[s3_procOrderDetailSelectByOrderId]
	@orderId INT
AS

SET NOCOUNT ON
DECLARE @storeId SMALLINT
SELECT @storeId = CAST(option_value AS SMALLINT) FROM s3_system_option WHERE option_name = 'store_number'
SET NOCOUNT OFF

SELECT
	od.OrderItemId
	,od.Upc
	,od.suppliersku as Sku
	,b.brandname as Brand
	,p.branditemdescription as Description
	,sp.packagesize as Pack
	,od.units as Units
	,od.units / ISNULL(NULLIF(sp.packagesize,0),1) as  Cases
	,sp.productcost as CaseCost
	,ISNULL(ps.QtyOnHand,0) AS QtyOnHand
FROM
	orderdetail od
LEFT OUTER JOIN product p ON
	p.upc = od.upc
LEFT OUTER JOIN dbo.Department d ON 
	p.DepartmentId = d.DepartmentId 
LEFT OUTER JOIN dbo.Brand b ON 
	p.BrandId = b.BrandId
LEFT OUTER JOIN supplierproduct sp ON
	sp.upc = od.upc
	AND sp.supplierid = od.supplierid
LEFT OUTER JOIN productstore ps ON
	ps.storeid = @storeId
	AND ps.upc = p.upc
WHERE
	od.orderid = @orderId";
            db.Execute(sql);
        }
    }
}
