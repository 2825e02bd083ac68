/*
 * Redefines the Product_Clone stored procedure so that cloning an item under a new UPC copies its
 * data across the product tables, including ProductSign. The only method, Up, passes one constant
 * ALTER PROCEDURE script to MigSharp's database handle, and running the migration only replaces
 * the procedure body. When the procedure is later called, it refuses a new UPC that already
 * exists. Otherwise, inside one transaction, it copies the old UPC's rows into each table with
 * selected columns reset, switching auditing off through CONTEXT_INFO while it copies child rows.
 * It then restores CONTEXT_INFO, commits and returns the new item's row from item_view.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MigSharp;

namespace DbUpdate.SS
{
    /// <summary>
    /// The export attribute lets MigSharp discover this class as a migration of the SS module, and
    /// Tag gives it a short label.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "Product_Clone: Populate ProductSign")]
    class Migration304 : IMigration
    {
        public void Up(MigSharp.IDatabase db)    
        {

            // Inside the procedure, each copying INSERT is followed by an @@ERROR check that rolls
            // back and returns. The checks after CONTEXT_INFO is changed also restore @saveCi,
            // which the first check need not do. The new context is one zero byte from the TINYINT
            // followed by bytes 2 to 128 of the saved value, so only the first byte changes.
            // Copies reset per-item values: ProductStore gets an empty CouponUPC and zero
            // quantities and InventoryCost, and only PriceType 'N' prices are copied. Register4680
            // keeps UserData1 and LinkCode only when the old ProductType is '6' or '7' and writes
            // 0 otherwise; a missing old UPC leaves that flag NULL, which also gives 0.
            const string SQL =
                @"ALTER PROCEDURE [dbo].[Product_Clone]
    @oldUpc CHAR(13)
   ,@newUpc CHAR(13)
   ,@markAsReviewed BIT = 0
AS 
IF EXISTS ( SELECT
                1
            FROM
                Product
            WHERE
                upc = @newUpc ) 
    BEGIN
        DECLARE @extraInfo VARCHAR(255)
        SELECT
            @extraInfo = 'Brand: ' + b.BrandName + ' Description: ' + p.BrandItemDescription + ' Product Type: ' + pt.ProductTypeDescription
        FROM
            product p
        INNER JOIN brand b
            ON b.brandid = p.brandid
        INNER JOIN ProductType pt
            ON pt.ProductType = p.ProductType
        WHERE
            p.upc = @newUpc
        RAISERROR('Cannot clone from [%s] into [%s] because the new upc already exists.  %s', 16, 1, @oldUpc, @newUpc, @extraInfo)
        RETURN
    END

DECLARE @isCpnProductType BIT
SELECT 
	@isCpnProductType = 
		CASE 
			WHEN ProductType = '6' THEN 1
			WHEN ProductType = '7' THEN 1
			ELSE 0
		END
FROM Product
WHERE Upc = @oldUpc

BEGIN TRANSACTION

INSERT  INTO Product
        (
         UPC
        ,ProductType
        ,BrandId
        ,BrandItemDescription
        ,ProductStatus
        ,StatusModifiedDate
        ,ProductAvailableDate
        ,DepartmentId
        ,SectionId
        ,ProductSize
        ,ProductUOM
        ,ReceiveByWeight
        ,CreateDate
        ,NewItemReviewDate
        )
        SELECT
            @newUpc
           ,Product.ProductType
           ,Product.BrandId
           ,Product.BrandItemDescription
           ,Product.ProductStatus
           ,CONVERT(VARCHAR, GETDATE(), 101)
           ,CONVERT(VARCHAR, GETDATE(), 101)
           ,Product.DepartmentId
           ,Product.SectionId
           ,Product.ProductSize
           ,Product.ProductUOM
           ,Product.ReceiveByWeight
           ,GETDATE()
		   ,CASE
				WHEN @markAsReviewed = 1 THEN GETDATE()
				ELSE NULL
			END
        FROM
            Product
        WHERE
            upc = @oldUpc

IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        RETURN
    END

-- don't audit changes from this point
DECLARE @saveCi BINARY(128)
-- this works on SQL2005/SQL2008
-- SET @ci = CONTEXT_INFO()
-- this works on SQL2000
SELECT @saveCi = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

DECLARE @tempCi BINARY(128)
DECLARE @auditMode TINYINT
SET @auditMode = 0
SET @tempCi = CAST(@auditMode AS VARBINARY) + SUBSTRING(@saveCi, 2, 127)
SET CONTEXT_INFO @tempCi

-- productstore
INSERT  INTO ProductStore
        (
         [StoreId]
        ,[UPC]
        ,[MarkUpId]
        ,[DepositUPC]
        ,[CouponUPC]
        ,[QtyOnHand]
        ,[QtyOnOrder]
        ,[ReportingCode]
        ,[InventoryCost]
        ,[FoodStamp]
        ,[TradingStamp]
        ,[WIC]
        ,[TaxA]
        ,[TaxB]
        ,[TaxC]
        ,[TaxD]
        ,[TaxE]
        ,[TaxF]
        ,[LabelSize]
        ,[POSValid]
        ,[QhpQualifiedHealthcareItem]
        ,[RxPrescriptionItem]
        ,[WicCvv]
        )
        SELECT
            [StoreId]
           ,@newUpc
           ,[MarkUpId]
           ,[DepositUPC]
           ,''
           ,0
           ,0
           ,[ReportingCode]
           ,0
           ,[FoodStamp]
           ,[TradingStamp]
           ,[WIC]
           ,[TaxA]
           ,[TaxB]
           ,[TaxC]
           ,[TaxD]
           ,[TaxE]
           ,[TaxF]
           ,[LabelSize]
           ,[POSValid]
           ,[QhpQualifiedHealthcareItem]
           ,[RxPrescriptionItem]
           ,[WicCvv]
        FROM
            [ProductStore]
        WHERE
            upc = @oldUpc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        SET CONTEXT_INFO @saveCi
        RETURN
    END

-- productprice
INSERT  INTO ProductPrice
        (
         [PriceType]
        ,[StoreId]
        ,[UPC]
        ,[Price]
        ,[PriceMethod]
        ,[MultiPriceGroup]
        ,[DealType]
        ,[DealQty]
        ,[DealPrice]
        ,[PriceMult]
        )
        SELECT
            [PriceType]
           ,[StoreId]
           ,@newUpc
           ,[Price]
           ,[PriceMethod]
           ,[MultiPriceGroup]
           ,[DealType]
           ,[DealQty]
           ,[DealPrice]
           ,[PriceMult]
        FROM
            ProductPrice
        WHERE
            upc = @oldupc
            AND PriceType = 'N'
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        SET CONTEXT_INFO @saveCi
        RETURN
    END

-- register4680
INSERT  INTO [Register4680]
        (
         [UPC]
        ,[POSDescription]
        ,[Advertized]
        ,[KeepItemMovement]
        ,[PriceRequired]
        ,[WeightPriceRequired]
        ,[CouponFamilyCurrent]
        ,[CouponFamilyPrevious]
        ,[Discountable]
        ,[CouponMultiple]
        ,[ExceptLogItemSale]
        ,[QtyAllowed]
        ,[QtyRequired]
        ,[AuthSale]
        ,[RestrictSaleHours]
        ,[TerminalItemRecord]
        ,[AllowPrint]
        ,[User1]
        ,[User2]
        ,[User3]
        ,[User4]
        ,[UserData1]
        ,[UserData2]
        ,[ApplyPoints]
        ,[LinkCode]
        ,[ItemLinkToDeposit]
        ,[StoreID]
        )
        SELECT
            @newUpc
           ,[POSDescription]
           ,[Advertized]
           ,[KeepItemMovement]
           ,[PriceRequired]
           ,[WeightPriceRequired]
           ,[CouponFamilyCurrent]
           ,[CouponFamilyPrevious]
           ,[Discountable]
           ,[CouponMultiple]
           ,[ExceptLogItemSale]
           ,[QtyAllowed]
           ,[QtyRequired]
           ,[AuthSale]
           ,[RestrictSaleHours]
           ,[TerminalItemRecord]
           ,[AllowPrint]
           ,[User1]
           ,[User2]
           ,[User3]
           ,[User4]
           ,CASE 
				WHEN @isCpnProductType = 1 THEN [UserData1]
				ELSE 0
           END
           ,[UserData2]
           ,[ApplyPoints]
           ,CASE 
				WHEN @isCpnProductType = 1 THEN [LinkCode]
				ELSE 0
           END
           ,[ItemLinkToDeposit]
           ,[StoreID]
        FROM
            [Register4680]
        WHERE
            [UPC] = @oldUpc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        SET CONTEXT_INFO @saveCi
        RETURN
    END

-- ProductTag (groups)
INSERT INTO ProductTag
    (
        TagId, 
        UPC
    )
	SELECT 
		TagId,
		@newUpc
	FROM
		ProductTag 
	WHERE
		Upc = @oldUpc
IF @@ERROR <> 0 BEGIN
	ROLLBACK TRANSACTION
	SET CONTEXT_INFO @saveCi
	RETURN
END

	
-- supplierproduct
INSERT  INTO SupplierProduct
        (
         [SupplierId]
        ,[UPC]
        ,[ProductCost]
        ,[PackageSize]
        ,[ContainerCost]
        ,[ContainerUPC]
        ,[CaseUPC]
        ,[SupplierSKU]
        ,[MSRP]
        ,[PackMSRP]
        ,[PackMSRPQty]
        ,[MarkupId]
        ,[CaseWeight]
        ,[SMI]
        ,[IsAuthorizedForReceiving]
        ,[IsAuthorizedForOrdering]
        )
        SELECT
            sp.[SupplierId]
           ,@newUpc
           ,sp.[ProductCost]
           ,sp.[PackageSize]
           ,sp.[ContainerCost]
           ,sp.[ContainerUPC]
           ,sp.[CaseUPC]
           ,sp.[SupplierSKU]
           ,sp.[MSRP]
           ,sp.[PackMSRP]
           ,sp.[PackMSRPQty]
           ,sp.[MarkupId]
           ,sp.[CaseWeight]
           ,sp.[SMI]
           ,sp.[IsAuthorizedForReceiving]
           ,sp.[IsAuthorizedForOrdering]
        FROM
            [SupplierProduct] AS sp
		INNER JOIN Supplier AS s ON 
			s.SupplierId = sp.SupplierId
			AND s.IsDsd = 1
        WHERE
            upc = @oldUpc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        SET CONTEXT_INFO @saveCi
        RETURN
    END

-- multistoresupplier
INSERT  INTO [MultiStoreSupplier]
        (
         [SupplierId]
        ,[UPC]
        ,[StoreId]
        ,[IsPrimarySupplier]
        ,[IsAuthorizedForReceiving]
        ,[IsAuthorizedForOrdering]
        )
        SELECT
            mss.[SupplierId]
           ,@newUpc
           ,mss.[StoreId]
           ,mss.[IsPrimarySupplier]
           ,mss.[IsAuthorizedForReceiving]
           ,mss.[IsAuthorizedForOrdering]
        FROM
            [MultiStoreSupplier] AS mss
		INNER JOIN Supplier AS s ON 
			s.SupplierId = mss.SupplierId
			AND s.IsDsd = 1
        WHERE
            upc = @oldUpc
IF @@ERROR <> 0 
    BEGIN
        ROLLBACK TRANSACTION
        SET CONTEXT_INFO @saveCi
        RETURN
    END

-- if the cloned item doesn't have a DSD supplier attached, create a record of the 'default_cloning_supplierid'
IF NOT EXISTS (SELECT 1 FROM SupplierProduct AS sp WHERE upc = @newUPc) BEGIN
	DECLARE @defCloningSupplierId VARCHAR(15)
	SELECT @defCloningSupplierId = ISNULL(sso.option_value,'') FROM s3_system_option AS sso WHERE sso.option_name = 'default_cloning_supplierid'

	IF @defCloningSupplierId != '' BEGIN
		INSERT INTO SupplierProduct (
	         SupplierId
	        ,Upc
	        ,ProductCost
	        ,PackageSize
	        ,ContainerCost
	        ,ContainerUpc
	        ,CaseUpc
	        ,SupplierSku
	        ,Msrp
	        ,PackMsrp
	        ,PackMsrpQty
	        ,MarkupId
	        ,CaseWeight
	        ,SMI
	        ,ShipType
	        ,IsAuthorizedForReceiving
	        ,IsAuthorizedForOrdering
        ) VALUES (
	         @defCloningSupplierId
	        ,@newUpc
	        ,NULL
	        ,1
	        ,NULL
	        ,''
	        ,''
	        ,''
	        ,NULL
	        ,NULL
	        ,0
	        ,NULL
	        ,NULL
	        ,''
	        ,''
	        ,0
	        ,0
        )

		INSERT INTO MultiStoreSupplier (
	         SupplierId
	        ,UPC
	        ,StoreId
	        ,IsPrimarySupplier
	        ,IsAuthorizedForReceiving
	        ,IsAuthorizedForOrdering
        ) 
		SELECT
	         @defCloningSupplierId
	        , -- SupplierId - varchar(15)
	         @newUpc
	        , -- UPC - char(13)
	        sc.StoreId 
	        , -- StoreId - smallint
	         1
	        , -- IsPrimarySupplier - int
	         0
	        , -- IsAuthorizedForReceiving - bit
	         0  
			  -- IsAuthorizedForOrdering - bit
		FROM
			StoreConfig AS sc
		WHERE sc.SoftwareVersion <> 'HQ'
	END
END

-- ProductSign
INSERT INTO ProductSign (
		 Upc
		 ,ReviewedDate
		 ,SoldAs
		 ,DisplayBrand
		 ,DisplayDescription
		 ,DisplayComment1
		 ,DisplayComment2
		 ,DisplayComment3
		 ,ItemAttribute1
		 ,ItemAttribute2
		 ,ItemAttribute3
		 ,ItemAttribute4
		 ,ItemAttribute5
		 ,ItemAttribute6
		 ,ItemAttribute7
		 ,ItemAttribute8
		 ,ItemAttribute9
		 ,ItemAttribute10
		 ,GroupSizeRange
		 ,GroupBrandName
		 ,GroupItemDescription
		 ,GroupPrintQty
		 ,GroupComment
)
SELECT
		 @newUpc
		 ,ReviewedDate
		 ,SoldAs
		 ,DisplayBrand
		 ,DisplayDescription
		 ,DisplayComment1
		 ,DisplayComment2
		 ,DisplayComment3
		 ,ItemAttribute1
		 ,ItemAttribute2
		 ,ItemAttribute3
		 ,ItemAttribute4
		 ,ItemAttribute5
		 ,ItemAttribute6
		 ,ItemAttribute7
		 ,ItemAttribute8
		 ,ItemAttribute9
		 ,ItemAttribute10
		 ,GroupSizeRange
		 ,GroupBrandName
		 ,GroupItemDescription
		 ,GroupPrintQty
		 ,GroupComment
FROM
		 ProductSign
WHERE
		 Upc = @oldUpc
IF @@ERROR <> 0 BEGIN
		 ROLLBACK TRANSACTION
		 SET CONTEXT_INFO @saveCi
		 RETURN
END



-- restore auditing configuration
SET CONTEXT_INFO @saveCi

COMMIT TRANSACTION

SELECT
    *
FROM
    item_view
WHERE
    upc = @newUpc
";
            // Execute sends the whole text as one batch, which suits ALTER PROCEDURE because it
            // must open its batch, and the string starts with it and holds no GO separators.
            // Everything after AS therefore becomes the procedure body rather than running now.
            // When the procedure runs with an old UPC that has no rows, each INSERT…SELECT copies
            // zero rows, which is not an error, so no rollback is triggered.
            db.Execute(SQL);
        }
    }
}
