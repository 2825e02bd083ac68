// Stand-in for the SpiceLogic HTML editor, which no registry serves: gives the caller the editor's toolbar buttons to hide or show.
namespace SpiceLogic.WinHTMLEditor.WinForm.ToolbarModule
{
    public class ToolbarItemOverrider
    {
        public ToolbarItemReferences ToolbarItems { get; } = new ToolbarItemReferences();
    }
}
