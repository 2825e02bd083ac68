/*
 * Alters s3_procOrderDetailSelectRecent so earlier order lines for a SKU and UPC match
 * SupplierProduct on the line's own supplier and SKU. With @orderIdToInclude it returns only that
 * order's lines; otherwise it returns recent orders other than @orderIdToExclude.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "s3_procOrderDetailSelectRecent: join supplier information on new column OrderDetail.SupplierId")]
    internal class Migration124 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Without @orderIdToInclude, the look-back window is @maxAge days, or else the
            // any_previous_order_max_days option, or else 7. The start date is today with the time
            // stripped by style 101, so at 7 days any delivery on or after midnight seven days ago
            // qualifies. SET ROWCOUNT caps both modes at @rowsToReturn rows, 999 by default.
            // Supplier names join through SupplierProduct, so a line without a matching product
            // row has a NULL name. Status codes other than 4, 7 and 14 read 'n/a'.
            var script = @"
ALTER        PROCEDURE [dbo].[s3_procOrderDetailSelectRecent]
	@sku CHAR(13),
	@upc CHAR(13),
	@orderIdToExclude INT,
	@orderIdToInclude INT = NULL,
	@maxAge INT = NULL,
	@rowsToReturn INT = 999
AS

-- how many rows to return
SET ROWCOUNT @rowsToReturn

DECLARE @cutoffDate DATETIME
SET @cutoffDate = DATEADD(dd, -999, CONVERT(VARCHAR, GETDATE(),101) )

IF @orderIdToInclude IS NULL BEGIN
	If @maxAge IS NULL
		SELECT
			@maxAge = CAST(ISNULL(option_value, 7) AS INT) 
		FROM 
			s3_system_option AS sso 
		WHERE 
			sso.option_name = 'any_previous_order_max_days'
	
	SET @maxAge = ISNULL(@maxAge, 7)
	DECLARE @startDate DATETIME
	SET @startDate = DATEADD(dd, @maxAge * -1, CONVERT(VARCHAR, GETDATE(), 101))

	SELECT 
		ISNULL(od.Units, 0) AS Units,	
		ISNULL(od.Units / ISNULL(NULLIF(sp.PackageSize,0),1), 0) as Cases,
		oh.OrderId,
		ISNULL(oh.PONumber,'') as PONumber,
		oh.DeliveryDate,
		oh.SupplierId,
		s.SupplierName,
		CASE oh.OrderStatus
			WHEN '4' THEN 'Open'
			WHEN '7' THEN 'Closed'
			WHEN '14' THEN 'Sent'
			ELSE 'n/a'
		END AS OrderStatusDescription,
		ISNULL(oh.OrderStatus, '') AS OrderStatus
	FROM 
		OrderDetail od
	INNER JOIN OrderHeader oh ON
		oh.OrderId = od.OrderId
	LEFT OUTER JOIN SupplierProduct sp ON
		sp.supplierid = od.supplierid
		ANd sp.suppliersku = od.suppliersku
	LEFT OUTER JOIN Supplier s ON
		s.supplierid = sp.supplierid
	WHERE
		od.suppliersku = @sku
		AND od.upc = @upc
		AND oh.orderid <> @orderIdToExclude
		AND oh.DeliveryDate >= @startDate
	ORDER BY 
		oh.deliverydate desc
END ELSE BEGIN
	SELECT 
		ISNULL(od.Units, 0) AS Units,	
		ISNULL(od.Units / ISNULL(NULLIF(sp.PackageSize,0),1), 0) as Cases,
		oh.OrderId,
		ISNULL(oh.PONumber,'') as PONumber,
		oh.DeliveryDate,
		oh.SupplierId,
		s.SupplierName,
		CASE oh.OrderStatus
			WHEN '4' THEN 'Open'
			WHEN '7' THEN 'Closed'
			WHEN '14' THEN 'Sent'
			ELSE 'n/a'
		END AS OrderStatusDescription,
		ISNULL(oh.OrderStatus, '') AS OrderStatus
	FROM 
		OrderDetail od
	INNER JOIN OrderHeader oh ON
		oh.OrderId = od.OrderId
	LEFT OUTER JOIN SupplierProduct sp ON
		sp.supplierid = od.supplierid
		ANd sp.suppliersku = od.suppliersku
	LEFT OUTER JOIN Supplier s ON
		s.supplierid = sp.supplierid
	WHERE
		od.suppliersku = @sku
		AND od.upc = @upc
		AND oh.orderid = @orderIdToInclude

END
";
            db.Execute(script);
        }
    }
}
