/*
 * Sets the client update path to the share \\<machine>\SG\ClientUpdate on this machine, but only
 * when no path is configured yet; an existing value is left as is. The new value is saved through
 * Settings.Save, and the command always returns 0.
 */
using CliSharp;
using Serilog;
using CydeRex;
using System;

namespace SgCli.Commands.ClientUpdate
{
    [CliCommand("setpath", "Set Settings.Shared.ClientUpdatePath if empty")]
    class SetPath : ICliCommand
    {
        public int Execute()
        {
            if (!string.IsNullOrEmpty(Settings.Shared.ClientUpdatePath))
            {
                Log.Debug("'ClientUpdatePath' already set to '" + Settings.Shared.ClientUpdatePath + "'");
                return 0;
            }

            var uri = new Uri(@"\\" + global::System.Environment.MachineName + @"\SG\ClientUpdate");

            string path = uri.LocalPath;

            Log.Debug("setting client update path set to '{0}'", path);

            Settings.Shared.ClientUpdatePath = path;

            Settings.Save(Settings.Shared, "SgCli SetPath");

            return 0;
        }
    }
}
