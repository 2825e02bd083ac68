/*
 * Creates the ProductTargetGrossMargin table, holding one TargetGrossMargin per Upc and StoreId
 * with foreign keys to Product and StoreConfig, but only when no user table of that name exists
 * yet.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    #region Migration164

    [MigrationExport( ModuleName = "HQ", Tag = "Create table [ProductTargetGrossMargin]" )]
    internal class Migration164 : IMigration
    {
        #region IMigration Members

        public void Up( IDatabase db )
        {
            // When the table is already there, RETURN ends the batch after the message, so running
            // this again succeeds without changes. Product.Upc and StoreConfig.StoreId must be
            // keys of their tables for the foreign keys to be created.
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
            db.Execute( sql );
        }

        #endregion
    }

    #endregion
}
