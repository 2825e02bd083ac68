using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValmeDor.LicenseMonitor.Tests
{
    /// <summary>
    /// On these machines no Sentinel key is attached, nothing answers on port 1947 and no one is
    /// signed in to the cloud: every source is inactive. Each test has a user data folder of its
    /// own (XDG_DATA_HOME), so the cloud client starts with no saved session.
    /// </summary>
    public sealed class LicenseManagerTests : IDisposable
    {
        private readonly string _dataHome = Path.Combine(Path.GetTempPath(), "valmedor-tests-" + Guid.NewGuid().ToString("N"));

        public LicenseManagerTests()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", _dataHome);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            if (Directory.Exists(_dataHome))
                Directory.Delete(_dataHome, true);
        }

        [Fact]
        public async Task No_source_is_active_so_there_is_no_licence_and_no_days_left()
        {
            var manager = new LicenseManager();

            Assert.False(manager.IsLicenseAvailable(out var message));
            Assert.Equal("License for ValmeDor is not available.", message);
            Assert.False(await manager.IsLicenseAvailableAsync());
            Assert.False(manager.HasAnyLicense);
            Assert.Equal(0.0, manager.DaysRemaining);
            Assert.Equal("HaspNotFound", manager.EvvotixHaspLicenseKey.SystemStatus);
            Assert.Equal("HaspNotFound", manager.ObdaVexHaspLicenseKey.SystemStatus);
            Assert.Null(manager.ObdaVexHaspLicenseKey.DaysRemaining);
            Assert.Equal("Not signed in", manager.CloudLicense.LicenseStatus);
        }

        [Fact]
        public void Applying_a_licence_file_reports_the_runtime_status_as_a_message()
        {
            var madeUp = Assert.Throws<InvalidOperationException>(() =>
                SentinelUpdateService.ApplyV2C("<hasp_info><haspscope><hasp id=\"0\" /></haspscope></hasp_info>"));
            Assert.Equal("No matching license container was found. Make sure the correct machine or dongle is present.", madeUp.Message);

            var notXml = Assert.Throws<InvalidOperationException>(() => SentinelUpdateService.ApplyV2C("not a licence file"));
            Assert.Equal("The license file is invalid or does not match this machine or dongle.", notXml.Message);

            Assert.Throws<ArgumentException>(() => SentinelUpdateService.ApplyV2C("  "));
        }

        [Fact]
        public void A_licence_request_needs_a_key_or_the_local_licence_manager()
        {
            var manager = new LicenseManager();

            var error = Assert.Throws<InvalidOperationException>(() => manager.CreateCombinedC2VZipFile());

            Assert.StartsWith("No license request files could be generated.", error.Message);
            Assert.Contains("ObdaVex new install fingerprint generation failed: Failed to connect to local Sentinel License Manager", error.Message);
        }

        [Fact]
        public void The_form_lists_the_three_sources()
        {
            var manager = new LicenseManager();
            using (var form = new LicenseManagementForm())
            {
                form.BindData(manager);
                var grid = Find<GridControl>(form);

                var rows = grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells[0].FormattedValue + " | " + r.Cells[1].FormattedValue)
                    .ToArray();

                Assert.Equal(new[] { "ObdaVex Sentinel | Inactive", "EVVOTIX Sentinel | Inactive", "ObdaVex Cloud | Not signed in" }, rows);
            }
        }

        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                var found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
