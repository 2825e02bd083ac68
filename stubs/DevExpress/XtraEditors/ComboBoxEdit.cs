// Stand-in for DevExpress, which no registry serves: a combo box; its value is one of its items, picked from a menu under it (ShowPopup, or its Combo button); SelectedIndexChanged follows the value.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        static ComboBoxEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox), typeof(ComboBoxViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "ComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        public event EventHandler SelectedIndexChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnClickButton(DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs buttonInfo)
        {
            if (buttonInfo.Button.Kind == ButtonPredefines.Combo) ShowPopup();
            base.OnClickButton(buttonInfo);
        }

        public void ShowPopup()
        {
            var menu = new ContextMenuStrip();
            // An image combo box offers its items' values, each shown by its description.
            var values = Properties is RepositoryItemImageComboBox image ? image.Items.Select(i => i.Value) : Properties.Items.Cast<object>();
            foreach (var item in values)
            {
                var value = item;
                menu.Items.Add(Properties.GetDisplayText(value), null, (s, e) => EditValue = value);
            }
            menu.Show(this, 0, Height);
        }
        public event EventHandler SelectedValueChanged;

        public object SelectedItem
        {
            get { return EditValue; }
            set { EditValue = value; }
        }

        /// <summary>The position of the value among the items; -1 when it is none of them.</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
