// Stand-in for DevExpress, which no registry serves: loads a file into a record's file data and tells whether it holds a file.
using System.IO;

namespace DevExpress.Persistent.Base
{
    public static class FileDataHelper
    {
        public static bool IsFileDataEmpty(IFileData fileData)
        {
            return fileData == null || string.IsNullOrEmpty(fileData.FileName);
        }

        public static void LoadFromStream(IFileData fileData, string fileName, Stream stream, string fullName)
        {
            fileData.LoadFromStream(fileName, stream);
        }
    }
}
