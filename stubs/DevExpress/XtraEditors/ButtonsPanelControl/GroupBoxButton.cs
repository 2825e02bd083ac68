// Stand-in for DevExpress, which no registry serves: a caption button in a group control's header.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : IBaseButton, IButtonProperties
    {
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip,
            int groupIndex, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int visibleIndex)
        {
            Caption = caption;
        }

        public IButtonProperties Properties => this;
        public string Caption { get; }
    }
}
