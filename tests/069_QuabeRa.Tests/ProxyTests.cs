using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using QuabeRa.Proxies;
using Xunit;

namespace QuabeRa.Core.Tests
{
    /// <summary>
    /// The file and data proxies of QuabeRa.Proxies at work. Each proxy's constructor runs ProxyHelper.SetLicensing,
    /// whose Chilkat unlock is refused, so each test begins behind that check: the proxy is made without its
    /// constructor, and the fields its constructor sets are set as it sets them.
    /// </summary>
    public class ProxyTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "proxies-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        internal static T Behind<T>(params object[] fieldsAndValues)
        {
            Assert.Equal("Proxy licensing failed", Assert.Throws<Exception>(() => ProxyHelper.SetLicensing()).Message);
            var proxy = (T)FormatterServices.GetUninitializedObject(typeof(T));
            for (int i = 0; i < fieldsAndValues.Length; i += 2)
            {
                typeof(T).GetField((string)fieldsAndValues[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(proxy, fieldsAndValues[i + 1]);
            }
            return proxy;
        }

        private string Write(string name, string text)
        {
            string path = Path.Combine(folder, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        private FileItem NewFileItem(string path)
        {
            return Behind<FileItem>("access", new Chilkat.FileAccess(), "info", new FileInfo(path), "filePath", path);
        }

        [Fact]
        public void AFileIsWrittenAppendedReadBackCopiedAndDeleted()
        {
            string path = Path.Combine(folder, "notes.txt");
            Assert.True(FileItem.WriteFile(path, "first"));
            FileItem file = NewFileItem(path);

            Assert.True(file.OpenForAppend());
            Assert.True(file.AppendText(", second"));
            Assert.True(file.AppendText(", dritte Zeile äöü", "utf-8"));
            file.FileClose();
            Assert.Equal("first, second, dritte Zeile äöü", file.ReadTextFile());
            Assert.Equal(File.GetLastWriteTime(path), file.LastModified);

            // Without overwrite an existing copy stays as it is.
            string copy = Write("copy.txt", "older");
            Assert.False(file.FileCopy(copy, false));
            Assert.Equal("older", File.ReadAllText(copy));
            Assert.True(file.FileCopy(copy, true));
            Assert.Equal(file.FileSize(), (int)new FileInfo(copy).Length);

            Assert.True(file.FileDelete());
            Assert.False(FileItem.FileExists(path));
        }

        [Fact]
        public void AFolderIsListedAndSearchedWithOrWithoutItsSubfolders()
        {
            Write("top.txt", "1");
            Write("top.csv", "1,2");
            Write(Path.Combine("sub", "deep.txt"), "12345");
            var directory = Behind<DirectoryItem>("dirPath", folder, "access", new Chilkat.FileAccess());

            Assert.Equal(new[] { "deep.txt", "top.txt" }, directory.GetAllFiles("*.txt").Select(Path.GetFileName).OrderBy(n => n));

            var found = new Dictionary<string, string>();
            var search = Behind<DirectorySearchItem>("tree", new Chilkat.DirTree());
            search.StartingDirectory = folder;
            search.RecursiveSearch = true;
            Assert.True(search.StartSearch());
            for (bool more = !search.Finished(); more; more = search.Next())
            {
                found[Path.GetFileName(search.CurrentPath())] = search.IsDirectory() ? "folder" : search.FileSize() + " bytes";
            }
            Assert.True(search.Finished());
            Assert.Equal(new Dictionary<string, string> { { "top.txt", "1 bytes" }, { "top.csv", "3 bytes" }, { "sub", "folder" }, { "deep.txt", "5 bytes" } }, found);

            search.RecursiveSearch = false;
            search.StartSearch();
            Assert.DoesNotContain("deep.txt", Enumerable.Range(0, 4).Select(_ => { string name = Path.GetFileName(search.CurrentPath()); search.Next(); return name; }));

            Assert.True(Behind<DirectoryItem>("dirPath", Path.Combine(folder, "sub"), "access", new Chilkat.FileAccess()).DeleteDirFiles());
            Assert.False(DirectoryItem.DirectoryExists(Path.Combine(folder, "sub")));
        }

        private ZipItem NewZipItem()
        {
            var zip = new Chilkat.Zip();
            zip.NewZip("new.zip");
            return Behind<ZipItem>("zip", zip);
        }

        [Fact]
        public void AZipOfTwoFilesIsWrittenOpenedAndUnzippedWithItsPassword()
        {
            string first = Write("a.txt", "alpha");
            string second = Write(Path.Combine("docs", "b.txt"), "beta");
            ZipItem zip = NewZipItem();
            Assert.True(zip.AddFile(first));
            Assert.True(zip.AddFile(second));
            zip.Password = "s3cret";
            string archive = Path.Combine(folder, "two.zip");
            Assert.True(zip.CreateZip(archive));

            ZipItem opened = NewZipItem();
            Assert.True(opened.OpenZipFile(archive));
            Assert.Equal(2, opened.FileCount);
            Assert.True(opened.HasPassword());
            Assert.Equal("b.txt", opened.GetFileItem(1).FileName);
            Assert.Null(opened.GetFileItem("c.txt"));

            // A wrong password extracts nothing; the right one extracts both files.
            string target = Path.Combine(folder, "out");
            opened.DecryptionPassword = "wrong";
            Assert.False(opened.Unzip(target, true));
            opened.DecryptionPassword = "s3cret";
            Assert.True(opened.Unzip(target, true));
            Assert.Equal("alpha", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.Equal("beta", File.ReadAllText(Path.Combine(target, "b.txt")));

            // Without replacing, files already there are kept and nothing counts as unzipped.
            File.WriteAllText(Path.Combine(target, "a.txt"), "kept");
            Assert.False(opened.Unzip(target, false));
            Assert.Equal("kept", File.ReadAllText(Path.Combine(target, "a.txt")));
            Assert.False(opened.UnzipMatchingPattern(Path.Combine(folder, "none"), "*.csv", true));
        }

        [Fact]
        public void AnXmlDocumentIsLoadedQueriedChangedAndSaved()
        {
            var xml = Behind<XmlItem>("xml", new Chilkat.Xml());
            xml.LoadXmlString("<orders><order id=\"1\" status=\"closed\"><item>Nails</item></order>" +
                "<order id=\"2\" status=\"open\"><item>Screws</item><item>Bolts</item></order><note>two orders</note></orders>");

            XmlNode root = xml.Root;
            Assert.Equal("orders", root.Tag);
            Assert.Equal(2, root.GetChildCount("order"));
            Assert.Equal("Nails", root.GetChildContentByPath("order/item"));
            Assert.Equal(string.Empty, root.GetChildContentByPath("order/price"));
            Assert.Equal(new[] { "Nails", "Screws", "Bolts" }, root.GetChildrenByPath("order", "item").Select(n => n.Content));
            Assert.Equal("2", root.GetChildWithPattern("order", "status", "op*").GetAttributeValue("id"));
            Assert.Equal(new[] { "1", "2" }, root.GetAllChildrenWithPattern("order", "id", "*").Select(n => n.GetAttributeValue("id")));

            XmlNode second = root.GetChildNodesWithTag("order")[1];
            second.SetAttribute("lines", 2);
            second.AddNewChild("item", "Washers");
            root.RemoveChildWithContent("two orders");
            string file = Path.Combine(folder, "orders.xml");
            xml.Save(file);

            var saved = Behind<XmlItem>("xml", new Chilkat.Xml());
            saved.LoadXmlFile(file);
            Assert.Equal(2, saved.Root.GetChildCount());
            Assert.True(saved.Root.GetChildNodes()[1].HasAttributeValue("lines", "2"));
            Assert.Equal("Washers", saved.Root.GetChildNodes()[1].GetChildNodesWithTag("item")[2].Content);
        }

        [Fact]
        public void AJsonObjectIsBuiltReadAndListed()
        {
            var json = Behind<JsonItem>("jsonObject", new Chilkat.JsonObject());
            json.AddValue("name", "Ada Lane");
            json.AddValue("balance", "12.50", true);
            json.AddValue("active", true);
            var tags = new JsonList();
            tags.AppendString("new");
            tags.AppendString("north");
            tags.AppendInt(7);
            json.AddValue("tags", tags);
            var address = Behind<JsonItem>("jsonObject", new Chilkat.JsonObject());
            address.AddValue("city", "Leeds");
            json.AddValue("address", address);
            json.AddValue("since", "2024-05-01T09:30:00Z");

            Assert.Equal("{\"name\":\"Ada Lane\",\"balance\":12.50,\"active\":true,\"tags\":[\"new\",\"north\",7],\"address\":{\"city\":\"Leeds\"},\"since\":\"2024-05-01T09:30:00Z\"}", json.GetJson());
            Assert.Equal(12.50m, json.GetDecimalValue("balance"));
            Assert.True(json.GetBoolValue("active"));
            Assert.Equal("Leeds", json.GetStringValue("address.city"));
            Assert.Equal(new DateTime(2024, 5, 1, 9, 30, 0), json.GetDateValue("since"));
            Assert.Equal(3, json.SizeOfArray("tags"));
            JsonList listed = json.GetListValue("tags");
            Assert.Equal(new[] { "new", "north", "7" }, Enumerable.Range(0, listed.Size).Select(listed.GetStringValue));
            Assert.Equal(7, listed.GetIntValue(2));
            Assert.False(json.HasProperty("phone"));

            json.UpdateValue("address.city", "York");
            json.UpdateValue("tags[0]", "old");
            json.UpdateValue("active");
            Assert.Equal("York", json.GetStringValue("address.city"));
            Assert.Equal("old", json.GetStringValue("tags[0]"));
            Assert.Null(json.GetStringValue("active"));
        }

        [Fact]
        public void ACsvIsReadSortedChangedAndWritten()
        {
            var csv = Behind<CsvFile>("csv", new Chilkat.Csv { AutoTrim = true });
            csv.HasColumnNames = true;
            csv.Delimiter = ";";
            Assert.True(csv.LoadFile(Write("people.csv", "Name;City;Balance\r\n\"Lane; Ada\" ;Leeds;10\r\n\r\nBo Kerr;  York ;20\r\nCy Moss;Hull;30")));

            Assert.Equal(3, csv.ColumnCount());
            Assert.Equal(3, csv.RowCount());
            Assert.Equal("Balance", csv.GetColumnName(2));
            Assert.Equal("Lane; Ada", csv.GetCellValue(0, 0));
            Assert.Equal("York", csv.GetCellValue(1, 1));
            Assert.True(csv.RowHasValue(2, "h*l"));

            csv.SortByColumn("City", false);
            csv.SetCellValue(0, "Balance", "25");
            csv.DeleteColumn("City");
            csv.DeleteRow(2);
            string path = Path.Combine(folder, "saved.csv");
            csv.SaveFile(path);
            Assert.Equal("Name;Balance\r\nBo Kerr;25\r\n\"Lane; Ada\";10\r\n", File.ReadAllText(path));
        }
    }
}
