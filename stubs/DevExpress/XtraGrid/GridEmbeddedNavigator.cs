// Stand-in for DevExpress, which no registry serves: the record navigator a grid can show; the stand-in shows none, its settings are kept as set.
namespace DevExpress.XtraGrid
{
    public class GridEmbeddedNavigator
    {
        public System.Windows.Forms.Padding Margin { get; set; }
        public GridEmbeddedNavigatorButtons Buttons { get; } = new GridEmbeddedNavigatorButtons();
        public string Name { get; set; }
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
    }
}
