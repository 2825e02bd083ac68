using System.IO;

namespace GKReportViewer.Tests
{
    /// <summary>
    /// The README's example: the host's part, as the Windows program that calls the plug-in
    /// through COM does it. It creates Viewer, hands it its folders, company and SMTP settings
    /// and its subscription flags; the tests then make the job's call on it.
    /// </summary>
    public static class ReadmeExample
    {
        public static Viewer StartViewer(string appFolder, short smtpPort, bool usingAms = false, bool amsValid = false)
        {
            var viewer = new Viewer();
            viewer.Initialize("GK Reports", appFolder, "Reports", "Acme Plumbing", "office@acme-plumbing.test",
                "http://localhost/help", "http://localhost/connected",
                "mailer@acme-plumbing.test", "secret", "localhost", smtpPort, false);
            viewer.RefreshAMS(usingAms, amsValid);
            return viewer;
        }

        /// <summary>The job's call: two reports of the Reports folder merged into one.</summary>
        public static bool MergeReports(Viewer viewer, string appFolder)
        {
            string reports = Path.Combine(appFolder, "Reports");
            return viewer.MergeDocuments(Path.Combine(reports, "invoice.pdf") + "|" + Path.Combine(reports, "statement.pdf"),
                Path.Combine(reports, "both.pdf"));
        }
    }
}
