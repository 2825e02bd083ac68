/*
 * Builds the new OrdHeader and OrdDetail order tables, copies the old OrderHeader, OrderDetail and
 * OrderAudit data into them, and then adds audit triggers. Up runs eight steps in a fixed order:
 * first the tables, then the header rows, then the detail lines, then the per-header counts taken
 * from those lines, then the audit history. The triggers come last, so the bulk inserts and
 * updates of the copy steps write no Audit rows. Every statement goes through the IDatabase that
 * MigSharp passes in; the audit step uses its connection and transaction directly through Dapper.
 */
using System;
using System.Linq;
using MigSharp;
using Dapper;
using Serilog;

namespace DbUpdate.CS
{
    /// <summary>
    /// MigSharp finds migrations by this export attribute; ModuleName puts this one in the CS
    /// module.
    /// </summary>
    [MigrationExport(ModuleName = "CS", Tag = "New Ordering tables and triggers")]
    class Migration255 : IMigration
    {
        /// <summary>
        /// The step order matters: each copy needs its target table, the counts need the detail
        /// lines, and the triggers must exist only after the bulk data is written.
        /// </summary>
        public void Up(IDatabase db)
        {
            Step001_OrdHeader(db);
            Step002_OrdDetail(db);
            Step003_PopulateOrdHeader(db);
            Step004_PopulateOrdDetail(db);
            Step005_PopulateOrdHeaderTotals(db);
            Step006_ConvertOrderAudit(db);
            Step007_OrdHeaderTriggers(db);
            Step008_OrdDetailTriggers(db);
        }

