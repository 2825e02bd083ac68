/*
 * Supplies build paths and an admin check: BuildDirectory gives a fresh QuabeRa\Setup folder under
 * local application data, GetUniqueBuilderPath adds a per-build subfolder inside it, and
 * CheckAdminRole tells whether the current Windows identity is in the Administrators role.
 */
using System;
using System.IO;
using QuabeRa.Utils;
using System.Security.Principal;
using System.Windows.Forms;

namespace QuabeRa.Installation.Helper
{
    public class BuildHelper
    {
        public static string BuildDirectory
        {
            get
            {
                string path = Path.Combine(Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData), "QuabeRa\\Setup");

                // Every read tries to wipe the folder; if deletion fails, for example on an open
                // file, the error is ignored and old contents stay.
                if (Directory.Exists(path))
                {
                    try
                    {
                        Directory.Delete(path, true);
                    }
                    catch (Exception)
                    {
                    }
                }

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        public static string GetUniqueBuilderPath
        {
            get
            {
                // Going through BuildDirectory empties the Setup folder first, so folders from
                // earlier calls are removed when possible.
                var path = BuildDirectory;

                // A new GUID per call keeps each builder folder name distinct.
                path = Path.Combine(path, "builder" + Guid.NewGuid());
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return path;
            }
        }

        /// <summary>
        /// Install-time folder of the setup's temporary files: the system temp folder's QuabeRa
        /// folder (one directory below the temp root, as WixExeBuilder expects).
        /// </summary>
        public static string InstallTempFolder => @"%TempFolder%\QuabeRa";

        public static bool CheckAdminRole()
        {
            return (new WindowsPrincipal(WindowsIdentity.GetCurrent())).IsInRole(
                WindowsBuiltInRole.Administrator);
        }
    }
}
