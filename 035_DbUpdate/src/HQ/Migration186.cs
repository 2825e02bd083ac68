/*
 * Sets ScreenPrompt to 'Age 18' on every ProfileFieldMap row for column User1 of table
 * Register4680; if there is no such row, nothing changes.
 */
using MigSharp;

namespace DbUpdate.HQ
{
    #region Migration186

    [MigrationExport( ModuleName = "HQ", Tag = "Handheld Profile: Rename CigAgeVerify->Age 18" )]
    class Migration186 : IMigration
    {
        public void Up( IDatabase db )
        {
            string sql 
                = @"update ProfileFieldMap set ScreenPrompt = 'Age 18' where TableName='Register4680' and ColumnName='User1'";
            db.Execute( sql );
        }
    }

    #endregion
}
