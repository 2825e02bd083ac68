using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;

namespace QuabeRa.Core.ListEditors
{
    /// <summary>
    /// The list editor of a designed object whose grid setting is the toggle (card) view; the client
    /// module names it in the application model for those classes.
    /// </summary>
    public class LayoutViewGridListEditor : GridListEditor
    {
        /// <summary>The records shown as cards, a card per record with each field's caption and value.</summary>
        public override ColumnView MainView { get; } = new LayoutView();
    }
}
