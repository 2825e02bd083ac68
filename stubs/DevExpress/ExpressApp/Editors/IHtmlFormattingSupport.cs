// Stand-in for DevExpress, which no registry serves: an editor whose caption can carry HTML formatting tags.
namespace DevExpress.ExpressApp.Editors
{
    public interface IHtmlFormattingSupport
    {
        void SetHtmlFormattingEnabled(bool htmlFormattingEnabled);
    }
}
