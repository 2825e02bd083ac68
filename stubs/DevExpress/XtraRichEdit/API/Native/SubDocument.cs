// Stand-in for DevExpress, which no registry serves: a part of a document with fields; the stand-in's documents hold no field codes, so updating them changes nothing.
namespace DevExpress.XtraRichEdit.API.Native
{
    public interface SubDocument
    {
        FieldCollection Fields { get; }
    }

    public class FieldCollection
    {
        public void Update()
        {
        }
    }
}
