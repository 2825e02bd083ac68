/*
 * Adds the 2020 yearly table for daily sales facts and rebuilds the daily_sales_fact view to
 * include it. Up runs one callback on the migration's connection and transaction. The callback
 * probes for daily_sales_fact_2020 and runs the create script from GetSql only when the probe
 * fails. It then alters the view to union the yearly tables from 1995 through 2020. The table must
 * be created before the view changes, because the view names the 2020 table.
 */
using System;

using Dapper;

using JetBrains.Annotations;

using MigSharp;

namespace DbUpdate.DW
{
    [UsedImplicitly, MigrationExport(ModuleName = "DW", Tag = "daily_sales_fact_2020")]
    public class Migration111 : IMigration
    {
        [UsedImplicitly]
        public void Up(IDatabase db)
        {
            db.Execute(
                context =>
            {
                // Are there child tables yet?
                const int year = 2020;
                // Set to true only after the probe query below succeeds, so true means
                // daily_sales_fact_2020 can already be queried and false means the create script
                // must run.
                var needsChildTables = false;
                try
                {
                    // The row count is only a probe and its result is not used; it runs inside the
                    // migration transaction so it sees the same state the create script acts on,
                    // and {0:g0} renders 2020 as the plain digits 2020.
                    var test = context.Connection.Execute(
                        string.Format(
                            "select count(*) from daily_sales_fact_{0:g0}",
                            year),
                        transaction: context.Transaction);
                    needsChildTables = true;
                }
                catch (System.Data.SqlClient.SqlException) { }
                // A SqlException from the probe, such as one for a missing table, is swallowed
                // above, which leaves the flag false and sends control into this branch.
                if (!needsChildTables)
                {
                    // Create child tables
                    var createSql = this.GetSql(year);
                    // One batch creates the table, its clustered primary key, three foreign keys
                    // and the year check constraint, all inside the same transaction as the view
                    // change.
                    context.Connection.Execute(createSql, transaction: context.Transaction);
                }

                // Reapply the view
                var reapplySql = @"ALTER   VIEW [dbo].[daily_sales_fact] AS
SELECT * FROM daily_sales_fact_1995
UNION ALL SELECT * FROM daily_sales_fact_1996
UNION ALL SELECT * FROM daily_sales_fact_1997
UNION ALL SELECT * FROM daily_sales_fact_1998
UNION ALL SELECT * FROM daily_sales_fact_1999
UNION ALL SELECT * FROM daily_sales_fact_2000
UNION ALL SELECT * FROM daily_sales_fact_2001
UNION ALL SELECT * FROM daily_sales_fact_2002
UNION ALL SELECT * FROM daily_sales_fact_2003
UNION ALL SELECT * FROM daily_sales_fact_2004
UNION ALL SELECT * FROM daily_sales_fact_2005
UNION ALL SELECT * FROM daily_sales_fact_2006
UNION ALL SELECT * FROM daily_sales_fact_2007
UNION ALL SELECT * FROM daily_sales_fact_2008
UNION ALL SELECT * FROM daily_sales_fact_2009
UNION ALL SELECT * FROM daily_sales_fact_2010
UNION ALL SELECT * FROM daily_sales_fact_2011
UNION ALL SELECT * FROM daily_sales_fact_2012
UNION ALL SELECT * FROM daily_sales_fact_2013
UNION ALL SELECT * FROM daily_sales_fact_2014
UNION ALL SELECT * FROM daily_sales_fact_2015
UNION ALL SELECT * FROM daily_sales_fact_2016
UNION ALL SELECT * FROM daily_sales_fact_2017
UNION ALL SELECT * FROM daily_sales_fact_2018
UNION ALL SELECT * FROM daily_sales_fact_2019
UNION ALL SELECT * FROM daily_sales_fact_2020";
                // The view is altered on every run, whether or not the table was just created;
                // ALTER VIEW needs the view to exist already, and it needs every listed yearly
                // table to exist.
                context.Connection.Execute(reapplySql, transaction: context.Transaction);
            });
        }

        /// <summary>
        /// Builds the create script for one year by plain text substitution rather than
        /// string.Format, so the doubled braces are literal markers, not format escapes.
        /// </summary>
        private string GetSql(int year)
        {
            var t =
                @"CREATE TABLE [dbo].[daily_sales_fact_{{year}}](
	[trans_date_key] [int] NOT NULL,
	[product_key] [int] NOT NULL,
	[store_key] [smallint] NOT NULL,
	[tlog_file_key] [int] NOT NULL,
	[sales_quantity] [decimal](9, 2) NOT NULL,
	[sales_dollar_amount] [decimal](9, 2) NOT NULL,
	[cost_dollar_amount] [decimal](9, 2) NOT NULL,
	[assumed_cost_flag] [tinyint] NOT NULL,
	[pricing_bucket_key] [smallint] NULL,
	[regular_retail_unit_price] [smallmoney] NULL,
	[base_unit_cost] [smallmoney] NULL,
	[promoted_unit_cost] [smallmoney] NULL,
	[markdown_dollar_amount] [decimal](9, 2) NULL,
 CONSTRAINT [PK_daily_sales_fact_{{year}}] PRIMARY KEY CLUSTERED 
(
	[trans_date_key] ASC,
	[product_key] ASC,
	[store_key] ASC,
	[tlog_file_key] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_product_dim] FOREIGN KEY([product_key])
REFERENCES [dbo].[product_dim] ([product_key])

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_product_dim]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_store_dim] FOREIGN KEY([store_key])
REFERENCES [dbo].[store_dim] ([store_key])

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_store_dim]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_tlog_date_dim] FOREIGN KEY([trans_date_key])
REFERENCES [dbo].[date_dim] ([date_key])

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_tlog_date_dim]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [CK_daily_sales_fact_{{year}}] CHECK  (([trans_date_key]>=({{year}}0101) AND [trans_date_key]<=({{year}}1231)))

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [CK_daily_sales_fact_{{year}}]
";
            // Every {{year}} marker is replaced, including those in the check constraint bounds:
            // for 2020, {{year}}0101 and {{year}}1231 become 20200101 and 20201231, so only
            // trans_date_key values in that range are accepted.
            return t.Replace("{{year}}", string.Format("{0:g0}", year));
        }
    }
}
