// Stand-in for DevExpress, which no registry serves: a part of a document with fields and floating objects; the stand-in's documents hold no field codes, so updating them changes nothing.
namespace DevExpress.XtraRichEdit.API.Native
{
    public interface SubDocument
    {
        FieldCollection Fields { get; }

        ShapeCollection Shapes { get; }

        void Delete(DocumentRange range);
    }

    public class FieldCollection
    {
        public void Update()
        {
        }
    }
}
