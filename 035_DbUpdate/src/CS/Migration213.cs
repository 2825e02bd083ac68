/*
 * Creates the ProductTargetGrossMargin table, which holds one integer target margin per product
 * and store, unless a user table of that name already exists.
 */
using MigSharp;
namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Create table [ProductTargetGrossMargin]")]
    internal class Migration213 : IMigration
    {
        public void Up(IDatabase db)
        {
            // When the table already exists, the batch only prints a message and returns, so a
            // rerun changes nothing. The clustered key on Upc and StoreId allows one row per pair,
            // and both columns must match existing Product and StoreConfig rows.
            string sql = @"
IF EXISTS (SELECT * FROM dbo.sysobjects WHERE id = object_id(N'[ProductTargetGrossMargin]') and OBJECTPROPERTY(id, N'IsUserTable') = 1)
BEGIN
	--This should be the case at 1072 and 1093
	RAISERROR('TABLE [ProductTargetGrossMargin] ALREADY EXISTS', 10,1) WITH NOWAIT
	RETURN
END ELSE BEGIN
	RAISERROR('Creating table [ProductTargetGrossMargin]', 10,1) WITH NOWAIT
	CREATE TABLE [ProductTargetGrossMargin] (
		[Upc] [char] (13) COLLATE SQL_Latin1_General_CP1_CI_AS NOT NULL ,
		[StoreId] [smallint] NOT NULL ,
		[TargetGrossMargin] [int] NOT NULL ,
		CONSTRAINT [PK_ProductTargetGrossMargin] PRIMARY KEY  CLUSTERED 
		(
			[Upc],
			[StoreId]
		)  ON [PRIMARY] ,
		CONSTRAINT [FK_ProductTargetGrossMargin_Product] FOREIGN KEY 
		(
			[Upc]
		) REFERENCES [Product] (
			[Upc]
		),
		CONSTRAINT [FK_ProductTargetGrossMargin_StoreConfig] FOREIGN KEY 
		(
			[StoreId]
		) REFERENCES [StoreConfig] (
			[StoreId]
		)
	) ON [PRIMARY]
END";
            db.Execute(sql);
        }
    }
}
