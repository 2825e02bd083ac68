using DevExpress.ExpressApp.Win.Editors;

namespace QuabeRa.Core.ListEditors
{
    /// <summary>
    /// The list editor of a designed object whose grid setting is the toggle (card) view; the client
    /// module names it in the application model for those classes.
    /// </summary>
    public class LayoutViewGridListEditor : GridListEditor
    {
    }
}
