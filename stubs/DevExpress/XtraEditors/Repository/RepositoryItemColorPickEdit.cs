// Stand-in for DevExpress, which no registry serves: the settings of a colour editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemColorPickEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorPickEdit";
        public System.Drawing.Color AutomaticColor { get; set; }
    }
}
