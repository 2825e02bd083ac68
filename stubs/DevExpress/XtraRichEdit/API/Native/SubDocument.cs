// Stand-in for DevExpress, which no registry serves: a part of a document with fields and floating objects; the stand-in's documents hold no field codes, so updating them changes nothing.
namespace DevExpress.XtraRichEdit.API.Native
{
    public interface SubDocument
    {
        DocumentRange Range { get; }

        FieldCollection Fields { get; }

        ShapeCollection Shapes { get; }

        void Delete(DocumentRange range);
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

        public void Update()
        {
        }

        /// <summary>Inserts the field at the position, shown as its code ("{ CODE }").</summary>
        public void Create(DocumentPosition position, string code)
        {
            document.InsertText(position, "{ " + code + " }");
        }
    }
}
