/*
 * Reverses DataSetCompressor. It opens the zip archive held in the byte array, copies the first
 * entry's uncompressed contents into memory, and rebuilds a DataSet from that XML, which includes
 * the schema the compressor writes. The bytes come from the constructor or the Bytes property and
 * must be assigned before GetDataSet is called.
 */
using System.IO;
using System.Data;

namespace CydeRex.Common.Compression
{
    public class DataSetDecompressor
    {
        /// <summary>
        /// The bytes created by the DataSetCompressor object
        /// </summary>
        private byte[] _bytes;
        public byte[] Bytes
        {
            get { return this._bytes; }
            set { this._bytes = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bytes">The byte[] created by the DataSetCompressor</param>
        public DataSetDecompressor(byte[] bytes)
        {
            this._bytes = bytes;
        }

        /// <summary>
        /// Decompresses the byte array created by the DataSetCompressor class
        /// </summary>
        /// <returns>A System.Data.DataSet</returns>
        public DataSet GetDataSet()
        {
            using (var ms = new MemoryStream(this._bytes))
            {
                using (var zipstream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(ms))
                {
                    // Only the first entry is read: GetNextEntry positions the stream at its data,
                    // and any later entries are ignored.
                    ICSharpCode.SharpZipLib.Zip.ZipEntry theEntry = zipstream.GetNextEntry();

                    using (var ms_out = new MemoryStream())
                    {
                        #region pump it

                        int size = 2048;
                        byte[] data = new byte[2048];

                        // Reads in 2048-byte chunks until Read returns 0 at the end of the entry.
                        while (true)
                        {
                            size = zipstream.Read(data, 0, data.Length);
                            if (size > 0)
                                ms_out.Write(data, 0, size);
                            else
                                break;
                        }

                        #endregion pump it

                        var dataset = new DataSet();

                        // The rewind is required because writing left the position at the end, and
                        // ReadXml would otherwise see no data.
                        ms_out.Seek(0, SeekOrigin.Begin);
                        dataset.ReadXml(ms_out);

                        return dataset;
                    }
                }
            }
        }
    }
}
