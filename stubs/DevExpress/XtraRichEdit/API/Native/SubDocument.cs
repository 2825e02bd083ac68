// Stand-in for DevExpress, which no registry serves: a part of a document with fields and floating objects; updating the fields of a report document (the only one that keeps its field codes) fills them from its data source.
namespace DevExpress.XtraRichEdit.API.Native
{
    public interface SubDocument
    {
        DocumentRange Range { get; }

        FieldCollection Fields { get; }

        ShapeCollection Shapes { get; }

        void Delete(DocumentRange range);

        DocumentRange AppendText(string text);
    }

    public class FieldCollection
    {
        private readonly Document document;

        public FieldCollection()
        {
        }

        internal FieldCollection(Document document)
        {
            this.document = document;
        }

        public void Update() => document?.UpdateFields();

        /// <summary>Inserts the field at the position, shown as its code ("{ CODE }").</summary>
        public Field Create(DocumentPosition position, string code) => new Field(document.InsertText(position, "{ " + code + " }"));

        /// <summary>Makes the range's text the code of a field, shown as "{ CODE }".</summary>
        public Field Create(DocumentRange codeRange)
        {
            document.InsertText(codeRange.End, " }");
            document.InsertText(codeRange.Start, "{ ");
            return new Field(new DocumentRange(codeRange.Start.Value, codeRange.End.Value + 4));
        }
    }
}
