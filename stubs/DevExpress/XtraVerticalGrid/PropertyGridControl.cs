// Stand-in for DevExpress, which no registry serves: a grid of one object's properties: each row of Rows shows its caption and the value of the SelectedObject's property it names (FieldName); category rows head their children. An edited value is converted to the property's type, written to the object, and CellValueChanged is raised.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class PropertyGridControl : VGridControl
    {
        private readonly DataGridView view = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private object selectedObject;
        private bool filling;

        public PropertyGridControl()
        {
            view.Columns.Add("Caption", "Caption");
            view.Columns.Add("Value", "Value");
            view.Columns[0].ReadOnly = true;
            view.CellValueChanged += View_CellValueChanged;
            Controls.Add(view);
        }

        public new PGridOptionsBehavior OptionsBehavior { get; } = new PGridOptionsBehavior();
        public bool AutoGenerateRows { get; set; } = true;
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public event CellValueChangedEventHandler CellValueChanged;

        public object SelectedObject
        {
            get { return selectedObject; }
            set
            {
                selectedObject = value;
                DataSource = value == null ? null : new[] { value };
                UpdateData();
            }
        }

        /// <summary>Shows the rows again with the object's current values.</summary>
        public void UpdateData()
        {
            filling = true;
            view.Rows.Clear();
            foreach (var row in AllRows(Rows).Where(r => r.Visible))
            {
                int index = view.Rows.Add(row.Properties.Caption, row is CategoryRow ? null : GetCellValue(row, 0));
                view.Rows[index].Tag = row;
                if (row is CategoryRow || row.Properties.ReadOnly == true) view.Rows[index].ReadOnly = true;
            }
            filling = false;
        }

        /// <summary>Its table shows the rows, so the vertical grid's own drawing is left out.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        /// <summary>Ends the edit in progress, writing its value to the object.</summary>
        public bool PostEditor() => view.EndEdit();

        public void UpdateFocusedRecord() => view.EndEdit();

        public void CloseEditor() => view.EndEdit();

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (filling || e.RowIndex < 0 || e.ColumnIndex != 1 || selectedObject == null) return;
            var row = (BaseRow)view.Rows[e.RowIndex].Tag;
            var property = TypeDescriptor.GetProperties(selectedObject).Find(row.Properties.FieldName ?? "", false);
            if (property == null || property.IsReadOnly) return;
            object text = view[e.ColumnIndex, e.RowIndex].Value;
            object value;
            try
            {
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                value = text == null || (text as string) == "" ? null : type.IsInstanceOfType(text) ? text : TypeDescriptor.GetConverter(type).ConvertFrom(null, System.Globalization.CultureInfo.CurrentCulture, text);
            }
            catch (Exception)
            {
                return;
            }
            property.SetValue(selectedObject, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, 0, value));
        }
    }
}
