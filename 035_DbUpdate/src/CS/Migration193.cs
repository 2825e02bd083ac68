/*
 * Redefines CostBatch_ApplyChanges, which applies due, unprocessed cost batch detail rows to
 * supplierproduct inside one transaction. Rows come from every batch, or only @BatchId when it is
 * given, whose start date is not after today's date. #changes keeps only the supplier products
 * whose sku, cost, pack size or container UPC differ. supplierproduct is updated from it, and
 * every selected detail row is then marked processed, even when nothing changed. Any @@ERROR after
 * a checked step rolls the whole transaction back.
 */
using MigSharp;

namespace DbUpdate.CS {
    [MigrationExport(ModuleName = "CS", Tag = "CostBatch_ApplyChanges:  remove manual productaudit insertions")]
    class Migration193 : IMigration {

        public void Up(IDatabase db) {
            // Invalid new values fall back in order. A zero or NULL pack size takes the old one,
            // and if that is also zero or NULL it becomes 1, so new 0 with old NULL ends as 1. A
            // zero cost keeps the old cost, and a NULL sku or container UPC keeps the old one.
            // Rows whose repaired values equal the current ones are skipped by the update's WHERE.
            var sql = @"
ALTER     PROCEDURE [dbo].[CostBatch_ApplyChanges]
	@BatchId INT = NULL
AS 

BEGIN TRANSACTION

-- identify the costbatchdetail rows that have to be 'applied'
SELECT  cbh.supplierid
       ,cbh.startdate
       ,cbd.*
INTO    #temp
FROM    costbatchdetail cbd
INNER JOIN [CostBatchHeader] cbh
        ON cbh.batchid = cbd.batchid
WHERE   ISNULL(cbd.[HasProcessed], 0) = 0
        AND cbh.StartDate <= CONVERT(VARCHAR, GETDATE(), 101)
        AND (@BatchId IS NULL OR @BatchId = cbh.BatchId)
ORDER BY cbh.startdate

IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	RETURN
END

-- get old/new values to temp table
SELECT
	sp.Upc
	,sp.SupplierId
	,sp.SupplierSku AS old_sku
	,sp.ProductCost AS old_cost
	,sp.PackageSize AS old_packagesize
	,sp.ContainerUpc AS old_containerupc
	,t.sku AS new_sku
	,t.Cost AS new_cost
	,t.PackSize AS new_packagesize
	,t.ContainerUPC AS new_containerupc
INTO
	#changes	
FROM    
	supplierproduct sp
INNER JOIN #temp t ON 
	t.upc = sp.upc
    AND t.supplierid = sp.supplierid
WHERE   
	ISNULL(t.sku,'') <> ISNULL(sp.suppliersku,'')
	OR ISNULL(t.cost,0.00) <> ISNULL(sp.productcost,0.00)
	OR ISNULL(t.packsize,0) <> ISNULL(sp.packagesize,0)
	OR ISNULL(t.ContainerUpc,'') <> ISNULL(sp.ContainerUpc,'')

-- fix 'new' values that are invalid so that existing values are retained
UPDATE #changes SET new_packagesize = old_packagesize WHERE ISNULL(new_packagesize,0) = 0
UPDATE #changes SET new_packagesize = 1 WHERE ISNULL(new_packagesize,0) = 0
UPDATE #changes SET new_cost = old_cost WHERE ISNULL(new_cost,0.00) = 0.00
UPDATE #changes SET new_sku = old_sku WHERE new_sku IS NULL
UPDATE #changes SET new_containerupc = old_containerupc WHERE new_containerupc IS NULL

-- update supplierproduct
UPDATE  
	sp
SET  	
	sp.suppliersku = c.new_sku
	,sp.productcost = c.new_cost
	,sp.packagesize = c.new_packagesize
	,sp.ContainerUpc = c.new_containerupc
FROM    
	supplierproduct sp
INNER JOIN #changes c ON 
	c.upc = sp.upc
    AND c.supplierid = sp.supplierid
WHERE   
	ISNULL(c.new_sku,'') <> ISNULL(sp.suppliersku,'')
    OR ISNULL(c.new_cost,0.00) <> ISNULL(sp.productcost,0.00)
    OR ISNULL(c.new_packagesize,0) <> ISNULL(sp.packagesize,0)
    OR ISNULL(c.new_containerupc,'') <> ISNULL(sp.ContainerUpc,'')
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- mark CostBatchDetail as 'hasprocessed'
UPDATE  cbd SET     
	cbd.hasprocessed = 1
FROM    
	costbatchdetail cbd
INNER JOIN #temp t ON 
	t.batchid = cbd.batchid
    AND t.upc = cbd.upc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- commit the whole thing
COMMIT TRANSACTION


";

            db.Execute(sql);
        }
    }
}
