// Stand-in for DevExpress, which no registry serves: a file kept in a record: its name and content, read from and written to streams.
using System.IO;

namespace DevExpress.Persistent.Base
{
    public interface IFileData
    {
        string FileName { get; }

        void LoadFromStream(string fileName, Stream stream);

        void SaveToStream(Stream stream);
    }
}
