// Stand-in for DevExpress, which no registry serves: the settings of an editor with a drop-down.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "PopupBaseEdit";

        public event DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;

        public event DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;

        public DevExpress.Utils.AppearanceObject AppearanceDropDown { get; } = new DevExpress.Utils.AppearanceObject();

        /// <summary>When the drop-down opens; kept as set.</summary>
        public DevExpress.XtraEditors.Controls.ShowDropDown ShowDropDown { get; set; }

        public DevExpress.XtraEditors.Controls.PopupBorderStyles PopupBorderStyle { get; set; }

        public bool ImmediatePopup { get; set; }
    }
}
