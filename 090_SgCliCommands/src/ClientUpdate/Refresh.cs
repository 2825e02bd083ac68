/*
 * Rebuilds the client update folder from the files beside the running executable. The folder path
 * comes from Settings.Shared.ClientUpdatePath: Execute throws if that setting is empty and creates
 * the folder if it does not exist. Execute first deletes every file at the top level of that
 * folder. It then copies each DLL that passes the skip rules, and finally the executable named
 * after App.Instance.InstanceType. Copy does each transfer, overwriting existing targets and
 * bringing along any matching symbol or config file with the same base name.
 */
using CliSharp;
using Serilog;
using CydeRex;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace SgCli.Commands.ClientUpdate
{
    [CliCommand("refresh", "Refresh client update files")]
    class Refresh : ICliCommand
    {
        public int Execute()
        {
            if (string.IsNullOrEmpty(Settings.Shared.ClientUpdatePath))
                throw new global::System.InvalidOperationException("Settings.Shared.ClientUpdatePath has not been configured");

            string sourcepath = global::System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            string destpath = Settings.Shared.ClientUpdatePath;

            if (!global::System.IO.Directory.Exists(destpath))
            {
                Log.Debug("create {0}", destpath);
                global::System.IO.Directory.CreateDirectory(destpath);
            }


            // step 1: clear target directory
            //
            
            string[] files;

           // Only files directly in the folder are removed; subfolders and their contents are left
           // in place.
           files = global::System.IO.Directory.GetFiles(destpath, "*.*");
            foreach (var f in files)
            {
                Log.Debug("delete {0}", f);
                global::System.IO.File.Delete(f);
            }

            // step 2: copy selected files to target directory
            //

            files = global::System.IO.Directory.GetFiles(sourcepath, "*.dll");
            foreach (var f in files)
            {
                var fi = new FileInfo(f);

                // Skips a short list of third-party assemblies by name. It also skips assemblies
                // of one library family unless their full path contains the version marker tested
                // here, so only that version is published.
                if ((((fi.Name.StartsWith("DevExpress")) && (!f.Contains(".v23.1."))) ||
                    (fi.Name.ToUpper() == "NLOG.DLL") ||
                    (fi.Name.ToUpper() == "NSOFTWARE.IPWORKS.DLL") ||
                    (fi.Name.ToUpper()=="NSOFTWARE.SYSTEM.DLL")))
                {
                    Log.Warning("SKIP {0}", f);
                    continue;
                }

                Copy(new FileInfo(f), sourcepath, destpath, "pdb");
            }

            // The search pattern is an exact executable name, so at most one file matches; its
            // .pdb and .exe.config are copied with it.
            files = global::System.IO.Directory.GetFiles(sourcepath, string.Format("{0}.exe", App.Instance.InstanceType));

            foreach (var f in files)
                Copy(new FileInfo(f), sourcepath, destpath, "pdb", "exe.config");

            return 0;
        }

        /// <summary>
        /// Copies srcFi into destDir under the same name, then looks in sourceDir for companion
        /// files with the same base name. For example, for Foo.exe with extensions pdb and
        /// exe.config it also copies Foo.pdb and Foo.exe.config when they exist. A fixed set of
        /// names listed below is never copied, whatever filter the caller applied.
        /// </summary>
        private void Copy(FileInfo srcFi, string sourceDir, string destDir, string otherExt1, string otherExt2=null)
        {
            if (srcFi.Name.ToLower() == "welvanix_ra2000.dll") return;
            if (srcFi.Name.ToLower() == "welvanix_xlbto.dll") return;
            if (srcFi.Name.ToLower() == "welvanix_xmlutils.dll") return;
            if (srcFi.Name.ToLower() == "issproc.dll") return;
            if (srcFi.Name.ToLower() == "sglogclient.dll") return;
            if (srcFi.Name.ToLower() == "clisharp.dll") return;
            if (srcFi.Name.ToLower() == "clisharp.pdb") return;

            FileInfo destfi = new FileInfo(Path.Combine(destDir, srcFi.Name));

            Log.Debug("copy {0} -> {1}", srcFi.FullName, destfi.FullName);
            global::System.IO.File.Copy(srcFi.FullName, destfi.FullName, true);

            var otherFi = new FileInfo(Path.Combine(sourceDir, Path.GetFileNameWithoutExtension(srcFi.Name) + "." + otherExt1));
            if (global::System.IO.File.Exists(otherFi.FullName))
            {
                destfi = new FileInfo(Path.Combine(destDir, Path.GetFileNameWithoutExtension(otherFi.FullName) + "." + otherExt1));
                Log.Debug("copy {0} -> {1}", otherFi.FullName, destfi.FullName);
                global::System.IO.File.Copy(otherFi.FullName, destfi.FullName, true);
            }

            if (otherExt2 != null)
            {
                var otherFi2 = new FileInfo(Path.Combine(sourceDir, Path.GetFileNameWithoutExtension(srcFi.Name) + "." + otherExt2));
                if (global::System.IO.File.Exists(otherFi2.FullName))
                {
                    destfi = new FileInfo(Path.Combine(destDir, otherFi2.Name));
                    Log.Debug("copy {0} -> {1}", otherFi2.FullName, destfi.FullName);
                    global::System.IO.File.Copy(otherFi2.FullName, destfi.FullName, true);
                }

            }
        }
    }
}
