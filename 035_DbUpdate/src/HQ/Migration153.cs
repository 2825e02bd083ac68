using MigSharp;

namespace DbUpdate.HQ
{
	[MigrationExport(ModuleName = "HQ", Tag = "add new table Sg.ErrorLog for error handling, drop old table welvanix_exceptionLog")]
	internal class Migration153 : IMigration
	{
		public void Up(IDatabase db)
		{
			db.Execute(@"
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
)");
			// The identity column gets its clustered primary key as a separate statement, after
			// the table exists.
			db.Execute("ALTER TABLE [dbo].[ErrorLog] ADD CONSTRAINT [PK_ErrorLog] PRIMARY KEY CLUSTERED  ([Id])");


            // Dropping the old log table in the same step means its rows are not copied into
            // ErrorLog; any caller still writing to welvanix_exceptionLog fails after this runs.
            db.Execute(@"DROP TABLE welvanix_exceptionLog");
        }
    }
}
