/*
 * Migration that redefines hproc_UpdateProductstore so that, after overwriting the ProductStore
 * row keyed by StoreId and UPC, it records APP_NAME() in LabelRequestUser whenever a label request
 * date is passed in. The procedure copies most parameters straight into the row and turns NULL
 * flag and tax bits into 0.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "hproc_UpdateProductStore set LabelRequestUser when LabelRequestDate not null")]
	class Migration136 : IMigration
	{
		public void Up(IDatabase db)
		{
            // The label stamp is a second UPDATE with the same StoreId and UPC key, so it can only
            // touch a row the first statement could update. Passing a date writes the calling
            // session's application name. Passing NULL sets LabelRequestDate to NULL but leaves
            // any earlier LabelRequestUser in place.
            string sql = @" 
ALTER    PROCEDURE [dbo].[hproc_UpdateProductstore]
    @Storeid SMALLINT
   ,@UPC CHAR(13)
   ,@MarkUpId INT
   ,@DepositUPC CHAR(13)
   ,@CouponUPC CHAR(13)
   ,@QtyOnHand INT
   ,@QtyOnOrder INT
   ,@ReportingCode VARCHAR(20)
   ,@InventoryCost SMALLMONEY
   ,@FoodStamp BIT
   ,@TradingStamp BIT
   ,@WIC BIT
   ,@TaxA BIT
   ,@TaxB BIT
   ,@TaxC BIT
   ,@TaxD BIT
   ,@TaxE BIT
   ,@TaxF BIT
   ,@LabelSize CHAR(1)
   ,@POSValid BIT
   ,@LabelRequestDate DATETIME
   ,@FSARX BIT
   ,@FSAQHP BIT
   ,@WicCvv BIT
AS 

DECLARE @innerWicCvv BIT
SET @innerWicCvv = @WicCvv


-- if the item is wic, see if the item's department is configured to have
-- WicCvv always turned on also
IF @wic = 1 BEGIN
        DECLARE @shadowDepts VARCHAR(255)
        SELECT
            @shadowDepts = sso.option_value
        FROM
            s3_system_option AS sso
        WHERE
            sso.option_name = 'wic_wiccvv_shadow_subdepartments'

        DECLARE @itemDept INT
        SELECT
            @itemDept = ISNULL(p.DepartmentId, -1)
        FROM
            Product p
        WHERE
            upc = @upc

	SELECT * FROM fn_SplitINT(@shadowDepts, ',')
		
        IF EXISTS ( SELECT
                        value
                    FROM
                        fn_SplitINT(@shadowDepts, ',')
                    WHERE
                        value = @itemDept ) 
            BEGIN 
                SET @innerWicCvv = 1
            END
END


UPDATE
    ProductStore
SET 
    MarkUpId = @MarkupId
   ,DepositUPC = @DepositUPC
   ,CouponUPC = @CouponUPC
   ,QtyOnHand = @QtyOnHand
   ,QtyOnOrder = @QtyOnOrder
   ,ReportingCode = @ReportingCode
   ,InventoryCost = @InventoryCost
   ,FoodStamp = ISNULL(@FoodStamp, 0)
   ,TradingStamp = ISNULL(@TradingStamp, 0)
   --,WIC = ISNULL(@WIC, 0)
   ,TaxA = ISNULL(@TaxA, 0)
   ,TaxB = ISNULL(@TaxB, 0)
   ,TaxC = ISNULL(@TaxC, 0)
   ,TaxD = ISNULL(@TaxD, 0)
   ,TaxE = ISNULL(@TaxE, 0)
   ,TaxF = ISNULL(@TaxF, 0)
   ,LabelSize = @LabelSize
   ,POSValid = ISNULL(@PosValid, 0)
   ,LabelRequestDate = @LabelRequestDate
   ,RxPrescriptionItem = @FSARX
   ,QhpQualifiedHealthcareItem = @FSAQHP
   --,WicCvv = @innerWicCvv
WHERE
    StoreId = @StoreId
    AND UPC = @UPC
    
IF @LabelRequestDate IS NOT NULL BEGIN
	UPDATE ProductStore SET LabelRequestUser = APP_NAME() WHERE UPC = @UPC AND StoreId = @Storeid
END
";
            // The text is sent as one batch that starts with ALTER PROCEDURE, which SQL Server
            // requires to be first in its batch. It fails if the procedure does not already exist.
            db.Execute(sql);
        }
	}
}
