// Stand-in for DevExpress, which no registry serves: a place in a rich-text document, counted in characters.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentPosition
    {
        internal DocumentPosition(int value)
        {
            Value = value;
        }

        internal int Value { get; }

        public override string ToString() => Value.ToString();
    }
}
