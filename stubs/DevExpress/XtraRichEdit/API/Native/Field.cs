// Stand-in for DevExpress, which no registry serves: a field of a document, shown as its code; the stand-in computes no field results, so updating it changes nothing.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class Field
    {
        internal Field(DocumentRange codeRange)
        {
            CodeRange = codeRange;
        }

        public DocumentRange CodeRange { get; }

        public void Update()
        {
        }
    }
}
