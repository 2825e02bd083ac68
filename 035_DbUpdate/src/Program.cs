using System;
using System.Collections.Generic;
using System.Reflection;
using CydeRex;
using MigSharp;
using Serilog;
using Serilog.Events;

namespace DbUpdate
{
    /// <summary>
    /// dbupdate.exe: brings the machine's databases up to date. The app database takes the
    /// migrations of the instance type's module; on HQ and SS the warehouse takes those of DW.
    /// Applied migrations are listed per module in the DbVersion table.
    /// </summary>
    class Program
    {
        internal const string VersioningTableName = "DbVersion";

        static int Main(string[] args)
        {
            try
            {
                using (var app = new ConsoleApp(Assembly.GetEntryAssembly(), args, true))
                {
                    foreach (var target in Targets(App.Instance.InstanceType, App.Instance.Connection))
                        Update(target.Value, target.Key);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Handle(ex, null, LogEventLevel.Fatal);
                return -1;
            }
        }

        /// <summary>
        /// Module name and connect string of each database the instance type keeps. CS has no
        /// warehouse; other instance types have nothing to update.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, string>> Targets(InstanceType instanceType, CydeRex.Data.Connection connection)
        {
            switch (instanceType)
            {
                case InstanceType.CS:
                    yield return new KeyValuePair<string, string>(ModuleNames.CS, connection.AppConnectString);
                    break;
                case InstanceType.SS:
                    yield return new KeyValuePair<string, string>(ModuleNames.SS, connection.AppConnectString);
                    yield return new KeyValuePair<string, string>(ModuleNames.DW, connection.DwConnectString);
                    break;
                case InstanceType.HQ:
                    yield return new KeyValuePair<string, string>(ModuleNames.HQ, connection.AppConnectString);
                    yield return new KeyValuePair<string, string>(ModuleNames.DW, connection.DwConnectString);
                    break;
            }
        }

        internal static int Update(string connectString, string moduleName)
        {
            var migrator = new Migrator(connectString, VersioningTableName);
            Log.Information("{module}: {count} migrations", moduleName, migrator.FindMigrations(typeof(Program).Assembly, moduleName).Count);
            int applied = migrator.MigrateAll(typeof(Program).Assembly, moduleName);
            Log.Information("{module}: {applied} applied", moduleName, applied);
            return applied;
        }
    }
}
