using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using QuabeRa.Core.Collections;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Forms;
using QuabeRa.ModuleBase.Licensing;
using QuabeRa.Utils.Repository;
using Xunit;

namespace QuabeRa.ModuleBase.Tests
{
    /// <summary>
    /// The licence check at the start of a branded program (Desktop.exe): the brand in the
    /// program's database names its licensing server, here the refusing stand-in.
    /// </summary>
    public class BrandLicenceTests
    {
        [Fact]
        public void ASerialOtherThanTheBrandsOwnEndsTheStartAtTheOnlineCheck()
        {
            string folder = Path.Combine(Path.GetTempPath(), "brand-licence-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var uow = new UnitOfWork(ConnectionHelper.GetDataLayer(Path.Combine(folder, "brand.cysalin"), true));
            new BrandSoftwareObject(uow) { SoftwareTitle = "Acme Orders", LicenseSoftwareName = "acme", LicenseUrl = "http://localhost:5083", ActivationSerial = "A-1" }.Save();
            uow.CommitChanges();
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager), true);
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            TypeRepository.GetItem<IConnectionManager>().SetConnection(folder, "brand.cysalin", string.Empty, string.Empty, true);

            using (var server = new QuabeRaLicenseServer.LicenseServer(null))
            {
                server.Start("http://localhost:5083/");
                bool? licensed = null;
                Exception error = null;
                var thread = new Thread(() =>
                {
                    try { licensed = new BrandLicenseCheckup().CheckRegVersion(); }
                    catch (Exception ex) { error = ex; }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();

                // The registration dialog gets a serial that is not the brand's own; the refusal that
                // follows is closed.
                var deadline = DateTime.Now.AddSeconds(60);
                while (thread.IsAlive && DateTime.Now < deadline)
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList().Where(f => f.IsHandleCreated && f.Visible))
                    {
                        if (form is TrialForm trial)
                            trial.BeginInvoke(new Action(() =>
                            {
                                trial.Controls.Find("serial", true)[0].Text = "X-9";
                                trial.DialogResult = DialogResult.OK;
                            }));
                        else
                            form.BeginInvoke(new Action(form.Close));
                    }
                    Thread.Sleep(200);
                }

                // The connection probe reaches the licensing server; the serial check itself goes
                // through the HTTP proxy of QuabeRa.Proxies, whose Chilkat licence the stand-in
                // refuses, so the start ends there unlicensed.
                Assert.False(thread.IsAlive, "the licence check did not end");
                Assert.Null(licensed);
                Assert.Equal("Proxy licensing failed", error.Message);
                Assert.Contains("/", server.Requests);
                Assert.True(string.IsNullOrEmpty(MainSystemObject.Instance.SerialNumber));
            }
        }
    }
}
