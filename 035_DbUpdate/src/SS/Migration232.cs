/*
 * Adds two NOT NULL BIT flag columns to IbmSaItem.
 */
using MigSharp;

namespace DbUpdate.SS 
{
    [MigrationExport(ModuleName = "SS", Tag = "IbmSaItem: add columns WicItem, WicCvbItem")]
    // ReSharper disable once UnusedMember.Global
    // ReSharper disable once InconsistentNaming
    class Migration232 : IMigration 
    {
        public void Up(IDatabase db) {
	        // The named defaults fill existing rows with 0 so NOT NULL can hold. The drops must
	        // follow the ADD, and afterwards the columns have no default, so inserts must supply
	        // both values.
	        string query = @"ALTER TABLE [dbo].[IbmSaItem] ADD
[WicItem] [BIT] NOT NULL CONSTRAINT IbmSaItem_Temp DEFAULT(0),
[WicCvbItem] [BIT] NOT NULL CONSTRAINT IbmSaItem_Temp1 DEFAULT(0)
";
            db.Execute(query);
            query = @"ALTER TABLE IbmSaItem DROP CONSTRAINT IbmSaItem_Temp";
            db.Execute(query);
            query = @"ALTER TABLE IbmSaItem DROP CONSTRAINT IbmSaItem_Temp1";
            db.Execute(query);
        }
    }
}
