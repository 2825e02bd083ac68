// Stand-in for DevExpress, which no registry serves: a drop-down lookup list.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        static LookUpEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "LookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>Raised when the editor is left with text that no row of the list shows.</summary>
        public event DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler ProcessNewValue;

        /// <summary>The index in the list of the row whose value is the editor's; setting it selects that row's value (-1: none).</summary>
        public int ItemIndex
        {
            get
            {
                var list = System.Windows.Forms.ListBindingHelper.GetList(Properties.DataSource) as System.Collections.IList;
                for (int i = 0; list != null && i < list.Count; i++)
                    if (Equals(Properties.GetDataSourceValue(Properties.ValueMember, i), EditValue)) return i;
                return -1;
            }
            set { EditValue = value < 0 ? null : Properties.GetDataSourceValue(Properties.ValueMember, value); }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            if (string.IsNullOrEmpty(Text) || !(System.Windows.Forms.ListBindingHelper.GetList(Properties.DataSource) is System.Collections.IEnumerable rows))
                return;
            foreach (object row in rows)
            {
                object shown = string.IsNullOrEmpty(Properties.DisplayMember) ? row : System.ComponentModel.TypeDescriptor.GetProperties(row)[Properties.DisplayMember]?.GetValue(row);
                if (System.Convert.ToString(shown) == Text)
                    return;
            }
            ProcessNewValue?.Invoke(this, new DevExpress.XtraEditors.Controls.ProcessNewValueEventArgs(Text));
        }
    }
}
