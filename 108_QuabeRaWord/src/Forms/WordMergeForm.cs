using QuabeRa.Core.Interfaces;
using QuabeRa.Word.Interfaces;

namespace QuabeRa.Word.Forms
{
    /// <summary>
    /// Editor window of a mail-merge template; the view model hands it the objects whose fields the
    /// template may use.
    /// </summary>
    public class WordMergeForm : WordForm, IMergeDesigner
    {
        public WordMergeForm(IDocumentMergeViewModel documentViewModel) : base(documentViewModel)
        {
        }

        public object MergeFields { get; private set; }

        public void SetMergeFields(object items)
        {
            MergeFields = items;
        }
    }
}
