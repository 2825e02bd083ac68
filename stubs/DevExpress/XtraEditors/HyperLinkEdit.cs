// Stand-in for DevExpress, which no registry serves: an editor that shows its text as a link.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : ButtonEdit
    {
        static HyperLinkEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "HyperLinkEdit";

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        /// <summary>The editor's own handlers of a link being opened: its settings' OpenLink.</summary>
        public event DevExpress.XtraEditors.Controls.OpenLinkEventHandler OpenLink
        {
            add { Properties.OpenLink += value; }
            remove { Properties.OpenLink -= value; }
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            if (!Properties.SingleClick) Properties.RaiseOpenLink(new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(EditValue));
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            if (Properties.SingleClick) Properties.RaiseOpenLink(new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(EditValue));
        }
    }
}
