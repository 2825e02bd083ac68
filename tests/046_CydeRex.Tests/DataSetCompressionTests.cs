using System.Data;
using System.IO;
using CydeRex.Common.Compression;
using Xunit;

namespace CydeRex.Tests
{
    public class DataSetCompressionTests
    {
        [Fact]
        public void DataSetTravelsThroughAZipAndBack()
        {
            var ds = new DataSet("Export");
            var t = ds.Tables.Add("Product");
            t.Columns.Add("Upc", typeof(string));
            t.Columns.Add("Price", typeof(decimal));
            t.Rows.Add("0001234567890", 2.49m);
            t.Rows.Add("0009876543210", 10m);

            byte[] bytes = new DataSetCompressor(ds).GetBytes();

            using (var zip = Ionic.Zip.ZipFile.Read(new MemoryStream(bytes)))
                Assert.Equal("ZippedDataset.xml", Assert.Single(zip.Entries).FileName);

            DataSet back = new DataSetDecompressor(bytes).GetDataSet();
            var rows = back.Tables["Product"].Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("0009876543210", rows[1]["Upc"]);
            Assert.Equal(2.49m, rows[0]["Price"]);
        }
    }
}
