using MigSharp;

namespace DbUpdate.CS {

	[MigSharp.MigrationExport(
		ModuleName = "CS",
		Tag = "add new table Sg.ErrorLog for error handling, drop old table welvanix_exceptionLog"
	)]
	class Migration200 : IMigration {
		/// <summary>
		/// Creates the new error log before dropping the old one, so a failure in the create or key
		/// step leaves welvanix_exceptionLog in place.
		/// </summary>
		public void Up(IDatabase db) {

			db.Execute(
@"
CREATE TABLE [dbo].[ErrorLog](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LogTime] [datetime] NOT NULL,
	[Json] [text] NOT NULL,
	[ProcessTime] [datetime] NULL,
	[Program] [varchar](255) NULL,
	[MachineName] [varchar](255) NULL,
	[ExceptionType] [varchar](255) NULL,
	[ExceptionMessage] [varchar](255) NULL,
	[AppUserName] [varchar](255) NULL,
	[DoNotSubmit] [bit] NOT NULL
)"
			);

			// The primary key is added as a separate statement after the table exists; Id is an
			// identity, so inserts need not supply it.
			db.Execute(@"ALTER TABLE [dbo].[ErrorLog] ADD CONSTRAINT [PK_ErrorLog] PRIMARY KEY CLUSTERED  ([Id])");

			// Rows in welvanix_exceptionLog are not copied into ErrorLog; dropping the table discards
			// them.
			db.Execute("DROP TABLE welvanix_exceptionLog");

		}
	}
}
