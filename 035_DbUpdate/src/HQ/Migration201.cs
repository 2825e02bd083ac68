/*
 * Adds per batch-and-store tracking of which PriceBatch Audit rows have already been sent to CS.
 * ProductBatchStoreChain holds the highest exported Audit RowId for each BatchId/StoreId. Existing
 * assignments are seeded at 0, and the ProductBatchStore insert trigger adds 0 rows for new ones.
 * HqExport_GetPriceBatchChanges exports only Audit rows above that mark and then advances it.
 * HqExport_GetPriceBatchDeletes removes chain rows for stores no longer assigned, so a later
 * re-add starts again from 0.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport( ModuleName = "HQ", Tag = "HQ to CS flow of PriceBatch Audit Records" )]
	public class Migration201 : IMigration
	{
		public void Up( IDatabase db )
		{
			// The composite primary key allows one chain row per BatchId/StoreId;
			// LastExportAuditRowId is the RowId of the last Audit row sent for that pair, with 0
			// meaning none yet.
			db.Execute( @"create table ProductBatchStoreChain (
	BatchId int not null,
	StoreId int not null,
	LastExportAuditRowId bigint not null
	constraint PK_ProductBatchStoreChain primary key (
		BatchId,
		StoreId
	)
)" );
			// Seeding every current assignment at 0 makes its first export send all of that
			// batch's PriceBatch Audit rows, and the key requires each BatchId/StoreId pair to
			// occur only once in ProductBatchStore.
			db.Execute( @"insert into ProductBatchStoreChain select BatchId, StoreId, 0 from ProductBatchStore" );

			// so every new ProductBatchStore is entered as a new chain
			string sql = @"ALTER TRIGGER [dbo].[tc_ProductBatchStore_Insert] ON [dbo].[ProductBatchStore] FOR INSERT AS BEGIN

IF @@ROWCOUNT = 0 BEGIN
	RETURN
END

SELECT DISTINCT
	pbh.batchId
	,pbh.Description 
	,INSERTED.StoreId
INTO
	#tempInserted
FROM INSERTED
INNER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
	pbh.batchid = INSERTED.batchid
EXEC TrackChanges_PriceBatch 'C'

-- tracks which Audit rows have been sent to CS for this batch
-- start at zero so first time all Audit records are sent to CS
-- and after that only new records flow
insert into ProductBatchStoreChain select
	i.BatchId
	,i.StoreId
	,0
from
	inserted i
where
	not exists (select 1 from ProductBatchStoreChain x where x.BatchId = i.BatchId and x.StoreId = i.StoreId)

END
";

			// The trigger returns at once on an empty insert and still runs
			// TrackChanges_PriceBatch 'C'. It then adds a chain row at 0 only for pairs that have
			// none, so re-inserting an assignment does not collide with the primary key.
			db.Execute( sql );

			// Returns four result sets in order: released headers with type and group names, their
			// store rows, their detail rows, then unsent Audit rows whose Key1 is the batch id.
			// @maxAuditRowId is read once and bounds both the Audit select and the mark update, so
			// a row added mid-call goes out next time rather than being skipped. With a mark of
			// 100 and a max of 150, rows 101 to 150 are sent and the mark becomes 150. Pairs with
			// no Audit rows keep their mark, and the session's key rows are deleted at the end.
			string sql1 = @"ALTER  PROCEDURE [dbo].[HqExport_GetPriceBatchChanges]
	@sessionKey VARCHAR(50)
AS

SELECT
	pbh.*
	,pbt.TypeName
	,pbt.GroupName
FROM 
	ProductBatchHeader pbh 
INNER JOIN hqexport_pricebatch_keys k ON 
	k.description = pbh.description 
INNER JOIN ProductBatchType AS pbt ON
	pbt.ProductBatchTypeId = pbh.ProductBatchTypeId
WHERE 
	k.SessionKey = @sessionKey
	AND pbh.ReleasedTime IS NOT NULL
	AND EXISTS (
		SELECT StoreId FROM ProductBatchStore pbs WHERE pbs.batchid = pbh.batchid AND pbs.StoreId = k.storeid
	)

SELECT DISTINCT
	pbs.* 
FROM 
	ProductBatchStore pbs 
INNER JOIN ProductBatchHeader pbh ON
	pbh.batchid = pbs.batchid
INNER JOIN hqexport_pricebatch_keys k ON 
	k.description = pbh.description 
WHERE 
	k.SessionKey = @sessionKey
	AND pbh.ReleasedTime IS NOT NULL
	AND EXISTS (
		SELECT StoreId FROM ProductBatchStore pbs WHERE pbs.batchid = pbh.batchid AND pbs.StoreId = k.storeid
	)

SELECT DISTINCT
	pbd.*
FROM
	ProductBatchDetail pbd
INNER JOIN ProductBatchHeader pbh ON
	pbh.batchid = pbd.batchid
INNER JOIN hqexport_pricebatch_keys k ON 
	k.description = pbh.description 
WHERE 
	k.SessionKey = @sessionKey
	AND pbh.ReleasedTime IS NOT NULL
	AND EXISTS (
		SELECT StoreId FROM ProductBatchStore pbs WHERE pbs.batchid = pbh.batchid AND pbs.StoreId = k.storeid
	)

declare @maxAuditRowId bigint
select @maxAuditRowId = max(RowId) from Audit where AuditType = 'PriceBatch'

-- export Audit records that haven't yet been exported
select distinct
	a.*
FROM 
	ProductBatchHeader pbh 
INNER JOIN hqexport_pricebatch_keys k ON 
	k.description = pbh.description 
inner join ProductBatchStoreChain pbsc on
	pbsc.BatchId = pbh.BatchId
	and pbsc.StoreId = k.StoreId
inner join Audit a on
	a.AuditType = 'PriceBatch'
	and a.Key1 = cast(pbh.BatchId as varchar)
	and a.RowId > pbsc.LastExportAuditRowId
	and a.RowId <= @maxAuditRowId
WHERE 
	k.SessionKey = @sessionKey
	AND pbh.ReleasedTime IS NOT NULL
	AND EXISTS (
		SELECT StoreId FROM ProductBatchStore pbs WHERE pbs.batchid = pbh.batchid AND pbs.StoreId = k.storeid
	)

set nocount on

-- track the last Audit row sent for each BatchId+Store
-- so next time the batch flows, only new Audit records are sent
;with cte as (
	select
		pbs.BatchId
		,pbs.StoreId
		,max(a.RowId) as RowId
	from 
		ProductBatchStore pbs 
	inner join ProductBatchHeader pbh ON
		pbh.batchid = pbs.batchid
	inner join hqexport_pricebatch_keys k ON 
		k.description = pbh.description 
	inner join Audit a ON
		a.AuditType = 'PriceBatch'
		and a.Key1 = cast(pbs.BatchId as varchar)
		and a.RowId <= @maxAuditRowId
	where 
		k.SessionKey = @sessionKey
		and pbh.ReleasedTime is not null
		and pbs.StoreId = k.StoreId
	group by
		pbs.BatchId
		,pbs.StoreId
)
update pbsc set
	LastExportAuditRowId = cte.RowId
from
	ProductBatchStoreChain pbsc
inner join cte on 
	cte.BatchId = pbsc.BatchId
	and cte.StoreId = pbsc.StoreId


delete from hqexport_pricebatch_keys where SessionKey = @sessionKey

set nocount off
";

			db.Execute( sql1 );

			// Returns batch fields for keys whose store is no longer assigned to the batch, or
			// whose description matches no header, then deletes chain rows for the same pairs and
			// the session's key rows. With its chain row gone, a store added back is seeded at 0
			// by the trigger and receives every Audit row again.
			string sql2 = @"ALTER    PROCEDURE [dbo].[HqExport_GetPriceBatchDeletes]
	@sessionKey VARCHAR(50)
AS

-- returns records where the batch exists, but the store is no longer assigned
SELECT DISTINCT
	pbh.BatchId
	,k.StoreId
	,k.Description
	,pbh.StartDate
	,pbh.EndDate
	,pbh.Sent
	,pbh.DateSent
	,pbh.ShowInProcessItemUpdates
	,pbh.DateSentToRCP
FROM 
	hqexport_pricebatch_keys k WITH (NOLOCK)
LEFT OUTER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
	k.description = pbh.description
LEFT OUTER JOIN ProductBatchStore pbs WITH (NOLOCK) ON
	pbs.batchid = pbh.batchid
	AND pbs.StoreId = k.storeid
WHERE 
	k.SessionKey = @sessionKey
	AND pbs.StoreId IS NULL

UNION 

-- this returns records where the batch was deleted
SELECT 
	pbh.BatchId
	,k.StoreId
	,k.Description
	,pbh.StartDate
	,pbh.EndDate
	,pbh.Sent
	,pbh.DateSent
	,pbh.ShowInProcessItemUpdates
	,pbh.DateSentToRCP
FROM 
	hqexport_pricebatch_keys k WITH (NOLOCK)
LEFT OUTER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
	k.description = pbh.description
WHERE 
	k.SessionKey = @sessionKey
	AND pbh.batchid IS NULL

SET NOCOUNT ON


-- delete ProductBatchStoreDetail, so if store is re-added 
-- to the batch all Audit records flow again
;with cte as (
	SELECT DISTINCT
		pbh.BatchId
		,k.StoreId
	FROM 
		hqexport_pricebatch_keys k WITH (NOLOCK)
	LEFT OUTER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
		k.description = pbh.description
	LEFT OUTER JOIN ProductBatchStore pbs WITH (NOLOCK) ON
		pbs.batchid = pbh.batchid
		AND pbs.StoreId = k.storeid
	WHERE 
		k.SessionKey = @sessionKey
		AND pbs.StoreId IS NULL

	UNION 

	-- this returns records where the batch was deleted
	SELECT 
		pbh.BatchId
		,k.StoreId
	FROM 
		hqexport_pricebatch_keys k WITH (NOLOCK)
	LEFT OUTER JOIN ProductBatchHeader pbh WITH (NOLOCK) ON
		k.description = pbh.description
	WHERE 
		k.SessionKey = @sessionKey
		AND pbh.batchid IS NULL
)
delete 
	pbsc 
from
	ProductBatchStoreChain pbsc
inner join cte on 
	cte.Batchid = pbsc.BatchId
	and cte.StoreId = pbsc.StoreId

DELETE FROM hqexport_pricebatch_keys WHERE SessionKey = @sessionKey
SET NOCOUNT OFF
";

			db.Execute( sql2 );

		}
	}
}
