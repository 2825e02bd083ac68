using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS",
     Tag = "s3_procOrderDetailSelectRecent: join supplier information on new column OrderDetail.SupplierId")]
    class Migration165 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Pack is matched on the line's supplier and sku, but the SupplierId column still
            // comes from the order header. When @orderIdToInclude is null, rows are kept from the
            // last @maxAge days, taken from the any_previous_order_max_days option when not
            // passed. A null option_value or a missing option row becomes 7. For example, with a
            // @maxAge of 7, only orders delivered on or after the date seven days before today are
            // returned. When @orderIdToInclude is given, only that one order is returned and
            // @orderIdToExclude is ignored.
            var sql = @"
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
            db.Execute(sql);
        }
    }
}
