using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using QuabeRa.Builder.Core.ValueConverter;
using QuabeRa.Core.Brirera.Configuration;
using QuabeRa.Core.Configuration;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void DesktopConfigurationIsSavedBesideTheProgramAndReadBack()
        {
            var config = new DesktopConfiguration { SoftwareID = "42", SoftwareName = "Orders", DatabaseName = "orders.brirera" };

            DesktopConfiguration.SaveLocalConfigFile(config);
            DesktopConfiguration read = DesktopConfiguration.GetLocalConfigFile();

            Assert.True(File.Exists(DesktopConfiguration.GetLocalConfigPath()));
            Assert.Equal("42", read.SoftwareID);
            Assert.Equal("Orders", read.SoftwareName);
            Assert.Equal("orders.brirera", read.DatabaseName);
        }

        [Fact]
        public void SoftwareConfigurationKeepsOnlyItsIdInTheFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var config = new BrireraConfiguration { Id = "7", DatabaseName = "other.brirera", Profile = "secret" };
            try
            {
                ConfigurationBase.Serialize(file, config);
                var read = ConfigurationBase.Deserialize<BrireraConfiguration>(file);

                Assert.Equal("7", read.Id);
                // The XmlIgnore members come back from the constructor, not from the file.
                Assert.Equal("builder.brirera", read.DatabaseName);
                Assert.Null(read.Profile);
                Assert.DoesNotContain("secret", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AMissingSettingsFileGivesNoConfigurationOrANewOne()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

            Assert.Null(ConfigurationBase.Deserialize<BrireraConfiguration>(file));
            var created = (BrireraConfiguration)ConfigurationBase.Deserialize(file, typeof(BrireraConfiguration));
            Assert.Equal(string.Empty, created.Id);
        }

        [Fact]
        public void AFontIsStoredAsTheSameTextAndReadBackUnderACultureWithADecimalComma()
        {
            var converter = new FontValueConverter();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                using (var font = new Font(FontFamily.GenericSansSerif, 8.25f))
                using (var read = (Font)converter.ConvertFromStorageType(converter.ConvertToStorageType(font)))
                {
                    Assert.Equal(font.Name + ", 8.25pt, style=Regular", converter.ConvertToStorageType(font));
                    Assert.Equal(font.Name, read.Name);
                    Assert.Equal(8.25f, read.SizeInPoints);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
