/*
 * Redefines the stored procedures that insert and update SupplierProduct rows so that they still
 * accept the SMI parameter but no longer write it to any column. Up sends two ALTER PROCEDURE
 * batches through db.Execute, the insert procedure first and then the update. Each batch is sent
 * on its own because ALTER PROCEDURE must be the only statement in its batch.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.SS {
	[MigrationExport(ModuleName = "SS", Tag = "Hostproc no update SMI")]
	class Migration309 : IMigration {
		public void Up(IDatabase db) {
			// The insert keeps @SMI in its parameter list so callers that still pass it can bind,
			// and every new row is marked authorized for both ordering and receiving.
			string sql = @"ALTER  PROCEDURE [dbo].[hproc_InsertSupplierProduct]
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
    -- SMI, now ReclaimFlag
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
			db.Execute(sql);
			// Rows are matched on SupplierId and UPC, and those two columns are never changed.
			// @SMI is accepted here as well but not stored.
			sql = @"ALTER PROCEDURE [dbo].[hproc_UpdateSupplierproduct]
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
    -- SMI = @SMI, now ReclaimFlag
	ShipType = @ShipType
WHERE
	SupplierId = @SupplierId AND
	UPC = @UPC
";
			db.Execute(sql);
		}
	}
}
