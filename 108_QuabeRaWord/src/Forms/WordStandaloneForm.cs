using DevExpress.XtraRichEdit;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// The document window opened on its own, outside a project, for text that other modules put
    /// together (merged documents, the notes of a PDF).
    /// </summary>
    public class WordStandaloneForm : WordNormalForm
    {
        public RichEditControl Control => richEditControl;
    }
}
