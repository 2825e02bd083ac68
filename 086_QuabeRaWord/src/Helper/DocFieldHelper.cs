using DevExpress.XtraRichEdit;
using QuabeRa.Word.Variables;

namespace QuabeRa.Word.Helper
{
    /// <summary>
    /// Fields of a document: a variable (DOCVARIABLE, PAGE, DATE, IF ...) is chosen in the
    /// variables dialog and inserted at the caret.
    /// </summary>
    public static class DocFieldHelper
    {
        public static void AddDocVariable(RichEditControl control)
        {
            DocumentVariableViewModel.ShowDocVariables(control);
        }
    }
}
