/*
 * Adds the 2019 yearly table of the daily sales fact data and widens the daily_sales_fact view to
 * include it. Up hands a delegate to the migration runtime, which supplies the connection and
 * transaction. Every statement goes through Dapper on that one transaction. The delegate first
 * probes for the yearly table and creates it from the GetSql template only when the probe fails.
 * It then rewrites the view as a UNION ALL over the yearly tables 1995 through 2019.
 */
using System;
using System.ComponentModel.Composition;
using System.Data.SqlClient;
using Dapper;
using MigSharp;

namespace DbUpdate.DW
{
	[MigrationExport(ModuleName = "DW", Tag = "daily_sales_fact_2019")]
	public class Migration106 : IMigration
	{
		public void Up(IDatabase db)
		{
			Action<IRuntimeContext> action = context =>
			{
				int year = 2019;

				bool isExist = false;

				try
				{
					// This is an existence probe. If the table is missing, the select raises a
					// SqlException, the next line is skipped, and isExist stays false. Any other
					// SqlException from this query is handled the same way, so the create is
					// attempted. The {0:g0} format renders 2019 as plain "2019".
					var result = context.Connection.Execute(string.Format("select count(*) from daily_sales_fact_{0:g0}", year), transaction: context.Transaction);

					isExist = true;
				}
				catch (SqlException)
				{
				}

				if (isExist == false)
				{
					var createTableSql = GetSql(year);

					// The generated script holds the table, its key and all its constraints, and
					// runs as one batch in the shared transaction.
					context.Connection.Execute(createTableSql, transaction: context.Transaction);
				}

				// The view names each yearly table, so every table from 1995 to 2019 must already
				// exist or the ALTER fails. Adding a year means extending this list.
				var alterViewSql = "ALTER   VIEW [dbo].[daily_sales_fact] AS\r\nSELECT * FROM daily_sales_fact_1995\r\nUNION ALL SELECT * FROM daily_sales_fact_1996\r\nUNION ALL SELECT * FROM daily_sales_fact_1997\r\nUNION ALL SELECT * FROM daily_sales_fact_1998\r\nUNION ALL SELECT * FROM daily_sales_fact_1999\r\nUNION ALL SELECT * FROM daily_sales_fact_2000\r\nUNION ALL SELECT * FROM daily_sales_fact_2001\r\nUNION ALL SELECT * FROM daily_sales_fact_2002\r\nUNION ALL SELECT * FROM daily_sales_fact_2003\r\nUNION ALL SELECT * FROM daily_sales_fact_2004\r\nUNION ALL SELECT * FROM daily_sales_fact_2005\r\nUNION ALL SELECT * FROM daily_sales_fact_2006\r\nUNION ALL SELECT * FROM daily_sales_fact_2007\r\nUNION ALL SELECT * FROM daily_sales_fact_2008\r\nUNION ALL SELECT * FROM daily_sales_fact_2009\r\nUNION ALL SELECT * FROM daily_sales_fact_2010\r\nUNION ALL SELECT * FROM daily_sales_fact_2011\r\nUNION ALL SELECT * FROM daily_sales_fact_2012\r\nUNION ALL SELECT * FROM daily_sales_fact_2013\r\nUNION ALL SELECT * FROM daily_sales_fact_2014\r\nUNION ALL SELECT * FROM daily_sales_fact_2015\r\nUNION ALL SELECT * FROM daily_sales_fact_2016\r\nUNION ALL SELECT * FROM daily_sales_fact_2017\r\nUNION ALL SELECT * FROM daily_sales_fact_2018\r\nUNION ALL SELECT * FROM daily_sales_fact_2019";

				context.Connection.Execute(alterViewSql, transaction: context.Transaction);
			};

			db.Execute(action);
		}

		private string GetSql(int year)
		{
			// Every {{year}} token becomes the year. For 2019 that gives table
			// daily_sales_fact_2019 and constraint names ending in _2019. The CHECK then limits
			// trans_date_key to 20190101 through 20191231. The foreign keys tie product, store and
			// date keys to their dimension tables.
			var template = @"CREATE TABLE [dbo].[daily_sales_fact_{{year}}](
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

			var sql = template.Replace("{{year}}", string.Format("{0:g0}", year));
			return sql;
		}
	}
}
