// Stand-in for the SpiceLogic HTML editor, which no registry serves: when the editor shows its scroll bars.
namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum ScrollBarVisibility
    {
        Auto,
        Always,
        Never
    }
}
