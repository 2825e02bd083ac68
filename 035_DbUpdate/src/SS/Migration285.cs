using Dapper;
using MigSharp;
using System.Data.Common;
using System.Data.SqlClient;

namespace DbUpdate.SS
{
    /// <summary>
    /// The new table is created before the old one is dropped. Existing rows in welvanix_exceptionLog
    /// are not copied across and are lost.
    /// </summary>
    [MigrationExport(ModuleName = "SS", Tag = "add new table Sg.ErrorLog for error handling, drop old table welvanix_exceptionLog")]
    class Migration285 : IMigration
    {
        public void Up(IDatabase db)
        {
            string query = @"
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
)";
            db.Execute(query);

            // The clustered primary key on the identity Id is added separately, after the table
            // exists.
            query = "ALTER TABLE [dbo].[ErrorLog] ADD CONSTRAINT [PK_ErrorLog] PRIMARY KEY CLUSTERED  ([Id])";
            db.Execute(query);

            // This fails if welvanix_exceptionLog is already gone. The earlier statements have run by
            // then.
            query = "DROP TABLE welvanix_exceptionLog";
            db.Execute(query);
        }
    }
}
