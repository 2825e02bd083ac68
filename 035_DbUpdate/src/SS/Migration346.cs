/*
 * Builds the OrdHeader and OrdDetail tables, copies order data into them from OrderHeader and
 * OrderDetail, moves OrderAudit rows into Audit and adds audit triggers to both new tables. Up
 * runs the steps in a fixed order: tables first, then headers, then detail lines, then header
 * totals computed from those lines. OrdId keeps the old OrderId values unchanged, which ties
 * headers, detail lines and converted audit rows together. The triggers write Audit rows in the
 * same column layout as the converted rows, with the order id in the fourth column.
 */
using System;
using System.Linq;
using System.ComponentModel.Composition;
using MigSharp;
using Serilog;
using Dapper;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "New Ordering tables and triggers")]
	class Migration346 : IMigration
	{
		public void Up(IDatabase db)
		{
			Step001_OrdHeader(db);
			Step002_OrdDetail(db);
			Step003_PopulateOrdHeader(db);
			Step004_PopulateOrdDetail(db);
			// Runs after Step004 because LineCount and CaseCount are summed from OrdDetail, and
			// its OrderQty values are only final once Step004's updates are done.
			Step005_PopulateOrdHeaderTotals(db);
			Step006_ConvertOrderAudit(db);
			// The triggers are created only after all copying and totals are done, so the bulk
			// inserts and updates of Steps 3 to 5 write no Audit rows.
			Step007_OrdHeaderTriggers(db);
			Step008_OrdDetailTriggers(db);
		}

		void Step008_OrdDetailTriggers(IDatabase db)
		{
			// Writes rows only when fn_AuditEnabled returns 0x02 or 0x03. It writes one Audit row
			// per inserted line, with the line's OrderQty as the new value and an empty old value,
			// and the cross join adds fn_AuditInfo's context columns to each row.
			db.Execute(@"create trigger [ai_OrdDetail] on [OrdDetail] after insert as 
begin

	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		insert Audit select @now, 'Order', 'Insert Detail', 
			CAST(i.OrdId as varchar), i.OrderCd, null, null, null
			,'OrderQty', i.OrderQty, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	--if @level = 0x03 begin
	--end
end");

			// The where clause drops rows whose OrderQty was set to the same value, so an update
			// that changes nothing logs nothing. The join to deleted is on OrdDetail's key, OrdId
			// plus OrderCd, so each changed line is matched to its own old row.
			db.Execute(@"create trigger[au_OrdDetail] on[OrdDetail] after update as
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin

		if update(OrderQty) begin
			insert Audit select @now, 'Order', 'Update Detail', 
				CAST(i.OrdId as varchar), i.OrderCd, null, null, null
				,'OrderQty', i.OrderQty, d.OrderQty-- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId and d.OrderCd = i.OrderCd
			where isnull(d.OrderQty,'') <> isnull(i.OrderQty, '')
		end
	end
end");
			// Writes one row per deleted line with its OrdId and OrderCd, but with empty column,
			// new and old values.
			db.Execute(@"create trigger [ad_OrdDetail] on [OrdDetail] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Order', 'Delete Detail', 
			CAST(d.OrdId as varchar), d.OrderCd, null, null, null
			,'', '', '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");
			db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [ai_OrdDetail]");
			db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [au_OrdDetail]");
			db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [ad_OrdDetail]");
		}

		void Step007_OrdHeaderTriggers(IDatabase db)
		{
			// Writes four Audit rows per inserted header, one each for SupplierId, DelivDt cast to
			// date, PoNmbr and CustomMixFlg, each with an empty old value. Inserting two headers
			// in one statement gives eight rows.
			db.Execute(@"create trigger [ai_OrdHeader] on [OrdHeader] after insert as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Order', 'Insert Header', 
			CAST(i.OrdId as varchar), null, null, null, null
			,'SupplierId', i.SupplierId, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Insert Header', 
			CAST(i.OrdId as varchar), null, null, null, null
			,'DelivDt', cast(i.DelivDt as date), '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Insert Header', 
			CAST(i.OrdId as varchar), null, null, null, null
			,'PoNmbr', i.PoNmbr, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Insert Header', 
			CAST(i.OrdId as varchar), null, null, null, null
			,'CustomMixFlg', i.CustomMixFlg, '' -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
	end
	--if @level = 0x03 begin
	--end
end ");

			// update(col) is true whenever the column is in the SET list, even if its value is
			// unchanged, so each block also filters on isnull(old,'') <> isnull(new,''). Setting
			// PoNmbr from 'A1' to 'A1' logs nothing, while 'A1' to 'B2' logs one row with both
			// values. Only DelivDt, PoNmbr, AbsFlg, CustomMixFlg, OrderStatus and ConfNmbr are
			// audited here, so changes to SupplierId or the totals write no rows.
			db.Execute(@"CREATE trigger [au_OrdHeader] on [OrdHeader] after update as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		if update(DelivDt) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'DelivDt', i.DelivDt, d.DelivDt -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.DelivDt,'') <> isnull(i.DelivDt,'')
		end
		if update(PoNmbr) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'PoNmbr', i.PoNmbr, d.PoNmbr -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.PoNmbr,'') <> isnull(i.PoNmbr,'')
		end
		if update(AbsFlg) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'AbsFlg', i.AbsFlg, d.AbsFlg -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.AbsFlg,'') <> isnull(i.AbsFlg,'')
		end
		if update(CustomMixFlg) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'CustomMixFlg', i.CustomMixFlg, d.CustomMixFlg -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.CustomMixFlg,'') <> isnull(i.CustomMixFlg,'')
		end
		if update(OrderStatus) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'OrderStatus', i.OrderStatus, d.OrderStatus -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.OrderStatus,'') <> isnull(i.OrderStatus,'')
		end
		if update(ConfNmbr) begin
			insert Audit select @now, 'Order', 'Update Header', 
				CAST(i.OrdId as varchar), null, null, null, null
				,'ConfNmbr', i.ConfNmbr, d.ConfNmbr -- ColName, NewValue, OldValue
				,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
			from inserted i cross join dbo.fn_AuditInfo() ai
			inner join deleted d on d.OrdId = i.OrdId
			where isnull(d.ConfNmbr,'') <> isnull(i.ConfNmbr,'')
		end
	end
end");

			// Writes eight Audit rows per deleted header, one per listed column, with an empty new
			// value and the old value in the last of the three value columns. AbsFlg and
			// CustomMixFlg are not among them.
			db.Execute(@"CREATE trigger [ad_OrdHeader] on [OrdHeader] after delete as 
begin
	set nocount on
	declare @now datetime2 = sysutcdatetime()

	declare @level binary(1) = dbo.fn_AuditEnabled()
	if @level = 0x02 or @level = 0x03 begin
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'SupplierId', '', d.SupplierId -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'DelivDt', '', d.DelivDt-- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'PoNmbr', '', d.PoNmbr -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'OrderStatus', '', d.OrderStatus-- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'TotalCost', '', d.TotalCost -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'CaseCount', '', d.CaseCount -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'LineCount', '', d.LineCount -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
		insert Audit select @now, 'Order', 'Delete Header', 
			CAST(d.OrdId as varchar), null, null, null, null
			,'ConfNmbr', '', d.ConfNmbr -- ColName, NewValue, OldValue
			,ai.AppName, ai.AppContext, ai.AppUser, ai.CorrId, ai.DbUser, ai.HostName, ai.RowDescr, ai.StoreId
		from deleted d cross join dbo.fn_AuditInfo() ai
	end
end");
			db.Execute("ALTER TABLE [dbo].[OrdHeader] ENABLE TRIGGER [ai_OrdHeader]");
			db.Execute("ALTER TABLE [dbo].[OrdHeader] ENABLE TRIGGER [au_OrdHeader]");
			db.Execute("ALTER TABLE [dbo].[OrdHeader] ENABLE TRIGGER [ad_OrdHeader]");
		}

		void Step006_ConvertOrderAudit(IDatabase db)
		{
			// The callback form gives Dapper the connection and transaction the migration
			// supplies, so the read and all inserts run inside that transaction.
			db.Execute(context =>
			{
				const string sqlSelect = @"select
	AuditTime
	,OrderId
	,LoginName
	,AuditInfo
from
	OrderAudit";

				// The whole OrderAudit table is read into memory before any insert starts, so
				// memory use grows with its row count.
				var rows = context.Connection.Query<OrderAuditRow>(sqlSelect, 0, context.Transaction).ToList();
				Log.Debug("{0:n0} order audit rows to convert", rows.Count);

				var count = 0;
				// Dapper runs the insert once for each row in the batch and binds the @ parameters
				// to the matching properties. count adds each batch's size, so the log shows a
				// running total.
				foreach (var batch in rows.Batch(1000)) {
					// With no column list, the values must follow Audit's column order. Matched
					// against the trigger layout, LoginName lands in the AppUser position and
					// AuditInfo in the RowDescr position, while the event name and the column and
					// value fields stay empty.
					const string sqlInsert = @"insert into Audit values ( 
	@AuditTimeUtc
	,'Order'
	,''
	,@OrderId
	,'','','','','','','','',''
	,@LoginName
	,''
	,''
	,''
	,@AuditInfo
	,dbo.fn_GetSystemOptionAsINT('store_number') -- StoreId
)";

					// The final 0 is the command timeout, which for SQL Server commands means no
					// time limit.
					context.Connection.Execute(sqlInsert, batch, context.Transaction, 0);
					count += batch.Count();
					Log.Debug("{0:n0} rows converted...", count);
				}
				Log.Debug("{0:n0} rows converted", count);
			});
		}

		class OrderAuditRow
		{
			/// <summary>
			/// Values read from the database have an unspecified kind, and ToUniversalTime treats
			/// that as local time on the machine running the migration. The shift therefore depends
			/// on that machine's time zone.
			/// </summary>
			public DateTime AuditTimeUtc => AuditTime.ToUniversalTime();
			public DateTime AuditTime { get; set; }

			public int OrderId { get; set; }
			public string LoginName { get; set; }
			public string AuditInfo { get; set; }
		}

		void Step005_PopulateOrdHeaderTotals(IDatabase db)
		{
			// Counts lines and sums OrderQty for each OrdId; for example, an order with lines of 2
			// and 5 cases gets LineCount 2 and CaseCount 7. Headers with no lines are skipped by
			// the inner join and keep the zeros from Step003, and TotalCost is left as it is.
			db.Execute(@"; with cte as (
	select
		OrdId
		,count(*) as LineCount
		,sum(OrderQty) as CaseCount
	from
		OrdDetail
	group by 
		OrdId
)
update oh set
	oh.CaseCount = cte.CaseCount
	,oh.LineCount = cte.LineCount
from
	OrdHeader oh
inner join cte on
	cte.OrdId = oh.OrdId");
		}

		void Step004_PopulateOrdDetail(IDatabase db)
		{
			// Copies only lines that have a SupplierSKU, which becomes OrderCd. Quantities and
			// costs start at zero, and an empty LineType marks a line not yet matched. With no
			// column list, the select must follow OrdDetail's column order, and two lines of one
			// order with the same SupplierSKU would violate PK_OrdDetail.
			db.Execute(@"insert into OrdDetail select
	OrderId
	,SupplierSKU
	,SupplierId
	,isnull(Upc, '')
	,0					-- OrderQty
	,0.00				-- CaseCost
	,0.00				-- CaseDeal
	,0.00				-- ExtCost
	,isnull(Units,0)	-- ConvUnits
	,''					-- LineType
	,LineItemSeq	
from
	OrderDetail
where 
	SupplierSKU <> ''");

			// Lines found in SupplierProduct by supplier, code and UPC get ProductCost as CaseCost
			// and a case count of ConvUnits divided by PackageSize; for example, 24 units with a
			// package size of 12 give OrderQty 2.
			db.Execute(@"update OrdDetail set
	OrderQty = ConvUnits / sp.PackageSize
	,CaseCost = sp.ProductCost
	,LineType = 'OnFile'
from
	OrdDetail od
inner join SupplierProduct sp on
	sp.SupplierId = od.SupplierId
	and sp.SupplierSku = od.OrderCd
	and sp.Upc = od.Upc");

			// Because of the LineType = '' filter, a SupplierProduct match wins, so ProductXRef
			// only fills lines the previous update did not reach.
			db.Execute(@"update OrdDetail set
	OrderQty = ConvUnits / xr.PackageSize
	,CaseCost = xr.ProductCost
	,LineType = 'Xref'
from
	OrdDetail od
inner join ProductXRef xr on
	xr.SupplierId = od.SupplierId
	and xr.SupplierSku = od.OrderCd
	and xr.UPC = od.Upc
where
	od.LineType = ''");

			// non on file
			db.Execute(@"update OrdDetail set
	OrderQty = ConvUnits 
	,LineType = 'Nof'
from
	OrdDetail od
where
	od.LineType = ''");
		}

		void Step003_PopulateOrdHeader(IDatabase db)
		{
			// identity_insert lets the old OrderId values go into the identity column, so detail
			// lines and converted audit rows still point at the right order. It is switched off
			// afterwards because only one table per session may have it on. Status '4' becomes
			// Open, '7' Closed, '14' Sent and any other code '???'. CustomMixFlg is 'Y' only when
			// TotalCase is 1, and AbsFlg is 'Y' for any AdvancedBuy other than 0, including null.
			db.Execute(@"set identity_insert OrdHeader on
insert into OrdHeader (OrdId, SupplierId, DelivDt, PoNmbr, CustomMixFlg, AbsFlg, OrderStatus, TotalCost, CaseCount, LineCount, ConfNmbr) select 
	OrderId
	,SupplierId
	,DeliveryDate
	,isnull(PONumber,'')
	,case when TotalCase=1 then 'Y' else 'N' end	-- CustomMixFlg
	,case when AdvancedBuy=0 then 'N' else 'Y' end	-- AbsFLag
	,case when OrderStatus='4' then 'Open' when OrderStatus='7' then 'Closed' when  OrderStatus='14' then 'Sent' else  '???' end 
	,0.00	-- TotalCost
	,0		-- CaseCount
	,0		-- LineCount
	,isnull(ConfirmationNumber,'')
from 
	OrderHeader
set identity_insert OrdHeader off
");
		}

		void Step002_OrdDetail(IDatabase db)
		{
			db.Execute(@"create table OrdDetail
(
	OrdId int not null,
	OrderCd varchar(20) not null,
	SupplierId varchar(15) not null,
	Upc char(13) not null,
	OrderQty int not null,
	CaseCost decimal(18,2) not null,
	CaseDeal decimal(18,2) not null,
	ExtCost decimal(18,2) not null,
	ConvUnits int not null,
	LineType varchar(255) not null,
	LineNmbr int not null
)");
			// The key is OrdId plus OrderCd, so an order can hold each order code only once. The
			// update trigger matches deleted rows to inserted rows on these same two columns.
			db.Execute(@"ALTER TABLE [OrdDetail] ADD  CONSTRAINT [PK_OrdDetail] PRIMARY KEY CLUSTERED 
(
	[OrdId] ASC,
	[OrderCd] ASC
)");
			db.Execute("create nonclustered index IX_Upc on OrdDetail(Upc)");
			db.Execute("create nonclustered index IX_OrderCd_OrdId on OrdDetail(OrderCd,OrdId)");
		}

		void Step001_OrdHeader(IDatabase db)
		{
			// OrdId is an identity, so orders added after the copy get generated ids. Every column
			// is not null, which is why Step003 turns a null PONumber or ConfirmationNumber into
			// an empty string.
			db.Execute(@"create table OrdHeader 
(
	OrdId int identity not null,
	SupplierId varchar(15) not null,
	DelivDt date not null,
	PoNmbr varchar(20) not null,
	CustomMixFlg varchar(1) not null,
	AbsFlg varchar(1) not null,
	OrderStatus varchar(10) not null,
	TotalCost decimal(18,2) not null,
	CaseCount int not null,
	LineCount int not null,
	ConfNmbr varchar(10) not null,
)");
			db.Execute(@"alter table OrdHeader add constraint PK_ordHeader primary key clustered
(
	OrdId asc
)");
		}
	}
}
