/*
 * Drops the two stored procedures for sign and label request dates, each behind an object_id check
 * so a procedure that is already gone is skipped.
 */
using System.ComponentModel.Composition;
using MigSharp;
using Serilog;
using Dapper;

namespace DbUpdate.SS
{
	[MigrationExport(ModuleName = "SS", Tag = "Drop un-used stored procs for label/sign requests")]
	class Migration345 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute("if object_id('Product_SelectBySignRequestDate') is not null begin drop procedure Product_SelectBySignRequestDate end");
			db.Execute("if object_id('Product_SelectByLabelRequestDate') is not null begin drop procedure Product_SelectByLabelRequestDate end");
		}
	}
}
