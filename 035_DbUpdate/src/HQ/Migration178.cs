/*
 * Redefines the supplier-product insert and update procedures so that neither writes the SMI
 * column. Both still declare @SMI, so existing callers that pass it keep working and the value is
 * ignored. The two statements run one after the other and reuse the query variable.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Hostproc no update SMI")]
    class Migration178 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The insert always sets IsAuthorizedForOrdering and IsAuthorizedForReceiving to 1.
            // Columns it leaves out, SMI among them, take their table defaults or NULL.
            string query = @"ALTER  PROCEDURE [dbo].[hproc_InsertSupplierProduct]
	@SupplierId	VARCHAR(15),
	@UPC			CHAR(13),
	@ProductCost	SMALLMONEY,
	@PackageSize	SMALLINT,
	@ContainerCost	SMALLMONEY,
	@ContainerUPC	CHAR(13),
	@CaseUPC		CHAR(13),
	@SupplierSKU	CHAR(13),
	@MSRP		SMALLMONEY,
	@PackMSRP		SMALLMONEY,
	@PackMSRPQty	SMALLINT,
	@MarkupId		INT,
	@CaseWeight	NUMERIC(7,2),
	@SMI        	CHAR(2),
    @ShipType	CHAR(2)

AS

INSERT SupplierProduct (
	SupplierId,
	UPC,
	ProductCost,
	PackageSize,
	ContainerCost,
	ContainerUPC,
	CaseUPC,
	SupplierSKU,
	MSRP,
	PackMSRP,
	PackMSRPQty,
	MarkupId,
	CaseWeight,
    -- SMI, now ReclaimFlag now
	ShipType,
	IsAuthorizedForOrdering,
	IsAuthorizedForReceiving )

VALUES ( 
	@SupplierId,
	@UPC,
	@ProductCost,
	@PackageSize,
	@ContainerCost,
	@ContainerUPC,
	@CaseUPC,
	@SupplierSKU,
	@MSRP,
	@PackMSRP,
	@PackMSRPQty,
	@MarkupId,
	@CaseWeight,
    -- @SMI, now ReclaimFlag
	@ShipType,
	1,
	1 )
";
            db.Execute(query);
            // The update matches on SupplierId and UPC only and overwrites every listed field, so
            // passing NULL for a parameter clears that column.
            query = @"ALTER PROCEDURE [dbo].[hproc_UpdateSupplierproduct]
	@SupplierId	VARCHAR(15),
	@UPC			CHAR(13),
	@ProductCost	SMALLMONEY,
	@PackageSize	SMALLINT,
	@ContainerCost	SMALLMONEY,
	@ContainerUPC	CHAR(13),
	@CaseUPC		CHAR(13),
	@SupplierSKU	CHAR(13),
	@MSRP		SMALLMONEY,
	@PackMSRP		SMALLMONEY,
	@PackMSRPQty	SMALLINT,
	@MarkupId		INT,
	@CaseWeight	NUMERIC(7,2),
	@SMI            CHAR(2),
    @ShipType	CHAR(2)

AS

UPDATE
	SupplierProduct
SET
	ProductCost = @ProductCost,
	PackageSize = @PackageSize,
	ContainerCost = @ContainerCost,
	ContainerUPC = @ContainerUPC,
	CaseUPC = @CaseUPC,
	SupplierSKU = @SupplierSKU,
	MSRP = @MSRP,
	PackMSRP = @PackMSRP,
	PackMSRPQty = @PackMSRPQty,
	MarkupId = @MarkupId,
	CaseWeight = @CaseWeight,
    -- SMI = @SMI, now ReclaimFLg
	ShipType = @ShipType
WHERE
	SupplierId = @SupplierId AND
	UPC = @UPC
";
            db.Execute(query);
        }
    }
}
