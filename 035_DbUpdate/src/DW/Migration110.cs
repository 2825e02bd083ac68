/*
 * Creates the Rosie_Mvmt procedure as a stub when absent, then redefines it. For one store, it
 * returns each product's UPC with the last date it sold.
 */
using System.ComponentModel.Composition;
using MigSharp;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "Rosie_Mvmt")]
    internal class Migration110 : IMigration
    {
        public void Up(IDatabase db)
        {
        	db.Execute("if not exists (select * from sys.procedures where name = N'Rosie_Mvmt') begin\r\n\texec sp_executesql N'create procedure Rosie_Mvmt as begin select 1 end'\r\nend");
			// Only products whose delete_date_key is still 19000101 count. The date uses CONVERT
			// style 120 cut to 10 characters, giving yyyy-mm-dd.
			db.Execute("ALTER PROCEDURE [dbo].[Rosie_Mvmt] \r\n\t@storeKey INT \r\nAS\r\nBEGIN\r\n\r\nSELECT\r\n\tp.upc\r\n\t,dsf.store_key\r\n\t,LEFT(CONVERT(VARCHAR(100), MAX(d.calendar_date), 120), 10) AS LastSoldDate\r\nFROM\r\n\tdaily_sales_fact dsf\r\nINNER JOIN product_dim p ON\r\n\tp.product_key = dsf.product_key\r\n\tAND p.delete_date_key = 19000101\r\nINNER JOIN date_dim d ON\r\n\td.date_key = dsf.trans_date_key\r\nWHERE\r\n\tdsf.store_key = @storeKey\r\nGROUP BY\r\n\tp.upc\r\n\t,dsf.store_key\r\nORDER BY\r\n\tp.upc\r\n\t,dsf.store_key\r\n\r\nEND");
        }
    }
}
