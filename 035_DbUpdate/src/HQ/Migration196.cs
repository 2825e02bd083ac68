/*
 * Adds an AppUser column to price_audit_detail and rebuilds its staging table with the same
 * column.
 */
using System.Data.SqlClient;
using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "Add column price_audit_detail.AppUser")]
	class Migration196 : IMigration
	{
		public void Up(IDatabase db)
		{
			// A NOT NULL column needs a default to fill the existing rows, so a temporary named
			// default supplies an empty string.
			db.Execute("ALTER TABLE price_audit_detail ADD AppUser varchar(255) NOT NULL CONSTRAINT DF_Temp DEFAULT ''");
			// Dropping the named default afterwards means later inserts must supply AppUser
			// explicitly.
			db.Execute("ALTER TABLE price_audit_detail DROP CONSTRAINT DF_Temp");
			// Dropping and recreating the table discards any rows that are still staged.
			db.Execute("DROP TABLE maint_staging_price_audit_detail");
			db.Execute(@"CREATE TABLE maint_staging_price_audit_detail (
	StoreId smallint NOT NULL,
	AuditDate datetime NOT NULL,
	Upc char(13) NOT NULL,
	SystemPrice decimal(18, 3) NOT NULL,
	MarkedPrice decimal(18, 3) NOT NULL,
	PriceNotMarked bit NOT NULL,
	WrongPriceMarked bit NOT NULL,
	NotOnFile bit NOT NULL,
	Notes text NULL,
	UploadDate datetime NULL,
	LocationNotAssigned bit NULL,
	WrongLocationAssigned bit NULL,
	AppUser varchar(255) NOT NULL,
	session_key varchar(100) NOT NULL,
	seq int NULL,
	loaded_time datetime NULL
) 
");
		}
	}
}
