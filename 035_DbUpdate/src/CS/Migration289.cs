/*
 * Creates two tables, DeletedOrdHeader and DeletedOrdDetail. Each table holds order columns plus a
 * SessionId, and Up creates them in order.
 */
using MigSharp;

namespace DbUpdate.CS
{
    [MigrationExport(ModuleName = "CS", Tag = "Save order before deleting to enable undelete")]
    class Migration289 : IMigration
    {
        public void Up(IDatabase db)
        {
            // SessionId alone is the primary key, so each session can hold at most one header row,
            // and a second insert with the same SessionId fails.
            db.Execute(@"CREATE TABLE dbo.DeletedOrdHeader(
	SessionId varchar(50) not null,
	DeleteUser varchar(50) not null,
	DeleteTime datetime2 not null,
	DeleteSource varchar(255) not null,
	OrdId int NOT NULL,
	SupplierId varchar(15) NOT NULL,
	DelivDt date NOT NULL,
	PoNmbr varchar(20) NOT NULL,
	CustomMixFlg varchar(1) NOT NULL,
	AbsFlg varchar(1) NOT NULL,
	OrderStatus varchar(10) NOT NULL,
	TotalCost decimal(18, 2) NOT NULL,
	CaseCount int NOT NULL,
	LineCount int NOT NULL,
	ConfNmbr varchar(10) NOT NULL,
	CONSTRAINT PK_DeletedOrdHeader PRIMARY KEY 
	(
		SessionId ASC
	)
)");
            // The key here is OrdId plus OrderCd, not SessionId, so a given order line can appear
            // only once across all sessions.
            db.Execute(@"CREATE TABLE DeletedOrdDetail(
	SessionId varchar(50) not null,
	OrdId int NOT NULL,
	OrderCd varchar(20) NOT NULL,
	SupplierId varchar(15) NOT NULL,
	Upc char(13) NOT NULL,
	OrderQty int NOT NULL,
	CaseCost decimal(18, 2) NOT NULL,
	CaseDeal decimal(18, 2) NOT NULL,
	ExtCost decimal(18, 2) NOT NULL,
	ConvUnits int NOT NULL,
	LineType varchar(255) NOT NULL,
	LineNmbr int NOT NULL,
	 CONSTRAINT PK_DeletedOrdDetail PRIMARY KEY CLUSTERED 
	(
		OrdId ASC,
		OrderCd ASC
	)
) ");

        }
    }
}
