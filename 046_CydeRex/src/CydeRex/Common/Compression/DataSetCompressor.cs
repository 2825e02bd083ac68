using System.IO;
using System.Text;
using System.Data;

namespace CydeRex.Common.Compression
{
    /// <summary>
    /// Produces a zip holding a single entry, ZippedDataset.xml, with the schema included, so
    /// DataSetDecompressor can rebuild the column types.
    /// </summary>
    public class DataSetCompressor
    {
        /// <summary>
        /// The DataSet object that will be compressed;
        /// </summary>
        private DataSet _ds;
        public DataSet ds
        {
            get { return this._ds; }
            set { this._ds = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ds">The DataSet object that will be compressed</param>
        public DataSetCompressor(DataSet ds)
        {
            this._ds = ds;
        }

        /// <summary>
        /// Compresses the DataSet and returns a byte array
        /// </summary>
        /// <returns>Compressed DataSet in byte array</returns>
        public byte[] GetBytes()
        {
            using (var stringwriter = new StringWriter())
            {
                // The schema is written with the data; without it, ReadXml would infer every
                // column as a string.
                _ds.WriteXml(stringwriter, XmlWriteMode.WriteSchema);
                var dataset_bytes = Encoding.UTF8.GetBytes(stringwriter.ToString());

                using (var stream_out = new MemoryStream())
                {
                    using (var zipstream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(stream_out))
                    {
                        var zip_file = new ICSharpCode.SharpZipLib.Zip.ZipEntry("ZippedDataset.xml");
                        zipstream.PutNextEntry(zip_file);

                        // Compression level 5 on SharpZipLib's 0 to 9 scale, a balance between
                        // speed and size.
                        zipstream.SetLevel(5);

                        zipstream.Write(dataset_bytes, 0, dataset_bytes.Length);
                        // Finish writes the zip central directory; ToArray before this point would
                        // return an unreadable archive.
                        zipstream.Finish();
                        zipstream.Close();

                        return stream_out.ToArray();
                    }
                }
            }
        }
    }
}
