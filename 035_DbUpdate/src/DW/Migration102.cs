/*
 * Creates the 2017 and 2018 yearly sales fact tables when they are missing, then redefines the
 * daily_sales_fact view as a UNION ALL over every yearly table from 1995 to 2018. Up first detects
 * the server version. It then probes each year's table by querying it and picks one of two CREATE
 * scripts, from GetSql or GetSql2000, with the year substituted in. All statements run inside a
 * single action on the runtime context's connection and transaction. The view is altered only
 * after both tables are ensured, because it references them.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using MigSharp;

namespace DbUpdate.DW
{
    /// <summary>
    /// Exported to MigSharp under module DW; the framework invokes Up through the IMigration
    /// interface.
    /// </summary>
    [MigrationExport(ModuleName = "DW", Tag = "daily_sales_fact_2018")]
    class Migration102 : IMigration
    {
        public void Up(IDatabase db)
        {
            // Wrapping the work in an action gives it the runtime context. Each statement below
            // passes context.Transaction so that it runs inside the migration's transaction rather
            // than outside it.
            Action<IRuntimeContext> act = context =>
            {
                // is2012 is set from the major version in the SERVERPROPERTY result. If the query
                // fails or the version is older, the older script is used.
                bool is2012 = false;       
                try
                {
                    // For a version string such as 11.0.2100.60 the first dotted part is 11, so
                    // is2012 becomes true; 10.50.1600.1 gives 10 and false. FirstOrDefault yields
                    // null when no row comes back, and the null check turns that into false.
                    string ver = Dapper.SqlMapper.Query<string>(context.Connection, "select SERVERPROPERTY('ProductVersion')", null, context.Transaction, true, null, null).FirstOrDefault();
                    int major;
                    is2012 = ver != null && int.TryParse(ver.Split('.')[0], out major) && major >= 11;
                }
                catch (SqlException ex)
                {
                    //running 2000, nothing to do (should have been upgraded by the app)
                }

                // Both bounds are inclusive, so exactly the 2017 and 2018 tables are checked.
                for (int year = 2017; year <= 2018; ++year)
                {
                    bool tableExists = false;
                    // Querying the table is the existence test. A missing table raises
                    // SqlException, which leaves tableExists false. Any successful count, even of
                    // an empty table, marks it present, so an existing table is never recreated.
                    try
                    {
                        int x = context.Connection.Execute(String.Format("select count(*) from daily_sales_fact_{0:g0}", year), transaction: context.Transaction);
                        tableExists = true;
                    }
                    catch (SqlException ex)
                    {
                        // don't care, we're going to create it next
                    }

                    if (!tableExists)
                    {
                        var sql = "";
                        if (is2012)
                            sql = GetSql(year);
                        else
                            sql = GetSql2000(year);

                        // Sends the whole multi-statement create-and-constrain script as one
                        // batch.
                        context.Connection.Execute(sql, transaction: context.Transaction);
                    }
                }
                // ALTER VIEW needs the view to exist already. Each listed table must exist with
                // the same column count for the UNION ALL of SELECT * to compile, so adding a
                // later year means extending both this list and the loop bound above.
                var updateView = 
@"ALTER   VIEW [dbo].[daily_sales_fact] AS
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
UNION ALL SELECT * FROM daily_sales_fact_2018";
                context.Connection.Execute(updateView, transaction: context.Transaction);

            };
            db.Execute(act);
        }



        /// <summary>
        /// Builds the script used on version 11 or later. It creates the table with a clustered
        /// primary key and explicit index options, foreign keys to product_dim, store_dim and
        /// date_dim, and a CHECK that limits trans_date_key to the given year.
        /// </summary>
        private string GetSql(int year)
        {
            var sql = @"CREATE TABLE [dbo].[daily_sales_fact_{{year}}](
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
            // For year 2017 every {{year}} becomes 2017, so the table is daily_sales_fact_2017 and
            // the check reads trans_date_key between 20170101 and 20171231.
            return sql.Replace("{{year}}", String.Format("{0:g0}", year));
        }

        /// <summary>
        /// Same columns, keys and check as GetSql, but the primary key is declared without the WITH
        /// index options, and the CHECK constraint is added before the foreign keys.
        /// </summary>
        private string GetSql2000(int year)
        {
            var sql = @"CREATE TABLE [dbo].[daily_sales_fact_{{year}}](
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
) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [CK_daily_sales_fact_{{year}}] CHECK  (([trans_date_key]>=({{year}}0101) AND [trans_date_key]<=({{year}}1231)))

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [CK_daily_sales_fact_{{year}}]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_product_dim] FOREIGN KEY([product_key])
REFERENCES [dbo].[product_dim] ([product_key])
ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_product_dim]


ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_store_dim] FOREIGN KEY([store_key])
REFERENCES [dbo].[store_dim] ([store_key])

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_store_dim]

ALTER TABLE [dbo].[daily_sales_fact_{{year}}]  WITH CHECK ADD  CONSTRAINT [FK_daily_sales_fact_{{year}}_tlog_date_dim] FOREIGN KEY([trans_date_key])
REFERENCES [dbo].[date_dim] ([date_key])

ALTER TABLE [dbo].[daily_sales_fact_{{year}}] CHECK CONSTRAINT [FK_daily_sales_fact_{{year}}_tlog_date_dim]
";
            return sql.Replace("{{year}}", String.Format("{0:g0}", year));
        }
    }
}
