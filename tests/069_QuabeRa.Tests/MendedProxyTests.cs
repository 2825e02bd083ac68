using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using QuabeRa.Proxies;
using Xunit;

namespace QuabeRa.Core.Tests
{
    public class MendedProxyTests
    {
        private class Names : QuabeRa.Core.BusinessObjects.CollectionBase<string>
        {
        }

        [Fact]
        public void ACollectionWalkedThroughItsOwnEnumeratorGivesItsItemsAndEnds()
        {
            var names = new Names { "Ada", "Bo" };
            var seen = new List<string>();
            for (int i = 0; i < 5 && names.MoveNext(); i++)
            {
                seen.Add(names.Current);
            }
            Assert.Equal(new[] { "Ada", "Bo" }, seen);
            names.Dispose();
        }

        [Fact]
        public void BytesAreReadInTheDefaultEncoding()
        {
            Assert.Equal("12 crates", FileItem.GetStringFromBytes(Encoding.Default.GetBytes("12 crates")));
        }

        [Fact]
        public void AJsonNumberIsReadInAnyCultureAndAMissingListIsEmpty()
        {
            var json = ProxyTests.Behind<JsonItem>("jsonObject", new Chilkat.JsonObject());
            json.AddValue("balance", "12.50", true);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (var name in new[] { "de-DE", "fr-FR" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                    Assert.Equal(12.50m, json.GetDecimalValue("balance"));
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(0, json.GetListValue("tags").Size);
        }

        [Fact]
        public void AnXmlFileThatIsNotThereFailsAndARootHasNoParentAndClonesWhole()
        {
            var xml = ProxyTests.Behind<XmlItem>("xml", new Chilkat.Xml());
            Assert.Throws<IOException>(() => xml.LoadXmlFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml")));

            xml.LoadXmlString("<orders><order id=\"1\"><item>Nails</item></order></orders>");
            XmlNode root = xml.Root;
            Assert.Null(root.Parent);
            XmlNode copy = root.Clone();
            Assert.Equal("orders", copy.Tag);
            Assert.Equal("Nails", copy.GetChildContentByPath("order/item"));
        }

        [Fact]
        public void AnFtpFolderGivenByANestedPathIsDownloadedAndDeleted()
        {
            var ftp = new Chilkat.Ftp2 { ConnectTimeout = 0, DirListingCharset = "utf-8", Port = 21 };
            string folder = "count-" + Guid.NewGuid().ToString("N");
            string local = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), folder)).FullName;
            using (var proxy = ProxyTests.Behind<FtpItem>("ftp", ftp))
            {
                try
                {
                    proxy.Host = "localhost";
                    proxy.UserName = "ftpclerk";
                    proxy.Password = "ftpclerk-local";
                    proxy.Port = 2121;
                    Assert.True(proxy.Connect());
                    Assert.True(proxy.CreateDirectory(folder));
                    Assert.True(proxy.CreateDirectory(folder + "/aisle4"));
                    Assert.True(proxy.ChangeDirectory(folder + "/aisle4"));
                    Assert.True(proxy.UploadStringToFile("12 crates", "count.txt"));
                    Assert.True(proxy.ChangeDirectory("/"));

                    Assert.True(proxy.DownloadRemoteDirectory(local, folder + "/aisle4"));
                    Assert.Equal("12 crates", File.ReadAllText(Path.Combine(local, "count.txt")));
                    Assert.True(proxy.DeleteRemoteDirectory(folder + "/aisle4"));
                }
                finally
                {
                    proxy.ChangeDirectory("/");
                    proxy.DeleteRemoteDirectory(folder);
                    Directory.Delete(local, true);
                }
            }
        }
    }
}
