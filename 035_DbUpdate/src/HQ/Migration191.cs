/*
 * Migration that installs audit support for cost batches: three functions that read the session's
 * CONTEXT_INFO, and six triggers that write rows to Audit when CostBatchHeader or CostBatchDetail
 * rows are inserted, updated or deleted. Each object is dropped if present and then created. Every
 * trigger asks fn_AuditEnabled for the level. Levels 0x02 and 0x03 log the main columns, 0x03 also
 * logs SupplierId on header inserts and PackSize on detail inserts, and any other value logs
 * nothing. Each Audit row carries a UTC time from sysutcdatetime, the batch id, the UPC for detail
 * rows, the column name with new and old values, and the columns returned by fn_AuditInfo.
 */
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Cost batch auditing")]
	internal class Migration191 : IMigration
	{
		/// <summary>
		/// fn_AuditEnabled takes the first byte of CONTEXT_INFO as the level. fn_GetAuditMode reads
		/// the same byte through sysprocesses but returns 1 when the context is unset or the byte
		/// is 2 or 3. fn_GetContextInfo returns an empty table unless the level is 0x01, 0x02 or
		/// 0x03. At 0x01 it splits the bytes after the first at markers 0x01, 0x02 and 0x03 into
		/// user, source and extra text, falling back to SYSTEM_USER and APP_NAME(). At 0x02 or 0x03
		/// it reads fixed fields: user (15 bytes from offset 2), context (25 from offset 17) and
		/// row description (65 from offset 64, ending at byte 128).
		/// </summary>
		public void Up(IDatabase db)
		{
			// Drop existing fn_AuditEnabled function if it exists
			db.Execute("IF OBJECT_ID('fn_AuditEnabled', 'FN') is not null drop function fn_AuditEnabled");

			// Create fn_AuditEnabled function
			db.Execute(@"CREATE FUNCTION [dbo].[fn_AuditEnabled]()
RETURNS binary(1) 

AS
BEGIN

DECLARE @ci BINARY(128)
SET @ci = CONTEXT_INFO()

-- 0x00 Off
-- 0x01 Legacy On
-- 0x02 Normal
-- 0x03 Detailed
--
-- Default to 0x02/Normal if context_info hasn't been set
-- this catches ad-hoc queries via SSMS
DECLARE @auditMode binary(1) = 0x02
IF @ci <> 0x00 BEGIN
	SET @auditMode = ISNULL(CAST(SUBSTRING(@ci, 1, 1) AS binary(1)), 0x02)
END

RETURN @auditMode

END
");

			// Drop existing fn_GetAuditMode function if it exists
			db.Execute("IF OBJECT_ID('fn_GetAuditMode', 'FN') is not null drop function fn_GetAuditMode");

			// Create fn_GetAuditMode function
			db.Execute(@"CREATE FUNCTION [dbo].[fn_GetAuditMode]()
RETURNS TINYINT 

AS
BEGIN

DECLARE @ci BINARY(128)
-- this works on SQL2005/SQL2008
-- SET @ci = CONTEXT_INFO()
-- this works on SQL2000
SELECT @ci = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

DECLARE @auditMode TINYINT
SET @auditMode = 1
IF @ci <> 0x00 BEGIN
	SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)

	IF @auditMode IS NULL BEGIN
		SET @auditMode = 1
	END

	IF @auditMode = 2 or @auditMode = 3 BEGIN
		SET @auditMode = 1
	END

END

RETURN @auditMode

END
");

			// Drop existing fn_GetContextInfo function if it exists
			db.Execute("IF OBJECT_ID('fn_GetContextInfo', 'TF') is not null drop function fn_GetContextInfo");

			// Create fn_GetContextInfo function
			db.Execute(@"CREATE  FUNCTION [dbo].[fn_GetContextInfo](@now DATETIME)
RETURNS @auditInfo TABLE
(
  AuditMode TINYINT,
  AuditTime DATETIME,
  UserName VARCHAR(50),
  AuditSource VARCHAR(50),
  ExtraInfo VARCHAR(255)
)
AS
BEGIN

DECLARE @ci BINARY(128)
DECLARE @mode binary(1)

set @mode = dbo.fn_AuditEnabled()

if @mode = 0x01 begin

	-- this works on SQL2005/SQL2008
	-- SET @ci = CONTEXT_INFO()

	-- this works on SQL2000
	SELECT @ci = context_info FROM master.dbo.sysprocesses WHERE spid = @@SPID

	DECLARE @m1 INT
	DECLARE @m2 INT
	DECLARE @m3 INT
	SET @m1 = CHARINDEX(0x01, @ci, 2)
	SET @m2 = CHARINDEX(0x02, @ci)
	SET @m3 = CHARINDEX(0x03, @ci)

	DECLARE @auditMode TINYINT
	DECLARE @userName VARCHAR(50)
	DECLARE @auditSource VARCHAR(50)
	DECLARE @extraInfo VARCHAR(255)
	SET @auditMode = CAST(SUBSTRING(@ci, 1, 1) AS TINYINT)
	IF @auditMode IS NULL BEGIN
		SET @auditMode = 1
	END

	IF @m1 > 0 AND @m2 > 0 AND @m3 > 0 BEGIN
		SET @userName = CAST(SUBSTRING(@ci, 2, @m1-2) AS VARCHAR)
		SET @auditSource = CAST(SUBSTRING(@ci, @m1+1, @m2-@m1-1) AS VARCHAR)
		SET @extraInfo = CAST(SUBSTRING(@ci, @m2+1, @m3-@m2-1) AS VARCHAR)
	END

	IF ISNULL(@userName,'') = '' SET @userName = SYSTEM_USER
	IF ISNULL(@auditSource,'') = ''  SET @auditSource = APP_NAME()
	IF ISNULL(@extraInfo,'') = '' SET @extraInfo = NULL

	INSERT INTO @auditInfo VALUES (@auditMode, @now, @userName, @auditSource, @extraInfo)
end

if @mode = 0x02 or @mode = 0x03 begin
	set @ci = CONTEXT_INFO()
	declare @appUser varchar(15)
	declare @appContext varchar(25)
	declare @corrId varchar(22)
	declare @rowDescr varchar(65)
	declare @storeId int

	set @appUser = rtrim(cast(substring(@ci, 2, 15) as varchar(15)))
	set @appContext = rtrim(cast(substring(@ci, 17, 25) as varchar(25)))
	set @corrId = cast(substring(@ci, 42, 22) as varchar(22))
	set @rowDescr = rtrim(cast(substring(@ci, 64, 65) as varchar(65)))

	insert into @auditInfo values (cast(@mode as tinyint), @now, @appUser, @appContext, @rowDescr)
end

return
end");

			// Drop existing CostBatch audit triggers if they exist
			db.Execute("IF OBJECT_ID('ai_CostBatchHeader', 'TR') is not null drop trigger ai_CostBatchHeader");
			// All six triggers are removed before any is recreated because CREATE TRIGGER fails
			// when the name already exists. The 'TR' type limits each check to triggers.
			db.Execute("IF OBJECT_ID('au_CostBatchHeader', 'TR') is not null drop trigger au_CostBatchHeader");
			db.Execute("IF OBJECT_ID('ad_CostBatchHeader', 'TR') is not null drop trigger ad_CostBatchHeader");
			db.Execute("IF OBJECT_ID('ai_CostBatchDetail', 'TR') is not null drop trigger ai_CostBatchDetail");
			db.Execute("IF OBJECT_ID('au_CostBatchDetail', 'TR') is not null drop trigger au_CostBatchDetail");
			db.Execute("IF OBJECT_ID('ad_CostBatchDetail', 'TR') is not null drop trigger ad_CostBatchDetail");

			// Create auditing triggers for CostBatchHeader and CostBatchDetail
			db.Execute(@"create trigger [dbo].[ai_CostBatchHeader] on [dbo].[CostBatchHeader] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'CostBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'Description', i.Description, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'CostBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'StartDate', cast(i.StartDate as date), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'CostBatch', 'Insert Header', 
			CAST(i.BatchId as varchar), null, null, null, null
			,'SupplierId', i.SupplierId, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");

			// UPDATE(StartDate) is true whenever StartDate appears in the SET list, so the WHERE
			// clause drops rows whose value did not change. Old and new rows are paired by
			// BatchId, so an update that changes BatchId itself logs nothing. Example: moving
			// StartDate from one day to the next logs one row with both dates cast to date.
			db.Execute(@"create trigger [dbo].[au_CostBatchHeader] on [dbo].[CostBatchHeader] after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(StartDate) begin
			insert Audit select @now, 'CostBatch', 'Update Header', 
				CAST(i.BatchId as varchar), null, null, null, null
				,'StartDate', cast(i.StartDate as date), cast(d.StartDate as date) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId
			where isnull(d.StartDate,'') <> isnull(i.StartDate,'')
		end
	end
end
");

			// Writes one Audit row per deleted header, with the column name, new value and old
			// value left empty, and writes the same entry at both 0x02 and 0x03.
			db.Execute(@"create trigger [dbo].[ad_CostBatchHeader] on [dbo].[CostBatchHeader] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'CostBatch', 'Delete Header', 
			CAST(d.BatchId as varchar), null, null, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");

			// Cost is cast to decimal(19,4) so the logged value has four decimal places. A
			// multi-row insert writes one entry per inserted row, and level 0x03 adds a second
			// entry per row for PackSize.
			db.Execute(@"create trigger [dbo].[ai_CostBatchDetail] on [dbo].[CostBatchDetail] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'CostBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.Upc, null, null, null
			,'Cost', cast(i.Cost as decimal(19,4)), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	if @level = 0x03 begin
		insert Audit select @now, 'CostBatch', 'Insert Detail', 
			CAST(i.BatchId as varchar), i.UPC, null, null, null
			,'PackSize', i.PackSize, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
end
");

			// Cost, PackSize and HasProcessed are each checked on their own, so one statement that
			// changes both Cost and PackSize on a row writes two entries. Rows are paired with
			// their old versions by BatchId and UPC. The WHERE clauses skip values that were
			// assigned but not changed, such as setting Cost from 1.50 to 1.50. HasProcessed
			// values go through fn_FormatBitForAudit before logging.
			db.Execute(@"create trigger [dbo].[au_CostBatchDetail] on [dbo].[CostBatchDetail] after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(Cost) begin
			insert Audit select @now, 'CostBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.Upc, null, null, null
				,'Cost', cast(i.Cost as decimal(19,4)), cast(d.Cost as decimal(19,4)) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.Cost,'') <> isnull(i.Cost,'')
		end
		if update(PackSize) begin
			insert Audit select @now, 'CostBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.Upc, null, null, null
				,'PackSize', i.PackSize, d.PackSize -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.PackSize,'') <> isnull(i.PackSize,'')
		end
		if update(HasProcessed) begin
			insert Audit select @now, 'CostBatch', 'Update Detail', 
				CAST(i.BatchId as varchar), i.Upc, null, null, null
				,'HasProcessed', dbo.fn_FormatBitForAudit(i.HasProcessed), dbo.fn_FormatBitForAudit(d.HasProcessed) -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.BatchId = i.BatchId and d.UPC = i.UPC
			where isnull(d.HasProcessed,'') <> isnull(i.HasProcessed,'')
		end
	end
end
");

			// Like the other triggers, this one audits detail deletes at levels 0x02 and 0x03.
			db.Execute(@"create trigger [dbo].[ad_CostBatchDetail] on [dbo].[CostBatchDetail] after delete as 
begin
	if dbo.fn_AuditEnabled() in (0x02, 0x03) begin 
		set nocount on
		declare @now datetime2 = sysutcdatetime()

		insert Audit select @now, 'CostBatch', 'Delete Detail', 
			CAST(d.BatchId as varchar), d.Upc, null, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end

end
");
		}
	}
}
