// Stand-in for DevExpress, which no registry serves: a file to attach to a document.
using System;

namespace DevExpress.Pdf
{
    public class PdfFileAttachment
    {
        public DateTime? CreationDate { get; set; }
        public string Description { get; set; }
        public string FileName { get; set; }
        public byte[] Data { get; set; }
    }
}
