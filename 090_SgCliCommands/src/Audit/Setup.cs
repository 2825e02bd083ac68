/*
 * CLI command 'setup' that writes a Setup audit trail record to the application database, using
 * the -m message, the current user name and the entry assembly name. When -m is missing or empty
 * it prints an error and returns -1; otherwise it returns 0.
 */
using CliSharp;
using CydeRex;
using CydeRex.Data.AppDb;
using System;
using System.Data.SqlClient;

namespace SgCli.Commands.Audit
{
    public class Setup
    {
        [CliCommand("setup", "Insert a 'Setup' audit trail record")]
        private class ListCommand : ICliCommand
        {
            [CliCommandParameter("m", "Message")]
            public string Message { get; set; }

            public int Execute()
            {
                if (string.IsNullOrEmpty(Message))
                {
                    Console.WriteLine("\r\nERROR: required -m param missing\r\n");
                    return -1;
                }

                using (var _appDb = new AppDb(new SqlConnection(App.Instance.Connection.AppConnectString), App.Instance.EntryAssemblyName + " audit setup"))
                    _appDb.Audit.InsertAction(AuditType.Setup, Message, "", "", "", Environment.UserName, App.Instance.EntryAssemblyName, 0, null);

                return 0;
            }
        }
    }
}
