// Stand-in for DevExpress, which no registry serves: a file stored in the database: its name and content.
using System.IO;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class FileData : BaseObject, IFileData
    {
        private string fileName;
        private byte[] content;

        public FileData(Session session)
            : base(session)
        {
        }

        public string FileName
        {
            get { return fileName; }
            set { SetPropertyValue("FileName", ref fileName, value); }
        }

        public byte[] Content
        {
            get { return content; }
            set { SetPropertyValue("Content", ref content, value); }
        }

        public void LoadFromStream(string fileName, Stream stream)
        {
            var buffer = new MemoryStream();
            stream.CopyTo(buffer);
            FileName = fileName;
            Content = buffer.ToArray();
        }

        public void SaveToStream(Stream stream)
        {
            if (content != null)
                stream.Write(content, 0, content.Length);
        }
    }
}
