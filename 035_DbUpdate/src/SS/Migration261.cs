/*
 * Replaces the body of the hproc_UpdateProductstore stored procedure as an SS-module MigSharp
 * migration. Up builds the full ALTER PROCEDURE text and hands it to the database in one call. The
 * new body updates the ProductStore row for one store and UPC, storing null flag inputs as 0. It
 * then records APP_NAME() in LabelRequestUser whenever a label request date is passed.
 */
using MigSharp;

namespace DbUpdate.SS {
    [MigrationExport(ModuleName = "SS", Tag = "hproc_UpdateProductStore set LabelRequestUser when LabelRequestDate not null")]
    internal class Migration261 : IMigration {
        public void Up(IDatabase db) {
			// ALTER PROCEDURE needs the procedure to exist already and must be the first statement
			// of its batch, so the string holds only the procedure definition. Other columns take
			// the given values as they are, nulls included. The second UPDATE runs only for a
			// non-null @LabelRequestDate, so a call without a date leaves LabelRequestUser
			// unchanged.
			string strupdateproProductStore = @" 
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

			// The definition is sent as a single command so the server reads it as one batch.
			db.Execute(strupdateproProductStore);
		}
	}
}
