/*
 * Extends the inherited installation file list with this program's executable and its UI assembly,
 * both placed under DllPath.
 */
using System.IO;
using QuabeRa.Data.Interfaces;
using QuabeRa.Installation;
using QuabeRa.Installation.Interfaces;
using QuabeRa.Xtreme.Common.Builder;

namespace PdfXtreme.UI.Builder
{
    public class ViewerInstallationDetail : XtremeInstallationDetail
    {
        public ViewerInstallationDetail(ISoftwareConfiguration config)
            : base(config)
        {
            AddFiles();
        }

        protected override void AddFiles()
        {
            // The inherited files are added first, and the two entries below follow them.
            base.AddFiles();

            AddFile(Path.Combine(this.DllPath, this.ExeName));
            AddFile(Path.Combine(this.DllPath, "PdfXtreme.UI.dll"));
        }
    }
}
