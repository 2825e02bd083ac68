/*
 * Registers a DW-module migration whose Up step replaces the Audit_ItemsSoldInWrongDepartment
 * stored procedure with the SQL text held in one string, run through the MigSharp database handle.
 */
using System.Diagnostics.CodeAnalysis;
using MigSharp;
using System.ComponentModel.Composition;

namespace DbUpdate.DW
{
    [MigrationExport(ModuleName = "DW", Tag = "Audit_ItemsSoldInWrongDepartment:  filter deleted items, display TransactionDate of tlog in place of CalendarDate of audit_date_key")]
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "DW")]
    internal class Migration100 : IMigration
    {
        public void Up(IDatabase db)
        {
            // The procedure's cutoff is the date key seven absolute days before today's key, e.g.
            // today at absolute_day 900 gives a cutoff at day 893. If date_dim lacks either row,
            // the variable stays NULL and the >= test filters out every row. Only rows whose POS
            // department differs from the host department and is not -1 qualify. The inner joins
            // drop any row that is missing a tlog, product, department, date or store match.
            var sqlEscaped =
@"
ALTER PROCEDURE [dbo].[Audit_ItemsSoldInWrongDepartment]
AS

DECLARE @cutoffDateKey INT
SELECT 
	@cutoffdateKey = da.date_key
FROM
	date_dim da
WHERE
	da.absolute_day = (SELECT absolute_day-7 FROM date_dim da2 WHERE da2.date_key = dbo.fn_DateToDateKey(GETDATE()))

SELECT
	da.calendar_date AS TransactionDate
	,s.store_id AS StoreNumber
	,RTRIM(s.long_name) AS StoreName
	,h.Upc
	,RTRIM(p.brand_name) AS BrandName
	,RTRIM(p.item_description) AS ItemDescription
	,h.occurrence_count AS NumberOfTimes
	,pos_department AS PosDepartment
	,RTRIM(sd1.subdepartment_name) AS PosDepartmentName
	,host_department AS HostDepartment
	,RTRIM(sd2.subdepartment_name) AS HostDepartmentName
	,tlg.file_name AS TlgName
FROM
	item_selling_dept_history AS h
INNER JOIN tlog_history tlg ON
	tlg.tlog_file_key = h.tlog_file_key
INNER JOIN product_dim p ON
	p.upc = h.Upc
	AND p.product_type_code = '0'
	--omit deleted items
	AND p.delete_date_key = 19000101
INNER JOIN subdepartment_dim AS sd1 ON
	sd1.subdepartment_key = h.pos_department
INNER JOIN subdepartment_dim AS sd2 ON
	sd2.subdepartment_key = h.host_department
INNER JOIN date_dim da ON
	da.date_key = tlg.tlog_date_key
INNER JOIN store_dim AS s ON
	s.store_key = h.store_key
WHERE
	h.pos_department <> h.host_department
	AND h.pos_department <> -1
	AND h.audit_date_key >= @cutoffDateKey
ORDER BY
	da.date_key DESC
";

            db.Execute(sqlEscaped);
        }
    }
}
