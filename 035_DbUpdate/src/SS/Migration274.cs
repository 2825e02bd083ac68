/*
 * Adds an undelete path for price batches. PriceBatch_SaveForUndelete copies a batch's header,
 * store, detail and log rows into four Deleted tables under one new SessionId and returns that id.
 * It removes nothing, so it has to run before the batch rows are deleted. PriceBatch_Recover later
 * reads one session back into the live tables as a new batch with a fresh id. Most copies use
 * INSERT ... SELECT without a column list, so the archive tables have to keep the source column
 * order.
 */
using MigSharp;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Recover deleted price batches")]
    class Migration274 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Each archived row carries the SessionId of its save, so a batch saved twice keeps
            // two separate copies.
            db.Execute(@"
CREATE TABLE [dbo].[DeletedProductBatchStore](
	[SessionId] [uniqueidentifier] NOT NULL,
	[BatchId] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL
) ON [PRIMARY]
");
            db.Execute(@"
CREATE TABLE [dbo].[DeletedProductBatchLog](
	[SessionId] [uniqueidentifier] NOT NULL,
	[RowId] [int] NOT NULL,
	[BatchId] [int] NOT NULL,
	[LogTime] [datetime] NOT NULL,
	[UserName] [varchar](50) NULL,
	[Source] [varchar](1024) NOT NULL,
	[Message] [varchar](1024) NOT NULL
) ON [PRIMARY]
");
            // Only this archive table has a key: SessionId is unique here, which allows one header
            // row per save session.
            db.Execute(@"
CREATE TABLE [dbo].[DeletedProductBatchHeader](
	[SessionId] [uniqueidentifier] NOT NULL,
	[DeleteUser] [varchar](50) NOT NULL,
	[DeleteTime] [datetime] NOT NULL,
	[DeleteSource] [varchar](255) NOT NULL,
	[BatchId] [int] NOT NULL,
	[StoreId] [smallint] NOT NULL,
	[ProductBatchTypeId] [int] NULL,
	[StartDate] [smalldatetime] NULL,
	[EndDate] [smalldatetime] NULL,
	[Description] [varchar](255) NULL,
	[Sent] [tinyint] NULL,
	[DateSent] [smalldatetime] NULL,
	[ShowInProcessItemUpdates] [tinyint] NULL,
	[IsReadOnly] [bit] NULL,
	[DateSentToRCP] [smalldatetime] NULL,
	[ReleasedTime] [datetime] NULL,
	[CreateTime] [datetime] NULL,
	[LastChangeTime] [datetime] NULL,
	[AutoApplyOnTime] [datetime] NULL,
	[AutoApplyOnSentTime] [datetime] NULL,
	[AutoApplyOffTime] [datetime] NULL,
	[AutoApplyOffSentTime] [datetime] NULL,
	[HqNotes] [text] NULL,
	[StoreNotes] [text] NULL,
 CONSTRAINT [PK_DeletedProductBatchHeader_1] PRIMARY KEY CLUSTERED 
(
	[SessionId] ASC
) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
");
            db.Execute(@"
CREATE TABLE [dbo].[DeletedProductBatchDetail](
	[SessionId] [uniqueidentifier] NOT NULL,
	[UPC] [char](13) NOT NULL,
	[BatchId] [int] NOT NULL,
	[BatchPriceMethod] [char](1) NULL,
	[BatchDealQty] [smallint] NULL,
	[BatchSpecialPrice] [smallmoney] NULL,
	[BatchDealPrice] [smallmoney] NULL,
	[BatchMultiPriceGroup] [smallint] NULL,
	[Advertised] [bit] NOT NULL,
	[CouponUPC] [char](13) NULL,
	[PromoCode] [int] NULL,
	[ForcePosValid] [int] NULL,
	[HasStarted] [bit] NOT NULL,
	[HasEnded] [bit] NOT NULL,
	[LabelBatchId] [int] NULL
) ON [PRIMARY]
");
            // NEWID is called once, so every row copied by one call shares one SessionId. A batch
            // id with no rows still gets a fresh SessionId, with nothing archived under it. The id
            // comes back as a one-row result from the final SELECT, not as an output parameter.
            db.Execute(@"
CREATE PROCEDURE PriceBatch_SaveForUndelete
	@batchId INT,
	@deleteUser VARCHAR(50),
	@deleteSource VARCHAR(255)
AS

DECLARE @now DATETIME
SET @now = GETDATE()

DECLARE @sessionId UNIQUEIDENTIFIER
SET @sessionId = NEWID()

INSERT INTO DeletedProductBatchHeader SELECT
	@sessionId
	,@deleteUser
	,@now
	,@deleteSource
	,pbh.BatchId
	,pbh.StoreId
	,pbh.ProductBatchTypeId
	,pbh.StartDate
	,pbh.EndDate
	,pbh.Description
	,pbh.Sent
	,pbh.DateSent
	,pbh.ShowInProcessItemUpdates
	,pbh.IsReadOnly
	,pbh.DateSentToRCP
	,pbh.ReleasedTime
	,pbh.CreateTime
	,pbh.LastChangeTime
	,pbh.AutoApplyOnTime
	,pbh.AutoApplyOnSentTime
	,pbh.AutoApplyOffTime
	,pbh.AutoApplyOffSentTime
	,pbh.HqNotes
	,pbh.StoreNotes
FROM
	ProductBatchHeader pbh 
WHERE
	pbh.BatchId = @batchId


INSERT INTO DeletedProductBatchStore SELECT
	@sessionId
	,BatchId
	,StoreId
FROM
	ProductBatchStore pbs
WHERE
	pbs.BatchId = @batchId
	
INSERT INTO DeletedProductBatchDetail SELECT
	@sessionId
	,pbd.UPC
	,pbd.BatchId
	,pbd.BatchPriceMethod
	,pbd.BatchDealQty
	,pbd.BatchSpecialPrice
	,pbd.BatchDealPrice
	,pbd.BatchMultiPriceGroup
	,pbd.Advertised
	,pbd.CouponUPC
	,pbd.PromoCode
	,pbd.ForcePosValid
	,pbd.HasStarted
	,pbd.HasEnded
	,pbd.LabelBatchId	
FROM
	ProductBatchDetail pbd
WHERE
	pbd.BatchId = @batchId

INSERT INTO DeletedProductBatchLog SELECT
	@sessionId
	,pbl.RowId
	,pbl.BatchId
	,pbl.LogTime
	,pbl.UserName
	,pbl.Source
	,pbl.Message
FROM
	ProductBatchLog pbl
WHERE
	pbl.BatchId = @batchId

SELECT @sessionId
");
            // The new header gets its id from the table's identity, read with SCOPE_IDENTITY right
            // after the insert, and the store and detail copies are attached to that id. Send and
            // release fields are cleared, and details restart with HasStarted and HasEnded at 0
            // and no LabelBatchId. The description is trimmed and suffixed: '  Weekly Ad ' becomes
            // 'Weekly Ad (RECOVERED)', and NULL becomes ' (RECOVERED)'. Archived log rows are not
            // restored. Instead, one new entry is written; for old batch 512 named 'Weekly Ad' it
            // reads 'RECOVERED FROM DELETED BATCH #512: Weekly Ad'. The new id is given both as
            // @newBatchId and as the return value.
            db.Execute(@"
CREATE PROCEDURE PriceBatch_Recover
	@sessionId UNIQUEIDENTIFIER,
	@recoverUser VARCHAR(50),
	@recoverSource VARCHAR(255),
	@newBatchId INT OUTPUT
AS

DECLARE @now DATETIME
SET @now = GETDATE()

INSERT INTO ProductBatchHeader (
	StoreId
	,ProductBatchTypeId
	,StartDate
	,EndDate
	,Description
	,Sent
	,DateSent
	,ShowInProcessItemUpdates
	,IsReadOnly
	,DateSentToRCP
	,ReleasedTime
	,CreateTime
	,LastChangeTime
	,AutoApplyOnTime
	,AutoApplyOnSentTime
	,AutoApplyOffTime
	,AutoApplyOffSentTime
	,HqNotes
	,StoreNotes
) SELECT
	StoreId
	,ProductBatchTypeId
	,StartDate
	,EndDate
	,RTRIM(LTRIM(ISNULL(Description, ''))) + ' (RECOVERED)'
	,NULL -- Sent
	,NULL -- DateSent
	,NULL -- ShowInProcessItemUpdates
	,IsReadOnly
	,NULL -- DateSentToRCP
	,NULL -- ReleasedTime
	,CreateTime
	,NULL -- LastChangeTime
	,AutoApplyOnTime
	,AutoApplyOnSentTime
	,AutoApplyOffTime
	,AutoApplyOffSentTime
	,HqNotes
	,StoreNotes
FROM
	DeletedProductBatchHeader dh
WHERE
	dh.SessionId = @sessionId

SET @newBatchId = SCOPE_IDENTITY()

INSERT INTO ProductBatchStore SELECT
	@newBatchId
	,ds.StoreId
FROM
	DeletedProductBatchStore ds
WHERE
	ds.SessionId = @sessionId

INSERT INTO ProductBatchDetail SELECT
	UPC
	,@newBatchId
	,BatchPriceMethod
	,BatchDealQty
	,BatchSpecialPrice
	,BatchDealPrice
	,BatchMultiPriceGroup
	,Advertised
	,CouponUPC
	,PromoCode
	,ForcePosValid
	,0 -- HasStarted
	,0 -- HasEnded
	,NULL -- LabelBatchId
FROM
	DeletedProductBatchDetail dd
WHERE
	dd.SessionId = @sessionId
	
	
DECLARE @deletedBatchId INT
DEClARE @deletedBatchDescription VARCHAR(255)
SELECT
	@deletedBatchId = BatchId
	,@deletedBatchDescription = Description
FROM
	DeletedProductBatchHeader dh 
WHERE
	dh.SessionId = @sessionId
INSERT INTO ProductBatchLog (
	BatchId
	,LogTime
	,UserName
	,Source
	,Message
) SELECT 
	@newBatchId
	,@now
	,@recoverUser
	,@recoverSource,
	'RECOVERED FROM DELETED BATCH #' + CAST(@deletedBatchId AS VARCHAR) + ': ' + ISNULL(@deletedBatchDescription, '')
	
RETURN @newBatchId
");
        }
    }
}
