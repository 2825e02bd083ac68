// Stand-in for DevExpress, which no registry serves: an editor with a drop-down form, which CreatePopupForm makes and ShowPopup opens.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        static PopupBaseEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase), typeof(PopupBaseEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "PopupBaseEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        PopupBaseForm popupForm;

        public event DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;

        public bool IsPopupOpen => popupForm != null && popupForm.Visible;

        protected virtual PopupBaseForm CreatePopupForm() => null;
        /// <summary>Opens the drop-down under the editor, when the editor makes one.</summary>
        public void ShowPopup() { if (popupForm == null) popupForm = CreatePopupForm(); if (popupForm == null) return; popupForm.Location = PointToScreen(new System.Drawing.Point(0, Height)); popupForm.Show(); }
    }
}
