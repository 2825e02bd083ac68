// Stand-in for DevExpress, which no registry serves: an editor whose drop-down holds a control.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : PopupBaseEdit
    {
        static PopupContainerEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "PopupContainerEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
    }
}
