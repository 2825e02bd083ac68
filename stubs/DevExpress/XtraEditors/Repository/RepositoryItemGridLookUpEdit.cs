// Stand-in for DevExpress, which no registry serves: the settings of a lookup editor whose drop-down is a grid view.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        public GridView View { get; set; }

        /// <summary>One visible column in View for each property of the data source's rows.</summary>
        public void PopulateViewColumns()
        {
            if (View == null) View = new GridView();
            var columns = new System.Collections.Generic.List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (System.ComponentModel.PropertyDescriptor property in System.Windows.Forms.ListBindingHelper.GetListItemProperties(DataSource))
            {
                if (View.Columns.ColumnByFieldName(property.Name) == null)
                    columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = property.Name, Visible = true });
            }
            View.Columns.AddRange(columns.ToArray());
        }
        public GridView PopupView { get => View; set => View = value; }
    }
}
