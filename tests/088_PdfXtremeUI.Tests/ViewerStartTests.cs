using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuabeRa.Core.Configuration;
using QuabeRa.Data;
using QuabeRa.Xtreme.Common.BusinessObjects;
using QuabeRa.Xtreme.Common.Configuration;
using Xunit;

namespace PdfXtreme.UI.Tests
{
    /// <summary>
    /// PdfXtreme.exe's viewer build, behind its registration check as PdfXtremeStartTests: desktop.xml
    /// beside the exe says IsViewer (as the viewer installer writes it), the start registers the viewer's
    /// classes, opens the project database and its brand, then the registered viewer window is shown.
    /// </summary>
    public class ViewerStartTests
    {
        [Fact]
        public void ADesktopFileSayingIsViewerOpensTheBrandedViewerWindow()
        {
            // The viewer's database holds the brand its installer wrote (MainForm.CreateViewer).
            using (PdfXtreme.Program.OpenDatabase())
            using (var unit = DefaultConnectionManager.Instance.GetSession())
            {
                var brand = unit.FindObject<XtremeSoftwareObject>((CriteriaOperator)null) ?? new XtremeSoftwareObject(unit);
                brand.SoftwareTitle = "Brand Viewer";
                brand.Save();
                unit.CommitChanges();
            }
            var desktopFile = SoftwareConfiguration.GetLocalFilePath();
            ConfigurationBase.Serialize(desktopFile, new PXtremeConfiguration { IsViewer = true });
            // A fresh domain, as a fresh start: the classes a start registers stay registered for its process.
            var domain = AppDomain.CreateDomain("viewer", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(ShowViewer);
                Assert.Null(domain.GetData("error"));
                Assert.Equal(typeof(PdfViewerForm).FullName, domain.GetData("window"));
                Assert.Contains("Brand Viewer", (string)domain.GetData("caption"));
            }
            finally
            {
                File.Delete(desktopFile);
                AppDomain.Unload(domain);
            }
        }

        static void ShowViewer()
        {
            var thread = new Thread(() =>
            {
                try
                {
                    using (PdfXtreme.Program.OpenDatabase())
                    {
                        var window = PdfXtreme.Program.MainWindow();
                        window.Shown += (s, e) =>
                        {
                            AppDomain.CurrentDomain.SetData("window", window.GetType().FullName);
                            AppDomain.CurrentDomain.SetData("caption", window.Text);
                            window.Close();
                        };
                        Application.Run(window);
                    }
                }
                catch (Exception ex)
                {
                    AppDomain.CurrentDomain.SetData("error", ex.ToString());
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(120)))
                AppDomain.CurrentDomain.SetData("error", "the viewer window did not close");
        }
    }
}
