/*
 * Replaces hproc_InsertProduct. After it inserts a Product row, it gives the new UPC a ProductSign
 * row cloned from the model item named by the 'default_item' system option. The clone carries the
 * new item's brand name and description in place of the model's.
 */
using System.Linq;
using Dapper;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "hproc_InsertProduct: Populate ProductSign")]
	class Migration172 : IMigration
	{
		public void Up(IDatabase db)
		{
			string sql;

			// The Product INSERT has no column list, so its fourteen values are matched to the
			// table's columns by position. GETDATE() fills the slot after ProductUOM, and a NULL
			// ReceivebyWeight becomes 0. If no 'default_item' option row exists, @modelUpc stays
			// NULL and the EXISTS test fails, so no sign row is made. An unknown BrandID leaves
			// DisplayBrand NULL.
			sql = @"ALTER  PROCEDURE [dbo].[hproc_InsertProduct]
	@UPC			 CHAR(13),
	@ProductType             CHAR(1),
	@BrandID                 INT,
	@BrandItemDescription    VARCHAR(50),
	@ProductStatus           CHAR(1),
	@StatusModifiedDate      SMALLDATETIME,
	@ProductAvailableDate    SMALLDATETIME,
	@DepartmentID            SMALLINT,
	@SectionID               INT,
	@ProductSize             NUMERIC (8,3),
	@ProductUOM              CHAR(2),
	@ComparableSize          NUMERIC (8,3),
	@ComparableUOM           CHAR(2),
	@ScaleItem               BIT,
	@ReceivebyWeight         BIT
AS

INSERT INTO PRODUCT VALUES (
	@UPC,
 	@ProductType,
	@BrandID,
	@BrandItemDescription,
	@ProductStatus,
	@StatusModifiedDate,
	@ProductAvailableDate,
	@DepartmentID,
	@SectionID,
	@ProductSize,
	@ProductUOM,
	GETDATE(),
	ISNULL(@ReceivebyWeight,0),
	NULL
)

-- lookup new item's BrandName
DECLARE @dispBrand VARCHAR(50)
DECLARE @dispDescr VARCHAR(50)
SELECT @dispBrand = b.BrandName FROM Brand b WHERE b.BrandId = @BrandID

-- shorten new item's BrandItemDescription so it fits ProductSign.DisplayDescription
SELECT @dispDescr = @BrandItemDescription

-- clone ProductSign from model upc
DECLARE @modelUpc char(13)
SELECT @modelUpc = isnull(Option_value,'') FROM S3_system_option WHERE Option_name = 'default_item'
IF EXISTS (SELECT 1 FROM ProductSign WHERE upc = @modelUpc) BEGIN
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
			@UPC
			,ReviewedDate
			,SoldAs
			,@dispBrand
			,@dispDescr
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
			Upc = @modelUpc

END
";
			// ALTER PROCEDURE must begin its batch, which holds here because the text starts with
			// it and contains no GO separators.
			db.Execute(sql);
		}
	}
}