        /// <summary>
        /// Adds insert, update and delete audit triggers on OrdDetail; each writes one Audit row
        /// per affected line, keyed by OrdId and OrderCd.
        /// </summary>
        private void Step008_OrdDetailTriggers(IDatabase db)
        {
            // Runs only when fn_AuditEnabled returns 0x02 or 0x03; the cross join with
            // fn_AuditInfo adds the same context columns to every inserted line.
            db.Execute(
              @"create trigger [ai_OrdDetail] on [OrdDetail] after insert as 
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
            // update(OrderQty) is true whenever the column appears in the SET list, so the where
            // clause keeps only lines whose quantity really changed; isnull makes null compare
            // equal to the default value.
            db.Execute(
              @"create trigger[au_OrdDetail] on[OrdDetail] after update as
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
            db.Execute(
              @"create trigger [ad_OrdDetail] on [OrdDetail] after delete as 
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
            // Makes sure the three new triggers are active.
            db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [ai_OrdDetail]");
            db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [au_OrdDetail]");
            db.Execute("ALTER TABLE [dbo].[OrdDetail] ENABLE TRIGGER [ad_OrdDetail]");
        }

        /// <summary>
        /// Adds audit triggers on OrdHeader; each logged column gets its own Audit row, with the
        /// column name, new value and old value in that order.
        /// </summary>
        private void Step007_OrdHeaderTriggers(IDatabase db)
        {
          // Writes four Audit rows per inserted header (SupplierId, DelivDt, PoNmbr,
          // CustomMixFlg), with an empty old value.
          db.Execute(
            @"create trigger [ai_OrdHeader] on [OrdHeader] after insert as 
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

          // Each column block fires only when that column is in the SET list, and it logs only the
          // rows whose value differs from deleted. Updating PoNmbr and OrderStatus on one header
          // gives two Audit rows.
          db.Execute(
            @"CREATE trigger [au_OrdHeader] on [OrdHeader] after update as 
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
          // value and the deleted value as the old value.
          db.Execute(
            @"CREATE trigger [ad_OrdHeader] on [OrdHeader] after delete as 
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

        /// <summary>
        /// Holds one OrderAudit row as Dapper reads it; its property names match the parameter
        /// names in the insert in Step006.
        /// </summary>
        class OrderAuditRow
        {
            public DateTime AuditTime { get; set; }
            public int OrderId { get; set; }
            public string LoginName { get; set; }
            public string AuditInfo { get; set; }
            /// <summary>
            /// ToUniversalTime treats a DateTime whose Kind is Unspecified, as values read from the
            /// database usually are, as local time, so stored times are taken as server local time.
            /// </summary>
            public DateTime AuditTimeUtc => AuditTime.ToUniversalTime();
        }

        /// <summary>
        /// Moves the old OrderAudit history into Audit inside the migration's transaction.
        /// </summary>
        private void Step006_ConvertOrderAudit(IDatabase db)
        {
            db.Execute(context => {
                // Loads all source rows into memory first so their count can be logged before any
                // insert.
                var rows = context.Connection.Query<OrderAuditRow>(@"select
	AuditTime
	,OrderId
	,LoginName
	,AuditInfo
from
	OrderAudit", null, context.Transaction).ToList();
                Log.Debug("{0:n0} order audit rows to convert", rows.Count);
                var rowsConverted = 0;
                // Each batch of up to 1,000 rows is one Dapper Execute. Dapper runs the statement
                // once per item in the batch. For 2,500 rows there are three batches of 1,000,
                // 1,000 and 500, and the progress log shows 1,000, 2,000 and 2,500.
                foreach (var batch in rows.Batch(1_000)) {
                    // The insert has no column list, so the values must follow Audit's column
                    // order. Only the time, order id, login name and audit text come from the
                    // source row. A command timeout of 0 means there is no limit.
                    context.Connection.Execute(
                        @"insert into Audit values (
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
)",
                        batch, context.Transaction, 0);
                    rowsConverted += batch.Count();
                    Log.Debug("{0:n0} rows converted...", rowsConverted);
                }
                Log.Debug("{0:n0} rows converted", rowsConverted);
            });
        }

        /// <summary>
        /// Sets CaseCount to the sum of OrderQty and LineCount to the number of lines for each
        /// header. A header with no OrdDetail rows misses the inner join and keeps the zeros that
        /// Step003 wrote.
        /// </summary>
        private void Step005_PopulateOrdHeaderTotals(IDatabase db)
        {
            db.Execute(
@"; with cte as (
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

        /// <summary>
        /// Copies the old detail lines, skipping any with an empty SupplierSKU, and then fills
        /// quantity, cost and LineType in three passes.
        /// </summary>
        private void Step004_PopulateOrdDetail(IDatabase db)
        {
            // The select list follows OrdDetail's column order because the insert has no column
            // list. Quantities and costs start at zero and LineType starts empty, which marks the
            // line as not yet priced. PK_OrdDetail covers OrdId and OrderCd, so the source must
            // hold each SupplierSKU only once per order.
            db.Execute(
@"insert into OrdDetail select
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

            // onfile
            db.Execute(
@"update OrdDetail set
	OrderQty = ConvUnits / sp.PackageSize
	,CaseCost = sp.ProductCost
	,LineType = 'OnFile'
from
	OrdDetail od
inner join SupplierProduct sp on
	sp.SupplierId = od.SupplierId
	and sp.SupplierSku = od.OrderCd
	and sp.Upc = od.Upc");
            // Xref
            db.Execute(
@"update OrdDetail set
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

            // notfound
            db.Execute(
@"update OrdDetail set
	OrderQty = ConvUnits 
	,LineType = 'Nof'
from
	OrdDetail od
where
	od.LineType = ''");
        }

        /// <summary>
        /// Copies the old headers. identity_insert keeps each OrdId equal to the old OrderId, so
        /// the detail rows copied in Step004 still point to their header.
        /// </summary>
        private void Step003_PopulateOrdHeader(IDatabase db)
        {
            // Maps the old codes to the new ones. TotalCase 1 gives a CustomMixFlg of 'Y'; an
            // AdvancedBuy other than 0 gives an AbsFlg of 'Y'. OrderStatus '4', '7' and '14'
            // become Open, Closed and Sent, and any other status becomes '???'. The totals start
            // at zero until Step005 sets them.
            db.Execute(
@"set identity_insert OrdHeader on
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

        /// <summary>
        /// Creates OrdDetail with one row per order and order code; all columns are not null, so
        /// the copy steps supply defaults for missing values.
        /// </summary>
        private void Step002_OrdDetail(IDatabase db)
        {
            db.Execute(
@"create table OrdDetail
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
            db.Execute(
@"ALTER TABLE [OrdDetail] ADD  CONSTRAINT [PK_OrdDetail] PRIMARY KEY CLUSTERED 
(
	[OrdId] ASC,
	[OrderCd] ASC
)");
            // These indexes support lookups by UPC and by order code across orders, which the
            // clustered key on OrdId and OrderCd does not serve.
            db.Execute("create nonclustered index IX_Upc on OrdDetail(Upc)");
            db.Execute("create nonclustered index IX_OrderCd_OrdId on OrdDetail(OrderCd,OrdId)");
        }

        /// <summary>
        /// Creates OrdHeader; OrdId is an identity column, so Step003 has to switch identity_insert
        /// on to keep the old order numbers.
        /// </summary>
        private void Step001_OrdHeader(IDatabase db)
        {
            db.Execute(
@"create table OrdHeader 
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
            db.Execute(
@"alter table OrdHeader add constraint PK_ordHeader primary key clustered
(
	OrdId asc
)");
        }
    }
}
