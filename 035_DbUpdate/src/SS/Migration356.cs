/*
 * Drops the triggers ai_ProductBatchStore and ad_ProductBatchStore with one statement each, and
 * DROP TRIGGER raises an error if a named trigger does not exist.
 */
using MigSharp;
using CydeRex.Core;
using System.Linq.Expressions;

namespace DbUpdate.SS
{
    [MigrationExport(ModuleName = "SS", Tag = "Drop ProductBatchStore audit triggers")]
    internal class Migration356 : IMigration
    {
        public void Up(IDatabase db)
        {
            db.Execute("drop trigger ai_ProductBatchStore");
            db.Execute("drop trigger ad_ProductBatchStore");
        }
    }
}
