/*
 * Creates any missing yearly daily_sales_fact tables from 1995 through 2022. If it created at
 * least one, it redefines the daily_sales_fact view as a UNION ALL over every year. Each year is
 * probed with a count query, and a missing one gets its CREATE script from a template. All
 * statements go through Dapper on the migration's own connection and transaction.
 */
using MigSharp;
using Dapper;
using System;
using System.Diagnostics;
using System.Data.SqlClient;

namespace DbUpdate.DW {
	/// <summary>
	/// Create daily_sales_fact_YYYY 
	/// </summary>
	[MigrationExport(ModuleName="DW", Tag="daily_sales_fact_2021,2022")]
	public class Migration117: IMigration {
		public void Up(IDatabase db) {
			// The delegate form exposes the runtime connection and transaction, which the Dapper
			// calls below need for both the probe and the creates.
			db.Execute(delegate(IRuntimeContext context) {
				bool madeChanges = false;
				for (int year = 1995; year <= 2022; year++) {
					bool tableIsThere = false;
					try{
						// Any SqlException from this probe, such as the invalid object name error
						// for a missing table, leaves tableIsThere false, and the table is then
						// created.
						context.Connection.Execute(String.Format("select count(*) from daily_sales_fact_{0:g0}", year), null, context.Transaction);
						// The g0 format on an int prints the plain year, e.g. 2021.
						Debug.WriteLine("{0:g0} exists", year);
						tableIsThere = true;
					} catch(SqlException) {}
				
					if (!tableIsThere) {
						Debug.WriteLine("create daily_sales_fact_{0:g0}", year);
						string sql = GetSql(year);
						context.Connection.Execute(sql, null, context.Transaction);
						madeChanges = true;
					}
				}
				
				// The view names each year from 1995 to 2022, so it must match the loop's range; a
				// year with no table would make the ALTER fail.
				string viewSql = @"ALTER   VIEW [dbo].[daily_sales_fact] AS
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
UNION ALL SELECT * FROM daily_sales_fact_2020
UNION ALL SELECT * FROM daily_sales_fact_2021
UNION ALL SELECT * FROM daily_sales_fact_2022";

				// When every yearly table already existed, the view is left untouched.
				if (madeChanges) {
					context.Connection.Execute(viewSql, null, context.Transaction);
				}
			});
		}
		
		/// <summary>
		/// Builds the CREATE TABLE script for one year by replacing every {{year}} token. The
		/// verbatim string is not interpolated, so the braces stay literal until the Replace.
		/// </summary>
		private string GetSql(int year) {
			string sql= @"CREATE TABLE [dbo].[daily_sales_fact_{{year}}](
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
			// For 2021 the check constraint becomes trans_date_key between 20210101 and 20211231,
			// so each yearly table accepts only its own year's date keys.
			return sql.Replace("{{year}}", string.Format("{0:g0}", year));
		}
	}
}
