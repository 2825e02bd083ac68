// Stand-in for the SpiceLogic HTML editor, which no registry serves: the DOCTYPE the editor writes before the document.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum DocTypes
    {
        None,
        Html5,
        Xhtml1Transitional,
        Xhtml1Strict
    }
}
