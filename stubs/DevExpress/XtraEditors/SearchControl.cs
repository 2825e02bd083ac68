// Stand-in for DevExpress, which no registry serves: a search box: a text editor with search buttons.
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class SearchControl : ButtonEdit
    {
        static SearchControl()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("SearchControl", typeof(SearchControl), typeof(RepositoryItemSearchControl), typeof(ButtonEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "SearchControl";

        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            base.OnClickButton(buttonInfo);
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(buttonInfo.Button));
        }
    }
}
