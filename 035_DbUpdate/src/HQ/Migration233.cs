/*
 * Changes the data type and nullability of fourteen columns of maint_staging_receiveheader in a
 * single batch when MigSharp applies this HQ migration.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    [MigrationExport(ModuleName = "HQ", Tag = "Fix maint_staging_receiveheader column datatypes to match ReceiverHeader")]
    internal class Migration233 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The statements run in order in one batch. Making DealAmount and ChargeAmount not
            // null fails if any existing row holds null in those columns. Changing a column to a
            // type that cannot hold a stored value, such as a decimal with too little precision,
            // also fails for that statement.
            db.Execute(@"alter table maint_staging_receiveheader alter column TotalCase int null
alter table maint_staging_receiveheader alter column TotalUnit int null
alter table maint_staging_receiveheader alter column TotalCost decimal(18,2) null
alter table maint_staging_receiveheader alter column TotalWeight decimal(18,2) null
alter table maint_staging_receiveheader alter column SupplierCase int null
alter table maint_staging_receiveheader alter column SupplierCost decimal(18,2) null
alter table maint_staging_receiveheader alter column SupplierUnits int null
alter table maint_staging_receiveheader alter column SupplierWeight decimal(18,2) null
alter table maint_staging_receiveheader alter column DealAmount decimal(18,4) not null
alter table maint_staging_receiveheader alter column ChargeAmount decimal(18,4) not null
alter table maint_staging_receiveheader alter column ReturnTotalUnits int null
alter table maint_staging_receiveheader alter column ReturnTotalWeight decimal(18,4) null
alter table maint_staging_receiveheader alter column SuppReturnTotalUnits int null
alter table maint_staging_receiveheader alter column SuppReturnTotalWght decimal(18,4) null");
        }
    }
}
