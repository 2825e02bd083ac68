/*
 * Rebuilds the maint_staging_supplier table so that it carries a CanOrderFrom column, by dropping
 * the table and then creating it again with the full column list. The two statements run one after
 * another through the same database handle, and the create relies on the drop having removed the
 * old table first.
 */
using MigSharp;

namespace DbUpdate.CS
{
 	[MigrationExport(ModuleName = "CS", Tag = "maint_staging_supplier:  drop and recreate table for inclusion of column for [CanOrderFrom]")]
	internal class Migration166 : IMigration
	{
		public void Up(IDatabase db)
		{

            // The drop has no existence check, so the table must be present when this runs; its
            // rows are not copied anywhere, so the staging table is empty afterwards.
            string commandText = @"DROP TABLE [dbo].[maint_staging_supplier]";
            db.Execute(commandText);

            // CanOrderFrom sits just before the session_key, seq and loaded_time columns.
            commandText = @"
CREATE TABLE [dbo].[maint_staging_supplier](
	[SupplierId] [varchar](15) NOT NULL,
	[SupplierName] [varchar](50) NULL,
	[SupplierAddress1] [varchar](50) NULL,
	[SupplierAddress2] [varchar](50) NULL,
	[SupplierCity] [varchar](50) NULL,
	[SupplierState] [varchar](50) NULL,
	[SupplierZip] [varchar](50) NULL,
	[SupplierPhone] [varchar](50) NULL,
	[SupplierFax] [varchar](50) NULL,
	[SupplierModem] [varchar](50) NULL,
	[SupplierContact] [varchar](50) NULL,
	[OrderSendProgram] [varchar](255) NULL,
	[SupplierPhone2] [varchar](50) NULL,
	[SupplierPhone3] [varchar](50) NULL,
	[IsActive] [bit] NULL,
	[IsHighRisk] [bit] NULL,
	[IsTotalsOnly] [bit] NULL,
	[IsAutoReconcile] [bit] NULL,
	[IsApExport] [bit] NULL,
	[IsDsd] [bit] NULL,
	[Notes] [text] NULL,
	[TotalsOnlyMarkupAmount] [decimal](9, 4) NOT NULL,
	[IsAuthorizedForReceiving] [bit] NOT NULL,
	[IsAuthorizedForOrdering] [bit] NOT NULL,
	[InvoiceToleranceValue] [decimal](9, 4) NULL,
	[InvoiceTolerancePercent] [decimal](9, 4) NULL,
	[InvoiceToleranceType] [char](1) NULL,
	[DunsId] [varchar](13) NULL,
	[SupplierShortName] [varchar](50) NULL,
	[AllowAdjustCostDuringReceiving] [bit] NULL,
	[AllowAdjustCostDuringReconciliation] [bit] NULL,
    [CanOrderFrom] [varchar](155) NULL,
	[session_key] [varchar](100) NULL,
	[seq] [int] NULL,
	[loaded_time] [datetime] NULL
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
";
            db.Execute(commandText);
        }
    }
}
